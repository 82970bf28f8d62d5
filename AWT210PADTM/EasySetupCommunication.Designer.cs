namespace AWT210PADTM
{
    partial class EasySetupCommunication
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpCommunication1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHARTTag1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHARTDescriptor1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtManufID1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDeviceID1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.grpCommunication1 = new System.Windows.Forms.GroupBox();
            this.txtHARTTag1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHARTDescriptor1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtManufID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDeviceID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCommunication1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(352, 423);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(59, 35);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // grpCommunication1
            // 
            this.grpCommunication1.Controls.Add(this.txtHARTTag1);
            this.grpCommunication1.Controls.Add(this.txtHARTDescriptor1);
            this.grpCommunication1.Controls.Add(this.txtMessage1);
            this.grpCommunication1.Controls.Add(this.txtManufID1);
            this.grpCommunication1.Controls.Add(this.txtDeviceID1);
            this.grpCommunication1.Location = new System.Drawing.Point(12, 19);
            this.grpCommunication1.Name = "grpCommunication1";
            this.grpCommunication1.Size = new System.Drawing.Size(600, 172);
            this.grpCommunication1.TabIndex = 3;
            this.grpCommunication1.TabStop = false;
            this.grpCommunication1.Text = "Communication";
            // 
            // txtHARTTag1
            // 
            this.txtHARTTag1.AcceptsReturn = false;
            this.txtHARTTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTTag1.AutoSize = true;
            this.txtHARTTag1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTTag1.CaptionLabel = "HART Tag";
            this.txtHARTTag1.CaptionUnit = "";
            this.txtHARTTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTTag1.CycleTimeText = ((short)(0));
            this.txtHARTTag1.CycleTimeUnit = ((short)(0));
            this.txtHARTTag1.HideSelection = true;
            this.txtHARTTag1.LabelTextId = "HART_TAG";
            this.txtHARTTag1.LeftLabel = 0;
            this.txtHARTTag1.LeftText = 150;
            this.txtHARTTag1.LeftUnit = 506;
            this.txtHARTTag1.Lines = new string[0];
            this.txtHARTTag1.Location = new System.Drawing.Point(6, 19);
            this.txtHARTTag1.MaxLength = 32767;
            this.txtHARTTag1.MaxLimt = "";
            this.txtHARTTag1.MinLimt = "";
            this.txtHARTTag1.Multiline = false;
            this.txtHARTTag1.Name = "txtHARTTag1";
            this.txtHARTTag1.ObjectNameDispVal = "";
            this.txtHARTTag1.ObjectNameText = "PB_TAG_DESC";
            this.txtHARTTag1.ObjectNameUnit = "";
            this.txtHARTTag1.PasswordChar = '\0';
            this.txtHARTTag1.ReadOnly = false;
            this.txtHARTTag1.RegisterStatusText = false;
            this.txtHARTTag1.RegisterStatusUnit = false;
            this.txtHARTTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTTag1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtHARTTag1.SetPrecision = -1;
            this.txtHARTTag1.ShowIcon = true;
            this.txtHARTTag1.Size = new System.Drawing.Size(522, 20);
            this.txtHARTTag1.SuppressResize = true;
            this.txtHARTTag1.TabIndex = 1;
            this.txtHARTTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTTag1.TextWidth = 350;
            this.txtHARTTag1.ToolTipIcon = null;
            this.txtHARTTag1.ToolTipText = "A configurable 8-character HART tag used for identification.";
            this.txtHARTTag1.UnitTextId = "";
            this.txtHARTTag1.UseSystemPasswordChar = false;
            this.txtHARTTag1.VisibleLabel = true;
            this.txtHARTTag1.VisibleUnit = true;
            this.txtHARTTag1.WidthLabel = 120;
            this.txtHARTTag1.WidthUnit = 15;
            this.txtHARTTag1.WordWrap = true;
            // 
            // txtHARTDescriptor1
            // 
            this.txtHARTDescriptor1.AcceptsReturn = false;
            this.txtHARTDescriptor1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTDescriptor1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTDescriptor1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTDescriptor1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTDescriptor1.AutoSize = true;
            this.txtHARTDescriptor1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTDescriptor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTDescriptor1.CaptionLabel = "HART Descriptor";
            this.txtHARTDescriptor1.CaptionUnit = "";
            this.txtHARTDescriptor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTDescriptor1.CycleTimeText = ((short)(0));
            this.txtHARTDescriptor1.CycleTimeUnit = ((short)(0));
            this.txtHARTDescriptor1.HideSelection = true;
            this.txtHARTDescriptor1.LabelTextId = "HART_DESCRIPTOR";
            this.txtHARTDescriptor1.LeftLabel = 0;
            this.txtHARTDescriptor1.LeftText = 150;
            this.txtHARTDescriptor1.LeftUnit = 506;
            this.txtHARTDescriptor1.Lines = new string[0];
            this.txtHARTDescriptor1.Location = new System.Drawing.Point(6, 48);
            this.txtHARTDescriptor1.MaxLength = 32767;
            this.txtHARTDescriptor1.MaxLimt = "";
            this.txtHARTDescriptor1.MinLimt = "";
            this.txtHARTDescriptor1.Multiline = false;
            this.txtHARTDescriptor1.Name = "txtHARTDescriptor1";
            this.txtHARTDescriptor1.ObjectNameDispVal = "";
            this.txtHARTDescriptor1.ObjectNameText = "PB_DESCRIPTOR";
            this.txtHARTDescriptor1.ObjectNameUnit = "";
            this.txtHARTDescriptor1.PasswordChar = '\0';
            this.txtHARTDescriptor1.ReadOnly = false;
            this.txtHARTDescriptor1.RegisterStatusText = false;
            this.txtHARTDescriptor1.RegisterStatusUnit = false;
            this.txtHARTDescriptor1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTDescriptor1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtHARTDescriptor1.SetPrecision = -1;
            this.txtHARTDescriptor1.ShowIcon = true;
            this.txtHARTDescriptor1.Size = new System.Drawing.Size(522, 20);
            this.txtHARTDescriptor1.SuppressResize = true;
            this.txtHARTDescriptor1.TabIndex = 2;
            this.txtHARTDescriptor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTDescriptor1.TextWidth = 350;
            this.txtHARTDescriptor1.ToolTipIcon = null;
            this.txtHARTDescriptor1.ToolTipText = "HART descriptor";
            this.txtHARTDescriptor1.UnitTextId = "";
            this.txtHARTDescriptor1.UseSystemPasswordChar = false;
            this.txtHARTDescriptor1.VisibleLabel = true;
            this.txtHARTDescriptor1.VisibleUnit = true;
            this.txtHARTDescriptor1.WidthLabel = 120;
            this.txtHARTDescriptor1.WidthUnit = 15;
            this.txtHARTDescriptor1.WordWrap = true;
            // 
            // txtMessage1
            // 
            this.txtMessage1.AcceptsReturn = false;
            this.txtMessage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMessage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMessage1.AutoSize = true;
            this.txtMessage1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMessage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMessage1.CaptionLabel = "Message";
            this.txtMessage1.CaptionUnit = "";
            this.txtMessage1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMessage1.CycleTimeText = ((short)(0));
            this.txtMessage1.CycleTimeUnit = ((short)(0));
            this.txtMessage1.HideSelection = true;
            this.txtMessage1.LabelTextId = "MESSAGE";
            this.txtMessage1.LeftLabel = 0;
            this.txtMessage1.LeftText = 150;
            this.txtMessage1.LeftUnit = 506;
            this.txtMessage1.Lines = new string[0];
            this.txtMessage1.Location = new System.Drawing.Point(4, 77);
            this.txtMessage1.MaxLength = 32767;
            this.txtMessage1.MaxLimt = "";
            this.txtMessage1.MinLimt = "";
            this.txtMessage1.Multiline = false;
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.ObjectNameDispVal = "";
            this.txtMessage1.ObjectNameText = "PB_DEVICE_MESSAGE";
            this.txtMessage1.ObjectNameUnit = "";
            this.txtMessage1.PasswordChar = '\0';
            this.txtMessage1.ReadOnly = false;
            this.txtMessage1.RegisterStatusText = false;
            this.txtMessage1.RegisterStatusUnit = false;
            this.txtMessage1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMessage1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtMessage1.SetPrecision = -1;
            this.txtMessage1.ShowIcon = true;
            this.txtMessage1.Size = new System.Drawing.Size(522, 20);
            this.txtMessage1.SuppressResize = true;
            this.txtMessage1.TabIndex = 4;
            this.txtMessage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMessage1.TextWidth = 350;
            this.txtMessage1.ToolTipIcon = null;
            this.txtMessage1.ToolTipText = "HART device message.";
            this.txtMessage1.UnitTextId = "";
            this.txtMessage1.UseSystemPasswordChar = false;
            this.txtMessage1.VisibleLabel = true;
            this.txtMessage1.VisibleUnit = true;
            this.txtMessage1.WidthLabel = 120;
            this.txtMessage1.WidthUnit = 15;
            this.txtMessage1.WordWrap = true;
            // 
            // txtManufID1
            // 
            this.txtManufID1.AcceptsReturn = false;
            this.txtManufID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManufID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManufID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManufID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManufID1.AutoSize = true;
            this.txtManufID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManufID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManufID1.CaptionLabel = "Manuf. ID";
            this.txtManufID1.CaptionUnit = "";
            this.txtManufID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManufID1.CycleTimeText = ((short)(0));
            this.txtManufID1.CycleTimeUnit = ((short)(0));
            this.txtManufID1.HideSelection = true;
            this.txtManufID1.LabelTextId = "MANUF_ID";
            this.txtManufID1.LeftLabel = 0;
            this.txtManufID1.LeftText = 150;
            this.txtManufID1.LeftUnit = 506;
            this.txtManufID1.Lines = new string[0];
            this.txtManufID1.Location = new System.Drawing.Point(4, 106);
            this.txtManufID1.MaxLength = 32767;
            this.txtManufID1.MaxLimt = "";
            this.txtManufID1.MinLimt = "";
            this.txtManufID1.Multiline = false;
            this.txtManufID1.Name = "txtManufID1";
            this.txtManufID1.ObjectNameDispVal = "";
            this.txtManufID1.ObjectNameText = "PB_DEVICE_MAN_ID";
            this.txtManufID1.ObjectNameUnit = "";
            this.txtManufID1.PasswordChar = '\0';
            this.txtManufID1.ReadOnly = false;
            this.txtManufID1.RegisterStatusText = false;
            this.txtManufID1.RegisterStatusUnit = false;
            this.txtManufID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManufID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtManufID1.SetPrecision = -1;
            this.txtManufID1.ShowIcon = true;
            this.txtManufID1.Size = new System.Drawing.Size(522, 20);
            this.txtManufID1.SuppressResize = true;
            this.txtManufID1.TabIndex = 5;
            this.txtManufID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManufID1.TextWidth = 350;
            this.txtManufID1.ToolTipIcon = null;
            this.txtManufID1.ToolTipText = "HART manufacture identification code.";
            this.txtManufID1.UnitTextId = "";
            this.txtManufID1.UseSystemPasswordChar = false;
            this.txtManufID1.VisibleLabel = true;
            this.txtManufID1.VisibleUnit = true;
            this.txtManufID1.WidthLabel = 120;
            this.txtManufID1.WidthUnit = 15;
            this.txtManufID1.WordWrap = true;
            // 
            // txtDeviceID1
            // 
            this.txtDeviceID1.AcceptsReturn = false;
            this.txtDeviceID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDeviceID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDeviceID1.AutoSize = true;
            this.txtDeviceID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDeviceID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDeviceID1.CaptionLabel = "Device ID";
            this.txtDeviceID1.CaptionUnit = "";
            this.txtDeviceID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDeviceID1.CycleTimeText = ((short)(0));
            this.txtDeviceID1.CycleTimeUnit = ((short)(0));
            this.txtDeviceID1.HideSelection = true;
            this.txtDeviceID1.LabelTextId = "DEVICE_ID";
            this.txtDeviceID1.LeftLabel = 0;
            this.txtDeviceID1.LeftText = 150;
            this.txtDeviceID1.LeftUnit = 506;
            this.txtDeviceID1.Lines = new string[0];
            this.txtDeviceID1.Location = new System.Drawing.Point(4, 135);
            this.txtDeviceID1.MaxLength = 32767;
            this.txtDeviceID1.MaxLimt = "";
            this.txtDeviceID1.MinLimt = "";
            this.txtDeviceID1.Multiline = false;
            this.txtDeviceID1.Name = "txtDeviceID1";
            this.txtDeviceID1.ObjectNameDispVal = "";
            this.txtDeviceID1.ObjectNameText = "PB_DEVICE_ID";
            this.txtDeviceID1.ObjectNameUnit = "";
            this.txtDeviceID1.PasswordChar = '\0';
            this.txtDeviceID1.ReadOnly = false;
            this.txtDeviceID1.RegisterStatusText = false;
            this.txtDeviceID1.RegisterStatusUnit = false;
            this.txtDeviceID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDeviceID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtDeviceID1.SetPrecision = -1;
            this.txtDeviceID1.ShowIcon = true;
            this.txtDeviceID1.Size = new System.Drawing.Size(522, 20);
            this.txtDeviceID1.SuppressResize = true;
            this.txtDeviceID1.TabIndex = 6;
            this.txtDeviceID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDeviceID1.TextWidth = 350;
            this.txtDeviceID1.ToolTipIcon = null;
            this.txtDeviceID1.ToolTipText = "Device ID number.";
            this.txtDeviceID1.UnitTextId = "";
            this.txtDeviceID1.UseSystemPasswordChar = false;
            this.txtDeviceID1.VisibleLabel = true;
            this.txtDeviceID1.VisibleUnit = true;
            this.txtDeviceID1.WidthLabel = 120;
            this.txtDeviceID1.WidthUnit = 15;
            this.txtDeviceID1.WordWrap = true;
            // 
            // EasySetupCommunication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCommunication1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "EasySetupCommunication";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Communication";
            this.grpCommunication1.ResumeLayout(false);
            this.grpCommunication1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
