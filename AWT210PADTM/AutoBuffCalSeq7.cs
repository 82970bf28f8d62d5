/*
 * Shows why a pH calibration failed and, when OK is pressed, writes the calibration mode and
 * status back to the device, then asks the host to open the next calibration screen. The host
 * first calls SetAppletItemManagRef, which builds the item collection and sequence manager and
 * registers the items this control reads and writes. It then calls one of the ApplyResources
 * variants, which localize the captions and fill the error label, either at once from
 * PH_CAL_ERROR_VAL or after the ReadCalProgressAndError_ph sequence reports back. Device callbacks
 * arrive through NotifyChanged and are passed on to the matching sequence. bTwoPtManCal, set by
 * the chosen variant, decides which screen OnShowGUI requests after the write completes, and work
 * from other threads is moved to the UI thread with BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using DRAVEVIO.DTM500.Library;
using AWT210PASAV;



namespace AWT210PADTM
{
    public sealed class AutoBuffCalSeq7 : UserControl, IView
    {
        /// <summary>
        /// Dialog helper used to report NullReferenceExceptions; it is fetched from Dlg.GetInstance
        /// in SetAppletItemManagRef, or on first use if that call never got that far.
        /// </summary>
        IDlg objDlg;
        /// <summary>
        /// Host view that supplies resource strings, the country code and culture-change events. It
        /// must be set through SetAlwaysView before SetAppletItemManagRef, which reads
        /// GetCountryCode from it; the continueSequence methods also read resource strings through
        /// this field.
        /// </summary>
        IAlwaysView objAlwaysView;
        /// <summary>
        /// Set when the write sequence reports PREPARED. NORMAL_TERMINATION is acted on only while
        /// it is set and clears it, so each preparation leads to at most one OnShowGUI call.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        /// <summary>
        /// Source tag passed to every DebugTrace.LogError and DTGErrorMsg call in this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        /// <summary>
        /// Created in SetAppletItemManagRef. PerformLoadOperation, ExecuteWriteSequence and
        /// NotifyChanged all go through it, so they need that call to have run first.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Culture whose NumberFormat is used to convert item values to numbers; set from the host
        /// country code and replaced on every culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Read sequence registered by PerformLoadOperation and unregistered by its own state
        /// handler once it has finished.
        /// </summary>
        private DTGSequence seqReadCalErr;
        /// <summary>
        /// Set when the read sequence reports ERROR_TERMINATION; a later NORMAL_TERMINATION goes on
        /// to show the error only while this is set.
        /// </summary>
        bool bReadErrActive = false;
        /// <summary>
        /// Chooses the screen requested after the OK write: true requests DTM_PV_MANUAL_CAL, false
        /// requests DTM_PERFORM_AUTO_BUFF_CAL. ApplyResources_2Pt sets it and ApplyResources5
        /// clears it; the other variants leave it as it was.
        /// </summary>
        private bool bTwoPtManCal = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblErrorMsg1;
        private System.Windows.Forms.Label lblErrMsg;

        /// <summary>
        /// Item collection bound to the host applet item manager; created in SetAppletItemManagRef
        /// and disposed in Destroy.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            private set;
            get;
        }

        /// <summary>
        /// Write-only entry point for the host view, used instead of a constructor argument because
        /// the control is built by the designer constructor.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Raised after the OK write sequence ends normally, carrying the identifier of the next
        /// screen and false.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq7()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets each caption to a resource key, so these lines replace the key with
        /// its localized text. The error text is then filled by PerformLoadOperation, which starts
        /// the read sequence. The parameter hides the field of the same name, and continueSequence
        /// uses the field, so SetAlwaysView must have been called as well.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {

            if (objAlwaysView != null)
            {
                lblErrorMsg1.Visible = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                // PerformLoadOperation leads to UI updates, so it is posted to the control's
                // thread when this is called from another one.
                if (this.InvokeRequired)
                {
                    MethodInvoker writeMethodInvoker = () =>
                    {
                        PerformLoadOperation();
                    };
                    this.BeginInvoke(writeMethodInvoker);
                }
                else
                {
                    PerformLoadOperation();
                }
            }
        }

        /// <summary>
        /// Shows both labels and reads the error code at once through continueSequence, without
        /// running the read sequence. Clearing bTwoPtManCal makes OK lead to the auto-buffer
        /// calibration screen.
        /// </summary>
        public void ApplyResources5(IAlwaysView objAlwaysView)
        {

            if (objAlwaysView != null)
            {
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString(lblErrMsg.Text);
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                 bTwoPtManCal = false;
                if (this.InvokeRequired)
                {
                    MethodInvoker writeMethodInvoker = () =>
                    {
                        continueSequence();
                    };
                    this.BeginInvoke(writeMethodInvoker);
                }
                else
                {
                    continueSequence();
                }

            }
        }
        /// <summary>
        /// Unlike the other variants, the group title and lblErrMsg use fixed two-point resource
        /// keys instead of the designer keys. Setting bTwoPtManCal makes OK lead to
        /// DTM_PV_MANUAL_CAL.
        /// </summary>
        public void ApplyResources_2Pt(IAlwaysView objAlwaysView)
        {

            if (objAlwaysView != null)
            {
                bTwoPtManCal = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString("DTM_CAL_PV_2_PT_FAILED_MSG");
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                if (this.InvokeRequired)
                {
                    MethodInvoker writeMethodInvoker = () =>
                    {
                        continueSequence_2pt();
                    };
                    this.BeginInvoke(writeMethodInvoker);
                }
                else
                {
                    continueSequence_2pt();
                }

            }
        }

        /// <summary>
        /// Shows a fixed English message in lblErrMsg and hides lblErrorMsg1. It reads no error
        /// code and leaves bTwoPtManCal unchanged, so OK leads to the screen chosen by an earlier
        /// variant, or auto-buffer calibration if none ran.
        /// </summary>
        public void ApplyResources8(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = "Two-point Auto Buffer calibration failure";
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = false;
            }
        }

      /// <summary>
      /// Registers and forces the read sequence. The result arrives later through
      /// seqReadCalErr_SequenceStateChanged, not through a return value, and a failed Force is only
      /// logged. It needs sequenceManager, so SetAppletItemManagRef must have run.
      /// </summary>
      public  void PerformLoadOperation()
        {
            seqReadCalErr = sequenceManager.RegisterSequence("ReadCalProgressAndError_ph", (short)0);

            seqReadCalErr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalErr_SequenceStateChanged);

            if (seqReadCalErr.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }
        }

        /// <summary>
        /// Drives the read sequence. ERROR_TERMINATION only raises bReadErrActive; a
        /// NORMAL_TERMINATION that follows it unregisters the sequence and shows the error on the
        /// UI thread. A NORMAL_TERMINATION without the flag does nothing.
        /// </summary>
        void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.PREPARED:
                        break;
                    case Sequence.ERROR_TERMINATION:
                        {
                            bReadErrActive = true;
                            break;
                        }
                    case Sequence.NORMAL_TERMINATION:
                        {
                            if (bReadErrActive)
                            {
                                bReadErrActive = false;

                                // Adjust is called while seqReadCalErr is still registered, before
                                // it is removed from the manager.
                                seqReadCalErr.Adjust();

                                sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker writeMethodInvoker = () =>
                                        {
                                            continueSequence();
                                        };
                                    this.BeginInvoke(writeMethodInvoker);
                                }
                                else
                                {
                                    continueSequence();
                                }

                            }
                        }
                        break;
                }
                // Every state other than NORMAL_TERMINATION sends RUNNING back so that the
                // sequence keeps advancing. A finished sequence gets no further action.
                if (e.SeqState != Sequence.NORMAL_TERMINATION && null != seqReadCalErr)
                {
                    seqReadCalErr.DOAction(Sequence.RUNNING);
                }

            }
            catch (Exception excp)
            {
                // Sends the same RUNNING action when an exception is thrown, so a failure in a
                // case branch does not stop the sequence; the exception itself is discarded.
                if (e.SeqState != Sequence.NORMAL_TERMINATION && null != seqReadCalErr)
                {
                    seqReadCalErr.DOAction(Sequence.RUNNING);
                }
            }
        }

        /// <summary>
        /// Hides the control while the label changes, registers PH_CAL_ERROR_VAL just long enough
        /// to read it, and maps the code to a message. For example, code 6 gives the failure
        /// indication, a blank line, then the offset-high reason. Any code other than 1, 6, 7, 8 or
        /// 9, such as 0 or 2, shows only the generic result-failure text.
        /// </summary>
        private void continueSequence()
        {
            this.Visible = false;
          

            // The item is registered, read and unregistered in one pass, so each call reads the
            // current device value instead of keeping a subscription.
            DTGItems.Register(DataTypeId.UINT16, "PH_CAL_ERROR_VAL", true, DTGSVItemType.SVItem);
            uint uiErrorCode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("PH_CAL_ERROR_VAL", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_ERROR_VAL"));
            string strReason = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");

            switch (uiErrorCode)
            {
                case 1:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 6:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 7:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 8:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 9:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                default:
                    {
                        lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                        break;
                    }
            }

            this.Visible = true;
        }

        /// <summary>
        /// Variant of the error mapping for auto-buffer calibration: only code 1 adds a reason
        /// after the auto-buffer failure indication, and any other code shows the indication alone.
        /// Unlike continueSequence, it does not hide the control first.
        /// </summary>
        private void continueSequence_AutoBuffer()
        {

            DTGItems.Register(DataTypeId.UINT16, "PH_CAL_ERROR_VAL", true, DTGSVItemType.SVItem);
            uint uiErrorCode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("PH_CAL_ERROR_VAL", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_ERROR_VAL"));
            string strReason = objAlwaysView.LoadResString("ENM_AB_CAL_FAILURE_INDICATION");

            switch (uiErrorCode)
            {
                case 1:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }

                default:
                    {
                        lblErrorMsg1.Text = strReason;
                        break;
                    }
            }

            this.Visible = true;
        }

        /// <summary>
        /// Same code-to-message mapping as continueSequence, reached from ApplyResources_2Pt. The
        /// two switch blocks are separate copies, so a change to one mapping has to be made in
        /// both.
        /// </summary>
        private void continueSequence_2pt()
        {
            this.Visible = false;

            DTGItems.Register(DataTypeId.UINT16, "PH_CAL_ERROR_VAL", true, DTGSVItemType.SVItem);
            uint uiErrorCode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("PH_CAL_ERROR_VAL", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_ERROR_VAL"));
            string strReason = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");

            switch (uiErrorCode)
            {
                case 1:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 6:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 7:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 8:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                case 9:
                    {
                        string strReason1 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                        lblErrorMsg1.Text = strReason + "\n\n" + strReason1;
                        break;
                    }
                default:
                    {
                        lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                        break;
                    }
            }

            this.Visible = true;
        }

        /// <summary>
        /// Subscribes to culture changes on the host view; SetAppletItemManagRef calls it on the UI
        /// thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Rebuilds the number-format culture from the new country code; labels already shown are
        /// not translated again.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        #region Implementation of Button Events

        /// <summary>
        /// Puts 0 into PH_CAL_MODE and PH_CAL_STATUS, then runs WriteCalModeStatus_Ph to send them.
        /// The next screen is requested only when that sequence completes, through
        /// seqCurrWriteSequence_SequenceStateChanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("PH_CAL_MODE", 0);
            DTGItems.PutItemValue("PH_CAL_STATUS", 0);

            if (this.InvokeRequired)
            {
                MethodInvoker writeMethodInvoker = () =>
                   {
                       ExecuteWriteSequence("WriteCalModeStatus_Ph");
                   };
                this.BeginInvoke(writeMethodInvoker);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Ph");
            }
        }

        #endregion Implementation of Button Events

        #region Implementation of RAW communication managemnet

        /// <summary>
        /// Returns ERROR for a null or empty name or when registration fails; otherwise it returns
        /// the Force result, and a non-OK result is only logged. Each call overwrites
        /// seqCurrWriteSequence, which is the sequence the state handler acts on.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes udtStatus = GeneralCodes.ERROR;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (null == seqCurrWriteSequence)
                {
                    return udtStatus;
                }
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                udtStatus = seqCurrWriteSequence.Force();
                if (GeneralCodes.OK != udtStatus)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return udtStatus;
        }

        /// <summary>
        /// PREPARED arms bCurrWriteStateActive. The NORMAL_TERMINATION that follows unregisters the
        /// sequence and raises OnShowGUI on the UI thread with the identifier chosen by
        /// bTwoPtManCal. ERROR_TERMINATION changes nothing here and gets only the RUNNING action
        /// below.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.PREPARED:
                        {
                            bCurrWriteStateActive = true;
                            break;
                        }
                    case Sequence.NORMAL_TERMINATION:
                        {
                            if (bCurrWriteStateActive)
                            {
                                bCurrWriteStateActive = false;

                                sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                                if (bTwoPtManCal == false)
                                {
                                    if (null != OnShowGUI)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker writeMethodInvoker = () =>
                                            {
                                                OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                            };
                                            this.BeginInvoke(writeMethodInvoker);
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                        }
                                    }
                                }
                                else
                                {
                                    if (null != OnShowGUI)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker writeMethodInvoker = () =>
                                            {
                                                OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                            };
                                            this.BeginInvoke(writeMethodInvoker);
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case Sequence.ERROR_TERMINATION:
                        break;
                }
                // Keeps the write sequence advancing through every state except its normal end,
                // just as the read-sequence handler does.
                if (e.SeqState != Sequence.NORMAL_TERMINATION && null != seqCurrWriteSequence)
                {
                    seqCurrWriteSequence.DOAction(Sequence.RUNNING);
                }

            }
            catch (Exception excp)
            {
                // Sends RUNNING when an exception is thrown as well, so a failing OnShowGUI
                // subscriber does not stall the sequence.
                if (e.SeqState != Sequence.NORMAL_TERMINATION && null != seqCurrWriteSequence)
                {
                    seqCurrWriteSequence.DOAction(Sequence.RUNNING);
                }
            }
        }
        #endregion Implementation of RAW communication managemnet

        #region IView interface methods

        /// <summary>
        /// Releases the item collection created in SetAppletItemManagRef; it does nothing when that
        /// call never ran, and always returns OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (null != DTGItems)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding needs no work here and always reports OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Host callback for item changes. Calls with bit 0x10 set in lStateInfo and handles with
        /// no known item return OK at once. Sequence items are passed on to the registered sequence
        /// with the same name. A NullReferenceException is reported as an ALARM and returns ERROR;
        /// any other exception is swallowed and returns OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.OK;
                }
                if (null == DTGItems)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }
                DTGSVItem Item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (null == Item)
                {
                    return ViewResult.OK;
                }

                object oValue = DTGItems.GetItemCurrentValue(Item);
                

                switch (Item.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState Connect = ConnectState.Disconnect;
                        // The connect value is converted with the current culture's number format
                        // before being compared with ConnectState.
                        Connect = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        if (Connect == ConnectState.Connect)
                        {

                        }
                        else if (Connect == ConnectState.Disconnect)
                        {

                        }
                        break;
                    default:
                        switch (Item.ItemType)
                        {
                            case DTGSVItemType.SequenceItem:

                                DTGSequence seqSEQUENCE = sequenceManager.GetSequenceByIdentifier(Item.ItemName);
                                if (null != seqSEQUENCE)
                                {
                                    // The abort handler and the current sequence name are set
                                    // before RaiseEvent, so code running inside the sequence sees
                                    // this control's manager and sequence.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = seqSEQUENCE.Identifier;
                                    seqSEQUENCE.RaiseEvent(Item.ItemName, oValue, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }
            }
            catch (NullReferenceException exception)
            {
                if (null == objDlg)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ALARM, exception.Message + exception.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception excp)
            {
                return ViewResult.OK;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Builds the culture, item collection and sequence manager in that order, because the
        /// manager wraps the items, then registers the items. Only failures for Connect and
        /// CommunicationActive make the result ERROR. The others are only logged, and PH_CAL_MODE
        /// is not checked. Only NullReferenceException is caught; other exceptions reach the
        /// caller.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Reads GetCountryCode from the field, so a missing SetAlwaysView call throws here
                // and ends up in the NullReferenceException handler, which returns ERROR.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                HandleAbortSequence.Instance.SequenceManager = sequenceManager;

                bool status = true;
                objDlg = Dlg.GetInstance;

                if (null == DTGItems.Register(DataTypeId.UINT16, "&&private&&Connect", false, DTGSVItemType.SVItem))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    status = false;
                }

                if (null == DTGItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.SVItem))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    status = false;
                }
                if (null == DTGItems.Register(DataTypeId.UINT16, "&&private&&UserLevel", false, DTGSVItemType.SVItem))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (null == DTGItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.SVItem))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // PH_CAL_MODE and PH_CAL_STATUS are registered here so that button1_Click can put
                // values into them.
                DTGItems.Register(DataTypeId.UINT16, "PH_CAL_MODE", false, DTGSVItemType.SVItem);
                if (null == DTGItems.Register(DataTypeId.UINT16, "PH_CAL_STATUS", false, DTGSVItemType.SVItem))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // The culture subscription is made on the UI thread; if it is posted, this method
                // returns before it has run.
                if (this.InvokeRequired)
                {
                    MethodInvoker writeMethodInvoker = () =>
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(writeMethodInvoker);
                }
                else
                {
                    RegisterEvent();
                }

                return (status) ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException exception)
            {
                if (null == objDlg)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ALARM, exception.Message + exception.StackTrace);
                return ViewResult.ERROR;
            }
        }
        /// <summary>
        /// Showing needs no work here and always reports OK.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion IView interface methods

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer components only; DTGItems is released in Destroy, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every caption is a resource key that the ApplyResources variants replace. lblErrMsg
        /// starts hidden and almost covers lblErrorMsg1, so each variant sets which of the two
        /// labels is visible. The OK button's click goes to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblErrorMsg1 = new System.Windows.Forms.Label();
            this.lblErrMsg = new System.Windows.Forms.Label();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.lblErrorMsg1);
            this.grpAutoBuffCal.Controls.Add(this.lblErrMsg);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(221, 118);
            this.grpAutoBuffCal.TabIndex = 13;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(121, 77);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblErrorMsg1
            // 
            this.lblErrorMsg1.AllowDrop = true;
            this.lblErrorMsg1.Location = new System.Drawing.Point(8, 25);
            this.lblErrorMsg1.Name = "lblErrorMsg1";
            this.lblErrorMsg1.Size = new System.Drawing.Size(207, 48);
            this.lblErrorMsg1.TabIndex = 45;
            this.lblErrorMsg1.Text = "DTM_CAL_AUTO_BUFF_CAL_FAIL_REASON";
            // 
            // lblErrMsg
            // 
            this.lblErrMsg.Location = new System.Drawing.Point(8, 24);
            this.lblErrMsg.Name = "lblErrMsg";
            this.lblErrMsg.Size = new System.Drawing.Size(194, 40);
            this.lblErrMsg.TabIndex = 45;
            this.lblErrMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_FAILURE_MSG";
            this.lblErrMsg.Visible = false;
            // 
            // AutoBuffCalSeq7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq7";
            this.Size = new System.Drawing.Size(255, 143);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
