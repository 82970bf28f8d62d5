/*
 * Hosts a calibration start panel that runs a device read sequence when its button is clicked,
 * then tells the host which calibration view to show next. The click registers and forces the
 * "ReadCalModeStatus_Ec" sequence through the sequence manager. The state-change handler keeps
 * that sequence moving. Once it ends after an Error state was recorded, the handler unregisters it
 * and runs the step that checks write protection and reads EC_CAL_STATUS. SetAlwaysView and then
 * IView.SetAppletItemManagRef must run first, because they supply the item collection, the
 * sequence manager and the number culture that the later steps share. IView.NotifyChanged forwards
 * notifications for sequence-type items to the matching sequence, which is how the running
 * sequence receives its data.
 */
namespace AWT210PADTM
{
    #region Namespace Declarations
    using System;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Reflection;
    using DRAVEVIO.DTM500.Library;
    using AWT210PASAV;
    #endregion

    /// <summary>
    /// Start Primary Value Concentration Calibration - Electrode(EC).
    /// </summary>
    public sealed class StartPrimValCondConcCalConc_EC : UserControl, IView, IUserAccess
    {
        #region Private Variables
        private bool bOnePtManCal;
        /// <summary>
        /// Set when the read sequence reports Error and cleared when the next Ended state is
        /// handled. The calibration step runs only if this flag is set when Ended arrives.
        /// </summary>
        private bool bReadActive;
        /// <summary>
        /// Passed as the identifier argument to every RegisterSequence call in this control.
        /// </summary>
        private const int Identifier = 0;
        /// <summary>
        /// Supplied through SetAlwaysView and used for resource strings, the frame culture and the
        /// country code. It must be set before SetAppletItemManagRef or the lock check runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format used to convert item values. It is created in SetAppletItemManagRef and
        /// replaced on each culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Holds the most recently registered read sequence, which the state handler adjusts and
        /// unregisters.
        /// </summary>
        private DTGSequence seqReadCalMdStatus;
        private DTGSequenceManager sequenceManager;
        private readonly string strComponentName = "Calibration - StartPVCal";
        #endregion

        #region Public methods
        /// <summary>
        /// constructor of the startprimvalcondconcCalconc user control.
        /// </summary>
        public StartPrimValCondConcCalConc_EC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event which is fired when user wants to view the GUI
        /// this event is handled in the display parameter view for binding the respective user controls.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion

        #region Private methods
        /// <summary>
        /// RegisterEvent method registers the culture change event.
        /// </summary>
        private void RegisterEvent()
        {
            // A single subscription keeps objCurrentCultureInfo in step with the host culture for
            // later value conversions.
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Event called when Culture is changed.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="ca">CultureArgsEventArgs ca.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only the conversion culture is replaced here; control texts are not reloaded.
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Enables or disables controls according to the User’s access rights.
        /// </summary>
        /// <param name="bVal">bool bVal.</param>
        public void ApplyUserAccess(bool bVal)
        {
            // All three controls follow one flag, so without access rights the Start button cannot
            // be clicked.
            this.dtgLblOnePtManCal.Enabled = bVal;
            this.btnStartCal1.Enabled = bVal;
            this.grpPrimValCal.Enabled = bVal;
        }

        /// <summary>
        /// Binds the resources with the applicable controls.
        /// </summary>
        /// <param name="objAlwaysView">Get the resource Strings from objAlwaysView.</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // This variable dummy_CalInProgress is set to false by default and when calibration starts 
                // it is set to true in Start button click. So to handle the cancellation of calibration when calibration
                // is in progress this value is checked and restored to false back.
                DTGItems.PutItemValue("dummy_CalInProgress", false);
                // The designer texts are resource keys, so each control's current text is used as
                // the key to look up its display string.
                this.dtgLblOnePtManCal.Text = objAlwaysView.LoadResString(this.dtgLblOnePtManCal.Text);
                this.btnStartCal1.Text = objAlwaysView.LoadResString(this.btnStartCal1.Text);
                this.grpPrimValCal.Text = objAlwaysView.LoadResString(grpPrimValCal.Text);
                // The control is made visible only when a view was supplied; with null it keeps
                // its current visibility.
                this.Visible = true;
            }
        }

