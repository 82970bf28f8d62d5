/*
 * Starts a calibration from a Start button by running two device sequences in turn. The host must
 * call SetAlwaysView and then IView.SetAppletItemManagRef, which builds DTGItems, sequenceManager
 * and the dialog before a click can work. A click sets dummy_CalInProgress and forces
 * ReadCalModeStatus_Tc. When that read completes, PerformPVSpanCalOperation checks the write locks
 * and TC_CAL_STATUS, then either writes new status and mode values through WriteCalModeStatus_Tc
 * or asks for another view. A completed write raises OnShowGUI with "AutoBuffCal_RAC". Sequence
 * progress arrives through IView.NotifyChanged, which forwards sequencer item changes to the
 * matching sequence, and that sequence raises the state events handled here.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using System.Reflection;
using System.Linq;

namespace AWT210PADTM
{
    public sealed class StartPVSpanCal : UserControl, IView, IUserAccess
    {
        public StartPVSpanCal()
        {
            InitializeComponent();
        }

        #region Private Events

        /// <summary>
        /// Used as the source name in every log entry and error dialog of this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - Start Zero PV Cal";

        #endregion  

        #region

        /// <summary>
        /// True from a read or read-changed state of the read sequence until its next StateUnknown;
        /// only seqCurrSequence_SequenceStateChanged sets and clears it.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Set by StateReadOnly of the read sequence; on completion it leads to Adjust and the
        /// calibration check.
        /// </summary>
        private bool bReadSequence;
        private bool bWReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// Write-sequence counterpart of bCurrStateActive, handled only by
        /// seqWriteSequence_SequenceStateChanged.
        /// </summary>
        private bool bWriteStateActive;
        private bool bWWriteSequence;
        /// <summary>
        /// Set through SetAlwaysView and used by RegisterEvent, GetLockState, DisplayMessagenAbort
        /// and SetAppletItemManagRef, so it must be assigned before the host calls
        /// SetAppletItemManagRef.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Culture whose number format parses TC_CAL_STATUS and TC_CAL_MODE; set in
        /// SetAppletItemManagRef and replaced on each culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Read sequence from the latest ExecuteSequence call; each call replaces it.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Built over DTGItems in SetAppletItemManagRef; registers, finds and unregisters sequences
        /// by identifier.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqWriteSequence;
        #endregion

        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Built in SetAppletItemManagRef and disposed by Destroy; null before the host hands over
        /// the item manager.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Runs on the UI thread, because SetAppletItemManagRef marshals the call when needed.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += (objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Later value conversions use the new country code's number format, so parsing follows the
        /// current language setting.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                dtgLblStartCal.Text = objAlwaysView.LoadResString(dtgLblStartCal.Text);
            }
        }

        /// <summary>
        /// Button and label are enabled or disabled together according to the user's rights.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            btnStartCal.Enabled = bVal;
            dtgLblStartCal.Enabled = bVal;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The flag is set before the read starts, so it is already set while the sequence
            // runs.
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = delegate
                {
                    ExecuteSequence("ReadCalModeStatus_Tc");
                };
                BeginInvoke(methodInvoker);
            }
            else
            {
                ExecuteSequence("ReadCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Registers the named sequence, subscribes the read-state handler and forces it. It
        /// returns the result of Force, or Error without any dialog when the name is empty or
        /// registration returns null. A failed start is reported in a dialog: no value change and
        /// already executing are warnings, and any other code is critical. Each call subscribes the
        /// handler again on whatever object registration returns.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes gc = GeneralCodes.Error;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence != null)
                {
                    seqCurrSequence.SequenceStateChanged += (seqCurrSequence_SequenceStateChanged);
                    gc = seqCurrSequence.Force();
                    if (gc != GeneralCodes.OK)
                    {
                        if (gc == GeneralCodes.SequenceError_NoChangeValue)
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning,
                                               "There is no change in the values, Sequence is no needed!");
                        }
                        else if (gc == GeneralCodes.SequenceError_Executing)
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning,
                                               "Sequence is running in background, Please Wait!");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, "Error in Starting Sequence");
                        }
                    }
                }
            }
            return gc;
        }

        /// <summary>
        /// Tracks one run of the read sequence. For example, StateReadOnly followed by StateUnknown
        /// sets bReadSequence, then calls Adjust, unregisters, and runs PerformPVSpanCalOperation
        /// on the UI thread. StateReadChanged followed by StateUnknown only unregisters the
        /// sequence. A StateUnknown with no active state before it is ignored.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.StateReadChanged:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.StateReadOnly:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.StateUnknown:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;

                            // bWriteSequence is cleared on completion, so each later completion
                            // is judged by its own reported state.
                            if (bWriteSequence) //write Complete
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);//unregister it
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs while the sequence is still registered; it is
                                // unregistered only afterwards.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);//after reading it
                                
                                // State events may arrive off the UI thread, and the follow-up
                                // reads items and may show dialogs, so it is marshalled.
                                if (InvokeRequired)
                                {
                                    MethodInvoker methodInvoker = delegate
                                    {
                                        PerformPVSpanCalOperation();
                                    };
                                    BeginInvoke(methodInvoker);
                                }
                                else
                                {
                                   
                                    PerformPVSpanCalOperation();
                                   
                                }

                            }
                        }
                        break;
                }
                // Every state except StateUnknown is answered with DoClaim. The catch block
                // repeats this, so the sequence is still claimed when handling threw.
                if (e.SeqState != Sequence.StateUnknown) if (seqCurrSequence != null) seqCurrSequence.DOAction(Sequence.DoClaim);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + ex.Message);
                if (e.SeqState != Sequence.StateUnknown) if (seqCurrSequence != null) seqCurrSequence.DOAction(Sequence.DoClaim);
            }
        }

        /// <summary>
        /// Reads the hardware and software write-protection items; the result is true if either
        /// equals 1. For example, hardware 0 and software 1 give true, and the calibration is
        /// aborted.
        /// </summary>
        internal bool GetLockState()
        {
            bool retVal = false;
            double dblWriteProtectionStatus = Convert.ToInt32(GetObjectValue("PB_HW_WRITE_PROTECTION", DataTypeId.UnsignedShort, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double dblSWWriteProtectionStatus = Convert.ToInt32(GetObjectValue("PB_WRITE_LOCKING", DataTypeId.UnsignedShort, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            if ((1 == dblSWWriteProtectionStatus) || (1 == dblWriteProtectionStatus))
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Registers the item only if it is not already known, reads its current value, and then
        /// unregisters it by name in either case. It returns a plain new object when the name is
        /// empty, DTGItems is null, or a NullReferenceException is caught.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objValue = new object();
            try
            {
                if ((!string.IsNullOrEmpty(objectName)) && (DTGItems != null))
                {
                    if (DTGItems.GetItemByName(objectName) == null)
                        DTGItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Native);

                    objValue = DTGItems.GetItemCurrentValue(objectName);
                    DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - General", ex.Message);
            }
            return objValue;
        }

        /// <summary>
        /// Shows the localized write-protection text in an OK message box; the caller then stops
        /// the calibration.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string strWriteProtectionMsg = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            objDlg.DTGMessageBox(strWriteProtectionMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM AWT210-PA",
                "", 0);
        }

        /// <summary>
        /// Runs after the read sequence completes. A locked device stops with a message. Otherwise
        /// the read TC_CAL_STATUS decides: for example, 7 starts the calibration, while 3 raises
        /// OnShowGUI with "AutoBuffCal_NoSecSeq_SC".
        /// </summary>
        private void PerformPVSpanCalOperation()
        {
            bool LockStatus = GetLockState();
            if (LockStatus)
            {
                DisplayMessagenAbort();
                return;
            }

            // Reads the shadow value, which the read sequence has just filled, and parses it with
            // the current culture.
            ushort calStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);

            switch (calStatus)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    StartPVSpanCalibration();
                    break;
                default:
                    if (OnShowGUI != null)
                    {
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                            {
                                OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_SC", false));
                            };
                            BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_SC", false));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Puts status 1 and mode 7 into the items, then forces WriteCalModeStatus_Tc on the UI
        /// thread; completion is handled by seqWriteSequence_SequenceStateChanged.
        /// </summary>
        private void StartPVSpanCalibration()
        {
            var calStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true) , objCurrentCultureInfo.NumberFormat);
            var calMode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_MODE", true), objCurrentCultureInfo.NumberFormat);

            // The values are put into the items before the write sequence is forced.
            DTGItems.PutItemValue("TC_CAL_STATUS", 1);
            DTGItems.PutItemValue("TC_CAL_MODE", 7);

            calStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);
            calMode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("TC_CAL_MODE", true), objCurrentCultureInfo.NumberFormat);

            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = delegate
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                };
                BeginInvoke(methodInvoker);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Same flow as ExecuteSequence, but it stores the sequence in seqWriteSequence and
        /// subscribes the write-state handler instead.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes gc = GeneralCodes.Error;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqWriteSequence != null)
                {
                    seqWriteSequence.SequenceStateChanged += (seqWriteSequence_SequenceStateChanged);
                    gc = seqWriteSequence.Force();
                    if (gc != GeneralCodes.OK)
                    {
                        if (gc == GeneralCodes.SequenceError_NoChangeValue)
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning,
                                               "There is no change in the values, Sequence is no needed!");
                        }
                        else if (gc == GeneralCodes.SequenceError_Executing)
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning,
                                               "Sequence is running in background, Please Wait!");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, "Error in Starting Sequence");
                        }
                    }
                }
            }
            return gc;
        }

        /// <summary>
        /// Tracks one run of the write sequence. For example, StateReadChanged followed by
        /// StateUnknown unregisters the sequence and raises OnShowGUI with "AutoBuffCal_RAC" on the
        /// UI thread. StateReadOnly followed by StateUnknown only adjusts and unregisters, with no
        /// view change.
        /// </summary>
        private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.StateReadChanged:
                        bWriteStateActive = true;
                        bWWriteSequence = true;
                        break;
                    case Sequence.StateReadOnly:
                        bWriteStateActive = true;
                        bWReadSequence = true;
                        break;
                    case Sequence.StateUnknown:
                        if (bWriteStateActive)
                        {
                            bWriteStateActive = false;

                            if (bWWriteSequence) //write Complete
                            {
                                sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);//unregister it
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker methodInvoker = delegate
                                        {
                                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_RAC", false));
                                        };
                                        BeginInvoke(methodInvoker);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("AutoBuffCal_RAC", false));
                                    }
                                }
                            }
                            else if (bWReadSequence)
                            {
                                bWReadSequence = false;
                                seqWriteSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);//after reading it
                            }
                        }
                        break;
                }
                // As in the read handler, every state except StateUnknown is claimed, in both the
                // normal path and the error path.
                if (e.SeqState != Sequence.StateUnknown) if (seqWriteSequence != null) seqWriteSequence.DOAction(Sequence.DoClaim);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + ex.Message);
                if (e.SeqState != Sequence.StateUnknown) if (seqWriteSequence != null) seqWriteSequence.DOAction(Sequence.DoClaim);
            }
        }


        #region IView Members

        /// <summary>
        /// Disposes the item set if one was built; it always reports OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Host callback for each changed applet item. Failures are logged but return OK, so the
        /// host never sees an error from an exception here.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification with the bit of value 16 set is acknowledged without further
                // handling.
                if ((lStateInfo & 16) != 0)
                    return ViewResult.OK;
                // Notifications that arrive before SetAppletItemManagRef has built the item set
                // return ERROR.
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }
                DTGSVItem item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.OK;
                }
                object objItemValue = DTGItems.GetItemCurrentValue(item);
                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        switch (item.ItemType)
                        {
                            // Sequencer items are forwarded to the sequence whose identifier
                            // equals the item name. The shared HandleAbortSequence and
                            // MethodHelper are pointed at this manager and sequence first. This
                            // forwarding is what produces the SequenceStateChanged events above.
                            case DTGSVItemType.DRAVEVIOSequencerObject://sequencer object trigger.
                                DRAVEVIO.DTM500.Library.DTGSequence seq = sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                if (seq != null)
                                {
                                    AWT210PASAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    AWT210PASAV.MethodHelper.CurrentSequenceName = seq.Identifier;
                                    seq.RaiseEvent(item.ItemName, objItemValue, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVZeroCal - Notifychanged " + ex.Message);
				return ViewResult.OK;
            }
        }

        /// <summary>
        /// Setup entry point from the host. It builds the cultures, item set, sequence manager and
        /// dialog, then registers the items this control reads and writes. Only failures for
        /// &amp;&amp;private&amp;&amp;Connect and &amp;&amp;private&amp;&amp;CommunicationActive
        /// turn the result into ERROR; the other failures are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                bool IsRegisteringItemsSuccess = true;
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                //Register standard Private items
                if (DTGItems.Register(DataTypeId.UnsignedShort, "&&private&&Connect", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    IsRegisteringItemsSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    IsRegisteringItemsSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.UnsignedShort, "&&private&&UserLevel", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (DTGItems.Register(DataTypeId.UnsignedShort, "TC_CAL_STATUS", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                }
                if (DTGItems.Register(DataTypeId.Bool, "dummy_CalInProgress", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }
                if (DTGItems.Register(DataTypeId.UnsignedShort, "TC_CAL_STATUS", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (DTGItems.Register(DataTypeId.UnsignedShort, "TC_CAL_MODE", false, DTGSVItemType.Native) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // The culture subscription is made on the UI thread.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        RegisterEvent();
                    };
                    BeginInvoke(methodInvoker);
                }
                else
                {
                    RegisterEvent();
                }

                if (IsRegisteringItemsSuccess)
                    return ViewResult.OK;
                else
                    return ViewResult.ERROR;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// Each hover creates another ToolTip and attaches the text to the group box.
        /// </summary>
        private void grpAutoBuffCal_MouseHover(object sender, EventArgs e)
        {
            var tp = new ToolTip();
            tp.SetToolTip(grpAutoBuffCal, "The process value's span calibration ");
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private GroupBox grpAutoBuffCal;
        private Button btnStartCal;
        private DTGLabel dtgLblStartCal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grpAutoBuffCal = new GroupBox();
            dtgLblStartCal = new DTGLabel();
            btnStartCal = new Button();
            grpAutoBuffCal.SuspendLayout();
            SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            grpAutoBuffCal.Controls.Add(dtgLblStartCal);
            grpAutoBuffCal.Controls.Add(btnStartCal);
            grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            grpAutoBuffCal.Margin = new Padding(0);
            grpAutoBuffCal.Name = "grpAutoBuffCal";
            grpAutoBuffCal.Size = new System.Drawing.Size(533, 54);
            grpAutoBuffCal.TabIndex = 14;
            grpAutoBuffCal.TabStop = false;
            grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            grpAutoBuffCal.MouseHover += new EventHandler(grpAutoBuffCal_MouseHover);
            // 
            // dtgLblStartCal
            // 
            dtgLblStartCal.AllowDrop = true;
            dtgLblStartCal.Caption = "DTM_PV_SPAN_CAL";
            dtgLblStartCal.LabelTextID = "";
            dtgLblStartCal.Location = new System.Drawing.Point(9, 20);
            dtgLblStartCal.Name = "dtgLblStartCal";
            dtgLblStartCal.ObjectNameLabel = "";
            dtgLblStartCal.SetPrecision = 2;
            dtgLblStartCal.Size = new System.Drawing.Size(139, 24);
            dtgLblStartCal.TabIndex = 55;
            dtgLblStartCal.Text = "DTM_PV_SPAN_CAL";
            dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            btnStartCal.Location = new System.Drawing.Point(154, 17);
            btnStartCal.Name = "btnStartCal";
            btnStartCal.Size = new System.Drawing.Size(65, 27);
            btnStartCal.TabIndex = 48;
            btnStartCal.Text = "DTM_START";
            btnStartCal.UseVisualStyleBackColor = true;
            btnStartCal.Click += new EventHandler(button1_Click);
            // 
            // StartPVSpanCal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Controls.Add(grpAutoBuffCal);
            Name = "StartPVSpanCal";
            Size = new System.Drawing.Size(593, 79);
            grpAutoBuffCal.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
