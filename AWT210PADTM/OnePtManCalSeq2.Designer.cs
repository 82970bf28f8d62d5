namespace AWT210PADTM
{
    using System;
    using DRAVEVIO.DTM500.Library;
    using System.Windows.Forms;
    using AWT210PASAV;
    using System.Drawing;

    public sealed class OnePtManCalSeq2 : UserControl, IView
    {
        private const string STR_COMPONENT_NAME = "Calibration - OnePt Man Cal - 2";

        private bool _bCurrStateActive;
        private bool _bReadSequence;
        private bool _bWriteSequence;
        private IAppletItemManager _objAppManager;
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        private DTGSequence _seqCurrSequence;
        private DTGSequenceManager _sequenceManager;
        internal IResource ObjParentResource;
        internal event EventHandler<CalEventArgs> OnShowGUI;
        IAlwaysView _alwaysView;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OnePtManCalSeq2()
        {
            InitializeComponent();
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtPrimVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(367, 166);
            this.grpOnePtManualCal.TabIndex = 10;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.AllowDrop = true;
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 97);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(283, 25);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.AllowDrop = true;
            this.lblUserCommMsg.Location = new System.Drawing.Point(43, 25);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(293, 31);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(262, 128);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtPrimVal
            // 
            this.dtgLblTxtPrimVal.AcceptsReturn = false;
            this.dtgLblTxtPrimVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtPrimVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtPrimVal.AutoSize = true;
            this.dtgLblTxtPrimVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtPrimVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.CaptionUnit = "";
            this.dtgLblTxtPrimVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtPrimVal.CycleTimeText = 5;
            this.dtgLblTxtPrimVal.CycleTimeUnit = 5;
            this.dtgLblTxtPrimVal.HideSelection = true;
            this.dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.LeftLabel = 0;
            this.dtgLblTxtPrimVal.LeftText = 230;
            this.dtgLblTxtPrimVal.LeftUnit = 311;
            this.dtgLblTxtPrimVal.Lines = new string[0];
            this.dtgLblTxtPrimVal.Location = new System.Drawing.Point(5, 61);
            this.dtgLblTxtPrimVal.MaxLength = 32767;
            this.dtgLblTxtPrimVal.MaxLimt = "";
            this.dtgLblTxtPrimVal.MinLimt = "";
            this.dtgLblTxtPrimVal.Multiline = false;
            this.dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            this.dtgLblTxtPrimVal.ObjectNameDispVal = "";
            this.dtgLblTxtPrimVal.ObjectNameText = "PH_PV_PV";
            this.dtgLblTxtPrimVal.ObjectNameUnit = "PH_PV_UNIT";
            this.dtgLblTxtPrimVal.PasswordChar = '\0';
            this.dtgLblTxtPrimVal.ReadOnly = false;
            this.dtgLblTxtPrimVal.RegisterStatusText = false;
            this.dtgLblTxtPrimVal.RegisterStatusUnit = false;
            this.dtgLblTxtPrimVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtPrimVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Icon_Analog_4;
            this.dtgLblTxtPrimVal.SetPrecision = 2;
            this.dtgLblTxtPrimVal.ShowIcon = true;
            this.dtgLblTxtPrimVal.Size = new System.Drawing.Size(353, 20);
            this.dtgLblTxtPrimVal.SuppressResize = true;
            this.dtgLblTxtPrimVal.TabIndex = 0;
            this.dtgLblTxtPrimVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimVal.TextWidth = 75;
            this.dtgLblTxtPrimVal.ToolTipIcon = null;
            this.dtgLblTxtPrimVal.ToolTipText = "";
            this.dtgLblTxtPrimVal.UnitTextId = "";
            this.dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimVal.VisibleLabel = true;
            this.dtgLblTxtPrimVal.VisibleUnit = true;
            this.dtgLblTxtPrimVal.WidthLabel = 200;
            this.dtgLblTxtPrimVal.WidthUnit = 40;
            this.dtgLblTxtPrimVal.WordWrap = true;
            // 
            // OnePtManCalSeq2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq2";
            this.Size = new System.Drawing.Size(398, 190);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        internal IResource SetParent
        {
            set
            {
                this.ObjParentResource = value;
            }
        }

        public ViewResult Destroy()
        {
            if (this._objDtgItems != null)
            {
                _objDtgItems.Dispose();
            }

            return ViewResult.KNoError;
        }

        public ViewResult Hide()
        {
            return ViewResult.KNoError;
        }

        void button2_Click(object sender, EventArgs e)
        {
            _objRegUnReg = this.dtgLblTxtPrimVal;
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate { OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            _objRegUnReg = this.dtgLblTxtPrimVal;
            _objRegUnReg.UnRegister();
            _objDtgItems.PutItemValue("PH_CAL_STATUS", 2);
            _objDtgItems.PutItemValue("PH_CAL_MODE", 1);
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { ExecuteSequence("WriteCalModeStatus_Ph"); });
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }

        }

        GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes generalCodes = GeneralCodes.KSequenceRegistrationFailed;
            // Try to get sequence. 
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                this._seqCurrSequence = this._sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                {
                    return generalCodes;
                }

                this._seqCurrSequence.SequenceStateChanged += this.seqCurrSequence_SequenceStateChanged;
                generalCodes = this._seqCurrSequence.Force();
            }
            return generalCodes;
        }

        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.KStateExecuteWrite:
                        {
                            this._bCurrStateActive = true;
                            this._bWriteSequence = true;
                            break;
                        }
                    case Sequence.KStateExecuteRead:
                        {
                            this._bCurrStateActive = true;
                            this._bReadSequence = true;
                            break;
                        }
                    case Sequence.KStateExecuteDone:
                        {
                            if (this._bCurrStateActive == true)
                            {
                                this._bCurrStateActive = false;


                                if (this._bWriteSequence == true)
                                {
                                    this._bWriteSequence = false;
                                    this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke((MethodInvoker)this.ContinueSequence);
                                    }
                                    else
                                    {
                                        ContinueSequence();
                                    }
                                }
                                else if (this._bReadSequence == true)
                                {
                                    this._bReadSequence = false;
                                    this._seqCurrSequence.Adjust();
                                    this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);
                                    if (OnShowGUI != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.BeginInvoke((MethodInvoker)delegate { OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false)); });
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                        }
                                    }
                                }

                            }
                            break;
                        }

                }

                if (e.SeqState != Sequence.KStateExecuteDone)
                {
                    if (this._seqCurrSequence != null)
                    {
                        this._seqCurrSequence.DOAction(Sequence.KActionExit);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.KStateExecuteDone)
                {
                    if (this._seqCurrSequence != null)
                    {
                        this._seqCurrSequence.DOAction(Sequence.KActionExit);
                    }
                }
            }
        }

        void ContinueSequence()
        {
            ExecuteSequence("ReadNewCalValue");

        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & MethodStates.KDetachApplet) != 0)
                {
                    return ViewResult.KNoError;
                }
                if (this._objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.KError;
                }
                var objItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.KNoError;
                }
                var objValue = _objDtgItems.GetItemCurrentValue(objItem);


                var itemType = objItem.ItemType;
                if (itemType == DTGSVItemType.KMethod)
                {
                    var objSeq = this._sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                    if (objSeq != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = this._sequenceManager;
                        MethodHelper.CurrentSequenceName = objSeq.Identifier;
                        objSeq.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.KNoError;
            }
            catch (Exception)
            {
                return ViewResult.KNoError;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._sequenceManager = new DTGSequenceManager(this._objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = this._sequenceManager;
                this._objAppManager = clsAppletItemManager;
                this._objDtgItems.Register(DataTypeId.KDtgEnum, "PH_CAL_MODE", false, DTGSVItemType.KParameter);
                this._objDtgItems.Register(DataTypeId.KDtgEnum, "PH_CAL_STATUS", false, DTGSVItemType.KParameter);

                return ViewResult.KNoError;
            }
            catch (NullReferenceException)
            {
                return ViewResult.KError;
            }
        }


        public ViewResult Show()
        {
            return ViewResult.KNoError;
        }


        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                this.dtgLblTxtPrimVal.CaptionLabel = objAlwaysView.LoadResString(this.dtgLblTxtPrimVal.CaptionLabel);
                this.lblUserCommMsg.Text = objAlwaysView.LoadResString(this.lblUserCommMsg.Text);
                this.lblUserCommMsg1.Text = objAlwaysView.LoadResString(this.lblUserCommMsg1.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
                _objRegUnReg = this.dtgLblTxtPrimVal;
                dtgLblTxtPrimVal.ObjectNameText = _alwaysView.SetMapperObject;
                dtgLblTxtPrimVal.ObjectNameUnit = _alwaysView.SetUnitTypes;
                dtgLblTxtPrimVal.CycleTimeText = 5;
                dtgLblTxtPrimVal.CycleTimeUnit = 5;
                dtgLblTxtPrimVal.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, this.ObjParentResource);
            }
        }

        private DTGLabelTextUnit dtgLblTxtPrimVal;
        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Button btnContinue;
    }
}
