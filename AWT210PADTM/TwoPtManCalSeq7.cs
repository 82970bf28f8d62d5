/*
 * Runs one step of a two-point manual pH calibration: a Windows Forms panel shows the live PV, the
 * buffer temperature and the second buffer value, and its two buttons either continue or abort.
 * The host sets the parent and always-view first. It then calls SetAppletItemManagRef, which
 * builds the item store and sequence manager, and only after that ApplyResources, which registers
 * the three value fields. Continue writes calibration status 6 and runs WriteCalModeStatus_Ph;
 * once that sequence completes, PH_CAL_STATUS is read cyclically and NotifyChanged picks the next
 * screen from its value through OnShowGUI. Abort clears calibration mode and status, runs the same
 * sequence through a separate handler and returns to the manual calibration screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;


using Units = DRAVEVIO.DTM500.Library.GeneralCodes;

namespace AWT210PADTM
{
    /// <summary>
    /// The control's state lives in flags shared between the button handlers, the two sequence
    /// state handlers and NotifyChanged, so those methods must be read together when changing any
    /// one of them.
    /// </summary>
    public sealed class TwoPtManCalSeq7 : UserControl, IView
    {
        /// <summary>
        /// Used as the source name for every DebugTrace entry and error dialog raised here.
        /// </summary>
        private readonly string strComponentName = "Calibration - one point seq 4";
        /// <summary>
        /// Set when the continue sequence reports started or completed; its complete state is acted
        /// on only while this is true.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same role as bCurrStateActive, but for the abort sequence handled by
        /// seqCurrWriteSequence_SequenceStateChanged.
        /// </summary>
        private bool bCurrWriteStateActive;
        private bool blnRegisterCyclicItems = false;
        /// <summary>
        /// Set once the continue sequence has completed and cyclic PH_CAL_STATUS reading is set up;
        /// NotifyChanged reacts to status changes only while this is true.
        /// </summary>
        private bool bnCalDone;
        /// <summary>
        /// Record which state preceded complete in the continue sequence: started sets
        /// bWriteSequence, completed sets bReadSequence.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private System.Globalization.CultureInfo objCurrentCulture;
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        /// <summary>
        /// Passed with objAppManager when each label unit registers, so SetParent must run before
        /// ApplyResources.
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// Reused to hold whichever label unit is being registered or unregistered at the moment.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// The continue sequence and the abort sequence are kept apart so each state handler
        /// unregisters and discards only its own sequence.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequence seqReadTempSlopeOffst;
        private DTGSequenceManager sequenceManager;

        private System.ComponentModel.IContainer components;
        private GroupBox grpTwoPtManualCal;
        private Label label5;
        private Label label4;
        private Button button2;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private Button button1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit3;

        public TwoPtManCalSeq7()
        {
            InitializeComponent();
        }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Raised with the name of the screen to show next: TwoPtCalSeq8, TwoPtCalSeq9 or
        /// DTM_PV_MANUAL_CAL.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Needs objAppManager, which is only set by SetAppletItemManagRef, so that call must come
        /// first; with a null argument nothing is translated or registered.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // The designer texts are resource keys, so each control's current text is passed
                // in and replaced by the translated string.
                label4.Text = objAlwaysView.LoadResString(label4.Text);
                label5.Text = objAlwaysView.LoadResString(label5.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                // The abort button is looked up by a fixed key instead of its designer text
                // "Abort".
                button2.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT");
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);

                objRegUnReg = dtgLabelTextUnit1;
                dtgLabelTextUnit1.ObjectNameText = "PH_PV_PV";
                dtgLabelTextUnit1.ObjectNameUnit = "PH_PV_UNIT";
                // These override the designer values (text -1, unit 0) so all three fields refresh
                // at the same cycle time of 5.
                dtgLabelTextUnit1.CycleTimeText = 5;
                dtgLabelTextUnit1.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);


                objRegUnReg = dtgLabelTextUnit2;
                dtgLabelTextUnit2.ObjectNameText = "PH_BUFFER_TEMP_CAL_2PT";
                dtgLabelTextUnit2.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
                dtgLabelTextUnit2.CycleTimeText = 5;
                dtgLabelTextUnit2.CycleTimeUnit = 5;
                dtgLabelTextUnit2.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLabelTextUnit3;
                dtgLabelTextUnit3.ObjectNameText = "PH_BUFFER_VALUE2_CAL_2PT";
                dtgLabelTextUnit3.ObjectNameUnit = "PH_PV_UNIT";
                dtgLabelTextUnit3.CycleTimeText = 5;
                dtgLabelTextUnit3.CycleTimeUnit = 5;
                dtgLabelTextUnit3.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Continue: status 6 is written before the sequence runs, and NotifyChanged later ignores
        /// 6, so the screen waits until the device reports a different status.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Registered as a manual item so a value can be put into it before the sequence
            // transfers it.
            objDtgItems.Register(DataTypeId.Unsigned16, "PH_CAL_STATUS", false, DTGSVItemType.Manual);
            objDtgItems.PutItemValue("PH_CAL_STATUS", 6);

            // Off the UI thread the sequence is queued with BeginInvoke, so the click returns
            // before the sequence is started.
            if (InvokeRequired)
            {
                MethodInvoker methodInvokerDelegate = delegate { ExecuteSequence("WriteCalModeStatus_Ph"); };
                BeginInvoke(methodInvokerDelegate);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Replaces the culture used by NotifyChanged to parse item values.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Abort: the value fields are unregistered first so they stop updating while calibration
        /// mode is cleared.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DoUnRegister();
            try
            {
                // Both items are registered as manual only long enough to put 0 into them, then
                // unregistered again before the sequence runs.
                objDtgItems.Register(DataTypeId.Unsigned16, "PH_CAL_MODE", false, DTGSVItemType.Manual);
                objDtgItems.Register(DataTypeId.Unsigned16, "PH_CAL_STATUS", false, DTGSVItemType.Manual);
                objDtgItems.PutItemValue("PH_CAL_MODE", 0);
                objDtgItems.PutItemValue("PH_CAL_STATUS", 0);

                objDtgItems.UnRegister(objDtgItems.GetItemByName("PH_CAL_STATUS"));
                objDtgItems.UnRegister(objDtgItems.GetItemByName("PH_CAL_MODE"));

                // Uses ExecuteWriteSequence, not ExecuteSequence, so completion goes to the
                // handler that returns to DTM_PV_MANUAL_CAL instead of starting cyclic status
                // reading.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate { ExecuteWriteSequence("WriteCalModeStatus_Ph"); };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unregisters the three value fields in the same order ApplyResources registered them; any
        /// exception is swallowed, so a failure on one field skips the fields after it.
        /// </summary>
        private void DoUnRegister()
        {
            try
            {
                objRegUnReg = dtgLabelTextUnit1;
                objRegUnReg.UnRegister();

                objRegUnReg = dtgLabelTextUnit2;
                objRegUnReg.UnRegister();

                objRegUnReg = dtgLabelTextUnit3;
                objRegUnReg.UnRegister();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns Failure when the name is null or empty or the manager cannot register the
        /// sequence; otherwise it returns the result of Force.
        /// </summary>
        private Units ExecuteWriteSequence(string strSequenceName)
        {
            var objResult = Units.Failure;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrWriteSequence == null)
                {
                    return objResult;
                }

                // The handler is attached before Force so that state changes raised while forcing
                // are already seen.
                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;

                objResult = seqCurrWriteSequence.Force();
            }
            return objResult;
        }

        /// <summary>
        /// Handles only the abort sequence: started arms the flag, and a later complete unregisters
        /// the sequence and shows DTM_PV_MANUAL_CAL.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.started:
                        {
                            bCurrWriteStateActive = true;
                        }
                        break;
                    case Sequence.complete:
                        {
                            // A complete with no started before it does nothing here.
                            if (bCurrWriteStateActive)
                            {
                                bCurrWriteStateActive = false;

                                // Unregistered before the screen change is raised, so the next
                                // screen starts without this sequence still registered.
                                sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker methodInvokerDelegate =
                                            delegate
                                            { OnShowGUI.Invoke(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); };
                                        BeginInvoke(methodInvokerDelegate);
                                    }
                                    else
                                    {
                                        OnShowGUI.Invoke(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                    }
                                }
                            }
                        }
                        break;
                    case Sequence.completed:
                        break;
                }
                // Every state other than complete, including started, is followed by a discard
                // action on the current sequence; the catch repeats this so an exception in the
                // switch still reaches it.
                if (e.SeqState != Sequence.complete)
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.discard);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.complete)
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.discard);
            }
        }

        /// <summary>
        /// Setting blnRegisterCyclicItems marks that the next write completion should register cyclic
        /// PH_CAL_STATUS.
        /// </summary>
        private Units ExecuteSequence(string strSequenceName)
        {
            // Same failure rules as ExecuteWriteSequence; blnRegisterCyclicItems is set only after
            // registration succeeds, so a null sequence leaves it untouched.
            var objResult = Units.Failure;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return objResult;
                }
                blnRegisterCyclicItems = true;
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                objResult = seqCurrSequence.Force();
            }
            return objResult;
        }

        /// <summary>
        /// For the continue sequence, complete takes one of two paths depending on whether started
        /// or completed was seen first.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.started:
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                        }
                        break;
                    // Completed marks the read path: on complete, Adjust is called and
                    // TwoPtCalSeq9 is shown directly, without waiting for a status change.
                    case Sequence.completed:
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                        }
                        break;
                    case Sequence.complete:
                        {
                            // A complete with neither started nor completed before it is ignored.
                            if (bCurrStateActive)
                            {
                                bCurrStateActive = false;
                                // If both started and completed arrived, this write path takes
                                // precedence over the read path.
                                if (bWriteSequence)
                                {
                                    bWriteSequence = false;
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    bnCalDone = true;
                                    if (blnRegisterCyclicItems)
                                    {
                                        blnRegisterCyclicItems = false;
                                        // PH_CAL_STATUS is registered again here, this time with
                                        // cyclic reading (5000, 3). That is what feeds
                                        // NotifyChanged, which picks the next screen. The
                                        // registration is done only once per ExecuteSequence call,
                                        // guarded by blnRegisterCyclicItems.
                                        if ((objDtgItems.Register(DataTypeId.Unsigned16, "PH_CAL_STATUS", true, 5000,
                                                                  3, DTGSVItemType.Manual) == null))
                                        {
                                            DebugTrace.LogError(strComponentName,
                                                                "Fail in registering PH_CAL_STATUS");
                                        }
                                        else
                                        {
                                            DebugTrace.LogError(strComponentName,
                                                                "Success in registering PH_CAL_STATUS");
                                        }
                                    }
                                }
                                else if (bReadSequence)
                                {
                                    bReadSequence = false;
                                    // Adjust is called before the sequence is unregistered, while
                                    // it is still known to the manager.
                                    seqCurrSequence.Adjust();
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                    if (OnShowGUI != null)
                                    {
                                        if (InvokeRequired)
                                        {
                                            MethodInvoker methodInvokerDelegate =
                                                delegate
                                                { OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq9", false)); };
                                            BeginInvoke(methodInvokerDelegate);
                                        }
                                        else
                                        {
                                            OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq9", false));
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
                // As in the abort handler, any state other than complete ends with a discard
                // action, and the catch repeats it.
                if (e.SeqState != Sequence.complete)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.discard);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.complete)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.discard);
            }
        }

        /// <summary>
        /// Raises the switch to TwoPtCalSeq8, marshalled to the UI thread when needed.
        /// </summary>
        private void ContinueSequence()
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate =
                        delegate { OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq8", false)); };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq8", false));
                }
            }
        }

        #region Implementation of IView

        /// <summary>
        /// Disposes the item store built in SetAppletItemManagRef; the label units are not touched
        /// here.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Called for each change of a registered item; routes PH_CAL_STATUS to screen selection
        /// and sequence-owned items to their sequence.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any notification with this bit set in lStateInfo is acknowledged with Success
            // without reading any item.
            if ((lStateInfo & 0x10) != 0)
            {
                return ViewResult.Success;
            }

            try
            {
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }
                // Handles not known to the store are acknowledged with Success.
                var objCds = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objCds == null)
                {
                    return ViewResult.Success;
                }
                
                object objValue = objDtgItems.GetItemCurrentValue(objCds);
                switch (objCds.ItemName)
                {
                    case "PH_CAL_STATUS":
                        {
                            // The value is read through a call with a true flag, while the old
                            // value comes from GetItemOldValue; both are parsed with the culture
                            // from SetAppletItemManagRef or the latest culture change.
                            var uintCalStatus =
                                Convert.ToUInt16(objDtgItems.GetItemCurrentValue("PH_CAL_STATUS", true),
                                                 objCurrentCultureInfo.NumberFormat);
                            var uintOldCalStatus =
                                Convert.ToUInt16(objDtgItems.GetItemOldValue("PH_CAL_STATUS"),
                                                 objCurrentCultureInfo.NumberFormat);
                            // Acts only on a real change after the continue sequence is done.
                            // Example: old 6 and new 6 does nothing; old 6 and new 7 goes on.
                            if ((uintOldCalStatus != uintCalStatus) && bnCalDone)
                            {
                                // Status 6 is the value written by the continue button, so it
                                // still counts as waiting.
                                if (uintCalStatus != 6)
                                {
                                    // The flag is cleared and the cyclic status item and value
                                    // fields are unregistered before the screen is switched, so
                                    // later notifications cannot switch it twice.
                                    bnCalDone = false;
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("PH_CAL_STATUS"), true);
                                    DoUnRegister();

                                    // Example: a new status of 11 or 7 shows TwoPtCalSeq8; any
                                    // other value except 6, such as 9, shows TwoPtCalSeq9.
                                    if (uintCalStatus == 11 || uintCalStatus == 7)
                                    {
                                        if (OnShowGUI != null)
                                        {
                                            if (InvokeRequired)
                                            {
                                                MethodInvoker methodInvokerDelegate =
                                                    delegate
                                                    { OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq8", false)); };
                                                BeginInvoke(methodInvokerDelegate);
                                            }
                                            else
                                            {
                                                OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq8", false));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (OnShowGUI != null)
                                        {
                                            if (InvokeRequired)
                                            {
                                                MethodInvoker methodInvokerDelegate =
                                                    delegate
                                                    { OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq9", false)); };
                                                BeginInvoke(methodInvokerDelegate);
                                            }
                                            else
                                            {
                                                OnShowGUI.Invoke(this, new CalEventArgs("TwoPtCalSeq9", false));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // The connect state is read and converted here but does not change what this
                    // method returns.
                    case "&&private&&Connect":
                        {
                            var objConnectState = ConnectState.NotDetermined;
                            objConnectState =
                                (ConnectState) Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                                                               objCurrentCultureInfo.NumberFormat);
                        }
                        break;
                    default:
                        {
                            // Only Normal items are routed; an item whose name matches a
                            // registered sequence identifier has its value passed to that
                            // sequence's RaiseEvent.
                            DTGSVItemType objDtgSvItemType = objCds.ItemType;
                            if (objDtgSvItemType == DTGSVItemType.Normal)
                            {
                                var objSequence = sequenceManager.GetSequenceByIdentifier(objCds.ItemName);
                                if (objSequence != null)
                                {
                                    // The shared abort helper and current sequence name are set
                                    // before the event is raised, so they refer to the sequence
                                    // that handles it.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = objSequence.Identifier;
                                    objSequence.RaiseEvent(objCds.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                                break;
                            }
                        }
                        break;
                }
                return ViewResult.Success;
            }

            catch (NullReferenceException ex)
            {
                // A null reference inside the handling shows an error dialog with message and
                // stack trace and reports Failure; every other exception is swallowed and reported
                // as Success.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Failure_Continue,
                                   ex.Message + ex.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception)
            {
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Must run before ApplyResources and the button handlers, since it creates objDtgItems and
        /// sequenceManager and stores objAppManager.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Reads the country code from objAlwaysView, so SetAlwaysView must be called
                // first; if it is null, the null reference is caught and Failure is returned.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built on the same item store, so sequences and
                // NotifyChanged see the same items.
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                // A failed registration of either private item is only logged; the method still
                // returns Success.
                if (objDtgItems.Register(DataTypeId.OctetString, objAlwaysView.SetMapperObject, false, DTGSVItemType.Manual) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (objDtgItems.Register(DataTypeId.Unsigned16, "PH_CAL_ERROR_VAL", false, DTGSVItemType.Manual) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the SVD_CAL_ERR_VAL");
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Failure;
            }


        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #endregion

        /// <summary>
        /// Disposes designer-created components only when called from Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the three value fields are stacked at heights 21, 49 and 77 inside
        /// the group box, with the message labels and the abort and continue buttons below them.
        /// Their texts are resource keys that ApplyResources later translates.
        /// </summary>
        private void InitializeComponent()
        {
            grpTwoPtManualCal = new GroupBox();
            label5 = new Label();
            label4 = new Label();
            button2 = new Button();
            dtgLabelTextUnit2 = new DTGLabelTextUnit();
            button1 = new Button();
            dtgLabelTextUnit1 = new DTGLabelTextUnit();
            dtgLabelTextUnit3 = new DTGLabelTextUnit();
            grpTwoPtManualCal.SuspendLayout();
            SuspendLayout();

            grpTwoPtManualCal.Controls.Add(label5);
            grpTwoPtManualCal.Controls.Add(label4);
            grpTwoPtManualCal.Controls.Add(button2);
            grpTwoPtManualCal.Controls.Add(dtgLabelTextUnit2);
            grpTwoPtManualCal.Controls.Add(button1);
            grpTwoPtManualCal.Controls.Add(dtgLabelTextUnit1);
            grpTwoPtManualCal.Controls.Add(dtgLabelTextUnit3);
            grpTwoPtManualCal.Location = new Point(17, 12);
            grpTwoPtManualCal.Margin = new Padding(0);
            grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            grpTwoPtManualCal.Size = new Size(380, 206);
            grpTwoPtManualCal.TabIndex = 14;
            grpTwoPtManualCal.TabStop = false;
            grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";

            label5.Location = new Point(7, 143);
            label5.Name = "label5";
            label5.Size = new Size(340, 18);
            label5.TabIndex = 45;
            label5.Text = "DTM_CAL_CONTINUE_MSG1";

            label4.Location = new Point(7, 115);
            label4.Name = "label4";
            label4.Size = new Size(304, 21);
            label4.TabIndex = 45;
            label4.Text = "DTM_CAL_IMME_SENS_BUFFER2";

            button2.Location = new Point(8, 168);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 4;
            button2.Text = "Abort";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;

            dtgLabelTextUnit2.AcceptsReturn = false;
            dtgLabelTextUnit2.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLabelTextUnit2.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit2.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit2.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit2.AutoSize = true;
            dtgLabelTextUnit2.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit2.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit2.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            dtgLabelTextUnit2.CaptionUnit = "";
            dtgLabelTextUnit2.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit2.CycleTimeText = -1;
            dtgLabelTextUnit2.CycleTimeUnit = 0;
            dtgLabelTextUnit2.HideSelection = true;
            dtgLabelTextUnit2.LabelTextId = "DTM_CAL_BUFF_TEMP";
            dtgLabelTextUnit2.LeftLabel = 0;
            dtgLabelTextUnit2.LeftText = 230;
            dtgLabelTextUnit2.LeftUnit = 311;
            dtgLabelTextUnit2.Lines = new string[0];
            dtgLabelTextUnit2.Location = new Point(7, 77);
            dtgLabelTextUnit2.MaxLength = 32767;
            dtgLabelTextUnit2.MaxLimt = "";
            dtgLabelTextUnit2.MinLimt = "";
            dtgLabelTextUnit2.Multiline = false;
            dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            dtgLabelTextUnit2.ObjectNameDispVal = "";
            dtgLabelTextUnit2.ObjectNameText = "PH_BUFFER_TEMP_CAL_2PT";
            dtgLabelTextUnit2.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            dtgLabelTextUnit2.PasswordChar = '\0';
            dtgLabelTextUnit2.ReadOnly = false;
            dtgLabelTextUnit2.RegisterStatusText = false;
            dtgLabelTextUnit2.RegisterStatusUnit = false;
            dtgLabelTextUnit2.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit2.SetIcon = ParameterIcon.ReadWrite;
            dtgLabelTextUnit2.SetPrecision = 1;
            dtgLabelTextUnit2.ShowIcon = true;
            dtgLabelTextUnit2.Size = new Size(352, 20);
            dtgLabelTextUnit2.SuppressResize = true;
            dtgLabelTextUnit2.TabIndex = 2;
            dtgLabelTextUnit2.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit2.TextWidth = 75;
            dtgLabelTextUnit2.ToolTipIcon = null;
            dtgLabelTextUnit2.ToolTipText = "";
            dtgLabelTextUnit2.UnitTextId = "";
            dtgLabelTextUnit2.UseSystemPasswordChar = false;
            dtgLabelTextUnit2.VisibleLabel = true;
            dtgLabelTextUnit2.VisibleUnit = true;
            dtgLabelTextUnit2.WidthLabel = 200;
            dtgLabelTextUnit2.WidthUnit = 40;
            dtgLabelTextUnit2.WordWrap = true;

            button1.Location = new Point(262, 168);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 3;
            button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;

            dtgLabelTextUnit1.AcceptsReturn = false;
            dtgLabelTextUnit1.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLabelTextUnit1.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit1.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit1.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit1.AutoSize = true;
            dtgLabelTextUnit1.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit1.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit1.CaptionLabel = "DTM_CAL_PV1";
            dtgLabelTextUnit1.CaptionUnit = "";
            dtgLabelTextUnit1.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit1.CycleTimeText = -1;
            dtgLabelTextUnit1.CycleTimeUnit = 0;
            dtgLabelTextUnit1.HideSelection = true;
            dtgLabelTextUnit1.LabelTextId = "DTM_CAL_PV1";
            dtgLabelTextUnit1.LeftLabel = 0;
            dtgLabelTextUnit1.LeftText = 230;
            dtgLabelTextUnit1.LeftUnit = 311;
            dtgLabelTextUnit1.Lines = new string[0];
            dtgLabelTextUnit1.Location = new Point(7, 49);
            dtgLabelTextUnit1.MaxLength = 32767;
            dtgLabelTextUnit1.MaxLimt = "";
            dtgLabelTextUnit1.MinLimt = "";
            dtgLabelTextUnit1.Multiline = false;
            dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            dtgLabelTextUnit1.ObjectNameDispVal = "";
            dtgLabelTextUnit1.ObjectNameText = "PH_PV_PV";
            dtgLabelTextUnit1.ObjectNameUnit = "PH_PV_UNIT";
            dtgLabelTextUnit1.PasswordChar = '\0';
            dtgLabelTextUnit1.ReadOnly = false;
            dtgLabelTextUnit1.RegisterStatusText = false;
            dtgLabelTextUnit1.RegisterStatusUnit = false;
            dtgLabelTextUnit1.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit1.SetIcon = ParameterIcon.ReadWrite;
            dtgLabelTextUnit1.SetPrecision = 2;
            dtgLabelTextUnit1.ShowIcon = true;
            dtgLabelTextUnit1.Size = new Size(352, 20);
            dtgLabelTextUnit1.SuppressResize = true;
            dtgLabelTextUnit1.TabIndex = 1;
            dtgLabelTextUnit1.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit1.TextWidth = 75;
            dtgLabelTextUnit1.ToolTipIcon = null;
            dtgLabelTextUnit1.ToolTipText = "";
            dtgLabelTextUnit1.UnitTextId = "";
            dtgLabelTextUnit1.UseSystemPasswordChar = false;
            dtgLabelTextUnit1.VisibleLabel = true;
            dtgLabelTextUnit1.VisibleUnit = true;
            dtgLabelTextUnit1.WidthLabel = 200;
            dtgLabelTextUnit1.WidthUnit = 40;
            dtgLabelTextUnit1.WordWrap = true;

            dtgLabelTextUnit3.AcceptsReturn = false;
            dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            dtgLabelTextUnit3.AutoSize = true;
            dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER2_MSG";
            dtgLabelTextUnit3.CaptionUnit = "";
            dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            dtgLabelTextUnit3.CycleTimeText = -1;
            dtgLabelTextUnit3.CycleTimeUnit = 0;
            dtgLabelTextUnit3.HideSelection = true;
            dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER2_MSG";
            dtgLabelTextUnit3.LeftLabel = 0;
            dtgLabelTextUnit3.LeftText = 230;
            dtgLabelTextUnit3.LeftUnit = 311;
            dtgLabelTextUnit3.Lines = new string[0];
            dtgLabelTextUnit3.Location = new Point(7, 21);
            dtgLabelTextUnit3.MaxLength = 32767;
            dtgLabelTextUnit3.MaxLimt = "";
            dtgLabelTextUnit3.MinLimt = "";
            dtgLabelTextUnit3.Multiline = false;
            dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            dtgLabelTextUnit3.ObjectNameDispVal = "";
            dtgLabelTextUnit3.ObjectNameText = "PH_BUFFER_VALUE2_CAL_2PT";
            dtgLabelTextUnit3.ObjectNameUnit = "PH_PV_UNIT";
            dtgLabelTextUnit3.PasswordChar = '\0';
            dtgLabelTextUnit3.ReadOnly = false;
            dtgLabelTextUnit3.RegisterStatusText = false;
            dtgLabelTextUnit3.RegisterStatusUnit = false;
            dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            dtgLabelTextUnit3.SetIcon = ParameterIcon.ReadWrite;
            dtgLabelTextUnit3.SetPrecision = 2;
            dtgLabelTextUnit3.ShowIcon = true;
            dtgLabelTextUnit3.Size = new Size(352, 20);
            dtgLabelTextUnit3.SuppressResize = true;
            dtgLabelTextUnit3.TabIndex = 0;
            dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            dtgLabelTextUnit3.TextWidth = 75;
            dtgLabelTextUnit3.ToolTipIcon = null;
            dtgLabelTextUnit3.ToolTipText = "";
            dtgLabelTextUnit3.UnitTextId = "";
            dtgLabelTextUnit3.UseSystemPasswordChar = false;
            dtgLabelTextUnit3.VisibleLabel = true;
            dtgLabelTextUnit3.VisibleUnit = true;
            dtgLabelTextUnit3.WidthLabel = 200;
            dtgLabelTextUnit3.WidthUnit = 40;
            dtgLabelTextUnit3.WordWrap = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpTwoPtManualCal);
            Name = "TwoPtManCalSeq7";
            Size = new Size(412, 233);
            grpTwoPtManualCal.ResumeLayout(false);
            grpTwoPtManualCal.PerformLayout();
            ResumeLayout(false);
        }
    }
}
