namespace AWT210PADTM
{
    partial class EasySetupEC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SensorTypePV = new System.Windows.Forms.GroupBox();
            this.userCurveUserDefTCCurve3 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.ConcCurveName = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.MeasurementType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.ConcSolution = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.ConcUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.SensorGroup = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
            this.TemperatureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.SensorTypePV.SuspendLayout();
            this.TemperatureSensorCompensation.SuspendLayout();
            this.SuspendLayout();
            // 
            // SensorTypePV
            // 
            this.SensorTypePV.Controls.Add(this.userCurveUserDefTCCurve3);
            this.SensorTypePV.Controls.Add(this.ConcCurveName);
            this.SensorTypePV.Controls.Add(this.MeasurementType);
            this.SensorTypePV.Controls.Add(this.ConcSolution);
            this.SensorTypePV.Controls.Add(this.ConcUnit);
            this.SensorTypePV.Controls.Add(this.SensorGroup);
            this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
            this.SensorTypePV.Name = "SensorTypePV";
            this.SensorTypePV.Size = new System.Drawing.Size(608, 584);
            this.SensorTypePV.TabIndex = 0;
            this.SensorTypePV.TabStop = false;
            this.SensorTypePV.Text = "Sensor Type & PV";
            // 
            // userCurveUserDefTCCurve3
            // 
            this.userCurveUserDefTCCurve3.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve3.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve3.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve3.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve3.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.NormalMode;
            this.userCurveUserDefTCCurve3.HelpContextID = 0;
            this.userCurveUserDefTCCurve3.Location = new System.Drawing.Point(8, 171);
            this.userCurveUserDefTCCurve3.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve3.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve3.Name = "userCurveUserDefTCCurve3";
            this.userCurveUserDefTCCurve3.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve3.ObjectNamePointCount = "EC_USER_DEF_TC_CURVE";
            this.userCurveUserDefTCCurve3.ObjectNameX = "EC_USER_DEF_TC_CURVE_X_TEMP";
            this.userCurveUserDefTCCurve3.ObjectNameY = "EC_USER_DEF_TC_CURVE_Y_KREF";
            this.userCurveUserDefTCCurve3.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve3.TabIndex = 9;
            this.userCurveUserDefTCCurve3.UserCurveCaptionID = "User Defined EC Curve";
            this.userCurveUserDefTCCurve3.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve3.X_AxisTitle = "Conductivity";
            this.userCurveUserDefTCCurve3.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve3.X_MaxValue = 1000000D;
            this.userCurveUserDefTCCurve3.X_MinValue = 0D;
            this.userCurveUserDefTCCurve3.Y_AxisTitle = "Concentration";
            this.userCurveUserDefTCCurve3.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.Normal;
            this.userCurveUserDefTCCurve3.Y_MaxValue = 1000000D;
            this.userCurveUserDefTCCurve3.Y_MinValue = 0D;
            this.userCurveUserDefTCCurve3.MouseHover += new System.EventHandler(userCurveUserDefTCCurve3_MouseHover);
            this.userCurveUserDefTCCurve3.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve3_OnImportAndLoadfromDB);
            // 
            // ConcCurveName
            // 
            this.ConcCurveName.AcceptsReturn = false;
            this.ConcCurveName.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcCurveName.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcCurveName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ConcCurveName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ConcCurveName.AutoSize = true;
            this.ConcCurveName.BackColorControl = System.Drawing.SystemColors.Window;
            this.ConcCurveName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConcCurveName.CaptionLabel = "Conc. Curve Name";
            this.ConcCurveName.CaptionUnit = "";
            this.ConcCurveName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ConcCurveName.CycleTimeText = ((short)(0));
            this.ConcCurveName.CycleTimeUnit = ((short)(0));
            this.ConcCurveName.HideSelection = true;
            this.ConcCurveName.LabelTextId = "CONC_CURVE_NAME";
            this.ConcCurveName.LeftLabel = 0;
            this.ConcCurveName.LeftText = 150;
            this.ConcCurveName.LeftUnit = 306;
            this.ConcCurveName.Lines = new string[0];
            this.ConcCurveName.Location = new System.Drawing.Point(8, 108);
            this.ConcCurveName.MaxLength = 32767;
            this.ConcCurveName.MaxLimt = "";
            this.ConcCurveName.MinLimt = "";
            this.ConcCurveName.Multiline = false;
            this.ConcCurveName.Name = "ConcCurveName";
            this.ConcCurveName.ObjectNameDispVal = "";
            this.ConcCurveName.ObjectNameText = "EC_CONC_CURVE_NAME";
            this.ConcCurveName.ObjectNameUnit = "";
            this.ConcCurveName.PasswordChar = '\0';
            this.ConcCurveName.ReadOnly = false;
            this.ConcCurveName.RegisterStatusText = false;
            this.ConcCurveName.RegisterStatusUnit = false;
            this.ConcCurveName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ConcCurveName.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.ConcCurveName.SetPrecision = -1;
            this.ConcCurveName.ShowIcon = true;
            this.ConcCurveName.Size = new System.Drawing.Size(331, 20);
            this.ConcCurveName.SuppressResize = true;
            this.ConcCurveName.TabIndex = 8;
            this.ConcCurveName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ConcCurveName.TextWidth = 150;
            this.ConcCurveName.ToolTipIcon = null;
            this.ConcCurveName.ToolTipText = "A user-defined name for the concentration curve.";
            this.ConcCurveName.UnitTextId = "";
            this.ConcCurveName.UseSystemPasswordChar = false;
            this.ConcCurveName.VisibleLabel = true;
            this.ConcCurveName.VisibleUnit = true;
            this.ConcCurveName.WidthLabel = 120;
            this.ConcCurveName.WidthUnit = 23;
            this.ConcCurveName.WordWrap = true;
            // 
            // MeasurementType
            // 
            this.MeasurementType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.MeasurementType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.MeasurementType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.MeasurementType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.MeasurementType.BackColorControl = System.Drawing.SystemColors.Window;
            this.MeasurementType.CaptionLabel = "Measurement Type";
            this.MeasurementType.CaptionUnit = null;
            this.MeasurementType.ComboWidth = 203;
            this.MeasurementType.CycleTimeCombo = 0;
            this.MeasurementType.DataSource = null;
            this.MeasurementType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.MeasurementType.DropDownHeight = 106;
            this.MeasurementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeasurementType.DropDownWidth = 150;
            this.MeasurementType.Editable = true;
            this.MeasurementType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.MeasurementType.FormatInfo = null;
            this.MeasurementType.FormattingEnabled = true;
            this.MeasurementType.IntegralHeight = true;
            this.MeasurementType.ItemHeight = 13;
            this.MeasurementType.LabelTextId = "MEASUREMENT_TYPE";
            this.MeasurementType.LeftCombo = 150;
            this.MeasurementType.LeftLabel = 0;
            this.MeasurementType.LeftUnit = 359;
            this.MeasurementType.Location = new System.Drawing.Point(8, 20);
            this.MeasurementType.MaxDropDownItems = 8;
            this.MeasurementType.MaxLength = 0;
            this.MeasurementType.Name = "MeasurementType";
            this.MeasurementType.ObjectNameCombo = "EC_MEASUREMENT_TYPE";
            this.MeasurementType.ObjectNameUnit = "";
            this.MeasurementType.RegisterStatusCombo = false;
            this.MeasurementType.RegisterStatusUnit = false;
            this.MeasurementType.SelectedIndex = -1;
            this.MeasurementType.SelectedItem = null;
            this.MeasurementType.SelectedValue = null;
            this.MeasurementType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.MeasurementType.ShowIcon = true;
            this.MeasurementType.Size = new System.Drawing.Size(376, 21);
            this.MeasurementType.Sorted = false;
            this.MeasurementType.SuppressResize = true;
            this.MeasurementType.TabIndex = 0;
            this.MeasurementType.ToolTipIcon = null;
            this.MeasurementType.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration" +
    " based on selection.When PV is Concentration, Conductivity value is available as" +
    " QV.";
            this.MeasurementType.UnitTextId = "";
            this.MeasurementType.VisibleLabel = true;
            this.MeasurementType.VisibleUnit = true;
            this.MeasurementType.WidthLabel = 120;
            this.MeasurementType.WidthUnit = 15;
            // 
            // ConcSolution
            // 
            this.ConcSolution.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcSolution.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcSolution.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ConcSolution.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ConcSolution.BackColorControl = System.Drawing.SystemColors.Window;
            this.ConcSolution.CaptionLabel = "Conc. Solution";
            this.ConcSolution.CaptionUnit = null;
            this.ConcSolution.ComboWidth = 203;
            this.ConcSolution.CycleTimeCombo = 0;
            this.ConcSolution.DataSource = null;
            this.ConcSolution.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ConcSolution.DropDownHeight = 106;
            this.ConcSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConcSolution.DropDownWidth = 150;
            this.ConcSolution.Editable = true;
            this.ConcSolution.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ConcSolution.FormatInfo = null;
            this.ConcSolution.FormattingEnabled = true;
            this.ConcSolution.IntegralHeight = true;
            this.ConcSolution.ItemHeight = 13;
            this.ConcSolution.LabelTextId = "CONC_SOLUTION";
            this.ConcSolution.LeftCombo = 150;
            this.ConcSolution.LeftLabel = 0;
            this.ConcSolution.LeftUnit = 359;
            this.ConcSolution.Location = new System.Drawing.Point(8, 136);
            this.ConcSolution.MaxDropDownItems = 8;
            this.ConcSolution.MaxLength = 0;
            this.ConcSolution.Name = "ConcSolution";
            this.ConcSolution.ObjectNameCombo = "EC_CONCENTRATION_SOLUTION";
            this.ConcSolution.ObjectNameUnit = "";
            this.ConcSolution.RegisterStatusCombo = false;
            this.ConcSolution.RegisterStatusUnit = false;
            this.ConcSolution.SelectedIndex = -1;
            this.ConcSolution.SelectedItem = null;
            this.ConcSolution.SelectedValue = null;
            this.ConcSolution.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.ConcSolution.ShowIcon = true;
            this.ConcSolution.Size = new System.Drawing.Size(376, 21);
            this.ConcSolution.Sorted = false;
            this.ConcSolution.SuppressResize = true;
            this.ConcSolution.TabIndex = 1;
            this.ConcSolution.ToolTipIcon = null;
            this.ConcSolution.ToolTipText = "Defines the solute algorithm used for Concentration configuration";
            this.ConcSolution.UnitTextId = "";
            this.ConcSolution.VisibleLabel = true;
            this.ConcSolution.VisibleUnit = true;
            this.ConcSolution.WidthLabel = 120;
            this.ConcSolution.WidthUnit = 15;
            // 
            // ConcUnit
            // 
            this.ConcUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ConcUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ConcUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.ConcUnit.CaptionLabel = "Conc. Unit";
            this.ConcUnit.CaptionUnit = null;
            this.ConcUnit.ComboWidth = 203;
            this.ConcUnit.CycleTimeCombo = 0;
            this.ConcUnit.DataSource = null;
            this.ConcUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ConcUnit.DropDownHeight = 106;
            this.ConcUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConcUnit.DropDownWidth = 150;
            this.ConcUnit.Editable = true;
            this.ConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ConcUnit.FormatInfo = null;
            this.ConcUnit.FormattingEnabled = true;
            this.ConcUnit.IntegralHeight = true;
            this.ConcUnit.ItemHeight = 13;
            this.ConcUnit.LabelTextId = "CONC_UNIT";
            this.ConcUnit.LeftCombo = 150;
            this.ConcUnit.LeftLabel = 0;
            this.ConcUnit.LeftUnit = 359;
            this.ConcUnit.Location = new System.Drawing.Point(8, 78);
            this.ConcUnit.MaxDropDownItems = 8;
            this.ConcUnit.MaxLength = 0;
            this.ConcUnit.Name = "ConcUnit";
            this.ConcUnit.ObjectNameCombo = "EC_PV_UNIT";
            this.ConcUnit.ObjectNameUnit = "";
            this.ConcUnit.RegisterStatusCombo = false;
            this.ConcUnit.RegisterStatusUnit = false;
            this.ConcUnit.SelectedIndex = -1;
            this.ConcUnit.SelectedItem = null;
            this.ConcUnit.SelectedValue = null;
            this.ConcUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.ConcUnit.ShowIcon = true;
            this.ConcUnit.Size = new System.Drawing.Size(376, 21);
            this.ConcUnit.Sorted = false;
            this.ConcUnit.SuppressResize = true;
            this.ConcUnit.TabIndex = 2;
            this.ConcUnit.ToolTipIcon = null;
            this.ConcUnit.ToolTipText = "Selects the concentration unit.";
            this.ConcUnit.UnitTextId = "";
            this.ConcUnit.VisibleLabel = true;
            this.ConcUnit.VisibleUnit = true;
            this.ConcUnit.WidthLabel = 120;
            this.ConcUnit.WidthUnit = 15;
            // 
            // SensorGroup
            // 
            this.SensorGroup.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.SensorGroup.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.SensorGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.SensorGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.SensorGroup.BackColorControl = System.Drawing.SystemColors.Window;
            this.SensorGroup.CaptionLabel = "Sensor Group";
            this.SensorGroup.CaptionUnit = null;
            this.SensorGroup.ComboWidth = 203;
            this.SensorGroup.CycleTimeCombo = 0;
            this.SensorGroup.DataSource = null;
            this.SensorGroup.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.SensorGroup.DropDownHeight = 106;
            this.SensorGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SensorGroup.DropDownWidth = 150;
            this.SensorGroup.Editable = true;
            this.SensorGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SensorGroup.FormatInfo = null;
            this.SensorGroup.FormattingEnabled = true;
            this.SensorGroup.IntegralHeight = true;
            this.SensorGroup.ItemHeight = 13;
            this.SensorGroup.LabelTextId = "SENSOR_GROUP";
            this.SensorGroup.LeftCombo = 150;
            this.SensorGroup.LeftLabel = 0;
            this.SensorGroup.LeftUnit = 359;
            this.SensorGroup.Location = new System.Drawing.Point(8, 49);
            this.SensorGroup.MaxDropDownItems = 8;
            this.SensorGroup.MaxLength = 0;
            this.SensorGroup.Name = "SensorGroup";
            this.SensorGroup.ObjectNameCombo = "EC_SENSOR_GROUP";
            this.SensorGroup.ObjectNameUnit = "";
            this.SensorGroup.RegisterStatusCombo = false;
            this.SensorGroup.RegisterStatusUnit = false;
            this.SensorGroup.SelectedIndex = -1;
            this.SensorGroup.SelectedItem = null;
            this.SensorGroup.SelectedValue = null;
            this.SensorGroup.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.SensorGroup.ShowIcon = true;
            this.SensorGroup.Size = new System.Drawing.Size(376, 21);
            this.SensorGroup.Sorted = false;
            this.SensorGroup.SuppressResize = true;
            this.SensorGroup.TabIndex = 4;
            this.SensorGroup.ToolTipIcon = null;
            this.SensorGroup.ToolTipText = "Selects the sensor group used for measurement.";
            this.SensorGroup.UnitTextId = "";
            this.SensorGroup.VisibleLabel = true;
            this.SensorGroup.VisibleUnit = true;
            this.SensorGroup.WidthLabel = 120;
            this.SensorGroup.WidthUnit = 15;
            // 
            // TemperatureSensorCompensation
            // 
            this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
            this.TemperatureSensorCompensation.Location = new System.Drawing.Point(622, 23);
            this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
            this.TemperatureSensorCompensation.Size = new System.Drawing.Size(300, 65);
            this.TemperatureSensorCompensation.TabIndex = 1;
            this.TemperatureSensorCompensation.TabStop = false;
            this.TemperatureSensorCompensation.Text = "Temperature Sensor / Compensation";
            // 
            // TemperatureUnit
            // 
            this.TemperatureUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.TemperatureUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.TemperatureUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TemperatureUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TemperatureUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.TemperatureUnit.CaptionLabel = "Temperature Unit";
            this.TemperatureUnit.CaptionUnit = null;
            this.TemperatureUnit.ComboWidth = 179;
            this.TemperatureUnit.CycleTimeCombo = 0;
            this.TemperatureUnit.DataSource = null;
            this.TemperatureUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.TemperatureUnit.DropDownHeight = 106;
            this.TemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TemperatureUnit.DropDownWidth = 100;
            this.TemperatureUnit.Editable = true;
            this.TemperatureUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TemperatureUnit.FormatInfo = null;
            this.TemperatureUnit.FormattingEnabled = true;
            this.TemperatureUnit.IntegralHeight = true;
            this.TemperatureUnit.ItemHeight = 13;
            this.TemperatureUnit.LabelTextId = "TEMPERATURE_UNIT";
            this.TemperatureUnit.LeftCombo = 150;
            this.TemperatureUnit.LeftLabel = 0;
            this.TemperatureUnit.LeftUnit = 335;
            this.TemperatureUnit.Location = new System.Drawing.Point(8, 20);
            this.TemperatureUnit.MaxDropDownItems = 8;
            this.TemperatureUnit.MaxLength = 0;
            this.TemperatureUnit.Name = "TemperatureUnit";
            this.TemperatureUnit.ObjectNameCombo = "EC_SECONDARY_VALUE_UNIT_1";
            this.TemperatureUnit.ObjectNameUnit = "";
            this.TemperatureUnit.RegisterStatusCombo = false;
            this.TemperatureUnit.RegisterStatusUnit = false;
            this.TemperatureUnit.SelectedIndex = -1;
            this.TemperatureUnit.SelectedItem = null;
            this.TemperatureUnit.SelectedValue = null;
            this.TemperatureUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.TemperatureUnit.ShowIcon = true;
            this.TemperatureUnit.Size = new System.Drawing.Size(352, 21);
            this.TemperatureUnit.Sorted = false;
            this.TemperatureUnit.SuppressResize = true;
            this.TemperatureUnit.TabIndex = 0;
            this.TemperatureUnit.ToolTipIcon = null;
            this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature para" +
    "meters and values.";
            this.TemperatureUnit.UnitTextId = "";
            this.TemperatureUnit.VisibleLabel = true;
            this.TemperatureUnit.VisibleUnit = true;
            this.TemperatureUnit.WidthLabel = 120;
            this.TemperatureUnit.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(209, 366);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(98, 30);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.SensorTypePV);
            this.Controls.Add(this.TemperatureSensorCompensation);
            this.Name = "EasySetupEC";
            this.Size = new System.Drawing.Size(682, 194);
            this.Tag = "Easy Setup EC";
            this.SensorTypePV.ResumeLayout(false);
            this.SensorTypePV.PerformLayout();
            this.TemperatureSensorCompensation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox SensorTypePV;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit MeasurementType;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit ConcSolution;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit ConcUnit;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit SensorGroup;
        private System.Windows.Forms.GroupBox TemperatureSensorCompensation;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit TemperatureUnit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit ConcCurveName;
        private DRAVEVIO.DTM500.Library.DTGUserCurveNew userCurveUserDefTCCurve3;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;

    }
}
