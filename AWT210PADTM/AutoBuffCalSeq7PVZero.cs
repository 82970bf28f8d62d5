/*
 * Shows a calibration failure screen that explains why a calibration failed, and on OK writes the
 * calibration mode and status back and asks the host to open the next screen. The host sets
 * SetAlwaysView, then calls SetAppletItemManagRef, which builds DTGItems and the sequence manager;
 * only after that can one of the ApplyResources variants run. ApplyResources starts the
 * ReadCalProgressAndError_Tc sequence, and its CANCELED-then-COMPLETED handler calls
 * continueSequence. ApplyResources5 and ApplyResources_2Pt read the error code at once instead.
 * NotifyChanged passes item updates to the registered sequence whose identifier matches the item
 * name. The OK button runs WriteCalModeStatus_Tc, and its completion raises OnShowGUI with a
 * screen key chosen by bTwoPtManCal.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;
using System.Globalization;
using System.Threading;

namespace AWT210PADTM
{
    /// <summary>
    /// Auto Buff Calibration failure view
    /// </summary>
    public sealed class AutoBuffCalSeq7PVZero : UserControl, IView
    {
        #region Private Members

        /// <summary>
        /// Set when the write sequence reports CANCELED and cleared on the COMPLETED that follows,
        /// so the completion work runs once per armed cycle.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Same CANCELED/COMPLETED pairing as bCurrWriteStateActive, but for the read sequence
        /// started by PerformLoadOperation.
        /// </summary>
        private bool bReadErrActive;
        /// <summary>
        /// Chooses the screen key that OnShowGUI sends after the write sequence completes: true
        /// gives "DTM_CAL_COND_CONCEN_CAL", false gives "PV_ZERO_CAL".
        /// </summary>
        private bool bTwoPtManCal = false;
        /// <summary>
        /// Supplied through SetAlwaysView and used for every resource string and the country code.
        /// It must be set before SetAppletItemManagRef, which reads GetCountryCode from it.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format used to parse item values. It is created in SetAppletItemManagRef and
        /// replaced on each culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        
        /// <summary>
        /// Dialog helper used only to report a NullReferenceException from SetAppletItemManagRef.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Holds the write sequence so its state handler can unregister and stop it.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Holds the read sequence so its state handler can adjust, unregister and stop it.
        /// </summary>
        private DTGSequence seqReadCalErr;
        /// <summary>
        /// Built over DTGItems in SetAppletItemManagRef. It stays null until then, so
        /// PerformLoadOperation and ExecuteWriteSequence depend on that call.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Source tag passed with every log entry and error dialog from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        private System.ComponentModel.IContainer components;
        private GroupBox grpAutoBuffCal;
        private Button btnOk;
        private Label lblErrorMsg1;
        private Label lblErrMsg;

        #endregion

        #region Events

        /// <summary>
        /// Raised after WriteCalModeStatus_Tc completes, carrying the screen key chosen by
        /// bTwoPtManCal. Raised on the UI thread when called from elsewhere.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion

        #region Public Funtions

        public AutoBuffCalSeq7PVZero()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer texts are resource keys, so each LoadResString call turns a key into
        /// display text. This variant shows the reason label and leaves its text for
        /// continueSequence to fill once the read sequence completes. It does nothing when
        /// objAlwaysView is null.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrorMsg1.Visible = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);

                PerformLoadOperation();
            }
        }
        /// <summary>
        /// Translates both labels, clears the two-point flag so OK leads to "PV_ZERO_CAL", and
        /// reads the error code right away without starting a sequence. continueSequence then
        /// overwrites the translated lblErrorMsg1 text.
        /// </summary>
        public void ApplyResources5(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString(lblErrMsg.Text);
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                bTwoPtManCal = false;
                // BeginInvoke posts the work to the UI thread and returns at once, so the error
                // text appears after this method has returned.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // Continue sequence while any error
                        continueSequence();
                    }));
                }
                else
                {
                    // Continue sequence while any error
                    continueSequence();
                }
            }
        }
        /// <summary>
        /// Uses fixed two-point keys for the title and message instead of the designer keys. It
        /// sets bTwoPtManCal so that the OK path raises "DTM_CAL_COND_CONCEN_CAL", then fills the
        /// reason text through continueSequence_2pt.
        /// </summary>
        public void ApplyResources_2Pt(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                bTwoPtManCal = true;
                grpAutoBuffCal.Text =objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString("DTM_CAL_PV_2_PT_FAILED_MSG");
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // Continue sequence while any error
                        continueSequence_2pt();
                    }));
                }
                else
                {
                    // Continue sequence while any error
                    continueSequence_2pt();
                }
            }
        }
        /// <summary>
        /// Sets a literal English message instead of a resource key and hides the reason label. It
        /// neither reads the error code nor starts a sequence, so the OK button is the only further
        /// step.
        /// </summary>
        public void ApplyResources8(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = "Two-point Auto Buffer calibration failure";
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = false;
            }
        }
        /// <summary>
        /// Requires sequenceManager, so SetAppletItemManagRef must run first. If Force does not
        /// return OK, the failure is only logged; no state change follows, and continueSequence is
        /// never reached from here.
        /// </summary>
        public void PerformLoadOperation()
        {
            // Register & Execute the ReadCalProgressAndError sequesce
            seqReadCalErr = sequenceManager.RegisterSequence("ReadCalProgressAndError_Tc", 0);
            seqReadCalErr.SequenceStateChanged += (seqReadCalErr_SequenceStateChanged);
            if (seqReadCalErr.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName,
                    "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Each state reported for the read sequence is handled here. ACTIVE: nothing is done
        /// except the STOP below. CANCELED: arms bReadErrActive and also sends STOP. COMPLETED: if
        /// armed, adjusts and unregisters the sequence, then shows the error text. A COMPLETED that
        /// arrives without an earlier CANCELED does nothing.
        /// </summary>
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.CANCELED:
                        bReadErrActive = true;
                        break;

                    case Sequence.ACTIVE:
                        break;

                    case Sequence.COMPLETED:
                        // Guards against a COMPLETED with no CANCELED before it, and against a
                        // second COMPLETED, so the sequence is unregistered and the error read
                        // only once per PerformLoadOperation.
                        if (bReadErrActive)
                        {
                            bReadErrActive = false;

                            // Dry the sequence, adjust it back to its original 
                            seqReadCalErr.Adjust();

                            // unregister it now as we are done with it
                            sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);
                            // Sequence completed show error before for that in dynamic dialog
                            if (InvokeRequired)
                            {
                                // This handler may be raised off the UI thread, and
                                // continueSequence changes control properties, so the call is
                                // posted to the UI thread.
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    // Continue sequence while any error
                                    continueSequence();
                                }));
                            }
                            else
                            {
                                // Continue sequence while any error
                                continueSequence();
                            }
                        }
                        break;
                }

                // STOP is sent for every state except COMPLETED, including CANCELED and ACTIVE.
                // Because of the null check, states reported after a completed run still reach
                // this line safely.
                if ((e.SeqState != Sequence.COMPLETED) && (seqReadCalErr != null))
                {
                    seqReadCalErr.DOAction(Sequence.STOP);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCal2 " + ex.Message);
                // Repeats the STOP after a failure, so an exception in the switch does not skip
                // it.
                if ((e.SeqState != Sequence.COMPLETED) && (seqReadCalErr != null))
                {
                    seqReadCalErr.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// The control is hidden while the text is rebuilt. TC_CAL_ERROR_VAL is registered only for
        /// the single read and unregistered straight after. The code picks a hint: 1, 6, 7, 8 and 9
        /// each add a hint under the failure indication, separated by a blank line, and any other
        /// value, including 0 and 2 to 5, shows only the generic failure text.
        /// </summary>
        private void continueSequence()
        {
            this.Visible = false;
            // Read Parameter "TC_CAL_ERROR_VAL"
            DTGItems.Register(DataTypeId.AT_UINT8, "TC_CAL_ERROR_VAL", true,
                              DTGSVItemType.SVITEM_TYPE_BASIC); // Measure
            string strFailureText;
            string strHint;

            // Parsed with Convert.ToUInt16 and the current culture's number format. A value that
            // cannot be parsed, or that exceeds 65535, throws here, and this method does not catch
            // it.
            uint uErrorCode =
                Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_ERROR_VAL", true), this.objCurrentCultureInfo.NumberFormat);
            // Unregistering right away keeps the item out of DTGItems, so the next call can
            // register it again.
            DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_ERROR_VAL"));

            strFailureText = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            // Example: a code of 8 gives the failure indication, "\n\n", then the slope-high hint,
            // while a code of 3 falls to the default.
            switch (uErrorCode)
            {
                case 1:
                    strHint = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strFailureText + "\n\n" + strHint;
                    break;
                case 6:
                    strHint = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strFailureText + "\n\n" + strHint;
                    break;
                case 7:
                    strHint = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strFailureText + "\n\n" + strHint;
                    break;
                case 8:
                    strHint = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strFailureText + "\n\n" + strHint;
                    break;
                case 9:
                    strHint = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strFailureText + "\n\n" + strHint;
                    break;
                default:
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }

            // Only reached when the read and parse succeed. An exception above leaves the control
            // hidden.
            this.Visible = true;
        }
        /// <summary>
        /// Auto-buffer form of the error text. It uses its own failure indication key, adds a hint
        /// only for code 1 (unstable input), and shows the bare description for every other code.
        /// Unlike continueSequence it does not hide the control first.
        /// </summary>
        private void continueSequence_AutoBuffer()
        {
            // Read Parameter "TC_CAL_ERROR_VAL"
            DTGItems.Register(DataTypeId.AT_UINT8, "TC_CAL_ERROR_VAL", true,
                              DTGSVItemType.SVITEM_TYPE_BASIC); // Measure
            string strCalFailDesc;
            string strAdditionaltips;

            uint uCalErrVal =
                Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_ERROR_VAL", true), this.objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_ERROR_VAL"));

            strCalFailDesc = objAlwaysView.LoadResString("ENM_AB_CAL_FAILURE_INDICATION_ZC");
            switch (uCalErrVal)
            {
                case 1:
                    strAdditionaltips = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strCalFailDesc + "\n\n" + strAdditionaltips;
                    break;
                default:
                    lblErrorMsg1.Text = strCalFailDesc;
                    break;
            }

            this.Visible = true;

        }
        /// <summary>
        /// Same code-to-hint mapping and keys as continueSequence: 1, 6, 7, 8 and 9 get a hint,
        /// anything else gets the generic failure text. Here it is reached from ApplyResources_2Pt.
        /// </summary>
        private void continueSequence_2pt()
        {
            // Read Parameter "TC_CAL_ERROR_VAL"
            this.Visible = false;
            DTGItems.Register(DataTypeId.AT_UINT8, "TC_CAL_ERROR_VAL", true,
                              DTGSVItemType.SVITEM_TYPE_BASIC); // Measure
            string strCalFailDesc;
            string strAdditionaltips;

            uint uCalErrVal =
                Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_ERROR_VAL", true), this.objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_ERROR_VAL"));

            strCalFailDesc = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            switch (uCalErrVal)
            {
                case 1:
                    strAdditionaltips = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strCalFailDesc + "\n\n" + strAdditionaltips;
                    break;
                case 6:
                    strAdditionaltips = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strCalFailDesc + "\n\n" + strAdditionaltips;
                    break;
                case 7:
                    strAdditionaltips = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strCalFailDesc + "\n\n" + strAdditionaltips;
                    break;
                case 8:
                    strAdditionaltips = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strCalFailDesc + "\n\n" + strAdditionaltips;
                    break;
                case 9:
                    strAdditionaltips = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strCalFailDesc + "\n\n" + strAdditionaltips;
                    break;
                default:
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }

            this.Visible = true;
        }
        /// <summary>
        /// Each call adds one more subscription. It runs from SetAppletItemManagRef, on the UI
        /// thread when needed.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }
        /// <summary>
        /// Rebuilds the number format from the new country code, so later Convert calls in
        /// continueSequence and NotifyChanged parse with it.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());

        }
        /// <summary>
        /// Puts 0 into TC_CAL_MODE and TC_CAL_STATUS in DTGItems, then starts
        /// WriteCalModeStatus_Tc. If the start fails, ExecuteWriteSequence only logs it and no
        /// OnShowGUI follows. Both items must already be registered, which SetAppletItemManagRef
        /// does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_MODE", (Object)0);
            this.DTGItems.PutItemValue("TC_CAL_STATUS", (Object)0);
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                }));
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }
        #region Sequence Functions

        /// <summary>
        /// Returns FAIL for a null or empty name, or when registration gives null. Otherwise it
        /// returns the result of Force. The state handler is attached before Force so that no early
        /// state change is missed. The sequence is kept in seqCurrWriteSequence for the handler.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes retCode = GeneralCodes.FAIL;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return retCode;
                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;

                retCode = seqCurrWriteSequence.Force();
                if (retCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return retCode;
        }

        /// <summary>
        /// Uses the same CANCELED-then-COMPLETED pattern as the read handler. On an armed COMPLETED
        /// it unregisters the write sequence and raises OnShowGUI if anyone is subscribed. Every
        /// state other than COMPLETED also sends STOP to the sequence.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.CANCELED:
                        bCurrWriteStateActive = true;
                        break;

                    case Sequence.ACTIVE:
                        break;

                    case Sequence.COMPLETED:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;

                            // unregister it now as we are done with it
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (!this.bTwoPtManCal)
                            {
                                // Blocks the thread raising this state change for 5000 ms before
                                // the one-point screen is requested. On the UI thread this freezes
                                // the control for that time.
                                Thread.Sleep(5000);
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        // Posted to the UI thread when the state change comes from
                                        // another thread, so subscribers run on the thread that
                                        // owns the control.
                                        BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false)); }));
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                    }
                                }
                            }
                            else
                            {
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false)); }));
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                                    }
                                }
                            }
                        }
                        break;
                }

                // Same STOP rule as the read handler: every state except COMPLETED sends STOP.
                if ((e.SeqState != Sequence.COMPLETED) && (seqCurrWriteSequence != null))
                {
                    seqCurrWriteSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCal2 " + ex.Message);
                if ((e.SeqState != Sequence.COMPLETED) && (seqCurrWriteSequence != null))
                {
                    seqCurrWriteSequence.DOAction(Sequence.STOP);
                }
            }
        }

        #endregion

        #endregion
        #region IView

        /// <summary>
        /// Disposes the items collection built in SetAppletItemManagRef. It returns OK whether or
        /// not that collection exists.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Nothing to release on hide; it always reports OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifications whose state info includes the bit value 16 are acknowledged without
        /// further work. Unknown handles are acknowledged too. For the private Connect item, the
        /// value is parsed into a ConnectState. For other basic items, a registered sequence with
        /// the same identifier receives the value through RaiseEvent. Exceptions are logged and
        /// still reported as OK to the host.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) != 0)
                    return ViewResult.OK;

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.FAIL;
                }

                DTGSVItem DTGItem = DTGItems.GetItemByHandle(lAppletItemHandle);

                if (DTGItem == null)
                {
                    return ViewResult.OK;
                }

                Object CurrentValue = DTGItems.GetItemCurrentValue(DTGItem);
                switch (DTGItem.ItemName)
                {
                    case "&&private&&Connect":

                        var lConnectState = (ConnectState)0;
                        lConnectState =
                            (ConnectState)
                                Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"),
                                    objCurrentCultureInfo.NumberFormat);
                        if (ConnectState.CONNECTING != lConnectState)
                        {
                        }
                        else if (ConnectState.DISCONNECTED == lConnectState)
                        {
                        }
                        break;

                    case "&&private&&UserLevel":

                        break;

                    case "&&private&&Locked":

                        break;

                    default:
                        switch (DTGItem.ItemType)
                        {
                            case DTGSVItemType.SVITEM_TYPE_BASIC:
                                var seqReadBuffer = sequenceManager.GetSequenceByIdentifier(DTGItem.ItemName);
                                if (seqReadBuffer != null)
                                {
                                    // Static state shared with other views is pointed at this
                                    // view's manager and sequence just before the event is raised,
                                    // so it reflects the most recent forwarded sequence.
                                    HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    MethodHelper.CurrentSequenceName = seqReadBuffer.Identifier;
                                    seqReadBuffer.RaiseEvent(DTGItem.ItemName, CurrentValue,
                                        lStateInfo, bShadowValue);
                                }
                                break;
                        }

                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCalError - Notifychanged " + ex.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// objAlwaysView must already be set; otherwise the NullReferenceException branch below
        /// shows an error dialog and returns FAIL. A failed registration of Connect or
        /// CommunicationActive makes the result FAIL. Failures for UserLevel, the Locked item and
        /// TC_CAL_STATUS are only logged, and the TC_CAL_MODE result is ignored. Exceptions other
        /// than NullReferenceException leave the method.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The sequence manager is built over the new item collection, so both must be
                // created together and in this order.
                sequenceManager = new DTGSequenceManager(DTGItems);

                var blReturn = true;
                objDlg = Dlg.GetInstance;


                if (
                    DTGItems.Register(DataTypeId.AT_UINT8, "&&private&&Connect", false,
                        DTGSVItemType.SVITEM_TYPE_BASIC) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blReturn = false;
                }

                if (
                    DTGItems.Register(DataTypeId.AT_BINARY, "&&private&&CommunicationActive", false,
                        DTGSVItemType.SVITEM_TYPE_BASIC) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blReturn = false;
                }
                if (DTGItems.Register(DataTypeId.AT_UINT8, "&&private&&UserLevel", false, DTGSVItemType.SVITEM_TYPE_BASIC) ==
                    null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (
                    DTGItems.Register(DataTypeId.AT_BINARY, "&&private_Fdt&&Locked", false,
                        DTGSVItemType.SVITEM_TYPE_BASIC) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                DTGItems.Register(DataTypeId.AT_UINT8, "TC_CAL_MODE", false, DTGSVItemType.SVITEM_TYPE_BASIC);
                if (DTGItems.Register(DataTypeId.AT_UINT8, "TC_CAL_STATUS", false, DTGSVItemType.SVITEM_TYPE_BASIC) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // The culture subscription is made on the UI thread. When it is posted, it may run
                // after this method has returned.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        RegisterEvent();
                    }));
                }
                else
                {
                    RegisterEvent();
                }
                if (blReturn)
                {
                    return ViewResult.OK;
                }
                return ViewResult.FAIL;
            }
            catch (NullReferenceException nullExecption)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SEVERITY_HIGH,
                    nullExecption.Message + nullExecption.StackTrace);
                return ViewResult.FAIL;
            }
        }

        /// <summary>
        /// Nothing to prepare on show; it always reports OK.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until SetAppletItemManagRef runs. It is shared by the sequences, the item reads and
        /// Destroy.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        /// <summary>
        /// Write-only. It must be assigned before SetAppletItemManagRef and before any
        /// ApplyResources variant that reads strings.
        /// </summary>
        internal IAlwaysView SetAlwaysView { set { objAlwaysView = value; } }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer components. The item collection is released separately in Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each Text value is a resource key that the ApplyResources variants translate. The two
        /// labels occupy nearly the same area (y 24 and 25), and lblErrMsg starts hidden. The OK
        /// button is wired to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblErrorMsg1 = new System.Windows.Forms.Label();
            this.lblErrMsg = new System.Windows.Forms.Label();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.lblErrorMsg1);
            this.grpAutoBuffCal.Controls.Add(this.lblErrMsg);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(221, 118);
            this.grpAutoBuffCal.TabIndex = 13;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(121, 77);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblErrorMsg1
            // 
            this.lblErrorMsg1.AllowDrop = true;
            this.lblErrorMsg1.Location = new System.Drawing.Point(8, 25);
            this.lblErrorMsg1.Name = "lblErrorMsg1";
            this.lblErrorMsg1.Size = new System.Drawing.Size(207, 48);
            this.lblErrorMsg1.TabIndex = 45;
            this.lblErrorMsg1.Text = "DTM_CAL_AUTO_BUFF_CAL_FAIL_REASON";
            // 
            // lblErrMsg
            // 
            this.lblErrMsg.Location = new System.Drawing.Point(8, 24);
            this.lblErrMsg.Name = "lblErrMsg";
            this.lblErrMsg.Size = new System.Drawing.Size(194, 40);
            this.lblErrMsg.TabIndex = 45;
            this.lblErrMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_FAILURE_MSG";
            this.lblErrMsg.Visible = false;
            // 
            // AutoBuffCalSeq7PVZero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq7";
            this.Size = new System.Drawing.Size(255, 143);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
