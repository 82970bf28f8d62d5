/*
 * A Windows Forms control that lets a user toggle the device's software write protection and reset
 * the device to factory defaults, then shows a timed progress window while it reconnects.
 * SetAppletItemManagRef must run first: it builds the item collection and sequence manager,
 * registers a private connect item and the reset sequence, and sets button access. Item changes
 * arrive through NotifyChanged, which updates the connection flag and forwards state-variable
 * changes to their sequence. When the reset sequence reports done after a start, DisableGUI shows
 * the progress window and, if disconnected, starts a connect attempt guarded by a 5 second timer.
 * The flags _blnConnected, _blnStopTimer and _blnWriteActive are shared by these handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// The IView lifecycle methods Show, Hide and Destroy return Done and do no other work; the
    /// real setup happens in SetAppletItemManagRef.
    /// </summary>
    public class DeviceSetup: UserControl, IView
    {
        #region ---------- Global Variables ----------

        /// <summary>
        /// Name of this component used for tracing
        /// </summary>
        private const string COMPONENT_NAME = "Device Setup";

        /// <summary>
        /// Private variable of the timer for the progress bar
        /// </summary>
        private readonly System.Windows.Forms.Timer _tmrTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Private variable of the progress bar for the timer
        /// </summary>
        private readonly ProgressBar _prbDevRst = new ProgressBar();

        /// <summary>
        /// Private variable of the form for the timer
        /// </summary>
        private readonly Form _frmShowProgress = new Form();

        /// <summary>
        /// Variables Declarations
        /// </summary>
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Registered under the identifier "ResetTofactory"; its state changes drive the post-reset
        /// progress window and reconnect.
        /// </summary>
        private DTGSequence _objSeqReset;

        /// <summary>
        /// Created DTGSVItems Object
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Created AlwaysView Object
        /// </summary>
        private IAlwaysView _alwaysView;

        /// <summary>
        /// The applet item manager
        /// </summary>
        private IAppletItemManager _appletItemManager;

        /// <summary>
        /// Connection state
        /// </summary>
        private bool _blnConnected;

        /// <summary>
        /// To stop the timer
        /// </summary>
        private bool _blnStopTimer;

        /// <summary>
        /// To check wether sequence actively write data
        /// </summary>
        private bool _blnWriteActive;

        /// <summary>
        /// Process elapsed time timer
        /// </summary>
        private readonly System.Timers.Timer _tmrElapTimer;

        #endregion

        #region ---------- Constructor/Destructor/Init View ----------

        /// <summary>
        /// Builds the designer layout first, then prepares the reconnect timer, which stays
        /// disabled until DisableGUI starts it.
        /// </summary>
        public DeviceSetup()
        {
            InitializeComponent();

            // Process elapsed time timer
            _tmrElapTimer = new System.Timers.Timer();
            // A connect attempt gets 5000 ms to succeed before tmrElapTimer_Elapsed clears the
            // communication flag and retries. This System.Timers.Timer raises Elapsed on a
            // thread-pool thread, which is why the handler marshals back to the UI thread.
            _tmrElapTimer.Interval = 5000;
            _tmrElapTimer.Elapsed += tmrElapTimer_Elapsed;
            _tmrElapTimer.Enabled = false;
        }

        /// <summary>
        /// Set AlwaysView Reference
        /// </summary>
        public IAlwaysView AlwaysView
        {
            // Write-only; it must be set before NotifyChanged, CheckAccess or any button handler
            // runs, as they all call into it.
            set { _alwaysView = value; }
        }
        
        /// <summary>
        /// Write-only; button1_Click reads the PB_WRITE_LOCKING item through it.
        /// </summary>
        public IAppletItemManager AppletItemManager
        {
            set { _appletItemManager = value; }
        }

        #endregion

        #region ---------- Some Required Functions ----------

        /// <summary>
        /// Destroy Device Setup Control
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Destroy()
        {
            return ViewResult.Done;
        }

        /// <summary>
        /// Hides Device Setup Control
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Hide()
        {
            return ViewResult.Done;
        }

        /// <summary>
        /// This function is called when some other  DTM applet, which uses the same parameter, changes the value of parameter.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the applet item.</param>
        /// <param name="bShadowValue">value of the changed parameter.</param>
        /// <param name="lStateInfo">parameter status information</param>
        /// <param name="lUserlong"></param>
        /// <returns>View Result</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Before SetAppletItemManagRef has built the item collection, every notification is
            // rejected as Failed.
            if (_objSvItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                return ViewResult.Failed;
            }
            try
            {
                var swItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (swItem == null || swItem.ItemName == null)
                {
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItem ");
                        return ViewResult.Failed;
                    }
                }
                // The value is read once and used both for the connect flag and for forwarding to
                // a sequence.
                object objValue = _objSvItems.GetItemCurrentValue(swItem);


                // This is the private item registered in SetAppletItemManagRef; its value is
                // converted to a bool using the culture from the view's country code.
                if (swItem.ItemName == "&&private&&Connect")
                {
                    _blnConnected = Convert.ToBoolean(objValue, new System.Globalization.CultureInfo(_alwaysView.GetCountryCode));
                    // Only a successful connect started by DisableGUI (marked by _blnStopTimer)
                    // stops the retry timer and clears the communication flag; a connect with no
                    // pending reset leaves the timer alone.
                    if ((_blnConnected) && (_blnStopTimer))
                    {
                        _alwaysView.CommunicationActive = false;
                        _tmrElapTimer.Enabled = false;
                        _tmrElapTimer.Stop();
                        _blnStopTimer = false;
                    }
                }

                var eItemType = swItem.ItemType;

                switch (eItemType)
                {

                    case DTGSVItemType.StateVarItem:

                        // Items without a sequence of the same identifier are ignored.
                        var objSequence = _objSequenceManager.GetSequenceByIdentifier(swItem.ItemName);
                        if (objSequence != null)
                        {
                            objSequence.RaiseEvent(swItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;

                }


                return ViewResult.Done;
            }
            catch (Exception excdev)
            {
                // Any exception is logged and still reported as Done, so the caller never sees
                // Failed from this path.
                DebugTrace.LogError("DeviceReset", "Exception:" + excdev.Message + excdev.StackTrace);
                return ViewResult.Done;
            }
        }

        /// <summary>
        /// Sets Applet Item Manager Reference
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Reference</param>
        /// <returns>View Result</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle,DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // The item collection is created for this view handle first because the sequence
            // manager is built on top of it.
            _objSvItems = new DTGSVItems(clsAppletItemManager,lViewHandle);
            _objSequenceManager = new DTGSequenceManager(_objSvItems);
            // A failed registration is only logged; setup continues without the connect item.
            if (_objSvItems.Register(DataTypeId.Long, "&&private&&Connect", false, DTGSVItemType.CVItem) == null)
            {
                DebugTrace.LogError("DeviceSetup", "Failed to Register private applet item connect");
            }
            // Subscribing here routes every state of the reset sequence to
            // objSeqReset_SequenceStateChanged.
            _objSeqReset = _objSequenceManager.RegisterSequence("ResetTofactory", 0);
            _objSeqReset.SequenceStateChanged += objSeqReset_SequenceStateChanged;

            // CheckAccess sets button properties, so a call from another thread is queued to the
            // UI thread without waiting for it.
            if (InvokeRequired)
            {
                MethodInvoker mi = CheckAccess;
                BeginInvoke(mi);
            }
            else
            {
                CheckAccess();
            }

            return ViewResult.Done;
        }

        /// <summary>
        /// Show Device Setup Control
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Show()
        {
            return ViewResult.Done;
        }

        /// <summary>
        /// Updates Connection State
        /// </summary>
        private void SetConnectState()
        {
            // Issues a connect only when not already connected, so a timer firing after the device
            // is back does nothing.
            if (!_blnConnected)
            {
                _objSvItems.Connect("");
            }
        }

        /// <summary>
        /// To stop the timer and set the Event
        /// </summary>
        /// <param name="sender"> The source of the Event</param>
        /// <param name="e">Value of the Event</param>
        private void tmrElapTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            // The timer is stopped here and only DisableGUI starts it again, so each reset yields
            // at most one retry; the connect itself runs on the UI thread.
            _alwaysView.CommunicationActive = false;
            _tmrElapTimer.Enabled = false;
            _tmrElapTimer.Stop();
            if(InvokeRequired)
            {
                MethodInvoker mi = SetConnectState;
                BeginInvoke(mi);
            }
            else
            {
                SetConnectState();
            }
        }

        #endregion

        #region ---------- Event Handlers ----------

        /// <summary>
        /// Reset to Default
        /// </summary>
        /// <param name="sender">Event Initiater parameter</param>
        /// <param name="e">Event Object parameter</param>
        private void btnResetToDefaults1_Click(object sender, EventArgs e)
        {
            // Uses the same identifier registered in SetAppletItemManagRef, so the sequence's
            // states come back through objSeqReset_SequenceStateChanged.
            _alwaysView.StartSequence("ResetTofactory", true);
        }

        /// <summary>
        /// Enable fucntion for reset
        /// </summary>
        /// <param name="connectstate">Device connected or not</param>
        internal void EnableReset(bool connectstate)
        {
            //connection button will not be disabled based upon the state of write protection
            btnResetToDefaults1.Enabled = connectstate;
        }
        
        /// <summary>
        /// Change the software write protection
        /// </summary>
        /// <param name="sender">Event Initiater parameter</param>
        /// <param name="e">Event Object parameter</param>
        private void button1_Click(object sender, EventArgs e)
        {
            int PBlngItemHandle;
            // Starts at -1 so that, unless the read sets it, it matches neither branch below and
            // nothing is started.
            double PBdlgItemValue = -1;

            // The handle is looked up by the same item name the software write protection combo is
            // bound to.
            if (_appletItemManager.GetItemHandle("PB_WRITE_LOCKING", out PBlngItemHandle) == GeneralCodes.OK)
            {
                if (_appletItemManager.fncGetUIntValue(PBlngItemHandle, ref PBdlgItemValue) == GeneralCodes.OK)
                {
                    // Value 0 starts the "Off" sequence and 2457 starts the "On" sequence; any
                    // other value, or a failed lookup or read, starts nothing.
                    if (PBdlgItemValue == 0)
                    {
                        _alwaysView.StartSequence("WriteSoftwareWriteProtection_Off", true);
                    }
                    else if (PBdlgItemValue == 2457)
                    {
                        _alwaysView.StartSequence("WriteSoftwareWriteProtection_On", true);
                    }
                }
            }
        }

        /// <summary>
        /// Change the event in sequence
        /// </summary>
        /// <param name="sender">Event Initiater parameter</param>
        /// <param name="e">Event Object parameter</param>
        private void objSeqReset_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // The start state sets the flag and advances. A later DONE state runs the post-reset
                // handling only if this start was seen, so a DONE without a prior start does not
                // open the progress window.
                if (e.SeqState == Sequence.SEQ_where_START_STATE)
                {
                    _blnWriteActive = true;
                    _objSeqReset.DOAction(Sequence.SEQ_where_NEXT_JUMP);
                    return;
                }
                // The flag limits the post-reset handling to one run per observed start and is
                // cleared before DisableGUI runs.
                if (e.SeqState == Sequence.SEQ_STATE_DONE && _blnWriteActive)
                {
                    _blnWriteActive = false;
                    if (InvokeRequired)
                    {
                        MethodInvoker mi = DisableGUI;
                        BeginInvoke(mi);
                    }
                    else
                    {
                        // When already on the UI thread this call blocks until the modal progress
                        // window closes; the BeginInvoke path returns at once.
                        DisableGUI();
                    }
                }
                // Every state other than DONE advances the sequence; DONE ends it with no further
                // action.
                if (e.SeqState != Sequence.SEQ_STATE_DONE)
                {
                    _objSeqReset.DOAction(Sequence.SEQ_where_NEXT_JUMP);
                }
            }
            catch (Exception) 
            {
                // Even after an exception, non-DONE states still advance so the sequence does not
                // stall.
                if (e.SeqState != Sequence.SEQ_STATE_DONE)
                {
                    _objSeqReset.DOAction(Sequence.SEQ_where_NEXT_JUMP);
                }
            }
        }

        /// <summary>
        /// Checking user name and setting approriate roles for the users
        /// </summary>
        internal void CheckAccess()
        {
            // Both buttons are disabled when the FDT lock is set or the user is neither ADMIN nor
            // SECURITY. For example, an ADMIN user with no lock gets both buttons enabled.
            if (_alwaysView.GetFDTLockStatus || (_alwaysView.UserLevel != SV4USER.ADMIN && _alwaysView.UserLevel != SV4USER.SECURITY))
            {
                button1.Enabled = false;
                btnResetToDefaults1.Enabled = false;
            }
            else
            {
                button1.Enabled = true;
                btnResetToDefaults1.Enabled = true;
            }
        }

        /// <summary>
        /// Disable the GUI controls
        /// </summary>
        private void DisableGUI()
        {
            System.Threading.Thread.Sleep(500); //Added if Connect command executed before DTGSVItemManager 
            // ShowProgress blocks in ShowDialog until timer_Tick closes the window (about 31.5
            // seconds), so the connect below starts only afterwards.
            ShowProgress();
            if (!_blnConnected)
            {
                // Tells NotifyChanged that a successful connect should stop the retry timer
                // started next.
                _blnStopTimer = true;
                _alwaysView.CommunicationActive = true;
                _tmrElapTimer.Start();
                _objSvItems.Connect("");
            }
        }

        /// <summary>
        /// Initializing the progress bar window
        /// </summary>
        private void ShowProgress()
        {
            _frmShowProgress.Size = new Size(250, 100);
            _frmShowProgress.BackColor = Color.FromArgb(240, 240, 240);
            _frmShowProgress.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            var lblProgress = new Label { Text = _alwaysView.LoadResString("DEV_RESTART"), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold) };
            _frmShowProgress.Controls.Add(lblProgress);
            lblProgress.Location = new Point(8, 20);
            _prbDevRst.Location = new Point(8, 50);
            _frmShowProgress.Controls.Add(_prbDevRst);
            // With range 0 to 100 and timer_Tick adding 5 per tick, the bar fills in 20 ticks.
            _prbDevRst.Maximum = 100;
            _prbDevRst.Minimum = 0;
            _prbDevRst.Step = 5;
            _prbDevRst.Value = 0;
            _prbDevRst.Style = ProgressBarStyle.Blocks;
            _prbDevRst.Size = new Size(200, 20);
            _frmShowProgress.BringToFront();
            _frmShowProgress.ControlBox = false;
            _frmShowProgress.Text = _alwaysView.LoadResString("RESET");
            _frmShowProgress.TopMost = true;
            _frmShowProgress.StartPosition = FormStartPosition.CenterParent;

            // The timer has to be running before ShowDialog, since ShowDialog does not return
            // until the window is closed.
            StartTimer();
            // Modal; the Windows Forms timer keeps ticking on the UI thread inside the dialog's
            // message loop.
            _frmShowProgress.ShowDialog();
        }

        /// <summary>
        /// Initializing the timer
        /// </summary>
        private void StartTimer()
        {
            _tmrTimer.Interval = 1500;
            // Removing before adding keeps exactly one subscription, so repeated resets do not
            // make the bar advance several steps per tick.
            _tmrTimer.Tick -= timer_Tick;
            _tmrTimer.Tick += timer_Tick;
            _tmrTimer.Start();
        }

        /// <summary>
        /// Change the event in Timer and close the window when the time is over
        /// </summary>
        /// <param name="sender">Event Initiater parameter</param>
        /// <param name="e">Event Object parameter</param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Trace: at 1500 ms per tick, ticks 1 to 20 take the value from 0 to 100, and tick 21
            // resets it to 0, stops the timer and closes the window, about 31.5 seconds in all.
            // The reset to 0 leaves the bar ready for the next reset.
            if (_prbDevRst.Value >= 100)
            {
                _prbDevRst.Value = 0;
                _tmrTimer.Stop();
                _frmShowProgress.Close();
            }
            else
            {
                _prbDevRst.Value += 5;
            }
        }

        /// <summary>
        /// To set the presenatation of the inital window with tooltip text
        /// </summary>
        /// <param name="sender">Event Initiater parameter</param>
        /// <param name="e">Event Object parameter</param>
        private void grpSecuritySetup1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover and attaches the text to the group box.
            var toolTipControl1 = new ToolTip();
            toolTipControl1.SetToolTip(grpSecuritySetup1, "Setup security related parameters like write protection and passwords.");
        }

        /// <summary>
        /// To set the presenatation of the inital window with tooltip text
        /// </summary>
        /// <param name="sender">Event Initiater parameter</param>
        /// <param name="e">Event Object parameter</param>
        private void btnResetToDefaults1_MouseHover(object sender, EventArgs e)
        {
            // Same pattern as the group box hover, showing the reset warning on the reset button.
            var toolTipControl1 = new ToolTip();
            toolTipControl1.SetToolTip(btnResetToDefaults1, "Warning! The device will power cycle; reset most configurable parameters to factory default values.The parameters that are not reset are - HART device address, serial number, hardware and software version numbers.");
        }

        #endregion

        #region ---------- Designer ----------

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private GroupBox grpSecuritySetup1;
        /// <summary>
        /// Bound to PB_WRITE_LOCKING, the same item button1_Click reads to decide which sequence to
        /// start.
        /// </summary>
        private DTGLblCmbUnit cmbSoftwareWriteProtection1;
        private GroupBox grpResettoDefaults1;
        private Button btnResetToDefaults1;
        /// <summary>
        /// Read-only display bound to PB_HW_WRITE_PROTECTION.
        /// </summary>
        private DTGLabelTextUnit txtHardwareWriteProtection1;
        /// <summary>
        /// Labelled "Set Write Protection"; enabled only when CheckAccess allows the current user.
        /// </summary>
        private Button button1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the container is disposed only on an explicit Dispose,
            // then the base control disposes its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceSetup));
            this.grpSecuritySetup1 = new GroupBox();
            this.button1 = new Button();
            this.txtHardwareWriteProtection1 = new DTGLabelTextUnit();
            this.cmbSoftwareWriteProtection1 = new DTGLblCmbUnit();
            this.grpResettoDefaults1 = new GroupBox();
            this.btnResetToDefaults1 = new Button();
            this.grpSecuritySetup1.SuspendLayout();
            this.grpResettoDefaults1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSecuritySetup1
            // 
            this.grpSecuritySetup1.Controls.Add(this.button1);
            this.grpSecuritySetup1.Controls.Add(this.txtHardwareWriteProtection1);
            this.grpSecuritySetup1.Controls.Add(this.cmbSoftwareWriteProtection1);
            this.grpSecuritySetup1.Location = new Point(9, 16);
            this.grpSecuritySetup1.Name = "grpSecuritySetup1";
            this.grpSecuritySetup1.Size = new Size(665, 87);
            this.grpSecuritySetup1.TabIndex = 0;
            this.grpSecuritySetup1.TabStop = false;
            this.grpSecuritySetup1.Text = "Security Setup";
            this.grpSecuritySetup1.MouseHover += new EventHandler(this.grpSecuritySetup1_MouseHover);
            // 
            // button1
            // 
            this.button1.Location = new Point(473, 49);
            this.button1.Name = "button1";
            this.button1.Size = new Size(146, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "Set Write Protection";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // txtHardwareWriteProtection1
            // 
            this.txtHardwareWriteProtection1.AcceptsReturn = false;
            this.txtHardwareWriteProtection1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtHardwareWriteProtection1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtHardwareWriteProtection1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtHardwareWriteProtection1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtHardwareWriteProtection1.AutoSize = true;
            this.txtHardwareWriteProtection1.BackColorControl = SystemColors.Window;
            this.txtHardwareWriteProtection1.BorderStyle = BorderStyle.Fixed3D;
            this.txtHardwareWriteProtection1.CaptionLabel = "Hardware Write Protection";
            this.txtHardwareWriteProtection1.CaptionUnit = "";
            this.txtHardwareWriteProtection1.CharacterCasing = CharacterCasing.Normal;
            this.txtHardwareWriteProtection1.CycleTimeText = 0;
            this.txtHardwareWriteProtection1.CycleTimeUnit = 0;
            this.txtHardwareWriteProtection1.HideSelection = true;
            this.txtHardwareWriteProtection1.LabelTextId = "HARDWARE_WRITE_PROTECTION";
            this.txtHardwareWriteProtection1.LeftLabel = 0;
            this.txtHardwareWriteProtection1.LeftText = 180;
            this.txtHardwareWriteProtection1.LeftUnit = 286;
            this.txtHardwareWriteProtection1.Lines = new string[0];
            this.txtHardwareWriteProtection1.Location = new Point(8, 21);
            this.txtHardwareWriteProtection1.MaxLength = 32767;
            this.txtHardwareWriteProtection1.MaxLimt = "";
            this.txtHardwareWriteProtection1.MinLimt = "";
            this.txtHardwareWriteProtection1.Multiline = false;
            this.txtHardwareWriteProtection1.Name = "txtHardwareWriteProtection1";
            this.txtHardwareWriteProtection1.ObjectNameDispVal = "";
            this.txtHardwareWriteProtection1.ObjectNameText = "PB_HW_WRITE_PROTECTION";
            this.txtHardwareWriteProtection1.ObjectNameUnit = "";
            this.txtHardwareWriteProtection1.PasswordChar = '\0';
            this.txtHardwareWriteProtection1.ReadOnly = true;
            this.txtHardwareWriteProtection1.RegisterStatusText = false;
            this.txtHardwareWriteProtection1.RegisterStatusUnit = false;
            this.txtHardwareWriteProtection1.ScrollBars = ScrollBars.None;
            this.txtHardwareWriteProtection1.SetIcon = ParameterIcon.None;
            this.txtHardwareWriteProtection1.SetPrecision = -1;
            this.txtHardwareWriteProtection1.ShowIcon = true;
            this.txtHardwareWriteProtection1.Size = new Size(302, 20);
            this.txtHardwareWriteProtection1.SuppressResize = true;
            this.txtHardwareWriteProtection1.TabIndex = 2;
            this.txtHardwareWriteProtection1.TextAlign = HorizontalAlignment.Left;
            this.txtHardwareWriteProtection1.TextWidth = 100;
            this.txtHardwareWriteProtection1.ToolTipIcon = null;
            this.txtHardwareWriteProtection1.ToolTipText = resources.GetString("txtHardwareWriteProtection1.ToolTipText");
            this.txtHardwareWriteProtection1.UnitTextId = "";
            this.txtHardwareWriteProtection1.UseSystemPasswordChar = false;
            this.txtHardwareWriteProtection1.VisibleLabel = true;
            this.txtHardwareWriteProtection1.VisibleUnit = true;
            this.txtHardwareWriteProtection1.WidthLabel = 150;
            this.txtHardwareWriteProtection1.WidthUnit = 15;
            this.txtHardwareWriteProtection1.WordWrap = true;
            // 
            // cmbSoftwareWriteProtection1
            // 
            this.cmbSoftwareWriteProtection1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cmbSoftwareWriteProtection1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cmbSoftwareWriteProtection1.AutoCompleteMode = AutoCompleteMode.None;
            this.cmbSoftwareWriteProtection1.AutoCompleteSource = AutoCompleteSource.None;
            this.cmbSoftwareWriteProtection1.BackColorControl = SystemColors.Window;
            this.cmbSoftwareWriteProtection1.CaptionLabel = "Software Write Protection";
            this.cmbSoftwareWriteProtection1.CaptionUnit = null;
            this.cmbSoftwareWriteProtection1.ComboWidth = 237;
            this.cmbSoftwareWriteProtection1.CycleTimeCombo = 0;
            this.cmbSoftwareWriteProtection1.DataSource = null;
            this.cmbSoftwareWriteProtection1.DrawMode = DrawMode.Normal;
            this.cmbSoftwareWriteProtection1.DropDownHeight = 106;
            this.cmbSoftwareWriteProtection1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSoftwareWriteProtection1.DropDownWidth = 100;
            this.cmbSoftwareWriteProtection1.Editable = true;
            this.cmbSoftwareWriteProtection1.FlatStyle = FlatStyle.Standard;
            this.cmbSoftwareWriteProtection1.FormatInfo = null;
            this.cmbSoftwareWriteProtection1.FormattingEnabled = true;
            this.cmbSoftwareWriteProtection1.IntegralHeight = true;
            this.cmbSoftwareWriteProtection1.ItemHeight = 13;
            this.cmbSoftwareWriteProtection1.LabelTextId = "SOFTWARE_WRITE_PROTECTION";
            this.cmbSoftwareWriteProtection1.LeftCombo = 180;
            this.cmbSoftwareWriteProtection1.LeftLabel = 0;
            this.cmbSoftwareWriteProtection1.LeftUnit = 423;
            this.cmbSoftwareWriteProtection1.Location = new Point(8, 49);
            this.cmbSoftwareWriteProtection1.MaxDropDownItems = 8;
            this.cmbSoftwareWriteProtection1.MaxLength = 0;
            this.cmbSoftwareWriteProtection1.Name = "cmbSoftwareWriteProtection1";
            this.cmbSoftwareWriteProtection1.ObjectNameCombo = "PB_WRITE_LOCKING";
            this.cmbSoftwareWriteProtection1.ObjectNameUnit = "";
            this.cmbSoftwareWriteProtection1.RegisterStatusCombo = false;
            this.cmbSoftwareWriteProtection1.RegisterStatusUnit = false;
            this.cmbSoftwareWriteProtection1.SelectedIndex = -1;
            this.cmbSoftwareWriteProtection1.SelectedItem = null;
            this.cmbSoftwareWriteProtection1.SelectedValue = null;
            this.cmbSoftwareWriteProtection1.SetIcon = ComboParameterIcon.None;
            this.cmbSoftwareWriteProtection1.ShowIcon = false;
            this.cmbSoftwareWriteProtection1.Size = new Size(439, 21);
            this.cmbSoftwareWriteProtection1.Sorted = false;
            this.cmbSoftwareWriteProtection1.SuppressResize = true;
            this.cmbSoftwareWriteProtection1.TabIndex = 1;
            this.cmbSoftwareWriteProtection1.ToolTipIcon = null;
            this.cmbSoftwareWriteProtection1.ToolTipText = "Select software write protection status. For configuration parameters to be editable and calibrations to be performed, both hardware and software write protection has to disabled (off).";
            this.cmbSoftwareWriteProtection1.UnitTextId = "";
            this.cmbSoftwareWriteProtection1.VisibleLabel = true;
            this.cmbSoftwareWriteProtection1.VisibleUnit = true;
            this.cmbSoftwareWriteProtection1.WidthLabel = 150;
            this.cmbSoftwareWriteProtection1.WidthUnit = 15;
            // 
            // grpResettoDefaults1
            // 
            this.grpResettoDefaults1.Controls.Add(this.btnResetToDefaults1);
            this.grpResettoDefaults1.Location = new Point(9, 122);
            this.grpResettoDefaults1.Name = "grpResettoDefaults1";
            this.grpResettoDefaults1.Size = new Size(665, 78);
            this.grpResettoDefaults1.TabIndex = 1;
            this.grpResettoDefaults1.TabStop = false;
            this.grpResettoDefaults1.Text = "Reset to Defaults";
            // 
            // btnResetToDefaults1
            // 
            this.btnResetToDefaults1.Location = new Point(8, 19);
            this.btnResetToDefaults1.Name = "btnResetToDefaults1";
            this.btnResetToDefaults1.Size = new Size(160, 29);
            this.btnResetToDefaults1.TabIndex = 0;
            this.btnResetToDefaults1.Text = "Reset To Defaults";
            this.btnResetToDefaults1.Click += new EventHandler(this.btnResetToDefaults1_Click);
            this.btnResetToDefaults1.MouseHover += new EventHandler(this.btnResetToDefaults1_MouseHover);
            // 
            // DeviceSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpSecuritySetup1);
            this.Controls.Add(this.grpResettoDefaults1);
            this.Name = "DeviceSetup";
            this.Size = new Size(724, 519);
            this.Tag = COMPONENT_NAME;
            this.grpSecuritySetup1.ResumeLayout(false);
            this.grpSecuritySetup1.PerformLayout();
            this.grpResettoDefaults1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
