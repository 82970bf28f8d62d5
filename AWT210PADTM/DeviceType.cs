using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// Page "Device Type" of Parameterize: the sensor board the parameters are for (PB_FE_BOARD_TYPE), as on the
    /// Easy Setup page of that name. Parameterize's item handler registers its control.
    /// </summary>
    public class DeviceType : UserControl
    {
        public DeviceType()
        {
            InitializeComponent();
        }

        /// <summary>Despite the parameter name, true enables the board selection (Parameterize passes "not connected").</summary>
        internal void DisableControls(bool disable)
        {
            cmbSensorType2.Enabled = disable;
        }

        #region Designer

        private GroupBox grpSelectDeviceType1;
        private DTGLblCmbUnit cmbSensorType2;

        private void InitializeComponent()
        {
            grpSelectDeviceType1 = new GroupBox();
            cmbSensorType2 = new DTGLblCmbUnit();
            grpSelectDeviceType1.SuspendLayout();
            SuspendLayout();
            // 
            // grpSelectDeviceType1
            // 
            grpSelectDeviceType1.Controls.Add(cmbSensorType2);
            grpSelectDeviceType1.Location = new Point(22, 35);
            grpSelectDeviceType1.Name = "grpSelectDeviceType1";
            grpSelectDeviceType1.Size = new Size(655, 79);
            grpSelectDeviceType1.TabStop = false;
            grpSelectDeviceType1.Text = "Select Device Type";
            // 
            // cmbSensorType2
            // 
            cmbSensorType2.CaptionLabel = "Sensor Type";
            cmbSensorType2.ComboWidth = 168;
            cmbSensorType2.LabelTextId = "SENSOR_TYPE";
            cmbSensorType2.LeftCombo = 125;
            cmbSensorType2.LeftUnit = 299;
            cmbSensorType2.Location = new Point(8, 20);
            cmbSensorType2.Name = "cmbSensorType2";
            cmbSensorType2.ObjectNameCombo = "PB_FE_BOARD_TYPE";
            cmbSensorType2.Size = new Size(315, 21);
            cmbSensorType2.ToolTipText = "Type of sensor board fitted.";
            cmbSensorType2.WidthLabel = 95;
            // 
            // DeviceType
            // 
            Controls.Add(grpSelectDeviceType1);
            Name = "DeviceType";
            Size = new Size(724, 519);
            grpSelectDeviceType1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
