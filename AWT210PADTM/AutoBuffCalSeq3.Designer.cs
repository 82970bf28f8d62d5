namespace AWT210PADTM
{
    partial class AutoBuffCalSeq3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.ProgressBar prbSettlingSampling;
        private System.Windows.Forms.Label lblSettlingMsg;
        private System.Windows.Forms.Button btnAbort;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblBufferTemp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblPrimaryValue;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblBuffVal1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalBuffer1;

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
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.dtgLblBuffVal1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblCalBuffer1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnContinue = new System.Windows.Forms.Button();
            this.prbSettlingSampling = new System.Windows.Forms.ProgressBar();
            this.lblSettlingMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.dtgLblBufferTemp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblPrimaryValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal1);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer1);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Controls.Add(this.prbSettlingSampling);
            this.grpAutoBuffCal.Controls.Add(this.lblSettlingMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBufferTemp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimaryValue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(377, 214);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblBuffVal1
            // 
            this.dtgLblBuffVal1.AutoSize = true;
            this.dtgLblBuffVal1.Caption = "dtgLabel4";
            this.dtgLblBuffVal1.LabelTextID = "";
            this.dtgLblBuffVal1.Location = new System.Drawing.Point(99, 24);
            this.dtgLblBuffVal1.Name = "dtgLblBuffVal1";
            this.dtgLblBuffVal1.ObjectNameLabel = "PH_AUTO_CAL_BUFF1_VAL";
            this.dtgLblBuffVal1.SetPrecision = 2;
            this.dtgLblBuffVal1.Size = new System.Drawing.Size(54, 13);
            this.dtgLblBuffVal1.TabIndex = 60;
            this.dtgLblBuffVal1.Text = "dtgLabel4";
            this.dtgLblBuffVal1.ToolTipTextID = "";
            // 
            // dtgLblCalBuffer1
            // 
            this.dtgLblCalBuffer1.AutoSize = true;
            this.dtgLblCalBuffer1.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.Location = new System.Drawing.Point(8, 23);
            this.dtgLblCalBuffer1.Name = "dtgLblCalBuffer1";
            this.dtgLblCalBuffer1.ObjectNameLabel = "";
            this.dtgLblCalBuffer1.SetPrecision = 2;
            this.dtgLblCalBuffer1.Size = new System.Drawing.Size(206, 13);
            this.dtgLblCalBuffer1.TabIndex = 61;
            this.dtgLblCalBuffer1.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            this.btnContinue.Enabled = false;
            this.btnContinue.Location = new System.Drawing.Point(273, 178);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // prbSettlingSampling
            // 
            this.prbSettlingSampling.ForeColor = System.Drawing.Color.Green;
            this.prbSettlingSampling.Location = new System.Drawing.Point(43, 138);
            this.prbSettlingSampling.Name = "prbSettlingSampling";
            this.prbSettlingSampling.Size = new System.Drawing.Size(275, 24);
            this.prbSettlingSampling.TabIndex = 53;
            // 
            // lblSettlingMsg
            // 
            this.lblSettlingMsg.Location = new System.Drawing.Point(58, 112);
            this.lblSettlingMsg.Name = "lblSettlingMsg";
            this.lblSettlingMsg.Size = new System.Drawing.Size(277, 23);
            this.lblSettlingMsg.TabIndex = 45;
            this.lblSettlingMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 178);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // dtgLblBufferTemp
            // 
            this.dtgLblBufferTemp.AcceptsReturn = false;
            this.dtgLblBufferTemp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblBufferTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblBufferTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblBufferTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblBufferTemp.AutoSize = true;
            this.dtgLblBufferTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblBufferTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblBufferTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBufferTemp.CaptionUnit = "";
            this.dtgLblBufferTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblBufferTemp.CycleTimeText = -1;
            this.dtgLblBufferTemp.CycleTimeUnit = 0;
            this.dtgLblBufferTemp.HideSelection = true;
            this.dtgLblBufferTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBufferTemp.LeftLabel = 0;
            this.dtgLblBufferTemp.LeftText = 230;
            this.dtgLblBufferTemp.LeftUnit = 311;
            this.dtgLblBufferTemp.Lines = new string[0];
            this.dtgLblBufferTemp.Location = new System.Drawing.Point(8, 73);
            this.dtgLblBufferTemp.MaxLength = 32767;
            this.dtgLblBufferTemp.MaxLimt = "";
            this.dtgLblBufferTemp.MinLimt = "";
            this.dtgLblBufferTemp.Multiline = false;
            this.dtgLblBufferTemp.Name = "dtgLblBufferTemp";
            this.dtgLblBufferTemp.ObjectNameDispVal = "";
            this.dtgLblBufferTemp.ObjectNameText = "PH_SECONDARY_VALUE_1_value";
            this.dtgLblBufferTemp.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            this.dtgLblBufferTemp.PasswordChar = '\0';
            this.dtgLblBufferTemp.ReadOnly = false;
            this.dtgLblBufferTemp.RegisterStatusText = false;
            this.dtgLblBufferTemp.RegisterStatusUnit = false;
            this.dtgLblBufferTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblBufferTemp.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.eDynamic;
            this.dtgLblBufferTemp.SetPrecision = 1;
            this.dtgLblBufferTemp.ShowIcon = true;
            this.dtgLblBufferTemp.Size = new System.Drawing.Size(342, 20);
            this.dtgLblBufferTemp.SuppressResize = true;
            this.dtgLblBufferTemp.TabIndex = 1;
            this.dtgLblBufferTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblBufferTemp.TextWidth = 75;
            this.dtgLblBufferTemp.ToolTipIcon = null;
            this.dtgLblBufferTemp.ToolTipText = "";
            this.dtgLblBufferTemp.UnitTextId = "";
            this.dtgLblBufferTemp.UseSystemPasswordChar = false;
            this.dtgLblBufferTemp.VisibleLabel = true;
            this.dtgLblBufferTemp.VisibleUnit = true;
            this.dtgLblBufferTemp.WidthLabel = 200;
            this.dtgLblBufferTemp.WidthUnit = 30;
            this.dtgLblBufferTemp.WordWrap = true;
            // 
            // dtgLblPrimaryValue
            // 
            this.dtgLblPrimaryValue.AcceptsReturn = false;
            this.dtgLblPrimaryValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimaryValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimaryValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimaryValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimaryValue.AutoSize = true;
            this.dtgLblPrimaryValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimaryValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimaryValue.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryValue.CaptionUnit = "";
            this.dtgLblPrimaryValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimaryValue.CycleTimeText = 0;
            this.dtgLblPrimaryValue.CycleTimeUnit = 0;
            this.dtgLblPrimaryValue.HideSelection = true;
            this.dtgLblPrimaryValue.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryValue.LeftLabel = 0;
            this.dtgLblPrimaryValue.LeftText = 230;
            this.dtgLblPrimaryValue.LeftUnit = 311;
            this.dtgLblPrimaryValue.Lines = new string[0];
            this.dtgLblPrimaryValue.Location = new System.Drawing.Point(8, 45);
            this.dtgLblPrimaryValue.MaxLength = 32767;
            this.dtgLblPrimaryValue.MaxLimt = "";
            this.dtgLblPrimaryValue.MinLimt = "";
            this.dtgLblPrimaryValue.Multiline = false;
            this.dtgLblPrimaryValue.Name = "dtgLblPrimaryValue";
            this.dtgLblPrimaryValue.ObjectNameDispVal = "";
            this.dtgLblPrimaryValue.ObjectNameText = "PH_PV_PV";
            this.dtgLblPrimaryValue.ObjectNameUnit = "PH_PV_UNIT";
            this.dtgLblPrimaryValue.PasswordChar = '\0';
            this.dtgLblPrimaryValue.ReadOnly = false;
            this.dtgLblPrimaryValue.RegisterStatusText = false;
            this.dtgLblPrimaryValue.RegisterStatusUnit = false;
            this.dtgLblPrimaryValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimaryValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.eDynamic;
            this.dtgLblPrimaryValue.SetPrecision = 2;
            this.dtgLblPrimaryValue.ShowIcon = true;
            this.dtgLblPrimaryValue.Size = new System.Drawing.Size(342, 20);
            this.dtgLblPrimaryValue.SuppressResize = true;
            this.dtgLblPrimaryValue.TabIndex = 0;
            this.dtgLblPrimaryValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimaryValue.TextWidth = 75;
            this.dtgLblPrimaryValue.ToolTipIcon = null;
            this.dtgLblPrimaryValue.ToolTipText = "";
            this.dtgLblPrimaryValue.UnitTextId = "";
            this.dtgLblPrimaryValue.UseSystemPasswordChar = false;
            this.dtgLblPrimaryValue.VisibleLabel = true;
            this.dtgLblPrimaryValue.VisibleUnit = true;
            this.dtgLblPrimaryValue.WidthLabel = 200;
            this.dtgLblPrimaryValue.WidthUnit = 30;
            this.dtgLblPrimaryValue.WordWrap = true;
            // 
            // AutoBuffCalSeq3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq3";
            this.Size = new System.Drawing.Size(405, 236);
            this.Load += new System.EventHandler(this.AutoBuffCal_Seq3_Load);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
