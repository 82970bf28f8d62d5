/*
 * Runs the result step of a one-point conductivity concentration calibration: it reads the
 * calibration error from the device, shows a matching failure message, then clears the TE
 * calibration mode and status. SetAlwaysView and then SetAppletItemManagRef must run before
 * ApplyResources, because the item set, the sequence manager and the number culture are all
 * created there. ApplyResources translates the texts and calls UploadFromDevice, which hides the
 * control and forces the "ReadCalProgressAndError_Te" sequence. When that sequence goes passive,
 * its handler calls continueSequence, which fills the label, shows the control, writes zeros and
 * forces "WriteCalModeStatus_Te". NotifyChanged forwards device event items to the sequence
 * registered under the same name, and the OK button raises OnShowGUI.
 */
namespace AWT210PADTM
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using AWT210PASAV;
    using System.Globalization;

    /// <summary>
    /// One Point Manual Cond Concen Cal Seq 5
    /// </summary>
    public sealed class OnePtManCondConcCalSeq5TE : UserControl, IView
    {
        /// <summary>
        /// AlwaysView Interface
        /// </summary>
        private IAlwaysView objAlwaysView = null;

        /// <summary>
        /// instance of current Culture
        /// </summary>
        private CultureInfo objCurrentCulture;

        /// <summary>
        /// Current Culture object
        /// </summary>
        private CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// Handler to Dlg class
        /// </summary>
        private IDlg objDlg = null;

        /// <summary>
        /// user defined handler (eveny) 
        /// </summary>
        private EventHandler<CalEventArgs> m_OnShowGUI;

        /// <summary>
        /// Represents the Cal sequence object
        /// </summary>
        private DTGSequence seqCurrSequence;

        /// <summary>
        /// Represents the current active WriteCal sequence
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus;

        /// <summary>
        /// Represents the sequence manager
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Check the process of Current Write Cal Mode Status Sequence
        /// </summary>
        private bool bCurrWriteCalStateActive = false;

        /// <summary>
        /// Read the cal progress status 
        /// </summary>
        private bool bReadActive = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Group box of the one point manual calibration
        /// </summary>
        private System.Windows.Forms.GroupBox grpOnePtManualCal;

        /// <summary>
        /// OK button
        /// </summary>
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Label showing the calibration error message
        /// </summary>
        private System.Windows.Forms.Label lblCalErrorMsg;

        /// <summary>
        /// Location to store the component name for display
        /// </summary>
        private readonly string strComponentName = "Calibration - one point seq 4";

        /// <summary>
        /// Initializes a new instance of the OnePtManCondConcCalSeq5TE class.
        /// </summary> 
        public OnePtManCondConcCalSeq5TE()
        {
            // Builds the group box, OK button and error label; the label starts hidden and holds
            // resource keys as text until ApplyResources replaces them.
            InitializeComponent();
        }

        /// <summary>
        /// Event to open the 1ptC view from the main
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                // The handler list is swapped in with a compare-exchange loop, so adds from
                // different threads are not lost. If another thread changed m_OnShowGUI in between, the
                // loop retries.
                EventHandler<CalEventArgs> eventHandler = m_OnShowGUI;
                EventHandler<CalEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref m_OnShowGUI, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                // Removal uses the same compare-exchange retry as add; Delegate.Remove yields null
                // once the last handler is gone, and button1_Click then raises nothing.
                EventHandler<CalEventArgs> eventHandler = m_OnShowGUI;
                EventHandler<CalEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref m_OnShowGUI, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Gets the TransmitterAppletItems.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Method to ApplyResources
        /// </summary>
        /// <param name="objAlwaysView">instance of IAlwaysView</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // The control texts still hold resource keys here, so each key is swapped for its
            // translated string; with a null view the texts stay untranslated but the upload below
            // still runs.
            if (objAlwaysView != null)
            {
               lblCalErrorMsg.Text = objAlwaysView.LoadResString(lblCalErrorMsg.Text);
                
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
            }

            // UploadFromDevice touches controls and so must run on the UI thread; off that thread
            // it is queued with BeginInvoke, and this method returns before the upload has
            // started.
            if (this.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker del = delegate
             {
                 this.UploadFromDevice();
             };
                this.BeginInvoke(del);
            }
            else
            {
                this.UploadFromDevice();
            }

            // Forces a synchronous repaint of any invalidated areas after the text changes.
            this.Update();
        }

        /// <summary>
        /// Sets an instance of objAlwaysView
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        /// <summary>
        /// destroy method of calibration test
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // DTGItems exists only after SetAppletItemManagRef, so a view that was never wired is
            // destroyed without error; the field keeps the disposed object.
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }

            return ViewResult.Success;
        }

        /// <summary>
        /// Tell to View that it should close
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// If a window gets a new message data it notifies the view
        /// </summary>
        /// <param name="lAppletItemHandle">refers the AppletItem</param>
        /// <param name="bShadowValue">flag to represent ShadowValue</param>
        /// <param name="lStateInfo">detailed info</param>
        /// <param name="lUserlong">user information</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification with the 16 bit set in lStateInfo is dropped and still reported
                // as a success.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.Success;
                }

                // Notifications that arrive before SetAppletItemManagRef has created the item set
                // are logged and answered with Error.
                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem item = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                // A handle that this view's item set did not register belongs to another view, so
                // it is ignored without an error.
                if (item == null)
                {
                    // NOT Mine
                    return ViewResult.Success;
                }

                // Get the new value
                object newValue = this.DTGItems.GetItemCurrentValue(item);
                //// Just convert to check that it is the correct type
                ConnectState connectState = ConnectState.Undefined;
                string itemName = item.ItemName;

                switch (itemName)
                {
                    // The connection item's current value is read again by name and converted to
                    // Int16 with the current culture's number format, then cast to ConnectState.
                    case "&&private&&Connect":
                        connectState = ConnectState.Undefined;

                        // get the DTM connection status
                        connectState =
                            (ConnectState)
                            Convert.ToInt16(
                                this.DTGItems.GetItemCurrentValue("&&private&&Connect"),
                                this.objCurrentCultureInfo.NumberFormat);

                        break;
                    default:
                        DTGSVItemType itemType = item.ItemType;
                        // Only Event items go on to a sequence; any other item that is not the
                        // connection item passes through with no effect.
                        if (itemType == DTGSVItemType.Event)
                        {
                            //// Events are always usable
                            DTGSequence seqNext = this.sequenceManager.GetSequenceByIdentifier(item.ItemName);
                            // A sequence is matched when its identifier equals the item name; the
                            // abort handler and MethodHelper are pointed at this manager and
                            // sequence before the event is raised into it.
                            if (seqNext != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                MethodHelper.CurrentSequenceName = seqNext.Identifier;
                                seqNext.RaiseEvent(item.ItemName, newValue, lStateInfo, bShadowValue);
                            }
                        }

                        break;
                }

                return ViewResult.Success;
            }
            catch (Exception exception)
            {
                // Exceptions are logged, but Success is still returned, so the caller never sees
                // the failure.
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Calibration - Notifychanged " + exception.Message);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// SetAppletItemManagerRef
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">Object</param>
        /// <returns>View Result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool bRet;
            try
            {
                // objAlwaysView must already be set through SetAlwaysView; if it is null, the
                // NullReferenceException handler below returns Error.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                // Every later step uses these two objects, so this method must run before
                // ApplyResources, NotifyChanged or any sequence work.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                bRet = true;
                objDlg = Dlg.GetInstance;
                // Failing to register the connection item or the communication item turns the
                // result into Error, but the method keeps going and registers the rest.
                if (DTGItems.Register(DataTypeId.Byte, "&&private&&Connect", false, DTGSVItemType.Variable) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bRet = false;
                }

                if (DTGItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, DTGSVItemType.Variable) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bRet = false;
                }

                //// Register private item for get value UserLevel
                if (DTGItems.Register(DataTypeId.Byte, "&&private&&UserLevel", false, DTGSVItemType.Variable) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }

                //// register privata item for get value private_Fdt&&Locked
                if (DTGItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.Variable) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // The culture event subscription is made on the UI thread, queued with BeginInvoke
                // when called from elsewhere.
                if (this.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker del = delegate
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(del);
                }
                else
                {
                    RegisterEvent();
                }

                return bRet == true ? ViewResult.Success : ViewResult.Error;
            }
            catch (NullReferenceException exception)
            {
               // The exception may come before objDlg is first fetched, so it is fetched here
               // before the error is reported through it.
               if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, exception.Message + exception.StackTrace);

                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show the view
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Register Events
        /// </summary>
        private void RegisterEvent()
        {
            // Each call adds one more handler, so calling SetAppletItemManagRef a second time
            // subscribes twice.
            this.objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// objAlwaysView OnCultureChanged 
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="ca">event argument</param>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210PASAV.CultureArgsEventArgs ca)
        {
            // Only objCurrentCultureInfo is replaced; it is the culture that the number
            // conversions in NotifyChanged and continueSequence use.
            this.objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Updating the Object of view
        /// </summary>
        private void UploadFromDevice()
        {
            // The control stays hidden until a result is known; UpdateControl shows it again
            // either here, when the start fails, or at the end of continueSequence.
            this.Visible = false;
            lblCalErrorMsg.Visible = false;
            //// Register the sequence object
            this.seqCurrSequence = this.sequenceManager.RegisterSequence("ReadCalProgressAndError_Te", 0);
            this.seqCurrSequence.SequenceStateChanged += this.seqCurrSequence_SequenceStateChanged;
            // If the read sequence cannot be started, the control is shown at once with whatever
            // label text ApplyResources left in place.
            if (this.seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
                if (this.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker del = delegate
            {
                UpdateControl();
            };
                    this.BeginInvoke(del);
                }
                else
                {
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// Update the control in form view
        /// </summary>
        private void UpdateControl()
        {
           
            // Shows the control and the error label together; callers queue it onto the UI thread
            // when needed.
            this.Visible = true;
            lblCalErrorMsg.Visible = true;
        }

        /// <summary>
        /// SequenceStateChanged event handler 
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">sequence state change for cal progress</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Active needs no state change here, but it still reaches the step below and
                    // is advanced.
                    case Sequence.Active:
                        {
                            break;
                        }

                    case Sequence.Starting:
                        {
                            // The flag records that this sequence was seen starting, so a Passive
                            // state that comes before any Starting state is ignored.
                            this.bReadActive = true;
                            break;
                        }

                    case Sequence.Passive:
                        {
                            if (this.bReadActive)
                            {
                                this.bReadActive = false;

                                // The finished read sequence is adjusted and unregistered before
                                // continueSequence runs, so its identifier is read while the
                                // object is still held.
                                this.seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);

                                if (this.InvokeRequired)
                                {
                                    System.Windows.Forms.MethodInvoker del = delegate
                                    {
                                        continueSequence();
                                    };
                                    this.BeginInvoke(del);
                                }
                                else
                                {
                                    continueSequence();
                                }
                            }

                            break;
                        }
                }

                // Every state except Passive advances the sequence one step, so Starting then
                // Active then Passive leads to two Next calls and then the result handling.
                if ((e.SeqState != Sequence.Passive) && (this.seqCurrSequence != null))
                {
                    this.seqCurrSequence.DOAction(Sequence.Next);
                }
            }
            catch (Exception exception)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from condConCal " + exception.Message);
                // The sequence is still advanced after an exception, so one failed state does not
                // stop it.
                if ((e.SeqState != Sequence.Passive) && (this.seqCurrSequence != null))
                {
                    this.seqCurrSequence.DOAction(Sequence.Next);
                }
            }
        }

        /// <summary>
        /// continue sequence after read error message completed
        /// </summary>
        private void continueSequence()
        {
            // The error value item is registered here and not in SetAppletItemManagRef, after the
            // read sequence has finished.
            if (this.DTGItems.Register(DataTypeId.Byte, "MeasurementTe_calibrationErrorValue", true, DTGSVItemType.Variable) == null)
            {
                DebugTrace.LogError(this.strComponentName, "Failed to register the SVD_CAL_ERR_VAL");
            }

            // The value is converted with the current culture's number format; a reading of 6, for
            // example, takes the branch that shows the offset-high message.
            uint fpCalProgRep = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("MeasurementTe_calibrationErrorValue", true), this.objCurrentCultureInfo.NumberFormat);

            // For a known code, the label shows this general failure line, a blank line ("\n\n")
            // and the specific reason.
            string strTemp = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            string strError = string.Empty;
            uint calErrorValue = fpCalProgRep;
            // Codes 1, 6, 7, 8 and 9 each map to one reason key; every other value, 0 included,
            // shows only the general result failure text without the header.
            if (calErrorValue == 1)
            {
                strError = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                lblCalErrorMsg.Text = strTemp + "\n\n" + strError;
            }
            else if (calErrorValue == 6)
            {
                strError = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                lblCalErrorMsg.Text = strTemp + "\n\n" + strError;
            }
            else if (calErrorValue == 7)
            {
                strError = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                lblCalErrorMsg.Text = strTemp + "\n\n" + strError;
            }
            else if (calErrorValue == 8)
            {
                strError = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                lblCalErrorMsg.Text = strTemp + "\n\n" + strError;
            }
            else if (calErrorValue == 9)
            {
                strError = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                lblCalErrorMsg.Text = strTemp + "\n\n" + strError;
            }
            else
            {
                lblCalErrorMsg.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
            }

            // The label text is set before the control is shown, so the message is in place when
            // the control appears.
            if (this.InvokeRequired)
            {
              System.Windows.Forms.MethodInvoker del = delegate
              {
                  UpdateControl();
              };
                this.BeginInvoke(del);
            }
            else
            {
                UpdateControl();
            }

            // Both items are registered only for this write, set to 0, then unregistered again, so
            // the order register, put, unregister must hold.
            this.DTGItems.Register(DataTypeId.Byte, "TE_CAL_MODE", false, DTGSVItemType.Variable);

            this.DTGItems.Register(DataTypeId.Byte, "TE_CAL_STATUS", false, DTGSVItemType.Variable);

            //// Reset the TE cal mode and status
            this.DTGItems.PutItemValue("TE_CAL_MODE", 0);
            this.DTGItems.PutItemValue("TE_CAL_STATUS", 0);
            this.DTGItems.UnRegister(this.DTGItems.GetItemByName("TE_CAL_STATUS"));
            this.DTGItems.UnRegister(this.DTGItems.GetItemByName("TE_CAL_MODE"));

            // The write sequence starts only after both items have been zeroed, queued to the UI
            // thread when needed.
            if (this.InvokeRequired)
            {
              System.Windows.Forms.MethodInvoker del = delegate
             {
                 this.ExecuteWriteCalModeStatus("WriteCalModeStatus_Te");
             };
                this.BeginInvoke(del);
            }
            else
            {
                this.ExecuteWriteCalModeStatus("WriteCalModeStatus_Te");
            }
        }

        /// <summary>
        /// Function to execute the CalState Response
        /// </summary>
        /// <param name="strSequenceName">instance of SequenceName </param>
        /// <returns>GeneralCodes</returns>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // Cancelled is returned for a null or empty name or a failed registration; otherwise
            // the result of Force, which is logged when not OK.
            GeneralCodes bRetVal = GeneralCodes.Cancelled;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteCalModeStatus = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrWriteCalModeStatus == null)
                {
                    return bRetVal;
                }

                // The handler is attached before Force, so no state change raised during the start
                // is missed.
                this.seqCurrWriteCalModeStatus.SequenceStateChanged += this.seqCurrWriteCalModeStatus_SequenceStateChanged;

                bRetVal = this.seqCurrWriteCalModeStatus.Force();
                if (bRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Sequence State Changed Event Handler
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Args</param>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Starting:
                        {
                            break;
                        }

                    case Sequence.Active:
                        {
                            // Unlike the read handler, this flag is set on Active, so a Passive
                            // state only unregisters the sequence when Active was seen before it.
                            this.bCurrWriteCalStateActive = true;
                            break;
                        }

                    case Sequence.Passive:
                        {
                            if (this.bCurrWriteCalStateActive)
                            {
                                this.bCurrWriteCalStateActive = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrWriteCalModeStatus.Identifier);
                            }

                            break;
                        }
                }

                // The write sequence follows the same stepping rule: each state except Passive
                // advances it by one.
                if ((e.SeqState != Sequence.Passive) && (this.seqCurrWriteCalModeStatus != null))
                {
                    this.seqCurrWriteCalModeStatus.DOAction(Sequence.Next);
                }
            }
            catch (Exception exception)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Easy SetUp " + exception.Message);
                // The sequence is still advanced after an exception, so the write does not stall.
                if ((e.SeqState != Sequence.Passive) && (this.seqCurrWriteCalModeStatus != null))
                {
                    this.seqCurrWriteCalModeStatus.DOAction(Sequence.Next);
                }
            }
        }

        /// <summary>
        /// button1_Click function
        /// </summary>
        /// <param name="sender">sender instance</param>
        /// <param name="e">event instance</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // With no subscribers nothing happens; otherwise OnShowGUI is raised with the
            // "DTM_CAL_COND_CONCEN_CAL" key and false, on the UI thread.
            if (m_OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker del = delegate
                        {
                            m_OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                        };
                    this.BeginInvoke(del);
                }
                else
                {
                    m_OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }

        /// <summary>
        /// Dispose method of TransmitterAPPLET
        /// </summary>
        /// <param name="disposing">System resourses</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; DTGItems is released by Destroy and not
            // by this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCalErrorMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();

            // grpOnePtManualCal
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblCalErrorMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(12, 14);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(232, 118);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONDUCTIVITY_CAL";

            // btnOk
            this.btnOk.Location = new System.Drawing.Point(119, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);

            // lblCalErrorMsg
            this.lblCalErrorMsg.Location = new System.Drawing.Point(8, 25);
            this.lblCalErrorMsg.Name = "lblCalErrorMsg";
            this.lblCalErrorMsg.Size = new System.Drawing.Size(203, 51);
            this.lblCalErrorMsg.TabIndex = 45;
            this.lblCalErrorMsg.Text = "DTM_CAL_1_PT_MAN_CAL_FAILED_REASON";
            this.lblCalErrorMsg.Visible = false;

            // OnePtManCondConcCalSeq5TE
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq5TE";
            this.Size = new System.Drawing.Size(258, 144);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
