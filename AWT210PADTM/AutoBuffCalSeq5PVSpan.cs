/*
 * Runs one step of a PV span buffer calibration as a WinForms view. PerformLoadOperation writes an
 * initialize value into TC_CAL_STATUS and then chains device sequences: write the cal mode and
 * status, read them back, write again, then read progress and error. Each sequence is started from
 * the idle callback of the one before it. When the chain ends, the view shows itself, and cyclic
 * TC_CAL_STATUS and progress-timer notifications arriving through NotifyChanged move the progress
 * bar until the status reaches success, failure or unstable input, which raises OnShowGUI with the
 * matching page. The host must set SetAlwaysView, then call SetAppletItemManagRef, which builds
 * DTGItems and the sequence manager, before ApplyResources or PerformLoadOperation. Sequence
 * callbacks and notifications may arrive off the UI thread, so UI work is queued with BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTGSVItem = DRAVEVIO.DTM500.Library.DTGSVItem;
using System.Globalization;

using AWT210PASAV;


namespace AWT210PADTM
{
    /// <summary>
    /// View part for the automatic buffer calibration of the PV span
    /// </summary>
    public sealed class AutoBuffCalSeq5PVSpan : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region***********Private Members**********
        /// <summary>
        /// Bit mask tested against lStateInfo in NotifyChanged; when the bit is set the
        /// notification is ignored, e.g. lStateInfo 0x11 masks to 16 and returns ALLOK at once.
        /// </summary>
        private const int StateRenewConnect = 16;
        /// <summary>
        /// Value stored in TC_CAL_STATUS by PerformLoadOperation before the first write sequence
        /// runs.
        /// </summary>
        private const int CalStatusInitialize = 6;
        /// <summary>
        /// Terminal TC_CAL_STATUS values: NotifyChanged stops polling on 7, 8 or 11, and
        /// DisplayNextGui maps them to the unstable-input, error and success pages.
        /// </summary>
        private const int CalStatusUnstableInput = 7;
        private const int CalStatusFailure = 8;
        private const int CalStatusSuccess = 11;
        /// <summary>
        /// Passed to Register for the cyclic TC_CAL_MODECAL_PROGR_TIMER item.
        /// </summary>
        private const int MidShortTimeout = 1000;
        /// <summary>
        /// Passed to Register for the cyclic TC_CAL_STATUS item, both in ApplyResources and after
        /// the progress read sequence.
        /// </summary>
        private const int LongTimeout = 2000;

        /// <summary>
        /// Set on READ_COMPLETE of the progress-and-error read, so only an IDLE that follows real
        /// activity registers the cyclic items and shows the view; an IDLE before any read is
        /// ignored.
        /// </summary>
        private bool bCurrReadCalProgStateActive = false;
        /// <summary>
        /// Set by RUNNING or READ_COMPLETE of seqCurrSequence; bWriteSequence and bReadSequence
        /// then tell the IDLE branch which leg has just finished.
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// Same guard for seqCurrWriteSequence: only an IDLE after RUNNING moves the flow on.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        /// <summary>
        /// Gate for progress-timer notifications: while false, NotifyChanged ignores
        /// TC_CAL_MODECAL_PROGR_TIMER. ApplyResources, abort and a terminal status all clear it.
        /// </summary>
        private bool blnCalStatusWrite = false;
        /// <summary>
        /// True once the cyclic progress items are registered; abort uses it to decide whether to
        /// unregister them and reset the bar.
        /// </summary>
        private bool blnReadCalProgress = false;
        /// <summary>
        /// Set when the progress read starts, so its final IDLE registers the cyclic items exactly
        /// once, and then cleared.
        /// </summary>
        private bool blnRegisterCyclicItems = false;
        /// <summary>
        /// Set after the read-back leg so the next write's IDLE starts the progress read instead of
        /// raising OnShowGUI; the write handler clears it when it takes that branch.
        /// </summary>
        private bool blnValue = false;
        /// <summary>
        /// Guard for seqReadCalMdStatus, set on READ_COMPLETE and consumed by the following IDLE.
        /// </summary>
        private bool bReadActive;
        private bool bReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// Source of the country code and localized strings; it must be set through SetAlwaysView
        /// before SetAppletItemManagRef reads it.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Culture whose NumberFormat is used for every Convert of an item value; replaced when the
        /// always view reports a culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Progress-and-error read sequence; reassigned on each start and unregistered on its final
        /// IDLE.
        /// </summary>
        private DTGSequence seqCurrReadCalProgSequence;
        /// <summary>
        /// Shared by the load write and the read-back that ExecuteSequence starts; each call
        /// overwrites it.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Write sequence started after the read-back leg or by abort.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Read sequence started from the Continue path; its IDLE leads to PerformOP.
        /// </summary>
        private DTGSequence seqReadCalMdStatus;
        /// <summary>
        /// Built over DTGItems in SetAppletItemManagRef; every sequence registration and
        /// unregistration goes through it.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        private IContainer components;
        private GroupBox grpAutoBuffCal;
        private Label lblProgressMsg;
        private Button btnAbort;
        private DTGLabelTextUnit dtgLblPrimaryVal;
        private Button btnContinue;
        private ProgressBar prbSettlingSampling;
        /// <summary>
        /// Tag used for every log line and dialog message from this view.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        #endregion***********Private Members**********

        #region***********Public Event Handlers**********

        /// <summary>
        /// Raised with the identifier of the page to show next and false; when an off-thread caller
        /// triggers it, the raise is queued on the UI thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion***********Public Event Handlers**********

        #region***********Constructors053**********

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoBuffCalSeq5PVSpan"/> class.
        /// </summary>
        public AutoBuffCalSeq5PVSpan()
        {
            InitializeComponent();
        }

        #endregion***********Constructors**********

        #region***********Public Properties053**********

        /// <summary>
        /// Created in SetAppletItemManagRef and null before that; NotifyChanged checks for null,
        /// but the other methods use it directly.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Write-only; ApplyResources passes the stored resource to the label's Register.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }

        /// <summary>
        /// Write-only; if it is not set before SetAppletItemManagRef, reading GetCountryCode
        /// throws, and that method's NullReferenceException handler returns NOT_NOTIFIED.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        #endregion***********Public Properties**********

        #region***********Private Helper Methods**********

        /// <summary>
        /// Run on the UI thread from SetAppletItemManagRef, so later culture changes update the
        /// number format used for conversions.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210PASAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, AWT210PASAV.CultureArgsEventArgs ca)
        {
            // Only the conversion culture is replaced; objCurrentCulture keeps the value set in
            // SetAppletItemManagRef.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        ///Apply Resources from always View
        ///</summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Does nothing when the argument is null; lookups use the argument, not the field of
            // the same name. DTGItems and objAppManager come from SetAppletItemManagRef, so that
            // must run first.
            if (objAlwaysView != null)
            {
                // The designer puts resource keys in Text; each is replaced by the string looked
                // up for it.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                lblProgressMsg.Text = objAlwaysView.LoadResString(lblProgressMsg.Text);
                this.dtgLblPrimaryVal.Text = objAlwaysView.LoadResString(this.dtgLblPrimaryVal.Text);
                // Resets the progress flags and re-enables Continue, so a new run accepts no
                // progress updates until the chain sets them again.
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                btnContinue.Enabled = true;
                #region***********Object Initialization**********

                // The label doubles as the register/unregister handle; abort and DisplayNextGui
                // later unregister it through this field.
                this.objRegUnReg = dtgLblPrimaryVal;

                // Binds the label to the object and unit names supplied by the always view, in
                // place of the designer's TC_PV_PV and TC_PV_UNIT.
                this.dtgLblPrimaryVal.ObjectNameText = objAlwaysView.SetMapperObject;
                this.dtgLblPrimaryVal.ObjectNameUnit = objAlwaysView.SetUnitTypes;

                this.dtgLblPrimaryVal.CycleTimeText = (short)5;
                this.dtgLblPrimaryVal.CycleTimeUnit = (short)5;

                this.dtgLblPrimaryVal.SetPrecision = 2;
                // Registers the label's items with the applet manager under the parent resource
                // set through SetParent.
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);
                this.objRegUnReg.Register(this.objAppManager, this.objParentResource);
                // Cyclic registration of TC_CAL_STATUS; a null result is only logged and loading
                // carries on.
                if (this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", true, LongTimeout, (short)5, DTGSVItemType.SVItemLocal) == null)
                {
                    DebugTrace.LogError(strComponentName, "Fail in registering TC_CAL_STATUS");
                }
                #endregion***********Object Initialization**********
            }
        }

        /// <summary>
        /// Abort: stops the live label, removes any cyclic progress items, and stores zero in
        /// TC_CAL_MODE and TC_CAL_STATUS. It then runs the write sequence; when blnValue is clear,
        /// that write's IDLE raises OnShowGUI with DTM_PV_SPAN_CAL.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Any exception from unregistering the label is swallowed, so the abort always goes
            // on.
            try
            {
                this.objRegUnReg = dtgLblPrimaryVal;
                this.objRegUnReg.UnRegister();
            }
            catch (Exception)
            {
            }
            // The cyclic items exist only after the progress read has finished, so only then are
            // they removed and the bar reset to zero.
            if (blnReadCalProgress)
            {
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                prbSettlingSampling.Value = 0;
                this.DTGItems.UnRegister(this.DTGItems.GetItemByName("TC_CAL_STATUS"));
                this.DTGItems.UnRegister(this.DTGItems.GetItemByName("TC_CAL_MODECAL_PROGR_TIMER"));
            }
            // Each item is registered non-cyclically just to write its value, then unregistered
            // once the value is stored.
            this.DTGItems.Register(DataTypeId.Int, "TC_CAL_MODE", false, DTGSVItemType.SVItemLocal);
            this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", false, DTGSVItemType.SVItemLocal);
            this.DTGItems.PutItemValue("TC_CAL_MODE", 0);//exit calibration mode
            this.DTGItems.PutItemValue("TC_CAL_STATUS", 0);//exit calibration mode
            this.DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_STATUS"));
            this.DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_MODE"));
            // The write sequence is started on the UI thread, and queued there when this runs on
            // another thread.
            if (this.InvokeRequired)
            {
                MethodInvoker writeaction = delegate
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                };
                this.BeginInvoke(writeaction);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }
        /// <summary>
        /// Registers the named sequence, hooks its state handler and forces it. Returns OK without
        /// starting anything when the name is empty or registration yields null; otherwise returns
        /// the Force result, and a failure is only logged.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes seqResult = GeneralCodes.OK;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrWriteSequence == null)
                {
                    return seqResult;
                }
                // Each call creates a new sequence object, so the handler is attached to it every
                // time.
                this.seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrWriteSequence_SequenceStateChanged);
                seqResult = this.seqCurrWriteSequence.Force();
               
                if (seqResult != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return seqResult;
        }
        /// <summary>
        ///On Sequence State Changed
        ///</summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // RUNNING marks the write as active. The following IDLE unregisters the sequence and
            // either starts the progress read, when the read-back leg set blnValue, or raises
            // OnShowGUI with DTM_PV_SPAN_CAL. An IDLE with no RUNNING before it is ignored.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_RUNNING:
                        this.bCurrWriteStateActive = true;
                        break;

                    case Sequence.SEQ_IDLE:
                        if (this.bCurrWriteStateActive)
                        {
                            this.bCurrWriteStateActive = false;
                            // The finished write is unregistered from the manager before the next
                            // step is started.
                            this.sequenceManager.UnRegisterSequence(this.seqCurrWriteSequence.Identifier);
                            if (blnValue)
                            {
                                // Cleared before the read starts, so a later write, such as one
                                // from abort, takes the OnShowGUI branch.
                                blnValue = false;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker readprogess = delegate
                                        {
                                            this.ReadCalProgress();
                                        };
                                    this.BeginInvoke(readprogess);
                                }
                                else
                                {
                                    this.ReadCalProgress();
                                }
                            }
                            else if (this.OnShowGUI !=null)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker showguiaction = delegate
                                        {
                                            this.OnShowGUI.Invoke(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                        };
                                    this.BeginInvoke(showguiaction);
                                }
                                else
                                {
                                    this.OnShowGUI.Invoke(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                }
                            }
                        }
                        break;


                    default:
                        break;
                }

                // Every non-idle state is acknowledged with SEQ_ADJUST_COMPLETED, and the catch
                // block repeats this, so each reported state gets the same acknowledgement whether
                // or not the handler threw.
                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqCurrWriteSequence != null)
                    {
                        this.seqCurrWriteSequence.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only; the acknowledgement below still follows.
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqCurrWriteSequence != null)
                    {
                        this.seqCurrWriteSequence.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
        }
        /// <summary>
        /// Last leg of the load chain, started from the write handler after the read-back has set
        /// blnValue.
        /// </summary>
        private void ReadCalProgress()
        {
            this.ExecuteReadCalProgSequence("ReadCalProgressAndError_Tc");
        }

        /// <summary>
        /// Same shape as ExecuteWriteSequence, but sets blnRegisterCyclicItems before forcing so
        /// the read's final IDLE registers the cyclic items. Returns OK without starting anything
        /// when the name is empty or registration fails.
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            GeneralCodes seqResult = GeneralCodes.OK;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrReadCalProgSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrReadCalProgSequence == null)
                {
                    return seqResult;
                }
                blnRegisterCyclicItems = true;
                this.seqCurrReadCalProgSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrReadCalProgSequence_SequenceStateChanged);
                seqResult = this.seqCurrReadCalProgSequence.Force();
                
                if (seqResult != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return seqResult;
        }
        /// <summary>
        /// READ_COMPLETE marks the read as active. The next IDLE adjusts and unregisters the
        /// sequence, registers TC_CAL_MODECAL_PROGR_TIMER and TC_CAL_STATUS cyclically so
        /// NotifyChanged starts receiving them, sets blnReadCalProgress, and shows the view that
        /// PerformLoadOperation hid.
        /// </summary>
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_IDLE:
                        if (this.bCurrReadCalProgStateActive)
                        {
                            this.bCurrReadCalProgStateActive = false;
                            // As in the other read legs, Adjust runs on the completed read before
                            // it is unregistered.
                            this.seqCurrReadCalProgSequence.Adjust();
                            this.sequenceManager.UnRegisterSequence(this.seqCurrReadCalProgSequence.Identifier);
                            if (blnRegisterCyclicItems)
                            {
                                blnRegisterCyclicItems = false;
                                // The timer item is an unsigned array registered with
                                // MidShortTimeout. Both failure and success are written through
                                // LogError.
                                if (this.DTGItems.Register(DataTypeId.UintArray, "TC_CAL_MODECAL_PROGR_TIMER", true, MidShortTimeout, (short)2, DTGSVItemType.SVItemLocal) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering TC_CAL_MODECAL_PROGR_TIMER");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Success in registering TC_CAL_MODECAL_PROGR_TIMER");
                                }

                                // TC_CAL_STATUS is registered cyclically again; NotifyChanged's
                                // TC_CAL_STATUS branch then drives the bar and detects the
                                // terminal value.
                                if (this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", true, LongTimeout, (short)5, DTGSVItemType.SVItemLocal) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering TC_CAL_STATUS");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Success in registering TC_CAL_STATUS");
                                }
                            }
                            // From here on, abort will unregister the cyclic items and reset the
                            // bar.
                            blnReadCalProgress = true;
                            // Visibility changes are made on the UI thread, queued when this
                            // callback runs elsewhere.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker visibleaction = delegate
                                {
                                    this.Visible = true;
                                };
                                this.BeginInvoke(visibleaction);
                            }
                            else
                            {
                                this.Visible = true;

                            }
                        }

                        break;


                    case Sequence.SEQ_READ_COMPLETE:
                        this.bCurrReadCalProgStateActive = true;
                        break;

                    default:
                        break;
                }

                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqCurrReadCalProgSequence != null)
                    {
                        this.seqCurrReadCalProgSequence.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqCurrReadCalProgSequence != null)
                    {
                        this.seqCurrReadCalProgSequence.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }

        }

        /// <summary>
        /// Wired to the group box's Enter event in InitializeComponent; it does no work.
        /// </summary>
        private void grpAutoBuffCal_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Continue button, hidden by the designer: starts ReadCalModeStatus_Tc with the handler
        /// whose final IDLE calls PerformOP. A failed Force is only logged.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.seqReadCalMdStatus = this.sequenceManager.RegisterSequence("ReadCalModeStatus_Tc", 0);
            this.seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);

            var result = this.seqReadCalMdStatus.Force();
            
            if(result !=  GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName,"Error in Starting the sequence-"+this.seqReadCalMdStatus.Identifier);            
            
            }

        }

        /// <summary>
        ///On Sequence State Changed
        ///</summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // READ_COMPLETE sets bReadActive; only the IDLE that follows adjusts and unregisters
            // the sequence and then runs PerformOP on the UI thread.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_IDLE:
                        if (this.bReadActive)
                        {
                           
                            this.bReadActive = false;
                            this.seqReadCalMdStatus.Adjust();
                            this.sequenceManager.UnRegisterSequence(this.seqReadCalMdStatus.Identifier);   

                            //Perform the next action here.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker performaction = delegate
                                {
                                        this.PerformOP();
                                };
                                this.BeginInvoke(performaction);
                            }
                            else
                            {
                                this.PerformOP();
                            }
                        }
                        break;


                    case Sequence.SEQ_READ_COMPLETE:
                        this.bReadActive = true;

                        break;

                    default:
                        break;
                }

                // As in the other handlers, every non-idle state is acknowledged with
                // SEQ_ADJUST_COMPLETED, including after an exception.
                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqReadCalMdStatus != null)
                    {
                        this.seqReadCalMdStatus.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqReadCalMdStatus != null)
                    {
                        this.seqReadCalMdStatus.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
        }

        /// <summary>
        /// Stops the live label, reads TC_CAL_STATUS once through a temporary registration, and
        /// raises OnShowGUI with the page for 11, 8 or 7; any other value raises nothing.
        /// NotifyChanged calls it only for those three values.
        /// </summary>
        private void DisplayNextGui()
        {
            try
            {
                // Any exception from unregistering the label is ignored, so the status is still
                // read.
                this.objRegUnReg = dtgLblPrimaryVal;
                this.objRegUnReg.UnRegister();
            }
            catch (Exception)
            {
            }
            this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", false, DTGSVItemType.SVItemLocal);
            // Converted with the current culture's number format; a value outside the Int16 range
            // makes Convert throw.
            Int16 Calstatus = Convert.ToInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);
            this.DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_STATUS"));
            switch (Calstatus)
            {
                case CalStatusSuccess:
                    if (this.OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker successactopn = delegate
                            {
                                this.OnShowGUI.Invoke(this, new CalEventArgs("sC_Success1", false));
                            };
                            this.BeginInvoke(successactopn);
                        }
                        else
                        {
                            this.OnShowGUI.Invoke(this, new CalEventArgs("sC_Success1", false));
                        }
                    }
                    break;
                case CalStatusFailure:
                    if (this.OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker erroraction = delegate
                            {
                                this.OnShowGUI.Invoke(this, new CalEventArgs("sC_Error1", false));
                            };
                            this.BeginInvoke(erroraction);
                        }
                        else
                        {
                            this.OnShowGUI.Invoke(this, new CalEventArgs("sC_Error1", false));
                        }
                    }
                    break;
                case CalStatusUnstableInput:
                    if (this.OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker unstableinputaction = delegate
                            {
                                this.OnShowGUI.Invoke(this, new CalEventArgs("sC_UnstableInput1", false));
                            };
                            this.BeginInvoke(unstableinputaction);
                        }
                        else
                        {
                            this.OnShowGUI.Invoke(this, new CalEventArgs("sC_UnstableInput1", false));
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Runs after the Continue read: status 7 raises the unstable-input page, and every other
        /// value, 11 included, raises the error page. Reading as UInt16 makes a negative value
        /// throw in Convert.
        /// </summary>
        private void PerformOP()
        {
            this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", false, DTGSVItemType.SVItemLocal);
            UInt16 btnCalstatus = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true) , objCurrentCultureInfo.NumberFormat);
            this.DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_STATUS"));
            
            if (btnCalstatus == CalStatusUnstableInput)
            {
                if (this.OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        
                        MethodInvoker erroraction = delegate
                        {
                            this.OnShowGUI.Invoke(this, new CalEventArgs("sC_UnstableInput1", false));
                        };
                        this.BeginInvoke(erroraction);
                    }
                    else
                    {
                        this.OnShowGUI.Invoke(this, new CalEventArgs("sC_UnstableInput1", false));
                    }
                }
            }
            else
            {
                 if (this.OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker erroraction = delegate
                            {
                                this.OnShowGUI.Invoke(this, new CalEventArgs("sC_Error1", false));
                            };
                            this.BeginInvoke(erroraction);
                        }
                        else
                        {
                            this.OnShowGUI.Invoke(this, new CalEventArgs("sC_Error1", false));
                        }
                    }
            }
        }
        /// <summary>
        ///privateloadoperation will be raised during first time access
        ///</summary>
        public void PerformLoadOperation()
        {
            // First-time load: the view stays hidden until the progress read completes. Status 6
            // is stored locally, then ExecuteSequence starts WriteCalModeStatus_Tc on the UI
            // thread, which opens the write, read-back, write and progress-read chain.
            this.Visible = false;
            this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", false, DTGSVItemType.SVItemLocal);
            // The item is registered only for the write and unregistered straight after, leaving
            // ApplyResources' cyclic registration as the one that reports changes.
            this.DTGItems.PutItemValue("TC_CAL_STATUS", CalStatusInitialize);
            this.DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_STATUS"));
            if (this.InvokeRequired)
            {
                MethodInvoker executeaction = delegate
                {
                    ExecuteSequence("WriteCalModeStatus_Tc");
                };
                this.BeginInvoke(executeaction);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Like ExecuteWriteSequence, but reports Force failures through the dialog: no pending
        /// request and already pending as trace info, every other non-OK code as critical. It
        /// serves both the load write and the read-back, so both share seqCurrSequence and its
        /// handler.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes seqResult = GeneralCodes.OK;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrSequence == null)
                {
                    return seqResult;
                }
                this.seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrSequence_SequenceStateChanged);
                seqResult = this.seqCurrSequence.Force();
                if (seqResult != GeneralCodes.OK)
                {
                    if (seqResult == GeneralCodes.EBP_DEP_NO_REQUEST_PENDING)
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.TraceInfo, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (seqResult == GeneralCodes.EBP_DEP_REQUEST_ALREADY_PENDING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.TraceInfo, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, "Error in Starting Sequence");
                    }
                }
            }
            return seqResult;
        }
        /// <summary>
        ///On Sequence State Changed
        ///</summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Handles two legs on seqCurrSequence. RUNNING marks a write and READ_COMPLETE a read.
            // On IDLE after a write, it unregisters and starts ReadCalModeStatus_Tc; on IDLE after
            // a read, it adjusts, unregisters, sets blnValue and starts the next write. Trace:
            // load write RUNNING then IDLE, read-back READ_COMPLETE then IDLE, write RUNNING then
            // IDLE, then the progress read.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_RUNNING:
                        this.bCurrStateActive = true;
                        this.bWriteSequence = true;
                        break;

                    case Sequence.SEQ_READ_COMPLETE:
                        this.bCurrStateActive = true;
                        this.bReadSequence = true;
                        break;

                    case Sequence.SEQ_IDLE:
                        if (this.bCurrStateActive)
                        {
                            this.bCurrStateActive = false;
                            // The write flag is checked first, so if both flags were set, the
                            // write branch runs and bReadSequence stays set for the next IDLE.
                            if (this.bWriteSequence)
                            {
                                this.bWriteSequence = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker continueaction = delegate
                                    {
                                        this.continueSequence();
                                    };
                                    this.BeginInvoke(continueaction);
                                }
                                else
                                {
                                    this.continueSequence();
                                }
                            }
                            else if (this.bReadSequence)
                            {
                                this.bReadSequence = false;
                                this.seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // Tells the write handler that this write follows the read-back,
                                // so its IDLE starts the progress read rather than raising
                                // OnShowGUI.
                                blnValue = true;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker writeaction = delegate
                                    {
                                        this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                                    };
                                    this.BeginInvoke(writeaction);
                                }
                                else
                                {
                                    this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                                }
                            }
                        }
                        break;


                    default:
                        break;
                }

                // Non-idle states are acknowledged with SEQ_ADJUST_COMPLETED here and again in the
                // catch block.
                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqCurrSequence != null)
                    {
                        this.seqCurrSequence.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVSpanCal3 " + ex.Message);

                if (e.SeqState != Sequence.SEQ_IDLE)
                {
                    if (this.seqCurrSequence != null)
                    {
                        this.seqCurrSequence.DOAction(Sequence.SEQ_ADJUST_COMPLETED);
                    }
                }
            }
        }

        /// <summary>
        /// Read-back leg; goes through ExecuteSequence and so through seqCurrSequence and its
        /// handler again.
        /// </summary>
        private void continueSequence()
        {
            this.ExecuteSequence("ReadCalModeStatus_Tc");
        }
        /// <summary>
        ///Destroy will be raised in while unaccessing the app.
        ///</summary>
        public ViewResult Destroy()
        {
            // Disposes the item collection when one was created; always returns ALLOK.
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }
            return ViewResult.ALLOK;
        }

        /// <summary>
        ///Hide() method would be raised while diconnect all the DDs.
        ///</summary>
        public ViewResult Hide()
        {
            // Nothing to release on hide; always returns ALLOK.
            return ViewResult.ALLOK;
        }

        /// <summary>
        ///Notfy changed will be raised if any subscribed item has changed
        ///</summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Skips renew-connect notifications and unknown handles, updates the bar from the
            // progress timer, watches TC_CAL_STATUS for a terminal value, and passes sequence
            // items to their sequence. Any exception is logged and still reported as ALLOK.
            try
            {
                if ((lStateInfo & StateRenewConnect) != 0)
                {
                    return ViewResult.ALLOK;
                }

                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.NOT_NOTIFIED;
                }

                DTGSVItem curDtgitem = this.DTGItems.GetItemByHandle(lAppletItemHandle);

                if (curDtgitem == null)
                {
                    return ViewResult.ALLOK;
                }

                // Read before the switch; only the sequence branch passes it on.
                object objvarvalue = this.DTGItems.GetItemCurrentValue(curDtgitem); // GetValue Based on handle return object data
                switch (curDtgitem.ItemName)
                {
                    case "&&private&&Connect":

                        ConnectState conState = ConnectState.CONNECT_STATE_INITCONNECT;
                        conState = (ConnectState)Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    case "TC_CAL_MODECAL_PROGR_TIMER":
                        // Timer values are ignored until blnCalStatusWrite is set.
                        if (!blnCalStatusWrite)
                        {
                            break;
                        }
                        // Setting ProgressBar.Value outside Minimum..Maximum, 0..100 by default,
                        // throws ArgumentOutOfRangeException, which the catch below logs.
                        this.prbSettlingSampling.Value = (Convert.ToInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_MODECAL_PROGR_TIMER", true), objCurrentCultureInfo.NumberFormat));
                        break;
                    case "TC_CAL_STATUS":
                        // Each non-terminal status notification, e.g. 6, moves the bar forward one
                        // step; 7, 8 or 11 ends the run.
                        Int16 Calstatus = Convert.ToInt16(this.DTGItems.GetItemCurrentValue("TC_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);
                        DebugTrace.LogError(strComponentName, "Calibration status is calculating -> " + Calstatus);
                        if ((Calstatus == CalStatusSuccess) ||
                            (Calstatus == CalStatusFailure) ||
                            (Calstatus == CalStatusUnstableInput))
                        {
                            // UpdateProgressBar is queued before DisplayNextGui, and BeginInvoke
                            // runs queued calls in order, so the bar is reset before the next page
                            // is raised.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker progressbaraction = delegate
                                {
                                    this.UpdateProgressBar();
                                };
                                this.BeginInvoke(progressbaraction);
                            }
                            else
                            {
                                this.UpdateProgressBar();
                            }
                            // Unregistering stops further status notifications. It runs before the
                            // queued DisplayNextGui, which registers the item again just to read
                            // it.
                            this.DTGItems.UnRegister(DTGItems.GetItemByName("TC_CAL_STATUS"));
                            blnReadCalProgress = false;
                            blnCalStatusWrite = false;
                            if (this.InvokeRequired)
                            {
                                MethodInvoker guiaction = delegate
                                {
                                    this.DisplayNextGui();
                                };
                                this.BeginInvoke(guiaction);
                            }
                            else
                            {
                                this.DisplayNextGui();
                            }
                        }
                        else
                        {
                            // Increment stops at Maximum, so with the default of 100 the bar stays
                            // full after 100 non-terminal notifications.
                            prbSettlingSampling.Increment(1);
                        }
                        break;

                    default:
                        // Sequence items go to the sequence with the same identifier, after the
                        // sequence manager and current sequence name are stored in the shared
                        // static holders.
                        if (curDtgitem.ItemType == DTGSVItemType.SVItemSequence)
                        {
                            DTGSequence result = this.sequenceManager.GetSequenceByIdentifier(curDtgitem.ItemName);
                            if (result != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = result.Identifier;
                                result.RaiseEvent(curDtgitem.ItemName, objvarvalue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.ALLOK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVSpanCal3 - Notifychanged " + ex.Message);
                return ViewResult.ALLOK;
            }
        }


        /// <summary>
        ///SetAppletItemManagRef() would be raised at the starting of applet.(when the applet is opened)
        ///</summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
                // Called when the applet opens. Builds cultures from the always view's country
                // code, creates DTGItems and the sequence manager over them, caches the dialog and
                // applet manager, registers the private and calibration items, and subscribes to
                // culture changes.
                try
                {
                    bool busable;
                    this.objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                    this.objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                    this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                    this.sequenceManager = new DTGSequenceManager(DTGItems);

                    // Only the Connect and CommunicationActive registrations clear this; the other
                    // failed registrations are logged but still allow ALLOK.
                    busable = true;
                    this.objDlg = Dlg.GetInstance;
                    this.objAppManager = clsAppletItemManager;

                    if (this.DTGItems.Register(DataTypeId.Int, "&&private&&Connect", false, DTGSVItemType.SVItemLocal) == null)
                    {
                        DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect"); busable = false;
                    }
                    if (this.DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.SVItemLocal) == null)
                    {
                        DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive"); busable = false;
                    }

                    //Register the userlevel item for accesslevel
                    if (this.DTGItems.Register(DataTypeId.Int, "&&private&&UserLevel", false, DTGSVItemType.SVItemLocal) ==null)
                    {
                          DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                    } 
                    if (this.DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.SVItemLocal) == null)
                    {
                        DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                    }
                    // TC_CAL_STATUS and TC_CAL_MODE are registered non-cyclically here; later
                    // methods register and unregister them again around each read or write.
                    if (this.DTGItems.Register(DataTypeId.Int, "TC_CAL_STATUS", false, DTGSVItemType.SVItemLocal) == null)
                    {
                        DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                    }

                    if (this.DTGItems.Register(DataTypeId.Int, "TC_CAL_MODE", false, DTGSVItemType.SVItemLocal) == null)
                    {
                        DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                    }

                    // The culture subscription is made on the UI thread, queued when this call
                    // arrives elsewhere.
                    if (InvokeRequired)
                    {
                        MethodInvoker registerAction = delegate
                        {
                            RegisterEvent();
                        };
                        BeginInvoke(registerAction);
                    }
                    else
                    {
                        RegisterEvent();
                    }
                    if (busable)
                    {
                        return ViewResult.ALLOK;
                    }
                    else
                    {
                        return ViewResult.NOT_NOTIFIED;
                    }
                }
                catch (System.NullReferenceException ex)
                {
                    if (objDlg == null)
                    {
                        objDlg = Dlg.GetInstance;
                    }
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.MiscError, ex.Message + ex.StackTrace);
                    return ViewResult.NOT_NOTIFIED;
                }
        }
        /// <summary>
        ///Show() method would be raised while connecting all the DDs.
        ///</summary>
        public ViewResult Show()
        {
            // Nothing to do on show; always returns ALLOK.
            return ViewResult.ALLOK;
        }

        /// <summary>
        /// Resets and disables the bar, then calls Update to repaint at once, so the reset shows
        /// before the next page is raised.
        /// </summary>
        private void UpdateProgressBar()
        {
            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;
            this.Update();
        }
         // Read Calibration Mode Status...
        private void ReadCalModeStatus()
        {
             // Same start as the Continue click: registers ReadCalModeStatus_Tc with the handler
             // that ends in PerformOP. A failed Force is only logged.
             this.seqReadCalMdStatus = this.sequenceManager.RegisterSequence("ReadCalModeStatus_Tc", 0);
             this.seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
             if (this.seqReadCalMdStatus.Force() != GeneralCodes.OK)
             {
                 DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + this.seqReadCalMdStatus.Identifier);
             }
        }

        #endregion***********Private Helper Methods**********

        #region***********Component Designer generated code**********

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base control
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the group box with the live PV label, progress message, progress bar and the
        /// Abort and Continue buttons. Continue starts hidden; Abort is wired to button2_Click and
        /// Continue to button1_Click_1. The Text values are resource keys that ApplyResources
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.prbSettlingSampling = new System.Windows.Forms.ProgressBar();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblProgressMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.dtgLblPrimaryVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.prbSettlingSampling);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Controls.Add(this.lblProgressMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimaryVal);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(388, 187);
            this.grpAutoBuffCal.TabIndex = 16;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            this.grpAutoBuffCal.Enter += new System.EventHandler(this.grpAutoBuffCal_Enter);
            // 
            // prbSettlingSampling
            // 
            this.prbSettlingSampling.ForeColor = System.Drawing.Color.Green;
            this.prbSettlingSampling.Location = new System.Drawing.Point(39, 92);
            this.prbSettlingSampling.Name = "prbSettlingSampling";
            this.prbSettlingSampling.Size = new System.Drawing.Size(275, 24);
            this.prbSettlingSampling.TabIndex = 70;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(285, 135);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 57;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Visible = false;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.Location = new System.Drawing.Point(52, 64);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new System.Drawing.Size(305, 23);
            this.lblProgressMsg.TabIndex = 45;
            this.lblProgressMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 135);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // dtgLblPrimaryVal
            // 
            this.dtgLblPrimaryVal.AcceptsReturn = false;
            this.dtgLblPrimaryVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimaryVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimaryVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimaryVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimaryVal.AutoSize = true;
            this.dtgLblPrimaryVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimaryVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimaryVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.CaptionUnit = "";
            this.dtgLblPrimaryVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimaryVal.CycleTimeText = ((short)(0));
            this.dtgLblPrimaryVal.CycleTimeUnit = ((short)(0));
            this.dtgLblPrimaryVal.HideSelection = true;
            this.dtgLblPrimaryVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.LeftLabel = 0;
            this.dtgLblPrimaryVal.LeftText = 230;
            this.dtgLblPrimaryVal.LeftUnit = 311;
            this.dtgLblPrimaryVal.Lines = new string[0];
            this.dtgLblPrimaryVal.Location = new System.Drawing.Point(8, 22);
            this.dtgLblPrimaryVal.MaxLength = 32767;
            this.dtgLblPrimaryVal.MaxLimt = "";
            this.dtgLblPrimaryVal.MinLimt = "";
            this.dtgLblPrimaryVal.Multiline = false;
            this.dtgLblPrimaryVal.Name = "dtgLblPrimaryVal";
            this.dtgLblPrimaryVal.ObjectNameDispVal = "";
            this.dtgLblPrimaryVal.ObjectNameText = "TC_PV_PV";
            this.dtgLblPrimaryVal.ObjectNameUnit = "TC_PV_UNIT";
            this.dtgLblPrimaryVal.PasswordChar = '\0';
            this.dtgLblPrimaryVal.ReadOnly = false;
            this.dtgLblPrimaryVal.RegisterStatusText = false;
            this.dtgLblPrimaryVal.RegisterStatusUnit = false;
            this.dtgLblPrimaryVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimaryVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.dtgLblPrimaryVal.SetPrecision = 2;
            this.dtgLblPrimaryVal.ShowIcon = true;
            this.dtgLblPrimaryVal.Size = new System.Drawing.Size(362, 20);
            this.dtgLblPrimaryVal.SuppressResize = true;
            this.dtgLblPrimaryVal.TabIndex = 2;
            this.dtgLblPrimaryVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimaryVal.TextWidth = 75;
            this.dtgLblPrimaryVal.ToolTipIcon = null;
            this.dtgLblPrimaryVal.ToolTipText = "";
            this.dtgLblPrimaryVal.UnitTextId = "";
            this.dtgLblPrimaryVal.UseSystemPasswordChar = false;
            this.dtgLblPrimaryVal.VisibleLabel = true;
            this.dtgLblPrimaryVal.VisibleUnit = true;
            this.dtgLblPrimaryVal.WidthLabel = 200;
            this.dtgLblPrimaryVal.WidthUnit = 50;
            this.dtgLblPrimaryVal.WordWrap = true;
            // 
            // AutoBuffCalSeq5PVSpan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq5PVSpan";
            this.Size = new System.Drawing.Size(411, 220);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion***********Component Designer generated code**********
    }
}
