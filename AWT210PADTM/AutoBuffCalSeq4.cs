/*
 * A WinForms step view for automatic buffer calibration: it reads the new pH calibration point
 * from the device and lets the user continue or abort. The code needs a fixed order of calls:
 * SetAlwaysView, then IView.SetAppletItemManagRef (which builds the item store and sequence
 * manager and registers items), then SetParent and ApplyResources (which localizes texts,
 * registers the bound controls and starts the "ReadNewABCalValue" read sequence). Item changes
 * arrive through NotifyChanged and are routed to the matching sequence, whose state callbacks
 * unregister it and make the view visible. Continue unregisters the value control and asks for
 * "AutoBuffSeq5". Abort writes zeroed mode and status through a write sequence and, once that
 * write goes idle, raises OnShowGUI with "DTM_PERFORM_AUTO_BUFF_CAL".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    public sealed class AutoBuffCalSeq4 : UserControl, IView
    {
        #region "Declarations"
        #region "State"
        /// <summary>
        /// Set when the read-side sequence reports Write or Read; the Idle branch acts only while
        /// it is set, so an Idle with no earlier activity is ignored.
        /// </summary>
        private bool bCurrStateActive;
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Records which kind of state the read-side sequence passed through, so the Idle branch
        /// knows whether to Adjust and show the view.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// Stored by SetAppletItemManagRef and handed to each bound control when ApplyResources
        /// registers it.
        /// </summary>
        private IAppletItemManager _objAppManager;
        private IAlwaysView objAlwaysView;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Supplies the number format used to parse the "&amp;&amp;private&amp;&amp;Connect" value,
        /// and is replaced on every culture change.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Taken from Dlg.GetInstance in SetAppletItemManagRef; ExecuteSequence uses it without a
        /// null check.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Set through SetParent and passed to every control registration in ApplyResources.
        /// </summary>
        internal IResource ObjParentResource;
        /// <summary>
        /// Holds the sequence started by ExecuteSequence; its state handler reads the Identifier
        /// from here, not from the sender.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Holds dtgLblTxtNewCalVal seen as IRegUnregister, so the same control can be registered
        /// on load and unregistered on Continue.
        /// </summary>
        IRegUnregister _objRegUnReg;
        #endregion

        #region "Controls"
        private IContainer components;
        private GroupBox grpAutoBuffCal;
        private Label lblImmerseMsg;
        private Button btnAbort;
        private Button btnContinue;
        private DTGLabel dtgLblCalNewVal;
        private DTGLabel dtgLblCalBuffer2;
        private DTGLabel dtgLblBuffTyp;
        private DTGLabelTextUnit dtgLblTxtNewCalVal;
        #endregion

        /// <summary>
        /// Tag passed with every dialog message and log entry from this view.
        /// </summary>
        readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        #endregion

        #region "Event"
        /// <summary>
        /// Raised with the resource name of the view to show next and false as the second argument.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion

        #region "Constructor"
        public AutoBuffCalSeq4()
        {
            this.InitializeComponent();
        }
        #endregion

        #region "Load Operation"
        /// <summary>
        /// A null argument skips the whole method, so no control is registered and no sequence
        /// starts. Each LoadResString call uses the control's current text, a resource key set in
        /// InitializeComponent, as its lookup key. Registration needs _objAppManager, so
        /// SetAppletItemManagRef must have run first.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.lblImmerseMsg.Text = objAlwaysView.LoadResString(this.lblImmerseMsg.Text);
                this.dtgLblCalBuffer2.Text = objAlwaysView.LoadResString(this.dtgLblCalBuffer2.Text);
                _objRegUnReg = dtgLblTxtNewCalVal;
                dtgLblTxtNewCalVal.ObjectNameText = "PH_CAL_POINT";
                // Replaces the designer's "PH_PV_UNIT" with the unit item name given by the view
                // host.
                dtgLblTxtNewCalVal.ObjectNameUnit = objAlwaysView.SetUnitTypes;
                dtgLblTxtNewCalVal.CycleTimeText = 0;
                dtgLblTxtNewCalVal.CycleTimeUnit = 5;
                // Registered only after the object names are set, so the control binds to
                // "PH_CAL_POINT" and the chosen unit item.
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
                ((IRegUnregister)dtgLblBuffTyp).Register(_objAppManager, ObjParentResource);
                ((IRegUnregister)dtgLblCalNewVal).Register(_objAppManager, ObjParentResource);

                // Off the UI thread the load is queued with BeginInvoke, so this method returns
                // before the sequence is forced.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() => PerformLoadOperation()));
                }
                else
                {
                    this.PerformLoadOperation();
                }
            }
        }

        public void PerformLoadOperation()
        {
            // The result is dropped; ExecuteSequence already shows a dialog for every failure
            // after the sequence registers.
            this.ExecuteSequence("ReadNewABCalValue");
        }
        /// <summary>
        /// Returns AE_EXECTION_FAILED when the name is empty or the manager returns no sequence,
        /// and otherwise whatever Force returns. The state handler is attached before Force so that
        /// state changes raised during the start are not missed.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            var lRetVal = GeneralCodes.AE_EXECTION_FAILED;
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrSequence == null)
                {
                    return lRetVal;
                }
                this.seqCurrSequence.SequenceStateChanged +=
                    new EventHandler<SequenceStateEventArgs>(
                        this.seqCurrSequence_SequenceStateChanged);
                lRetVal = this.seqCurrSequence.Force();
                if (lRetVal != GeneralCodes.E_OK)
                {
                    // E_OK shows nothing; the two known codes give warnings and any other code
                    // gives an error dialog.
                    if (lRetVal == GeneralCodes.AE_COMPONENT_DATA_NOT_CHANGED)
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (lRetVal == GeneralCodes.AE_RESOURCE_BUSY)
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return lRetVal;
        }
        /// <summary>
        /// Write and Read set flags; the following Idle unregisters the sequence. After every
        /// non-Idle state the step is finished with DOAction(Sequence.Finish), and the catch
        /// repeats this so a failing branch still finishes the step.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Write:
                        {
                            this.bCurrStateActive = true;
                            this.bWriteSequence = true;
                            break;
                        }
                    case Sequence.Read:
                        {
                            this.bCurrStateActive = true;
                            this.bReadSequence = true;
                            break;
                        }
                    case Sequence.Idle:
                        {
                            // Only the first Idle after activity is handled; clearing the flag
                            // makes later Idle reports do nothing.
                            if (this.bCurrStateActive)
                            {
                                this.bCurrStateActive = false;
                                // Write is checked first, so if both Write and Read were seen only
                                // this branch runs and bReadSequence stays set.
                                if (this.bWriteSequence)
                                {
                                    this.bWriteSequence = false;
                                    // Unregister the current sequence if the Write became successful.
                                    this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                }
                                else
                                {
                                    if (this.bReadSequence)
                                    {
                                        this.bReadSequence = false;
                                        // Adjust runs while the sequence is still registered,
                                        // before UnRegisterSequence removes it by Identifier.
                                        this.seqCurrSequence.Adjust();
                                        // Unregister the current sequence after it became idle.
                                        this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                        // Visible is a control property, so it is set on the UI
                                        // thread when the callback comes from another thread.
                                        if (this.InvokeRequired)
                                        {
                                            this.BeginInvoke((MethodInvoker)(() => this.Visible = true));
                                        }
                                        else
                                        {
                                            this.Visible = true;
                                        }
                                    }
                                }

                            }
                            break;
                        }
                }

                // Idle is the end state and gets no Finish; every other state, Read and Write
                // included, is acknowledged here.
                if (e.SeqState != Sequence.Idle && this.seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.Finish);
                }
            }
            catch (Exception)
            {
                // The exception itself is dropped, and the handler returns normally after
                // finishing the step.
                if (e.SeqState != Sequence.Idle && this.seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.Finish);
                }
            }
        }
        #endregion

        #region "OnCultureChanged Event"
        /// <summary>
        /// Called once from SetAppletItemManagRef; each call adds one more subscription.
        /// </summary>
        private void RegisterEvent()
        {
            this.objAlwaysView.OnCultureChanged +=
                new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only objCurrentCultureInfo follows culture changes; objCurrentCulture keeps the
            // culture it got when the applet item manager was set.
            this.objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }
        #endregion

        #region "Event"
        /// <summary>
        /// Wired to btnAbort in InitializeComponent. Both items are set to 0 in the item store
        /// before the write sequence is forced.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("PH_CAL_MODE", 0);
            DTGItems.PutItemValue("PH_CAL_STATUS", 0);
            this.ExecuteWriteSequence("WriteCalModeStatus_Ph");
        }

        /// <summary>
        /// Follows the same steps as ExecuteSequence but logs a failed start through DebugTrace
        /// instead of showing a dialog, and uses its own sequence field and handler.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            var lRetVal = GeneralCodes.AE_EXECTION_FAILED;
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrWriteSequence == null)
                {
                    return lRetVal;
                }
                this.seqCurrWriteSequence.SequenceStateChanged +=
                    new EventHandler<SequenceStateEventArgs>(
                        this.seqCurrWriteSequence_SequenceStateChanged);
                lRetVal = this.seqCurrWriteSequence.Force();
                if (lRetVal != GeneralCodes.E_OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return lRetVal;
        }
        /// <summary>
        /// Only Write sets the flag; Read is acknowledged but changes nothing. The Idle after a
        /// Write unregisters the sequence and raises OnShowGUI with "DTM_PERFORM_AUTO_BUFF_CAL".
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Write:
                        {
                            this.bCurrWriteStateActive = true;
                            break;
                        }
                    case Sequence.Idle:
                        {
                            if (this.bCurrWriteStateActive)
                            {
                                this.bCurrWriteStateActive = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrWriteSequence.Identifier);
                                // With no subscriber the write still completes and unregisters,
                                // but no next view is requested.
                                if (this.OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke((MethodInvoker)(() => this.OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false))));
                                    }
                                    else
                                    {
                                        this.OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                    }
                                }
                           }
                            break;
                        }
                    case Sequence.Read:
                        {
                            break;
                        }
                }

                if (e.SeqState != Sequence.Idle && this.seqCurrWriteSequence != null)
                {
                    this.seqCurrWriteSequence.DOAction(Sequence.Finish);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && this.seqCurrWriteSequence != null)
                {
                    this.seqCurrWriteSequence.DOAction(Sequence.Finish);
                }
            }
        }
        /// <summary>
        /// Applying and Unregistering Cal_point
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Wired to btnContinue. The value control is unregistered before moving on, so it
            // stops following "PH_CAL_POINT" once this step is left.
            _objRegUnReg = dtgLblTxtNewCalVal;
            _objRegUnReg.UnRegister();
            if (this.OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() => this.OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false))));
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false));
                }
            }
        }
        #endregion  "Event"

        #region "IView"
        /// <summary>
        /// Disposes the item store and always reports E_OK; DTGItems keeps the disposed instance.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }
            return ViewResult.E_OK;
        }

        /// <summary>
        /// Write-only; reading the parent resource goes through ObjParentResource.
        /// </summary>
        internal IResource SetParent
        {
            set { this.ObjParentResource = value; }
        }
        /// <summary>
        /// Hide and Show report E_OK and do nothing.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.E_OK;
        }
        /// <summary>
        /// Notifications carrying ERROR_INFO and handles with no known item are ignored with E_OK.
        /// A missing item store is the only case that returns E_FAIL without an exception. Sequence
        /// items are passed to the sequence whose Identifier equals the item name.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)Flags.ERROR_INFO) != 0)
                {
                    return ViewResult.E_OK;
                }
                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.E_FAIL;
                }
                var appletItem = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (appletItem == null)
                {
                    return ViewResult.E_OK;
                }
                var value = this.DTGItems.GetItemCurrentValue(appletItem);

                switch (appletItem.ItemName)
                {
                    #region "Handling Comm Fail"
                    case "&&private&&Connect":
                        var lConnectState = ConnectState.DTM_COMMUNICATION_ERR;
                        // Parsed with the current culture's number format; text that is not a
                        // number, or that falls outside Int16, throws and ends in the generic
                        // catch, which returns E_OK.
                        lConnectState = (ConnectState)Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                        // Both connection states are accepted without any action.
                        switch (lConnectState)
                        {
                            case ConnectState.DTM_COMMUNICATION_ON:
                                break;
                            case ConnectState.DTM_COMMUNICATION_ERR:
                                break;
                        }
                        break;
                    #endregion

                    default:
                        switch (appletItem.ItemType)
                        {
                            case DTGSVItemType.SeqItem:
                                var lSequence = this.sequenceManager.GetSequenceByIdentifier(appletItem.ItemName);
                                if (lSequence != null)
                                {
                                    // The shared abort handler and MethodHelper are pointed at
                                    // this view's manager and sequence before the event is raised,
                                    // so code run by the sequence sees this view's context.
                                    HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    MethodHelper.CurrentSequenceName = lSequence.Identifier;
                                    lSequence.RaiseEvent(appletItem.ItemName, value, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }
                return ViewResult.E_OK;
            }
            catch (NullReferenceException g)
            {
                // A NullReferenceException is shown as a critical dialog with message and stack
                // trace; the dialog is fetched first if no instance exists yet.
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, g.Message + g.StackTrace);
                return ViewResult.E_FAIL;
            }
            catch (Exception)
            {
                // Any other exception is swallowed and reported as success.
                return ViewResult.E_OK;
            }
        }

        /// <summary>
        /// Needs objAlwaysView, since the culture comes from its country code; without it the
        /// NullReferenceException handler returns E_FAIL. The result is E_FAIL only when
        /// "&amp;&amp;private&amp;&amp;Connect" or "&amp;&amp;private&amp;&amp;CommunicationActive"
        /// fails to register. The UserLevel and Locked failures are only logged, and the three PH
        /// items' results are not checked. Exceptions other than NullReferenceException are not
        /// caught here.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this.objCurrentCultureInfo = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built on the new item store, so both are replaced
                // together when this method is called again.
                this.sequenceManager = new DTGSequenceManager(this.DTGItems);

                // The shared abort handler is pointed at this view's manager as soon as it exists.
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                _objAppManager = clsAppletItemManager;
                var lRetVal = true;
                this.objDlg = Dlg.GetInstance;
                if (this.DTGItems.Register(DataTypeId.ULONG, "&&private&&Connect", false, DTGSVItemType.SVItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    lRetVal = false;
                }
                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.SVItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    lRetVal = false;
                }
                if (this.DTGItems.Register(DataTypeId.ULONG, "&&private&&UserLevel", false,
                       DTGSVItemType.SVItem) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item User Level");
                }
                if (this.DTGItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.SVItem) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item FDT Locked");
                }

                this.DTGItems.Register(DataTypeId.FLOAT, "PH_CAL_POINT", false, DTGSVItemType.SVItem);
                this.DTGItems.Register(DataTypeId.ULONG, "PH_CAL_MODE", false, DTGSVItemType.SVItem);
                this.DTGItems.Register(DataTypeId.ULONG, "PH_CAL_STATUS", false, DTGSVItemType.SVItem);

                // The culture-change subscription is made on the UI thread, queued when the call
                // comes from another thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() => this.RegisterEvent()));
                }
                else
                {
                    this.RegisterEvent();
                }

                if (lRetVal)
                {
                    return ViewResult.E_OK;
                }
                return ViewResult.E_FAIL;
            }
            catch (NullReferenceException g)
            {
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, g.Message + g.StackTrace);
                return ViewResult.E_FAIL;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.E_OK;
        }

        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged and Destroy check for that.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { this.objAlwaysView = value; }
        }

        #endregion

        #region "Designer"
        /// <summary>
        /// Disposes the designer container only when called through Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts set here are resource keys that ApplyResources swaps for localized strings.
        /// ObjectNameLabel binds each DTGLabel to a device item, and an empty value leaves the
        /// label static. The Abort button calls button2_Click and the Continue button calls
        /// button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new GroupBox();
            this.dtgLblTxtNewCalVal = new DTGLabelTextUnit();
            this.dtgLblBuffTyp = new DTGLabel();
            this.dtgLblCalNewVal = new DTGLabel();
            this.dtgLblCalBuffer2 = new DTGLabel();
            this.lblImmerseMsg = new Label();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            //
            // grpAutoBuffCal
            //
            this.grpAutoBuffCal.Controls.Add(this.dtgLblTxtNewCalVal);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffTyp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalNewVal);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer2);
            this.grpAutoBuffCal.Controls.Add(this.lblImmerseMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Location = new Point(17, 12);
            this.grpAutoBuffCal.Margin = new Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size(372, 133);
            this.grpAutoBuffCal.TabIndex = 16;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            //
            // dtgLblTxtNewCalVal
            //
            this.dtgLblTxtNewCalVal.AcceptsReturn = false;
            this.dtgLblTxtNewCalVal.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtNewCalVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtNewCalVal.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtNewCalVal.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtNewCalVal.AutoSize = true;
            this.dtgLblTxtNewCalVal.BackColorControl = SystemColors.Window;
            this.dtgLblTxtNewCalVal.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtNewCalVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.CaptionUnit = "";
            this.dtgLblTxtNewCalVal.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtNewCalVal.CycleTimeText = 0;
            this.dtgLblTxtNewCalVal.CycleTimeUnit = 5;
            this.dtgLblTxtNewCalVal.HideSelection = true;
            this.dtgLblTxtNewCalVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.LeftLabel = 0;
            this.dtgLblTxtNewCalVal.LeftText = 24;
            this.dtgLblTxtNewCalVal.LeftUnit = 152;
            this.dtgLblTxtNewCalVal.Lines = new string[0];
            this.dtgLblTxtNewCalVal.Location = new Point(218, 26);
            this.dtgLblTxtNewCalVal.MaxLength = 32767;
            this.dtgLblTxtNewCalVal.MaxLimt = "";
            this.dtgLblTxtNewCalVal.MinLimt = "";
            this.dtgLblTxtNewCalVal.Multiline = false;
            this.dtgLblTxtNewCalVal.Name = "dtgLblTxtNewCalVal";
            this.dtgLblTxtNewCalVal.ObjectNameDispVal = "";
            this.dtgLblTxtNewCalVal.ObjectNameText = "PH_CAL_POINT";
            this.dtgLblTxtNewCalVal.ObjectNameUnit = "PH_PV_UNIT";
            this.dtgLblTxtNewCalVal.PasswordChar = '\0';
            this.dtgLblTxtNewCalVal.ReadOnly = false;
            this.dtgLblTxtNewCalVal.RegisterStatusText = false;
            this.dtgLblTxtNewCalVal.RegisterStatusUnit = false;
            this.dtgLblTxtNewCalVal.ScrollBars = ScrollBars.None;
            this.dtgLblTxtNewCalVal.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLblTxtNewCalVal.SetPrecision = 2;
            this.dtgLblTxtNewCalVal.ShowIcon = true;
            this.dtgLblTxtNewCalVal.Size = new Size(188, 20);
            this.dtgLblTxtNewCalVal.SuppressResize = true;
            this.dtgLblTxtNewCalVal.TabIndex = 67;
            this.dtgLblTxtNewCalVal.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtNewCalVal.TextWidth = 122;
            this.dtgLblTxtNewCalVal.ToolTipIcon = null;
            this.dtgLblTxtNewCalVal.ToolTipText = "";
            this.dtgLblTxtNewCalVal.UnitTextId = "";
            this.dtgLblTxtNewCalVal.UseSystemPasswordChar = false;
            this.dtgLblTxtNewCalVal.VisibleLabel = false;
            this.dtgLblTxtNewCalVal.VisibleUnit = true;
            this.dtgLblTxtNewCalVal.WidthLabel = 45;
            this.dtgLblTxtNewCalVal.WidthUnit = 35;
            this.dtgLblTxtNewCalVal.WordWrap = true;
            //
            // dtgLblBuffTyp
            //
            this.dtgLblBuffTyp.AutoSize = true;
            this.dtgLblBuffTyp.Caption = "dtgLabel4";
            this.dtgLblBuffTyp.LabelTextID = "";
            this.dtgLblBuffTyp.Location = new Point(188, 26);
            this.dtgLblBuffTyp.Name = "dtgLblBuffTyp";
            this.dtgLblBuffTyp.ObjectNameLabel = "PH_AUTO_CAL_BUFF_TYPE";
            this.dtgLblBuffTyp.SetPrecision = 2;
            this.dtgLblBuffTyp.Size = new Size(54, 13);
            this.dtgLblBuffTyp.TabIndex = 66;
            this.dtgLblBuffTyp.Text = "dtgLabel4";
            this.dtgLblBuffTyp.ToolTipTextID = "";
            //
            // dtgLblCalNewVal
            //
            this.dtgLblCalNewVal.AutoSize = true;
            this.dtgLblCalNewVal.Caption = "dtgLabel4";
            this.dtgLblCalNewVal.LabelTextID = "";
            this.dtgLblCalNewVal.Location = new Point(271, 26);
            this.dtgLblCalNewVal.Name = "dtgLblCalNewVal";
            this.dtgLblCalNewVal.ObjectNameLabel = "PH_CAL_POINT";
            this.dtgLblCalNewVal.SetPrecision = 2;
            this.dtgLblCalNewVal.Size = new Size(54, 13);
            this.dtgLblCalNewVal.TabIndex = 50;
            this.dtgLblCalNewVal.Text = "dtgLabel4";
            this.dtgLblCalNewVal.ToolTipTextID = "";
            //
            // dtgLblCalBuffer2
            //
            this.dtgLblCalBuffer2.AutoSize = true;
            this.dtgLblCalBuffer2.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuffer2.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuffer2.Location = new Point(5, 26);
            this.dtgLblCalBuffer2.Name = "dtgLblCalBuffer2";
            this.dtgLblCalBuffer2.ObjectNameLabel = "";
            this.dtgLblCalBuffer2.SetPrecision = 2;
            this.dtgLblCalBuffer2.Size = new Size(206, 13);
            this.dtgLblCalBuffer2.TabIndex = 51;
            this.dtgLblCalBuffer2.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuffer2.ToolTipTextID = "";
            //
            // lblImmerseMsg
            //
            this.lblImmerseMsg.Location = new Point(8, 55);
            this.lblImmerseMsg.Name = "lblImmerseMsg";
            this.lblImmerseMsg.Size = new Size(280, 31);
            this.lblImmerseMsg.TabIndex = 45;
            this.lblImmerseMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_IMME_SENS_BUFFER2";
            //
            // btnAbort
            //
            this.btnAbort.Location = new Point(8, 92);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            //
            // btnContinue
            //
            this.btnContinue.Location = new Point(274, 92);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click);
            //
            // AutoBuffCalSeq4
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq4";
            this.Size = new Size(408, 179);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
