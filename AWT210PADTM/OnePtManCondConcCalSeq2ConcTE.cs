/*
 * A Windows Forms panel for one step of a manual one-point calibration: it shows a live primary
 * value and offers Continue and Abort buttons. The host first passes in the always-view and the
 * parent resource through the setters. It then calls SetAppletItemManagRef to build the item set,
 * sequence manager and dialog helper, and then ApplyResources to translate the captions and bind
 * the value control. Continue writes the mode and status items and starts a write sequence; when
 * that finishes, the state handler starts a read sequence, and when the read finishes it adjusts
 * that sequence and asks the host through OnShowGUI for the next page. Abort unbinds the value
 * control and asks the host to return to the concentration calibration page.
 */
namespace AWT210PADTM
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using AWT210PASAV;

    /// <summary>
    /// Implements IView so the host can drive it through SetAppletItemManagRef, NotifyChanged,
    /// Show, Hide and Destroy; Show and Hide do nothing but report SUCCESS.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq2ConcTE : UserControl, IView
    {
        private AWT210PASAV.IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Set when a PERFORM or READ state arrives and cleared on FINISH, so a FINISH with no
        /// active state before it is ignored.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// These two flags record which kind of sequence is running; the FINISH branch tests the
        /// write flag first, so if both were set only the write path would run on that FINISH.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// The last sequence started by ExecuteSequence; the state handler stops, adjusts and
        /// unregisters this object, not the event's sender.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequenceManager sequenceManager;
        private System.Globalization.CultureInfo objCurrentCulture;
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Passed to the value control's Register call in ApplyResources; it stays null unless
        /// SetParent is used first.
        /// </summary>
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Used as the source name in every log entry and dialog message this control produces.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        private IContainer components;
        private GroupBox grpOnePtManualCal;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtPrimVal;
        private Label lblUserCommMsg;
        private Label lblUserCommMsg1;
        private Button btnAbort;

        /// <summary>
        /// Raised with a target page key, from the abort button and from the end of the read
        /// sequence; each raise is null-checked and marshalled to the UI thread when needed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public OnePtManCondConcCalSeq2ConcTE()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Continue handler, wired to btnContinue. It unregisters the value control, then puts 2
        /// into TE_CAL_STATUS and 1 into TE_CAL_MODE before WriteCalModeStatus_Te is forced. The
        /// sequence start goes through BeginInvoke when the handler runs off the UI thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.objRegUnReg = (IRegUnregister) this.dtgLblTxtPrimVal;
            this.objRegUnReg.UnRegister();
            this.DTGItems.PutItemValue("TE_CAL_STATUS", 2);
            this.DTGItems.PutItemValue("TE_CAL_MODE", 1);
            if (base.InvokeRequired)
            {
                MethodInvoker method = delegate {
                    this.ExecuteSequence("WriteCalModeStatus_Te");
                };
                base.BeginInvoke(method);
            }
            else
            {
                this.ExecuteSequence("WriteCalModeStatus_Te");
            }
        }

        /// <summary>
        /// Abort handler, wired to btnAbort: it unbinds the value control and, if anyone listens,
        /// raises OnShowGUI with the concentration calibration page key. No sequence is started or
        /// stopped here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.objRegUnReg = (IRegUnregister) this.dtgLblTxtPrimVal;
            this.objRegUnReg.UnRegister();
            if (this.OnShowGUI != null)
            {
                if (base.InvokeRequired)
                {
                    MethodInvoker method = delegate {
                        this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                    };
                    base.BeginInvoke(method);
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }

        /// <summary>
        /// Second link of the chain; it is called from the FINISH branch after the write sequence
        /// has been unregistered.
        /// </summary>
        private void ContinueSequence()
        {
            this.ExecuteSequence("ReadNewCalValue_Te");
        }

        private void dtgLblTxtPrimVal_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases only the item set, while Dispose releases the child controls. It reports
        /// SUCCESS in every case, including when SetAppletItemManagRef never ran and DTGItems is
        /// null.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }
            return ViewResult.SUCCESS;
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
        /// Registers the named sequence, subscribes the state handler to it and forces it to run.
        /// It returns GENERALERROR for a null or empty name or when registration yields null, and
        /// otherwise returns Force's code. Any code other than SUCCESS is shown through objDlg:
        /// E_NOCHANGE and E_ALREADY_RUNNING as information, all others as errors. Because it uses
        /// sequenceManager and objDlg, SetAppletItemManagRef must have run first.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes seqForce = DRAVEVIO.DTM500.Library.GeneralCodes.GENERALERROR;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrSequence == null)
                {
                    return seqForce;
                }
                this.seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrSequence_SequenceStateChanged);
                seqForce = this.seqCurrSequence.Force();
                if (seqForce != DRAVEVIO.DTM500.Library.GeneralCodes.SUCCESS)
                {
                    if (seqForce == DRAVEVIO.DTM500.Library.GeneralCodes.E_NOCHANGE)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEV_INFO, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (seqForce == DRAVEVIO.DTM500.Library.GeneralCodes.E_ALREADY_RUNNING)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEV_INFO, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.SEV_ERROR, "Error in Starting Sequence");
                    }
                }
            }
            return seqForce;
        }

        /// <summary>
        /// Builds the layout. The text properties hold resource keys, not display text, and
        /// ApplyResources replaces each one with its localized string. The value control is bound
        /// here to TE_PV_PV and TE_PV_UNIT with a text cycle time of -1; ApplyResources sets both
        /// cycle times to 5 before registering it.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new GroupBox();
            this.lblUserCommMsg1 = new Label();
            this.lblUserCommMsg = new Label();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
            this.dtgLblTxtPrimVal = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            base.SuspendLayout();
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimVal);
            this.grpOnePtManualCal.Location = new Point(0x11, 12);
            this.grpOnePtManualCal.Margin = new Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new Size(0x170, 0xa6);
            this.grpOnePtManualCal.TabIndex = 10;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONCENTRATION_CAL";
            this.lblUserCommMsg1.AllowDrop = true;
            this.lblUserCommMsg1.Location = new Point(5, 0x61);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new Size(0x11b, 0x19);
            this.lblUserCommMsg1.TabIndex = 0x2d;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            this.lblUserCommMsg1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUserCommMsg.AllowDrop = true;
            this.lblUserCommMsg.Location = new Point(0x2b, 0x19);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new Size(0x134, 0x1f);
            this.lblUserCommMsg.TabIndex = 0x2d;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            this.btnAbort.Location = new Point(5, 0x80);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(0x4b, 0x17);
            this.btnAbort.TabIndex = 0x2d;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            this.btnContinue.Location = new Point(0x106, 0x80);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(0x4b, 0x17);
            this.btnContinue.TabIndex = 0x2d;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click);
            this.dtgLblTxtPrimVal.AcceptsReturn = false;
            this.dtgLblTxtPrimVal.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimVal.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtPrimVal.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtPrimVal.AutoSize = true;
            this.dtgLblTxtPrimVal.BackColorControl = SystemColors.Window;
            this.dtgLblTxtPrimVal.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.CaptionUnit = "";
            this.dtgLblTxtPrimVal.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtPrimVal.CycleTimeText = -1;
            this.dtgLblTxtPrimVal.CycleTimeUnit = 0;
            this.dtgLblTxtPrimVal.HideSelection = true;
            this.dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.LeftLabel = 0;
            this.dtgLblTxtPrimVal.LeftText = 230;
            this.dtgLblTxtPrimVal.LeftUnit = 0x137;
            this.dtgLblTxtPrimVal.Lines = new string[0];
            this.dtgLblTxtPrimVal.Location = new Point(5, 0x3d);
            this.dtgLblTxtPrimVal.MaxLength = 0x7fff;
            this.dtgLblTxtPrimVal.MaxLimt = "";
            this.dtgLblTxtPrimVal.MinLimt = "";
            this.dtgLblTxtPrimVal.Multiline = false;
            this.dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            this.dtgLblTxtPrimVal.ObjectNameDispVal = "";
            this.dtgLblTxtPrimVal.ObjectNameText = "TE_PV_PV";
            this.dtgLblTxtPrimVal.ObjectNameUnit = "TE_PV_UNIT";
            this.dtgLblTxtPrimVal.PasswordChar = '\0';
            this.dtgLblTxtPrimVal.ReadOnly = false;
            this.dtgLblTxtPrimVal.RegisterStatusText = false;
            this.dtgLblTxtPrimVal.RegisterStatusUnit = false;
            this.dtgLblTxtPrimVal.ScrollBars = ScrollBars.None;
            this.dtgLblTxtPrimVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.dtgLblTxtPrimVal.SetPrecision = 2;
            this.dtgLblTxtPrimVal.ShowIcon = true;
            this.dtgLblTxtPrimVal.Size = new Size(0x161, 20);
            this.dtgLblTxtPrimVal.SuppressResize = true;
            this.dtgLblTxtPrimVal.TabIndex = 2;
            this.dtgLblTxtPrimVal.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimVal.TextWidth = 0x4b;
            this.dtgLblTxtPrimVal.ToolTipIcon = null;
            this.dtgLblTxtPrimVal.ToolTipText = "";
            this.dtgLblTxtPrimVal.UnitTextId = "";
            this.dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimVal.VisibleLabel = true;
            this.dtgLblTxtPrimVal.VisibleUnit = true;
            this.dtgLblTxtPrimVal.WidthLabel = 200;
            this.dtgLblTxtPrimVal.WidthUnit = 40;
            this.dtgLblTxtPrimVal.WordWrap = true;
            this.dtgLblTxtPrimVal.VisibleChanged += new EventHandler(this.dtgLblTxtPrimVal_VisibleChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            base.Controls.Add(this.grpOnePtManualCal);
            base.Name = "OnePtManCondConcCalSeq2ConcTE";
            base.Size = new Size(0x18e, 190);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only objCurrentCultureInfo follows culture changes; objCurrentCulture keeps the culture
        /// set in SetAppletItemManagRef.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Called through BeginInvoke from SetAppletItemManagRef when that runs off the UI thread,
        /// so the subscription can be added after that method has returned.
        /// </summary>
        private void RegisterEvent()
        {
            this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Drives the write-then-read chain. PERFORM marks a write and READ marks a read. On FINISH
        /// with an active state, a finished write unregisters the sequence and ContinueSequence
        /// starts ReadNewCalValue_Te. A finished read adjusts and unregisters the sequence, then
        /// OnShowGUI asks for OnePtCalSeq3. UI work is marshalled with BeginInvoke when needed.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.PERFORM:
                        this.bCurrStateActive = true;
                        this.bWriteSequence = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.READ:
                        this.bCurrStateActive = true;
                        this.bReadSequence = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.FINISH:
                        if (this.bCurrStateActive)
                        {
                            this.bCurrStateActive = false;
                            if (this.bWriteSequence)
                            {
                                this.bWriteSequence = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                if (base.InvokeRequired)
                                {
                                    MethodInvoker method = delegate {
                                        this.ContinueSequence();
                                    };
                                    base.BeginInvoke(method);
                                }
                                else
                                {
                                    this.ContinueSequence();
                                }
                            }
                            else if (this.bReadSequence)
                            {
                                this.bReadSequence = false;
                                this.seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                if (this.OnShowGUI != null)
                                {
                                    if (base.InvokeRequired)
                                    {
                                        MethodInvoker invoker = delegate {
                                            this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                        };
                                        base.BeginInvoke(invoker);
                                    }
                                    else
                                    {
                                        this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                    }
                                }
                            }
                        }
                        break;
                }
                // For every state other than FINISH, including the PERFORM and READ states just
                // handled, the current sequence is sent STOP.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.FINISH) && (this.seqCurrSequence != null))
                {
                    this.seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.STOP);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are only logged, and a non-FINISH state still sends STOP, as on the
                // normal path.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Exception Raised from StartPVSpanCal " + exception.Message);
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.FINISH) && (this.seqCurrSequence != null))
                {
                    this.seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// Must come after SetAlwaysView, because objAlwaysView supplies the country code and the
        /// unit item name. A null there lands in the NullReferenceException handler, which returns
        /// FAILURE. The method creates the item set and sequence manager and shares the manager
        /// through the HandleAbortSequence singleton.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this.objCurrentCultureInfo = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(this.DTGItems);
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                // Only failures to register Connect or CommunicationActive turn the result into
                // FAILURE. Failures for the user level and lock items are just logged, and the
                // three registrations below are not checked.
                bool flag = true;
                this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                this.objAppManager = clsAppletItemManager;
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Int16, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    flag = false;
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Bool, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    flag = false;
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Int16, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Bool, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Int16, "TE_CAL_MODE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private);
                this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Int16, "TE_CAL_STATUS", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private);
                this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Float, this.objAlwaysView.SetUnitTypes, false, DRAVEVIO.DTM500.Library.DTGSVItemType.Private);
                // The culture subscription is marshalled to the UI thread when needed.
                if (base.InvokeRequired)
                {
                    MethodInvoker method = delegate {
                        this.RegisterEvent();
                    };
                    base.BeginInvoke(method);
                }
                else
                {
                    this.RegisterEvent();
                }
                return (flag ? ViewResult.SUCCESS : ViewResult.FAILURE);
            }
            catch (NullReferenceException exception)
            {
                // objDlg may still be null if the exception was thrown before it was assigned, so
                // it is fetched again before the message is shown.
                if (this.objDlg == null)
                {
                    this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.ABORT, exception.Message + exception.StackTrace);
                return ViewResult.FAILURE;
            }
        }

        /// <summary>
        /// Needs SetAppletItemManagRef and SetParent first, since it reads DTGItems and passes
        /// objAppManager and objParentResource to Register. Each text is looked up using its
        /// current value as the key, so a later call would use the already translated text as the
        /// key. A null view skips everything, including the value control registration.
        /// </summary>
        public void ApplyResources(AWT210PASAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.dtgLblTxtPrimVal.CaptionLabel = objAlwaysView.LoadResString(this.dtgLblTxtPrimVal.CaptionLabel);
                this.lblUserCommMsg.Text = objAlwaysView.LoadResString(this.lblUserCommMsg.Text);
                this.lblUserCommMsg1.Text = objAlwaysView.LoadResString(this.lblUserCommMsg1.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
                Convert.ToInt32(DTGItems.GetItemCurrentValue(objAlwaysView.SetUnitTypes, true), this.objCurrentCultureInfo.NumberFormat);
                this.objRegUnReg = this.dtgLblTxtPrimVal;
                this.dtgLblTxtPrimVal.ObjectNameText = "TE_PV_PV";
                this.dtgLblTxtPrimVal.ObjectNameUnit = "TE_PV_UNIT";
                this.dtgLblTxtPrimVal.CycleTimeText = 5;
                this.dtgLblTxtPrimVal.CycleTimeUnit = 5;
                // Registration starts the value control with the bindings and cycle times set just
                // above; both button handlers undo it with UnRegister.
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);
            }
        }

        public ViewResult Hide()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// Ignores notifications whose state has bit 0x10 set. Otherwise it looks the handle up in
        /// the item set and returns SUCCESS for unknown handles. It reads and converts the Connect
        /// item's value, and passes items of type Sequence to the sequence whose identifier matches
        /// the item name. Errors are logged but still reported as SUCCESS; only a null item set
        /// returns FAILURE.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            ViewResult result2;
            try
            {
                if ((lStateInfo & 0x10) == 0)
                {
                    if (this.DTGItems == null)
                    {
                        DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                        return ViewResult.FAILURE;
                    }
                    DTGSVItem ItemByHandle = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                    if (ItemByHandle == null)
                    {
                        return ViewResult.SUCCESS;
                    }
                    object itemValue = this.DTGItems.GetItemCurrentValue(ItemByHandle);
                    if ((ItemByHandle.ItemName != null) && (ItemByHandle.ItemName == "&&private&&Connect"))
                    {
                        DRAVEVIO.DTM500.Library.ConnectState state = DRAVEVIO.DTM500.Library.ConnectState.ConnectFDT;
                        state = (DRAVEVIO.DTM500.Library.ConnectState) Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                    }
                    else if (ItemByHandle.ItemType == DRAVEVIO.DTM500.Library.DTGSVItemType.Sequence)
                    {
                        DTGSequence sequenceByIdentifier = this.sequenceManager.GetSequenceByIdentifier(ItemByHandle.ItemName);
                        if (sequenceByIdentifier != null)
                        {
                            // Points the shared singleton back at this view's manager and records
                            // the sequence name before the event is raised.
                            HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                            MethodHelper.CurrentSequenceName = sequenceByIdentifier.Identifier;
                            sequenceByIdentifier.RaiseEvent(ItemByHandle.ItemName, itemValue, lStateInfo, bShadowValue);
                        }
                    }
                    return ViewResult.SUCCESS;
                }
                result2 = ViewResult.SUCCESS;
            }
            catch (Exception exception)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.strComponentName, "Exception Raised from Calibration - Notifychanged " + exception.Message);
                result2 = ViewResult.SUCCESS;
            }
            return result2;
        }

        public ViewResult Show()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// Created in SetAppletItemManagRef and null until then; Destroy disposes it.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Write-only; it must be set before SetAppletItemManagRef, which reads the country code
        /// and unit item name from it.
        /// </summary>
        internal AWT210PASAV.IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        /// <summary>
        /// Write-only; its value is read by ApplyResources when the value control is registered.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }
    }
}
