/*
 * Runs one step of a one-point manual temperature calibration. The user enters a new calibration
 * value, then either continues or aborts. Continue commits the edited value and forces a
 * board-specific write sequence. When that sequence goes idle, a read-mode sequence follows after
 * a four-second pause, and the status it leaves either starts the ReadTempSequence upload (ending
 * in OnShowGUI "TempSeq3") or raises OnShowGUI "TempSeq4" directly. Abort writes zero to the mode
 * and status items, forces a mode/status write sequence and raises OnShowGUI "DTM_TEMP_CAL" once
 * it goes idle. SetAppletItemManagRef builds the item set and sequence manager that every other
 * path uses, and sequence callbacks hand UI-facing work to the control's thread with BeginInvoke.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// Hosted as an IView: the host supplies the item manager through SetAppletItemManagRef, pushes
    /// value changes through NotifyChanged, and calls Show, Hide and Destroy.
    /// </summary>
    public sealed class TempCalSeq2 : UserControl, IView
    {
        /// <summary>
        /// Passed as the source name to every dialog message and DebugTrace entry this control
        /// produces.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";
        /// <summary>
        /// Created in SetAppletItemManagRef and null until then. Destroy disposes it, and the
        /// sequence manager is built on top of it.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Set by the first sequence's Active or ActiveProlonged state and cleared on Idle, so an
        /// Idle only triggers follow-up work after the sequence was seen running.
        /// </summary>
        bool bCurrStateActive;
        /// <summary>
        /// Same guard for the Abort write sequence. Only its Active state sets it, so
        /// ActiveProlonged alone never leads to the "DTM_TEMP_CAL" step.
        /// </summary>
        bool bCurrWriteStateActive;
        /// <summary>
        /// Set only by ActiveProlonged of the ReadTempSequence. Its Idle handler does nothing
        /// unless this is true.
        /// </summary>
        bool bReadActive;
        /// <summary>
        /// Marks that the idle sequence is the read-mode sequence, so its status must be evaluated.
        /// </summary>
        bool bReadSequence;
        /// <summary>
        /// Marks that the idle sequence is the write-new-value sequence, so the read-mode sequence
        /// must follow. On Idle this flag is tested before bReadSequence.
        /// </summary>
        bool bWriteSequence;
        IAlwaysView objAlwaysView;
        IAppletItemManager objAppManager;
        CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format source for every Convert call in this class. It is replaced whenever
        /// objAlwaysView raises OnCultureChanged.
        /// </summary>
        CultureInfo objCurrentCultureInfo;
        IDlg objDlg;
        internal IResource objParentResource;
        IRegUnregister objRegUnReg;
        /// <summary>
        /// Shared by the write-new-value and read-mode sequences. ExecuteSequence overwrites it on
        /// each call, and both runs report to seqCurrSequence_SequenceStateChanged.
        /// </summary>
        DTGSequence seqCurrSequence;
        /// <summary>
        /// Holds the ReadTempSequence started by UploadFromDevice.
        /// </summary>
        DTGSequence seqCurrSequence1;
        /// <summary>
        /// Holds the mode/status write sequence started by the Abort button.
        /// </summary>
        DTGSequence seqCurrWriteSequence;
        DTGSequenceManager sequenceManager;

        private System.ComponentModel.IContainer components;
        private GroupBox grpTemperatureCal;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private Label label2;
        private Label label1;
        private Button btnAbort;
        private Button btnContinue;

        public TempCalSeq2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stored and later passed to the value field's Register call in ApplyResources.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }

        /// <summary>
        /// Must be set before SetAppletItemManagRef. That method reads the country code from it,
        /// and with no reference the resulting NullReferenceException makes it return Failed.
        /// </summary>
        internal AWT210PASAV.IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// Raised with a step name and false to ask the host to switch screens. It is always raised
        /// on the control's thread when InvokeRequired is true, and is skipped when nobody has
        /// subscribed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Called from SetAppletItemManagRef on the control's thread. Each call adds another
        /// subscription.
        /// </summary>
        void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only objCurrentCultureInfo is refreshed, so later numeric conversions follow the new
            // country code.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Replaces each caption, which holds a resource key set by the designer, with its
        /// localized text. It then binds the value field to the current board type. A null view
        /// leaves everything untouched.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                label2.Text = objAlwaysView.LoadResString(label2.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);

                // The value field is used through its IRegUnregister interface for registration
                // here and for committing in the Continue handler.
                objRegUnReg = dtgLabelTextUnit3;
                // Overrides the designer's "PH_CAL_POINT" binding. For example, a TURB board binds
                // the field to "TE_CAL_POINT".
                dtgLabelTextUnit3.ObjectNameText = GetNewValueObject();
                dtgLabelTextUnit3.ObjectNameUnit = objAlwaysView.SetSvUnitType;
                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 5;
                // objAppManager is assigned only in SetAppletItemManagRef, so before that call it
                // is null here.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Registers the named sequence, subscribes the shared state handler and forces it,
        /// returning the Force result. An empty name or a failed registration returns
        /// GeneralWarning without showing a message. NoDataChange and SequenceActive show warnings,
        /// while any other non-success code shows an error.
        /// </summary>
        GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes exc = GeneralCodes.GeneralWarning;
            if (!string.IsNullOrEmpty((strSequenceName)))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return exc;
                // The subscription is made before Force, so state changes raised while starting
                // are not missed. It is made even when Force then fails.
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                exc = seqCurrSequence.Force();
                if (exc != GeneralCodes.GeneralSuccess)
                {
                    if (exc == GeneralCodes.NoDataChange)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WarningMsg, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (exc == GeneralCodes.SequenceActive)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WarningMsg, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return exc;
        }

        /// <summary>
        /// Handles both runs that share seqCurrSequence. Active marks a write run and
        /// ActiveProlonged marks a read run. On the following Idle, a write run chains to
        /// ContinueSequence, and a read run evaluates the calibration status.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.StateChangeActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.StateChangeActiveProlonged:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.Idle:
                        // An Idle with no prior active state, such as one arriving right after
                        // registration, is ignored.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // The finished write sequence is unregistered before the read-mode
                                // sequence replaces it in seqCurrSequence.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (InvokeRequired)
                                {
                                    BeginInvoke((MethodInvoker)(() =>
                                    {
                                        ContinueSequence();

                                    }));
                                }
                                else
                                {
                                    ContinueSequence();
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs before unregistering, while the sequence is still
                                // known to the manager.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // The status item is registered just long enough to read its
                                // current value and is unregistered right after.
                                DTGItems.Register(DataTypeId.IntegerType, GetStatusObject(), true, DTGSVItemType.Parameter);
                                uint intCalStatus;
                                // The value is parsed as an unsigned 16-bit number with the
                                // current culture's format. Parsing may throw, and the catch below
                                // then ends the handler with no follow-up step.
                                intCalStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue(GetStatusObject(), true), objCurrentCultureInfo.NumberFormat);
                                DTGItems.UnRegister(DTGItems.GetItemByName(GetStatusObject()), true);

                                // Any status other than 8 starts the temperature upload. For
                                // example, 0 leads to UploadFromDevice and later "TempSeq3", while
                                // 8 goes straight to "TempSeq4".
                                if (intCalStatus != 8)
                                {
                                    if (InvokeRequired)
                                    {
                                        BeginInvoke((MethodInvoker)(() =>
                                        {
                                            UploadFromDevice();
                                        }));
                                    }
                                    else
                                    {
                                        UploadFromDevice();
                                    }

                                }
                                else
                                {
                                    if (OnShowGUI != null)
                                    {
                                        if (InvokeRequired)
                                        {
                                            BeginInvoke((MethodInvoker)(() =>
                                            {
                                                OnShowGUI(this, new CalEventArgs("TempSeq4", false));
                                            }));
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("TempSeq4", false));
                                        }

                                    }
                                }
                            }
                        }
                        break;
                }

                // Every non-Idle state detaches the sequence, including states the switch does not
                // handle.
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Detach);
                }
            }
            catch (Exception)
            {
                // The same detach runs when handling fails, so a sequence is not left attached
                // after an exception.
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Detach);
                }
            }
        }

        /// <summary>
        /// Waits four seconds, then forces the board's read-mode sequence through ExecuteSequence.
        /// Because this can be reached through BeginInvoke, the sleep can block the control's
        /// thread for that time.
        /// </summary>
        void ContinueSequence()
        {
            Thread.Sleep(4000);
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() =>
                {

                    ExecuteSequence(GetReadModeSequence());
                }));
            }
            else
            {
                ExecuteSequence(GetReadModeSequence());
            }
        }


        /// <summary>
        /// Continue button: commits the edited calibration value to its item before forcing the
        /// write sequence that sends it.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            // Committing first ensures the sequence works with the value the user typed, not the
            // previous one.
            objRegUnReg.CommitParameterChange();

            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    ExecuteSequence(GetNewValueSequence());
                }));
            }
            else
            {
                ExecuteSequence(GetNewValueSequence());
            }
        }

        /// <summary>
        /// Abort button: resets the board's mode and status items to 0, then forces the mode/status
        /// write sequence. Its idle handler returns to the "DTM_TEMP_CAL" screen.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            // A failed registration is only logged. The writes below still run.
            if (DTGItems.Register(DataTypeId.IntegerType, GetStatusObject(), false, DTGSVItemType.Parameter) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register the calibration status");
            }
            // The mode item was registered in SetAppletItemManagRef, so it is written without a
            // local Register call.
            DTGItems.PutItemValue(GetModeObject(), 0);
            DTGItems.PutItemValue(GetStatusObject(), 0);
            DTGItems.UnRegister(DTGItems.GetItemByName(GetStatusObject()), false);

            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    ExecuteWriteSequence(GetSequence());

                }));
            }
            else
            {
                ExecuteWriteSequence(GetSequence());
            }
        }

        /// <summary>
        /// Same registration, subscription and message handling as ExecuteSequence, but it uses
        /// seqCurrWriteSequence and its own state handler.
        /// </summary>
        GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes exc = GeneralCodes.GeneralWarning;

            if (!string.IsNullOrEmpty((strSequenceName)))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return exc;
                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;
                exc = seqCurrWriteSequence.Force();
                if (exc != GeneralCodes.GeneralSuccess)
                {
                    if (exc == GeneralCodes.NoDataChange)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WarningMsg, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (exc == GeneralCodes.SequenceActive)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WarningMsg, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return exc;
        }

        /// <summary>
        /// Reacts only to Idle after Active: it unregisters the sequence and asks the host for
        /// "DTM_TEMP_CAL". ActiveProlonged is ignored.
        /// </summary>
        void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {

            try
            {
                switch (e.SeqState)
                {
                    case Sequence.StateChangeActive:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (InvokeRequired)
                                {
                                    BeginInvoke((MethodInvoker)(() =>
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));

                                    }));
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                                }
                            }
                        }
                        break;
                    case Sequence.StateChangeActiveProlonged:
                        break;
                }
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.Detach);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.Detach);
                }
            }
        }

        /// <summary>
        /// Forces ReadTempSequence with its own handler. A Force failure is only logged, so no
        /// screen change follows in that case.
        /// </summary>
        void UploadFromDevice()
        {
            seqCurrSequence1 = sequenceManager.RegisterSequence("ReadTempSequence", 0);
            seqCurrSequence1.SequenceStateChanged += seqCurrSequence1_SequenceStateChanged;
            if (seqCurrSequence1.Force() != GeneralCodes.GeneralSuccess)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence1.Identifier);
            }
        }

        /// <summary>
        /// Reaches the "TempSeq3" step only when ActiveProlonged came before Idle. An Active state
        /// alone leaves bReadActive false.
        /// </summary>
        void seqCurrSequence1_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {

                    case Sequence.Idle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            // Adjust is called before the sequence is unregistered, as in the
                            // read-mode branch.
                            seqCurrSequence1.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence1.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (InvokeRequired)
                                {
                                    BeginInvoke((MethodInvoker)(() =>
                                    {
                                        OnShowGUI(this, new CalEventArgs("TempSeq3", false));

                                    }));
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("TempSeq3", false));
                                }

                            }
                        }
                        break;
                    case Sequence.StateChangeActive:
                        break;
                    case Sequence.StateChangeActiveProlonged:
                        bReadActive = true;
                        break;
                }
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Detach);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Detach);
                }
            }
        }

        /// <summary>
        /// Disposes the item set if SetAppletItemManagRef created it, and always reports OK.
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
        /// Nothing to hide beyond what the host does, so it just reports OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the host for each changed item. It routes parameter changes to the sequence
        /// whose identifier equals the item name, so the sequence can react to the new value.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            const int DTGSVTI_WCI = 0x10;
            const int DTGSVTI_FAT = 0x4000;

            try
            {
                // Notifications carrying either named state bit are acknowledged without further
                // processing.
                if ((lStateInfo & DTGSVTI_WCI) != 0 || ((lStateInfo & DTGSVTI_FAT) != 0))
                {
                    return ViewResult.OK;
                }

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                // Handles not registered through DTGItems return null and are acknowledged as OK.
                var objSVDSVItem = DTGItems.GetItemByHandle(lAppletItemHandle);

                if (objSVDSVItem == null)
                {
                    return ViewResult.OK;
                }

                // The value is read once here and passed unchanged to the matching sequence below.
                object nvNotifyValue = DTGItems.GetItemCurrentValue(objSVDSVItem);
                string strSvdItemName = objSVDSVItem.ItemName;

                switch (strSvdItemName)
                {
                    case "&&private&&CommunicationActive":
                        break;
                    case "&&private&&Connect":
                        ConnectState dtgConnectState = ConnectState.Disconnected;
                        // Parsed as a 16-bit number into ConnectState. Neither state currently
                        // triggers any action.
                        dtgConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        switch (dtgConnectState)
                        {
                            case ConnectState.Active:
                                break;

                            case ConnectState.Disconnected:
                                break;
                        }
                        break;
                    default:
                        {
                            if (objSVDSVItem.ItemType == DTGSVItemType.Parameter)
                            {
                                var seqTemp = sequenceManager.GetSequenceByIdentifier(objSVDSVItem.ItemName);
                                if (seqTemp != null)
                                {
                                    // The shared abort helper and the current sequence name are
                                    // set just before raising, so code run by the sequence sees
                                    // this manager and identifier.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = seqTemp.Identifier;
                                    seqTemp.RaiseEvent(objSVDSVItem.ItemName, nvNotifyValue, lStateInfo,
                                                       bShadowValue);
                                }
                            }
                        }
                        break;

                }

            }
            catch (NullReferenceException nrEx)
            {
                // A notification can arrive before SetAppletItemManagRef has fetched the dialog,
                // hence the fallback.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Exception, nrEx.Message + nrEx.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception)
            {
                // Any other exception is swallowed and reported as OK to the host.
                return ViewResult.OK;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Builds the culture objects, the item set and the sequence manager, fetches the dialog,
        /// and registers every item this control reads or writes. Only a NullReferenceException is
        /// caught; other exceptions propagate to the host.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppManager = clsAppletItemManager;
                sequenceManager = new DTGSequenceManager(DTGItems);
                var res = true;
                objDlg = Dlg.GetInstance;

                // Only this registration and the next one decide the return value. Failures after
                // them are logged but still give OK.
                if (DTGItems.Register(DataTypeId.IntegerType, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    res = false;
                }
                if (DTGItems.Register(DataTypeId.BoolType, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    res = false;
                }
                //Init Private Variables
                if (DTGItems.Register(DataTypeId.IntegerType, "&&private&&UserLevel", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.BoolType, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                // All four board families' point, status and mode items are registered up front,
                // so the board-specific getters below always name an item that was requested.
                if (DTGItems.Register(DataTypeId.IntegerType, "PH_CAL_MODE", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.FloatType, "PH_CAL_POINT", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.FloatType, "TC_CAL_POINT", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.FloatType, "TE_CAL_POINT", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.FloatType, "EC_CAL_POINT", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                if (DTGItems.Register(DataTypeId.IntegerType, "TE_CAL_STATUS", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }



                if (DTGItems.Register(DataTypeId.IntegerType, "TE_CAL_MODE", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                if (DTGItems.Register(DataTypeId.IntegerType, "EC_CAL_STATUS", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                if (DTGItems.Register(DataTypeId.IntegerType, "EC_CAL_MODE", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                if (DTGItems.Register(DataTypeId.IntegerType, "TC_CAL_STATUS", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.IntegerType, "TC_CAL_MODE", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.IntegerType, "PH_CAL_STATUS", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.IntegerType, "PH_CAL_MODE", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // The culture subscription is made on the control's thread. Via BeginInvoke it
                // happens after this method has returned.
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        RegisterEvent();

                    }));
                }
                else
                {
                    RegisterEvent();
                }
                if (res == true)
                    return ViewResult.OK;
                else
                    return ViewResult.Failed;
            }
            catch (NullReferenceException nrEx)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Exception, nrEx.Message + nrEx.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Maps the board type to its calibration status item: PH to PH_, CND to TC_, TURB to TE_
        /// and COND to EC_. Any other type falls back to the PH name. The other mapping methods
        /// below follow the same pattern.
        /// </summary>
        string GetStatusObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "PH_CAL_STATUS";

                case BoardTypes.CND:
                    return "TC_CAL_STATUS";

                case BoardTypes.TURB:
                    return "TE_CAL_STATUS";

                case BoardTypes.COND:
                    return "EC_CAL_STATUS";

                default:
                    return "PH_CAL_STATUS";

            }
        }

        /// <summary>
        /// Mode item written to 0 by the Abort button. For example, COND gives "EC_CAL_MODE".
        /// </summary>
        string GetModeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "PH_CAL_MODE";

                case BoardTypes.CND:
                    return "TC_CAL_MODE";

                case BoardTypes.TURB:
                    return "TE_CAL_MODE";

                case BoardTypes.COND:
                    return "EC_CAL_MODE";

                default:
                    return "PH_CAL_MODE";

            }
        }

        /// <summary>
        /// Item the value field edits. For example, CND gives "TC_CAL_POINT".
        /// </summary>
        string GetNewValueObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "PH_CAL_POINT";

                case BoardTypes.CND:
                    return "TC_CAL_POINT";

                case BoardTypes.TURB:
                    return "TE_CAL_POINT";

                case BoardTypes.COND:
                    return "EC_CAL_POINT";

                default:
                    return "PH_CAL_POINT";

            }
        }

        /// <summary>
        /// Sequence forced by Continue after committing the value. PH and the fallback both use the
        /// name without a suffix.
        /// </summary>
        string GetNewValueSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "WriteNewCalValue";

                case BoardTypes.CND:
                    return "WriteNewCalValue_Tc";

                case BoardTypes.TURB:
                    return "WriteNewCalValue_Te";

                case BoardTypes.COND:
                    return "WriteNewCalValue_Ec";

                default:
                    return "WriteNewCalValue";

            }
        }

        /// <summary>
        /// Sequence forced by Abort after the mode and status reset.
        /// </summary>
        string GetSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "WriteCalModeStatus_Ph";

                case BoardTypes.CND:
                    return "WriteCalModeStatus_Tc";

                case BoardTypes.TURB:
                    return "WriteCalModeStatus_Te";

                case BoardTypes.COND:
                    return "WriteCalModeStatus_Ec";

                default:
                    return "WriteCalModeStatus_Ph";

            }
        }

        /// <summary>
        /// Sequence forced four seconds after the write-new-value sequence goes idle. Its status
        /// result decides the next step.
        /// </summary>
        string GetReadModeSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "ReadCalModeStatus_Ph";
                case BoardTypes.CND:
                    return "ReadCalModeStatus_Tc";

                case BoardTypes.TURB:
                    return "ReadCalModeStatus_Te";

                case BoardTypes.COND:
                    return "ReadCalModeStatus_Ec";

                default:
                    return "ReadCalModeStatus_Ph";

            }
        }

        /// <summary>
        /// Nothing to prepare on show, so it just reports OK.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Disposes designer-created components only on an explicit dispose. The item set is
        /// released separately in Destroy.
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
        /// Designer layout. Captions hold resource keys that ApplyResources later localizes. Abort
        /// is wired to button2_Click and Continue to button1_Click. The value field starts bound to
        /// "PH_CAL_POINT" until ApplyResources rebinds it for the board.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new GroupBox();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnAbort);
            this.grpTemperatureCal.Controls.Add(this.btnContinue);
            this.grpTemperatureCal.Controls.Add(this.label2);
            this.grpTemperatureCal.Controls.Add(this.label1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTemperatureCal.Location = new Point(17, 12);
            this.grpTemperatureCal.Margin = new Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new Size(302, 172);
            this.grpTemperatureCal.TabIndex = 14;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(5, 132);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point(196, 132);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.Location = new Point(5, 101);
            this.label2.Name = "label2";
            this.label2.Size = new Size(278, 21);
            this.label2.TabIndex = 48;
            this.label2.Text = "DTM_CAL_TEMP_CONTINUE_MSG1";
            // 
            // label1
            // 
            this.label1.Location = new Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(266, 32);
            this.label1.TabIndex = 47;
            this.label1.Text = "DTM_CAL_TEMP_VAL_MSG";
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_TEMP_NEW_TEMP";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_TEMP_NEW_TEMP";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 170;
            this.dtgLabelTextUnit3.LeftUnit = 251;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(5, 65);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PH_CAL_POINT";
            this.dtgLabelTextUnit3.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.Write;
            this.dtgLabelTextUnit3.SetPrecision = 1;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new Size(291, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 75;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 140;
            this.dtgLabelTextUnit3.WidthUnit = 40;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // TempCalSeq2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq2";
            this.Size = new Size(349, 198);
            this.grpTemperatureCal.ResumeLayout(false);
            this.grpTemperatureCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