        /// <summary>
        /// Handler for Start button.
        /// </summary>
        /// <param name="sender">Operation calling this method.</param>
        /// <param name="e">Argument with information.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Marks calibration as in progress before the device sequence starts, so
            // ApplyResources can later reset the flag.
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            // Each click registers a new sequence and replaces the stored reference; the state
            // handler below drives it from here.
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ec", Identifier);
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            // Force starts the sequence. Any result other than OK is only logged, and the
            // in-progress flag stays set.
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, string.Concat("Error in Starting the sequence-", seqReadCalMdStatus.Identifier));
            }
        }

        /// <summary>
        /// Read calibration mode sequence state changed event
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">SequenceStateEventArgs variable.</param>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Initialization:
                        break;
                    case Sequence.Error:
                        // An Error state is only recorded here; the follow-up work waits for
                        // Ended.
                        bReadActive = true;
                        break;

                    case Sequence.Ended:
                        // An Ended state with the flag clear does nothing, so no calibration view
                        // is requested for that run.
                        if (bReadActive)
                        {
                            // Clearing the flag first makes a repeated Ended notification a no-op.
                            bReadActive = false;
                            seqReadCalMdStatus.Adjust();
                            // The sequence is adjusted and removed from the manager before any UI
                            // work is queued.
                            sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);
                            // Sequence events can arrive off the UI thread. BeginInvoke queues the
                            // calibration step on the control's thread without waiting for it.
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate() { PerformCondConCalOP(); });
                            }
                            else
                            {
                                PerformCondConCalOP();
                            }
                        }
                        break;

                    default:
                        break;
                }

                // Every state other than Ended, including Initialization and Error, asks the
                // sequence to continue with an Adjust action.
                if (e.SeqState != Sequence.Ended)
                {
                    if (seqReadCalMdStatus != null)
                    {
                        seqReadCalMdStatus.DOAction(Sequence.Adjust);
                    }
                }

            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, string.Concat("Exception Raised from Unstableinput ", ex.Message));
                // Even after an exception, non-Ended states still get the Adjust action, so a
                // failing handler does not leave the sequence waiting.
                if (e.SeqState != Sequence.Ended)
                {
                    if (seqReadCalMdStatus != null)
                    {
                        seqReadCalMdStatus.DOAction(Sequence.Adjust);
                    }
                }
            }
        }

        /// <summary>
        /// Method checks the required item values for the state of lock.
        /// </summary>
        /// <returns>Lock state of the device, true-locked or false.</returns>
        internal bool GetLockState()
        {
            bool bRetVal = false;
            // Both values come from shadow items converted with the frame culture, and a value of
            // 1 in either means locked. Example: hardware protection 0 and write locking 1 give
            // true.
            double PB_WRITE_PROTECTION = Convert.ToInt32(GetObjectValue("PB_HW_WRITE_PROTECTION", DataTypeId.Enum, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double LCD_WRITE_LOCKING = Convert.ToInt32(GetObjectValue("PB_WRITE_LOCKING", DataTypeId.Enum, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            if (1 == LCD_WRITE_LOCKING || 1 == PB_WRITE_PROTECTION)
            {
                bRetVal = true;
            }

            return bRetVal;
        }

        /// <summary>
        /// Method gets the value of the required objects through SVDObject.
        /// </summary>
        /// <param name="objectName">name of the object.</param>
        /// <param name="dataType">Type to which value of the object is to be converted</param>
        /// <param name="blnShadow">shadow value.</param>
        /// <returns>Object value.</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Starts as a plain object so a non-null value is returned when the name is empty, the
            // collection is missing, or a null reference is caught.
            object objectValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && this.DTGItems != null)
                {
                    // The item is registered only if absent, but the read is followed by an
                    // unregister call either way.
                    if (this.DTGItems.GetItemByName(objectName) == null)
                    {
                        this.DTGItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Private);
                    }

                    objectValue = this.DTGItems.GetItemCurrentValue(objectName);
                    this.DTGItems.UnRegister(this.DTGItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - General", ex.Message);
            }

            return objectValue;
        }

        /// <summary>
        /// Method displays the Write Protection Message.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            // The caller returns right after this message, so no calibration view is requested
            // while the device is locked.
            string msg = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            this.objDlg.DTGMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
              MessageBoxDefaultButton.Button1, 0, "Example DTM ACA592 HART Series", "", 0);
        }

        /// <summary>
        /// Write op concentration calibrating condition in device and update UI with calibration values.
        /// </summary>
        private void PerformCondConCalOP()
        {
            // Write protection is checked before the calibration status is read.
            bool isWriteProtected = this.GetLockState();
            if (isWriteProtected)
            {
                this.DisplayMessagenAbort();
                return;
            }

            // The status is converted with the culture maintained by the culture-change handler.
            UInt16 calStatus = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("EC_CAL_STATUS", true), this.objCurrentCultureInfo.NumberFormat);
            // The four listed statuses select "OnePtCalSeq2", and every other value, via the
            // default branch, selects "OnePtCalSeq1". Example: a status equal to ProductCal
            // selects OnePtCalSeq2.
            switch (calStatus)
            {
                default:
                    // Nothing happens when no host has subscribed to OnShowGUI.
                    if (this.OnShowGUI != null)
                    { 
                        // The host handler binds other user controls, so it is raised on the
                        // control's thread.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate()
                            {
                                this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                            });
                        }
                        else
                        {
                            this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                        }
                    }
                    break;
                case (int)CalibrationStatus.InvalidCal:
                case (int)CalibrationStatus.LowConcentrationZeroCal:
                case (int)CalibrationStatus.HighConcentrationZeroCal:
                case (int)CalibrationStatus.ProductCal:
                    if (this.OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate()
                            {
                                this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                            });
                        }
                        else
                        {
                            this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Concentration calibration handler 
        /// </summary>
        /// <param name="sender">Button Click.</param>
        /// <param name="e">EventArgs e.</param>
        private void button2_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            this.bOnePtManCal = false;
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ec", Identifier);
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, string.Concat("Error in Starting the sequence-", seqReadCalMdStatus.Identifier));
            }
        }

        #endregion
                
        #region Implementation of IView
        /// <summary>
        /// To destroy the view.
        /// </summary>
        public ViewResult Destroy()
        {
            // Only the item collection is released here.
            if (DTGItems != null)
            {
                // Release SVDAppletItems
                ((IDisposable)DTGItems).Dispose();
            }

            return ViewResult.Ok;
        }

        /// <summary>
        /// Method for hide.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// To handle the applet item's notification events to update the values
        /// on the user control.
        /// </summary>
        /// <param name="lAppletItemHandle">int lAppletItemHandle.</param>
        /// <param name="bShadowValue">bool bShadowValue.</param>
        /// <param name="lStateInfo">int lStateInfo.</param>
        /// <param name="lUserlong">int lUserLong.</param>
        /// <returns>View Status.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications whose state carries the processed bit are ignored.
                if ((lStateInfo & (int)NotificationModeConst.NM_Processed) != 0)
                {
                    return ViewResult.Ok;
                }

                // Without an item collection no notification can be resolved, so the view reports
                // failure.
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                DTGSVItem dtgSvItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                // Handles that do not belong to this collection are ignored and still reported as
                // Ok.
                if (dtgSvItem == null)
                {
                    return ViewResult.Ok;
                }

                object objectValue = DTGItems.GetItemCurrentValue(dtgSvItem);
                switch (dtgSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState connectstate = ConnectState.NoConnect;
                            connectstate = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                            break;
                        }

                    default:
                        // Only sequence-type items are forwarded. The sequence is looked up by
                        // item name and receives the value, state bits and shadow flag.
                        if (dtgSvItem.ItemType == DTGSVItemType.Sequence)
                        {
                            DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(dtgSvItem.ItemName);
                            if (objSequence != null)
                            {
                                // The shared abort handler and current sequence name are set
                                // before raising, so both refer to this control's manager and
                                // sequence.
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = objSequence.Identifier;
                                objSequence.RaiseEvent(dtgSvItem.ItemName, objectValue, lStateInfo, bShadowValue);
                            }
                        }

                        break;
                }

                return ViewResult.Ok;
            }
            catch (Exception exception)
            {
                // Exceptions are logged, and Ok is still returned to the caller.
                DebugTrace.LogError(strComponentName, string.Concat("Exception Raised from StartCondConCol - Notifychanged ", exception.Message));
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Initializes the view and returns the view status.
        /// </summary>
        /// <param name="lViewHandle">View Handle.</param>
        /// <param name="clsAppletItemManager">Reference to the AppletItemManager.</param>
        /// <returns>Status of the view.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool result = false;
            try
            {
                // objAlwaysView must already be set. If it is not, the NullReferenceException is
                // caught below and the view fails.
                this.objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
                // The item collection is created first because the sequence manager is built on
                // it.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                result = true;
               
                this.objDlg = Dlg.GetInstance;                
                // Only the Connect and CommunicationActive registrations affect the result; the
                // later failures are only logged.
                if (this.DTGItems.Register(DataTypeId.Enum, "&&private&&Connect", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    result = false;
                }

                if (this.DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    result = false;
                }

                if (this.DTGItems.Register(DataTypeId.Enum, "&&private&&UserLevel", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (this.DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (this.DTGItems.Register(DataTypeId.Enum, "EC_CAL_STATUS", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                }

                // Registered here so ApplyResources and the Start button can write the in-progress
                // flag.
                if (this.DTGItems.Register(DataTypeId.Boolean, "dummy_CalInProgress", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }

                // The culture-change subscription is made on the control's thread.
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate()
                    {
                        this.RegisterEvent();
                    });
                }
                else
                {
                    this.RegisterEvent();
                }

                if (result)
                {
                    return ViewResult.Ok;
                }
                else
                {
                    return ViewResult.Failed;
                }
            }
            catch (NullReferenceException ex)
            {
                // The exception can occur before objDlg is assigned, so it is fetched before
                // reporting.
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }

                this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.ErrMessage, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Method for show.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Ok;
        }
        #endregion

        #region Private properties
        /// <summary>
        /// Gets or sets DTGItems Variable
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }     

        /// <summary>
        /// IAlwaysView member.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Write-only setter; the view must be assigned before SetAppletItemManagRef.
                objAlwaysView = value;
            }
        }
        #endregion

        #region MouseHover event
        /// <summary>
        /// method for mouse hover.
        /// </summary>
        /// <param name="sender">information about the sender of the event.</param>
        /// <param name="e">information about the arguments to the event.</param>
        private void grpPrimValCal_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.SetToolTip(this.grpPrimValCal, "Calibration of a concentration process value.");
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnStartCal1;
        private GroupBox grpPrimValCal;
        private DTGLabel dtgLblOnePtManCal;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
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
            this.btnStartCal1 = new System.Windows.Forms.Button();
            this.grpPrimValCal = new System.Windows.Forms.GroupBox();
            this.dtgLblOnePtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.grpPrimValCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartCal1
            // 
            this.btnStartCal1.Location = new System.Drawing.Point(211, 17);
            this.btnStartCal1.Name = "btnStartCal1";
            this.btnStartCal1.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal1.TabIndex = 48;
            this.btnStartCal1.Text = "DTM_START";
            this.btnStartCal1.UseVisualStyleBackColor = true;
            this.btnStartCal1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpPrimValCal
            // 
            this.grpPrimValCal.Controls.Add(this.dtgLblOnePtManCal);
            this.grpPrimValCal.Controls.Add(this.btnStartCal1);
            this.grpPrimValCal.Location = new System.Drawing.Point(17, 12);
            this.grpPrimValCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpPrimValCal.Name = "grpPrimValCal";
            this.grpPrimValCal.Size = new System.Drawing.Size(533, 53);
            this.grpPrimValCal.TabIndex = 49;
            this.grpPrimValCal.TabStop = false;
            this.grpPrimValCal.Text = "PERFORM_CONCENTRATION_CAL";
            this.grpPrimValCal.MouseHover += new System.EventHandler(this.grpPrimValCal_MouseHover);
            // 
            // dtgLblOnePtManCal
            // 
            this.dtgLblOnePtManCal.AllowDrop = true;
            this.dtgLblOnePtManCal.Caption = "CONCENTRATION_CAL";
            this.dtgLblOnePtManCal.LabelTextID = "DTM_CAL_COND_CONCEN_CAL";
            this.dtgLblOnePtManCal.Location = new System.Drawing.Point(7, 22);
            this.dtgLblOnePtManCal.Name = "dtgLblOnePtManCal";
            this.dtgLblOnePtManCal.ObjectNameLabel = "";
            this.dtgLblOnePtManCal.SetPrecision = 2;
            this.dtgLblOnePtManCal.Size = new System.Drawing.Size(198, 19);
            this.dtgLblOnePtManCal.TabIndex = 56;
            this.dtgLblOnePtManCal.Text = "CONCENTRATION_CAL";
            this.dtgLblOnePtManCal.ToolTipTextID = "";
            // 
            // StartPrimValCondConcCalConc_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPrimValCal);
            this.Name = "StartPrimValCondConcCalConc_EC";
            this.Size = new System.Drawing.Size(577, 81);
            this.grpPrimValCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
