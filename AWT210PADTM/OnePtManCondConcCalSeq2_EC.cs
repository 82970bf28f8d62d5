/*
 * Drives the second step of a one-point manual conductivity calibration. It shows the live primary
 * value; Continue writes calibration status 2 and mode 1 through the "WriteCalModeStatus_Ec"
 * sequence, then runs "ReadNewCalValue_Ec" and asks the host for "OnePtCalSeq3", while Abort asks
 * for "DTM_CAL_COND_CONCEN_CAL" instead. The host must set SetAlwaysView before calling
 * SetAppletItemManagRef, which builds the item list and sequence manager that ApplyResources, the
 * buttons and NotifyChanged all depend on. Sequence progress reaches NotifyChanged, is forwarded
 * to the matching sequence, and returns as SequenceStateChanged events that drive a small flag
 * state machine. Screen changes are requested by raising OnShowGUI, marshalled onto the UI thread
 * when needed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using AWT210PASAV;

namespace AWT210PADTM
{
    public
        sealed partial class OnePtManCondConcCalSeq2_EC : UserControl, IView
    {
        #region Variable Declaration
        /// <summary>
        /// Set when the running sequence reports Write or Read and cleared on the next Idle, so an
        /// Idle that arrives before any activity is ignored.
        /// </summary>
        private bool                    bCurrStateActive;
        /// <summary>
        /// Records which kind of activity the pending Idle ends; if both flags are set, the write
        /// branch runs and the read flag stays set for a later Idle.
        /// </summary>
        private bool                    bReadSequence;
        private bool                    bWriteSequence;
        /// <summary>
        /// Must be set through SetAlwaysView before SetAppletItemManagRef, which reads its country
        /// code; if it is null, that call catches the NullReferenceException and returns Failed.
        /// </summary>
        private IAlwaysView             objAlwaysView;
        private IAppletItemManager      objAppManager;
        private CultureInfo             objCurrentCulture;
        /// <summary>
        /// Used for the numeric conversions in ApplyResources and NotifyChanged, and replaced on
        /// every culture change, whereas objCurrentCulture is only set in SetAppletItemManagRef.
        /// </summary>
        private CultureInfo             objCurrentCultureInfo;
        private IDlg                    objDlg;
        internal IResource              objParentResource;
        private IRegUnregister          objRegUnReg;
        /// <summary>
        /// The most recently registered sequence; each ExecuteSequence call overwrites it, and the
        /// state handler acts on this field rather than on the event sender.
        /// </summary>
        private DTGSequence             seqCurrSequence;
        private DTGSequenceManager      sequenceManager;
        private readonly string         strComponentName = "Calibration - OnePt Man Cal - 2";

        #endregion


        #region Constructors

        public OnePtManCondConcCalSeq2_EC()
        {
            InitializeComponent();
        }

        #endregion


        #region Events Declaration
        /// <summary>
        /// Carries the name of the next screen to show; when raised off the UI thread it is posted
        /// with BeginInvoke.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Invoked on the UI thread from SetAppletItemManagRef.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Needs SetAppletItemManagRef to have run first, since it uses objAppManager, DTGItems and
        /// objCurrentCultureInfo. With a null argument the captions keep their resource keys and
        /// the value display stays unbound.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            object val;
            if (objAlwaysView != null)
            {
                // At design time each caption holds a resource key, and here it is replaced by the
                // looked-up text, so a second call would look up the already translated text.
                dtgLblTxtPrimVal.CaptionLabel   = objAlwaysView.LoadResString(dtgLblTxtPrimVal.CaptionLabel);
                lblUserCommMsg.Text             = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text            = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text                = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text                   = objAlwaysView.LoadResString(btnAbort.Text);
                grpOnePtManualCal.Text          = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                val = DTGItems.GetItemCurrentValue(objAlwaysView.SetUnitTypes, true);
                Convert.ToInt32(val, objCurrentCultureInfo.NumberFormat);

                // Binds the value display to the mapper object and unit item named by
                // objAlwaysView, sets both cycle times to 5, and registers it with the applet
                // manager and parent resource.
                objRegUnReg = this.dtgLblTxtPrimVal;
                this.dtgLblTxtPrimVal.ObjectNameText = objAlwaysView.SetMapperObject;
                this.dtgLblTxtPrimVal.ObjectNameUnit = objAlwaysView.SetUnitTypes;
                this.dtgLblTxtPrimVal.CycleTimeText = 5;
                this.dtgLblTxtPrimVal.CycleTimeUnit = 5;
                this.objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Abort stops the live value display and asks the host for the "DTM_CAL_COND_CONCEN_CAL"
        /// screen; no item value is written here.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            objRegUnReg = this.dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();

            if (this.OnShowGUI != null)
            {
                // Off the UI thread the event is posted with BeginInvoke and the method returns at
                // once.
                if (InvokeRequired)
                {
                    MethodInvoker Invoker = delegate { this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false)); };
                    BeginInvoke(Invoker);
                    return;
                }
                this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
            }
        }

        /// <summary>
        /// Continue unregisters the display, puts status 2 and mode 1 into the item list, and
        /// starts the write sequence; the read sequence and the next screen follow from the state
        /// handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = this.dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();
            DTGItems.PutItemValue("EC_CAL_STATUS", 2);
            DTGItems.PutItemValue("EC_CAL_MODE", 1);
            if (InvokeRequired)
            {
                MethodInvoker Invoker = delegate { ExecuteSequence("WriteCalModeStatus_Ec"); };
                BeginInvoke(Invoker);
                return;
            }
            ExecuteSequence("WriteCalModeStatus_Ec");
        }

        /// <summary>
        /// Returns Failed for a null or empty name or when the manager cannot register the
        /// sequence, and otherwise returns whatever Force returns. The handler is subscribed before
        /// Force, so state changes raised while starting are seen.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes intRetVal = GeneralCodes.Failed;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                {
                    return intRetVal;
                }

                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                intRetVal = seqCurrSequence.Force();

                if (intRetVal != GeneralCodes.OK)
                {
                    // A non-OK code only produces a dialog; button1_Click and ContinueSequence
                    // ignore the returned value.
                    if (intRetVal == GeneralCodes.UpdateInProgress)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (intRetVal == GeneralCodes.SeqAlreadyRuning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return intRetVal;
        }

        /// <summary>
        /// Two-phase chain. Write sets the active and write flags, and the next Idle clears both,
        /// unregisters the write sequence and starts "ReadNewCalValue_Ec". Read then sets the
        /// active and read flags, and the following Idle adjusts, unregisters and raises OnShowGUI
        /// with "OnePtCalSeq3".
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Write:
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                            break;
                        }
                    case Sequence.Read:
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                            break;
                        }
                    case Sequence.Idle:
                        {
                            if (bCurrStateActive)
                            {
                                bCurrStateActive = false;
                                if (bWriteSequence)
                                {
                                    bWriteSequence = false;
                                    // Unregistered before ContinueSequence overwrites
                                    // seqCurrSequence, so the identifier still refers to the write
                                    // sequence.
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker Invoker = delegate { ContinueSequence(); };
                                        BeginInvoke(Invoker);
                                    }
                                    else
                                        ContinueSequence();
                                }
                                else if (bReadSequence)
                                {
                                    bReadSequence = false;
                                    // Adjust runs before unregistering, while seqCurrSequence
                                    // still refers to the read sequence.
                                    seqCurrSequence.Adjust();
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);


                                    if (this.OnShowGUI != null)
                                    {
                                        if (InvokeRequired)
                                        {
                                            MethodInvoker Invoker = delegate { this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false)); };
                                            BeginInvoke(Invoker);
                                            // This return skips only the completion step below,
                                            // which does not apply to Idle in any case.
                                            return;
                                        }
                                        this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                    }
                                }
                            }
                            break;
                        }
                }
                // Every non-Idle state is acknowledged with Complete, both here and in the catch
                // block.
                if ((e.SeqState != Sequence.Idle) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(Sequence.Complete);
                }
            }
            catch (Exception exc)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + exc.Message);
                if ((e.SeqState != Sequence.Idle) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(Sequence.Complete);
                }
            }
        }

        private void ContinueSequence()
        {
            ExecuteSequence("ReadNewCalValue_Ec");
        }
        #endregion


        #region Public Properties

        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged reports Failed while it is null.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        /// <summary>
        /// Passed as the parent resource when the value display is registered in ApplyResources.
        /// </summary>
        internal IResource SetParent { set { this.objParentResource = value; } }
        internal IAlwaysView SetAlwaysView { set { this.objAlwaysView = value; } }
        #endregion


        #region  IView Implementation

        /// <summary>
        /// Disposes the item list built in SetAppletItemManagRef, if one exists, and always reports
        /// Success.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.DTGItems != null)
                this.DTGItems.Dispose();


            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Host callback for item changes. When bit 16 of lStateInfo is set it returns Success
        /// without doing anything, and unknown handles are ignored. Sequence-type items are
        /// forwarded, with their value and state, to the sequence of the same name. Exceptions are
        /// logged and still reported as Success.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) != 0)
                    return ViewResult.Success;

                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                var svItemCurr = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (svItemCurr == null)
                    return ViewResult.Success;

                object val = this.DTGItems.GetItemCurrentValue(svItemCurr);

                switch (svItemCurr.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState valConnect = ConnectState.NotConnected;
                            valConnect = (ConnectState)(Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat));
                            if (valConnect == ConnectState.Offline)
                            {
                            }
                            else if (valConnect == ConnectState.NotConnected)
                            {
                            }
                            break;
                        }
                }
                switch (svItemCurr.ItemType)
                {
                    case DTGSVItemType.Sequence:
                        {
                                DTGSequence seqCur = this.sequenceManager.GetSequenceByIdentifier(svItemCurr.ItemName);
                                if (seqCur != null)
                                {
                                    // The shared abort helper and the current sequence name are
                                    // pointed at this view's manager and sequence before the event
                                    // is forwarded.
                                    HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    MethodHelper.CurrentSequenceName = seqCur.Identifier;
                                    seqCur.RaiseEvent(svItemCurr.ItemName, val, lStateInfo, bShadowValue);
                                }
                            break;
                        }
                }
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + ex.Message);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Must run after SetAlwaysView. Only the Connect and CommunicationActive registrations
        /// decide the result; UserLevel and Locked failures are logged only, and the calibration
        /// mode, status and unit registrations are not checked. Only a NullReferenceException is
        /// caught, shown as a critical dialog and reported as Failed.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool Good;
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                Good = true;
                this.objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                if (DTGItems.Register(DataTypeId.Real, "&&private&&Connect", false, DTGSVItemType.Input) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    Good = false;
                }

                if (DTGItems.Register(DataTypeId.Logical, "&&private&&CommunicationActive", false, DTGSVItemType.Input) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    Good = false;
                }

                if (DTGItems.Register(DataTypeId.Real, "&&private&&UserLevel", false, DTGSVItemType.Input) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item " + "User Level");
                }

                if (DTGItems.Register(DataTypeId.Logical, "&&private_Fdt&&Locked", false, DTGSVItemType.Input) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item " + "FDT Locked");
                }

                DTGItems.Register(DataTypeId.Real, "EC_CAL_MODE", false, DTGSVItemType.Input);
                DTGItems.Register(DataTypeId.Real, "EC_CAL_STATUS", false, DTGSVItemType.Input);
                // The unit type item is registered as Unsigned; ApplyResources reads its current
                // value.
                DTGItems.Register(DataTypeId.Unsigned, objAlwaysView.SetUnitTypes, false, DTGSVItemType.Input);

                // The culture handler is hooked up on the UI thread; off that thread the hookup is
                // posted and may run after this method has returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker Invoker = delegate { RegisterEvent(); };
                    BeginInvoke(Invoker);
                }
                else
                    RegisterEvent();

                if (Good)
                {
                    return ViewResult.Success;
                }

                return ViewResult.Failed;
            }
            catch (NullReferenceException ex)
            {
                if (this.objDlg == null)
                    this.objDlg = Dlg.GetInstance;
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Show and Hide do no work; the live value display is started by ApplyResources, not by
        /// Show.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }
        #endregion

        private void dtgLblTxtPrimVal_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
