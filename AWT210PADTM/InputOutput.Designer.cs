namespace AWT210PADTM
{
    using DRAVEVIO.DTM500.Library;

    partial class InputOutput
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
            this.grpAnalogOutput1 = new System.Windows.Forms.GroupBox();
            this.cmbPVUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPVRangeLow1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPVRangeHigh1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDamping1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.userCurveUserDefTCCurve2 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.grpAnalogOutput1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAnalogOutput1
            // 
            this.grpAnalogOutput1.Controls.Add(this.cmbPVUnit1);
            this.grpAnalogOutput1.Controls.Add(this.txtPVRangeLow1);
            this.grpAnalogOutput1.Controls.Add(this.txtPVRangeHigh1);
            this.grpAnalogOutput1.Location = new System.Drawing.Point(14, 6);
            this.grpAnalogOutput1.Name = "grpAnalogOutput1";
            this.grpAnalogOutput1.Size = new System.Drawing.Size(473, 114);
            this.grpAnalogOutput1.TabIndex = 0;
            this.grpAnalogOutput1.TabStop = false;
            this.grpAnalogOutput1.Text = "Engineering Range";
            // 
            // cmbPVUnit1
            // 
            this.cmbPVUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPVUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPVUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPVUnit1.CaptionLabel = "PV Range Unit";
            this.cmbPVUnit1.CaptionUnit = null;
            this.cmbPVUnit1.ComboWidth = 166;
            this.cmbPVUnit1.CycleTimeCombo = ((short)(0));
            this.cmbPVUnit1.DataSource = null;
            this.cmbPVUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPVUnit1.DropDownHeight = 106;
            this.cmbPVUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPVUnit1.DropDownWidth = 100;
            this.cmbPVUnit1.Editable = true;
            this.cmbPVUnit1.Enabled = false;
            this.cmbPVUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPVUnit1.FormatInfo = null;
            this.cmbPVUnit1.FormattingEnabled = true;
            this.cmbPVUnit1.IntegralHeight = true;
            this.cmbPVUnit1.ItemHeight = 13;
            this.cmbPVUnit1.LabelTextId = "PV_RANGE_UNIT";
            this.cmbPVUnit1.LeftCombo = 125;
            this.cmbPVUnit1.LeftLabel = 0;
            this.cmbPVUnit1.LeftUnit = 297;
            this.cmbPVUnit1.Location = new System.Drawing.Point(8, 19);
            this.cmbPVUnit1.MaxDropDownItems = 8;
            this.cmbPVUnit1.MaxLength = 0;
            this.cmbPVUnit1.Name = "cmbPVUnit1";
            this.cmbPVUnit1.ObjectNameCombo = "PH_PV_UNIT";
            this.cmbPVUnit1.ObjectNameUnit = "";
            this.cmbPVUnit1.RegisterStatusCombo = false;
            this.cmbPVUnit1.RegisterStatusUnit = false;
            this.cmbPVUnit1.SelectedIndex = -1;
            this.cmbPVUnit1.SelectedItem = null;
            this.cmbPVUnit1.SelectedValue = null;
            this.cmbPVUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.SetGreen;
            this.cmbPVUnit1.ShowIcon = true;
            this.cmbPVUnit1.Size = new System.Drawing.Size(313, 21);
            this.cmbPVUnit1.Sorted = false;
            this.cmbPVUnit1.SuppressResize = true;
            this.cmbPVUnit1.TabIndex = 12;
            this.cmbPVUnit1.ToolTipIcon = null;
            this.cmbPVUnit1.ToolTipText = "Units in which Eng. Low and High values are specified.";
            this.cmbPVUnit1.UnitTextId = "";
            this.cmbPVUnit1.VisibleLabel = true;
            this.cmbPVUnit1.VisibleUnit = true;
            this.cmbPVUnit1.WidthLabel = 95;
            this.cmbPVUnit1.WidthUnit = 15;
            // 
            // txtPVRangeLow1
            // 
            this.txtPVRangeLow1.AcceptsReturn = false;
            this.txtPVRangeLow1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeLow1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeLow1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVRangeLow1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVRangeLow1.AutoSize = true;
            this.txtPVRangeLow1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVRangeLow1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVRangeLow1.CaptionLabel = "PV Range Low";
            this.txtPVRangeLow1.CaptionUnit = "";
            this.txtPVRangeLow1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVRangeLow1.CycleTimeText = ((short)(0));
            this.txtPVRangeLow1.CycleTimeUnit = ((short)(0));
            this.txtPVRangeLow1.HideSelection = true;
            this.txtPVRangeLow1.LabelTextId = "PV_RANGE_LOW";
            this.txtPVRangeLow1.LeftLabel = 0;
            this.txtPVRangeLow1.LeftText = 125;
            this.txtPVRangeLow1.LeftUnit = 281;
            this.txtPVRangeLow1.Lines = new string[0];
            this.txtPVRangeLow1.Location = new System.Drawing.Point(8, 49);
            this.txtPVRangeLow1.MaxLength = 32767;
            this.txtPVRangeLow1.MaxLimt = "";
            this.txtPVRangeLow1.MinLimt = "";
            this.txtPVRangeLow1.Multiline = false;
            this.txtPVRangeLow1.Name = "txtPVRangeLow1";
            this.txtPVRangeLow1.ObjectNameDispVal = "";
            this.txtPVRangeLow1.ObjectNameText = "PH_RANGE_1_Begin_of_Range";
            this.txtPVRangeLow1.ObjectNameUnit = "PH_PV_UNIT";
            this.txtPVRangeLow1.PasswordChar = '\0';
            this.txtPVRangeLow1.ReadOnly = false;
            this.txtPVRangeLow1.RegisterStatusText = false;
            this.txtPVRangeLow1.RegisterStatusUnit = false;
            this.txtPVRangeLow1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVRangeLow1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.SetGreen;
            this.txtPVRangeLow1.SetPrecision = 2;
            this.txtPVRangeLow1.ShowIcon = true;
            this.txtPVRangeLow1.Size = new System.Drawing.Size(331, 20);
            this.txtPVRangeLow1.SuppressResize = true;
            this.txtPVRangeLow1.TabIndex = 1;
            this.txtPVRangeLow1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPVRangeLow1.TextWidth = 150;
            this.txtPVRangeLow1.ToolTipIcon = null;
            this.txtPVRangeLow1.ToolTipText = "Primary variable range lower limit";
            this.txtPVRangeLow1.UnitTextId = "";
            this.txtPVRangeLow1.UseSystemPasswordChar = false;
            this.txtPVRangeLow1.VisibleLabel = true;
            this.txtPVRangeLow1.VisibleUnit = true;
            this.txtPVRangeLow1.WidthLabel = 95;
            this.txtPVRangeLow1.WidthUnit = 50;
            this.txtPVRangeLow1.WordWrap = true;
            // 
            // txtPVRangeHigh1
            // 
            this.txtPVRangeHigh1.AcceptsReturn = false;
            this.txtPVRangeHigh1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeHigh1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeHigh1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVRangeHigh1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVRangeHigh1.AutoSize = true;
            this.txtPVRangeHigh1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVRangeHigh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVRangeHigh1.CaptionLabel = "PV Range High";
            this.txtPVRangeHigh1.CaptionUnit = "";
            this.txtPVRangeHigh1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVRangeHigh1.CycleTimeText = ((short)(0));
            this.txtPVRangeHigh1.CycleTimeUnit = ((short)(0));
            this.txtPVRangeHigh1.HideSelection = true;
            this.txtPVRangeHigh1.LabelTextId = "PV_RANGE_HIGH";
            this.txtPVRangeHigh1.LeftLabel = 0;
            this.txtPVRangeHigh1.LeftText = 125;
            this.txtPVRangeHigh1.LeftUnit = 281;
            this.txtPVRangeHigh1.Lines = new string[0];
            this.txtPVRangeHigh1.Location = new System.Drawing.Point(8, 78);
            this.txtPVRangeHigh1.MaxLength = 32767;
            this.txtPVRangeHigh1.MaxLimt = "";
            this.txtPVRangeHigh1.MinLimt = "";
            this.txtPVRangeHigh1.Multiline = false;
            this.txtPVRangeHigh1.Name = "txtPVRangeHigh1";
            this.txtPVRangeHigh1.ObjectNameDispVal = "";
            this.txtPVRangeHigh1.ObjectNameText = "PH_RANGE_1_End_of_Range";
            this.txtPVRangeHigh1.ObjectNameUnit = "PH_PV_UNIT";
            this.txtPVRangeHigh1.PasswordChar = '\0';
            this.txtPVRangeHigh1.ReadOnly = false;
            this.txtPVRangeHigh1.RegisterStatusText = false;
            this.txtPVRangeHigh1.RegisterStatusUnit = false;
            this.txtPVRangeHigh1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVRangeHigh1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.SetGreen;
            this.txtPVRangeHigh1.SetPrecision = 2;
            this.txtPVRangeHigh1.ShowIcon = true;
            this.txtPVRangeHigh1.Size = new System.Drawing.Size(331, 20);
            this.txtPVRangeHigh1.SuppressResize = true;
            this.txtPVRangeHigh1.TabIndex = 2;
            this.txtPVRangeHigh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPVRangeHigh1.TextWidth = 150;
            this.txtPVRangeHigh1.ToolTipIcon = null;
            this.txtPVRangeHigh1.ToolTipText = "Primary variable upper limit";
            this.txtPVRangeHigh1.UnitTextId = "";
            this.txtPVRangeHigh1.UseSystemPasswordChar = false;
            this.txtPVRangeHigh1.VisibleLabel = true;
            this.txtPVRangeHigh1.VisibleUnit = true;
            this.txtPVRangeHigh1.WidthLabel = 95;
            this.txtPVRangeHigh1.WidthUnit = 50;
            this.txtPVRangeHigh1.WordWrap = true;
            // 
            // txtDamping1
            // 
            this.txtDamping1.AcceptsReturn = false;
            this.txtDamping1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping1.AutoSize = true;
            this.txtDamping1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDamping1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping1.CaptionLabel = "Damping";
            this.txtDamping1.CaptionUnit = "sec";
            this.txtDamping1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping1.CycleTimeText = ((short)(0));
            this.txtDamping1.CycleTimeUnit = ((short)(0));
            this.txtDamping1.HideSelection = true;
            this.txtDamping1.LabelTextId = "DAMPING";
            this.txtDamping1.LeftLabel = 0;
            this.txtDamping1.LeftText = 125;
            this.txtDamping1.LeftUnit = 281;
            this.txtDamping1.Lines = new string[0];
            this.txtDamping1.Location = new System.Drawing.Point(8, 34);
            this.txtDamping1.MaxLength = 32767;
            this.txtDamping1.MaxLimt = "";
            this.txtDamping1.MinLimt = "";
            this.txtDamping1.Multiline = false;
            this.txtDamping1.Name = "txtDamping1";
            this.txtDamping1.ObjectNameDispVal = "";
            this.txtDamping1.ObjectNameText = "PH_DAMPING_TIME";
            this.txtDamping1.ObjectNameUnit = "";
            this.txtDamping1.PasswordChar = '\0';
            this.txtDamping1.ReadOnly = false;
            this.txtDamping1.RegisterStatusText = false;
            this.txtDamping1.RegisterStatusUnit = false;
            this.txtDamping1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.SetGreen;
            this.txtDamping1.SetPrecision = 2;
            this.txtDamping1.ShowIcon = true;
            this.txtDamping1.Size = new System.Drawing.Size(306, 20);
            this.txtDamping1.SuppressResize = true;
            this.txtDamping1.TabIndex = 3;
            this.txtDamping1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDamping1.TextWidth = 150;
            this.txtDamping1.ToolTipIcon = null;
            this.txtDamping1.ToolTipText = "Enables damping of the 4 to 20 mA response.";
            this.txtDamping1.UnitTextId = "";
            this.txtDamping1.UseSystemPasswordChar = false;
            this.txtDamping1.VisibleLabel = true;
            this.txtDamping1.VisibleUnit = true;
            this.txtDamping1.WidthLabel = 95;
            this.txtDamping1.WidthUnit = 25;
            this.txtDamping1.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDamping1);
            this.groupBox1.Location = new System.Drawing.Point(14, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 100);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Damping";
            // 
            // userCurveUserDefTCCurve2
            // 
            this.userCurveUserDefTCCurve2.Location = new System.Drawing.Point(14, 232);
            this.userCurveUserDefTCCurve2.MaxNoOfRows = 5;
            this.userCurveUserDefTCCurve2.Name = "userCurveUserDefTCCurve2";
            this.userCurveUserDefTCCurve2.ObjectNamePointCount = "FUNC_GEN_TABLE";
            this.userCurveUserDefTCCurve2.ObjectNameX = "FUNC_GEN_TABLE_X_INPUT";
            this.userCurveUserDefTCCurve2.ObjectNameY = "FUNC_GEN_TABLE_Y_OUTPUT";
            this.userCurveUserDefTCCurve2.TabIndex = 2;
            this.userCurveUserDefTCCurve2.UserCurveCaptionID = "FUNC_GEN_TABLE";
            this.userCurveUserDefTCCurve2.X_AxisTitle = "Input %";
            this.userCurveUserDefTCCurve2.X_MaxValue = 100;
            this.userCurveUserDefTCCurve2.Y_AxisTitle = "Output %";
            this.userCurveUserDefTCCurve2.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.NoOfPointsFixedButValuesEditable;
            this.userCurveUserDefTCCurve2.Y_MaxValue = 100;
            this.userCurveUserDefTCCurve2.ReadUserCurve += new System.EventHandler(this.userCurveUserDefTCCurve2_ReadUserCurve);
            this.userCurveUserDefTCCurve2.WriteUserCurve += new System.EventHandler(this.userCurveUserDefTCCurve2_WriteUserCurve);
            this.userCurveUserDefTCCurve2.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve2_OnImportAndLoadfromDB);
            // 
            // InputOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpAnalogOutput1);
            this.Controls.Add(this.userCurveUserDefTCCurve2);
            this.Name = "InputOutput";
            this.Size = new System.Drawing.Size(719, 340);
            this.Tag = "Input/Output";
            this.grpAnalogOutput1.ResumeLayout(false);
            this.grpAnalogOutput1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox grpAnalogOutput1;
        private DTGLabelTextUnit txtPVRangeLow1;
        private DTGLabelTextUnit txtPVRangeHigh1;
        private DTGLabelTextUnit txtDamping1;
        private DTGLblCmbUnit cmbPVUnit1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DTGUserCurveNew userCurveUserDefTCCurve2;
    } // InputOutput partial class
} // AWT210PADTM Namespace
