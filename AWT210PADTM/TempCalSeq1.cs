/*
 * Runs one step of a temperature calibration as a WinForms user control hosted through IView. It
 * shows a live temperature field, a temperature-compensation field, and Continue and Abort
 * buttons. The host must set SetAlwaysView (and SetParent) before calling SetAppletItemManagRef,
 * which builds the culture, the DTGSVItems item set and the sequence manager; ApplyResources then
 * localizes the texts and registers both fields for updates. Continue writes the calibration
 * status and mode items for the current board type and forces that board's write sequence.
 * NotifyChanged routes sequence item changes to that sequence, and the sequence's state callbacks
 * end by raising OnShowGUI with the view name "TempSeq2", while Abort raises OnShowGUI with
 * "DTM_TEMP_CAL".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using Telerik.WinControls;
using System.Threading;
using Telerik.WinControls.UI;
using System.Reflection;
using System.Drawing.Drawing2D;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// Implements IView so a host can give it an item manager and forward item change notifications
    /// to it; OnShowGUI is how it asks the host to switch to another view by name.
    /// </summary>
    public sealed class TempCalSeq1 : UserControl, IView
    {
        /// <summary>
        /// Supplies the board type, country code, resource strings and temperature item names. It
        /// is dereferenced in SetAppletItemManagRef, so SetAlwaysView has to be called first.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Created in SetAppletItemManagRef on top of DTGItems; registers, looks up and unregisters
        /// the sequences this view runs.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Dialog for error and information messages. It is fetched from Dlg.GetInstance during
        /// setup, or lazily in the catch blocks if setup failed before that point.
        /// </summary>
        private IDlg objDlg;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Passed with objAppManager to every field registration in ApplyResources.
        /// </summary>
        internal IResource objParentResource;
        /// <summary>
        /// Item manager handed to SetAppletItemManagRef; ApplyResources registers the fields with
        /// it, so it must already be set when ApplyResources runs.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Whenever it is used it points at dtgLabelTextUnit3, because it is reassigned just before
        /// each Register or UnRegister call.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Number format source for every Convert call in this view. It is built from the country
        /// code at setup and replaced on each culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Sequence most recently registered by ExecuteSequence; the state handler adjusts it,
        /// unregisters it and sends it Continue.
        /// </summary>
        DTGSequence seqCurrSequence;
        /// <summary>
        /// Set when a sequence reports RunningFinished; at the next Idle it selects the Adjust
        /// path.
        /// </summary>
        bool bReadSequence = false;
        /// <summary>
        /// Set when a sequence reports Running; at the next Idle it selects the path that reads
        /// status and mode, unregisters the sequence and requests the next view.
        /// </summary>
        bool bWriteSequence = false;
        /// <summary>
        /// True from a Running or RunningFinished report until the following Idle; an Idle that
        /// arrives while this is false does nothing.
        /// </summary>
        bool bCurrStateActive;
        /// <summary>
        /// Source name attached to every message and log entry from this view.
        /// </summary>
        private readonly string strComponentName = "Calibration - StartTempCal";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpTemperatureCal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;

        public TempCalSeq1()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Created in SetAppletItemManagRef and disposed by Destroy. While it is still null,
        /// NotifyChanged logs the problem and returns Fail.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        #region IView memebers

        #region ViewData

        #region Public methods

        /// <summary>
        /// This event will get thrown when a show GUI control needs to be requested
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion //Public methods
        #endregion //ViewData

        #region Interface Implementation

        #region ViewData

        #region Methods (5 Public) (3 Private)
        #region Private methods
        /// <summary>
        /// Subscribes to culture changes. SetAppletItemManagRef runs it on the control's thread
        /// through BeginInvoke when it is called from another thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210PASAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        #region EventHandling

        /// <summary>
        ///  Notify from cultural change
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="ca">Language Code</param>
        private void objAlwaysView_OnCultureChanged(object sender,
            AWT210PASAV.CultureArgsEventArgs ca)
        {
            // Only the number format used by later conversions changes here; control texts that
            // are already localized are not reloaded.
            this.objCurrentCultureInfo =
                new System.Globalization.CultureInfo(ca.CountryCode());
        }

        #endregion EventHandling

        /// <summary>
        /// Sets the Localization resource strings to corresponding controls.
        /// </summary>
        /// <param name="objAlwaysView">AlwaysView class instance. </param>
        /// <returns>None.</returns>
        public void ApplyResources(AWT210PASAV.IAlwaysView objAlwaysView)
        {
            // A null argument leaves every text at its designer value and registers nothing. Each
            // designer text is a resource key that LoadResString swaps for the localized string,
            // so a second call would pass already translated texts as keys.
            if (objAlwaysView != null)
            {
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                label2.Text = objAlwaysView.LoadResString(label2.Text);
                dtgLabelTextUnit1.Text = objAlwaysView.LoadResString(dtgLabelTextUnit1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);

                // Binds the temperature field to the item and unit names supplied by AlwaysView
                // and the compensation field to this board's item. The temperature field is then
                // registered for cyclic updates at 5 for both value and unit, then the compensation field.
                objRegUnReg = dtgLabelTextUnit3;
                dtgLabelTextUnit3.ObjectNameText = objAlwaysView.SetMapperSvObject;
                dtgLabelTextUnit3.ObjectNameUnit = objAlwaysView.SetSvUnitType;
                dtgLabelTextUnit1.ObjectNameText = GetCompTypeObject();
                dtgLabelTextUnit3.CycleTimeText = 5;
                dtgLabelTextUnit3.CycleTimeUnit = 5;
                // Registration uses objAppManager and objParentResource as they stand at this
                // moment, so SetAppletItemManagRef and SetParent must have run before this point.
                objRegUnReg.Register(objAppManager, objParentResource);
                ((IRegUnregister)dtgLabelTextUnit1).Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        ///  Define Sensor Modes Status Object.
        /// </summary>
        private string GetStatusObject()
        {
            // A board type outside the four cases falls back to the Ph name, as in the three
            // methods below. For example, BoardTypes.Te gives TE_CAL_STATUS.
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.Ph:
                    return "PH_CAL_STATUS";
                case BoardTypes.Tc:
                    return "TC_CAL_STATUS";
                case BoardTypes.Te:
                    return "TE_CAL_STATUS";
                case BoardTypes.Ec:
                    return "EC_CAL_STATUS";
            }
            return "PH_CAL_STATUS";
        }

        /// <summary>
        ///  Define Sensor Modes Object.
        /// </summary>
        private string GetModeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.Ph:
                    return "PH_CAL_MODE";
                case BoardTypes.Tc:
                    return "TC_CAL_MODE";
                case BoardTypes.Te:
                    return "TE_CAL_MODE";
                case BoardTypes.Ec:
                    return "EC_CAL_MODE";
            }
            return "PH_CAL_MODE";
        }

        /// <summary>
        /// Item name bound to the compensation field in ApplyResources, which replaces the
        /// designer's PH_TEMP_COMP_TYPE on non-Ph boards.
        /// </summary>
        private string GetCompTypeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.Ph:
                    return "PH_TEMP_COMP_TYPE";
                case BoardTypes.Tc:
                    return "TC_TEMP_COMP_TYPE";
                case BoardTypes.Te:
                    return "TE_TEMP_COMP_TYPE";
                case BoardTypes.Ec:
                    return "EC_TEMP_COMP_TYPE";
            }
            return "PH_TEMP_COMP_TYPE";
        }
        /// <summary>
        ///  Get Mode Sequence Name.
        /// </summary>
        private string GetSequence()
        {
            // Name of the sequence forced by Continue. For example, a Tc board runs
            // WriteCalModeStatus_Tc.
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.Ph:
                    return "WriteCalModeStatus_Ph";
                case BoardTypes.Tc:
                    return "WriteCalModeStatus_Tc";
                case BoardTypes.Te:
                    return "WriteCalModeStatus_Te";
                case BoardTypes.Ec:
                    return "WriteCalModeStatus_Ec";
            }
            return "WriteCalModeStatus_Ph";
        }

        /// <summary>
        /// Do the frame load operation here
        /// </summary>
        private void PerformLoadOperation()
        {
            
        }

        /// <summary>
        /// Execute sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Stays Fail for a null or empty name, which is returned without showing any message.
            GeneralCodes tResult = GeneralCodes.Fail;
            const short sZeroValue = 0;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Registered with zero as its second argument. A null result returns Fail before
                // any handler is attached.
                this.seqCurrSequence =
                    this.sequenceManager.RegisterSequence(
                    strSequenceName,
                    sZeroValue);
                if (this.seqCurrSequence == null)
                {
                    return tResult;
                }
                // The handler is attached before Force, so any state change raised from within
                // Force already reaches it.
                this.seqCurrSequence.SequenceStateChanged += new
                    EventHandler<SequenceStateEventArgs>
                    (seqCurrSequence_SequenceStateChanged);
                // OK passes silently. NoChange and OperationActive are shown as information, any
                // other code is shown as an error, and the code is returned in every case.
                tResult = this.seqCurrSequence.Force();
                if (tResult != GeneralCodes.OK)
                {
                    if (tResult == GeneralCodes.NoChange)
                    {
                        objDlg.DTGErrorMsg(strComponentName,
                            SeverityLevel.Information,
                        "There is no change in the values, Sequence is no needed!");
                    }
                    else if (tResult == GeneralCodes.OperationActive)
                    {
                        objDlg.DTGErrorMsg(strComponentName,
                            SeverityLevel.Information,
                        "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName,
                        SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return tResult;
        }

        /// <summary>
        /// This function gets raised when sequence state changes.
        /// </summary>
        /// <param name="sender">State changed.</param>
        /// <param name="e">SequenceStateEventArgs value.</param>
        void seqCurrSequence_SequenceStateChanged(object sender,
        SequenceStateEventArgs e)
        {
            // Running and RunningFinished mark the run as active and record which path applies;
            // the next Idle performs that path once and clears the active mark. If both Running
            // and RunningFinished arrive before Idle, only the write branch runs and bReadSequence
            // stays set.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Running:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.RunningFinished:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Reads the board's status and mode items by name and converts
                                // each to UInt16 with the current number format. A value that
                                // cannot be converted throws into the catch below, which skips the
                                // rest of this branch.
                                Convert.ToUInt16(DTGItems.GetItemCurrentValue(GetStatusObject(), true), objCurrentCultureInfo.NumberFormat);
                                Convert.ToUInt16(DTGItems.GetItemCurrentValue(GetModeObject(), true), objCurrentCultureInfo.NumberFormat);
                                // The sequence is unregistered before the next view is requested.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    // When this runs off the control's thread, BeginInvoke queues
                                    // the OnShowGUI call on that thread instead of raising it
                                    // here.
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker mthd = new MethodInvoker(() => OnShowGUI(this, new CalEventArgs("TempSeq2", false)));
                                        this.BeginInvoke(mthd);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TempSeq2", false));
                                    }
                                }
                                btnContinue.Enabled = true;
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called on the finished sequence before it is
                                // unregistered.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                            }
                            btnContinue.Enabled = true;
                        }
                        break;

                }
                // Tell the action manager the sequence has completed.
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.Continue);
                }
            }
            catch (Exception)
            {
                // The sequence receives Continue for every non-Idle state whether or not the
                // switch threw; an Idle state gets no action on either path.
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.Continue);
                }
            }
        }

        #endregion //Private methods

        #region Public Methods

        /// <summary>
        /// Cleans up the views resources
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Disposes the item set created in SetAppletItemManagRef. A view that was never set up
            // returns Success with nothing to release.
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// This is called to let the view hide itself
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Hiding needs no work here, and Show likewise just returns Success.
            return ViewResult.Success;
        }

        /// <summary>
        /// This is called to notify the view that one or more item values have changed. All
        /// items will be processed if more than one item changes. If you need to know which items have
        /// changed in a multi-item NotifyChanged, then you must track the relevant view item values
        /// (i.e. shadow) or handle each item separately using unique Connect strings.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">Value to determine a Shadow or original value.</param>
        /// <param name="lStateInfo">Value for information state</param>
        /// <param name="lUserlong">Empty Value</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle,
                        bool bShadowValue,
                        int lStateInfo,
                        int lUserlong)
        {
            try
            {
                // A notification carrying the Delete bit is acknowledged without touching any
                // item.
                if ((lStateInfo & (int)NotifyCodes.Delete) != 0)
                {
                    return ViewResult.Success;
                }
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using " +
                        "DTGSVItems ");
                    return ViewResult.Fail;
                }

                var item = DTGItems.GetItemByHandle(lAppletItemHandle);
                // A handle that was not registered through DTGItems is ignored and still reported
                // as Success.
                if (item == null) return ViewResult.Success;

                object value = DTGItems.GetItemCurrentValue(item);
                switch (item.ItemName)
                {
                    // The connect state is read again by item name and converted through Int16 to
                    // ConnectState with the current number format.
                    case "&&private&&Connect":
                        ConnectState connect = ConnectState.NotConnected;
                        connect = (ConnectState)(Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat));
                        break;
                    default:
                        DTGSVItemType SVDItemType = item.ItemType;
                        // Only items of sequence type are forwarded, and the item name is used as
                        // the sequence identifier for the lookup.
                        if (SVDItemType == DTGSVItemType.DTM500Sequence)
                        {
                            DTGSequence seq = this.sequenceManager.GetSequenceByIdentifier(item.ItemName);
                            if (seq != null)
                            {
                                // Points the shared HandleAbortSequence at this view's manager and
                                // records the sequence identifier in MethodHelper before passing
                                // the value, state and shadow flag to the sequence.
                                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                MethodHelper.CurrentSequenceName = seq.Identifier;
                                seq.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                            }
                        }
                        break;

                }
                return ViewResult.Success;

            }
            catch (NullReferenceException ex)
            {
                // A null reference is shown as a critical message with its stack trace and returns
                // Fail. objDlg is fetched first because the failure can happen before setup has
                // assigned it.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName,
                   SeverityLevel.Critical,
                   ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
            catch (Exception)
            {
                // Any other exception is reported as Success.
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Initializes the View, provides IAppletItemManager reference for Tunneling
        /// and provides the view with its handle
        /// </summary>
        /// <param name="lViewHandle">Handle to be passed </param>
        /// <param name="clsAppletItemManager">Item Manager</param>
        /// <returns>ViewResult - Success or Failure</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
        IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // objAlwaysView must already be set; if it is null, the NullReferenceException is
                // caught below and setup returns Fail.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                //Instance of DTGSVItems
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                bool bConnect = true;
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                // Only the Connect and CommunicationActive registrations decide the result. If
                // either fails, bConnect is cleared and the method returns Fail after still
                // attempting every later registration; the other failures are only logged.
                if (DTGItems.Register(DataTypeId.DataTypeBool,
                       "&&private&&Connect", false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to Register SVD Object&&private&&Connect");
                    bConnect = false;
                }

                if (DTGItems.Register(DataTypeId.DataTypeUInt16,
                       "&&private&&CommunicationActive", false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                   "Failed to Register SVD Object&&private&&CommunicationActive");
                    bConnect = false;
                }

                if (this.DTGItems.Register(DataTypeId.DataTypeBool, "&&private&&UserLevel",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item User Level");
                }

                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "&&private_Fdt&&Locked",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }

                // Status and mode items for all four board types are registered whatever the board
                // type is, so each name from GetStatusObject and GetModeObject has had a
                // registration attempt.
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "PH_CAL_STATUS",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "PH_CAL_MODE",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "TE_CAL_STATUS",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "TE_CAL_MODE",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "EC_CAL_STATUS",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "EC_CAL_MODE",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "TC_CAL_STATUS",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }
                if (this.DTGItems.Register(DataTypeId.DataTypeUInt16, "TC_CAL_MODE",
                    false, DTGSVItemType.DTM500Svd) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }

                if (InvokeRequired)
                {
                    MethodInvoker mthd = new MethodInvoker(() => RegisterEvent());
                    this.BeginInvoke(mthd);
                }
                else
                {
                    RegisterEvent();
                }

                if (bConnect)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Fail;
                }
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName,
                   SeverityLevel.Critical,
                 ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// Provides a mechanism to request the View be shown
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #endregion //Public methods
        #endregion //Methods
        #endregion //ViewData

        #endregion //Interface implemetation
        #endregion //IView memebers

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Continue: waits 500 ms on the calling thread, stops cyclic updates of the temperature
        /// field, writes 2 to the board's status item and 5 to its mode item, then forces the
        /// board's write sequence. The state handler finishes the step.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
                Thread.Sleep(500);
                Convert.ToUInt16(DTGItems.GetItemCurrentValue(GetStatusObject(), true), objCurrentCultureInfo.NumberFormat);
                Convert.ToUInt16(DTGItems.GetItemCurrentValue(GetModeObject(), true), objCurrentCultureInfo.NumberFormat);
                objRegUnReg = dtgLabelTextUnit3;
                objRegUnReg.UnRegister();
                DTGItems.PutItemValue(GetStatusObject(), 2);
                DTGItems.PutItemValue(GetModeObject(), 5);
                if (InvokeRequired)
                {
                    // Off the control's thread, the sequence start is queued with BeginInvoke;
                    // ExecuteSequence reports any non-OK code through the dialog itself.
                    MethodInvoker mthd = new MethodInvoker(() => ExecuteSequence(GetSequence()));
                    this.BeginInvoke(mthd);
                }
                else
                {
                    ExecuteSequence(GetSequence());
                }
        }

        /// <summary>
        /// Abort: stops cyclic updates of the temperature field and asks the host for the
        /// DTM_TEMP_CAL view. No sequence is started or stopped here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker mthd = new MethodInvoker(() => OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false)));
                    this.BeginInvoke(mthd);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only designer components; DTGItems is released by Destroy, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The texts set here are resource keys that ApplyResources localizes, and
        /// the fields' item names are defaults that ApplyResources replaces with board-specific
        /// names.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new System.Windows.Forms.GroupBox();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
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
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(326, 213);
            this.grpTemperatureCal.TabIndex = 12;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 170);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(219, 170);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(276, 18);
            this.label2.TabIndex = 45;
            this.label2.Text = "DTM_CAL_TEMP_CONTINUE_MSG";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 31);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "DTM_CAL_TEMP_COMP";
            this.dtgLabelTextUnit1.CaptionUnit = "ENUM_UNIT_MV";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = 5;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "DTM_CAL_TEMP_COMP";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 155;
            this.dtgLabelTextUnit1.LeftUnit = 261;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(5, 90);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "PH_TEMP_COMP_TYPE";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = ParameterIcon.Normal;
            this.dtgLabelTextUnit1.SetPrecision = 1;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(262, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 1;
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 100;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 125;
            this.dtgLabelTextUnit1.WidthUnit = 0;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_TEMP_VAL";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 5;
            this.dtgLabelTextUnit3.CycleTimeUnit = 5;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_TEMP_VAL";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 155;
            this.dtgLabelTextUnit3.LeftUnit = 261;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(5, 62);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PH_SECONDARY_VALUE_1";
            this.dtgLabelTextUnit3.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.Normal;
            this.dtgLabelTextUnit3.SetPrecision = 1;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(302, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 100;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 125;
            this.dtgLabelTextUnit3.WidthUnit = 40;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // TempCalSeq1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq1";
            this.Size = new System.Drawing.Size(365, 237);
            this.grpTemperatureCal.ResumeLayout(false);
            this.grpTemperatureCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
