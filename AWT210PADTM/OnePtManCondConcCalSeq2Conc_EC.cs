/*
 * Shows one step of a one-point manual conductivity concentration calibration: a live value bound
 * to EC_PV_PV plus Continue and Abort buttons. The host must call SetAlwaysView, then
 * IView.SetAppletItemManagRef, which builds DTGItems and the sequence manager and registers the
 * items, and only then ApplyResources. Continue puts EC_CAL_STATUS and EC_CAL_MODE and forces
 * WriteCalModeStatus_Ec. When a sequence that passed through Checking returns to None,
 * ReadNewCalValue_Ec is forced; when one that passed through Reading returns to None, it is
 * adjusted and OnShowGUI asks for OnePtCalSeq3. NotifyChanged routes device notifications for
 * sequence items to the matching sequence.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    public sealed class OnePtManCondConcCalSeq2Conc_EC : UserControl, IView
    {
        /// <summary>
        /// Set when a sequence reports Checking or Reading; the None branch acts only while it is
        /// set, so a None with no active state in between does nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Marks that the active sequence reported Reading; on None this leads to Adjust and the
        /// switch to OnePtCalSeq3.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Marks that the active sequence reported Checking; on None it is tested before
        /// bReadSequence, so if both are set the write branch wins.
        /// </summary>
        private bool bWriteSequence;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Culture used for number parsing; it is replaced whenever objAlwaysView raises
        /// OnCultureChanged.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Holds the sequence most recently started by ExecuteSequence; each call replaces it, so
        /// the state handler always acts on the last one started.
        /// </summary>
        private DTGSequence seqCurrSequence;

        private DTGSequenceManager sequenceManager;
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        private IContainer components;
        private GroupBox grpOnePtManualCal;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtPrimVal;
        private Label lblUserCommMsg;
        private Label lblUserCommMsg1;
        private Button btnAbort;

        public OnePtManCondConcCalSeq2Conc_EC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carries the resource key of the next view to show; it is raised only when a handler is
        /// attached, and on the UI thread when called from another thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Needs objAlwaysView to be set; SetAppletItemManagRef calls it, marshalled onto the UI
        /// thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Needs objCurrentCultureInfo, which SetAppletItemManagRef creates, so it must run after
        /// that call. The control texts hold resource keys from InitializeComponent, and
        /// LoadResString replaces them.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgLblTxtPrimVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimVal.CaptionLabel);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                Convert.ToInt32(DTGItems.GetItemCurrentValue(objAlwaysView.SetUnitTypes, true), objCurrentCultureInfo.NumberFormat);
                // Overrides the designer settings: the unit item becomes the one named by
                // SetUnitTypes, and both refresh cycles become 5 instead of -1 and 0. Only after
                // this is the display registered, so it updates live.
                objRegUnReg = dtgLblTxtPrimVal;
                dtgLblTxtPrimVal.ObjectNameText = "EC_PV_PV";
                dtgLblTxtPrimVal.ObjectNameUnit = objAlwaysView.SetUnitTypes;
                dtgLblTxtPrimVal.CycleTimeText = 5;
                dtgLblTxtPrimVal.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Abort: unregisters the live value so it stops updating before the view changes, then
        /// asks for DTM_CAL_COND_CONCEN_CAL. It puts no items and starts no sequence.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                    this.BeginInvoke((MethodInvoker)(() => OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false))));
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }

        /// <summary>
        /// Continue: stops the live value, puts status 2 and mode 1, then forces the write
        /// sequence. The values are put before forcing, since Force reports SeqNoValToForce when
        /// nothing has changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();

            DTGItems.PutItemValue("EC_CAL_STATUS", 2);
            DTGItems.PutItemValue("EC_CAL_MODE", 1);

            if (InvokeRequired)
                this.BeginInvoke((MethodInvoker)(() => ExecuteSequence("WriteCalModeStatus_Ec")));
            else
                ExecuteSequence("WriteCalModeStatus_Ec");
        }

        #region ExecuteSequence

        /// <summary>
        /// Function to Execute a Sequence.
        /// </summary>
        /// <param name="strSequenceName">as string</param>
        /// <returns>GeneralCodes</returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Fail is returned for an empty name or when the manager cannot register the sequence.
            // Callers in this control discard the result, so failures reach the user only through
            // the dialogs below.
            var returnResult = GeneralCodes.Fail;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                {
                    return returnResult;
                }
                // Subscribed before Force so that state changes raised while forcing reach the
                // handler.
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                returnResult = seqCurrSequence.Force();
                if (returnResult != GeneralCodes.Ok)
                {
                    if (returnResult == GeneralCodes.SeqNoValToForce)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (returnResult == GeneralCodes.SeqAlreadyRun)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Error in Starting Sequence");
                    }
                }
            }
            return returnResult;
        }

        /// <summary>
        /// This Event is Raised by the Sequence Whenever there is Any Change in the Sequence State.
        /// For DTGAction then it will be Check for Acknowledge.
        /// </summary>
        /// <param name="sender">as object</param>
        /// <param name="e">as SequenceStateEventArgs</param>
        /// <returns>void</returns>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {
                    case Sequence.Checking:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.Reading:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.None:

                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Unregistered before ContinueSequence, because ExecuteSequence
                                // overwrites seqCurrSequence with the read sequence.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (InvokeRequired)
                                    this.BeginInvoke((MethodInvoker)(() => ContinueSequence()));
                                else
                                {
                                    ContinueSequence();
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs before UnRegisterSequence while seqCurrSequence
                                // still refers to the read sequence.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                        this.BeginInvoke(
                                          (MethodInvoker)
                                          (() => OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false))));
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                    }
                                }
                            }
                        }

                        break;
                }

                // Every state except None is acknowledged with Ack; None is never acknowledged.
                if (e.SeqState != Sequence.None)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Ack);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + ex.Message);
                // The Ack is still sent after an exception, so the sequence gets the same
                // acknowledgement as in the normal path.
                if (e.SeqState != Sequence.None)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Ack);
                }
            }
        }

        #endregion ExecuteSequence

        #region ContinueSequence

        /// <summary>
        /// This Function Will be call after Completed the write Sequence,
        /// Here we need to Start the concentration Read Sequence.
        /// </summary>
        /// <returns>void</returns>
        private void ContinueSequence()
        {
            // Started from the None state of the write sequence; its result is ignored, and
            // failures show up only as ExecuteSequence dialogs.
            ExecuteSequence("ReadNewCalValue_Ec");
        }

        #endregion ContinueSequence

        private void dtgLblTxtPrimVal_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Parent resource passed to Register when ApplyResources binds the live value.
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        #region IView Member

        /// <summary>
        /// The null check lets Destroy run even when SetAppletItemManagRef never created DTGItems.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Notifications with bit 16 of lStateInfo set are skipped, and unknown handles return Ok.
        /// A sequence item is passed to the sequence with the same identifier, along with its
        /// value, state and shadow flag, after the abort helper and current sequence name are
        /// pointed at it. Exceptions are logged and still return Ok.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.Ok;
                }
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Fail;
                }
                var item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.Ok;
                }
                var Value = DTGItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        var Connected = ConnectState.NotConnected;
                        Connected = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        if (item.ItemType == DTGSVItemType.Sequence)
                        {
                            var currentSequence = sequenceManager.GetSequenceByIdentifier(item.ItemName);
                            if (currentSequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = currentSequence.Identifier;
                                currentSequence.RaiseEvent(item.ItemName, Value, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
                return ViewResult.Ok;
            }

            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + ex.Message);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Needs SetAlwaysView first. Otherwise the NullReferenceException from objAlwaysView is
        /// caught, shown as an error dialog and Fail is returned. Only failures to register Connect
        /// or CommunicationActive turn the result into Fail; UserLevel and Locked failures are only
        /// logged, and the EC and unit items are not checked.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                bool isRegistered = true;
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                if (DTGItems.Register(DataTypeId.String, "&&private&&Connect", false, DTGSVItemType.Other) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    isRegistered = false;
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Other) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    isRegistered = false;
                }
                if (DTGItems.Register(DataTypeId.String, "&&private&&UserLevel", false, DTGSVItemType.Other) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Other) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                DTGItems.Register(DataTypeId.String, "EC_CAL_MODE", false, DTGSVItemType.Other);
                DTGItems.Register(DataTypeId.String, "EC_CAL_STATUS", false, DTGSVItemType.Other);
                DTGItems.Register(DataTypeId.Int32, objAlwaysView.SetUnitTypes, false, DTGSVItemType.Other);

                // Subscription to culture changes happens on the UI thread, through BeginInvoke
                // when called from another thread.
                if (InvokeRequired)
                    this.BeginInvoke((MethodInvoker)(() => RegisterEvent()));
                else
                {
                    RegisterEvent();
                }

                return isRegistered ? ViewResult.Ok : ViewResult.Fail;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion IView Member

        /// <summary>
        /// Null until SetAppletItemManagRef runs; Destroy and NotifyChanged both check for that.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Must be set before SetAppletItemManagRef and ApplyResources, since both read it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every caption here is a resource key that ApplyResources translates. The unit item name
        /// EC_PV_UNIT and the cycle times are replaced there too.
        /// </summary>
        private void InitializeComponent()
        {
            grpOnePtManualCal = new GroupBox();
            lblUserCommMsg1 = new Label();
            lblUserCommMsg = new Label();
            btnAbort = new Button();
            btnContinue = new Button();
            dtgLblTxtPrimVal = new DTGLabelTextUnit();
            grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            grpOnePtManualCal.Controls.Add(lblUserCommMsg1);
            grpOnePtManualCal.Controls.Add(lblUserCommMsg);
            grpOnePtManualCal.Controls.Add(btnAbort);
            grpOnePtManualCal.Controls.Add(btnContinue);
            grpOnePtManualCal.Controls.Add(dtgLblTxtPrimVal);
            grpOnePtManualCal.Location = new Point(17, 12);
            grpOnePtManualCal.Margin = new Padding(0);
            grpOnePtManualCal.Name = "grpOnePtManualCal";
            grpOnePtManualCal.Size = new Size(368, 166);
            grpOnePtManualCal.TabIndex = 10;
            grpOnePtManualCal.TabStop = false;
            grpOnePtManualCal.Text = "PERFORM_CONCENTRATION_CAL";
            // 
            // lblUserCommMsg1
            // 
            lblUserCommMsg1.AllowDrop = true;
            lblUserCommMsg1.Location = new Point(5, 97);
            lblUserCommMsg1.Name = "lblUserCommMsg1";
            lblUserCommMsg1.Size = new Size(283, 25);
            lblUserCommMsg1.TabIndex = 45;
            lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            lblUserCommMsg1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUserCommMsg
            // 
            lblUserCommMsg.AllowDrop = true;
            lblUserCommMsg.Location = new Point(43, 25);
            lblUserCommMsg.Name = "lblUserCommMsg";
            lblUserCommMsg.Size = new Size(308, 31);
            lblUserCommMsg.TabIndex = 45;
            lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // btnAbort
            // 
            btnAbort.Location = new Point(5, 128);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 45;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += button2_Click;
            // 
            // btnContinue
            // 
            btnContinue.Location = new Point(262, 128);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(75, 23);
            btnContinue.TabIndex = 45;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += button1_Click;
            // 
            // dtgLblTxtPrimVal
            // 
            dtgLblTxtPrimVal.AcceptsReturn = false;
            dtgLblTxtPrimVal.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLblTxtPrimVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLblTxtPrimVal.AutoCompleteMode = AutoCompleteMode.None;
            dtgLblTxtPrimVal.AutoCompleteSource = AutoCompleteSource.None;
            dtgLblTxtPrimVal.AutoSize = true;
            dtgLblTxtPrimVal.BackColorControl = SystemColors.Window;
            dtgLblTxtPrimVal.BorderStyle = BorderStyle.Fixed3D;
            dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblTxtPrimVal.CaptionUnit = "";
            dtgLblTxtPrimVal.CharacterCasing = CharacterCasing.Normal;
            dtgLblTxtPrimVal.CycleTimeText = -1;
            dtgLblTxtPrimVal.CycleTimeUnit = 0;
            dtgLblTxtPrimVal.HideSelection = true;
            dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblTxtPrimVal.LeftLabel = 0;
            dtgLblTxtPrimVal.LeftText = 230;
            dtgLblTxtPrimVal.LeftUnit = 311;
            dtgLblTxtPrimVal.Lines = new string[0];
            dtgLblTxtPrimVal.Location = new Point(5, 61);
            dtgLblTxtPrimVal.MaxLength = 32767;
            dtgLblTxtPrimVal.MaxLimt = "";
            dtgLblTxtPrimVal.MinLimt = "";
            dtgLblTxtPrimVal.Multiline = false;
            dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            dtgLblTxtPrimVal.ObjectNameDispVal = "";
            dtgLblTxtPrimVal.ObjectNameText = "EC_PV_PV";
            dtgLblTxtPrimVal.ObjectNameUnit = "EC_PV_UNIT";
            dtgLblTxtPrimVal.PasswordChar = '\0';
            dtgLblTxtPrimVal.ReadOnly = false;
            dtgLblTxtPrimVal.RegisterStatusText = false;
            dtgLblTxtPrimVal.RegisterStatusUnit = false;
            dtgLblTxtPrimVal.ScrollBars = ScrollBars.None;
            dtgLblTxtPrimVal.SetIcon = ParameterIcon.Dynamic;
            dtgLblTxtPrimVal.SetPrecision = 2;
            dtgLblTxtPrimVal.ShowIcon = true;
            dtgLblTxtPrimVal.Size = new Size(353, 20);
            dtgLblTxtPrimVal.SuppressResize = true;
            dtgLblTxtPrimVal.TabIndex = 2;
            dtgLblTxtPrimVal.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtPrimVal.TextWidth = 75;
            dtgLblTxtPrimVal.ToolTipIcon = null;
            dtgLblTxtPrimVal.ToolTipText = "";
            dtgLblTxtPrimVal.UnitTextId = "";
            dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            dtgLblTxtPrimVal.VisibleLabel = true;
            dtgLblTxtPrimVal.VisibleUnit = true;
            dtgLblTxtPrimVal.WidthLabel = 200;
            dtgLblTxtPrimVal.WidthUnit = 40;
            dtgLblTxtPrimVal.WordWrap = true;
            dtgLblTxtPrimVal.VisibleChanged += dtgLblTxtPrimVal_VisibleChanged;
            // 
            // OnePtManCondConcCalSeq2Conc_EC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq2Conc_EC";
            this.Size = new Size(398, 190);
            grpOnePtManualCal.ResumeLayout(false);
            grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
