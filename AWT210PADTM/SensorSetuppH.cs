/*
 * A pH sensor-setup page builds two groups of label-and-value rows, each row bound to a device
 * item by name, and shows or hides rows as three enumeration items change. SetAppletItemManagRef
 * creates the item set that NotifyChanged reads from, so NotifyChanged depends on it having run
 * first. Each notification stores one cached value by item name, and SetRules then recomputes
 * every row's visibility from all three cached values on the UI thread. UnitChanged only swaps the
 * tooltip range of the manual temperature row.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// Page "Sensor Setup" of Parameterize for the pH board: measurement and sensor type with their values, temperature
    /// unit and compensation, the items of the Easy Setup pH page. Parameterize's item handler registers the controls;
    /// as a view the page follows the measurement, sensor and compensation types to show the fields that apply.
    /// </summary>
    public class SensorSetuppH : UserControl, IView
    {
        /// <summary>
        /// Last seen values of the measurement type, sensor type and compensation type items. Only
        /// NotifyChanged writes them, and they start at 0.
        /// </summary>
        private DTGSVItems _objDtgItems;
        private uint _measurementPhanalyzerTypePh;
        private uint _measurementPhpHSensor;
        private uint _mvMeasurementTempCompType;

        /// <summary>Culture used to convert item values.</summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        public SensorSetuppH()
        {
            InitializeComponent();
        }

        /// <summary>The page starts no sequence, so it keeps no always view.</summary>
        public IAlwaysView AlwaysView
        {
            set { }
        }

        /// <summary>The pH board has no sensor detection to start, so the connection changes nothing here.</summary>
        public bool ConnectState
        {
            set { }
        }

        /// <summary>Shows the range of the manual temperature in the new temperature unit.</summary>
        internal void UnitChanged(uint unitValue)
        {
            // Any other unit value leaves the previous tooltip in place.
            switch (unitValue)
            {
                case Constants.TEMPERATURE_DEGC:
                    txtManualTemp2.ToolTipText = "-20...+300";
                    break;
                case Constants.TEMPERATURE_DEGF:
                    txtManualTemp2.ToolTipText = "-4...+572";
                    break;
            }
        }

        #region IView

        /// <summary>
        /// Show, Hide and Destroy do nothing and report OK.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.OK;
            // The value is converted with the 1033 culture's number format, so "2" becomes 2. A
            // value that is not an unsigned integer makes Convert throw before the cache or the
            // rows change.
            uint value = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue(item), ObjCurrentCulture.NumberFormat);
            // Any name outside the three leaves the cache as it was, and SetRules still runs.
            switch (item.ItemName)
            {
                case "PH_MEASUREMENT_TYPE":
                    _measurementPhanalyzerTypePh = value;
                    break;
                case "PH_SENSOR_TYPE":
                    _measurementPhpHSensor = value;
                    break;
                case "PH_TEMP_COMP_TYPE":
                    _mvMeasurementTempCompType = value;
                    break;
            }
            // Notifications can arrive off the UI thread. BeginInvoke queues SetRules on the
            // control's thread without waiting, so the visibility change may land after this
            // method returns.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(SetRules));
            else
                SetRules();
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (string name in new[] { "PH_MEASUREMENT_TYPE", "PH_SENSOR_TYPE", "PH_TEMP_COMP_TYPE" })
            {
                // A failed registration is only logged, and the loop goes on with the next name.
                if (_objDtgItems.Register(DataTypeId.DtgTypeEnumeration, name, false, DTGSVItemType.Measurement) == null)
                    DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object " + name);
            }
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Measurement type 111 (pH) shows the sensor type, with isopotential point and asymmetric potential for sensor
        /// type 2; 117 (concentration) shows valence, magnitudes, end mV and PV unit. Manual compensation (0) shows its
        /// mode and the manual temperature, any other its automatic mode; type 2 adds the solution coefficient.
        /// </summary>
        private void SetRules()
        {
            // For example, pH with sensor type 2 and compensation type 2 shows the sensor type,
            // isopotential point, asymmetric potential, automatic mode and pH solution
            // coefficient. It hides the concentration rows, the manual rows and the mV
            // coefficient.
            bool ph = _measurementPhanalyzerTypePh == Constants.ANALYZER_PH;
            bool concentration = _measurementPhanalyzerTypePh == Constants.ANALYZER_ION_CONC;
            bool manual = _mvMeasurementTempCompType == 0;
            cmbPhSensorType4.Visible = ph;
            txtIsopotentialPoint2.Visible = ph && _measurementPhpHSensor == 2;
            txtAsymmetricPot2.Visible = ph && _measurementPhpHSensor == 2;
            cmbValence4.Visible = concentration;
            cmbMagnitudes4.Visible = concentration;
            txtEndmV2.Visible = concentration;
            cmbPVUnit4.Visible = concentration;
            cmbTempCompManual4.Visible = manual;
            txtManualTemp2.Visible = manual;
            cmbTempCompAuto4.Visible = !manual;
            txtPhSolnCoeff2.Visible = ph && _mvMeasurementTempCompType == 2;
            // !ph covers concentration as well as any other measurement type.
            txtMvSolnCoeff2.Visible = !ph && _mvMeasurementTempCompType == 2;
        }

        #region Designer

        /// <summary>
        /// Only the rows that SetRules or UnitChanged touch are kept as fields. Measurement type,
        /// temperature unit and compensation type are added without one.
        /// </summary>
        private GroupBox grpSensorType5;
        private GroupBox grpTemperatureSensorCompensation5;
        private DTGLblCmbUnit cmbPhSensorType4;
        private DTGLabelTextUnit txtIsopotentialPoint2;
        private DTGLabelTextUnit txtAsymmetricPot2;
        private DTGLblCmbUnit cmbValence4;
        private DTGLblCmbUnit cmbMagnitudes4;
        private DTGLabelTextUnit txtEndmV2;
        private DTGLblCmbUnit cmbPVUnit4;
        private DTGLblCmbUnit cmbTempCompAuto4;
        private DTGLblCmbUnit cmbTempCompManual4;
        private DTGLabelTextUnit txtManualTemp2;
        private DTGLabelTextUnit txtPhSolnCoeff2;
        private DTGLabelTextUnit txtMvSolnCoeff2;

        /// <summary>
        /// Auto and manual mode share top 78, and both solution coefficients share top 136. Once
        /// SetRules has run, at most one row of each pair shows. The manual temperature's unit is
        /// an item name, so it follows the temperature unit. The compensation type combo is
        /// disabled and shows read-only.
        /// </summary>
        private void InitializeComponent()
        {
            grpSensorType5 = new GroupBox();
            grpTemperatureSensorCompensation5 = new GroupBox();
            grpSensorType5.SuspendLayout();
            grpTemperatureSensorCompensation5.SuspendLayout();
            SuspendLayout();
            // 
            // grpSensorType5
            // 
            grpSensorType5.Controls.Add(NewCombo("cmbMeasurementType4", "MEASUREMENT_TYPE", "PH_MEASUREMENT_TYPE", 20,
                "Primary value type selection."));
            grpSensorType5.Controls.Add(cmbPhSensorType4 = NewCombo("cmbPhSensorType4", "PH_SENSOR_TYPE", "PH_SENSOR_TYPE", 49,
                "Selects the sensor type used for measurement."));
            grpSensorType5.Controls.Add(txtIsopotentialPoint2 = NewText("txtIsopotentialPoint2", "ISOPOTENTIAL_POINT",
                "PH_ISO_POTENTIAL", "pH", 78, "The potential of the sensor that is not affected by temperature."));
            grpSensorType5.Controls.Add(txtAsymmetricPot2 = NewText("txtAsymmetricPot2", "ASYMMETRIC_POT", "PH_ASY_POTENTIAL",
                "mV", 107, "The offset of the sensor in millivolts."));
            grpSensorType5.Controls.Add(cmbValence4 = NewCombo("cmbValence4", "VALENCE", "PH_VALENCE", 136,
                "Ion valence selection."));
            grpSensorType5.Controls.Add(cmbMagnitudes4 = NewCombo("cmbMagnitudes4", "MAGNITUDES", "PH_MAGNITUDES", 165,
                "The number of magnitudes that defines the ion concentration range."));
            grpSensorType5.Controls.Add(txtEndmV2 = NewText("txtEndmV2", "END_MV", "PH_END_MV", "mV", 194,
                "The end millivolt value associated with the end magnitude value."));
            grpSensorType5.Controls.Add(cmbPVUnit4 = NewCombo("cmbPVUnit4", "PV_UNIT", "PH_PV_UNIT", 223,
                "Selects unit for primary variable."));
            grpSensorType5.Location = new Point(8, 8);
            grpSensorType5.Name = "grpSensorType5";
            grpSensorType5.Size = new Size(622, 256);
            grpSensorType5.TabStop = false;
            grpSensorType5.Text = "Sensor Type / PV";
            // 
            // grpTemperatureSensorCompensation5
            // 
            grpTemperatureSensorCompensation5.Controls.Add(NewCombo("cmbTemperatureUnit3", "TEMPERATURE_UNIT",
                "PH_SECONDARY_VALUE_UNIT_1", 20, "Sets the temperature unit (°C or °F) of the temperature values."));
            DTGLblCmbUnit cmbTempCompType4 = NewCombo("cmbTempCompType4", "TEMP_COMP_TYPE", "PH_TEMP_COMP_TYPE", 49,
                "Temperature compensation type.");
            cmbTempCompType4.Enabled = false;
            grpTemperatureSensorCompensation5.Controls.Add(cmbTempCompType4);
            grpTemperatureSensorCompensation5.Controls.Add(cmbTempCompAuto4 = NewCombo("cmbTempCompAuto4", "TEMP_COMP_MODE",
                "MVMeasurement_tempCompType_Auto", 78, "Temperature compensation algorithm applied to the primary value."));
            grpTemperatureSensorCompensation5.Controls.Add(cmbTempCompManual4 = NewCombo("cmbTempCompManual4", "TEMP_COMP_MODE",
                "MVMeasurement_tempCompType_Manual", 78, "Temperature compensation algorithm applied to the primary value."));
            grpTemperatureSensorCompensation5.Controls.Add(txtManualTemp2 = NewText("txtManualTemp2", "MANUAL_TEMP",
                "PH_MANUAL_TEMP", "PH_SECONDARY_VALUE_UNIT_1", 107, "-20...+300"));
            grpTemperatureSensorCompensation5.Controls.Add(txtPhSolnCoeff2 = NewText("txtPhSolnCoeff2", "PH_SOLN_COEFF",
                "PH_PH_SOLN_COEFF", "pH/10°C", 136, "The solution coefficient in pH units per 10 °C."));
            grpTemperatureSensorCompensation5.Controls.Add(txtMvSolnCoeff2 = NewText("txtMvSolnCoeff2", "MV_SOLN_COEFF",
                "PH_MV_SOLN_COEFF", "mV/10°C", 136, "The solution coefficient in millivolts per 10 °C."));
            grpTemperatureSensorCompensation5.Location = new Point(8, 270);
            grpTemperatureSensorCompensation5.Name = "grpTemperatureSensorCompensation5";
            grpTemperatureSensorCompensation5.Size = new Size(622, 170);
            grpTemperatureSensorCompensation5.TabStop = false;
            grpTemperatureSensorCompensation5.Text = "Temperature Sensor / Compensation";
            // 
            // SensorSetuppH
            // 
            Controls.Add(grpSensorType5);
            Controls.Add(grpTemperatureSensorCompensation5);
            Name = "SensorSetuppH";
            Size = new Size(724, 519);
            grpSensorType5.ResumeLayout(false);
            grpTemperatureSensorCompensation5.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>A selection line of a group.</summary>
        private static DTGLblCmbUnit NewCombo(string name, string labelTextId, string objectName, int top, string toolTip)
        {
            // Every combo row has the same geometry: a 120-wide label, a combo from 150 to 350 and
            // the unit at 355. Only the top differs, which the callers step by 29 per row.
            return new DTGLblCmbUnit
            {
                Name = name,
                LabelTextId = labelTextId,
                ObjectNameCombo = objectName,
                Location = new Point(8, top),
                Size = new Size(375, 21),
                WidthLabel = 120,
                LeftCombo = 150,
                ComboWidth = 200,
                LeftUnit = 355,
                ToolTipText = toolTip
            };
        }

        /// <summary>A value line of a group (of this page and Communication); the unit is an item or the unit text itself.</summary>
        internal static DTGLabelTextUnit NewText(string name, string labelTextId, string objectName, string unit, int top,
            string toolTip, int textWidth = 120)
        {
            // The row widens with the text box. With the default 120 the row is 400x20 and the
            // unit sits at 275, 80 wide, ending at 355. A larger textWidth moves the unit right
            // and widens the row by the same amount.
            return new DTGLabelTextUnit
            {
                Name = name,
                LabelTextId = labelTextId,
                ObjectNameText = objectName,
                ObjectNameUnit = unit,
                Location = new Point(8, top),
                Size = new Size(280 + textWidth, 20),
                WidthLabel = 120,
                LeftText = 150,
                TextWidth = textWidth,
                LeftUnit = 155 + textWidth,
                WidthUnit = 80,
                ToolTipText = toolTip
            };
        }

        #endregion
    }
}
