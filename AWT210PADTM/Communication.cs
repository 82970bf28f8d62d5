/*
 * Lays out a fixed page of five text fields, each made by SensorSetuppH.NewText from a resource id
 * and a device object name, inside one group box; the page adds no logic beyond layout.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// Page "Communication" of Parameterize: tag, descriptor and message of the device, with its manufacturer and
    /// device ids, as on the Easy Setup page of that name. Parameterize's item handler registers its controls.
    /// </summary>
    public class Communication : UserControl
    {
        public Communication()
        {
            InitializeComponent();
        }

        #region Designer

        private GroupBox grpCommunication1;

        /// <summary>
        /// Layout is suspended while the fields are added, so the group box and page are not laid
        /// out once per added control.
        /// </summary>
        private void InitializeComponent()
        {
            grpCommunication1 = new GroupBox();
            grpCommunication1.SuspendLayout();
            SuspendLayout();
            // 
            // grpCommunication1
            // 
            grpCommunication1.Controls.Add(SensorSetuppH.NewText("txtHARTTag1", "HART_TAG", "PB_TAG_DESC", "", 19,
                "A configurable 8-character HART tag used for identification.", 350));
            grpCommunication1.Controls.Add(SensorSetuppH.NewText("txtHARTDescriptor1", "HART_DESCRIPTOR", "PB_DESCRIPTOR", "", 48,
                "A configurable 16-character description of the device.", 350));
            grpCommunication1.Controls.Add(SensorSetuppH.NewText("txtMessage1", "MESSAGE", "PB_DEVICE_MESSAGE", "", 77,
                "A configurable 32-character message stored in the device.", 350));
            grpCommunication1.Controls.Add(SensorSetuppH.NewText("txtManufID1", "MANUF_ID", "PB_DEVICE_MAN_ID", "", 106,
                "Identification number of the manufacturer.", 350));
            grpCommunication1.Controls.Add(SensorSetuppH.NewText("txtDeviceID1", "DEVICE_ID", "PB_DEVICE_ID", "", 135,
                "Identification of the device type.", 350));
            grpCommunication1.Location = new Point(12, 19);
            grpCommunication1.Name = "grpCommunication1";
            grpCommunication1.Size = new Size(600, 172);
            grpCommunication1.TabStop = false;
            grpCommunication1.Text = "Communication";
            // 
            // Communication
            // 
            Controls.Add(grpCommunication1);
            Name = "Communication";
            Size = new Size(724, 519);
            grpCommunication1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
