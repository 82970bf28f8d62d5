/*
 * A WinForms panel that shows a device's diagnostics settings and chooses which write sequence to
 * start for them. SetAppletItemManagRef has to run first: it builds the item collection, loads the
 * config file and registers two device items, the front-end board type and the sensor diagnostics
 * switch. As NotifyChanged receives updates for those items, it caches them as unsigned integers
 * and reapplies the visibility rule. WriteToDevice maps the cached board type to a sequence name
 * on the object set through AlwaysView, which must already be assigned.
 */
namespace AWT210PADTM
{
    using DRAVEVIO.DTM500.Library;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class DiagnosticsConfiguration : UserControl, IView
    {
        // Fields
        private AWT210PASAV.IAlwaysView _alwaysView;
        private uint _frontEndInterfaceFrontEndBoardType;
        private uint _mvMeasurementSensorDiag;
        private DTGSVItems _objDtgItems;
        private IContainer components;
        private GroupBox grpDiagnosticsConfiguration1;
        private DTGLblCmbUnit cmbSensorDiagnostics1;
        private DTGLabelTextUnit txtReferenceImpLimit1;
        private DTGLblCmbUnit cmbDiagnosisStatus1;
        /// <summary>
        /// LCID 0x409 is en-US, so device values parse with one fixed number format whatever the
        /// machine's locale.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(0x409);

        // Methods
        public DiagnosticsConfiguration()
        {
            this.InitializeComponent();
        }

        public AWT210PASAV.IAlwaysView AlwaysView
        {
            set
            {
                this._alwaysView = value;
            }
        }

        public ViewResult Destroy()
        {
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications with bit 0x10 set in the state info return at once, leaving the cached
            // values and visibility untouched.
            if ((lStateInfo & 0x10) > 0)
            {
                return ViewResult.Success;
            }
            // An unknown handle or an unnamed item is ignored but still reported as success.
            DTGSVItem itemByHandle = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
            if ((itemByHandle == null) || (itemByHandle.ItemName == null))
            {
                return ViewResult.Success;
            }
            string itemName;
            // Only the two registered names update a field; any other item name still falls
            // through to SetRules.
            if ((itemName = itemByHandle.ItemName) != null)
            {
                if (!(itemName == "PB_FE_BOARD_TYPE"))
                {
                    if (itemName == "MVMeasurement_sensorDiag")
                    {
                        // The current value is converted with the fixed culture, so a notified "1"
                        // caches 1, which together with board type 1 shows the reference limit
                        // box.
                        this._mvMeasurementSensorDiag = Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MVMeasurement_sensorDiag"), this.ObjCurrentCulture.NumberFormat);
                    }
                }
                else
                {
                    this._frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("PB_FE_BOARD_TYPE"), this.ObjCurrentCulture.NumberFormat);
                }
            }
            this.SetRules();
            return ViewResult.Success;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The item collection is created before the config file is loaded into it and before
            // the registrations below.
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            DiagHelper.LoadConfigFileAndStoreData(this._objDtgItems, DiagConstants.XMLFILENAME);
            // A failed registration is only logged and the method still returns success, so that
            // item's field simply never changes from 0.
            if (_objDtgItems.Register(DataTypeId.HART_INTEGER_TYPE, "PB_FE_BOARD_TYPE", false, DTGSVItemType.DeviceItem) == null)
            {
                DebugTrace.LogError("Diag Configuration", "Failed to Register SVD Object PB_FE_BOARD_TYPE");
            }
            if (_objDtgItems.Register(DataTypeId.HART_INTEGER_TYPE, "MVMeasurement_sensorDiag", false, DTGSVItemType.DeviceItem) == null)
            {
                DebugTrace.LogError("Diag Configuration", "Failed to Register SVD Object MVMeasurement_sensorDiag");
            }
            return ViewResult.Success;
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        private void SetRules()
        {
            // The box is shown only when both values are 1; for example, board type 2 with
            // diagnostics 1 hides it.
            this.txtReferenceImpLimit1.Visible = ((this._frontEndInterfaceFrontEndBoardType == 1) && (this._mvMeasurementSensorDiag == 1));
        }

        internal void WriteToDevice()
        {
            // Board types 1, 2, 4 and 8 each start their own sequence; any other value, including
            // 0 before any notification, starts nothing.
            if (this._frontEndInterfaceFrontEndBoardType == 1)
            {
                this._alwaysView.StartSequence("WriteDiagConfiguration_Ph", true);
            }
            if (this._frontEndInterfaceFrontEndBoardType == 2)
            {
                this._alwaysView.StartSequence("WriteDiagConfiguration_Ec", true);
            }
            if (this._frontEndInterfaceFrontEndBoardType == 4)
            {
                this._alwaysView.StartSequence("WriteDiagConfiguration_Te", true);
            }
            if (this._frontEndInterfaceFrontEndBoardType == 8)
            {
                this._alwaysView.StartSequence("WriteDiagConfiguration_Tc", true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The diagnosis status combo starts hidden and nothing in this class shows it, while the
        /// reference limit box's visibility is later set by SetRules.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagnosticsConfiguration1 = new GroupBox();
            this.cmbSensorDiagnostics1 = new DTGLblCmbUnit();
            this.txtReferenceImpLimit1 = new DTGLabelTextUnit();
            this.cmbDiagnosisStatus1 = new DTGLblCmbUnit();
            this.grpDiagnosticsConfiguration1.SuspendLayout();
            base.SuspendLayout();
            this.grpDiagnosticsConfiguration1.Controls.Add(this.cmbSensorDiagnostics1);
            this.grpDiagnosticsConfiguration1.Controls.Add(this.txtReferenceImpLimit1);
            this.grpDiagnosticsConfiguration1.Controls.Add(this.cmbDiagnosisStatus1);
            this.grpDiagnosticsConfiguration1.Location = new Point(20, 11);
            this.grpDiagnosticsConfiguration1.Name = "grpDiagnosticsConfiguration1";
            this.grpDiagnosticsConfiguration1.Size = new Size(600, 0x7e);
            this.grpDiagnosticsConfiguration1.TabIndex = 0;
            this.grpDiagnosticsConfiguration1.TabStop = false;
            this.grpDiagnosticsConfiguration1.Text = "Diagnostics Configuration";
            this.cmbSensorDiagnostics1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cmbSensorDiagnostics1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cmbSensorDiagnostics1.AutoCompleteMode = AutoCompleteMode.None;
            this.cmbSensorDiagnostics1.AutoCompleteSource = AutoCompleteSource.None;
            this.cmbSensorDiagnostics1.BackColorControl = SystemColors.Window;
            this.cmbSensorDiagnostics1.CaptionLabel = "Sensor Diagnostics";
            this.cmbSensorDiagnostics1.CaptionUnit = null;
            this.cmbSensorDiagnostics1.ComboWidth = 0xcb;
            this.cmbSensorDiagnostics1.CycleTimeCombo = 0;
            this.cmbSensorDiagnostics1.DataSource = null;
            this.cmbSensorDiagnostics1.DrawMode = DrawMode.Normal;
            this.cmbSensorDiagnostics1.DropDownHeight = 0x6a;
            this.cmbSensorDiagnostics1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSensorDiagnostics1.DropDownWidth = 200;
            this.cmbSensorDiagnostics1.Editable = true;
            this.cmbSensorDiagnostics1.FlatStyle = FlatStyle.Standard;
            this.cmbSensorDiagnostics1.FormatInfo = null;
            this.cmbSensorDiagnostics1.FormattingEnabled = true;
            this.cmbSensorDiagnostics1.IntegralHeight = true;
            this.cmbSensorDiagnostics1.ItemHeight = 13;
            this.cmbSensorDiagnostics1.LabelTextId = "SENSOR_DIAGNOSTICS";
            this.cmbSensorDiagnostics1.LeftCombo = 150;
            this.cmbSensorDiagnostics1.LeftLabel = 0;
            this.cmbSensorDiagnostics1.LeftUnit = 0x167;
            this.cmbSensorDiagnostics1.Location = new Point(8, 20);
            this.cmbSensorDiagnostics1.MaxDropDownItems = 8;
            this.cmbSensorDiagnostics1.MaxLength = 0;
            this.cmbSensorDiagnostics1.Name = "cmbSensorDiagnostics1";
            this.cmbSensorDiagnostics1.ObjectNameCombo = "MVMeasurement_sensorDiag";
            this.cmbSensorDiagnostics1.ObjectNameUnit = "";
            this.cmbSensorDiagnostics1.RegisterStatusCombo = false;
            this.cmbSensorDiagnostics1.RegisterStatusUnit = false;
            this.cmbSensorDiagnostics1.SelectedIndex = -1;
            this.cmbSensorDiagnostics1.SelectedItem = null;
            this.cmbSensorDiagnostics1.SelectedValue = null;
            this.cmbSensorDiagnostics1.SetIcon = ComboParameterIcon.HART_MANUAL_VARIABLE;
            this.cmbSensorDiagnostics1.ShowIcon = true;
            this.cmbSensorDiagnostics1.Size = new Size(0x178, 0x15);
            this.cmbSensorDiagnostics1.Sorted = false;
            this.cmbSensorDiagnostics1.SuppressResize = true;
            this.cmbSensorDiagnostics1.TabIndex = 0;
            this.cmbSensorDiagnostics1.ToolTipIcon = null;
            this.cmbSensorDiagnostics1.ToolTipText = "Turns sensor diagnostics on or off to confirm if a sensor is detected by the transmitter.";
            this.cmbSensorDiagnostics1.UnitTextId = "";
            this.cmbSensorDiagnostics1.VisibleLabel = true;
            this.cmbSensorDiagnostics1.VisibleUnit = true;
            this.cmbSensorDiagnostics1.WidthLabel = 120;
            this.cmbSensorDiagnostics1.WidthUnit = 15;
            this.txtReferenceImpLimit1.AcceptsReturn = false;
            this.txtReferenceImpLimit1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtReferenceImpLimit1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtReferenceImpLimit1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtReferenceImpLimit1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtReferenceImpLimit1.AutoSize = true;
            this.txtReferenceImpLimit1.BackColorControl = SystemColors.Window;
            this.txtReferenceImpLimit1.BorderStyle = BorderStyle.Fixed3D;
            this.txtReferenceImpLimit1.CaptionLabel = "Reference Imp. Limit";
            this.txtReferenceImpLimit1.CaptionUnit = "KΩ";
            this.txtReferenceImpLimit1.CharacterCasing = CharacterCasing.Normal;
            this.txtReferenceImpLimit1.CycleTimeText = 0;
            this.txtReferenceImpLimit1.CycleTimeUnit = 0;
            this.txtReferenceImpLimit1.HideSelection = true;
            this.txtReferenceImpLimit1.LabelTextId = "REFERENCE_IMP_LIMIT";
            this.txtReferenceImpLimit1.LeftLabel = 0;
            this.txtReferenceImpLimit1.LeftText = 150;
            this.txtReferenceImpLimit1.LeftUnit = 0x150;
            this.txtReferenceImpLimit1.Lines = new string[0];
            this.txtReferenceImpLimit1.Location = new Point(8, 0x31);
            this.txtReferenceImpLimit1.MaxLength = 0x7fff;
            this.txtReferenceImpLimit1.MaxLimt = "";
            this.txtReferenceImpLimit1.MinLimt = "";
            this.txtReferenceImpLimit1.Multiline = false;
            this.txtReferenceImpLimit1.Name = "txtReferenceImpLimit1";
            this.txtReferenceImpLimit1.ObjectNameDispVal = "";
            this.txtReferenceImpLimit1.ObjectNameText = "PH_REF_IMP_LIMIT_index0";
            this.txtReferenceImpLimit1.ObjectNameUnit = "";
            this.txtReferenceImpLimit1.PasswordChar = '\0';
            this.txtReferenceImpLimit1.ReadOnly = false;
            this.txtReferenceImpLimit1.RegisterStatusText = false;
            this.txtReferenceImpLimit1.RegisterStatusUnit = false;
            this.txtReferenceImpLimit1.ScrollBars = ScrollBars.None;
            this.txtReferenceImpLimit1.SetIcon = ParameterIcon.HART_MANUAL_VARIABLE;
            this.txtReferenceImpLimit1.SetPrecision = 2;
            this.txtReferenceImpLimit1.ShowIcon = true;
            this.txtReferenceImpLimit1.Size = new Size(0x17e, 20);
            this.txtReferenceImpLimit1.SuppressResize = true;
            this.txtReferenceImpLimit1.TabIndex = 1;
            this.txtReferenceImpLimit1.TextAlign = HorizontalAlignment.Left;
            this.txtReferenceImpLimit1.TextWidth = 180;
            this.txtReferenceImpLimit1.ToolTipIcon = null;
            this.txtReferenceImpLimit1.ToolTipText = "A reference impedance value above this limit triggers a diagnostic error for high-reference impedance.";
            this.txtReferenceImpLimit1.UnitTextId = "";
            this.txtReferenceImpLimit1.UseSystemPasswordChar = false;
            this.txtReferenceImpLimit1.VisibleLabel = true;
            this.txtReferenceImpLimit1.VisibleUnit = true;
            this.txtReferenceImpLimit1.WidthLabel = 120;
            this.txtReferenceImpLimit1.WidthUnit = 0x2d;
            this.txtReferenceImpLimit1.WordWrap = true;
            this.cmbDiagnosisStatus1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cmbDiagnosisStatus1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cmbDiagnosisStatus1.AutoCompleteMode = AutoCompleteMode.None;
            this.cmbDiagnosisStatus1.AutoCompleteSource = AutoCompleteSource.None;
            this.cmbDiagnosisStatus1.BackColorControl = SystemColors.Window;
            this.cmbDiagnosisStatus1.CaptionLabel = "Diagnosis Status";
            this.cmbDiagnosisStatus1.CaptionUnit = null;
            this.cmbDiagnosisStatus1.ComboWidth = 0xcb;
            this.cmbDiagnosisStatus1.CycleTimeCombo = 0;
            this.cmbDiagnosisStatus1.DataSource = null;
            this.cmbDiagnosisStatus1.DrawMode = DrawMode.Normal;
            this.cmbDiagnosisStatus1.DropDownHeight = 0x6a;
            this.cmbDiagnosisStatus1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDiagnosisStatus1.DropDownWidth = 200;
            this.cmbDiagnosisStatus1.Editable = true;
            this.cmbDiagnosisStatus1.FlatStyle = FlatStyle.Standard;
            this.cmbDiagnosisStatus1.FormatInfo = null;
            this.cmbDiagnosisStatus1.FormattingEnabled = true;
            this.cmbDiagnosisStatus1.IntegralHeight = true;
            this.cmbDiagnosisStatus1.ItemHeight = 13;
            this.cmbDiagnosisStatus1.LabelTextId = "DIAGNOSIS_STATUS";
            this.cmbDiagnosisStatus1.LeftCombo = 150;
            this.cmbDiagnosisStatus1.LeftLabel = 0;
            this.cmbDiagnosisStatus1.LeftUnit = 0x167;
            this.cmbDiagnosisStatus1.Location = new Point(8, 0x4e);
            this.cmbDiagnosisStatus1.MaxDropDownItems = 8;
            this.cmbDiagnosisStatus1.MaxLength = 0;
            this.cmbDiagnosisStatus1.Name = "cmbDiagnosisStatus1";
            this.cmbDiagnosisStatus1.ObjectNameCombo = "PB_DIAGNOSIS_SIMULATION_STATUS";
            this.cmbDiagnosisStatus1.ObjectNameUnit = "";
            this.cmbDiagnosisStatus1.RegisterStatusCombo = false;
            this.cmbDiagnosisStatus1.RegisterStatusUnit = false;
            this.cmbDiagnosisStatus1.SelectedIndex = -1;
            this.cmbDiagnosisStatus1.SelectedItem = null;
            this.cmbDiagnosisStatus1.SelectedValue = null;
            this.cmbDiagnosisStatus1.SetIcon = ComboParameterIcon.HART_MANUAL_VARIABLE;
            this.cmbDiagnosisStatus1.ShowIcon = true;
            this.cmbDiagnosisStatus1.Size = new Size(0x178, 0x15);
            this.cmbDiagnosisStatus1.Sorted = false;
            this.cmbDiagnosisStatus1.SuppressResize = true;
            this.cmbDiagnosisStatus1.TabIndex = 2;
            this.cmbDiagnosisStatus1.ToolTipIcon = null;
            this.cmbDiagnosisStatus1.ToolTipText = "Used to determine if diagnostics simulation is active.";
            this.cmbDiagnosisStatus1.UnitTextId = "";
            this.cmbDiagnosisStatus1.Visible = false;
            this.cmbDiagnosisStatus1.VisibleLabel = true;
            this.cmbDiagnosisStatus1.VisibleUnit = true;
            this.cmbDiagnosisStatus1.WidthLabel = 120;
            this.cmbDiagnosisStatus1.WidthUnit = 15;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grpDiagnosticsConfiguration1);
            base.Name = "DiagnosticsConfiguration";
            base.Size = new Size(0x2d4, 0x207);
            base.Tag = "Diagnostics Configuration";
            this.grpDiagnosticsConfiguration1.ResumeLayout(false);
            this.grpDiagnosticsConfiguration1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
