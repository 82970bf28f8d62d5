/*
 * Reads a calibration error code, shows a matching message in a small panel, then writes 0 to the
 * calibration mode and status items and runs a write sequence. The host must call SetAlwaysView
 * first, then SetAppletItemManagRef, which builds the item collection and sequence manager and
 * registers private items, and then ApplyResources, which localizes the texts, hides the panel and
 * starts the read sequence. NotifyChanged passes value updates to the sequence whose identifier
 * equals the item name. The sequences' state events drive the rest: an end that follows a start or
 * an abort leads to continueSequence. The OK button raises OnShowGUI so the host can change views.
 */
#region Namespaces.

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

#endregion

namespace AWT210PADTM
{
    public sealed class TwoPtManCalSeq9 : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Fields.

        /// <summary>
        /// This flag is true between the start and end events of the write sequence; the end
        /// handler unregisters the sequence only while it is set.
        /// </summary>
        private bool bCurrWriteCalStateActive = false;
        /// <summary>
        /// Set on start or abort of the read sequence; the end state shows the error only when this
        /// flag was set first.
        /// </summary>
        private bool bReadErrActive = false;
        /// <summary>
        /// Set through SetAlwaysView; SetAppletItemManagRef reads its country code, and every
        /// resource lookup after ApplyResources goes through it.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        private System.Globalization.CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Supplies the number format for converting item values; SetAppletItemManagRef sets it
        /// first, and each culture change replaces it.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo = null;
        /// <summary>
        /// Used to report fatal errors; the NullReferenceException handlers fetch it when it is not
        /// yet set.
        /// </summary>
        private IDlg objDlg = null;
        /// <summary>
        /// Points to the newest write sequence; each ExecuteWriteCalModeStatus call replaces it.
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus = null;
        private DTGSequence seqReadCalErr = null;
        private DTGSequenceManager sequenceManager = null;

        /// <summary>
        /// Raised only from the OK button; with no subscriber the click does nothing.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblErrorMsg1;

        /// <summary>
        /// Tag passed with every trace and error message from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        #endregion Fields.

        #region Constructor & Destructor.

        /// <summary>
        /// This only builds the controls; the items, the sequences and the culture are set up later
        /// by the host calls.
        /// </summary>
        public TwoPtManCalSeq9()
        {
            InitializeComponent();
        }

        #endregion Constructor & Destructor.

        #region Methods.

        #region Public Methods.

