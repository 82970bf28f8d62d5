/*
 * Hosts a temperature-calibration wizard made of six stacked pages and implements a start page
 * that checks the device state before the wizard advances. TempCalLoader receives the applet item
 * manager and hands it, the always-view and the parent resource to every page, then listens to
 * each page's OnShowGUI event. On that event it hides all pages and shows the one named in the
 * event. StartTempCal's button runs a board-specific status sequence; when that read sequence
 * stops, it checks the write locks and PH_CAL_STATUS and raises OnShowGUI to pick the next page.
 * The always-view and parent must be set on the loader before SetAppletItemManagRef, because
 * InitControls copies whatever is held at that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// A container control that owns the calibration pages and switches between them by name. Only
    /// one page is meant to be visible at a time.
    /// </summary>
    public class TempCalLoader : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Passed to every page in InitControls and again to ApplyResources each time ShowControl
        /// shows a page.
        /// </summary>
        private IAlwaysView _alwaysView;

        /// <summary>
        /// Kept so UnRegisterControls can unregister the same pages that InitControls registered.
        /// </summary>
        private IAppletItemManager _appletItemManager;

        /// <summary>
        /// Passed to the sequence pages only; startTempCal1 is never given it.
        /// </summary>
        IResource _parentResource;
        DTGSVItems _svItems;

        private IContainer components;
        /// <summary>
        /// The six pages: the start page plus the sequence pages that ShowControl can select by
        /// name.
        /// </summary>
        private StartTempCal startTempCal1;
        private TempCalSeq1 tempCalSeq11;
        private TempCalSeq2 tempCalSeq21;
        private TempCalSeq3 tempCalSeq31;
        private TempCalSeq4 tempCalSeq41;
        private TempCalSeqNoSecSeq tempCalSeqNoSecSeq1;

        /// <summary>
        /// SetControls runs after InitializeComponent because it reads the Controls collection that
        /// the designer code fills.
        /// </summary>
        public TempCalLoader()
        {
            InitializeComponent();
            SetControls();
        }

        /// <summary>
        /// Write-only. It must be assigned before SetAppletItemManagRef, because InitControls
        /// copies the value into each sequence page.
        /// </summary>
        public IResource SetParent
        {
            set { _parentResource = value; }
        }

        /// <summary>
        /// Write-only. Like SetParent, it is read by InitControls and ShowControl, so it has to be
        /// set first.
        /// </summary>
        public AWT210PASAV.IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }

        #region IView Members

        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NoError;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NoError;
        }

        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NoError;
        }

        /// <summary>
        /// Entry point where the host hands over the item manager. Page wiring is marshalled to the
        /// UI thread when called from another thread, so with BeginInvoke it may finish only after
        /// this method has already returned NoError.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(InitControls));
            }
            else
            {
                InitControls();
            }
            return DRAVEVIO.DTM500.Library.ViewResult.NoError;
        }


        /// <summary>
        /// unregister
        /// </summary>
        internal void UnRegisterControls()
        {
            // Mirrors the registrations in InitControls, one call per page. The OnShowGUI
            // subscriptions are left in place.
            _appletItemManager.fncUnRegisterView(startTempCal1);
            _appletItemManager.fncUnRegisterView(tempCalSeq11);
            _appletItemManager.fncUnRegisterView(tempCalSeq21);
            _appletItemManager.fncUnRegisterView(tempCalSeq31);
            _appletItemManager.fncUnRegisterView(tempCalSeq41);
            _appletItemManager.fncUnRegisterView(tempCalSeqNoSecSeq1);
        }

        /// <summary>
        /// For each page, the always-view (and the parent, for the sequence pages) is assigned
        /// before fncRegisterView. StartTempCal's SetAppletItemManagRef dereferences its
        /// always-view, so that value must already be set whenever that method runs. The start page
        /// is also given its localized text here. Calling this method twice would subscribe
        /// OnShowGUI twice.
        /// </summary>
        private void InitControls()
        {
            startTempCal1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(startTempCal1);
            startTempCal1.ApplyResources(_alwaysView);

            tempCalSeq11.SetAlwaysView = _alwaysView;
            tempCalSeq11.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(tempCalSeq11);

            tempCalSeq21.SetAlwaysView = _alwaysView;
            tempCalSeq21.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(tempCalSeq21);

            tempCalSeq31.SetAlwaysView = _alwaysView;
            tempCalSeq31.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(tempCalSeq31);

            tempCalSeq41.SetAlwaysView = _alwaysView;
            tempCalSeq41.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(tempCalSeq41);

            tempCalSeqNoSecSeq1.SetAlwaysView = _alwaysView;
            tempCalSeqNoSecSeq1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(tempCalSeqNoSecSeq1);

            // Every page reports navigation requests through the same handler, so navigation is
            // centralized in ShowControl.
            startTempCal1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            tempCalSeq11.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            tempCalSeq21.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            tempCalSeq31.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            tempCalSeq41.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            tempCalSeqNoSecSeq1.OnShowGUI +=new EventHandler<CalEventArgs>(OnShowGUI);
        }
        
        /// <summary>
        /// The EventHandled flag means a given CalEventArgs instance triggers ShowControl at most
        /// once, even if it reaches this handler again.
        /// </summary>
        private void OnShowGUI(object sender, CalEventArgs e)
        {
            if (!e.EventHandled)
            {
                e.EventHandled = true;
                ShowControl(e.ControlName);
            }
        }

        /// <summary>
        /// Every page is docked to fill the loader, so the designer locations and sizes have no
        /// lasting effect. BringToFront puts the start page on top, so it is the page seen first.
        /// </summary>
        private void SetControls()
        {
            foreach (Control control in Controls)
            {
                control.Location = new Point(8, 18);
                control.Dock = DockStyle.Fill;
            }
            startTempCal1.BringToFront();
        }

        /// <summary>
        /// Hides every child first, then shows only the page whose key matches. An unknown name
        /// leaves all pages hidden. Calling ApplyResources on each show re-localizes the page. For
        /// the start page it also resets dummy_CalInProgress to false.
        /// </summary>
        internal void ShowControl(string controlName)
        {
            foreach (Control control in Controls)
            {
                control.Visible = false;
            }

            switch (controlName)
            {
                case "DTM_TEMP_CAL":
                    startTempCal1.Visible = true;
                    startTempCal1.ApplyResources(_alwaysView);
                    break;
                case "TempSeq1":
                    tempCalSeq11.Visible = true;
                    tempCalSeq11.ApplyResources(_alwaysView);
                    break;
                case "TempSeq2":
                    tempCalSeq21.Visible = true;
                    tempCalSeq21.ApplyResources(_alwaysView);
                    break;
                case "TempSeq3":
                    tempCalSeq31.Visible = true;
                    tempCalSeq31.ApplyResources(_alwaysView);
                    break;
                case "TempSeq4":
                    tempCalSeq41.Visible = true;
                    tempCalSeq41.ApplyResources(_alwaysView);
                    break;
                case "TempCal_Seq_NoSecSeq":
                    tempCalSeqNoSecSeq1.Visible = true;
                    tempCalSeqNoSecSeq1.ApplyResources(_alwaysView);
                    break;
            }
        }

        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NoError;
        }
        #endregion

        /// <summary>
        /// Standard designer disposal. Only the components container is disposed here; page
        /// unregistration is done separately through UnRegisterControls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The positions and sizes below are replaced by SetControls, which docks
        /// every page to fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.startTempCal1 = new StartTempCal();
            this.tempCalSeq11 = new TempCalSeq1();
            this.tempCalSeq21 = new TempCalSeq2();
            this.tempCalSeq31 = new TempCalSeq3();
            this.tempCalSeq41 = new TempCalSeq4();
            this.tempCalSeqNoSecSeq1 = new TempCalSeqNoSecSeq();
            this.SuspendLayout();
            // 
            // startTempCal1
            // 
            this.startTempCal1.BackColor = Color.FromArgb(240, 240, 240);
            this.startTempCal1.Location = new Point(0, 0);
            this.startTempCal1.Name = "startTempCal1";
            this.startTempCal1.Size = new Size(593, 79);
            this.startTempCal1.TabIndex = 0;
            // 
            // tempCalSeq11
            // 
            this.tempCalSeq11.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq11.Location = new Point(8, 8);
            this.tempCalSeq11.Name = "tempCalSeq11";
            this.tempCalSeq11.Size = new Size(365, 237);
            this.tempCalSeq11.TabIndex = 1;
            // 
            // tempCalSeq21
            // 
            this.tempCalSeq21.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq21.Location = new Point(16, 16);
            this.tempCalSeq21.Name = "tempCalSeq21";
            this.tempCalSeq21.Size = new Size(349, 198);
            this.tempCalSeq21.TabIndex = 2;
            // 
            // tempCalSeq31
            // 
            this.tempCalSeq31.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq31.Location = new Point(24, 24);
            this.tempCalSeq31.Name = "tempCalSeq31";
            this.tempCalSeq31.Size = new Size(328, 175);
            this.tempCalSeq31.TabIndex = 3;
            // 
            // tempCalSeq41
            // 
            this.tempCalSeq41.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq41.Location = new Point(32, 32);
            this.tempCalSeq41.Name = "tempCalSeq41";
            this.tempCalSeq41.Size = new Size(301, 111);
            this.tempCalSeq41.TabIndex = 4;
            // 
            // tempCalSeqNoSecSeq1
            // 
            this.tempCalSeqNoSecSeq1.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeqNoSecSeq1.Location = new Point(40, 40);
            this.tempCalSeqNoSecSeq1.Name = "tempCalSeqNoSecSeq1";
            this.tempCalSeqNoSecSeq1.Size = new Size(264, 146);
            this.tempCalSeqNoSecSeq1.TabIndex = 5;
            // 
            // TempCalLoader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tempCalSeqNoSecSeq1);
            this.Controls.Add(this.tempCalSeq41);
            this.Controls.Add(this.tempCalSeq31);
            this.Controls.Add(this.tempCalSeq21);
            this.Controls.Add(this.tempCalSeq11);
            this.Controls.Add(this.startTempCal1);
            this.Name = "TempCalLoader";
            this.Size = new Size(593, 412);
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// The first wizard page. One button starts a board-specific status read sequence. When that
    /// sequence ends, the page checks the write locks and the calibration status, then asks the
    /// loader to show the matching next page.
    /// </summary>
    public sealed class StartTempCal : UserControl, DRAVEVIO.DTM500.Library.IView, IUserAccess
    {
        /// <summary>
        /// Set when the sequence reports a read or write active state. A SequenceStopped event is
        /// acted on only while this is true.
        /// </summary>
        private bool bCurrStateActive;

        /// <summary>
        /// These record which kind of active state came before the stop, which decides whether the
        /// stop leads on to the calibration step.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;

        /// <summary>
        /// Set through SetAlwaysView and used for board type, culture, resource strings and
        /// culture-change events. This is a different field from _alwaysView, which only
        /// ApplyResources assigns.
        /// </summary>
        private IAlwaysView objAlwaysView;

        private CultureInfo objCurrentCulture;

        /// <summary>
        /// Used to parse values read from items. It is set from the always-view country code at
        /// registration, and replaced whenever a culture change is reported.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;

        private IDlg objDlg;

        /// <summary>
        /// The sequence most recently registered by ExecuteSequence. The state handler unregisters
        /// it by its Identifier when it stops.
        /// </summary>
        private DTGSequence seqCurrSequence;

        private DTGSequenceManager sequenceManager;

        private IAlwaysView _alwaysView;

        private IContainer components;
        private GroupBox grpTemperatureCal;
        private Button btnStartTempCal;
        private DTGLabel dtgLblStartTempCal;

        /// <summary>
        /// Source name passed to error dialogs and debug logging.
        /// </summary>
        private readonly string strComponentName = "Calibration - StartTempCal";

        /// <summary>
        /// Raised with a page key; TempCalLoader handles it and calls ShowControl.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public StartTempCal()
        {
            InitializeComponent();
        }

        //****************************CultureChange Related Code

        private void RegisterEvent()
        {
            // Attached only once registration is done. Each call adds another handler, so
            // RegisterEvent is invoked a single time from SetAppletItemManagRef.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        ///<summary>
        /// SVD Event handler: Culture Change
        ///</summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only objCurrentCultureInfo follows the change; objCurrentCulture keeps the culture
            // it was given at registration.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        /// <summary>
        /// used to apply access.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            // Enables or disables the label, the button and their group box together.
            dtgLblStartTempCal.Enabled = bVal;
            btnStartTempCal.Enabled = bVal;
            grpTemperatureCal.Enabled = bVal;
        }


        /// <summary>
        /// The parameter hides the objAlwaysView field. It is stored in _alwaysView instead, so
        /// this call does not change the always-view the other methods use. A null argument leaves
        /// text and visibility untouched.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _alwaysView = objAlwaysView;

                //Set the Dummy Cal In Progress to false
                DTGItems.PutItemValue("dummy_CalInProgress", false);

                // The designer sets each Text to a resource key, which is swapped here for its
                // localized string. A second call passes the already-localized text as the key.
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnStartTempCal.Text = objAlwaysView.LoadResString(btnStartTempCal.Text);
                dtgLblStartTempCal.Text = objAlwaysView.LoadResString(dtgLblStartTempCal.Text);
                Visible = true;
            }
        }

        /// <summary>
        /// Marks a calibration as in progress, then chooses the status sequence for the current
        /// board type. TE_DigitalHART and any board not listed leave the name empty.
        /// ExecuteSequence then returns eFail without a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            string calStatusSeq = string.Empty;
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.ConductivityBoard:
                    calStatusSeq = "ReadCalModeStatus_Ec";
                    break;
                case BoardTypes.pHBoard:
                    calStatusSeq = "ReadCalModeStatus_Ph";
                    break;
                case BoardTypes.TCBoard:
                    calStatusSeq = "ReadCalModeStatus_Tc";
                    break;
                case BoardTypes.TE_ThornBoard:
                    calStatusSeq = "ReadCalModeStatus_Te";
                    break;
                case BoardTypes.TE_DigitalHART:
                    break;
            }
            // The sequence is started on the UI thread, so its error dialogs and event wiring
            // happen there.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate { ExecuteSequence(calStatusSeq); }));
            }
            else
            {
                ExecuteSequence(calStatusSeq);
            }
        }

        /// <summary>
        /// Registers the named sequence, subscribes to its state changes and forces it to run. It
        /// returns eFail for an empty name or a failed registration, otherwise the code returned by
        /// Force. Each failure code other than OK gets its own dialog text.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes retCode = GeneralCodes.eFail;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName);
                if (seqCurrSequence == null)
                {
                    return retCode;
                }
                // A fresh handler is added for each newly registered sequence object, so every run
                // reports to seqCurrSequence_SequenceStateChanged.
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                retCode = seqCurrSequence.Force();
                if (retCode != GeneralCodes.OK)
                {
                    switch (retCode)
                    {
                        case GeneralCodes.NoChangeInValuesSeqNotNeeded:
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTGDataNotSet,
                                               "There is no change in the values, Sequence is no needed!");
                            break;
                        case GeneralCodes.SequenceRunningSeqNotNeeded:
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTGDataNotSet,
                                               "Sequence is running in background, Please Wait!");
                            break;
                        default:
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTGStateError,
                                               "Error in Starting Sequence");
                            break;
                    }
                }
            }
            return retCode;
        }


        /// <summary>
        /// Drives what happens after the sequence. On a stop following a write, the sequence is
        /// only unregistered. On a stop following a read, the read values are applied with Adjust,
        /// the sequence is unregistered, and the calibration step runs on the UI thread. A stop
        /// with no active state before it is ignored.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.SequenceStopped:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // bWriteSequence is cleared on completion, so each later stop is
                            // judged by its own reported state.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (InvokeRequired)
                                {
									BeginInvoke(new MethodInvoker(delegate { PerformTempCalOperation(); }));
                                }
                                else
                                {
                                    PerformTempCalOperation();
                                }
                            }
                        }
                        break;
                }
                // For any reported state other than SequenceStopped, the handler then requests a
                // stop. An active state is therefore recorded and the sequence asked to stop,
                // which leads to the stop branch above.
                if ((e.SeqState != Sequence.SequenceStopped) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(Sequence.StopSequence);
            }
            catch (Exception)
            {
                // Even after an exception, a running sequence is still asked to stop so it does
                // not stay active.
                if ((e.SeqState != Sequence.SequenceStopped) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(Sequence.StopSequence);
            }
        }

        /// <summary>
        /// check  for lock state
        /// </summary>
        internal bool GetLockState()
        {
            // Reads the hardware write protection and the write locking objects as 8-bit values.
            // If either equals 1, the result is locked. For example, hardware 0 and write locking
            // 1 gives true.
            bool bLockState = false;
            double dHwLock = Convert.ToInt32(GetObjectValue("PB_HW_WRITE_PROTECTION", DataTypeId.ttUint8, true),
                                             objAlwaysView.CurrentFrameCulture.NumberFormat);
            double dWriteLocking = Convert.ToInt32(GetObjectValue("PB_WRITE_LOCKING", DataTypeId.ttUint8, true),
                                                   objAlwaysView.CurrentFrameCulture.NumberFormat);

            if ((1 == dWriteLocking) || (1 == dHwLock))
            {
                bLockState = true;
            }
            return bLockState;
        }

        /// <summary>
        /// Reads a single value on demand: it registers the item if it is not yet known, reads its
        /// current value, then unregisters it. The item is unregistered whether or not this call
        /// registered it. With an empty name or no item set, the result is a plain new object.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objectValue = new object();
            try
            {
                if ((!string.IsNullOrEmpty(objectName)) && (DTGItems != null))
                {
                    if (DTGItems.GetItemByName(objectName) == null)
                        DTGItems.Register(dataType, objectName, blnShadow);
                    objectValue = DTGItems.GetItemCurrentValue(objectName);
                    DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException nEx)
            {
                DebugTrace.LogError("Parameterize - General", nEx.Message);
            }
            return objectValue;
        }

        /// <summary>
        /// Shows the localized write-protection message in an OK dialog. The caller returns after
        /// this, so no page change follows.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string messageToUser = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            objDlg.DTGMessageBox(messageToUser, MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0,
                                 "DRAVEVIO DTM AWT210-PA", "", 0);
        }

        /// <summary>
        /// Runs after a status read sequence has finished. A locked device stops here with a
        /// message. Otherwise the status decides the next page: the four listed values lead to
        /// TempSeq1, and every other value leads to TempCal_Seq_NoSecSeq.
        /// </summary>
        private void PerformTempCalOperation()
        {
            //check the lock state before doing any temp Calibration
            bool bLockState = GetLockState();
            if (bLockState)
            {
                DisplayMessagenAbort();
                return;
            }
            // The status is read through a culture-aware conversion and narrowed to 16 bits before
            // the switch.
            uint iVal = Convert.ToUInt16(DTGItems.GetItemCurrentValue("PH_CAL_STATUS", true),
                                                        objCurrentCultureInfo.NumberFormat);
            switch (iVal)
            {
                //Waiting For1 / 2Pt Sensor
                case 0://00
                case 7: //00000111

                    //Waiting for 1pt / 2 pt Buffer
                case 8://00001000
                case 11://00001011
                    // With no subscriber, nothing is raised and control falls through to the
                    // break, so the page stays as it is.
                    if (OnShowGUI != null)
                    {
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(delegate { OnShowGUI(this, new CalEventArgs("TempSeq1", false)); }));
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("TempSeq1", false));
                        }
                        return;
                    }
                    break;
                default:
                    if (OnShowGUI != null)
                    {
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(delegate { OnShowGUI(this, new CalEventArgs("TempCal_Seq_NoSecSeq", false)); }));
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("TempCal_Seq_NoSecSeq", false));
                        }
                        return;
                    }
                    break;
            }
        }

        #region IView Members

        /// <summary>
        /// Disposes the item set created in SetAppletItemManagRef. The event subscriptions and the
        /// sequence manager are left as they are.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.NoError;
        }

        public ViewResult Hide()
        {
            return ViewResult.NoError;
        }

        /// <summary>
        /// Routes item change notifications. A change to a process-type item is handed to the
        /// registered sequence whose identifier equals the item name. Before raising it, the
        /// handler stores the sequence manager and sequence name in shared helpers that other code
        /// can read. The Connect item is read but causes no action.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DRAVEVIO.DTM500.Library.DTGSVItem item;
            object currentValue;

            try
            {
                if ((lStateInfo & 0x10) != 0)
                {
                    //don't process shadow items
                    return ViewResult.NoError;
                }
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName,
                                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.RuntimeError;
                }

                // Notifications for handles that are not part of this page's item set are ignored
                // and reported as success.
                item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.NoError;
                }

                currentValue = DTGItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState state = ConnectState.stDisconnect;
                        state = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"),
                                                                           objCurrentCultureInfo.NumberFormat);
                        switch (state)
                        {
                            case ConnectState.stConnect:
                                break;
                            case ConnectState.stDisconnect:
                                break;
                        }
                        break;

                    default:
                        switch (item.ItemType)
                        {
                            case DTGSVItemType.sitProcess:
                                DTGSequence curSeq;
                                curSeq = sequenceManager.GetSequenceByIdentifier(item.ItemName);

                                if (curSeq != null)
                                {
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = curSeq.Identifier;
                                    curSeq.RaiseEvent(item.ItemName, currentValue, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }

                return ViewResult.NoError;
            }
            catch (NullReferenceException ex)
            {
                // The dialog instance may not exist yet if registration failed early, so it is
                // fetched here before being used.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTGSoftwareError, ex.Message + ex.StackTrace);
                return ViewResult.RuntimeError;
            }
            catch (Exception)
            {
                // Exceptions other than null references are swallowed and reported as NoError.
                return ViewResult.NoError;
            }
        }

        /// <summary>
        /// Sets up culture, the item set, the sequence manager and the dialog, then registers the
        /// items this page reads. Only failures for Connect and CommunicationActive make the result
        /// RuntimeError; the other failures are only logged. objAlwaysView must already be set,
        /// otherwise the first line throws and the handler below reports it.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool bSucceeded;

            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The sequence manager shares this page's item set, so the sequences it registers
                // read and write through the same items.
                sequenceManager = new DTGSequenceManager(DTGItems);

                bSucceeded = true;

                objDlg = Dlg.GetInstance;

                if (DTGItems.Register(DataTypeId.ttUint8, "&&private&&Connect", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSucceeded = false;
                }
                if (DTGItems.Register(DataTypeId.ttBoolean, "&&private&&CommunicationActive", false) == null)
                {
                    DebugTrace.LogError(strComponentName,
                                        "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSucceeded = false;
                }
                if (DTGItems.Register(DataTypeId.ttUint8, "&&private&&UserLevel", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.ttBoolean, "&&private_Fdt&&Locked", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // Registered here so PerformTempCalOperation can read the calibration status
                // later.
                if (DTGItems.Register(DataTypeId.ttUint8, "PH_CAL_STATUS", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                }


                //Create the dummy variable for StartTemperatureCalibration
                if (DTGItems.Register(DataTypeId.ttBoolean, "dummy_CalInProgress", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }

                // The culture-change subscription is made on the UI thread when this is called
                // from another thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(delegate { RegisterEvent(); }));
                }
                else
                {
                    RegisterEvent();
                }

                if (bSucceeded)
                    return ViewResult.NoError;
                return ViewResult.RuntimeError;
            }
            catch (NullReferenceException nEx)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTGSoftwareError, nEx.Message + nEx.StackTrace);
                return ViewResult.RuntimeError;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.NoError;
        }

        #endregion IView Members

        #region IView Members

        /// <summary>
        /// Created in SetAppletItemManagRef. It stays null until then, which NotifyChanged checks
        /// for and GetObjectValue guards against.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Must be assigned before SetAppletItemManagRef, button clicks and lock checks, which all
        /// dereference the field.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion
        /// <summary>
        /// A new ToolTip object is created on every hover to attach the fixed English help text.
        /// </summary>
        private void btnStartTempCal_MouseHover(object sender, EventArgs e)
        {
            var MyToolTip = new ToolTip();
            MyToolTip.SetToolTip(btnStartTempCal, "The temperature calibration is used to calibrate the temperature input from the sensor against a standard known reading.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The captions hold resource keys that ApplyResources replaces with
        /// localized strings. The button's Click event is wired to button1_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new GroupBox();
            this.dtgLblStartTempCal = new DTGLabel();
            this.btnStartTempCal = new Button();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.dtgLblStartTempCal);
            this.grpTemperatureCal.Controls.Add(this.btnStartTempCal);
            this.grpTemperatureCal.Location = new Point(17, 12);
            this.grpTemperatureCal.Margin = new Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new Size(533, 54);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // dtgLblStartTempCal
            // 
            this.dtgLblStartTempCal.AllowDrop = true;
            this.dtgLblStartTempCal.Caption = "DTM_START_TEMP_CAL";
            this.dtgLblStartTempCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartTempCal.Location = new Point(5, 21);
            this.dtgLblStartTempCal.Name = "dtgLblStartTempCal";
            this.dtgLblStartTempCal.ObjectNameLabel = "";
            this.dtgLblStartTempCal.SetPrecision = 2;
            this.dtgLblStartTempCal.Size = new Size(156, 18);
            this.dtgLblStartTempCal.TabIndex = 57;
            this.dtgLblStartTempCal.Text = "DTM_START_TEMP_CAL";
            this.dtgLblStartTempCal.ToolTipTextID = "";
            // 
            // btnStartTempCal
            // 
            this.btnStartTempCal.Location = new Point(167, 17);
            this.btnStartTempCal.Name = "btnStartTempCal";
            this.btnStartTempCal.Size = new Size(75, 23);
            this.btnStartTempCal.TabIndex = 0;
            this.btnStartTempCal.Text = "DTM_START";
            this.btnStartTempCal.UseVisualStyleBackColor = true;
            this.btnStartTempCal.Click += new EventHandler(this.button1_Click);
            this.btnStartTempCal.MouseHover += new EventHandler(this.btnStartTempCal_MouseHover);
            // 
            // StartTempCal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "StartTempCal";
            this.Size = new Size(593, 79);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
