/*
 * Implements one step of a calibration dialog: a panel that shows a live process value and offers
 * Continue and Abort buttons, each of which writes a status/mode pair to device items and then
 * forces the WriteCalModeStatus_Tc sequence. The host must call SetAlwaysView, SetParent and
 * SetAppletItemManagRef before ApplyResources. SetAppletItemManagRef builds the item collection
 * and sequence manager that every later call uses. While a forced sequence is in any state other
 * than READY, it is pushed on with an auto transition. At READY, the matching handler unregisters
 * the sequence and raises OnShowGUI with the next screen's name: AutoBuffSeq3 after Continue,
 * PV_ZERO_CAL after Abort. NotifyChanged forwards changes of sequence-type items to the sequence
 * object with the same identifier.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;

using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace AWT210PADTM
{
    /// <summary>
    /// AutotBuffCalHoldOpCurrentPVZero
    /// </summary>
    public sealed class AutotBuffCalHoldOpCurrentPVZero : UserControl, IView
    {
        #region Readonly and Static fields

        /// <summary>
        /// Constant unique object applet label
        /// </summary>
        private const string strComponentName = "Calibration - StartPVCal";
        #endregion Readonly and Static fields

        #region private Fields

        /// <summary>
        /// Variable for IAlwaysView reference
        /// </summary>
        AWT210PASAV.IAlwaysView _objAlwaysView = null;
        /// <summary>
        /// Variable to hold the culture information.
        /// </summary>
        private CultureInfo _objCurrentCultureInfo;
        /// <summary>
        /// Dlg instance variable
        /// </summary>
        private IDlg _objDlg = null;

        /// <summary>
        /// Variable for ISequence reference to hold sequence Current value
        /// </summary>
        private DTGSequence _seqCurrSequence = null;

        /// <summary>
        /// Variable for ISequence reference to hold sequence Current write value
        /// </summary>
        private DTGSequence _seqCurrWriteSequence = null;

        /// <summary>
        /// Variable for ISequenceManager
        /// </summary>
        private DTGSequenceManager _sequenceManager = null;

        /// <summary>
        /// Variable Current State Is Active Or not
        /// </summary>
        private bool bCurrStateActive = false;

        /// <summary>
        /// Variable current write state is active
        /// </summary>
        private bool bCurrWriteStateActive = false;
        /// <summary>
        /// Set when the calibration sequence reports STARTING; nothing in this class reads it
        /// afterwards.
        /// </summary>
        private bool bReadSequence = false;
        /// <summary>
        /// Set by DisplayNextGUI before it forces the sequence, and cleared when the sequence
        /// handler reaches READY after a run.
        /// </summary>
        private bool bwriteCalStatus = false;
        /// <summary>
        /// Set when the calibration sequence reports RUNNING. The READY branch acts only while this
        /// is set and clears it at once, so OnShowGUI is raised once per run even if READY is
        /// reported again.
        /// </summary>
        private bool bWriteSequence = false;
        /// <summary>
        /// Variable for holding AppletItemManager reference.
        /// </summary>
        private IAppletItemManager objAppManager = null;
        /// <summary>
        /// Built from the same country code as _objCurrentCultureInfo in SetAppletItemManagRef, but
        /// it is not refreshed when the culture changes.
        /// </summary>
        private CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Applet view reference
        /// </summary>
        internal IResource objParentResource = null;
        /// <summary>
        /// Variable for IRegUnRegister reference
        /// </summary>
        private IRegUnregister objRegUnReg = null;

        #endregion private Fields

        #region public Properties

        /// <summary>
        /// The resource stored here is handed to the value display's Register call in
        /// ApplyResources, so it must be set before that call.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }

        #endregion public Properties

        /// <summary>
        /// Event handler instance with Method Signature as
        /// Parameters Status of Invocation
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;


        /// <summary>
        /// Constructor
        /// </summary>
        public AutotBuffCalHoldOpCurrentPVZero()
        {

            // Only builds the controls; no items, culture or sequence manager exist until
            // SetAppletItemManagRef runs.
            InitializeComponent();
        }
        /// <summary>
        /// Apply Custom Localisation
        /// </summary>
        /// <param name="objAlwaysView">IAlwaysView interface</param>
        public void ApplyResources(AWT210PASAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // The designer texts are resource keys, and LoadResString swaps each key for its
                // localized string. A second call would therefore look up the already translated
                // text.
                this.button1.Text = objAlwaysView.LoadResString(this.button1.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
                this.lblUserCommMsg.Text = objAlwaysView.LoadResString(this.lblUserCommMsg.Text);
                this.lblUserCommMsg1.Text = objAlwaysView.LoadResString(this.lblUserCommMsg1.Text);
                
                // objRegUnReg is pointed at the value display here; both button handlers assign it
                // again before UnRegister, so they do not depend on this call having run.
                this.objRegUnReg = this.dtgLblTxtPrimVal;

                // These values replace the designer bindings TC_PV_PV and TC_PV_UNIT with the
                // mapper names supplied by the always-view.
                this.dtgLblTxtPrimVal.ObjectNameText = objAlwaysView.SetMapperObject;
                this.dtgLblTxtPrimVal.ObjectNameUnit = objAlwaysView.SetUnitTypes;
                // Replaces the designer cycle time of 1 for text and unit with 5.
                this.dtgLblTxtPrimVal.CycleTimeText = 5;
                this.dtgLblTxtPrimVal.CycleTimeUnit = 5;
                this.dtgLblTxtPrimVal.ShowIcon = true;
                // objAppManager is assigned only in SetAppletItemManagRef, so calling
                // ApplyResources before that passes null here.
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);

            }
        }
        /// <summary>
        /// Register event
        /// </summary>
        private void RegisterEvent()
        {
            // Dereferences _objAlwaysView, so SetAlwaysView must have been called first.
            _objAlwaysView.OnCultureChanged += new EventHandler<AWT210PASAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);

        }

        private void objAlwaysView_OnCultureChanged(object sender, AWT210PASAV.CultureArgsEventArgs ca)
        {
            // Keeps the number format used by the Convert.ToInt16 calls in step with the host
            // culture. An unknown culture name makes the CultureInfo constructor throw.
            _objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Invokes sequence with starting the specified sequence and updates active sequence currently on prompt line.
        /// </summary>
        /// <param name="strSequenceName"> Name of the Sequence</param>
        /// <returns></returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // FALSE is returned unchanged for an empty name or a failed registration, so callers
            // cannot tell those two cases apart.
            GeneralCodes lResult = GeneralCodes.FALSE;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Each call registers a fresh sequence object and overwrites _seqCurrSequence. The
                // state handler and the auto transitions always act on the most recent one.
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                {
                    return lResult;
                }

                // Subscribing before Force lets the handler see the state changes the run
                // produces.
                _seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                DebugTrace.LogError(strComponentName, "NOPERATION going to start write call mode status seq started");
                // Force returns OK when the run was accepted. Any other code is mapped below to an
                // informational or error dialog.
                lResult = _seqCurrSequence.Force();
                if (GeneralCodes.OK != lResult)
                {
                    // SequenceManagerResultCodes values are cast to GeneralCodes, so the
                    // comparison is made on their underlying numbers.
                    if (lResult == (GeneralCodes)SequenceManagerResultCodes.STATUS_OK_NO_CHANGE)
                    {
                        // A no-change result is reported only as Info. The sequence is not
                        // unregistered here and OnShowGUI is not raised.
                        this._objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "There is no change in the values, Sequence is no needed!");
                    }

                    else if (lResult == (GeneralCodes)SequenceManagerResultCodes.STATUS_SEQUENCE_BUSY)
                    {
                        // A busy result means another run is in progress; the user is asked to
                        // wait and nothing is retried.
                        this._objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {

                        // Every other non-OK code falls into this branch and is shown as an Error.
                        this._objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");

                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Sequence state has been changes so to check which state during cd command
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Sequence State</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Any exception is logged in the catch below, which still auto-transitions non-READY
            // states so the sequence does not stall in this view.
            try
            {
                switch (e.SeqState)
                {
                    // RUNNING marks the run active and arms the READY branch; STARTING alone marks
                    // it active but does not arm it.
                    case Sequence.RUNNING: //Sequence is running
                        this.bCurrStateActive = true;
                        this.bWriteSequence = true;
                        break;
                    case Sequence.STARTING: //Sequence start executing
                        this.bCurrStateActive = true;
                        this.bReadSequence = true;
                        break;
                    case Sequence.READY: //Sequence is ready to start the execution operation again
                        // Example: if STARTING, RUNNING and then READY arrive, both flags are set,
                        // so the sequence is unregistered and OnShowGUI fires. If READY follows
                        // STARTING with no RUNNING, only bCurrStateActive is cleared and no screen
                        // change happens.
                        DebugTrace.LogError(strComponentName, "NOPERATION inside ready write call mode status seq");

                        // Guarding on bCurrStateActive keeps a READY that arrives without a
                        // preceding STARTING or RUNNING from doing anything.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                // Reset the flag in order to avoid multiple execution in the CD command loop 
                                this.bWriteSequence = false;
                                // Remove the registered sequence

                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                // Clears the flag raised by DisplayNextGUI now that the write run
                                // has finished.
                                bwriteCalStatus = false;
                                object value = DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true);
                                // Convert.ToInt16 returns 0 for a null value. A non-numeric value
                                // throws, which skips OnShowGUI and ends in the catch log. A null
                                // _objCurrentCultureInfo also throws here.
                                Int16 status = Convert.ToInt16(value, this._objCurrentCultureInfo.NumberFormat);

                                value = DTGItems.GetItemCurrentValue("TC_CAL_MODE", true);
                                Int16 calMode = Convert.ToInt16(value, this._objCurrentCultureInfo.NumberFormat);
                                // Without a subscriber, the READY handling ends after the sequence
                                // is unregistered.
                                if (this.OnShowGUI != null)
                                {
                                    MethodInvoker DisplayGUIDelegate = new MethodInvoker(
                                        delegate ()
                                        {
                                            this.OnShowGUI(this, new CalEventArgs("AutoBuffSeq3", false));
                                        }
                                    );

                                    // Sequence events may arrive on a worker thread. BeginInvoke
                                    // queues the event on the control's UI thread and returns
                                    // without waiting.
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke(DisplayGUIDelegate);
                                    }
                                    else
                                    {
                                        // Already on the UI thread, so the event is raised
                                        // synchronously.
                                        this.OnShowGUI(this, new CalEventArgs("AutoBuffSeq3", false));
                                    }

                                }
                            }

                        }

                        break;

                }
                // Perform Auto Transition on this sequence
                if (e.SeqState != Sequence.READY && _seqCurrSequence != null)
                {
                    // Every state except READY, including states the switch does not list, asks
                    // the sequence to move on by itself. READY is left alone because the run has
                    // finished.
                    _seqCurrSequence.DOAction(Sequence.AUTOTRANSITION);

                }

            }
            catch (Exception ex)
            {
                // The log text names this method only by a fixed tag; the exception message is
                // appended.
                DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Exception Raised from PVZeroCal1 " + ex.Message);

                if (e.SeqState != Sequence.READY && _seqCurrSequence != null)
                {
                    _seqCurrSequence.DOAction(Sequence.AUTOTRANSITION);
                }
            }
        }

        /// <summary>
        /// Display the next GUI for Calibration
        /// </summary>
        private void DisplayNextGUI()
        {
            // Writes status 3 and mode 4, a different pair from the Continue pair 2/1 and the
            // Abort pair 0/0 written to the same two items.
            DTGItems.PutItemValue("TC_CAL_STATUS", 3);
            DTGItems.PutItemValue("TC_CAL_MODE", 4);
            // Set before the sequence starts so the READY handler can clear it when the run ends.
            bwriteCalStatus = true;
            MethodInvoker writeCalModeDelegate = new MethodInvoker(
                   delegate ()
                   {
                       ExecuteSequence("WriteCalModeStatus_Tc");
                   }
               );


            // ExecuteSequence opens dialogs and subscribes events, so it is marshalled to the UI
            // thread when called from another thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(writeCalModeDelegate);
            }
            else
            {

                ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Set the cal status and cal mode
        /// Write the cal mode and cal status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Reassigned here so UnRegister works even if ApplyResources never ran. Any
                // failure is swallowed so the calibration writes below still happen.
                this.objRegUnReg = this.dtgLblTxtPrimVal;
                this.objRegUnReg.UnRegister();
            }
            catch (Exception)
            { }

            // Continue writes status 2 and mode 1 before the sequence is forced; the READY branch
            // of the sequence handler then raises AutoBuffSeq3.
            DTGItems.PutItemValue("TC_CAL_STATUS", 2);
            DTGItems.PutItemValue("TC_CAL_MODE", 1);

            MethodInvoker writeCalModeDelegate = new MethodInvoker(
                delegate ()
                {
                    ExecuteSequence("WriteCalModeStatus_Tc");
                }
            );


            // When off the UI thread, the sequence is queued and the click handler returns before
            // Force has run.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(writeCalModeDelegate);
            }
            else
            {

                ExecuteSequence("WriteCalModeStatus_Tc");
            }

        }
        /// <summary>
        /// Abort the Calibration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            try
            {
                // Same detach as in the Continue handler; the display stops updating before the
                // items are reset.
                this.objRegUnReg = this.dtgLblTxtPrimVal;
                this.objRegUnReg.UnRegister();
            }
            catch (Exception)
            { }
            // Abort resets both items to 0 and, unlike Continue, uses ExecuteWriteSequence, whose
            // READY handler raises PV_ZERO_CAL instead of AutoBuffSeq3.
            DTGItems.PutItemValue("TC_CAL_MODE", 0);
            DTGItems.PutItemValue("TC_CAL_STATUS", 0);

            MethodInvoker writeCalModeDelegate = new MethodInvoker(
                    delegate ()
                    {
                        ExecuteWriteSequence("WriteCalModeStatus_Tc");

                    }
                );

            if (this.InvokeRequired)
            {
                this.BeginInvoke(writeCalModeDelegate);
            }
            else
            {

                ExecuteWriteSequence("WriteCalModeStatus_Tc");

            }
        }

        /// <summary>
        /// Invokes sequence with starting the specified sequence and updates active sequence currently on prompt line.
        /// </summary>
        /// <param name="strSequenceName"> Name of the Sequence</param>
        /// <returns></returns>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            // Mirrors ExecuteSequence but keeps its sequence in _seqCurrWriteSequence with its own
            // handler. A non-OK result is only logged, with no dialog shown.
            GeneralCodes lResult = GeneralCodes.FALSE;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Overwrites _seqCurrWriteSequence on each call, leaving _seqCurrSequence
                // untouched, so an Abort run and a Continue run are tracked separately.
                _seqCurrWriteSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrWriteSequence == null)
                {
                    return lResult;
                }

                _seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                lResult = _seqCurrWriteSequence.Force();
                if (GeneralCodes.OK != lResult)
                {
                    // The identifier is read from the registered object, so it is the name that
                    // was passed in.
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + _seqCurrWriteSequence.Identifier);
                }
            }
            return lResult;
        }

        /// <summary>
        /// Sequence state has been changes so to check which state during cd command
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Sequence State</param>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.RUNNING: //Sequence is running
                        // Only RUNNING arms the READY branch here; STARTING is accepted but
                        // changes nothing.
                        this.bCurrWriteStateActive = true;
                        break;
                    case Sequence.READY: //Sequence is ready to start the execution operation again
                        if (bCurrWriteStateActive)
                        {
                            // Cleared first so a repeated READY report does not unregister again
                            // or raise OnShowGUI twice.
                            bCurrWriteStateActive = false;
                            // The sequence is unregistered before the next screen is requested.
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteSequence.Identifier);
                            if (this.OnShowGUI != null)
                            {
                                MethodInvoker OnShowGUIDelegate = new MethodInvoker(
                                    delegate ()
                                    {
                                        this.OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                    }
                                );
                                if (this.InvokeRequired)
                                {
                                    // Same UI-thread marshalling as in the calibration handler,
                                    // carrying the PV_ZERO_CAL screen name.
                                    this.BeginInvoke(OnShowGUIDelegate);
                                }
                                else
                                {
                                    this.OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                }
                            }
                        }
                        break;

                    case Sequence.STARTING: //Sequence start executing

                        break;
                }
                // As in the other handler, every state except READY is auto-transitioned, and the
                // catch block repeats this after an exception.
                if (e.SeqState != Sequence.READY && _seqCurrWriteSequence != null)
                {
                    _seqCurrWriteSequence.DOAction(Sequence.AUTOTRANSITION);
                }


            }
            catch (Exception ex)
            {
                DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY && _seqCurrWriteSequence != null)
                {
                    _seqCurrWriteSequence.DOAction(Sequence.AUTOTRANSITION);
                }
            }
        }


        #region IView Member

        /// <summary>
        /// The purpose of the Destroy method is to free up any resources used by the view.
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Destroy()
        {
            try
            {
                // DTGItems is null when SetAppletItemManagRef never ran. After Dispose the
                // property still refers to the disposed collection.
                if (this.DTGItems != null)
                {
                    this.DTGItems.Dispose();

                }



            }
            catch
            {
                throw;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide the applet
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notify the View that an Applet Item it has registered has changed.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item's handle that has changed.</param>
        /// <param name="bShadowValue">Indicates whether the shadow value has changed</param>
        /// <param name="lStateInfo">For all Applet Item types, there are 4 bits dedicated to how the value was changed:
        /// 0 bit: RESERVED
        /// 1 bit: APP_UPDATED - Was updated by application
        /// 2 bit: HW_UPDATED - Was updated by hardware
        ///	3 bit: RESYNC - Applet Item's value has been resynced with the hardware
        ///	bits 8-11: Contain statically defined errors that are returned from an attempted get or set operation.
        ///	bits 16-31: Performed non-RECONCILED SET operation and has been blocked bit set to false. </param>
        ///  <param name="lUserlong">Non-zero value that was registered earlier in ChangeItem() call.</param>
        /// <returns>ViewResult of notified value</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A notification whose state bits include the error flag is accepted but otherwise
                // ignored, so failed gets or sets do not reach sequences.
                if ((lStateInfo & (int)ApplItemState.StateError) != 0)
                {
                    return ViewResult.OK;

                }


                // DTGItems exists only after SetAppletItemManagRef, so earlier notifications
                // report FAILED.
                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.FAILED;
                }

                // An unknown handle is treated as nothing to do and returns OK.
                DTGSVItem ai = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (ai == null)
                {
                    return ViewResult.OK;
                }
                // The current value is read once, before the switch, and passed to the sequence as
                // is.
                object value = this.DTGItems.GetItemCurrentValue(ai);


                switch (ai.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState lValue = ConnectState.DISCONNECTED;

                            // The Connect value is read again by name and converted with the
                            // current culture's number format before being cast to ConnectState.
                            lValue = (ConnectState)Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), this._objCurrentCultureInfo.NumberFormat);
                            if (lValue == ConnectState.CONNECTING)
                            {

                            }

                            else if (lValue == ConnectState.DISCONNECTED)
                            {


                            }
                        }
                        break;

                    default:
                        {
                            switch (ai.ItemType)
                            {
                                case DTGSVItemType.SEQUENCE:
                                    {

                                        // A sequence-type item's name doubles as the sequence
                                        // identifier, so only sequences registered with this
                                        // view's manager are found.
                                        DTGSequence seq = this._sequenceManager.GetSequenceByIdentifier(ai.ItemName);
                                        if (seq != null)
                                        {
                                            // These shared helpers are pointed at this view's
                                            // manager and sequence before the event is raised, so
                                            // code they serve sees the sequence being notified.
                                            AWT210PASAV.HandleAbortSequence.Instance.SequenceManager = this._sequenceManager;
                                            AWT210PASAV.MethodHelper.CurrentSequenceName = seq.Identifier;
                                            seq.RaiseEvent(ai.ItemName, value, lStateInfo, bShadowValue);
                                        }


                                    }
                                    break;

                            }
                        }
                        break;


                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as OK, so the host never sees a failure from
                // this method.
                DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Exception Raised from PVZeroCal3 - Notifychanged " + ex.Message);
                return ViewResult.OK;
            }

        }

        /// <summary>
        /// Updates tokens shared between AppletItemManager and View, if they have been modified.
        /// </summary>
        /// <param name="lViewHandle">Handle to view assigned in view.xml</param>
        /// <param name="clsAppletItemManager">AppletItemManager interface reference.</param>
        /// <returns>View Result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Dereferences _objAlwaysView; if SetAlwaysView was not called first, the
                // NullReferenceException catch below returns FAILED. A culture lookup error is not
                // caught and propagates to the caller.
                this._objCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new System.Globalization.CultureInfo(this._objAlwaysView.GetCountryCode);
                this.objAppManager = clsAppletItemManager;
                // The item collection and the sequence manager built on it are created here and
                // shared by every button, handler and notification in this class.
                this.DTGItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                this._sequenceManager = new DTGSequenceManager(this.DTGItems);

                // Only failures to register Connect and CommunicationActive make the result
                // FAILED. Failures for the other items are logged or ignored, and registration
                // still continues.
                bool success = true;

                // Fetched before the registrations so the dialog is available to ExecuteSequence
                // and to the catch block.
                this._objDlg = Dlg.GetInstance;
                // To Register the Measuring variables   
                if (this.DTGItems.Register(DataTypeId.INT16, "&&private&&Connect", false, DTGSVItemType.VALUE) == null)
                {
                    DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    success = false;
                }
                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.VALUE) == null)
                {
                    DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    success = false;
                }
                if (this.DTGItems.Register(DataTypeId.INT16, "&&private&&UserLevel") == null)
                {
                    DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.VALUE) == null)
                {
                    DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // Registered without a result check, so a failure here is silent.
                this.DTGItems.Register(DataTypeId.FLOAT, "Current_Out_actualOutputValue");


                // TC_CAL_STATUS and TC_CAL_MODE are the items the button handlers and
                // DisplayNextGUI write, and the sequence handler reads them at READY.
                if (this.DTGItems.Register(DataTypeId.INT16, "TC_CAL_STATUS") == null)
                {
                    DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                //Write
                if (this.DTGItems.Register(DataTypeId.INT16, "TC_CAL_MODE") == null)
                {
                    DebugTrace.LogError(AutotBuffCalHoldOpCurrentPVZero.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                MethodInvoker OK = new MethodInvoker(
                    delegate ()
                    {
                        this.RegisterEvent();
                    }
                );

                // Subscribing to the culture event is done on the UI thread; when queued, it
                // happens after this method has returned.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(OK);
                }
                else
                {

                    this.RegisterEvent();
                }

                MethodInvoker OnShowGUIHandler = new MethodInvoker(
                    delegate ()
                    {
                        this.RegisterEvent();
                    }
                );

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(OnShowGUIHandler);
                }
                else
                {
                    this.RegisterEvent();

                }



                // success is checked only after all registrations and event wiring, so a FAILED
                // result still leaves the items and manager in place.
                if (!success)
                    return ViewResult.FAILED;

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // The exception may occur before _objDlg was assigned, so the dialog is fetched
                // again before being used.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                // The message and stack trace are shown at Critical severity, and the host
                // receives FAILED.
                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, "" + ex.Message + ex.StackTrace);

                return ViewResult.FAILED;
            }

        }

        /// <summary>
        /// Show which indicates that the view has become visible.
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets DTGItems
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        /// <summary>
        /// Sets IAlwaysView
        /// </summary>
        internal AWT210PASAV.IAlwaysView SetAlwaysView
        {
            set
            {
                // Must be set before SetAppletItemManagRef, which reads the country code from it,
                // and before RegisterEvent runs.
                this._objAlwaysView = value;

            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Button btnAbort;
        /// <summary>
        /// The display bound to the process value. It acts as objRegUnReg: ApplyResources registers
        /// it, and both buttons unregister it.
        /// </summary>
        private DTGLabelTextUnit dtgLblTxtPrimVal;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The child controls are disposed through base.Dispose. DTGItems is released only in
            // Destroy, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnAbort = new System.Windows.Forms.Button();
            this.dtgLblTxtPrimVal = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(451, 87);
            this.grpAutoBuffCal.TabIndex = 53;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(337, 49);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 23);
            this.btnContinue.TabIndex = 50;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.AllowDrop = true;
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 97);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(283, 25);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.AllowDrop = true;
            this.lblUserCommMsg.Location = new System.Drawing.Point(43, 25);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(383, 31);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(262, 128);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 45;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.button1);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(432, 166);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // dtgLblTxtPrimVal
            // 
            this.dtgLblTxtPrimVal.AcceptsReturn = false;
            this.dtgLblTxtPrimVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtPrimVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtPrimVal.AutoSize = true;
            this.dtgLblTxtPrimVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtPrimVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.CaptionUnit = "";
            this.dtgLblTxtPrimVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtPrimVal.CycleTimeText = 1;
            this.dtgLblTxtPrimVal.CycleTimeUnit = 1;
            this.dtgLblTxtPrimVal.HideSelection = true;
            this.dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.LeftLabel = 0;
            this.dtgLblTxtPrimVal.LeftText = 230;
            this.dtgLblTxtPrimVal.LeftUnit = 311;
            this.dtgLblTxtPrimVal.Lines = new string[0];
            this.dtgLblTxtPrimVal.Location = new System.Drawing.Point(5, 61);
            this.dtgLblTxtPrimVal.MaxLength = 32767;
            this.dtgLblTxtPrimVal.MaxLimt = "";
            this.dtgLblTxtPrimVal.MinLimt = "";
            this.dtgLblTxtPrimVal.Multiline = false;
            this.dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            this.dtgLblTxtPrimVal.ObjectNameDispVal = "";
            this.dtgLblTxtPrimVal.ObjectNameText = "TC_PV_PV";
            this.dtgLblTxtPrimVal.ObjectNameUnit = "TC_PV_UNIT";
            this.dtgLblTxtPrimVal.PasswordChar = '\0';
            this.dtgLblTxtPrimVal.ReadOnly = false;
            this.dtgLblTxtPrimVal.RegisterStatusText = false;
            this.dtgLblTxtPrimVal.RegisterStatusUnit = false;
            this.dtgLblTxtPrimVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtPrimVal.SetIcon = ParameterIcon.Dynamic;
            this.dtgLblTxtPrimVal.SetPrecision = 2;
            this.dtgLblTxtPrimVal.ShowIcon = true;
            this.dtgLblTxtPrimVal.Size = new System.Drawing.Size(363, 20);
            this.dtgLblTxtPrimVal.SuppressResize = true;
            this.dtgLblTxtPrimVal.TabIndex = 2;
            this.dtgLblTxtPrimVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimVal.TextWidth = 75;
            this.dtgLblTxtPrimVal.ToolTipIcon = null;
            this.dtgLblTxtPrimVal.ToolTipText = "";
            this.dtgLblTxtPrimVal.UnitTextId = "";
            this.dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimVal.VisibleLabel = true;
            this.dtgLblTxtPrimVal.VisibleUnit = true;
            this.dtgLblTxtPrimVal.WidthLabel = 200;
            this.dtgLblTxtPrimVal.WidthUnit = 50;
            this.dtgLblTxtPrimVal.WordWrap = true;
            // 
            // AutotBuffCalHoldOpCurrentPVZero
            // 
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "AutotBuffCalHoldOpCurrentPVZero";
            this.Size = new System.Drawing.Size(465, 195);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
