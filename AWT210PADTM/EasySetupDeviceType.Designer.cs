namespace AWT210PADTM
{
	partial class EasySetupDeviceType
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.grpSelectDeviceType1 = new System.Windows.Forms.GroupBox();
			this.cmbSensorType2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
			this.grpSelectDeviceType1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSelectDeviceType1
			// 
			this.grpSelectDeviceType1.Controls.Add(this.cmbSensorType2);
			this.grpSelectDeviceType1.Location = new System.Drawing.Point(22, 35);
			this.grpSelectDeviceType1.Name = "grpSelectDeviceType1";
			this.grpSelectDeviceType1.Size = new System.Drawing.Size(655, 79);
			this.grpSelectDeviceType1.TabIndex = 0;
			this.grpSelectDeviceType1.TabStop = false;
			this.grpSelectDeviceType1.Text = "Select Device Type";
			// 
			// cmbSensorType2
			// 
			this.cmbSensorType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbSensorType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbSensorType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbSensorType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbSensorType2.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbSensorType2.CaptionLabel = "Sensor Type";
			this.cmbSensorType2.CaptionUnit = null;
			this.cmbSensorType2.ComboWidth = 168;
			this.cmbSensorType2.CycleTimeCombo = 0;
			this.cmbSensorType2.DataSource = null;
			this.cmbSensorType2.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbSensorType2.DropDownHeight = 106;
			this.cmbSensorType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSensorType2.DropDownWidth = 150;
			this.cmbSensorType2.Editable = true;
			this.cmbSensorType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbSensorType2.FormatInfo = null;
			this.cmbSensorType2.FormattingEnabled = true;
			this.cmbSensorType2.IntegralHeight = true;
			this.cmbSensorType2.ItemHeight = 13;
			this.cmbSensorType2.LabelTextId = "SENSOR_TYPE";
			this.cmbSensorType2.LeftCombo = 125;
			this.cmbSensorType2.LeftLabel = 0;
			this.cmbSensorType2.LeftUnit = 299;
			this.cmbSensorType2.Location = new System.Drawing.Point(8, 20);
			this.cmbSensorType2.MaxDropDownItems = 8;
			this.cmbSensorType2.MaxLength = 0;
			this.cmbSensorType2.Name = "cmbSensorType2";
			this.cmbSensorType2.ObjectNameCombo = "PB_FE_BOARD_TYPE";
			this.cmbSensorType2.ObjectNameUnit = "";
			this.cmbSensorType2.RegisterStatusCombo = false;
			this.cmbSensorType2.RegisterStatusUnit = false;
			this.cmbSensorType2.SelectedIndex = -1;
			this.cmbSensorType2.SelectedItem = null;
			this.cmbSensorType2.SelectedValue = null;
			this.cmbSensorType2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
			this.cmbSensorType2.ShowIcon = true;
			this.cmbSensorType2.Size = new System.Drawing.Size(315, 21);
			this.cmbSensorType2.Sorted = false;
			this.cmbSensorType2.SuppressResize = true;
			this.cmbSensorType2.TabIndex = 0;
			this.cmbSensorType2.ToolTipIcon = null;
			this.cmbSensorType2.ToolTipText = "Type of sensor board fitted.";
			this.cmbSensorType2.UnitTextId = "";
			this.cmbSensorType2.VisibleLabel = true;
			this.cmbSensorType2.VisibleUnit = true;
			this.cmbSensorType2.WidthLabel = 95;
			this.cmbSensorType2.WidthUnit = 15;
			// 
			// dtgCtrlItemHandler1
			// 
			this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(154, 391);
			this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
			this.dtgCtrlItemHandler1.RegisterStatus = false;
			this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(113, 39);
			this.dtgCtrlItemHandler1.TabIndex = 1;
			this.dtgCtrlItemHandler1.Visible = false;
			// 
			// EasySetupDeviceType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Controls.Add(this.grpSelectDeviceType1);
			this.Name = "EasySetupDeviceType";
			this.Size = new System.Drawing.Size(724, 519);
			this.Tag = "Device Type";
			this.grpSelectDeviceType1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox grpSelectDeviceType1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSensorType2;
		private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
	}
}
