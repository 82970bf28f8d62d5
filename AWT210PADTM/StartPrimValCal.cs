/*
 * Offers two buttons that start a manual one-point or two-point calibration of a primary value.
 * Either button marks the local "dummy_CalInProgress" item true, records which kind was chosen and
 * forces the "ReadCalModeStatus_Ph" sequence. That sequence's state events arrive in
 * seqReadCalMdStatus_SequenceStateChanged; after a background result and then an end, it calls the
 * matching Perform method on the UI thread. The Perform method checks the device lock items and
 * either shows a write-protection message or raises OnShowGUI with a next-step name chosen from
 * PH_CAL_STATUS. SetAlwaysView and then SetAppletItemManagRef must run before anything else,
 * because they supply the culture, item collection, sequence manager and registrations that every
 * later step uses.
 */
namespace AWT210PADTM
{
    using DRAVEVIO.DTM500.Library;
    using AWT210PASAV;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed class StartPrimValCal : UserControl, IView, IUserAccess
    {
        private const string STR_COMPONENT_NAME = "Calibration - StartPVCal";
        /// <summary>
        /// Set true by button1_Click and false by button2_Click; read once the sequence ends to
        /// pick the one-point or two-point path, then cleared.
        /// </summary>
        private bool _bOnePtManCal;
        /// <summary>
        /// Set when the sequence reports a background result; only an end that follows such a
        /// result starts a calibration step, so an end without one does nothing.
        /// </summary>
        private bool _bReadActive;
        /// <summary>
        /// Assigned only through SetAlwaysView; supplies the country code, number format and
        /// resource strings used by the lock check and the message.
        /// </summary>
        private AWT210PASAV.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Built from the country code in SetAppletItemManagRef and used to parse PH_CAL_STATUS.
        /// </summary>
        private CultureInfo _objCurrentCultureInfo;
        private IDlg _objDlg;
        private DTGSVItems _objDtgItems;
        private DTGSequence _seqReadCalMdStatus;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Holds the view passed to ApplyResources; it is a separate field from _objAlwaysView.
        /// </summary>
        private AWT210PASAV.IAlwaysView _alwaysView;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnStartCal1;
        private System.Windows.Forms.GroupBox grpPrimValCal;
        private DTGLabel dtgLblOnePtManCal;
        private DTGLabel dtgLblTwoPtManCal;
        private System.Windows.Forms.Button btnStartCal2;
        public StartPrimValCal()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only; must be set before SetAppletItemManagRef, which reads GetCountryCode from it
        /// and returns RESULT_ERROR if that throws.
        /// </summary>
        internal AWT210PASAV.IAlwaysView SetAlwaysView
        {
            set
            {
                this._objAlwaysView = value;
            }
        }

        /// <summary>
        /// Raised with a CalEventArgs naming the next calibration step; the Perform methods raise
        /// it on the UI thread and skip it when nothing is subscribed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public void ApplyUserAccess(bool bVal)
        {
            this.dtgLblOnePtManCal.Enabled = bVal;
            this.dtgLblTwoPtManCal.Enabled = bVal;
            this.btnStartCal1.Enabled = bVal;
            this.btnStartCal2.Enabled = bVal;
            this.grpPrimValCal.Enabled = bVal;
        }

        /// <summary>
        /// A null view leaves the control unchanged. Each Text starts as a resource key set in
        /// InitializeComponent and is replaced by the loaded string, so a second call would pass
        /// already-loaded text as the key. Writing the in-progress item needs _objDtgItems, which
        /// SetAppletItemManagRef creates.
        /// </summary>
        public void ApplyResources(AWT210PASAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                this._objDtgItems.PutItemValue("dummy_CalInProgress", false);
                this.dtgLblOnePtManCal.Text = objAlwaysView.LoadResString(this.dtgLblOnePtManCal.Text);
                this.dtgLblTwoPtManCal.Text = objAlwaysView.LoadResString(this.dtgLblTwoPtManCal.Text);
                this.btnStartCal1.Text = objAlwaysView.LoadResString(this.btnStartCal1.Text);
                this.btnStartCal2.Text = objAlwaysView.LoadResString(this.btnStartCal2.Text);
                this.grpPrimValCal.Text = objAlwaysView.LoadResString(this.grpPrimValCal.Text);
                this.Visible = true;
            }
        }

