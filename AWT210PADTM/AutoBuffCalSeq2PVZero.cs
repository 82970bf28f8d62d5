/*
 * Shows the result of a PV zero calibration step, with slope and offset widgets bound to the items
 * TC_PV_CAL_SLOPE and TC_PV_CAL_OFFSET, and lets the user accept or reject it. The host sets
 * SetAlwaysView and SetParent, then calls SetAppletItemManagRef, which creates DTGItems and the
 * sequence manager, and only then calls ApplyResources, which registers the two widgets. Accept or
 * reject writes TC_CAL_STATUS (10 or 9) together with the current TC_CAL_MODE and runs the
 * WriteCalModeStatus_Tc sequence. When that write ends, both items are reset to 0 and the same
 * sequence runs again through the write-sequence path, whose end raises OnShowGUI with
 * "PV_ZERO_CAL" after a 5000 ms pause.
 */
namespace AWT210PADTM
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Sequence progress is tracked in two separate sets of fields: seqCurrSequence with
    /// bCurrStateActive, bWriteSequence and bReadSequence for the accept or reject write, and
    /// seqCurrWriteSequence with bCurrWriteStateActive for the write that resets mode and status.
    /// </summary>
    public sealed class AutoBuffCalSeq2PVZero : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Set when the accept or reject sequence reports Write or Read. An Ended event is acted on
        /// only while this is true, and it is cleared on the first Ended, so a repeated Ended does
        /// nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same role as bCurrStateActive, but for seqCurrWriteSequence. Only a Write state sets it.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Records that a Read state was seen, so that Ended calls Adjust before unregistering the
        /// sequence.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Records that a Write state was seen. Ended checks this flag before bReadSequence.
        /// </summary>
        private bool bWriteSequence;
        private IContainer components;
        /// <summary>
        /// Supplies localized strings and the country code. SetAppletItemManagRef reads its country
        /// code, so it must be assigned through SetAlwaysView before that call.
        /// </summary>
        private AWT210PASAV.IAlwaysView objAlwaysView;
        private DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Format provider for every numeric conversion in this class. It is rebuilt whenever the
        /// culture-changed event fires.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private DRAVEVIO.DTM500.Library.IDlg objDlg;
        internal DRAVEVIO.DTM500.Library.IResource objParentResource;
        /// <summary>
        /// Holds whichever widget ApplyResources is currently registering. After ApplyResources
        /// finishes, it refers to the offset widget.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IRegUnregister objRegUnReg;
        /// <summary>
        /// Replaced on each ExecuteSequence call. The state handler unregisters and aborts whatever
        /// sequence this field holds when the event arrives.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequence seqCurrSequence;
        private DRAVEVIO.DTM500.Library.DTGSequence seqCurrWriteSequence;
        private DRAVEVIO.DTM500.Library.DTGSequenceManager sequenceManager;
        /// <summary>
        /// Source name used for every log entry and dialog message raised here.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";
        private Button button1;
        private Button btnOk;
        private GroupBox grpAutoBuffCal;
        private Label lblCalSuccessMsg;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblPrimValOffset;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblPrimValSlope;

        public AutoBuffCalSeq2PVZero()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases DTGItems if it was created and returns Success either way. Registered sequences
        /// are not unregistered here.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        /// <summary>
        /// Registers the named sequence, hooks its state events and starts it with Force, then
        /// returns the code Force gave.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // The result stays Fail when the name is null or empty, or when registration returns
            // null. In those cases no dialog is shown.
            DRAVEVIO.DTM500.Library.GeneralCodes success = DRAVEVIO.DTM500.Library.GeneralCodes.Fail;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrSequence == null)
                {
                    return success;
                }
                // The handler is attached before Force, so state changes raised once the sequence
                // starts reach seqCurrSequence_SequenceStateChanged.
                this.seqCurrSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(this.seqCurrSequence_SequenceStateChanged);
                success = this.seqCurrSequence.Force();
                // Any code other than Pass is shown to the user. "No changed value" and "already
                // running" are shown as Info, and every other code as a handled error. The caller
                // still receives the original code.
                if (success != DRAVEVIO.DTM500.Library.GeneralCodes.Pass)
                {
                    if (success == DRAVEVIO.DTM500.Library.GeneralCodes.Com_NoChangedValueCanCheck)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Info, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (success == DRAVEVIO.DTM500.Library.GeneralCodes.Com_SeqenceIsWorking)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Info, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.ErrorHandled, "Error in Starting Sequence");
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Works like ExecuteSequence, but binds the sequence to seqCurrWriteSequence and its
        /// handler. A failed start is only written to the debug log and no dialog is shown.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes success = DRAVEVIO.DTM500.Library.GeneralCodes.Fail;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrWriteSequence == null)
                {
                    return success;
                }
                this.seqCurrWriteSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(this.seqCurrWriteSequence_SequenceStateChanged);
                success = this.seqCurrWriteSequence.Force();
                if (success != DRAVEVIO.DTM500.Library.GeneralCodes.Pass)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Error in Starting Sequence");
                }
            }
            return success;
        }

        /// <summary>
        /// Takes no action and always reports Success.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        /// <summary>
        /// Builds the fixed layout, with the slope row above the offset row inside one group box.
        /// The group, button and caption texts are resource keys that ApplyResources replaces.
        /// CycleTimeText is -1 and ShowIcon is false until ApplyResources sets them to 5 and true.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new GroupBox();
            this.lblCalSuccessMsg = new Label();
            this.button1 = new Button();
            this.btnOk = new Button();
            this.dtgLblPrimValOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblPrimValSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            base.SuspendLayout();
            this.grpAutoBuffCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpAutoBuffCal.Controls.Add(this.button1);
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValOffset);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValSlope);
            this.grpAutoBuffCal.Location = new Point(0x11, 12);
            this.grpAutoBuffCal.Margin = new Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size(0x114, 0xca);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_ZERO_CAL1";
            this.lblCalSuccessMsg.Location = new Point(8, 0x18);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new Size(240, 0x39);
            this.lblCalSuccessMsg.TabIndex = 0x2d;
            this.lblCalSuccessMsg.Text = "PV Zero Calibration Successful";
            this.button1.Location = new Point(8, 0x9d);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4b, 0x17);
            this.button1.TabIndex = 0x2d;
            this.button1.Text = "DTM_CAL_REJECT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            this.btnOk.Location = new Point(0x93, 0x9d);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0x2d;
            this.btnOk.Text = "DTM_CAL_ACCEPT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.dtgLblPrimValOffset.AcceptsReturn = false;
            this.dtgLblPrimValOffset.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblPrimValOffset.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblPrimValOffset.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblPrimValOffset.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblPrimValOffset.AutoSize = true;
            this.dtgLblPrimValOffset.BackColorControl = SystemColors.Window;
            this.dtgLblPrimValOffset.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
            this.dtgLblPrimValOffset.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblPrimValOffset.CycleTimeText = -1;
            this.dtgLblPrimValOffset.CycleTimeUnit = 0;
            this.dtgLblPrimValOffset.HideSelection = true;
            this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.LeftLabel = 0;
            this.dtgLblPrimValOffset.LeftText = 130;
            this.dtgLblPrimValOffset.LeftUnit = 0xc4;
            this.dtgLblPrimValOffset.Lines = new string[0];
            this.dtgLblPrimValOffset.Location = new Point(8, 0x75);
            this.dtgLblPrimValOffset.MaxLength = 0x7fff;
            this.dtgLblPrimValOffset.MaxLimt = "";
            this.dtgLblPrimValOffset.MinLimt = "";
            this.dtgLblPrimValOffset.Multiline = false;
            this.dtgLblPrimValOffset.Name = "dtgLblPrimValOffset";
            this.dtgLblPrimValOffset.ObjectNameDispVal = "";
            this.dtgLblPrimValOffset.ObjectNameText = "TC_PV_CAL_OFFSET";
            this.dtgLblPrimValOffset.ObjectNameUnit = "";
            this.dtgLblPrimValOffset.PasswordChar = '\0';
            this.dtgLblPrimValOffset.ReadOnly = false;
            this.dtgLblPrimValOffset.RegisterStatusText = false;
            this.dtgLblPrimValOffset.RegisterStatusUnit = false;
            this.dtgLblPrimValOffset.ScrollBars = ScrollBars.None;
            this.dtgLblPrimValOffset.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Parameter;
            this.dtgLblPrimValOffset.SetPrecision = 2;
            this.dtgLblPrimValOffset.ShowIcon = false;
            this.dtgLblPrimValOffset.Size = new Size(0xed, 20);
            this.dtgLblPrimValOffset.SuppressResize = true;
            this.dtgLblPrimValOffset.TabIndex = 2;
            this.dtgLblPrimValOffset.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimValOffset.TextWidth = 60;
            this.dtgLblPrimValOffset.ToolTipIcon = null;
            this.dtgLblPrimValOffset.ToolTipText = "";
            this.dtgLblPrimValOffset.UnitTextId = "";
            this.dtgLblPrimValOffset.UseSystemPasswordChar = false;
            this.dtgLblPrimValOffset.VisibleLabel = true;
            this.dtgLblPrimValOffset.VisibleUnit = true;
            this.dtgLblPrimValOffset.WidthLabel = 100;
            this.dtgLblPrimValOffset.WidthUnit = 40;
            this.dtgLblPrimValOffset.WordWrap = true;
            this.dtgLblPrimValSlope.AcceptsReturn = false;
            this.dtgLblPrimValSlope.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblPrimValSlope.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblPrimValSlope.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblPrimValSlope.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblPrimValSlope.AutoSize = true;
            this.dtgLblPrimValSlope.BackColorControl = SystemColors.Window;
            this.dtgLblPrimValSlope.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblPrimValSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.CaptionUnit = "%";
            this.dtgLblPrimValSlope.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblPrimValSlope.CycleTimeText = -1;
            this.dtgLblPrimValSlope.CycleTimeUnit = 0;
            this.dtgLblPrimValSlope.HideSelection = true;
            this.dtgLblPrimValSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.LeftLabel = 0;
            this.dtgLblPrimValSlope.LeftText = 130;
            this.dtgLblPrimValSlope.LeftUnit = 0xc4;
            this.dtgLblPrimValSlope.Lines = new string[0];
            this.dtgLblPrimValSlope.Location = new Point(8, 0x59);
            this.dtgLblPrimValSlope.MaxLength = 0x7fff;
            this.dtgLblPrimValSlope.MaxLimt = "";
            this.dtgLblPrimValSlope.MinLimt = "";
            this.dtgLblPrimValSlope.Multiline = false;
            this.dtgLblPrimValSlope.Name = "dtgLblPrimValSlope";
            this.dtgLblPrimValSlope.ObjectNameDispVal = "";
            this.dtgLblPrimValSlope.ObjectNameText = "TC_PV_CAL_SLOPE";
            this.dtgLblPrimValSlope.ObjectNameUnit = "";
            this.dtgLblPrimValSlope.PasswordChar = '\0';
            this.dtgLblPrimValSlope.ReadOnly = false;
            this.dtgLblPrimValSlope.RegisterStatusText = false;
            this.dtgLblPrimValSlope.RegisterStatusUnit = false;
            this.dtgLblPrimValSlope.ScrollBars = ScrollBars.None;
            this.dtgLblPrimValSlope.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Parameter;
            this.dtgLblPrimValSlope.SetPrecision = 2;
            this.dtgLblPrimValSlope.ShowIcon = false;
            this.dtgLblPrimValSlope.Size = new Size(0xf3, 20);
            this.dtgLblPrimValSlope.SuppressResize = true;
            this.dtgLblPrimValSlope.TabIndex = 2;
            this.dtgLblPrimValSlope.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimValSlope.TextWidth = 60;
            this.dtgLblPrimValSlope.ToolTipIcon = null;
            this.dtgLblPrimValSlope.ToolTipText = "";
            this.dtgLblPrimValSlope.UnitTextId = "";
            this.dtgLblPrimValSlope.UseSystemPasswordChar = false;
            this.dtgLblPrimValSlope.VisibleLabel = true;
            this.dtgLblPrimValSlope.VisibleUnit = true;
            this.dtgLblPrimValSlope.WidthLabel = 100;
            this.dtgLblPrimValSlope.WidthUnit = 0x2d;
            this.dtgLblPrimValSlope.WordWrap = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            base.Controls.Add(this.grpAutoBuffCal);
            base.Name = "AutoBuffCalSeq2PVZero";
            base.Size = new Size(0x130, 0xe4);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            base.ResumeLayout(false);
        }

        public void PerformLoadOperation()
        {
        }

        /// <summary>
        /// The parameter shadows the objAlwaysView field. If it is null, nothing runs: the captions
        /// stay as keys and neither widget is registered.
        /// </summary>
        public void ApplyResources(AWT210PASAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Each caption's current text is passed as the key to LoadResString, and the
                // translated string replaces it.
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.lblCalSuccessMsg.Text = objAlwaysView.LoadResString(this.lblCalSuccessMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                this.button1.Text = objAlwaysView.LoadResString(this.button1.Text);
                // Register uses objAppManager from SetAppletItemManagRef and objParentResource
                // from SetParent. Both must be assigned before ApplyResources is called.
                this.objRegUnReg = this.dtgLblPrimValSlope;
                this.dtgLblPrimValSlope.ObjectNameText = "TC_PV_CAL_SLOPE";
                this.dtgLblPrimValSlope.CaptionUnit = "%";
                // Replaces the -1 set during layout with 5 for the live value.
                this.dtgLblPrimValSlope.CycleTimeText = 5;
                this.dtgLblPrimValSlope.CycleTimeUnit = 0;
                this.dtgLblPrimValSlope.ShowIcon = true;
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);
                this.objRegUnReg = this.dtgLblPrimValOffset;
                this.dtgLblPrimValOffset.ObjectNameText = "TC_PV_CAL_OFFSET";
                this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
                this.dtgLblPrimValOffset.CycleTimeText = 5;
                this.dtgLblPrimValOffset.CycleTimeUnit = 0;
                this.dtgLblPrimValOffset.ShowIcon = true;
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);
                // PerformLoadOperation always runs on the UI thread. When the call arrives from
                // another thread, BeginInvoke queues it, so it runs after ApplyResources has
                // returned.
                if (base.InvokeRequired)
                {
                    MethodInvoker loadInvoker = delegate {
                        this.PerformLoadOperation();
                    };
                    base.BeginInvoke(loadInvoker);
                }
                else
                {
                    this.PerformLoadOperation();
                }
            }
        }

        /// <summary>
        /// Disposes only the designer components container. DTGItems is released by Destroy, not
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each call adds one more subscription to the culture-changed event.
        /// </summary>
        private void RegisterEvent()
        {
            this.objAlwaysView.OnCultureChanged += new EventHandler<AWT210PASAV.CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Rebuilds objCurrentCultureInfo from the new country code. Conversions done later in the
        /// click handlers and in NotifyChanged use this new culture.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210PASAV.CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Asks the host to show "AutoBuffSeq3". The handler is marshalled with BeginInvoke when
        /// the click arrives off the UI thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.OnShowGUI != null)
            {
                if (base.InvokeRequired)
                {
                    MethodInvoker showInvoker = delegate {
                        this.OnShowGUI(this, new CalEventArgs("AutoBuffSeq3", false));
                    };
                    base.BeginInvoke(showInvoker);
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("AutoBuffSeq3", false));
                }
            }
        }

        /// <summary>
        /// Reject handler wired to button1. It writes status 9 and then runs the same sequence that
        /// Accept uses.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 9);
            // The current mode is read and written back as it is, so the sequence writes it
            // together with the new status. The conversion goes through UInt16, so a value outside
            // 0 to 65535 throws OverflowException. DTGItems and the culture exist only after
            // SetAppletItemManagRef has run.
            uint num = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_MODE", true), this.objCurrentCultureInfo.NumberFormat);
            this.DTGItems.PutItemValue("TC_CAL_MODE", num);
            // The sequence is started on the UI thread. Off that thread it is queued with
            // BeginInvoke and the click handler returns at once.
            if (base.InvokeRequired)
            {
                MethodInvoker rejectInvoker = delegate {
                    this.ExecuteSequence("WriteCalModeStatus_Tc");
                };
                base.BeginInvoke(rejectInvoker);
            }
            else
            {
                this.ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Writes 0 to mode and status and starts the write sequence directly on the current
        /// thread. When that sequence ends, the handler raises OnShowGUI with "PV_ZERO_CAL".
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_MODE", 0);
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 0);
            this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
        }

        /// <summary>
        /// Accept handler wired to btnOk. It is identical to reject except that it writes status 10
        /// instead of 9.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 10);
            uint num = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_MODE", true), this.objCurrentCultureInfo.NumberFormat);
            this.DTGItems.PutItemValue("TC_CAL_MODE", num);
            if (base.InvokeRequired)
            {
                MethodInvoker acceptInvoker = delegate {
                    this.ExecuteSequence("WriteCalModeStatus_Tc");
                };
                base.BeginInvoke(acceptInvoker);
            }
            else
            {
                this.ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Trace for accept: a Write event sets bCurrStateActive and bWriteSequence. The following
        /// Ended unregisters the sequence, puts 0 into TC_CAL_MODE and TC_CAL_STATUS, and starts
        /// the write sequence that ends in the view switch.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.Write:
                        this.bCurrStateActive = true;
                        this.bWriteSequence = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.Read:
                        this.bCurrStateActive = true;
                        this.bReadSequence = true;
                        break;

                    // An Ended that arrives with no earlier Write or Read does nothing, because
                    // bCurrStateActive is false.
                    case DRAVEVIO.DTM500.Library.Sequence.Ended:
                        if (this.bCurrStateActive)
                        {
                            this.bCurrStateActive = false;
                            // Write is tested first. If both flags were set, only the write branch
                            // runs and bReadSequence stays true for a later Ended.
                            if (this.bWriteSequence)
                            {
                                this.bWriteSequence = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                // The reset values are put into the items before the write
                                // sequence starts, so that sequence writes zeros for both mode and
                                // status.
                                this.DTGItems.PutItemValue("TC_CAL_MODE", 0);
                                this.DTGItems.PutItemValue("TC_CAL_STATUS", 0);
                                this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                            }
                            else if (this.bReadSequence)
                            {
                                this.bReadSequence = false;
                                // Adjust is called before UnRegisterSequence, while the sequence
                                // is still registered.
                                this.seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }
                // For every state except Ended, the sequence is sent DOAction(Abort) after the
                // flags above are updated. Ended never receives it.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Ended) && (this.seqCurrSequence != null))
                {
                    this.seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                }
            }
            catch (Exception exception)
            {
                // The exception is logged, and the same abort rule is applied so that a failure
                // inside the switch does not skip it.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Exception Raised from PVZeroUnstable " + exception.Message);
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Ended) && (this.seqCurrSequence != null))
                {
                    this.seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                }
            }
        }

        /// <summary>
        /// Handles state changes of the reset write started by ExecuteWriteSequence. Only the Write
        /// and Ended states change anything here.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.Write:
                        this.bCurrWriteStateActive = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.Ended:
                        if (this.bCurrWriteStateActive)
                        {
                            // Cleared before the rest of the work, so a second Ended for the same
                            // run does not switch the view twice.
                            this.bCurrWriteStateActive = false;
                            // The sequence is unregistered before the pause and before the view
                            // switch.
                            this.sequenceManager.UnRegisterSequence(this.seqCurrWriteSequence.Identifier);
                            // Blocks whatever thread raised this event for 5000 ms before the host
                            // is notified.
                            Thread.Sleep(0x1388);
                            if (this.OnShowGUI != null)
                            {
                                if (base.InvokeRequired)
                                {
                                    MethodInvoker showInvoker = delegate {
                                        // Names the next view for the host. The false argument is
                                        // passed the same way in every OnShowGUI call in this
                                        // class.
                                        this.OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                    };
                                    base.BeginInvoke(showInvoker);
                                }
                                else
                                {
                                    this.OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                }
                            }
                        }
                        break;

                    // Read changes no state here. It still falls through to the abort rule below.
                    case DRAVEVIO.DTM500.Library.Sequence.Read:
                        break;
                }
                // Same rule as the other handler: every state except Ended sends DOAction(Abort)
                // to seqCurrWriteSequence.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Ended) && (this.seqCurrWriteSequence != null))
                {
                    this.seqCurrWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                }
            }
            catch (Exception exception)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Exception Raised from PVZeroCal2 " + exception.Message);
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Ended) && (this.seqCurrWriteSequence != null))
                {
                    this.seqCurrWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                }
            }
        }

        /// <summary>
        /// Takes no action and always reports Success.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        /// <summary>
        /// Routes item change notifications to the matching registered sequence. It returns
        /// Err_Failed only when DTGItems is missing, and Success in every other case, including
        /// exceptions.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification with bit 0x10 set in lStateInfo is ignored and reported as
                // Success, before DTGItems is even checked.
                if ((lStateInfo & 0x10) != 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }
                if (this.DTGItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.Err_Failed;
                }
                DRAVEVIO.DTM500.Library.DTGSVItem itemByHandle = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                // Handles that do not match a registered item are ignored.
                if (itemByHandle == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }
                // The value is read once here and passed unchanged to the sequence event below.
                object itemCurrentValue = this.DTGItems.GetItemCurrentValue(itemByHandle);
                string itemName = itemByHandle.ItemName;
                if (itemName == "&&private&&Connect")
                {
                    DRAVEVIO.DTM500.Library.ConnectState state = (DRAVEVIO.DTM500.Library.ConnectState) Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                }
                else if (itemByHandle.ItemType == DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_NON)
                {
                    // For items of type SVIT_NON, the item name is treated as a sequence
                    // identifier and looked up in the sequence manager. Names with no registered
                    // sequence are ignored.
                    DRAVEVIO.DTM500.Library.DTGSequence sequenceByIdentifier = this.sequenceManager.GetSequenceByIdentifier(itemByHandle.ItemName);
                    if (sequenceByIdentifier != null)
                    {
                        // The shared abort helper and the current sequence name are set before
                        // RaiseEvent, so code that runs during the event sees this manager and
                        // this sequence.
                        AWT210PASAV.HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                        AWT210PASAV.MethodHelper.CurrentSequenceName = sequenceByIdentifier.Identifier;
                        sequenceByIdentifier.RaiseEvent(itemByHandle.ItemName, itemCurrentValue, lStateInfo, bShadowValue);
                    }
                }
                return DRAVEVIO.DTM500.Library.ViewResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is only logged, and the host still receives Success.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Exception Raised from PVZeroUnstable - Notifychanged " + exception.Message);
                return DRAVEVIO.DTM500.Library.ViewResult.Success;
            }
        }

        /// <summary>
        /// Creates the item and sequence infrastructure and registers the private and calibration
        /// items. It returns Err_Failed only if the Connect or CommunicationActive registration
        /// fails, or if a NullReferenceException occurs.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            DRAVEVIO.DTM500.Library.ViewResult err_Failed;
            try
            {
                // objAlwaysView must already be set. A null reference here is caught below and
                // reported in a dialog.
                this.objCurrentCultureInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
                // The sequence manager is built on the same DTGItems instance, so sequences and
                // item writes work with one shared set of items.
                this.DTGItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(this.DTGItems);
                this.objAppManager = clsAppletItemManager;
                // Only the Connect and CommunicationActive registrations clear this flag. The
                // other registrations below log a failure and continue.
                bool flag = true;
                this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Int, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    flag = false;
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Bit, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    flag = false;
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Int, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Bit, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // Unlike the other registrations, calibrationNewValue is registered with true as
                // the third argument.
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Real, "calibrationNewValue", true, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Int, "TC_CAL_STATUS", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DS_Int, "TC_CAL_MODE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.SVIT_BOTH) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // The culture event is subscribed on the UI thread. Off that thread it is queued,
                // so the subscription may happen after this method returns.
                if (base.InvokeRequired)
                {
                    MethodInvoker registerInvoker = delegate {
                        this.RegisterEvent();
                    };
                    base.BeginInvoke(registerInvoker);
                }
                else
                {
                    this.RegisterEvent();
                }
                if (flag)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Success;
                }
                err_Failed = DRAVEVIO.DTM500.Library.ViewResult.Err_Failed;
            }
            catch (NullReferenceException exception)
            {
                // The exception can occur before objDlg is assigned, so the instance is fetched
                // here if needed. Only NullReferenceException is caught, and other exceptions
                // reach the caller.
                if (this.objDlg == null)
                {
                    this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, exception.Message + exception.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Err_Failed;
            }
            return err_Failed;
        }

        /// <summary>
        /// Write-only property. It must be set before SetAppletItemManagRef, which reads the
        /// country code from it.
        /// </summary>
        internal AWT210PASAV.IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        /// <summary>
        /// Write-only property. It provides the parent resource that ApplyResources passes to each
        /// widget's Register call.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }

        /// <summary>
        /// Raised with the name of the next view to show. Depending on the caller's thread,
        /// handlers run either directly on that thread or queued to the UI thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Stays null until SetAppletItemManagRef runs. Destroy disposes it, and NotifyChanged
        /// reports a failure while it is null.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.DTGSVItems DTGItems { get; private set; }
    }
}
