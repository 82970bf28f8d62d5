using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    partial class EasySetupTE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox SensorTypePV;
        private DTGLblCmbUnit MeasurementType;
        private DTGLabelTextUnit CellConstant;
        private DTGLblCmbUnit ConcUnit;
        private System.Windows.Forms.GroupBox TemperatureSensorCompensation;
        private DTGLblCmbUnit TemperatureUnit;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGLabelTextUnit ConcCurveName;
        private DTGUserCurveNew userCurveUserDefTCCurve1;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.SensorTypePV = new System.Windows.Forms.GroupBox();
            this.userCurveUserDefTCCurve1 = new DTGUserCurveNew();
            this.ConcCurveName = new DTGLabelTextUnit();
            this.MeasurementType = new DTGLblCmbUnit();
            this.CellConstant = new DTGLabelTextUnit();
            this.ConcUnit = new DTGLblCmbUnit();
            this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
            this.TemperatureUnit = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.SensorTypePV.SuspendLayout();
            this.TemperatureSensorCompensation.SuspendLayout();
            this.SuspendLayout();
            // 
            // SensorTypePV
            // 
            this.SensorTypePV.Controls.Add(this.userCurveUserDefTCCurve1);
            this.SensorTypePV.Controls.Add(this.ConcCurveName);
            this.SensorTypePV.Controls.Add(this.MeasurementType);
            this.SensorTypePV.Controls.Add(this.CellConstant);
            this.SensorTypePV.Controls.Add(this.ConcUnit);
            this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
            this.SensorTypePV.Name = "SensorTypePV";
            this.SensorTypePV.Size = new System.Drawing.Size(598, 560);
            this.SensorTypePV.TabIndex = 0;
            this.SensorTypePV.TabStop = false;
            this.SensorTypePV.Text = "Sensor Type & PV";
            // 
            // userCurveUserDefTCCurve1
            // 
            this.userCurveUserDefTCCurve1.CurveMode = default(EnumCurveMode);
            this.userCurveUserDefTCCurve1.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve1.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve1.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve1.FreeCurveStartupMode = default(EnumFreeCurveStartupMode);
            this.userCurveUserDefTCCurve1.HelpContextID = 0;
            this.userCurveUserDefTCCurve1.Location = new System.Drawing.Point(6, 143);
            this.userCurveUserDefTCCurve1.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve1.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve1.Name = "userCurveUserDefTCCurve1";
            this.userCurveUserDefTCCurve1.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve1.ObjectNamePointCount = "TE_CONC_CURVE_TABLE";
            this.userCurveUserDefTCCurve1.ObjectNameX = "TE_CONC_CURVE_TABLE_X_COND";
            this.userCurveUserDefTCCurve1.ObjectNameY = "TE_CONC_CURVE_TABLE_Y_CONC";
            this.userCurveUserDefTCCurve1.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve1.TabIndex = 7;
            this.userCurveUserDefTCCurve1.UserCurveCaptionID = "User Defined TE Curve";
            this.userCurveUserDefTCCurve1.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve1.X_AxisTitle = "X";
            this.userCurveUserDefTCCurve1.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve1.X_MaxValue = 100000D;
            this.userCurveUserDefTCCurve1.X_MinValue = 0D;
            this.userCurveUserDefTCCurve1.Y_AxisTitle = "Y";
            this.userCurveUserDefTCCurve1.Y_CurveBehaviour = default(EnumCurveBehaviour);
            this.userCurveUserDefTCCurve1.Y_MaxValue = 100000D;
            this.userCurveUserDefTCCurve1.Y_MinValue = 0D;
            this.userCurveUserDefTCCurve1.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve1_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve1.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve1_MouseHover);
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
            this.ConcCurveName.Location = new System.Drawing.Point(10, 117);
            this.ConcCurveName.MaxLength = 32767;
            this.ConcCurveName.MaxLimt = "";
            this.ConcCurveName.MinLimt = "";
            this.ConcCurveName.Multiline = false;
            this.ConcCurveName.Name = "ConcCurveName";
            this.ConcCurveName.ObjectNameDispVal = "";
            this.ConcCurveName.ObjectNameText = "TE_CONC_CURVE_NAME";
            this.ConcCurveName.ObjectNameUnit = "";
            this.ConcCurveName.PasswordChar = '\0';
            this.ConcCurveName.ReadOnly = false;
            this.ConcCurveName.RegisterStatusText = false;
            this.ConcCurveName.RegisterStatusUnit = false;
            this.ConcCurveName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ConcCurveName.SetIcon = ParameterIcon.Default;
            this.ConcCurveName.SetPrecision = -1;
            this.ConcCurveName.ShowIcon = true;
            this.ConcCurveName.Size = new System.Drawing.Size(331, 20);
            this.ConcCurveName.SuppressResize = true;
            this.ConcCurveName.TabIndex = 6;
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
            this.MeasurementType.ComboWidth = 204;
            this.MeasurementType.CycleTimeCombo = 0;
            this.MeasurementType.DataSource = null;
            this.MeasurementType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.MeasurementType.DropDownHeight = 106;
            this.MeasurementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeasurementType.DropDownWidth = 100;
            this.MeasurementType.Editable = true;
            this.MeasurementType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.MeasurementType.FormatInfo = null;
            this.MeasurementType.FormattingEnabled = true;
            this.MeasurementType.IntegralHeight = true;
            this.MeasurementType.ItemHeight = 13;
            this.MeasurementType.LabelTextId = "MEASUREMENT_TYPE";
            this.MeasurementType.LeftCombo = 150;
            this.MeasurementType.LeftLabel = 0;
            this.MeasurementType.LeftUnit = 360;
            this.MeasurementType.Location = new System.Drawing.Point(8, 20);
            this.MeasurementType.MaxDropDownItems = 8;
            this.MeasurementType.MaxLength = 0;
            this.MeasurementType.Name = "MeasurementType";
            this.MeasurementType.ObjectNameCombo = "TE_MEASUREMENT_TYPE";
            this.MeasurementType.ObjectNameUnit = "";
            this.MeasurementType.RegisterStatusCombo = false;
            this.MeasurementType.RegisterStatusUnit = false;
            this.MeasurementType.SelectedIndex = -1;
            this.MeasurementType.SelectedItem = null;
            this.MeasurementType.SelectedValue = null;
            this.MeasurementType.SetIcon = ComboParameterIcon.Default;
            this.MeasurementType.ShowIcon = true;
            this.MeasurementType.Size = new System.Drawing.Size(375, 21);
            this.MeasurementType.Sorted = false;
            this.MeasurementType.SuppressResize = true;
            this.MeasurementType.TabIndex = 0;
            this.MeasurementType.ToolTipIcon = null;
            this.MeasurementType.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration based on selection.When PV is Concentration, Conductivity value is available as QV.";
            this.MeasurementType.UnitTextId = "";
            this.MeasurementType.VisibleLabel = true;
            this.MeasurementType.VisibleUnit = true;
            this.MeasurementType.WidthLabel = 120;
            this.MeasurementType.WidthUnit = 15;
            // 
            // CellConstant
            // 
            this.CellConstant.AcceptsReturn = false;
            this.CellConstant.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.CellConstant.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.CellConstant.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.CellConstant.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.CellConstant.AutoSize = true;
            this.CellConstant.BackColorControl = System.Drawing.SystemColors.Window;
            this.CellConstant.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CellConstant.CaptionLabel = "Cell Constant";
            this.CellConstant.CaptionUnit = "";
            this.CellConstant.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CellConstant.CycleTimeText = ((short)(0));
            this.CellConstant.CycleTimeUnit = ((short)(0));
            this.CellConstant.HideSelection = true;
            this.CellConstant.LabelTextId = "CELL_CONSTANT";
            this.CellConstant.LeftLabel = 0;
            this.CellConstant.LeftText = 150;
            this.CellConstant.LeftUnit = 306;
            this.CellConstant.Lines = new string[0];
            this.CellConstant.Location = new System.Drawing.Point(8, 49);
            this.CellConstant.MaxLength = 32767;
            this.CellConstant.MaxLimt = "";
            this.CellConstant.MinLimt = "";
            this.CellConstant.Multiline = false;
            this.CellConstant.Name = "CellConstant";
            this.CellConstant.ObjectNameDispVal = "";
            this.CellConstant.ObjectNameText = "TE_CELL_CONSTANT";
            this.CellConstant.ObjectNameUnit = "";
            this.CellConstant.PasswordChar = '\0';
            this.CellConstant.ReadOnly = false;
            this.CellConstant.RegisterStatusText = false;
            this.CellConstant.RegisterStatusUnit = false;
            this.CellConstant.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CellConstant.SetIcon = ParameterIcon.Default;
            this.CellConstant.SetPrecision = 3;
            this.CellConstant.ShowIcon = true;
            this.CellConstant.Size = new System.Drawing.Size(323, 20);
            this.CellConstant.SuppressResize = true;
            this.CellConstant.TabIndex = 1;
            this.CellConstant.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.CellConstant.TextWidth = 150;
            this.CellConstant.ToolTipIcon = null;
            this.CellConstant.ToolTipText = "Sensor cell constant.";
            this.CellConstant.UnitTextId = "";
            this.CellConstant.UseSystemPasswordChar = false;
            this.CellConstant.VisibleLabel = true;
            this.CellConstant.VisibleUnit = true;
            this.CellConstant.WidthLabel = 120;
            this.CellConstant.WidthUnit = 15;
            this.CellConstant.WordWrap = true;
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
            this.ConcUnit.ComboWidth = 204;
            this.ConcUnit.CycleTimeCombo = 0;
            this.ConcUnit.DataSource = null;
            this.ConcUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ConcUnit.DropDownHeight = 106;
            this.ConcUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConcUnit.DropDownWidth = 100;
            this.ConcUnit.Editable = true;
            this.ConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ConcUnit.FormatInfo = null;
            this.ConcUnit.FormattingEnabled = true;
            this.ConcUnit.IntegralHeight = true;
            this.ConcUnit.ItemHeight = 13;
            this.ConcUnit.LabelTextId = "CONC_UNIT";
            this.ConcUnit.LeftCombo = 150;
            this.ConcUnit.LeftLabel = 0;
            this.ConcUnit.LeftUnit = 360;
            this.ConcUnit.Location = new System.Drawing.Point(8, 78);
            this.ConcUnit.MaxDropDownItems = 8;
            this.ConcUnit.MaxLength = 0;
            this.ConcUnit.Name = "ConcUnit";
            this.ConcUnit.ObjectNameCombo = "TE_PV_UNIT";
            this.ConcUnit.ObjectNameUnit = "";
            this.ConcUnit.RegisterStatusCombo = false;
            this.ConcUnit.RegisterStatusUnit = false;
            this.ConcUnit.SelectedIndex = -1;
            this.ConcUnit.SelectedItem = null;
            this.ConcUnit.SelectedValue = null;
            this.ConcUnit.SetIcon = ComboParameterIcon.Default;
            this.ConcUnit.ShowIcon = true;
            this.ConcUnit.Size = new System.Drawing.Size(375, 21);
            this.ConcUnit.Sorted = false;
            this.ConcUnit.SuppressResize = true;
            this.ConcUnit.TabIndex = 2;
            this.ConcUnit.ToolTipIcon = null;
            this.ConcUnit.ToolTipText = "Selects concentration unit.";
            this.ConcUnit.UnitTextId = "";
            this.ConcUnit.VisibleLabel = true;
            this.ConcUnit.VisibleUnit = true;
            this.ConcUnit.WidthLabel = 120;
            this.ConcUnit.WidthUnit = 15;
            // 
            // TemperatureSensorCompensation
            // 
            this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
            this.TemperatureSensorCompensation.Location = new System.Drawing.Point(612, 18);
            this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
            this.TemperatureSensorCompensation.Size = new System.Drawing.Size(303, 59);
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
            this.TemperatureUnit.ObjectNameCombo = "TE_SECONDARY_VALUE_UNIT_1";
            this.TemperatureUnit.ObjectNameUnit = "";
            this.TemperatureUnit.RegisterStatusCombo = false;
            this.TemperatureUnit.RegisterStatusUnit = false;
            this.TemperatureUnit.SelectedIndex = -1;
            this.TemperatureUnit.SelectedItem = null;
            this.TemperatureUnit.SelectedValue = null;
            this.TemperatureUnit.SetIcon = ComboParameterIcon.Default;
            this.TemperatureUnit.ShowIcon = true;
            this.TemperatureUnit.Size = new System.Drawing.Size(352, 21);
            this.TemperatureUnit.Sorted = false;
            this.TemperatureUnit.SuppressResize = true;
            this.TemperatureUnit.TabIndex = 0;
            this.TemperatureUnit.ToolTipIcon = null;
            this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature parameters and values.";
            this.TemperatureUnit.UnitTextId = "";
            this.TemperatureUnit.VisibleLabel = true;
            this.TemperatureUnit.VisibleUnit = true;
            this.TemperatureUnit.WidthLabel = 120;
            this.TemperatureUnit.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(177, 394);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(111, 10);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.SensorTypePV);
            this.Controls.Add(this.TemperatureSensorCompensation);
            this.Name = "EasySetupTE";
            this.Size = new System.Drawing.Size(810, 383);
            this.Tag = "Easy Setup TE";
            this.SensorTypePV.ResumeLayout(false);
            this.SensorTypePV.PerformLayout();
            this.TemperatureSensorCompensation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
