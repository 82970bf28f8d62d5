/*
 * A WinForms panel for the temperature calibration step. It shows a slope field, an offset field
 * and an OK button. The host first sets SetAlwaysView, then calls SetAppletItemManagRef, which
 * creates the item collection and sequence manager and registers private items. ApplyResources
 * then translates the captions and binds both fields to the object names for the current board.
 * NotifyChanged ignores device status changes and the known private items, and forwards
 * sequence-typed items to their sequence. OK unbinds both fields and raises OnShowGUI with
 * "DTM_TEMP_CAL", and Destroy disposes the item collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace AWT210PADTM
{
    /// <summary>
    /// Implements IView, so the host drives its lifetime through SetAppletItemManagRef,
    /// NotifyChanged, Show, Hide and Destroy.
    /// </summary>
    public sealed class TempCalSeq3 : UserControl, IView
    {
        /// <summary>
        /// Set when the read sequence reports Resume, and cleared on WrapUp, so the wrap-up work
        /// runs at most once per resumed read.
        /// </summary>
        bool bReadActive;
        IAlwaysView objAlwaysView;
        IAppletItemManager objAppManager;
        /// <summary>
        /// Assigned only in SetAppletItemManagRef, from the same country code as
        /// objCurrentCultureInfo.
        /// </summary>
        CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format used to parse the connect state in NotifyChanged; replaced whenever the
        /// culture changes.
        /// </summary>
        CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Error dialog fetched from Dlg.GetInstance; the catch blocks fetch it again if it is
        /// still null.
        /// </summary>
        IDlg objDlg;
        internal IResource objParentResource;
        /// <summary>
        /// Reused reference through which Register and UnRegister are called on whichever field is
        /// being handled.
        /// </summary>
        IRegUnregister objRegUnReg;

        DTGSequence seqCurrSequence;
        /// <summary>
        /// Created in SetAppletItemManagRef over DTGItems, so it is null before that call.
        /// </summary>
        DTGSequenceManager sequenceManager;

        /// <summary>
        /// Backing delegate for OnShowGUI; it is read directly when the OK button raises the event.
        /// </summary>
        EventHandler<CalEventArgs> m_OnShowGUI;

        IContainer components;
        GroupBox grpTemperatureCal;
        Label label1;
        DTGLabelTextUnit dtgLabelTextUnit1;
        DTGLabelTextUnit dtgLabelTextUnit3;
        Button btnOk;

        /// <summary>
        /// Source tag passed to every log entry and error dialog raised by this control.
        /// </summary>
        readonly string strComponentName = "Calibration - one point seq 4";

        public TempCalSeq3()
        {
            InitializeComponent();
        }

        internal IResource SetParent
        {
            set
            {
                objParentResource = value;

            }
        }

        /// <summary>
        /// Lock-free add and remove. Each accessor reads the current delegate, builds the combined
        /// or reduced delegate, and swaps it in with CompareExchange. If another thread changed the
        /// field in between, CompareExchange returns that newer value, which differs from
        /// comparand. The loop then retries with it, so a concurrent subscription is not lost.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                EventHandler<CalEventArgs> comparand;
                EventHandler<CalEventArgs> handler;

                handler = m_OnShowGUI;
                do
                {
                    comparand = handler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Combine(comparand, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref m_OnShowGUI, value2, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                EventHandler<CalEventArgs> comparand;
                EventHandler<CalEventArgs> handler;

                handler = m_OnShowGUI;
                do
                {
                    comparand = handler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Remove(comparand, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref m_OnShowGUI, value2, comparand);
                }
                while (handler != comparand);

            }
        }


        #region "Data Members"
        /// <summary>
        /// Must be set before SetAppletItemManagRef and ApplyResources; both read this field for
        /// the country code and the board type.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged treats null as a critical error and
        /// Destroy skips disposal.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get;
            private set;
        }
        #endregion

        #region "Functions"

        /// <summary>
        /// Subscribes to culture changes; SetAppletItemManagRef calls it on the UI thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }
        /// <summary>
        /// Only the parsing culture is replaced; captions already translated by ApplyResources are
        /// not reloaded.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// The designer texts are resource keys, and each is replaced by its translation. A second
        /// call would pass translated text back in as keys. If objAlwaysView is null, nothing is
        /// translated or bound. The parameter shadows the field here, but GetTempSlopeObject and
        /// GetTempOffsetObject still read the field.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                //Apply language
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                dtgLabelTextUnit1.Text = objAlwaysView.LoadResString(dtgLabelTextUnit1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);

                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);

                #region "Register the variables and intialize"
                // Each field gets its board-specific object name and settings before Register, so
                // registration uses those names rather than the designer defaults. objAppManager
                // must already be set by SetAppletItemManagRef.
                objRegUnReg = dtgLabelTextUnit3;
                this.dtgLabelTextUnit3.ObjectNameText = GetTempSlopeObject();
                // The slope is shown with a fixed "%" caption, while the offset below takes its
                // unit object name from SetSvUnitType.
                this.dtgLabelTextUnit3.CaptionUnit = "%";
                this.dtgLabelTextUnit3.CycleTimeText = 5;
                this.dtgLabelTextUnit3.CycleTimeUnit = 0;
                this.dtgLabelTextUnit3.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLabelTextUnit1;
                this.dtgLabelTextUnit1.ObjectNameText = GetTempOffsetObject();
                this.dtgLabelTextUnit1.ObjectNameUnit = objAlwaysView.SetSvUnitType;
                this.dtgLabelTextUnit1.CycleTimeText = 5;
                this.dtgLabelTextUnit1.CycleTimeUnit = 5;
                this.dtgLabelTextUnit1.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                #endregion
            }

        }

        /// <summary>
        /// Uploads data from the device
        /// </summary>
        private void UploadFromDevice()
        {
            // Registers "ReadTempSequence" as an immediate-action sequence, attaches the state
            // handler, then starts it with Force. A start failure is only logged; the handler
            // stays attached and there is no retry.
            seqCurrSequence = sequenceManager.RegisterSequence("ReadTempSequence", (short)SequenceOptions.eImmediateAction);

            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            GeneralCodes genErrorCode = seqCurrSequence.Force();
            if (genErrorCode != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
            }
        }
        /// <summary>
        /// On sequence state change
        /// </summary> 
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Suspend:
                        break;
                    case Sequence.Resume:
                        bReadActive = true;
                        break;
                    case Sequence.WrapUp:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqCurrSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            this.Update();
                        }
                        break;
                }
                // Runs after the switch so each non-WrapUp state gets its DOAction; WrapUp is
                // excluded because the sequence may already be unregistered.
                if (e.SeqState != Sequence.WrapUp && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.DOAction);
                }
            }
            catch (Exception)
            {
                // Repeats the DOAction in the catch so an exception in the switch does not leave
                // the sequence waiting.
                if (e.SeqState != Sequence.WrapUp && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.DOAction);
                }
            }
        }
        #endregion

        #region "Events"

        /// <summary>
        /// Unregisters both fields first, so they stop cyclic updates even when nobody listens to
        /// OnShowGUI. It then asks the host to switch view, marshalling to the UI thread with
        /// BeginInvoke when called from another thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLabelTextUnit1;
            objRegUnReg.UnRegister();
            if (m_OnShowGUI != null)
            {

                if (this.InvokeRequired)     // try to change View
                {
                    MethodInvoker mi = delegate () {
                        
                        // The delegate is read again when the posted call runs, not when it was
                        // queued.
                        m_OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                    };
                    this.BeginInvoke(mi);
                }
                else
                {

                    m_OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));

                }

            }
        }

        private void TempCal_Seq3_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region IView members
        //This is called on Destroy of View on a particular item
        /// <summary>
        /// This method is called when the  applet item minager handle to dispose
        /// </summary>
        public ViewResult Destroy()
        {
            // Always returns OK; the item collection is disposed only if SetAppletItemManagRef
            // created it.
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }


        /// <summary>
        /// No work on hide; Show behaves the same way.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Bit test on the state flags. Any lStateInfo with the device-status-change bit
                // set returns at once, whatever other bits it carries.
                if ((lStateInfo & (int)NotifyState.eFDI_NOTIFY_DEV_STATUS_CHANGE) != 0)
                {
                    return ViewResult.OK;
                }

                // Reached if notifications arrive before SetAppletItemManagRef has built the
                // collection.
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.CriticalError;
                }

                DTGSVItem dItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                // A handle not registered by this view is ignored and reported as OK.
                if (null == dItem)
                {

                    return ViewResult.OK;
                }
                object objSVValue = DTGItems.GetItemCurrentValue(dItem);
                switch (dItem.ItemName)
                {

                    case PRIVATE_VARIABLES.CONNECT_APPLET_ITEM:
                        ConnectState eDevConnect = ConnectState.Disconnecting;
                        // The connect item's value is converted to Int16 with the current number
                        // format, then cast to ConnectState. Neither state triggers any action.
                        eDevConnect = (ConnectState)(Convert.ToInt16(DTGItems.GetItemCurrentValue(PRIVATE_VARIABLES.CONNECT_APPLET_ITEM), objCurrentCultureInfo.NumberFormat));
                        switch (eDevConnect)
                        {
                            case ConnectState.Connected:
                                {
                                    break;
                                }
                            case ConnectState.Disconnecting:
                                {
                                    break;
                                }
                        }
                        break;
                    case PRIVATE_VARIABLES.COMMUNICATION_ACTIVE:
                        break;
                    case PRIVATE_VARIABLES.USER_LEVEL:

                        break;
                    case PRIVATE_VARIABLES.SEQUENCE:
                        break;
                    case PRIVATE_VARIABLES.PRIVATE_FDT_LOCK:
                        break;

                    default:
                        // For all other names, only sequence-typed items are handled. The sequence
                        // is looked up by the item name.
                        switch (dItem.ItemType)
                        {
                            case DTGSVItemType.Sequence:
                                {
                                    DTGSequence dsSequence = sequenceManager.GetSequenceByIdentifier(dItem.ItemName);
                                    if (dsSequence != null)
                                    {
                                        //Otherwise stores the current sequence that is going to be used and also executes the event handler of the sequence
                                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                        // The manager and sequence name are published before
                                        // RaiseEvent, so abort handling and helpers see this
                                        // sequence while its handler runs.
                                        MethodHelper.CurrentSequenceName = dsSequence.Identifier;
                                        dsSequence.RaiseEvent(dItem.ItemName, objSVValue, lStateInfo, bShadowValue);
                                    }

                                }
                                break;
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException nex)
            {
                // A NullReferenceException shows a fatal error dialog with its stack trace and
                // returns CriticalError; any other exception is swallowed and reported as OK.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalError, nex.Message + nex.StackTrace);
                return ViewResult.CriticalError;
            }
            catch (Exception)
            {
                // Avoid exceptions
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// Maps the board type to the slope object name. Unknown types fall back to the pH name.
        /// The name returned must be among those registered in SetAppletItemManagRef.
        /// </summary>
        private string GetTempSlopeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.pH:
                    return "PH_TEMP_CAL_SLOPE";
                case BoardTypes.SC4:
                    return "TC_TEMP_CAL_SLOPE";
                case BoardTypes.DO:
                    return "TE_TEMP_CAL_SLOPE";
                case BoardTypes.Toxic:
                    return "EC_TEMP_CAL_SLOPE";

                default:
                    return "PH_TEMP_CAL_SLOPE";

            }
        }

        /// <summary>
        /// Offset counterpart of GetTempSlopeObject, with the same pH fallback.
        /// </summary>
        private string GetTempOffsetObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.pH:
                    return "PH_TEMP_CAL_OFFSET";
                case BoardTypes.SC4:
                    return "TC_TEMP_CAL_OFFSET";
                case BoardTypes.DO:
                    return "TE_TEMP_CAL_OFFSET";
                case BoardTypes.Toxic:
                    return "EC_TEMP_CAL_OFFSET";

                default:
                    return "PH_TEMP_CAL_OFFSET";

            }
        }
        
        /// <summary>
        /// Builds both cultures from the country code and creates the item collection and sequence
        /// manager. It then registers the private items. Only failures for the connect and
        /// communication-active items set bSuccess false and cause CriticalError; the rest are
        /// logged only. The offset and slope items for all four boards are registered, so whichever
        /// name ApplyResources picks is already known.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);


                #region "Private Application Item Registration"

                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                bool bSuccess = true;
                objDlg = Dlg.GetInstance;

                objAppManager = clsAppletItemManager;

                //Applet Item handle registering for Connect
                if (null == DTGItems.Register(DataTypeId.BOOLEAN, PRIVATE_VARIABLES.CONNECT_APPLET_ITEM, false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + PRIVATE_VARIABLES.CONNECT_APPLET_ITEM);
                    bSuccess = false;
                }
                //Applet Item handle registering for CommunicationActive
                if (null == DTGItems.Register(DataTypeId.ENUMERATED, PRIVATE_VARIABLES.COMMUNICATION_ACTIVE, false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + PRIVATE_VARIABLES.COMMUNICATION_ACTIVE);
                    bSuccess = false;
                }
                if (null == DTGItems.Register(DataTypeId.BOOLEAN, PRIVATE_VARIABLES.USER_LEVEL, false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (null == DTGItems.Register(DataTypeId.ENUMERATED, PRIVATE_VARIABLES.PRIVATE_FDT_LOCK, false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "PH_TEMP_CAL_OFFSET", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "PH_TEMP_CAL_SLOPE", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "TC_TEMP_CAL_OFFSET", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "TC_TEMP_CAL_SLOPE", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "TE_TEMP_CAL_OFFSET", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "TE_TEMP_CAL_SLOPE", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "EC_TEMP_CAL_OFFSET", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.INTEGER, "EC_TEMP_CAL_SLOPE", false, DTGSVItemType.Private))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // When called off the UI thread, the culture subscription is posted with
                // BeginInvoke and may happen after this method returns.
                if (this.InvokeRequired)     // try to change View
                {
                    MethodInvoker mi = delegate () {
                        RegisterEvent();
                    };
                    this.BeginInvoke(mi);
                }
                else
                {

                    RegisterEvent();

                }
                // Registration continues past a failure, so every item is attempted before
                // CriticalError is reported.
                if (!bSuccess)
                {
                    return ViewResult.CriticalError;
                }

                #endregion
                return ViewResult.OK;
            }
            catch (NullReferenceException nex)
            {
                // Catches only NullReferenceException, for example a missing objAlwaysView when
                // the culture is read. Other exceptions propagate to the caller.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalError, nex.Message + nex.StackTrace);
                return ViewResult.CriticalError;
            }
        }
        public ViewResult Show()
        {
            return ViewResult.OK;
        }


        #endregion

        /// <summary>
        /// Designer dispose pattern: disposes the components container when disposing, then the
        /// base control.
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
        /// Lays out the group box, the status label, the two fields and the OK button. Texts and
        /// captions are resource keys that ApplyResources translates. The fields default to the pH
        /// object names, CycleTimeText -1 and no icon; ApplyResources overrides the names, cycle
        /// times and icons before registering.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new GroupBox();
            this.btnOk = new Button();
            this.label1 = new Label();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnOk);
            this.grpTemperatureCal.Controls.Add(this.label1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTemperatureCal.Location = new Point(17, 12);
            this.grpTemperatureCal.Margin = new Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new Size(296, 151);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(174, 113);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(81, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(231, 18);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_TEMP_CAL_SUCCESSFUL";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "DTM_CAL_TEMP_OFFSET";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = -1;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "DTM_CAL_TEMP_OFFSET";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 155;
            this.dtgLabelTextUnit1.LeftUnit = 236;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new Point(5, 83);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "PH_TEMP_CAL_OFFSET";
            this.dtgLabelTextUnit1.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = false;
            this.dtgLabelTextUnit1.Size = new Size(282, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 0;
            this.dtgLabelTextUnit1.TabStop = false;
            this.dtgLabelTextUnit1.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 75;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 125;
            this.dtgLabelTextUnit1.WidthUnit = 45;
            this.dtgLabelTextUnit1.WordWrap = true;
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
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_TEMP_SLOPE";
            this.dtgLabelTextUnit3.CaptionUnit = "%";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = -1;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_TEMP_SLOPE";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 155;
            this.dtgLabelTextUnit3.LeftUnit = 236;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(5, 55);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PH_TEMP_CAL_SLOPE";
            this.dtgLabelTextUnit3.ObjectNameUnit = "";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = false;
            this.dtgLabelTextUnit3.Size = new Size(262, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TabStop = false;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 75;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 125;
            this.dtgLabelTextUnit3.WidthUnit = 25;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // TempCalSeq3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq3";
            this.Size = new Size(328, 175);
            this.Load += new EventHandler(this.TempCal_Seq3_Load);
            this.grpTemperatureCal.ResumeLayout(false);
            this.grpTemperatureCal.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
