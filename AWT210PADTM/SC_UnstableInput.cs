/*
 * Hosts one calibration step: it reads new calibration values on load and lets the user accept or
 * reject them. Each choice writes a calibration mode and status, then the control asks the host to
 * show the next screen. SetAppletItemManagRef must run first, since it builds the item store and
 * sequence manager that every other method uses; ApplyResources then binds the two value displays
 * to the same applet item manager. Value changes arrive through NotifyChanged and are forwarded to
 * the registered sequence with a matching identifier, whose state events drive the two handlers
 * here. When a main-path sequence completes after reporting Execute, a follow-up write zeroes mode
 * and status, and its completion raises OnShowGUI.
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
    /// <summary>
    /// A view with a Reject and an Accept button and read-only slope and offset displays;
    /// calibration state moves through two sequence slots, a main one and a write follow-up, each
    /// with its own flags.
    /// </summary>
    public sealed class SC_UnstableInput : UserControl, IView
    {
        /// <summary>
        /// Set when the main sequence reports Execute or Response; Done is acted on only while it
        /// is true, and clearing it there makes a repeated Done do nothing.
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// Counterpart of bCurrStateActive for the write follow-up, set only by its Execute state.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        /// <summary>
        /// These two record which state the main sequence passed through and choose the Done
        /// branch; if both are set, the write branch wins because it is tested first.
        /// </summary>
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        /// <summary>
        /// Must be supplied through SetAlwaysView before SetAppletItemManagRef, which reads its
        /// country code and subscribes to its culture event.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        private IAppletItemManager objAppManager = null;
        private CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Number format source for parsing item values; set during setup and replaced on each
        /// culture change, while objCurrentCulture keeps the setup culture.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null;
        private IDlg objDlg = null;
        internal IResource objParentResource = null;
        /// <summary>
        /// Reused in ApplyResources to register each display control in turn through the
        /// IRegUnregister interface.
        /// </summary>
        private IRegUnregister objRegUnReg = null;
        /// <summary>
        /// Overwritten by each ExecuteSequence call, so Done unregisters whichever main sequence
        /// was started last.
        /// </summary>
        private DTGSequence seqCurrSequence = null;
        private DTGSequence seqCurrWriteSequence = null;
        private DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Raised by ShowNextGUI once the write follow-up completes.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private IContainer components = null;
        private GroupBox grpAutoBuffCal;
        private Label lblCalSuccessMsg;
        private Button button1;
        private Button btnOk;
        private DTGLabelTextUnit dtgLblPrimValOffset;
        private DTGLabelTextUnit dtgLblPrimValSlope;
        /// <summary>
        /// Source name passed to every log entry and dialog from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";

        public SC_UnstableInput()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Null until SetAppletItemManagRef runs; the button handlers and NotifyChanged read it
        /// without checks.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }
        /// <summary>
        /// Treats each control's current text as a resource key and swaps in the localized text,
        /// then binds the slope and offset displays to their items with cycle time 5 instead of the
        /// designer's -1 and turns their icons on. Nothing happens when objAlwaysView is null.
        /// objAppManager is set only by SetAppletItemManagRef, so call that first or null is passed
        /// to Register.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.lblCalSuccessMsg.Text = objAlwaysView.LoadResString(this.lblCalSuccessMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                this.button1.Text = objAlwaysView.LoadResString(this.button1.Text);

                this.objRegUnReg = this.dtgLblPrimValSlope;
                this.dtgLblPrimValSlope.ObjectNameText = "TC_PV_CAL_SLOPE";
                this.dtgLblPrimValSlope.CaptionUnit = "%";
                this.dtgLblPrimValSlope.CycleTimeText = 5;
                this.dtgLblPrimValSlope.CycleTimeUnit = 0;
                this.dtgLblPrimValSlope.ShowIcon = true;
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);

                // objRegUnReg now refers to the offset display, so the next Register call applies
                // to it.
                this.objRegUnReg = this.dtgLblPrimValOffset;
                this.dtgLblPrimValOffset.ObjectNameText = "TC_PV_CAL_OFFSET";
                this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
                this.dtgLblPrimValOffset.CycleTimeText = 5;
                this.dtgLblPrimValOffset.CycleTimeUnit = 0;
                this.dtgLblPrimValOffset.ShowIcon = true;

                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);
            }
        }
        /// <summary>
        /// SetAppletItemManagRef calls this on the UI thread.
        /// </summary>
        private void RegisterEvent()
        {
            this.objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
        }
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_MODE", 0);
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 0);
            this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
        }

        /// <summary>
        /// Starts the write follow-up: registers the named sequence, hooks its state handler and
        /// calls Force. Returns Failed for an empty name or when registration yields null,
        /// otherwise Force's code; a failure is only logged, with no dialog.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes retValue = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName);
                if (this.seqCurrWriteSequence == null)
                {
                    return retValue;
                }

                // Subscribing before Force means state changes raised once the sequence starts
                // reach the handler.
                this.seqCurrWriteSequence.SequenceStateChanged += this.seqCurrWriteSequence_SequenceStateChanged;

                retValue = this.seqCurrWriteSequence.Force();
                if (retValue != GeneralCodes.Success)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }

            return retValue;
        }
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Execute:
                        this.bCurrWriteStateActive = true;
                        break;

                    // Done counts only after Execute was seen: the sequence is unregistered and
                    // the next screen requested; a Done with no prior Execute is ignored.
                    case Sequence.Done:
                        if (this.bCurrWriteStateActive)
                        {
                            this.bCurrWriteStateActive = false;
                            this.sequenceManager.UnRegisterSequence(this.seqCurrWriteSequence.Identifier);
                            this.ShowNextGUI();
                        }
                        break;

                    case Sequence.Response:
                        break;
                }

                // Every state except Done, including Response and any unlisted state, is answered
                // with Continue so the sequence advances.
                if (e.SeqState != Sequence.Done &&
                    this.seqCurrWriteSequence != null)
                {
                    this.seqCurrWriteSequence.DOAction(Sequence.Continue);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from PVZeroUnstable " + ex.Message);

                // Even after an exception the sequence is still told to continue unless it is
                // Done.
                if (e.SeqState != Sequence.Done &&
                    this.seqCurrWriteSequence != null)
                {
                    this.seqCurrWriteSequence.DOAction(Sequence.Continue);
                }
            }
        }

        #region Load Methods

        /// <summary>
        /// Hides the control and starts the read of the new calibration values on the main path.
        /// </summary>
        public void PerformLoadOperation()
        {
            this.Visible = false;
            this.ExecuteSequence("ReadNewABCalValue");
        }

        /// <summary>
        /// Main-path start: same registration steps as ExecuteWriteSequence, but a non-success code
        /// is shown to the user. NoSequenceNeeded and SequenceRunning give information dialogs and
        /// any other failure an error dialog; for example, Force returning SequenceRunning shows
        /// the wait message and returns SequenceRunning.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes retValue = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName);
                if (this.seqCurrSequence == null)
                {
                    return retValue;
                }

                this.seqCurrSequence.SequenceStateChanged += this.seqCurrSequence_SequenceStateChanged;

                retValue = this.seqCurrSequence.Force();
                if (retValue != GeneralCodes.Success)
                {
                    if ((int)retValue == (int)GeneralCodes.NoSequenceNeeded)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if ((int)retValue == (int)GeneralCodes.SequenceRunning)
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }

            return retValue;
        }
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Execute:
                        this.bCurrStateActive = true;
                        this.bWriteSequence = true;
                        break;

                    case Sequence.Response:
                        this.bCurrStateActive = true;
                        this.bReadSequence = true;
                        break;

                    // Only a Done that follows Execute or Response is handled; the flags then
                    // choose the write or read branch.
                    case Sequence.Done:
                        if (this.bCurrStateActive)
                        {
                            this.bCurrStateActive = false;

                            // After a write such as Accept or Reject, the main sequence is
                            // unregistered, mode and status are set to 0 and WriteCalModeStatus_Tc
                            // runs as the write follow-up, whose Done shows the next screen.
                            if (this.bWriteSequence)
                            {
                                this.bWriteSequence = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);

                                this.DTGItems.PutItemValue("TC_CAL_MODE", 0);
                                this.DTGItems.PutItemValue("TC_CAL_STATUS", 0);
                                // When the state event arrives off the UI thread, the follow-up is
                                // queued to the control's thread with BeginInvoke.
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate
                                    {
                                        this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                                    });
                                }
                                else
                                {
                                    this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                                }
                            }
                            else if (this.bReadSequence)
                            {
                                // A read-only sequence is finished by calling Adjust before
                                // unregistering it; no follow-up runs.
                                this.bReadSequence = false;
                                this.seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }

                // Every state except Done is answered with Continue, also after an exception
                // below.
                if (e.SeqState != Sequence.Done &&
                    this.seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.Continue);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Unstableinput " + ex.Message);

                if (e.SeqState != Sequence.Done &&
                    this.seqCurrSequence != null)
                {
                    this.seqCurrSequence.DOAction(Sequence.Continue);
                }
            }
        }
        #endregion

        /// <summary>
        /// Raises OnShowGUI with key DTM_PV_SPAN_CAL and false, on the control's thread; with no
        /// subscribers nothing happens.
        /// </summary>
        private void ShowNextGUI()
        {
            if (this.OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        this.OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                    });
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                }
            }
        }

        /// <summary>
        /// Reject: sets status 9 and writes mode back with its current value, then runs
        /// WriteCalModeStatus_Tc on the main path, so its Done after Execute triggers the zeroing
        /// write and then the next screen.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 9);
            // Convert.ToUInt16 with the current culture's number format turns a current mode of
            // "3" into 3; values below 0 or above 65535 throw OverflowException and stop the
            // handler.
            uint usValue = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_MODE", true), this.objCurrentCultureInfo.NumberFormat);
            this.DTGItems.PutItemValue("TC_CAL_MODE", usValue);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.ExecuteSequence("WriteCalModeStatus_Tc");
                });
                return;
            }

            this.ExecuteSequence("WriteCalModeStatus_Tc");
        }

        /// <summary>
        /// Accept: same flow as Reject but with status 10.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 10);
            uint usValue = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_MODE", true), this.objCurrentCultureInfo.NumberFormat);
            this.DTGItems.PutItemValue("TC_CAL_MODE", usValue);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.ExecuteSequence("WriteCalModeStatus_Tc");
                });
                return;
            }

            this.ExecuteSequence("WriteCalModeStatus_Tc");
        }

        #region IView Member

        /// <summary>
        /// Disposes the item store when setup created one; always returns OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// No work is done on hide or show; both just report OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Forwards value changes to sequences. Returns Fail only when the item store does not
        /// exist yet; unknown handles, ignored states and exceptions are all answered with OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A notification whose lStateInfo has the bit with value 16 set is acknowledged
                // without processing.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }

                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Fail;
                }

                DTGSVItem objDTGSVItem = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGSVItem == null)
                {
                    return ViewResult.OK;
                }

                object objValue = this.DTGItems.GetItemCurrentValue(objDTGSVItem);
                switch (objDTGSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState eState = ConnectState.Online;
                        eState = (ConnectState)Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                        break;

                    default:
                        // Only object-type items are forwarded: the item name is looked up as a
                        // sequence identifier, the shared abort handler and current sequence name
                        // are pointed at that sequence, and the value is raised into it.
                        if (objDTGSVItem.ItemType == DTGSVItemType.Object)
                        {
                            DTGSequence objDTGSequence = this.sequenceManager.GetSequenceByIdentifier(objDTGSVItem.ItemName);
                            if (objDTGSequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;

                                MethodHelper.CurrentSequenceName = objDTGSequence.Identifier;

                                objDTGSequence.RaiseEvent(objDTGSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from SC_unStableInput - Notifychanged " + ex.Message);

                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Setup entry point that must run before all other calls: builds the cultures, item store
        /// and sequence manager and registers seven items. Returns Fail if the Connect or
        /// CommunicationActive registration fails; failures of the other five are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool bRetValue = true;

            try
            {
                this.objCurrentCultureInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(this.DTGItems);
                this.objAppManager = clsAppletItemManager;

                bRetValue = true;
                this.objDlg = Dlg.GetInstance;

                if (this.DTGItems.Register(DataTypeId.Short, "&&private&&Connect", false, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    bRetValue = false;
                }

                if (this.DTGItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bRetValue = false;
                }

                if (this.DTGItems.Register(DataTypeId.Short, "&&private&&UserLevel", false, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (this.DTGItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (this.DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationNewValue", true, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (this.DTGItems.Register(DataTypeId.Short, "TC_CAL_STATUS", false, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (this.DTGItems.Register(DataTypeId.Short, "TC_CAL_MODE", false, DTGSVItemType.Var) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // The culture subscription is queued to the UI thread when called from another
                // thread, so in that case it is attached after this method returns.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        this.RegisterEvent();
                    });
                }
                else
                {
                    this.RegisterEvent();
                }

                return bRetValue ? ViewResult.OK : ViewResult.Fail;
            }
            catch (NullReferenceException nex)
            {
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }

                this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Critical, nex.Message + nex.StackTrace);
                return ViewResult.Fail;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// Disposes designer components on explicit disposal, then lets the base control release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the captions hold resource keys that ApplyResources replaces with
        /// localized text, and the Reject and Accept buttons are wired to button1_Click_1 and
        /// btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.lblCalSuccessMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.dtgLblPrimValOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblPrimValSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpAutoBuffCal.Controls.Add(this.button1);
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValOffset);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValSlope);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(274, 196);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new System.Drawing.Point(8, 24);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new System.Drawing.Size(240, 52);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "PV Span claibration successful";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 154);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 45;
            this.button1.Text = "DTM_CAL_REJECT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(147, 154);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "DTM_CAL_ACCEPT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtgLblPrimValOffset
            // 
            this.dtgLblPrimValOffset.AcceptsReturn = false;
            this.dtgLblPrimValOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimValOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimValOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimValOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimValOffset.AutoSize = true;
            this.dtgLblPrimValOffset.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimValOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
            this.dtgLblPrimValOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimValOffset.CycleTimeText = -1;
            this.dtgLblPrimValOffset.CycleTimeUnit = 0;
            this.dtgLblPrimValOffset.HideSelection = true;
            this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.LeftLabel = 0;
            this.dtgLblPrimValOffset.LeftText = 130;
            this.dtgLblPrimValOffset.LeftUnit = 196;
            this.dtgLblPrimValOffset.Lines = new string[0];
            this.dtgLblPrimValOffset.Location = new System.Drawing.Point(8, 116);
            this.dtgLblPrimValOffset.MaxLength = 32767;
            this.dtgLblPrimValOffset.MaxLimt = "";
            this.dtgLblPrimValOffset.MinLimt = "";
            this.dtgLblPrimValOffset.Multiline = false;
            this.dtgLblPrimValOffset.Name = "dtgLblPrimValOffset";
            this.dtgLblPrimValOffset.ObjectNameDispVal = "";
            this.dtgLblPrimValOffset.ObjectNameText = "TC_PV_CAL_OFFSET";
            this.dtgLblPrimValOffset.ObjectNameUnit = "";
            this.dtgLblPrimValOffset.PasswordChar = '\0';
            this.dtgLblPrimValOffset.ReadOnly = false;
            this.dtgLblPrimValOffset.RegisterStatusText = false;
            this.dtgLblPrimValOffset.RegisterStatusUnit = false;
            this.dtgLblPrimValOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimValOffset.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.dtgLblPrimValOffset.SetPrecision = 2;
            this.dtgLblPrimValOffset.ShowIcon = false;
            this.dtgLblPrimValOffset.Size = new System.Drawing.Size(237, 20);
            this.dtgLblPrimValOffset.SuppressResize = true;
            this.dtgLblPrimValOffset.TabIndex = 2;
            this.dtgLblPrimValOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimValOffset.TextWidth = 60;
            this.dtgLblPrimValOffset.ToolTipIcon = null;
            this.dtgLblPrimValOffset.ToolTipText = "";
            this.dtgLblPrimValOffset.UnitTextId = "";
            this.dtgLblPrimValOffset.UseSystemPasswordChar = false;
            this.dtgLblPrimValOffset.VisibleLabel = true;
            this.dtgLblPrimValOffset.VisibleUnit = true;
            this.dtgLblPrimValOffset.WidthLabel = 100;
            this.dtgLblPrimValOffset.WidthUnit = 40;
            this.dtgLblPrimValOffset.WordWrap = true;
            // 
            // dtgLblPrimValSlope
            // 
            this.dtgLblPrimValSlope.AcceptsReturn = false;
            this.dtgLblPrimValSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimValSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimValSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimValSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimValSlope.AutoSize = true;
            this.dtgLblPrimValSlope.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimValSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimValSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.CaptionUnit = "%";
            this.dtgLblPrimValSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimValSlope.CycleTimeText = -1;
            this.dtgLblPrimValSlope.CycleTimeUnit = 0;
            this.dtgLblPrimValSlope.HideSelection = true;
            this.dtgLblPrimValSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.LeftLabel = 0;
            this.dtgLblPrimValSlope.LeftText = 130;
            this.dtgLblPrimValSlope.LeftUnit = 196;
            this.dtgLblPrimValSlope.Lines = new string[0];
            this.dtgLblPrimValSlope.Location = new System.Drawing.Point(8, 88);
            this.dtgLblPrimValSlope.MaxLength = 32767;
            this.dtgLblPrimValSlope.MaxLimt = "";
            this.dtgLblPrimValSlope.MinLimt = "";
            this.dtgLblPrimValSlope.Multiline = false;
            this.dtgLblPrimValSlope.Name = "dtgLblPrimValSlope";
            this.dtgLblPrimValSlope.ObjectNameDispVal = "";
            this.dtgLblPrimValSlope.ObjectNameText = "TC_PV_CAL_SLOPE";
            this.dtgLblPrimValSlope.ObjectNameUnit = "";
            this.dtgLblPrimValSlope.PasswordChar = '\0';
            this.dtgLblPrimValSlope.ReadOnly = false;
            this.dtgLblPrimValSlope.RegisterStatusText = false;
            this.dtgLblPrimValSlope.RegisterStatusUnit = false;
            this.dtgLblPrimValSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimValSlope.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.dtgLblPrimValSlope.SetPrecision = 2;
            this.dtgLblPrimValSlope.ShowIcon = false;
            this.dtgLblPrimValSlope.Size = new System.Drawing.Size(243, 20);
            this.dtgLblPrimValSlope.SuppressResize = true;
            this.dtgLblPrimValSlope.TabIndex = 2;
            this.dtgLblPrimValSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimValSlope.TextWidth = 60;
            this.dtgLblPrimValSlope.ToolTipIcon = null;
            this.dtgLblPrimValSlope.ToolTipText = "";
            this.dtgLblPrimValSlope.UnitTextId = "";
            this.dtgLblPrimValSlope.UseSystemPasswordChar = false;
            this.dtgLblPrimValSlope.VisibleLabel = true;
            this.dtgLblPrimValSlope.VisibleUnit = true;
            this.dtgLblPrimValSlope.WidthLabel = 100;
            this.dtgLblPrimValSlope.WidthUnit = 45;
            this.dtgLblPrimValSlope.WordWrap = true;
            // 
            // SC_UnstableInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "SC_UnstableInput";
            this.Size = new System.Drawing.Size(314, 224);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
