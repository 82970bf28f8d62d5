using DTGUserCurveNew = DRAVEVIO.DTM500.Library.DTGUserCurveNew;
using DTGLblCmbUnit = DRAVEVIO.DTM500.Library.DTGLblCmbUnit;
using Label = DRAVEVIO.DTM500.Library.DTGLabelTextUnit;

namespace AWT210PADTM
{
    /// <summary>
    /// Partial Class
    /// </summary>
    public partial class SensorSetupEC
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
            this.grpSensorTypePV4 = new System.Windows.Forms.GroupBox();
            this.cmbConductivityUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtConcCurveName1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbMeasurementType4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbConcSolution2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbConcUnit3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbSensorGroup1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.userCurveUserDefTCCurve3 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.grpTemperatureSensorCompensation5 = new System.Windows.Forms.GroupBox();
            this.usrCurveAutoTc = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.cmbTemperatureUnit3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTempCompType4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtManualTemp2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbAutoTCOption3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTCCoeff2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReferenceTemp3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbTempSensorType4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTCTypeDetected4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnDetectTCType4 = new System.Windows.Forms.Button();
            this.grpSensorTypePV4.SuspendLayout();
            this.grpTemperatureSensorCompensation5.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSensorTypePV4
            // 
            this.grpSensorTypePV4.Controls.Add(this.cmbConductivityUnit);
            this.grpSensorTypePV4.Controls.Add(this.txtConcCurveName1);
            this.grpSensorTypePV4.Controls.Add(this.cmbMeasurementType4);
            this.grpSensorTypePV4.Controls.Add(this.cmbConcSolution2);
            this.grpSensorTypePV4.Controls.Add(this.cmbConcUnit3);
            this.grpSensorTypePV4.Controls.Add(this.cmbSensorGroup1);
            this.grpSensorTypePV4.Controls.Add(this.userCurveUserDefTCCurve3);
            this.grpSensorTypePV4.Location = new System.Drawing.Point(16, 21);
            this.grpSensorTypePV4.Name = "grpSensorTypePV4";
            this.grpSensorTypePV4.Size = new System.Drawing.Size(594, 589);
            this.grpSensorTypePV4.TabIndex = 0;
            this.grpSensorTypePV4.TabStop = false;
            this.grpSensorTypePV4.Text = "Sensor Type and PV";
            // 
            // cmbConductivityUnit
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).CaptionLabel = "Conductivity Unit";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).ComboWidth = 188;
            this.cmbConductivityUnit.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).ItemHeight = 13;
            this.cmbConductivityUnit.LabelTextId = "Conductivity Unit";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).LeftUnit = 334;
            this.cmbConductivityUnit.Location = new System.Drawing.Point(8, 78);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).MaxLength = 0;
            this.cmbConductivityUnit.Name = "cmbConductivityUnit";
            this.cmbConductivityUnit.ObjectNameCombo = "EC_COND_UNITS_MODE";
            this.cmbConductivityUnit.ObjectNameUnit = "";
            this.cmbConductivityUnit.RegisterStatusCombo = false;
            this.cmbConductivityUnit.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).ShowIcon = true;
            this.cmbConductivityUnit.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).SuppressResize = true;
            this.cmbConductivityUnit.TabIndex = 8;
            this.cmbConductivityUnit.ToolTipIcon = null;
            this.cmbConductivityUnit.ToolTipText = "Selects the Conductivity Unit";
            this.cmbConductivityUnit.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConductivityUnit).WidthUnit = 15;
            // 
            // txtConcCurveName1
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtConcCurveName1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).CaptionLabel = "Conc. Curve Name";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).CaptionUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtConcCurveName1.CycleTimeText = ((short)(0));
            this.txtConcCurveName1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).HideSelection = true;
            this.txtConcCurveName1.LabelTextId = "CONC_CURVE_NAME";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).LeftText = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).LeftUnit = 296;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).Lines = new string[0];
            this.txtConcCurveName1.Location = new System.Drawing.Point(8, 105);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).MaxLength = 32767;
            this.txtConcCurveName1.MaxLimt = "";
            this.txtConcCurveName1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).Multiline = false;
            this.txtConcCurveName1.Name = "txtConcCurveName1";
            this.txtConcCurveName1.ObjectNameDispVal = "";
            this.txtConcCurveName1.ObjectNameText = "EC_CONC_CURVE_NAME";
            this.txtConcCurveName1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).ReadOnly = false;
            this.txtConcCurveName1.RegisterStatusText = false;
            this.txtConcCurveName1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).SetPrecision = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).ShowIcon = true;
            this.txtConcCurveName1.Size = new System.Drawing.Size(321, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).SuppressResize = true;
            this.txtConcCurveName1.TabIndex = 7;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).TextWidth = 150;
            this.txtConcCurveName1.ToolTipIcon = null;
            this.txtConcCurveName1.ToolTipText = "A user-defined name for the concentration curve.";
            this.txtConcCurveName1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).WidthUnit = 23;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtConcCurveName1).WordWrap = true;
            // 
            // cmbMeasurementType4
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).CaptionLabel = "Measurement Type";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).ComboWidth = 188;
            this.cmbMeasurementType4.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).ItemHeight = 13;
            this.cmbMeasurementType4.LabelTextId = "MEASUREMENT_TYPE";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).LeftUnit = 334;
            this.cmbMeasurementType4.Location = new System.Drawing.Point(8, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).MaxLength = 0;
            this.cmbMeasurementType4.Name = "cmbMeasurementType4";
            this.cmbMeasurementType4.ObjectNameCombo = "EC_MEASUREMENT_TYPE";
            this.cmbMeasurementType4.ObjectNameUnit = "";
            this.cmbMeasurementType4.RegisterStatusCombo = false;
            this.cmbMeasurementType4.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).ShowIcon = true;
            this.cmbMeasurementType4.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).SuppressResize = true;
            this.cmbMeasurementType4.TabIndex = 0;
            this.cmbMeasurementType4.ToolTipIcon = null;
            this.cmbMeasurementType4.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration based on selection.When PV is Concentration, Conductivity value is available as QV.";
            this.cmbMeasurementType4.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbMeasurementType4).WidthUnit = 15;
            // 
            // cmbConcSolution2
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).CaptionLabel = "Conc. Solution";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).ComboWidth = 188;
            this.cmbConcSolution2.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).ItemHeight = 13;
            this.cmbConcSolution2.LabelTextId = "CONC_SOLUTION";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).LeftUnit = 334;
            this.cmbConcSolution2.Location = new System.Drawing.Point(8, 136);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).MaxLength = 0;
            this.cmbConcSolution2.Name = "cmbConcSolution2";
            this.cmbConcSolution2.ObjectNameCombo = "EC_CONCENTRATION_SOLUTION";
            this.cmbConcSolution2.ObjectNameUnit = "";
            this.cmbConcSolution2.RegisterStatusCombo = false;
            this.cmbConcSolution2.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).ShowIcon = true;
            this.cmbConcSolution2.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).SuppressResize = true;
            this.cmbConcSolution2.TabIndex = 1;
            this.cmbConcSolution2.ToolTipIcon = null;
            this.cmbConcSolution2.ToolTipText = "Defines the solute algorithm used for Concentration configuration";
            this.cmbConcSolution2.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcSolution2).WidthUnit = 15;
            
            // 
            // cmbConcUnit3
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).CaptionLabel = "Conc. Unit";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).ComboWidth = 188;
            this.cmbConcUnit3.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).ItemHeight = 13;
            this.cmbConcUnit3.LabelTextId = "CONC_UNIT";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).LeftUnit = 334;
            this.cmbConcUnit3.Location = new System.Drawing.Point(8, 78);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).MaxLength = 0;
            this.cmbConcUnit3.Name = "cmbConcUnit3";
            this.cmbConcUnit3.ObjectNameCombo = "EC_PV_UNIT";
            this.cmbConcUnit3.ObjectNameUnit = "";
            this.cmbConcUnit3.RegisterStatusCombo = false;
            this.cmbConcUnit3.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).ShowIcon = true;
            this.cmbConcUnit3.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).SuppressResize = true;
            this.cmbConcUnit3.TabIndex = 2;
            this.cmbConcUnit3.ToolTipIcon = null;
            this.cmbConcUnit3.ToolTipText = "Selects the concentration unit.";
            this.cmbConcUnit3.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbConcUnit3).WidthUnit = 15;
            // 
            // cmbSensorGroup1
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).CaptionLabel = "Sensor Group";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).ComboWidth = 188;
            this.cmbSensorGroup1.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).ItemHeight = 13;
            this.cmbSensorGroup1.LabelTextId = "SENSOR_GROUP";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).LeftUnit = 334;
            this.cmbSensorGroup1.Location = new System.Drawing.Point(8, 49);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).MaxLength = 0;
            this.cmbSensorGroup1.Name = "cmbSensorGroup1";
            this.cmbSensorGroup1.ObjectNameCombo = "EC_SENSOR_GROUP";
            this.cmbSensorGroup1.ObjectNameUnit = "";
            this.cmbSensorGroup1.RegisterStatusCombo = false;
            this.cmbSensorGroup1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).ShowIcon = true;
            this.cmbSensorGroup1.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).SuppressResize = true;
            this.cmbSensorGroup1.TabIndex = 4;
            this.cmbSensorGroup1.ToolTipIcon = null;
            this.cmbSensorGroup1.ToolTipText = "Selects the sensor group used for measurement.";
            this.cmbSensorGroup1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbSensorGroup1).WidthUnit = 15;
            // 
            // userCurveUserDefTCCurve3
            // 
            this.userCurveUserDefTCCurve3.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.UserDefined;
            this.userCurveUserDefTCCurve3.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve3.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve3.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve3.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.CreateNew;
            this.userCurveUserDefTCCurve3.HelpContextID = 0;
            this.userCurveUserDefTCCurve3.Location = new System.Drawing.Point(8, 165);
            this.userCurveUserDefTCCurve3.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve3.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve3.Name = "userCurveUserDefTCCurve3";
            this.userCurveUserDefTCCurve3.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve3.ObjectNamePointCount = "EC_CONC_CURVE_TABLE";
            this.userCurveUserDefTCCurve3.ObjectNameX = "EC_CONC_CURVE_TABLE_X_COND";
            this.userCurveUserDefTCCurve3.ObjectNameY = "EC_CONC_CURVE_TABLE_Y_CONC";
            this.userCurveUserDefTCCurve3.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve3.TabIndex = 5;
            this.userCurveUserDefTCCurve3.UserCurveCaptionID = "User Defined EC Curve";
            this.userCurveUserDefTCCurve3.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve3.X_AxisTitle = "Conductivity";
            this.userCurveUserDefTCCurve3.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve3.X_MaxValue = 10000000;
            this.userCurveUserDefTCCurve3.X_MinValue = -10000000;
            this.userCurveUserDefTCCurve3.Y_AxisTitle = "Concentration";
            this.userCurveUserDefTCCurve3.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.NoOfPointsFixedButValuesEditable;
            this.userCurveUserDefTCCurve3.Y_MaxValue = 10000000;
            this.userCurveUserDefTCCurve3.Y_MinValue = -10000000;
            this.userCurveUserDefTCCurve3.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve3_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve3.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve3_MouseHover);
            // 
            // grpTemperatureSensorCompensation5
            // 
            this.grpTemperatureSensorCompensation5.Controls.Add(this.usrCurveAutoTc);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTemperatureUnit3);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTempCompType4);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.txtManualTemp2);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbAutoTCOption3);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.txtTCCoeff2);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.txtReferenceTemp3);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTempSensorType4);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTCTypeDetected4);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.btnDetectTCType4);
            this.grpTemperatureSensorCompensation5.Location = new System.Drawing.Point(616, 21);
            this.grpTemperatureSensorCompensation5.Name = "grpTemperatureSensorCompensation5";
            this.grpTemperatureSensorCompensation5.Size = new System.Drawing.Size(955, 511);
            this.grpTemperatureSensorCompensation5.TabIndex = 1;
            this.grpTemperatureSensorCompensation5.TabStop = false;
            this.grpTemperatureSensorCompensation5.Text = "Temperature Sensor / Compensation";
            // 
            // usrCurveAutoTc
            // 
            this.usrCurveAutoTc.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.UserDefined;
            this.usrCurveAutoTc.CurveReadyForDownload = true;
            this.usrCurveAutoTc.EnableReadCmdItem = false;
            this.usrCurveAutoTc.EnableWriteCmdItem = false;
            this.usrCurveAutoTc.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.CreateNew;
            this.usrCurveAutoTc.HelpContextID = 0;
            this.usrCurveAutoTc.Location = new System.Drawing.Point(364, 20);
            this.usrCurveAutoTc.MaxNoOfRows = 6;
            this.usrCurveAutoTc.MaxNoOfRowsNeeded = true;
            this.usrCurveAutoTc.Name = "usrCurveAutoTc";
            this.usrCurveAutoTc.ObjectNameFixedCurves = "";
            this.usrCurveAutoTc.ObjectNamePointCount = "EC_USER_DEF_TC_CURVE";
            this.usrCurveAutoTc.ObjectNameX = "EC_USER_DEF_TC_CURVE_X_TEMP";
            this.usrCurveAutoTc.ObjectNameY = "EC_USER_DEF_TC_CURVE_Y_KREF";
            this.usrCurveAutoTc.Size = new System.Drawing.Size(575, 390);
            this.usrCurveAutoTc.TabIndex = 9;
            this.usrCurveAutoTc.UserCurveCaptionID = "USERDEFTCCURVE";
            this.usrCurveAutoTc.VisibleReadWriteCmdItems = false;
            this.usrCurveAutoTc.X_AxisTitle = "";
            this.usrCurveAutoTc.X_DuplicatesAllowed = false;
            this.usrCurveAutoTc.X_MaxValue = 10000000;
            this.usrCurveAutoTc.X_MinValue = -10000000;
            this.usrCurveAutoTc.Y_AxisTitle = "";
            this.usrCurveAutoTc.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.NoOfPointsFixedAndValuesNotEditable;
            this.usrCurveAutoTc.Y_MaxValue = 10000000;
            this.usrCurveAutoTc.Y_MinValue = -10000000;
            this.usrCurveAutoTc.OnImportAndLoadfromDB += new System.EventHandler(this.usrCurveAutoTc_OnImportAndLoadfromDB);
            this.usrCurveAutoTc.MouseHover += new System.EventHandler(this.usrCurveAutoTc_MouseHover);
            // 
            // cmbTemperatureUnit3
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).CaptionLabel = "Temperature Unit";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).ComboWidth = 188;
            this.cmbTemperatureUnit3.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).ItemHeight = 13;
            this.cmbTemperatureUnit3.LabelTextId = "TEMPERATURE_UNIT";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).LeftUnit = 334;
            this.cmbTemperatureUnit3.Location = new System.Drawing.Point(8, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).MaxLength = 0;
            this.cmbTemperatureUnit3.Name = "cmbTemperatureUnit3";
            this.cmbTemperatureUnit3.ObjectNameCombo = "EC_SECONDARY_VALUE_UNIT_1";
            this.cmbTemperatureUnit3.ObjectNameUnit = "";
            this.cmbTemperatureUnit3.RegisterStatusCombo = false;
            this.cmbTemperatureUnit3.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).ShowIcon = true;
            this.cmbTemperatureUnit3.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).SuppressResize = true;
            this.cmbTemperatureUnit3.TabIndex = 0;
            this.cmbTemperatureUnit3.ToolTipIcon = null;
            this.cmbTemperatureUnit3.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature parameters and values.";
            this.cmbTemperatureUnit3.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTemperatureUnit3).WidthUnit = 15;
            // 
            // cmbTempCompType4
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).CaptionLabel = "Temp. Comp. Type";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).ComboWidth = 188;
            this.cmbTempCompType4.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).Editable = true;
            this.cmbTempCompType4.Enabled = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).ItemHeight = 13;
            this.cmbTempCompType4.LabelTextId = "TEMP_COMP_TYPE";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).LeftUnit = 334;
            this.cmbTempCompType4.Location = new System.Drawing.Point(8, 49);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).MaxLength = 0;
            this.cmbTempCompType4.Name = "cmbTempCompType4";
            this.cmbTempCompType4.ObjectNameCombo = "EC_TEMP_COMP_TYPE";
            this.cmbTempCompType4.ObjectNameUnit = "";
            this.cmbTempCompType4.RegisterStatusCombo = false;
            this.cmbTempCompType4.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).ShowIcon = true;
            this.cmbTempCompType4.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).SuppressResize = true;
            this.cmbTempCompType4.TabIndex = 1;
            this.cmbTempCompType4.ToolTipIcon = null;
            this.cmbTempCompType4.ToolTipText = "Determines the type of Temperature Compensation algorithm applied to the Primary Value.";
            this.cmbTempCompType4.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempCompType4).WidthUnit = 15;
            // 
            // txtManualTemp2
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManualTemp2.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).CaptionLabel = "Manual Temp.";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).CaptionUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManualTemp2.CycleTimeText = ((short)(0));
            this.txtManualTemp2.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).HideSelection = true;
            this.txtManualTemp2.LabelTextId = "MANUAL_TEMP";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).LeftText = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).LeftUnit = 296;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).Lines = new string[0];
            this.txtManualTemp2.Location = new System.Drawing.Point(8, 78);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).MaxLength = 32767;
            this.txtManualTemp2.MaxLimt = "";
            this.txtManualTemp2.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).Multiline = false;
            this.txtManualTemp2.Name = "txtManualTemp2";
            this.txtManualTemp2.ObjectNameDispVal = "";
            this.txtManualTemp2.ObjectNameText = "EC_MANUAL_TEMP";
            this.txtManualTemp2.ObjectNameUnit = "EC_SECONDARY_VALUE_UNIT_1";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).ReadOnly = false;
            this.txtManualTemp2.RegisterStatusText = false;
            this.txtManualTemp2.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).ShowIcon = true;
            this.txtManualTemp2.Size = new System.Drawing.Size(331, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).SuppressResize = true;
            this.txtManualTemp2.TabIndex = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).TextWidth = 150;
            this.txtManualTemp2.ToolTipIcon = null;
            this.txtManualTemp2.ToolTipText = "Sets the value of parameter that is used for temperature compensation during Manu" +
    "al temperature compensation mode.";
            this.txtManualTemp2.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).WidthUnit = 35;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtManualTemp2).WordWrap = true;
            // 
            // cmbAutoTCOption3
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).CaptionLabel = "Auto TC Option";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).ComboWidth = 188;
            this.cmbAutoTCOption3.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).ItemHeight = 13;
            this.cmbAutoTCOption3.LabelTextId = "AUTO_TC_OPTION";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).LeftUnit = 334;
            this.cmbAutoTCOption3.Location = new System.Drawing.Point(8, 107);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).MaxLength = 0;
            this.cmbAutoTCOption3.Name = "cmbAutoTCOption3";
            this.cmbAutoTCOption3.ObjectNameCombo = "EC_AUTO_TC_OPTION";
            this.cmbAutoTCOption3.ObjectNameUnit = "";
            this.cmbAutoTCOption3.RegisterStatusCombo = false;
            this.cmbAutoTCOption3.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).ShowIcon = true;
            this.cmbAutoTCOption3.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).SuppressResize = true;
            this.cmbAutoTCOption3.TabIndex = 3;
            this.cmbAutoTCOption3.ToolTipIcon = null;
            this.cmbAutoTCOption3.ToolTipText = "Determines the algorithm that adjusts for the temperature effect of a solute.";
            this.cmbAutoTCOption3.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbAutoTCOption3).WidthUnit = 15;
            // 
            // txtTCCoeff2
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTCCoeff2.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).CaptionLabel = "TC Coeff";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).CaptionUnit = "% /°C";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTCCoeff2.CycleTimeText = ((short)(0));
            this.txtTCCoeff2.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).HideSelection = true;
            this.txtTCCoeff2.LabelTextId = "TC_COEFF";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).LeftText = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).LeftUnit = 296;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).Lines = new string[0];
            this.txtTCCoeff2.Location = new System.Drawing.Point(9, 139);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).MaxLength = 32767;
            this.txtTCCoeff2.MaxLimt = "";
            this.txtTCCoeff2.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).Multiline = false;
            this.txtTCCoeff2.Name = "txtTCCoeff2";
            this.txtTCCoeff2.ObjectNameDispVal = "";
            this.txtTCCoeff2.ObjectNameText = "EC_TC_COEFFICIENT";
            this.txtTCCoeff2.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).ReadOnly = false;
            this.txtTCCoeff2.RegisterStatusText = false;
            this.txtTCCoeff2.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).ShowIcon = true;
            this.txtTCCoeff2.Size = new System.Drawing.Size(331, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).SuppressResize = true;
            this.txtTCCoeff2.TabIndex = 4;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).TextWidth = 150;
            this.txtTCCoeff2.ToolTipIcon = null;
            this.txtTCCoeff2.ToolTipText = "Temperature auto TC coefficient";
            this.txtTCCoeff2.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).WidthUnit = 35;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtTCCoeff2).WordWrap = true;
            // 
            // txtReferenceTemp3
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReferenceTemp3.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).CaptionLabel = "Reference Temp.";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).CaptionUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReferenceTemp3.CycleTimeText = ((short)(0));
            this.txtReferenceTemp3.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).HideSelection = true;
            this.txtReferenceTemp3.LabelTextId = "REFERENCE_TEMP";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).LeftText = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).LeftUnit = 296;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).Lines = new string[0];
            this.txtReferenceTemp3.Location = new System.Drawing.Point(8, 165);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).MaxLength = 32767;
            this.txtReferenceTemp3.MaxLimt = "";
            this.txtReferenceTemp3.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).Multiline = false;
            this.txtReferenceTemp3.Name = "txtReferenceTemp3";
            this.txtReferenceTemp3.ObjectNameDispVal = "";
            this.txtReferenceTemp3.ObjectNameText = "EC_REFERENCE_TEMP";
            this.txtReferenceTemp3.ObjectNameUnit = "EC_SECONDARY_VALUE_UNIT_1";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).ReadOnly = false;
            this.txtReferenceTemp3.RegisterStatusText = false;
            this.txtReferenceTemp3.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).ShowIcon = true;
            this.txtReferenceTemp3.Size = new System.Drawing.Size(331, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).SuppressResize = true;
            this.txtReferenceTemp3.TabIndex = 5;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).TextWidth = 150;
            this.txtReferenceTemp3.ToolTipIcon = null;
            this.txtReferenceTemp3.ToolTipText = "Variable reference temperature - this provides the ability to use any temp as the" +
    " reference temp used to determine the temp-compensated PV.";
            this.txtReferenceTemp3.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).WidthUnit = 35;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)this.txtReferenceTemp3).WordWrap = true;
            // 
            // cmbTempSensorType4
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).CaptionLabel = "Temp. Sensor Type";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).ComboWidth = 188;
            this.cmbTempSensorType4.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).ItemHeight = 13;
            this.cmbTempSensorType4.LabelTextId = "TEMP_SENSOR_TYPE";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).LeftUnit = 334;
            this.cmbTempSensorType4.Location = new System.Drawing.Point(8, 194);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).MaxLength = 0;
            this.cmbTempSensorType4.Name = "cmbTempSensorType4";
            this.cmbTempSensorType4.ObjectNameCombo = "EC_TEMP_SENSOR_TYPE";
            this.cmbTempSensorType4.ObjectNameUnit = "";
            this.cmbTempSensorType4.RegisterStatusCombo = false;
            this.cmbTempSensorType4.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).ShowIcon = true;
            this.cmbTempSensorType4.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).SuppressResize = true;
            this.cmbTempSensorType4.TabIndex = 6;
            this.cmbTempSensorType4.ToolTipIcon = null;
            this.cmbTempSensorType4.ToolTipText = "Indicates the type of integral temperature sensor detected.";
            this.cmbTempSensorType4.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTempSensorType4).WidthUnit = 15;
            
            
            
            // 
            // cmbTCTypeDetected4
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).CaptionLabel = "TC Type Detected";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).ComboWidth = 188;
            this.cmbTCTypeDetected4.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).DropDownWidth = 100;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).ItemHeight = 13;
            this.cmbTCTypeDetected4.LabelTextId = "TC_TYPE_DETECTED";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).LeftCombo = 140;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).LeftUnit = 334;
            this.cmbTCTypeDetected4.Location = new System.Drawing.Point(8, 223);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).MaxLength = 0;
            this.cmbTCTypeDetected4.Name = "cmbTCTypeDetected4";
            this.cmbTCTypeDetected4.ObjectNameCombo = "EC_TEMP_SENSOR_AR_STATUS";
            this.cmbTCTypeDetected4.ObjectNameUnit = "";
            this.cmbTCTypeDetected4.RegisterStatusCombo = false;
            this.cmbTCTypeDetected4.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Warning;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).ShowIcon = true;
            this.cmbTCTypeDetected4.Size = new System.Drawing.Size(350, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).SuppressResize = true;
            this.cmbTCTypeDetected4.TabIndex = 7;
            this.cmbTCTypeDetected4.ToolTipIcon = null;
            this.cmbTCTypeDetected4.ToolTipText = "Indicates if a temperature sensor is detected or not.";
            this.cmbTCTypeDetected4.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).WidthLabel = 110;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cmbTCTypeDetected4).WidthUnit = 15;
            // 
            // btnDetectTCType4
            // 
            this.btnDetectTCType4.Location = new System.Drawing.Point(239, 268);
            this.btnDetectTCType4.Name = "btnDetectTCType4";
            this.btnDetectTCType4.Size = new System.Drawing.Size(100, 20);
            this.btnDetectTCType4.TabIndex = 8;
            this.btnDetectTCType4.Text = "Detect TC Type";
            this.btnDetectTCType4.Click += new System.EventHandler(this.btnDetectTCType4_Click);
            this.btnDetectTCType4.MouseHover += new System.EventHandler(this.btnDetectTCType4_MouseHover);
            // 
            // SensorSetupEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpSensorTypePV4);
            this.Controls.Add(this.grpTemperatureSensorCompensation5);
            this.Name = "SensorSetupEC";
            this.Size = new System.Drawing.Size(876, 245);
            this.Tag = "Sensor Setup EC";            
            this.grpSensorTypePV4.ResumeLayout(false);
            this.grpSensorTypePV4.PerformLayout();
            this.grpTemperatureSensorCompensation5.ResumeLayout(false);
            this.grpTemperatureSensorCompensation5.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Group object for Sensor Type and PV
        /// </summary>
        private System.Windows.Forms.GroupBox grpSensorTypePV4;
        /// <summary>
        /// Combo box for Measurement Type
        /// </summary>
        private DTGLblCmbUnit cmbMeasurementType4;
        /// <summary>
        /// Combo box for Concentration Solution
        /// </summary>
        private DTGLblCmbUnit cmbConcSolution2;
        /// <summary>
        /// Combo box for Concentration Unit
        /// </summary>
        private DTGLblCmbUnit cmbConcUnit3;
        /// <summary>
        /// Combo box for Sensor group
        /// </summary>
        private DTGLblCmbUnit cmbSensorGroup1;
        /// <summary>
        /// User Defined Curve for Concentration
        /// </summary>
        private DTGUserCurveNew userCurveUserDefTCCurve3;
        /// <summary>
        /// Group object for Temperature Sensor Compensation
        /// </summary>
        private System.Windows.Forms.GroupBox grpTemperatureSensorCompensation5;
        /// <summary>
        /// Combo box for Temperature Unit
        /// </summary>
        private DTGLblCmbUnit cmbTemperatureUnit3;
        /// <summary>
        /// Combo box for Temperature Compensation Type
        /// </summary>
        private DTGLblCmbUnit cmbTempCompType4;
        /// <summary>
        /// text box for Manual Temperature
        /// </summary>
        private Label txtManualTemp2;
        /// <summary>
        /// Combo box for Automatic TC Option
        /// </summary>
        private DTGLblCmbUnit cmbAutoTCOption3;
        /// <summary>
        /// text box for TC Coefficient
        /// </summary>
        private Label txtTCCoeff2;
        /// <summary>
        /// text box for Reference temperature
        /// </summary>
        private Label txtReferenceTemp3;
        /// <summary>
        /// Combo box for Temperature sensor type
        /// </summary>
        private DTGLblCmbUnit cmbTempSensorType4;
        /// <summary>
        /// Combo box for TC Type
        /// </summary>
        private DTGLblCmbUnit cmbTCTypeDetected4;
        /// <summary>
        /// Command button for detecting TC Type
        /// </summary>
        private System.Windows.Forms.Button btnDetectTCType4;
        /// <summary>
        /// text box for Concentration curve name
        /// </summary>
        private Label txtConcCurveName1;
        /// <summary>
        /// User Defined Curve for Auto TC Option
        /// </summary>
        private DTGUserCurveNew usrCurveAutoTc;
        /// <summary>
        /// Combo box for Conductivity Unit
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbConductivityUnit;
        #endregion
    }       
    
}