        /// <summary>
        /// Starts the one-point path: the flag set here is what the end-of-sequence handler reads
        /// to choose PerformOnePointPVCalOp.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this._objDtgItems.PutItemValue("dummy_CalInProgress", true);
            this._bOnePtManCal = true;
            // Removing before adding keeps exactly one subscription, so repeated clicks do not run
            // the handler several times per event.
            this._seqReadCalMdStatus.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
            this._seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
            // A failed Force is only logged; the in-progress item stays true.
            if (this._seqReadCalMdStatus.Force() != GeneralCodes.E_OK)
            {
                DebugTrace.LogError("Calibration - StartPVCal", "Error in Starting the sequence-" + this._seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// Sequence events may come from a thread other than the UI thread, hence the
        /// InvokeRequired checks before the Perform methods touch the control.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQSTATE_BGRESULT:
                        this._bReadActive = true;
                        break;

                    case Sequence.SEQSTATE_END:
                        if (this._bReadActive)
                        {
                            this._bReadActive = false;
                            // Adjust runs on the sequence before the calibration step is
                            // dispatched.
                            this._seqReadCalMdStatus.Adjust();
                            if (this._bOnePtManCal)
                            {
                                this._bOnePtManCal = false;
                                // BeginInvoke posts the call to the UI thread and returns without
                                // waiting for it.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = new MethodInvoker(this.PerformOnePointPVCalOp);
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    this.PerformOnePointPVCalOp();
                                }
                            }
                            else if (this.InvokeRequired)
                            {
                                MethodInvoker invoker2 = new MethodInvoker(this.PerformTwoPointPVCalOp);
                                this.BeginInvoke(invoker2);
                            }
                            else
                            {
                                this.PerformTwoPointPVCalOp();
                            }
                        }
                        break;
                }
                // Every state except the end is acknowledged with SEQSTATE_COMPLETE so the
                // sequence can move on; the end itself is not acknowledged.
                if ((e.SeqState != Sequence.SEQSTATE_END) && (this._seqReadCalMdStatus != null))
                {
                    this._seqReadCalMdStatus.DOAction(Sequence.SEQSTATE_COMPLETE);
                }
            }
            catch (Exception)
            {
                // The same acknowledgement is repeated here so that an exception in the switch
                // does not leave the sequence waiting.
                if ((e.SeqState != Sequence.SEQSTATE_END) && (this._seqReadCalMdStatus != null))
                {
                    this._seqReadCalMdStatus.DOAction(Sequence.SEQSTATE_COMPLETE);
                }
            }
        }

        /// <summary>
        /// Returns true when either PB_WRITE_LOCKING or PB_HW_WRITE_PROTECTION reads exactly 1; for
        /// example, locking 1 with protection 0 gives true, while 0 and 2 give false.
        /// </summary>
        internal bool GetLockState()
        {
            bool flag = false;
            int num = Convert.ToInt32(this.GetObjectValue("PB_HW_WRITE_PROTECTION", DataTypeId.DTG_TD16_UINT8, true), this._objAlwaysView.CurrentFrameCulture.NumberFormat);
            int num2 = Convert.ToInt32(this.GetObjectValue("PB_WRITE_LOCKING", DataTypeId.DTG_TD16_UINT8, true), this._objAlwaysView.CurrentFrameCulture.NumberFormat);
            if ((1 == num2) || (1 == num))
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Registers the item if it is not yet known, reads its current value and then unregisters
        /// it, whether it was registered here or earlier. An empty name or missing item collection
        /// returns a new plain object.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object obj2 = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && (this._objDtgItems != null))
                {
                    DTGSVItem itemByName = this._objDtgItems.GetItemByName(objectName);
                    if (itemByName == null)
                    {
                        this._objDtgItems.Register(dataType, objectName, blnShadow, DTGSVItemType.LOCAL_APP_ITEM);
                    }
                    obj2 = this._objDtgItems.GetItemCurrentValue(objectName);
                    this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException exception)
            {
                // Only a NullReferenceException is caught; other exceptions reach the caller.
                DebugTrace.LogError("Parameterize - General", exception.Message);
            }
            return obj2;
        }

        /// <summary>
        /// Shows the resource text under "DTM_CAL_WRITEPROT_MSG"; nothing appears if _objDlg was
        /// not set by SetAppletItemManagRef. The in-progress item is not reset here.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string text = this._objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            if (this._objDlg != null)
            {
                this._objDlg.DTGMessageBox(text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM AWT210-PA", "", 0L);
            }
        }

        /// <summary>
        /// Status 0, 7, 8 or 11 sends "OnePtCalSeq2"; any other value, such as 3, sends
        /// "OnePtCalSeq1". A locked device gets only the message.
        /// </summary>
        private void PerformOnePointPVCalOp()
        {
            bool flag = this.GetLockState();
            if (flag)
            {
                this.DisplayMessagenAbort();
            }
            else
            {
        
                // Parsed with the culture built in SetAppletItemManagRef; the switch below matches
                // the parsed number.
                uint num = Convert.ToUInt16(this._objDtgItems.GetItemCurrentValue("PH_CAL_STATUS", true), this._objCurrentCultureInfo.NumberFormat);
                switch (num)
                {
                    case 0:
                    case 7:
                    case 8:
                    case 11:
                        if (this.OnShowGUI != null)
                        {
                               // From a worker thread, the event is posted to the UI thread
                               // instead of being raised directly.
                               if (this.InvokeRequired)
                            {
                                MethodInvoker invoker = delegate {
                                    this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                                };
                                this.BeginInvoke(invoker);
                            }
                            else
                            {
                                   this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                            }
                        }
                        return;
                }
                if (this.OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                            MethodInvoker method = null;
                        if (method == null)
                        {
                        method = delegate {
                            this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                            };
                        }
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the one-point method: status 0, 7, 8 or 11 sends "TwoPtCalSeq3"; any other value
        /// sends "TwoPtManualCal_NoSecSeq".
        /// </summary>
        private void PerformTwoPointPVCalOp()
        {
            bool flag = this.GetLockState();
            if (flag)
                {
                this.DisplayMessagenAbort();
                }
            else
            {
               
                uint num = Convert.ToUInt16(this._objDtgItems.GetItemCurrentValue("PH_CAL_STATUS", true), this._objCurrentCultureInfo.NumberFormat);
                switch (num)
                {
                    case 0:
                    case 7:
                    case 8:
                    case 11:
                        if (this.OnShowGUI != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker invoker = delegate {
                                    this.OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
                                };
                                this.BeginInvoke(invoker);
                               }
                            else
                            {
                                this.OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
                            }
                        }
                        return;
                }
                if (this.OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = null;
                           if (method == null)
                        {
                           method = delegate {
                                this.OnShowGUI(this, new CalEventArgs("TwoPtManualCal_NoSecSeq", false));
                            };
                            }
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        this.OnShowGUI(this, new CalEventArgs("TwoPtManualCal_NoSecSeq", false));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same start-up as button1_Click, but the cleared flag makes the end-of-sequence handler
        /// choose PerformTwoPointPVCalOp.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this._objDtgItems.PutItemValue("dummy_CalInProgress", true);
            this._bOnePtManCal = false;
            this._seqReadCalMdStatus.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
            this._seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
            if (this._seqReadCalMdStatus.Force() != GeneralCodes.E_OK)
            {
                DebugTrace.LogError("Calibration - StartPVCal", "Error in Starting the sequence-" + this._seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// Disposes the item collection and always returns RESULT_OK; the field still refers to the
        /// disposed collection afterwards.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this._objDtgItems != null)
            {
                this._objDtgItems.Dispose();
            }
            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Does nothing beyond reporting success.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Ignores any notice whose lStateInfo has bit 0x10 set; for example, 0x12 returns at once,
        /// while 0x02 goes on. Unknown handles and non-sequence items return RESULT_OK.
        /// Sequence-state items are passed to the sequence of the same name, whose RaiseEvent can
        /// reach seqReadCalMdStatus_SequenceStateChanged. Only a missing item collection yields
        /// RESULT_ERROR; exceptions are swallowed as RESULT_OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            ViewResult result;
            try
            {
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.RESULT_OK;
                }
                if (this._objDtgItems == null)
                {
                    DebugTrace.LogError("Calibration - StartPVCal", "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.RESULT_ERROR;
                }
                DTGSVItem itemByHandle = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (itemByHandle == null)
                {
                    return ViewResult.RESULT_OK;
                }
                object itemCurrentValue = this._objDtgItems.GetItemCurrentValue(itemByHandle);
                if (itemByHandle.ItemType == DTGSVItemType.SEQUENCE_STATE)
                {
                    DTGSequence sequenceByIdentifier = this._sequenceManager.GetSequenceByIdentifier(itemByHandle.ItemName);
                    if (sequenceByIdentifier != null)
                    {
                        // Shared state is updated before the event is raised, so handlers run by
                        // RaiseEvent see this sequence manager and sequence name.
                        HandleAbortSequence.Instance.SequenceManager = this._sequenceManager;
                        MethodHelper.CurrentSequenceName = sequenceByIdentifier.Identifier;
                        sequenceByIdentifier.RaiseEvent(itemByHandle.ItemName, itemCurrentValue, lStateInfo, bShadowValue);
                    }
                }
                result = ViewResult.RESULT_OK;
            }
            catch (Exception)
            {
                result = ViewResult.RESULT_OK;
            }
            return result;
        }

        /// <summary>
        /// Order matters: the culture needs _objAlwaysView, and the sequence manager and
        /// registrations need the item collection. A failed registration is only logged, but any
        /// exception skips the rest of the steps and returns RESULT_ERROR.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._objCurrentCultureInfo = new CultureInfo(this._objAlwaysView.GetCountryCode);
                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._sequenceManager = new DTGSequenceManager(this._objDtgItems);
                this._objDlg = Dlg.GetInstance;
                if (this._objDtgItems.Register(DataTypeId.DTG_TD16_UINT8, "PH_CAL_STATUS", false, DTGSVItemType.LOCAL_APP_ITEM) == null)
                {
                    DebugTrace.LogError("Calibration - StartPVCal", "Failed to register the calibration status object");
                }
                if (this._objDtgItems.Register(DataTypeId.DTG_TD16_BOOL, "dummy_CalInProgress", false, DTGSVItemType.LOCAL_APP_ITEM) == null)
                {
                    DebugTrace.LogError("Calibration - StartPVCal", "Failed to register SVD_CAL_IN_PROGRESS");
                }
                // This is the sequence that both Start buttons force.
                this._seqReadCalMdStatus = this._sequenceManager.RegisterSequence("ReadCalModeStatus_Ph", 0);
                return ViewResult.RESULT_OK;
            }
            catch (Exception)
            {
                return ViewResult.RESULT_ERROR;
            }
        }

        /// <summary>
        /// Does nothing beyond reporting success.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Each hover creates a new ToolTip with fixed English text that is not loaded from
        /// resources.
        /// </summary>
        private void grpPrimValCal_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.grpPrimValCal, "Manual one point or two point calibration of primary value");
        }

        private void btnStartCal1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.btnStartCal1, "One-point manual calibration.");
        }

        private void btnStartCal2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.btnStartCal2, "Two-point manual calibration.");
        }

        /// <summary>
        /// Disposes the designer components only; the item collection is released by Destroy.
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
        /// Designer-style layout that wires the Click and hover handlers; the Text values are
        /// resource keys that ApplyResources later replaces, while Caption and LabelTextID are not
        /// replaced.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStartCal1 = new System.Windows.Forms.Button();
            this.grpPrimValCal = new System.Windows.Forms.GroupBox();
            this.dtgLblTwoPtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartCal2 = new System.Windows.Forms.Button();
            this.dtgLblOnePtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.grpPrimValCal.SuspendLayout();
            this.SuspendLayout();
            this.btnStartCal1.Location = new System.Drawing.Point(154, 17);
            this.btnStartCal1.Name = "btnStartCal1";
            this.btnStartCal1.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal1.TabIndex = 0;
            this.btnStartCal1.Text = "DTM_START";
            this.btnStartCal1.UseVisualStyleBackColor = true;
            this.btnStartCal1.Click += new System.EventHandler(this.button1_Click);
            this.btnStartCal1.MouseHover += new System.EventHandler(this.btnStartCal1_MouseHover);
            this.grpPrimValCal.Controls.Add(this.dtgLblTwoPtManCal);
            this.grpPrimValCal.Controls.Add(this.btnStartCal2);
            this.grpPrimValCal.Controls.Add(this.dtgLblOnePtManCal);
            this.grpPrimValCal.Controls.Add(this.btnStartCal1);
            this.grpPrimValCal.Location = new System.Drawing.Point(17, 12);
            this.grpPrimValCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpPrimValCal.Name = "grpPrimValCal";
            this.grpPrimValCal.Size = new System.Drawing.Size(533, 88);
            this.grpPrimValCal.TabIndex = 49;
            this.grpPrimValCal.TabStop = false;
            this.grpPrimValCal.Text = "DTM_PERFORM_MANUAL_CAL";
            this.grpPrimValCal.MouseHover += new System.EventHandler(this.grpPrimValCal_MouseHover);
            this.dtgLblTwoPtManCal.AllowDrop = true;
            this.dtgLblTwoPtManCal.Caption = "DTM_START_TWOPT_CAL";
            this.dtgLblTwoPtManCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblTwoPtManCal.Location = new System.Drawing.Point(5, 56);
            this.dtgLblTwoPtManCal.Name = "dtgLblTwoPtManCal";
            this.dtgLblTwoPtManCal.ObjectNameLabel = "";
            this.dtgLblTwoPtManCal.SetPrecision = 2;
            this.dtgLblTwoPtManCal.Size = new System.Drawing.Size(144, 19);
            this.dtgLblTwoPtManCal.TabIndex = 0x38;
            this.dtgLblTwoPtManCal.Text = "DTM_START_TWOPT_CAL";
            this.dtgLblTwoPtManCal.ToolTipTextID = "";
            this.btnStartCal2.Location = new System.Drawing.Point(155, 0x34);
            this.btnStartCal2.Name = "btnStartCal2";
            this.btnStartCal2.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal2.TabIndex = 1;
            this.btnStartCal2.Text = "DTM_START";
            this.btnStartCal2.UseVisualStyleBackColor = true;
            this.btnStartCal2.Click += new System.EventHandler(this.button2_Click);
            this.btnStartCal2.MouseHover += new System.EventHandler(this.btnStartCal2_MouseHover);
            this.dtgLblOnePtManCal.AllowDrop = true;
            this.dtgLblOnePtManCal.Caption = "DTM_START_ONEPT_CAL";
            this.dtgLblOnePtManCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblOnePtManCal.Location = new System.Drawing.Point(5, 22);
            this.dtgLblOnePtManCal.Name = "dtgLblOnePtManCal";
            this.dtgLblOnePtManCal.ObjectNameLabel = "";
            this.dtgLblOnePtManCal.SetPrecision = 2;
            this.dtgLblOnePtManCal.Size = new System.Drawing.Size(0x8f, 0x13);
            this.dtgLblOnePtManCal.TabIndex = 0x38;
            this.dtgLblOnePtManCal.Text = "DTM_START_ONEPT_CAL";
            this.dtgLblOnePtManCal.ToolTipTextID = "";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            base.Controls.Add(this.grpPrimValCal);
            base.Name = "StartPrimValCal";
            base.Size = new System.Drawing.Size(0x243, 109);
            this.grpPrimValCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
