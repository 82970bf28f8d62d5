using System;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using AWT210PASAV;
using System.Globalization;

namespace AWT210PADTM
{
    /// <summary>
    /// The One point man conductivity Concentartion Calculator Sequence 5.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq5Conc_EC : UserControl , IView
    {
        # region - Memeber Variable

        /// <summary>
        /// The component name 
        /// </summary>
        private readonly string strComponentName = "Calibration - one point seq 4";

        /// <summary>
        /// The OnAlwaysView Object
        /// </summary>
        IAlwaysView objAlwaysView = null;

        /// <summary>
        /// This invoke is called by all the tabs for sending the action to the link control tab.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// The ObjDlg
        /// </summary>
        IDlg objDlg = null;

        /// <summary>
        ///The culture info 
        /// </summary>
        CultureInfo objCurrentCulture;

        /// <summary>
        ///The culture info 
        /// </summary>
        CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// Sequence to send commands to multi drop 
        /// </summary>
        private DTGSequence seqCurrSequence;

        /// <summary>
        /// Sequence to write cal mode and cal Status
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus;

        /// <summary>
        /// The Sequence Manager
        /// </summary>
        DTGSequenceManager sequenceManager;

        /// <summary>
        /// Indicates whether the write cal mode and cal status sequence is active
        /// </summary>
        private bool bCurrWriteCalStateActive;

        /// <summary>
        /// Indicates whether the read sequence is active
        /// </summary>
        private bool bReadActive;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox grpOnePtManualCal;
        private Button btnOk;
        private Label lblCalErrorMsg;
        # endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public OnePtManCondConcCalSeq5Conc_EC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the resources.
        /// </summary>
        /// <param name="objAlwaysView">The object always view.</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            //
            //  Call LoadResString() for the every string that is going to be shown to the user and that is stored in a resource file 
            //  
            if (objAlwaysView != null)
            {
                // The designer texts are resource keys. Each one is replaced here by its localised
                // string before the device read starts.
                this.lblCalErrorMsg.Text = objAlwaysView.LoadResString(this.lblCalErrorMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);

                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
            }
            // UploadFromDevice touches controls, so it runs on the UI thread. When called from
            // another thread it is queued and runs after this method returns.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate() { this.UploadFromDevice(); };
                this.BeginInvoke(method);
            }
            else
            {
                this.UploadFromDevice();
            }
            this.Update();

        }

        /// <summary>
        /// Set a value to boolean value
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The event asks the link control to show the concentration calibration overview. The
            // false argument is passed to CalEventArgs as shown.
            if (OnShowGUI != null)
            {
                // The handler is invoked on the UI thread. When marshalled, it runs asynchronously
                // after this method returns.
                if (InvokeRequired)
                {
                    MethodInvoker method = (() => OnShowGUI(this,
                             new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false)
                            )
                            );

                    BeginInvoke(method);
                    return;
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                    return;
                }
            }
        }


        #region - IView Implementation

        /// <summary>
        /// Gets the DTGSVItems Object
        /// </summary>
        /// <value>The DTG items.</value>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Needs to called to pass theOn Always View Object
        /// </summary>
        /// <value>The IAlways view.</value>
        internal IAlwaysView SetAlwaysView { set { objAlwaysView = value; } }


        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Only the item collection is disposed here. The culture subscription and any
            // registered sequences are left as they are.
            if (this.DTGItems != null)
            {
                this.DTGItems.Dispose();
            }
            return ViewResult.ViewResult_OK;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.ViewResult_OK;
        }


        /// <summary>
        /// Notifies the changed.
        /// </summary>
        /// <param name="lAppletItemHandle">The AppletItemHandle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [ShadowValue].</param>
        /// <param name="lStateInfo">The StateInfo.</param>
        /// <param name="lUserlong">The Userlong.</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A closed view ignores every notification and still reports OK.
                if ((lStateInfo & (int)ItemState.ItemState_ViewClosed) != 0)
                {
                    return ViewResult.ViewResult_OK;
                }

                // DTGItems and the culture objects are created together in SetAppletItemManagRef.
                // This check therefore also stops the culture-based conversion below from running
                // before that call.
                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ViewResult_Warning;
                }

                DTGSVItem Item = this.DTGItems.GetItemByHandle(lAppletItemHandle);

                if (Item == null)
                {
                    return ViewResult.ViewResult_OK;
                }
                object currValue = this.DTGItems.GetItemCurrentValue(Item);

                switch (Item.ItemName)
                {
                    case "&&private&&Connect":

                        ConnectState nState = ConnectState.Disconnected;
                        // The value is converted with the culture last set by the culture-change
                        // handler. The resulting state is not used further here.
                        nState = (ConnectState)(Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat));
                        break;

                    default:
                        {
                            DTGSVItemType itemType = Item.ItemType;
                            if ((itemType == DTGSVItemType.DTGSVItemType_Variable))
                            {
                                DTGSequence objEC4T;
                                // A variable change is forwarded only to a registered sequence
                                // whose identifier equals the item name. Items with no matching
                                // sequence are ignored.
                                objEC4T = sequenceManager.GetSequenceByIdentifier(Item.ItemName);
                                if (objEC4T != null)
                                {
                                    // The shared abort handler is pointed at this view's manager
                                    // each time an event is forwarded, so it acts on the sequence
                                    // currently receiving events.
                                    HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    MethodHelper.CurrentSequenceName = objEC4T.Identifier;

                                    objEC4T.RaiseEvent(Item.ItemName, currValue, lStateInfo, bShadowValue);
                                }
                            }
                        }
                        break;
                }
                return ViewResult.ViewResult_OK;

            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as OK, so the caller never sees a failure
                // from this method.
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + ex.Message);
                return ViewResult.ViewResult_OK;
            }
        }

        /// <summary>
        /// Sets the reference of the AppletItemManager object.
        /// </summary>
        /// <param name="lViewHandle">The ViewHandle.</param>
        /// <param name="clsAppletItemManager">The ClsAppletItemManager.</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // objAlwaysView must have been set through SetAlwaysView before this call. If it
                // is null, the NullReferenceException is caught below and shown as an error
                // dialog.
                this.objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                bool result = true;
                objDlg = Dlg.GetInstance;

                // Only the Connect and CommunicationActive registrations affect the returned
                // result. UserLevel and FDT Locked failures are logged only.
                if (this.DTGItems.Register(DataTypeId.UInt16, "&&private&&Connect", false, DTGSVItemType.DTGSVItemType_Info) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    result = false;
                }
                if (this.DTGItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, DTGSVItemType.DTGSVItemType_Info) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    result = false;
                }
                if (this.DTGItems.Register(DataTypeId.UInt16, "&&private&&UserLevel", false, DTGSVItemType.DTGSVItemType_Info) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }



                if (this.DTGItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVItemType_Info) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");

                }

                // The culture event is subscribed on the UI thread, so the handler is attached
                // possibly after this method has already returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate() { this.RegisterEvent(); };
                    this.BeginInvoke(method);
                }
                else
                {
                    this.RegisterEvent();
                }

                if (result)
                {
                    return ViewResult.ViewResult_OK;
                }
                else
                {
                    return ViewResult.ViewResult_Warning;
                }

            }
            catch (NullReferenceException ex)
            {
                // The dialog instance may not have been fetched yet if the exception occurred
                // earlier in the try block.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Severity_Error, ex.Message + ex.StackTrace);
                return ViewResult.ViewResult_Warning;
            }
        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.ViewResult_OK;
        }

        # endregion

        #region - Private method

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Called when [Culture changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="ca"></param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only objCurrentCultureInfo follows culture changes. objCurrentCulture keeps the
            // culture set at initialisation.
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }


        /// <summary>
        /// Uploads from device.
        /// </summary>
        private void UploadFromDevice()
        {
            //Disabling all the controls
            this.Visible = false;
            lblCalErrorMsg.Visible = false;

            //Register the Sequence before using It .
            seqCurrSequence = this.sequenceManager.RegisterSequence("ReadCalProgressAndError_Ec", 0);

            //Register for the Sequence event
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

            //Force .
            if (seqCurrSequence.Force() != GeneralCodes.GeneralCodes_OK)
            {
                // If the read sequence cannot be started, the control is shown again so the screen
                // is not left blank. The label then keeps whatever text ApplyResources loaded.
                DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);

                //Enabling all the controls
                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate() { this.UpdateControl(); };
                    this.BeginInvoke(method);
                }
                else
                {
                    this.UpdateControl();
                }
            }
        }

        /// <summary>
        /// Updates the control.
        /// </summary>
        void UpdateControl()
        {
            //Enabling all the controls
            this.Visible = true;
            lblCalErrorMsg.Visible = true;
        }

        /// <summary>
        /// Handles the SequenceStateChanged event of the seqCurrSequence control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DRAVEVIO.DTM500.Library.SequenceStateEventArgs"/> instance containing the event data.</param>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Sequence_Is_Busy:
                        //
                        //Do nothing
                        //
                        break;

                    case Sequence.Sequence_Finished:                                              // If the sequence has just finished!

                        // The read flag is set only on Sequence_Start. A Finished notification
                        // without a preceding Start is ignored, and a repeated Finished runs the
                        // follow-up step only once.
                        if (bReadActive)
                        {
                            //
                            //Put the logic in the Post Handler
                            //
                            bReadActive = false;
                            // The sequence is adjusted before it is unregistered, while it is
                            // still known to the manager.
                            seqCurrSequence.Adjust();                                          //Write Back any inbetween value and update
                            this.sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);                                 // Free the Sequence
                            if (this.InvokeRequired)
                            {
                                // continueSequence updates label text, so it is marshalled to the
                                // UI thread when this handler runs on another thread.
                                MethodInvoker method = delegate() { this.continueSequence(); };
                                this.BeginInvoke(method);
                            }
                            else
                            {
                                this.continueSequence();
                            }
                        }

                        break;

                    case Sequence.Sequence_Start:                                                 // If the sequence has just started!
                        bReadActive = true;
                        break;

                    default:
                        //Do nothing
                        break;
                }


                if (e.SeqState != Sequence.Sequence_Finished && this.seqCurrSequence != null)      //Do not call DoAction() if the sequence has finished.
                {
                    this.seqCurrSequence.DOAction(Sequence.Sequence_Busy);                      //DoAction() spawns a Thread and sets the sequence to Busy State.
                }

            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from condConCal " + ex.Message);
                if (e.SeqState != Sequence.Sequence_Finished && this.seqCurrSequence != null)      //Do not call DoAction() if the sequence has finished.
                {
                    this.seqCurrSequence.DOAction(Sequence.Sequence_Busy);                      //DoAction() spawns a Thread and sets the sequence to Busy State.
                }
            }
        }

        /// <summary>
        /// Continues the sequence.
        /// </summary>
        private void continueSequence()
        {
            // The error value is registered with true here, and the read below uses the same flag.
            if (this.DTGItems.Register(DataTypeId.UInt16, "EC_CAL_ERROR_VAL", true, DTGSVItemType.DTGSVItemType_Info) == null)
            {
                DebugTrace.LogError(this.strComponentName, "Failed to register the SVD_CAL_ERR_VAL");
            }

            // The raw error code is read only after the item has been registered above. The read
            // passes true, as the registration did, and is converted with the current culture's
            // number format. If registration failed, the read is still attempted, and any
            // exception it throws escapes this method.
            UInt16 nCalError = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("EC_CAL_ERROR_VAL", true), this.objCurrentCultureInfo.NumberFormat);
            string UIFailureIndication = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            string UISubLogMessage;

            // Only codes 1, 6, 7, 8 and 9 have their own reason text. Those cases put the general
            // failure line, a blank line and then the reason. For example, code 6 shows the
            // failure indication, two line breaks and the offset-high text. Any other value,
            // including 0, shows only the generic result-failure text, with no prefix.
            switch (nCalError)
            {
                case 1:
                    UISubLogMessage = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    this.lblCalErrorMsg.Text = UIFailureIndication + "\n\n" + UISubLogMessage;
                    break;
                case 6:
                    UISubLogMessage = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    this.lblCalErrorMsg.Text = UIFailureIndication + "\n\n" + UISubLogMessage;
                    break;
                case 7:
                    UISubLogMessage = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    this.lblCalErrorMsg.Text =  UIFailureIndication + "\n\n" + UISubLogMessage;
                    break;
                case 8:
                    UISubLogMessage = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    this.lblCalErrorMsg.Text = UIFailureIndication + "\n\n" + UISubLogMessage;
                    break;
                case 9:
                    UISubLogMessage = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    this.lblCalErrorMsg.Text = UIFailureIndication + "\n\n" + UISubLogMessage;
                    break;
                default:
                    //
                    //The error is set to this string in case The UIErrorType is an undefined one.
                    this.lblCalErrorMsg.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }

            //Enabling all the controls
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate() { this.UpdateControl(); };
                this.BeginInvoke(method);
            }
            else
            {
                this.UpdateControl();
            }

            //Execute  The part of the code needed by UI
            this.DTGItems.Register(DataTypeId.UInt16, "EC_CAL_MODE", false, DTGSVItemType.DTGSVItemType_Info);
            this.DTGItems.Register(DataTypeId.UInt16, "EC_CAL_STATUS", false, DTGSVItemType.DTGSVItemType_Info);

            // Mode and status are set to 0 and both items are unregistered before the write
            // sequence is started. That sequence therefore begins only after the zero values have
            // been put.
            this.DTGItems.PutItemValue("EC_CAL_MODE", 0);
            this.DTGItems.PutItemValue("EC_CAL_STATUS", 0);

            // Status is unregistered before mode, the reverse of the order in which they were
            // registered.
            this.DTGItems.UnRegister(this.DTGItems.GetItemByName("EC_CAL_STATUS"));
            this.DTGItems.UnRegister(this.DTGItems.GetItemByName("EC_CAL_MODE"));

            //Execute  code to clear Relay Status and Calmode

            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate() { this.ExecuteWriteCalModeStatus("WriteCalModeStatus_Ec"); };
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteWriteCalModeStatus("WriteCalModeStatus_Ec");
            }
        }

        /// <summary>
        /// Executes the WriteCalMode and CalStatus sequence.
        /// </summary>
        /// <param name="strSequenceName">Name of the string sequence.</param>
        /// <returns></returns>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            GeneralCodes result = GeneralCodes.GeneralCodes_Error;

            // A null or empty name returns GeneralCodes_Error without registering anything.
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteCalModeStatus = this.sequenceManager.RegisterSequence(strSequenceName, 0);

                // If the manager cannot register the sequence, no handler is attached and the
                // error code is returned.
                if (this.seqCurrWriteCalModeStatus == null)
                {
                    return result;
                }

                //Register for the Sequence event
                this.seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrWriteCalModeStatus_SequenceStateChanged);

                //Force .
                result = this.seqCurrWriteCalModeStatus.Force();
                // A failed start is only logged. The sequence stays registered with its handler
                // attached.
                if (result != GeneralCodes.GeneralCodes_OK)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + this.seqCurrWriteCalModeStatus.Identifier);
                }
            }

            return result;
        }

        /// <summary>
        /// Handles the SequenceStateChanged event of the seqCurrWriteCalModeStatus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DRAVEVIO.DTM500.Library.SequenceStateEventArgs"/> instance containing the event data.</param>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Sequence_Finished:                                              // If the sequence has just finished!
                        // The write flag is set on Sequence_Is_Busy rather than on Start, unlike
                        // the read sequence. A Finished that arrives before any Busy state
                        // therefore leaves the sequence registered.
                        if (this.bCurrWriteCalStateActive)
                        {
                            //
                            // Do stuff after the Sequence has finished
                            //
                            this.bCurrWriteCalStateActive = false;                        //Set the sequence active state to false
                            this.sequenceManager.UnRegisterSequence(this.seqCurrWriteCalModeStatus.Identifier);  // Free the Sequence
                        }
                        break;

                    case Sequence.Sequence_Is_Busy:
                        this.bCurrWriteCalStateActive = true;                                      //Set the sequence active state.
                        break;

                    case Sequence.Sequence_Start:
                        //
                        //Do nothing
                        //
                        break;

                    default:
                        //Do nothing
                        break;
                }

                //Do not call DoAction() if the sequence has finished.
                if (e.SeqState != Sequence.Sequence_Finished && this.seqCurrWriteCalModeStatus != null)
                {
                    this.seqCurrWriteCalModeStatus.DOAction(Sequence.Sequence_Busy);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                //Do not call DoAction() if the sequence has finished.
                if (e.SeqState != Sequence.Sequence_Finished && this.seqCurrWriteCalModeStatus != null)
                {
                    this.seqCurrWriteCalModeStatus.DOAction(Sequence.Sequence_Busy);
                }
            }
        }

        # endregion

        #region - Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCalErrorMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblCalErrorMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(12, 14);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(232, 118);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONCENTRATION_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(119, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCalErrorMsg
            // 
            this.lblCalErrorMsg.Location = new System.Drawing.Point(8, 25);
            this.lblCalErrorMsg.Name = "lblCalErrorMsg";
            this.lblCalErrorMsg.Size = new System.Drawing.Size(203, 51);
            this.lblCalErrorMsg.TabIndex = 45;
            this.lblCalErrorMsg.Text = "DTM_CAL_1_PT_MAN_CAL_FAILED_REASON";
            this.lblCalErrorMsg.Visible = false;
            // 
            // OnePtManCondConcCalSeq5Conc_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq5Conc_EC";
            this.Size = new System.Drawing.Size(258, 144);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        # endregion
    }
}