        /// <summary>
        /// Apply Resources to all the labels.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // The parameter hides the field of the same name, so the texts here are looked up
            // through the argument, but PerformLoadOperation and the later steps use the field set
            // by SetAlwaysView.
            if (objAlwaysView != null)
            {
                // The designer sets each control's Text to a resource key, so the lookup swaps the
                // key for its localized text.
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                // The label and the panel both stay hidden until continueSequence has an error
                // text to show.
                lblErrorMsg1.Visible = false;
                Visible = false;

                // When called off the UI thread the load is queued with BeginInvoke, which returns
                // at once, so the sequence may start after this method has returned.
                if (InvokeRequired)
                {
                    MethodInvoker dgt = delegate
                                            {
                                                this.PerformLoadOperation();
                                            };
                    BeginInvoke(dgt);
                }
                else
                {
                    this.PerformLoadOperation();
                }
            }
        }

        /// <summary>
        /// Registering the Events .
        /// </summary>
        private void RegisterEvent()
        {
            // Called on the UI thread from SetAppletItemManagRef so that later culture changes
            // reach objCurrentCultureInfo.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// When User changes the culture value from DTM , this will be invoked.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="ca">Culture Info Class.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only the culture used for number conversion changes; texts that are already shown
            // are not reloaded.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        public void PerformLoadOperation()
        {
            // Registering the sequence gives it the identifier that NotifyChanged matches against
            // item names, and the handler is attached before Force so that state changes raised by
            // Force reach it.
            seqReadCalErr = this.sequenceManager.RegisterSequence("ReadCalProgressAndError_ph", 0);
            seqReadCalErr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalErr_SequenceStateChanged);
            // A failed start is only traced, and the panel then stays hidden.
            if (seqReadCalErr.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + this.seqReadCalErr.Identifier);
            }
        }
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Start and abort both set the flag, so an end that follows either one goes on
                    // to show the result.
                    case Sequence.start:
                        {
                            bReadErrActive = true;
                            break;
                        }
                    case Sequence.end:
                        {
                            // The result is acted on only when a start or an abort came before the
                            // end; an end without either leaves the panel hidden.
                            if (bReadErrActive)
                            {
                                // The flag is cleared first, so a repeated end event does nothing
                                // more.
                                bReadErrActive = false;
                                seqReadCalErr.Adjust();
                                sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);
                                // continueSequence changes controls, so it runs on the UI thread.
                                if (InvokeRequired)
                                {
                                    MethodInvoker dgt = delegate
                                                            {
                                                                continueSequence();
                                                            };
                                    BeginInvoke(dgt);
                                }
                                else
                                {
                                    continueSequence();
                                }
                            }
                            break;
                        }
                    case Sequence.abort:
                        {
                            bReadErrActive = true;
                            break;
                        }
                    default: break;
                }


                // Every state except end, including states not matched above, asks the sequence to
                // run its next step.
                if (e.SeqState != Sequence.end)
                {
                    if (seqReadCalErr != null)
                    {
                        seqReadCalErr.DOAction(Sequence.run);
                    }
                }
            }
            catch (Exception)
            {
                // After an exception the run request is still made for states other than end, so
                // the sequence goes on past the step that failed.
                if (e.SeqState != Sequence.end)
                {
                    if (seqReadCalErr != null)
                    {
                        seqReadCalErr.DOAction(Sequence.run);
                    }
                }
            }
        }

        private void continueSequence()
        {
            // PH_CAL_ERROR_VAL is registered only long enough for this one read and is released
            // right after it.
            DTGItems.Register(DataTypeId.eINT, "PH_CAL_ERROR_VAL", true, DTGSVItemType.simple);
            // Convert.ToUInt16 throws for text that is not a number or a value outside 0 to 65535,
            // which ends the method before the panel is shown or the mode is reset.
            uint uiValue = Convert.ToUInt16(DTGItems.GetItemCurrentValue("PH_CAL_ERROR_VAL", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_ERROR_VAL"));
            lblErrorMsg1.Visible = true;
            string strSecondPart = string.Empty;
            string strFailureReason = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            // Codes 6 to 9 add a specific second part after a blank line, and any other code,
            // including 0, shows only the general failure text; for example, 8 gives the failure
            // indication, two line breaks, then the slope-high text.
            switch (uiValue)
            {
                case 6: //Offset Pt high failure
                    strSecondPart = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strFailureReason + "\n\n" + strSecondPart;
                    break;
                case 7://Offset Pt low failure
                    strSecondPart = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strFailureReason + "\n\n" + strSecondPart;
                    break;
                case 8://Slope Pt high failure
                    strSecondPart = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strFailureReason + "\n\n" + strSecondPart;
                    break;
                case 9://Slope Pt  low failure
                    strSecondPart = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strFailureReason + "\n\n" + strSecondPart;
                    break;
                default: lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }
            // Visible is set before Update, so the repaint includes the new label text.
            Visible = true;
            if (InvokeRequired)
            {
                MethodInvoker dgt = delegate
                {
                    this.Update();
                };
                BeginInvoke(dgt);
            }
            else
            {
                this.Update();
            }
            // Mode and status are registered, written with 0 and unregistered before the write
            // sequence starts, so the values are in place when it runs.
            DTGItems.Register(DataTypeId.eINT, "PH_CAL_MODE", false, DTGSVItemType.simple);
            DTGItems.Register(DataTypeId.eINT, "PH_CAL_STATUS", false, DTGSVItemType.simple);
            DTGItems.PutItemValue("PH_CAL_MODE", 0);//Return to Idle Mode
            DTGItems.PutItemValue("PH_CAL_STATUS", 0);//Return to Idle Mode
             DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_MODE"));
            // The write sequence starts on the UI thread, and its result code is not used here.
            if (InvokeRequired)
            {
                MethodInvoker dgt = delegate
                {
                    this.ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
                };
                BeginInvoke(dgt);
            }
            else
            {
                this.ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Returns Error for an empty name or a failed registration, and otherwise the code from
        /// Force; when registration returns null, no handler is attached.
        /// </summary>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            GeneralCodes eRetValue = GeneralCodes.Error;
            if (!(string.IsNullOrEmpty(strSequenceName)))
            {
                seqCurrWriteCalModeStatus = this.sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrWriteCalModeStatus == null)
                {
                    return GeneralCodes.Error;
                }
                else
                {
                    // Each call registers a new sequence and attaches the handler to it, and the
                    // end handler unregisters whichever sequence the field points to at that time.
                    seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrWriteCalModeStatus_SequenceStateChanged);
                    eRetValue = this.seqCurrWriteCalModeStatus.Force();
                    if (eRetValue != GeneralCodes.OK)
                    {
                        // Debug Trace
                        DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                    }
                }
            }
            return eRetValue;
        }

        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.start:
                        bCurrWriteCalStateActive = true;
                        break;

                    // An end event with no start before it leaves the sequence registered.
                    case Sequence.end:
                        if (bCurrWriteCalStateActive == true)
                        {
                            bCurrWriteCalStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;

                    // Unlike in the read handler, abort does not set the flag here, so an end that
                    // follows only an abort leaves the sequence registered.
                    case Sequence.abort:
                        break;

                    default:
                        break;
                }

                // As in the read handler, every state except end asks the sequence to run its next
                // step.
                if (e.SeqState != Sequence.end)
                {
                    if (seqCurrWriteCalModeStatus != null)
                    {
                        seqCurrWriteCalModeStatus.DOAction(Sequence.run);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.end)
                {
                    if (seqCurrWriteCalModeStatus != null)
                    {
                        seqCurrWriteCalModeStatus.DOAction(Sequence.run);
                    }
                }
            }
        }

        /// <summary>
        /// Raises OnShowGUI with the manual calibration key and false, moving to the UI thread when
        /// called from another thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker dgt = delegate
                                            {
                                                this.OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                            };

                    BeginInvoke(dgt);
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }

            }
        }

        /// <summary>
        /// Disposes the item collection when it exists and returns ALL_OK in either case; the
        /// sequence manager and the culture handler are left as they are.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.ALL_OK;
        }

        /// <summary>
        /// Hide and Show only report success; the read sequence decides when the panel is visible.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.ALL_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state word with the 16 bit set is acknowledged without any processing.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.ALL_OK;
                }

                // Before SetAppletItemManagRef has run there is no item collection, so the
                // notification fails.
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.NOT_OK;
                }

                DTGSVItem itemByHandle = DTGItems.GetItemByHandle(lAppletItemHandle);

                // Handles that this view does not know are ignored and reported as success.
                if (itemByHandle == null)
                {
                    return ViewResult.ALL_OK;
                }

                //get the item name and the value
                object currentValue = DTGItems.GetItemCurrentValue(itemByHandle);

                switch (itemByHandle.ItemName)
                {
                    // The connect state is read and converted, but no branch acts on it.
                    case "&&private&&Connect":
                        ConnectState ConStatus = ConnectState.Disconnected;
                        ConStatus = (ConnectState)(Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat));
                        switch (ConStatus)
                        {
                            case ConnectState.Connected:
                                break;

                            case ConnectState.Disconnected:
                                break;

                            default:
                                break;
                        }
                        break;

                    default:
                        DTGSVItemType eItemType = itemByHandle.ItemType;
                        switch (eItemType)
                        {
                            // Only VALUE_UPDATED items are passed on, and the item name must equal
                            // a registered sequence's identifier; the shared abort handler and the
                            // current sequence name are set before RaiseEvent, so code run by it
                            // sees them.
                            case DTGSVItemType.VALUE_UPDATED:
                                DTGSequence objSeq = sequenceManager.GetSequenceByIdentifier(itemByHandle.ItemName);

                                if (objSeq != null)
                                {
                                    HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    MethodHelper.CurrentSequenceName = objSeq.Identifier;
                                    objSeq.RaiseEvent(itemByHandle.ItemName, currentValue, lStateInfo, bShadowValue);
                                }

                                break;
                            default:
                                break;
                        }

                        break;
                }
                return ViewResult.ALL_OK;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, ex.Message + ex.StackTrace);
                return ViewResult.NOT_OK;
            }
            catch (Exception)
            {
                return ViewResult.ALL_OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // bSetFlag turns false only when the Connect or CommunicationActive item fails to
            // register; failures for UserLevel and Locked are traced but still return ALL_OK.
            bool bSetFlag = true;

            try
            {
                // objAlwaysView must be set before this call; if it is null, the handler below
                // reports a fatal error and returns NOT_OK before any item is created.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                // PerformLoadOperation and NotifyChanged both depend on this item collection and
                // on the sequence manager built on it.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(DTGItems);

                bSetFlag = true;

                objDlg = Dlg.GetInstance;

                if (DTGItems.Register(DataTypeId.eINT, "&&private&&Connect", false, DTGSVItemType.simple) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSetFlag = false;
                }

                if (DTGItems.Register(DataTypeId.eDWORD, "&&private&&CommunicationActive", false, DTGSVItemType.simple) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSetFlag = false;
                }

                if (DTGItems.Register(DataTypeId.eINT, "&&private&&UserLevel", false, DTGSVItemType.simple) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (DTGItems.Register(DataTypeId.eDWORD, "&&private_Fdt&&Locked", false, DTGSVItemType.simple) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // RegisterEvent moves to the UI thread when needed, so the culture handler is
                // attached from that thread.
                if (InvokeRequired)
                {
                    MethodInvoker dgt = delegate
                                            {
                                                this.RegisterEvent();
                                            };
                    BeginInvoke(dgt);
                }
                else
                {
                    this.RegisterEvent();
                }

                return bSetFlag ? ViewResult.ALL_OK : ViewResult.NOT_OK;
            }
            catch (NullReferenceException nex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FATAL, nex.Message + nex.StackTrace);
                return ViewResult.NOT_OK;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.ALL_OK;
        }

        #endregion Public Methods.

        #region Properties.

        /// <summary>
        /// DTGItems stays null until SetAppletItemManagRef runs, and NotifyChanged and Destroy both
        /// check for that.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get;
            private set;
        }

        /// <summary>
        /// Write-only; SetAppletItemManagRef and every resource lookup after ApplyResources read
        /// the value stored here.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        #endregion Properties.

        #region Private Methods.

        /// <summary>
        /// Disposes only the designer components; the item collection is released by Destroy, not
        /// here.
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
        /// Every Text set here is a resource key that ApplyResources replaces, except the label's,
        /// which continueSequence overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.lblErrorMsg1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.lblErrorMsg1);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(221, 118);
            this.grpTwoPtManualCal.TabIndex = 13;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // lblErrorMsg1
            // 
            this.lblErrorMsg1.AllowDrop = true;
            this.lblErrorMsg1.Location = new System.Drawing.Point(8, 25);
            this.lblErrorMsg1.Name = "lblErrorMsg1";
            this.lblErrorMsg1.Size = new System.Drawing.Size(207, 48);
            this.lblErrorMsg1.TabIndex = 48;
            this.lblErrorMsg1.Text = "DTM_CAL_AUTO_BUFF_CAL_FAIL_REASON";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(121, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TwoPtManCalSeq9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq9";
            this.Size = new System.Drawing.Size(252, 139);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Private Methods.

        #endregion Methods.
    }
}
