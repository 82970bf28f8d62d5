/*
 * Runs one step of an automatic buffer calibration as a WinForms panel that works with the device
 * through applet items and named sequences. The host sets the always-view and parent, then calls
 * SetAppletItemManagRef to build the item collection and sequence manager, then ApplyResources.
 * ApplyResources starts a chain: PH_CAL_STATUS is put as 6, WriteCalModeStatus_Ph,
 * ReadCalModeStatus_Ph and WriteCalModeStatus_Ph run in turn, and ReadCalProgressAndError_ph then
 * registers cyclic polling and shows the panel. NotifyChanged moves polled values into the
 * progress bar until the status leaves 6, and PerformOP then asks the host for the next view
 * through OnShowGUI. Boolean flags shared by the sequence handlers and NotifyChanged choose each
 * branch, and callbacks are moved onto the UI thread with BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// Implements IView so the host can hand over an applet item manager, push item changes through
    /// NotifyChanged and tear the panel down with Destroy. Each of the four sequence fields is
    /// overwritten every time its sequence is registered, and the handlers read those fields rather
    /// than the sender.
    /// </summary>
    public sealed class AutoBuffCalSeq5 : UserControl, IView
    {
        /// <summary>
        /// Set on the progress-read sequence's end action. Its idle handler acts only while this is
        /// true, so an idle reported before the end action does nothing.
        /// </summary>
        bool bCurrReadCalProgStateActive = false;
        /// <summary>
        /// Gate shared by both runs that go through seqCurrSequence_SequenceStateChanged. It is set
        /// on entry or end action and cleared by the idle that consumes it.
        /// </summary>
        bool bCurrStateActive = false;
        /// <summary>
        /// Set on the write sequence's entry action, so each run of the write is unregistered and
        /// acted on only once.
        /// </summary>
        bool bCurrWriteStateActive = false;
        /// <summary>
        /// Becomes true when a polled PH_CAL_STATUS equals 6. Only then are PH_CAL_PROGRESS_TIMER
        /// updates copied into the progress bar.
        /// </summary>
        bool blnCalStatusWrite = false;
        /// <summary>
        /// True from the first idle of the progress read until the first polled status other than
        /// 6. It gates PH_CAL_STATUS handling in NotifyChanged and tells the abort button that the
        /// cyclic items are registered.
        /// </summary>
        bool blnReadCalProgress = false;
        bool blnRegisterCyclicItems = false;
        /// <summary>
        /// Set after ReadCalModeStatus_Ph finishes, so the next WriteCalModeStatus_Ph idle starts
        /// the progress read. When false, as on abort, that idle raises OnShowGUI instead.
        /// </summary>
        bool blnValue = false;
        /// <summary>
        /// Gate for the mode-status read started by the Continue button and by the end of polling.
        /// It is set on end action and consumed on idle.
        /// </summary>
        bool bReadActive = false;
        /// <summary>
        /// Records which of the two sequences run through seqCurrSequence fired last. The write
        /// sets bWriteSequence on entry action and the read sets bReadSequence on end action.
        /// </summary>
        bool bReadSequence = false;
        bool bWriteSequence = false;
        IAlwaysView objAlwaysView;
        /// <summary>
        /// Kept from SetAppletItemManagRef and passed to each label when it registers.
        /// </summary>
        IAppletItemManager objAppManager;
        /// <summary>
        /// Source name used in every log entry and error dialog from this panel.
        /// </summary>
        readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        /// <summary>
        /// objCurrentCultureInfo supplies the number format for every Convert call on item values.
        /// It is replaced whenever the always-view reports a culture change.
        /// </summary>
        System.Globalization.CultureInfo objCurrentCulture, objCurrentCultureInfo;
        /// <summary>
        /// Assigned in SetAppletItemManagRef. ExecuteSequence uses it without a null check, so that
        /// method has to run before the chain starts.
        /// </summary>
        IDlg objDlg;
        internal IResource objParentResource;
        /// <summary>
        /// Scratch reference, reused to call Register and UnRegister through the interface on each
        /// label in turn.
        /// </summary>
        IRegUnregister objRegUnReg;
        DTGSequence seqCurrReadCalProgSequence, seqCurrSequence, seqCurrWriteSequence, seqReadCalMdStatus;
        /// <summary>
        /// Built from DTGItems in SetAppletItemManagRef. Every sequence in this panel is registered
        /// and unregistered through it.
        /// </summary>
        DTGSequenceManager sequenceManager;

        private IContainer components;
        private GroupBox grpAutoBuffCal;
        private Label lblProgressMsg;
        private Button btnAbort;
        private DTGLabelTextUnit dtgLblBuffTemp;
        private DTGLabelTextUnit dtgLblPrimaryVal;
        private Button btnContinue;
        private DTGLabel dtgLblBuffVal2;
        private DTGLabel dtgLblCalBuff2;
        private ProgressBar prbSettlingSampling;

        /// <summary>
        /// Only builds the controls. Nothing touches the device until SetAppletItemManagRef and
        /// ApplyResources have been called.
        /// </summary>
        public AutoBuffCalSeq5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before ApplyResources, which hands this resource to each label's Register
        /// call.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }

        /// <summary>
        /// Carries the name of the view the host should show next. That is AutoBuffSeq6 or
        /// AutoBuffSeq75 after the final mode read, or DTM_PERFORM_AUTO_BUFF_CAL after a write that
        /// was not followed by a progress read, as on abort.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Called once from SetAppletItemManagRef; each extra call would add another handler.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only the number-format culture changes here. Texts already translated by ApplyResources
        /// keep their language.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Expects SetAppletItemManagRef to have run, since it uses DTGItems, the sequence manager
        /// and objCurrentCultureInfo. A null argument skips everything, including the start of the
        /// calibration chain.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Each control's current Text is used as the resource key and is replaced by its
                // translation, so the designer key is gone after the first call.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                lblProgressMsg.Text = objAlwaysView.LoadResString(lblProgressMsg.Text);
                dtgLblPrimaryVal.Text = objAlwaysView.LoadResString(dtgLblPrimaryVal.Text);
                dtgLblBuffTemp.Text = objAlwaysView.LoadResString(dtgLblBuffTemp.Text);
                dtgLblCalBuff2.Text = objAlwaysView.LoadResString(dtgLblCalBuff2.Text);
                // Both flags start cleared, so no polled value reaches the progress bar until the
                // progress read has run. Continue starts disabled.
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                btnContinue.Enabled = false;
                // BeginInvoke only queues the call. Off the UI thread, the buffer-type check and
                // label binding below therefore run before PerformLoadOperation does.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        PerformLoadOperation();
                    });
                }
                else
                {
                    PerformLoadOperation();
                }
                // Convert.ToByte throws OverflowException for values outside 0 to 255, and nothing
                // here catches it. Zero hides the second buffer value; any other value, for
                // example 1, shows it.
                UInt32 uintBuffType = Convert.ToByte(DTGItems.GetItemCurrentValue("PH_AUTO_CAL_BUFF_TYPE"), objCurrentCultureInfo.NumberFormat);
                if (uintBuffType == 0)
                {
                    dtgLblBuffVal2.Visible = false;
                }
                else
                {
                    dtgLblBuffVal2.Visible = true;
                }
                // Rebinds the primary-value label to PH_PV_PV with a cycle time of 5 for both text
                // and unit. Its unit item becomes the name supplied by the always-view instead of
                // the designer's PH_PV_UNIT.
                objRegUnReg = dtgLblPrimaryVal;
                dtgLblPrimaryVal.ObjectNameText = "PH_PV_PV";
                dtgLblPrimaryVal.ObjectNameUnit = objAlwaysView.SetUnitTypes;
                dtgLblPrimaryVal.CycleTimeText = 5;
                dtgLblPrimaryVal.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);
                // The buffer-temperature label keeps its designer item names, but its cycle times
                // change from -1 and 0 to 5.
                objRegUnReg = dtgLblBuffTemp;
                dtgLblBuffTemp.ObjectNameText = "PH_SECONDARY_VALUE_1_value";
                dtgLblBuffTemp.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
                dtgLblBuffTemp.CycleTimeText = 5;
                dtgLblBuffTemp.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);
                ((IRegUnregister)dtgLblBuffVal2).Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Abort button. It unbinds the two live labels, stops the cyclic items if polling has
        /// started, puts 0 into PH_CAL_MODE and PH_CAL_STATUS, then runs WriteCalModeStatus_Ph.
        /// With blnValue false, that write's idle raises OnShowGUI with DTM_PERFORM_AUTO_BUFF_CAL.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblPrimaryVal;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblBuffTemp;
            objRegUnReg.UnRegister();
            // Cyclic PH_CAL_STATUS and PH_CAL_PROGRESS_TIMER exist only after the progress read
            // has gone idle, which is exactly when blnReadCalProgress is set.
            if (blnReadCalProgress)
            {
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                prbSettlingSampling.Value = 0;
                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_PROGRESS_TIMER"));
            }
            // Each item is registered non-cyclically just long enough to put its value and is then
            // unregistered. This is the same pattern as PerformLoadOperation, and the values are
            // in place before WriteCalModeStatus_Ph starts below.
            DTGItems.Register(DataTypeId.VT_BYTE, "PH_CAL_MODE", false, DTGSVItemType.ABBDTMSVITEM_LotSVD);
            DTGItems.Register(DataTypeId.VT_BYTE, "PH_CAL_STATUS", false, DTGSVItemType.ABBDTMSVITEM_LotSVD);
            DTGItems.PutItemValue("PH_CAL_MODE", 0);
            DTGItems.PutItemValue("PH_CAL_STATUS", 0);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_MODE"));
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                });
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Registers the named sequence, hooks the write-state handler and forces a start. It
        /// returns ERROR for an empty name or a null registration and otherwise returns the Force
        /// result, logging any non-OK code. It is reached after the mode read (blnValue true) and
        /// from abort (blnValue false).
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes genCodes = GeneralCodes.ERROR;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                {
                    return genCodes;
                }
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                genCodes = seqCurrWriteSequence.Force();
                if (genCodes != GeneralCodes.OK)
                {

                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return genCodes;
        }

        /// <summary>
        /// Only an idle that follows an entry action counts, so each run is unregistered once.
        /// blnValue then chooses between starting the progress read and raising OnShowGUI.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SeqActiveEntryAction:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.SeqStateIsIdle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (blnValue)
                            {
                                // Cleared before branching, so a later run of this write, such as
                                // one started by abort, takes the OnShowGUI branch.
                                blnValue = false;
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        ReadCalProgress();
                                    });
                                }
                                else
                                {
                                    ReadCalProgress();
                                }
                            }
                            else
                            {
                                // With no subscriber, the chain stops here without any message.
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke((MethodInvoker)delegate()
                                        {
                                            OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                        });
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                    }
                                }
                            }
                        }
                        break;
                    case Sequence.SeqIsWaitingOnReset:
                        break;
                    case Sequence.SeqIsWaitingOnServer:
                        break;
                    case Sequence.SeqActiveEndAction:
                        break;
                }
                // Every non-idle state is answered with DOAction(SeqIsWaitingOnReset). Idle is
                // skipped because by then the sequence has been unregistered.
                if (e.SeqState != Sequence.SeqStateIsIdle && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
            catch (Exception)
            {
                // Makes the same DOAction call when the switch throws. The exception itself is
                // dropped.
                if (e.SeqState != Sequence.SeqStateIsIdle && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
        }

        /// <summary>
        /// Reached only from the idle of the write that follows the mode read.
        /// </summary>
        private void ReadCalProgress()
        {
            ExecuteReadCalProgSequence("ReadCalProgressAndError_ph");
        }

        /// <summary>
        /// Same shape as ExecuteWriteSequence, but hooks the progress handler. It returns ERROR for
        /// an empty name or a null registration and otherwise returns the Force result.
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            GeneralCodes genCodes = GeneralCodes.ERROR;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // blnRegisterCyclicItems is set before Force so the first idle of this sequence registers the
                // polling items exactly once.
                seqCurrReadCalProgSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrReadCalProgSequence == null)
                {
                    return genCodes;
                }
                blnRegisterCyclicItems = true;
                seqCurrReadCalProgSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrReadCalProgSequence_SequenceStateChanged);
                genCodes = seqCurrReadCalProgSequence.Force();
                if (genCodes != GeneralCodes.OK)
                {

                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return genCodes;
        }

        /// <summary>
        /// Unlike the write handler, the gate here opens on end action. On idle, Adjust is called
        /// before the sequence is unregistered.
        /// </summary>
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SeqStateIsIdle:
                        if (bCurrReadCalProgStateActive)
                        {
                            bCurrReadCalProgStateActive = false;
                            seqCurrReadCalProgSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrReadCalProgSequence.Identifier);
                            // Registers both polled items as cyclic, with 1000 and 2 for the timer
                            // and 2000 and 5 for the status. A failed registration is only logged,
                            // so the chain still continues without that item's updates.
                            if (blnRegisterCyclicItems)
                            {
                                blnRegisterCyclicItems = false;
                                if (DTGItems.Register(DataTypeId.VT_UI4, "PH_CAL_PROGRESS_TIMER", true, 1000, 2, DTGSVItemType.ABBDTMSVITEM_LotSVD) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering PH_CAL_PROGRESS_TIMER");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Success in registering PH_CAL_PROGRESS_TIMER");
                                }
                                if (DTGItems.Register(DataTypeId.VT_BYTE, "PH_CAL_STATUS", true, 2000, 5, DTGSVItemType.ABBDTMSVITEM_LotSVD) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering PH_CAL_STATUS");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Success in registering PH_CAL_STATUS");
                                }
                            }
                            // From here on NotifyChanged accepts PH_CAL_STATUS updates, and the
                            // panel hidden by PerformLoadOperation becomes visible.
                            blnReadCalProgress = true;
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    this.Visible = true;
                                });
                            }
                            else
                            {
                                this.Visible = true;
                            }
                        }
                        break;

                    case Sequence.SeqIsWaitingOnReset:
                    case Sequence.SeqActiveEntryAction:
                        break;

                    case Sequence.SeqActiveEndAction:
                        bCurrReadCalProgStateActive = true;
                        break;
                }
                if (e.SeqState != Sequence.SeqStateIsIdle && seqCurrReadCalProgSequence != null)
                {
                    seqCurrReadCalProgSequence.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.SeqStateIsIdle && seqCurrReadCalProgSequence != null)
                {
                    seqCurrReadCalProgSequence.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
        }

        /// <summary>
        /// Wired to the group box Enter event in InitializeComponent and does nothing.
        /// </summary>
        private void grpAutoBuffCal_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Continue button. It takes the same steps as ReadCalModeStatus, and a failed Force is
        /// only logged.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ph", 0);
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {

                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// On the idle that follows an end action, this calls Adjust, unregisters the sequence, and
        /// then lets PerformOP choose the next view from the status value.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SeqStateIsIdle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqReadCalMdStatus.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    PerformOP();
                                });
                            }
                            else
                            {
                                PerformOP();
                            }
                        }
                        break;
                    case Sequence.SeqIsWaitingOnReset:
                    case Sequence.SeqActiveEntryAction:
                        break;
                    case Sequence.SeqActiveEndAction:
                        bReadActive = true;
                        break;
                }
                if (e.SeqState != Sequence.SeqStateIsIdle && seqReadCalMdStatus != null)
                {
                    seqReadCalMdStatus.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.SeqStateIsIdle && seqReadCalMdStatus != null)
                {
                    seqReadCalMdStatus.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
        }

        /// <summary>
        /// Reads PH_CAL_STATUS once through a temporary non-cyclic registration. A value of 7 or 11
        /// asks for AutoBuffSeq6 and any other value asks for AutoBuffSeq75; for example, 9 gives
        /// AutoBuffSeq75.
        /// </summary>
        private void PerformOP()
        {
            UInt32 uintCalStatus;
            DTGItems.Register(DataTypeId.VT_BYTE, "PH_CAL_STATUS", false, DTGSVItemType.ABBDTMSVITEM_LotSVD);
            // Convert.ToUInt16 throws OverflowException for negative values or values above 65535.
            uintCalStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("PH_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
            if (uintCalStatus == 7 || uintCalStatus == 11)
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate()
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq6", false));
                        });
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq6", false));
                    }
                }
            }
            else
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate()
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq75", false));
                        });
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq75", false));
                    }
                }
            }
        }

        /// <summary>
        /// Start of the chain. It hides the panel until the progress read finishes, puts 6 into
        /// PH_CAL_STATUS, and runs WriteCalModeStatus_Ph through ExecuteSequence, whose idle then
        /// starts ReadCalModeStatus_Ph.
        /// </summary>
        public void PerformLoadOperation()
        {
            this.Visible = false;
            DTGItems.Register(DataTypeId.VT_BYTE, "PH_CAL_STATUS", false, DTGSVItemType.ABBDTMSVITEM_LotSVD);
            DTGItems.PutItemValue("PH_CAL_STATUS", 6);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                });
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Both runs started here share seqCurrSequence and one handler. Unlike the other starters,
        /// a failed Force is shown through objDlg. Two specific codes get their own texts and every
        /// other non-OK code gets a generic one.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes genCodes = GeneralCodes.ERROR;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return genCodes;
                }
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                genCodes = seqCurrSequence.Force();
                if (genCodes != GeneralCodes.OK)
                {
                    if ((int)genCodes == -2142633982)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_CATASTROPHIC, "There is no change in the values, Sequence is no needed!");
                    }
                    else if((int)genCodes == -2142633983)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_CATASTROPHIC, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_ERROR, "Error in Starting Sequence");
                    }
                }
            }
            return genCodes;
        }

        /// <summary>
        /// Serves both sequences started by ExecuteSequence. On idle, the write branch is checked
        /// first and leads to the read; the read branch sets blnValue and starts the second write.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SeqActiveEntryAction:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.SeqActiveEndAction:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.SeqStateIsIdle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // If both flags were set during one run, only bWriteSequence is
                            // consumed here, and bReadSequence stays set for the next idle.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        continueSequence();
                                    });
                                }
                                else
                                {
                                    continueSequence();
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called before unregistering, as in the other read
                                // handlers.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // Tells the next write idle to go on to the progress read instead
                                // of raising OnShowGUI.
                                blnValue = true;
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                    });
                                }
                                else
                                {
                                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.SeqStateIsIdle && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.SeqStateIsIdle && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.SeqIsWaitingOnReset);
                }
            }
        }

        /// <summary>
        /// Second link of the start chain; it runs the mode read through the same handler as the
        /// first write.
        /// </summary>
        private void continueSequence()
        {
            ExecuteSequence("ReadCalModeStatus_Ph");
        }

        #region IView Members

        /// <summary>
        /// Disposes the item collection built in SetAppletItemManagRef and always reports OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Host callback for each registered item change. Closing notifications and unknown handles
        /// return OK at once, and the two polled items drive the progress display. Constant items
        /// whose name matches a registered sequence identifier are forwarded to that sequence
        /// through RaiseEvent.
        /// </summary>
        ViewResult IView.NotifyChanged(Int32 lAppletItemHandle, Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)SV_StateInfo.NOTIFY_CLOSING) != 0)
                {
                    return ViewResult.OK;
                }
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
                object objValue = DTGItems.GetItemCurrentValue(item);
                switch (item.ItemName)
                {
                    case "&&private&&Connect":

                        var state = ConnectState.Unknown;
                        state = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;

                    case "PH_CAL_PROGRESS_TIMER":
                        // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum to
                        // Maximum, which the designer leaves at 0 to 100. The general catch below
                        // then returns OK, and the bar keeps its last value.
                        if (blnCalStatusWrite)
                        {
                            prbSettlingSampling.Value = Convert.ToInt16(DTGItems.GetItemCurrentValue("PH_CAL_PROGRESS_TIMER", true), objCurrentCultureInfo.NumberFormat);
                        }
                        break;
                    case "PH_CAL_STATUS":
                        // Status 6, the value put by PerformLoadOperation, keeps polling alive and
                        // lets timer values reach the bar. The first other value ends polling.
                        if (blnReadCalProgress)
                        {
                            Int16 CalStatus = Convert.ToInt16(DTGItems.GetItemCurrentValue("PH_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);
                            DebugTrace.LogError(strComponentName, "Calibration status is calculating -> " + CalStatus);
                            if (CalStatus == 6)
                            {
                                blnCalStatusWrite = true;
                            }
                            else
                            {
                                // The bar reset is queued on the UI thread, while the
                                // unregistering below runs at once.
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        UpdateProgressBar();
                                    });
                                }
                                else
                                {
                                    UpdateProgressBar();
                                }
                                // Unregisters both cyclic items and both labels and clears both
                                // flags, so any late PH_CAL_STATUS or timer notification is
                                // ignored. ReadCalModeStatus_Ph then leads to PerformOP.
                                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
                                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_PROGRESS_TIMER"));
                                blnReadCalProgress = false;
                                blnCalStatusWrite = false;
                                objRegUnReg = dtgLblPrimaryVal;
                                objRegUnReg.UnRegister();
                                objRegUnReg = dtgLblBuffTemp;
                                objRegUnReg.UnRegister();
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        ReadCalModeStatus();
                                    });
                                }
                                else
                                {
                                    ReadCalModeStatus();
                                }
                            }
                        }
                        break;
                    default:
                        // Only constant items are forwarded, and only when a sequence with that
                        // identifier is currently registered; all other items are ignored.
                        if (item.ItemType == DTGSVItemType.ABBDTMSVITEM_ItemConst)
                        {
                            var sequence = sequenceManager.GetSequenceByIdentifier(item.ItemName);
                            if (sequence != null)
                            {
                                // Points the shared abort helper and MethodHelper at this manager
                                // and sequence before raising the event.
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = sequence.Identifier;
                                sequence.RaiseEvent(item.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_WARNING, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Must run after SetAlwaysView, because the culture comes from
        /// objAlwaysView.GetCountryCode; a null always-view ends in the NullReferenceException
        /// branch with ERROR. It builds the item collection and sequence manager that every other
        /// method uses.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;

                // Only the Connect and CommunicationActive registrations decide the result.
                // Failures of the other three registrations, including PH_AUTO_CAL_BUFF_TYPE read
                // later by ApplyResources, are only logged.
                Boolean exitFlag = true;
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                if (DTGItems.Register(DataTypeId.VT_BYTE, "&&private&&Connect", false, DTGSVItemType.ABBDTMSVITEM_LotSVD) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    exitFlag = false;
                }
                if (DTGItems.Register(DataTypeId.VT_BOOL, "&&private&&CommunicationActive", false, DTGSVItemType.ABBDTMSVITEM_LotSVD) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    exitFlag = false;
                }
                if (null == DTGItems.Register(DataTypeId.VT_BYTE, "&&private&&UserLevel", false, DTGSVItemType.ABBDTMSVITEM_LotSVD))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (null == DTGItems.Register(DataTypeId.VT_BOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.ABBDTMSVITEM_LotSVD))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (DTGItems.Register(DataTypeId.VT_BYTE, "PH_AUTO_CAL_BUFF_TYPE", false, DTGSVItemType.ABBDTMSVITEM_LotSVD) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        RegisterEvent();
                    });
                }
                else
                {
                    RegisterEvent();
                }
                if (exitFlag)
                {
                    return ViewResult.OK;
                }
                return ViewResult.ERROR;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_WARNING, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        public new ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Resets the bar to 0 and disables it. Update then repaints the panel at once.
        /// </summary>
        private void UpdateProgressBar()
        {
            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;
            this.Update();
        }

        /// <summary>
        /// Same steps as the Continue button handler. It is called from NotifyChanged once the
        /// polled status leaves 6.
        /// </summary>
        private void ReadCalModeStatus()
        {
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ph", 0);
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {

                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// Set only by SetAppletItemManagRef, so it is null until then; NotifyChanged checks for
        /// that case.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        #endregion

        #region IView Member Setters (in alphabetical order)

        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code from it and
        /// subscribes to its culture changes.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        #endregion

        #region IDisposable Member Setters (in alphabetical order)

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. Texts hold resource keys that ApplyResources translates, and the
        /// Continue and Abort buttons are wired to button1_Click_1 and button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            grpAutoBuffCal = new GroupBox();
            prbSettlingSampling = new ProgressBar();
            dtgLblBuffVal2 = new DTGLabel();
            dtgLblCalBuff2 = new DTGLabel();
            btnContinue = new Button();
            lblProgressMsg = new Label();
            btnAbort = new Button();
            dtgLblBuffTemp = new DTGLabelTextUnit();
            dtgLblPrimaryVal = new DTGLabelTextUnit();
            grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            grpAutoBuffCal.Controls.Add(prbSettlingSampling);
            grpAutoBuffCal.Controls.Add(dtgLblBuffVal2);
            grpAutoBuffCal.Controls.Add(dtgLblCalBuff2);
            grpAutoBuffCal.Controls.Add(btnContinue);
            grpAutoBuffCal.Controls.Add(lblProgressMsg);
            grpAutoBuffCal.Controls.Add(btnAbort);
            grpAutoBuffCal.Controls.Add(dtgLblBuffTemp);
            grpAutoBuffCal.Controls.Add(dtgLblPrimaryVal);
            grpAutoBuffCal.Location = new Point(17, 12);
            grpAutoBuffCal.Margin = new Padding(0);
            grpAutoBuffCal.Name = "grpAutoBuffCal";
            grpAutoBuffCal.Size = new Size(388, 229);
            grpAutoBuffCal.TabIndex = 16;
            grpAutoBuffCal.TabStop = false;
            grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            grpAutoBuffCal.Enter += new EventHandler(grpAutoBuffCal_Enter);
            // 
            // prbSettlingSampling
            // 
            prbSettlingSampling.ForeColor = Color.Green;
            prbSettlingSampling.Location = new Point(39, 142);
            prbSettlingSampling.Name = "prbSettlingSampling";
            prbSettlingSampling.Size = new Size(275, 24);
            prbSettlingSampling.TabIndex = 70;
            // 
            // dtgLblBuffVal2
            // 
            dtgLblBuffVal2.AutoSize = true;
            dtgLblBuffVal2.Caption = "bufferValue2";
            dtgLblBuffVal2.LabelTextID = "";
            dtgLblBuffVal2.Location = new Point(113, 22);
            dtgLblBuffVal2.Name = "dtgLblBuffVal2";
            dtgLblBuffVal2.ObjectNameLabel = "PH_AUTO_CAL_BUFF2_VAL";
            dtgLblBuffVal2.SetPrecision = 2;
            dtgLblBuffVal2.Size = new Size(67, 13);
            dtgLblBuffVal2.TabIndex = 61;
            dtgLblBuffVal2.Text = "bufferValue2";
            dtgLblBuffVal2.ToolTipTextID = "";
            // 
            // dtgLblCalBuff2
            // 
            dtgLblCalBuff2.AutoSize = true;
            dtgLblCalBuff2.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            dtgLblCalBuff2.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            dtgLblCalBuff2.Location = new Point(8, 22);
            dtgLblCalBuff2.Name = "dtgLblCalBuff2";
            dtgLblCalBuff2.ObjectNameLabel = "";
            dtgLblCalBuff2.SetPrecision = 2;
            dtgLblCalBuff2.Size = new Size(206, 13);
            dtgLblCalBuff2.TabIndex = 62;
            dtgLblCalBuff2.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            dtgLblCalBuff2.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            btnContinue.Location = new Point(285, 185);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(75, 23);
            btnContinue.TabIndex = 2;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += new EventHandler(button1_Click_1);
            // 
            // lblProgressMsg
            // 
            lblProgressMsg.Location = new Point(52, 114);
            lblProgressMsg.Name = "lblProgressMsg";
            lblProgressMsg.Size = new Size(305, 23);
            lblProgressMsg.TabIndex = 45;
            lblProgressMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            btnAbort.Location = new Point(8, 185);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 3;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += new EventHandler(button2_Click);
            // 
            // dtgLblBuffTemp
            // 
            dtgLblBuffTemp.AcceptsReturn = false;
            dtgLblBuffTemp.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLblBuffTemp.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLblBuffTemp.AutoCompleteMode = AutoCompleteMode.None;
            dtgLblBuffTemp.AutoCompleteSource = AutoCompleteSource.None;
            dtgLblBuffTemp.AutoSize = true;
            dtgLblBuffTemp.BackColorControl = SystemColors.Window;
            dtgLblBuffTemp.BorderStyle = BorderStyle.Fixed3D;
            dtgLblBuffTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            dtgLblBuffTemp.CaptionUnit = "";
            dtgLblBuffTemp.CharacterCasing = CharacterCasing.Normal;
            dtgLblBuffTemp.CycleTimeText = -1;
            dtgLblBuffTemp.CycleTimeUnit = 0;
            dtgLblBuffTemp.HideSelection = true;
            dtgLblBuffTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            dtgLblBuffTemp.LeftLabel = 0;
            dtgLblBuffTemp.LeftText = 230;
            dtgLblBuffTemp.LeftUnit = 311;
            dtgLblBuffTemp.Lines = new string[0];
            dtgLblBuffTemp.Location = new Point(8, 73);
            dtgLblBuffTemp.MaxLength = 32767;
            dtgLblBuffTemp.MaxLimt = "";
            dtgLblBuffTemp.MinLimt = "";
            dtgLblBuffTemp.Multiline = false;
            dtgLblBuffTemp.Name = "dtgLblBuffTemp";
            dtgLblBuffTemp.ObjectNameDispVal = "";
            dtgLblBuffTemp.ObjectNameText = "PH_SECONDARY_VALUE_1_value";
            dtgLblBuffTemp.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            dtgLblBuffTemp.PasswordChar = '\0';
            dtgLblBuffTemp.ReadOnly = false;
            dtgLblBuffTemp.RegisterStatusText = false;
            dtgLblBuffTemp.RegisterStatusUnit = false;
            dtgLblBuffTemp.ScrollBars = ScrollBars.None;
            dtgLblBuffTemp.SetIcon = ParameterIcon.Dynamic;
            dtgLblBuffTemp.SetPrecision = 1;
            dtgLblBuffTemp.ShowIcon = true;
            dtgLblBuffTemp.Size = new Size(342, 20);
            dtgLblBuffTemp.SuppressResize = true;
            dtgLblBuffTemp.TabIndex = 1;
            dtgLblBuffTemp.TextAlign = HorizontalAlignment.Right;
            dtgLblBuffTemp.TextWidth = 75;
            dtgLblBuffTemp.ToolTipIcon = null;
            dtgLblBuffTemp.ToolTipText = "";
            dtgLblBuffTemp.UnitTextId = "";
            dtgLblBuffTemp.UseSystemPasswordChar = false;
            dtgLblBuffTemp.VisibleLabel = true;
            dtgLblBuffTemp.VisibleUnit = true;
            dtgLblBuffTemp.WidthLabel = 200;
            dtgLblBuffTemp.WidthUnit = 30;
            dtgLblBuffTemp.WordWrap = true;
            // 
            // dtgLblPrimaryVal
            // 
            dtgLblPrimaryVal.AcceptsReturn = false;
            dtgLblPrimaryVal.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLblPrimaryVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLblPrimaryVal.AutoCompleteMode = AutoCompleteMode.None;
            dtgLblPrimaryVal.AutoCompleteSource = AutoCompleteSource.None;
            dtgLblPrimaryVal.AutoSize = true;
            dtgLblPrimaryVal.BackColorControl = SystemColors.Window;
            dtgLblPrimaryVal.BorderStyle = BorderStyle.Fixed3D;
            dtgLblPrimaryVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblPrimaryVal.CaptionUnit = "";
            dtgLblPrimaryVal.CharacterCasing = CharacterCasing.Normal;
            dtgLblPrimaryVal.CycleTimeText = 0;
            dtgLblPrimaryVal.CycleTimeUnit = 0;
            dtgLblPrimaryVal.HideSelection = true;
            dtgLblPrimaryVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblPrimaryVal.LeftLabel = 0;
            dtgLblPrimaryVal.LeftText = 230;
            dtgLblPrimaryVal.LeftUnit = 311;
            dtgLblPrimaryVal.Lines = new string[0];
            dtgLblPrimaryVal.Location = new Point(8, 45);
            dtgLblPrimaryVal.MaxLength = 32767;
            dtgLblPrimaryVal.MaxLimt = "";
            dtgLblPrimaryVal.MinLimt = "";
            dtgLblPrimaryVal.Multiline = false;
            dtgLblPrimaryVal.Name = "dtgLblPrimaryVal";
            dtgLblPrimaryVal.ObjectNameDispVal = "";
            dtgLblPrimaryVal.ObjectNameText = "PH_PV_PV";
            dtgLblPrimaryVal.ObjectNameUnit = "PH_PV_UNIT";
            dtgLblPrimaryVal.PasswordChar = '\0';
            dtgLblPrimaryVal.ReadOnly = false;
            dtgLblPrimaryVal.RegisterStatusText = false;
            dtgLblPrimaryVal.RegisterStatusUnit = false;
            dtgLblPrimaryVal.ScrollBars = ScrollBars.None;
            dtgLblPrimaryVal.SetIcon = ParameterIcon.Dynamic;
            dtgLblPrimaryVal.SetPrecision = 2;
            dtgLblPrimaryVal.ShowIcon = true;
            dtgLblPrimaryVal.Size = new Size(342, 20);
            dtgLblPrimaryVal.SuppressResize = true;
            dtgLblPrimaryVal.TabIndex = 0;
            dtgLblPrimaryVal.TextAlign = HorizontalAlignment.Right;
            dtgLblPrimaryVal.TextWidth = 75;
            dtgLblPrimaryVal.ToolTipIcon = null;
            dtgLblPrimaryVal.ToolTipText = "";
            dtgLblPrimaryVal.UnitTextId = "";
            dtgLblPrimaryVal.UseSystemPasswordChar = false;
            dtgLblPrimaryVal.VisibleLabel = true;
            dtgLblPrimaryVal.VisibleUnit = true;
            dtgLblPrimaryVal.WidthLabel = 200;
            dtgLblPrimaryVal.WidthUnit = 30;
            dtgLblPrimaryVal.WordWrap = true;
            // 
            // AutoBuffCalSeq5
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq5";
            this.Size = new Size(418, 264);
            grpAutoBuffCal.ResumeLayout(false);
            grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
