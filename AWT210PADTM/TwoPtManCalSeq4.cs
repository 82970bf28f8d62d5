/*
 * A WinForms step view for a two-point manual calibration shows one editable buffer value bound to
 * applet items, plus continue and abort buttons. Continue commits the field and forces
 * "WriteBufCal2Pt". When that sequence completes, it writes 16 to PH_CAL_STATUS and forces
 * "WriteCalModeStatus_Ph", whose completion raises OnShowGUI with "TwoPtCalSeq5". Abort zeroes
 * PH_CAL_MODE and PH_CAL_STATUS, forces the same status sequence and raises OnShowGUI with
 * "DTM_PV_MANUAL_CAL" at once. SetAppletItemManagRef and SetParent must run before ApplyResources
 * or any button, because they supply the item collection, sequence manager and parent resource
 * that every later step uses.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    public sealed class TwoPtManCalSeq4 : UserControl, IView
    {
        // <summary>
        // name of the component, Should be consistent throughout
        // </summary>
        const string STR_COMPONENT_NAME = "Calibration - one point seq 4";

        /// <summary>
        /// Set when the current sequence reports Acting or Pending; ErrorComplete is acted on only
        /// while it is set, and it is then cleared, so a repeated ErrorComplete is ignored.
        /// </summary>
        bool                    _bCurrStateActive;
        /// <summary>
        /// Records that the current sequence went through Pending; it is consulted only when
        /// _bWriteSequence is not set.
        /// </summary>
        bool                    _bReadSequence;
        /// <summary>
        /// Records that the current sequence went through Acting; this selects the branch that
        /// unregisters it and raises OnShowGUI.
        /// </summary>
        bool                    _bWriteSequence;
        /// <summary>
        /// Set on Acting of the write sequence and cleared on its first ErrorComplete, so
        /// PerformNextOperation is reached at most once per activation.
        /// </summary>
        bool                    _bWriteStateActive;
        IAppletItemManager      _objAppManager;
        DTGSVItems              _objDtgItems;
        IRegUnregister          _objRegUnReg;
        /// <summary>
        /// Set by the continue button and cleared by PerformNextOperation, so the status write
        /// follows only a continue, not an abort.
        /// </summary>
        bool                    _performActive;
        /// <summary>
        /// Holds only the most recently started sequence from ExecuteSequence; each call overwrites
        /// it, and its state handler always acts on this field.
        /// </summary>
        DTGSequence             _seqCurrSequence;
        DTGSequenceManager      _sequenceManager;
        /// <summary>
        /// Shared by both buttons; each click replaces it with a newly registered sequence.
        /// </summary>
        DTGSequence             _seqWriteSequence;
        /// <summary>
        /// Assigned through SetParent and passed to Register in ApplyResources, so it must be set
        /// first.
        /// </summary>
        internal IResource      ObjParentResource;
        private IAlwaysView     _alwaysView;

        private System.ComponentModel.IContainer components = null;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private Button button1;
        private Button button2;
        private Label label1;
        private GroupBox grpTwoPtManualCal;

        /// <summary>
        /// Raised on the UI thread with the name of the next view to show.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public TwoPtManCalSeq4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// setting Components in Resource References(Accessing resources from DLL)
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            //---------------------------------------------------------------------------------------------

            if (objAlwaysView != null)
            {
                //------------------------ Assign Language Dependant Label ------------------------
                _alwaysView = objAlwaysView;

                // Each control's designer text is a resource key, for example
                // "DTM_CAL_BUFFER_VALUE_1", which is replaced by the loaded string. A second call
                // would pass the already loaded text in as the key.
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text); //DTM_CAL_BUFFER1
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);

                //---------------------------------------------------------------------------------------------
                //------------------------ Assign Label. TextID ------------------------
                _objRegUnReg = this.dtgLabelTextUnit3;
                // The item names repeat the designer values; the unit cycle time changes from the
                // designer's 0 to 5 here.
                this.dtgLabelTextUnit3.ObjectNameText = "PH_BUFFER_VALUE1_CAL_2PT";    //fdt id
                this.dtgLabelTextUnit3.ObjectNameUnit = "PH_PV_UNIT";                       //fdt id
                this.dtgLabelTextUnit3.CycleTimeText = 0;
                this.dtgLabelTextUnit3.CycleTimeUnit = 5;


                // Registration uses _objAppManager from SetAppletItemManagRef and
                // ObjParentResource from SetParent. It is skipped entirely when objAlwaysView is
                // null.
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
            }
            //---------------------------------------------------------------------------------------------
        }
        /// <summary>
        /// Continue: commits the edited buffer value, detaches the field from its items and starts
        /// the write sequence whose completion drives the next steps.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {//---------------------------------------------------------------------------------------------
            // Must be set before the sequence starts, because its completion handler checks it
            // through PerformNextOperation.
            _performActive = true;
            _objRegUnReg = this.dtgLabelTextUnit3;
            // Commit comes before UnRegister so the pending edit is written while the field is
            // still attached.
            _objRegUnReg.CommitParameterChange();
            _objRegUnReg.UnRegister();
            this._seqWriteSequence = this._sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
            // Subscribing before Force means any state change raised during Force already reaches
            // the handler.
            this._seqWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqWriteSequence_SequenceStateChanged);
            this._seqWriteSequence.Force();
        }
        /// <summary>
        /// Drives the write sequence: Acting arms the flag, and the first ErrorComplete after it
        /// unregisters the sequence and continues with PerformNextOperation on the UI thread.
        /// </summary>
        private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Acting:
                        this._bWriteStateActive = true;
                        break;

                    case Sequence.ErrorComplete:
                        // An ErrorComplete with no earlier Acting is ignored, and the flag is
                        // cleared so only the first completion proceeds.
                        if (_bWriteStateActive)
                        {
                            _bWriteStateActive = false;
                            _sequenceManager.UnRegisterSequence(this._seqWriteSequence.Identifier);
                            // State events may arrive off the UI thread; BeginInvoke queues the
                            // call without blocking the sequence's thread.
                            if (InvokeRequired)
                            {
                                MethodInvoker run = PerformNextOperation;
                                this.BeginInvoke(run);
                            }
                            else
                            {
                                PerformNextOperation();
                            }
                        }

                        break;

                    case Sequence.Pending:
                        break;
                }

                // Every state other than ErrorComplete is answered with Go so the sequence
                // advances, including Pending and any state not listed above. The catch block
                // repeats this so an exception does not leave the sequence waiting.
                if (e.SeqState != Sequence.ErrorComplete)
                {
                    if (this._seqWriteSequence != null)
                    {
                        this._seqWriteSequence.DOAction(Sequence.Go);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.ErrorComplete)
                {
                    if (this._seqWriteSequence != null)
                    {
                        this._seqWriteSequence.DOAction(Sequence.Go);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when a continue click started the write. It sets PH_CAL_STATUS to 16 locally,
        /// then starts "WriteCalModeStatus_Ph" to send it.
        /// </summary>
        private void PerformNextOperation()
        {
            if (_performActive)
            {
                // The value is stored before the sequence starts, so the sequence sees it.
                _objDtgItems.PutItemValue("PH_CAL_STATUS", 16);

                if (InvokeRequired)
                {
                    MethodInvoker exec = delegate()
                    {
                        ExecuteSequence("WriteCalModeStatus_Ph");
                    };
                    BeginInvoke(exec);
                }
                else
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                }
                // Cleared right after the start is queued or run. On the BeginInvoke path this
                // happens before the delegate executes, and the delegate does not read the flag.
                _performActive = false;
            }
        }
        /// <summary>
        /// Returns GeneralCodes.Results when the name is null or empty or registration yields null;
        /// otherwise it returns Force's result. The callers shown discard it.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes retVal = GeneralCodes.Results;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                {
                    return retVal;
                }
                _seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                retVal = _seqCurrSequence.Force();

            }
            return retVal;
        }

        /// <summary>
        /// Tracks the current sequence: Acting marks a write, Pending marks a read. On
        /// ErrorComplete a write unregisters and raises OnShowGUI for "TwoPtCalSeq5", while a read
        /// calls Adjust and then unregisters.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Acting:
                        _bCurrStateActive = true;
                        _bWriteSequence = true;
                        break;

                    case Sequence.Pending:
                        _bCurrStateActive = true;
                        _bReadSequence = true;
                        break;

                    case Sequence.ErrorComplete:
                        if (_bCurrStateActive)
                        {
                            _bCurrStateActive = false;
                            // Write is checked first, so when both Acting and Pending were seen
                            // only the write branch runs. _bReadSequence then stays true into the
                            // next sequence.
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
                                this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);

                                // With no subscriber the sequence is still unregistered, but no
                                // next view is requested.
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker run = delegate()
                                        {
                                            OnShowGUI(this, new CalEventArgs("TwoPtCalSeq5", false));
                                        };
                                        BeginInvoke(run);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq5", false));
                                    }
                                }

                            }
                            else if (_bReadSequence)
                            {
                                _bReadSequence = false;
                                // Adjust runs on the sequence before it is removed from the
                                // manager.
                                this._seqCurrSequence.Adjust();
                                this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }

                // As in the write handler, non-final states are answered with Go, also after an
                // exception.
                if (e.SeqState != Sequence.ErrorComplete)
                {
                    if (this._seqCurrSequence != null)
                    {
                        this._seqCurrSequence.DOAction(Sequence.Go);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.ErrorComplete)
                {
                    if (this._seqCurrSequence != null)
                    {
                        this._seqCurrSequence.DOAction(Sequence.Go);
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread for 4000 ms, then starts "ReadBufCal2Pt", whose Pending state
        /// leads to Adjust in seqCurrSequence_SequenceStateChanged.
        /// </summary>
        private void ContinueSequence()
        {
            Thread.Sleep(4000);
            if (InvokeRequired)
            {
                MethodInvoker exec = delegate()
                {
                    ExecuteSequence("ReadBufCal2Pt");
                };
                this.BeginInvoke(exec);
            }
            else
            {
                ExecuteSequence("ReadBufCal2Pt");
            }
        }

        /// <summary>
        /// Abort: detaches the field without committing, so an edited value is not written. It then
        /// resets calibration mode and status and returns to the manual calibration view.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //---------------------------------------------------------------------------------------------
            //DeActivating the field after "Cancel" operation 
            _objRegUnReg = this.dtgLabelTextUnit3;
            _objRegUnReg.UnRegister();

            //---------------------------------------------------------------------------------------------
            _objDtgItems.PutItemValue("PH_CAL_MODE", 0);
            _objDtgItems.PutItemValue("PH_CAL_STATUS", 0);

            this._seqWriteSequence = this._sequenceManager.RegisterSequence("WriteCalModeStatus_Ph", 0);
            // This reuses the write handler. Its completion reaches PerformNextOperation, which
            // does nothing unless a continue that has not completed left _performActive set.
            this._seqWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqWriteSequence_SequenceStateChanged);
            this._seqWriteSequence.Force();

            // The next view is requested immediately, without waiting for the status sequence to
            // finish.
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker run = delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    };
                    BeginInvoke(run);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        //---------------------------------------------------------------------------------------------
        #region IView Interface Members

        /// <summary>
        /// Active View responsible for notifying an item changed, and therefore this 
        /// view can perform any action on notification as required
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {//---------------------------------------------------------------------------------------------
            try
            {
                // Updates flagged INVALID are ignored and still report OK.
                if ((lStateInfo & (int)ReceivedStates.INVALID) != 0)
                {
                    return ViewResult.OK;
                }

                // Only reachable before SetAppletItemManagRef has created the collection.
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                DTGSVItem objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    return ViewResult.OK;
                }

                object objCurrentValue = _objDtgItems.GetItemCurrentValue(objItem);
                DTGSVItemType lType = objItem.ItemType;

                switch (lType)
                {

                    // Only Command items are dispatched, and only to a sequence whose identifier
                    // equals the item name; all other item types are ignored.
                    case DTGSVItemType.Command:

                        // Get Sequence
                        DTGSequence seq = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                        if (seq != null)
                        {
                            //-----For abort Sequence change
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            // The manager and sequence name are published to shared helpers before
                            // RaiseEvent, so abort handling elsewhere can find the running
                            // sequence.
                            MethodHelper.CurrentSequenceName = seq.Identifier;
                            //-----------------------------
                            seq.RaiseEvent(objItem.ItemName, objCurrentValue, lStateInfo, bShadowValue);
                        }
                        break;

                    default:
                        break;

                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception while dispatching is swallowed and reported as OK.
                return ViewResult.OK;
            }
        }

        #endregion //IView

        #region IView Interface Members

        /// <summary>
        /// Write-only; it must be set before ApplyResources registers the field.
        /// </summary>
        internal IResource SetParent
        {
            set { this.ObjParentResource = value; }
        }

        /// <summary>
        /// This method is called to destroy this View. The Applet Infrastructure expects all memory
        /// resources allocated by this View or any of its children or grandchildren to be released.
        /// </summary>
        /// <returns>One of the following ViewResult Codes: Okay or Failed.</returns>
        public ViewResult Destroy()
        {//---------------------------------------------------------------------------------------------
            // Only the item collection is disposed here; sequences still registered are not
            // unregistered.
            if (_objDtgItems != null)
            {
                _objDtgItems.Dispose();
            }
            return ViewResult.OK;
        }


        /// <summary>
        /// This method is called when the FDT needs to hide the View. The View's implementation of this
        /// method is responsible for hiding itself and any of its children. This method is always
        /// called before the View is destroyed. The return result of this method determines how/whether
        /// the View can be destroyed
        /// </summary>
        /// <returns>One of the following ViewResult Codes: Okay or Failed.</returns>
        public ViewResult Hide()
        {//---------------------------------------------------------------------------------------------
            // Nothing to hide beyond the control itself; always OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// This method is called right after the View is created and after the Resource it represents
        /// has had its Initialize (or Open) method called; it is also called when the View needs to
        /// register for available Applet Items in the Area View. Typically any Applet Item registrations
        /// are handled by calling the DTGSVItems.Register method. The Applet Item reference
        /// must be saved for use in the Show method. Although the Applet Item has been registered, it
        /// has not yet been obtained from the AppletItem Manager.
        /// </summary>
        /// <param name="lViewHandle">A Resource/View Handle provided by the caller of this method.
        /// The handle is valid until the view is destroyed. This parameter cannot be 0 or NULL.</param>
        /// <param name="clsAppletItemManager">The initialized AppletItem Manager corresponding to the
        /// resource specified in the lViewHandle parameter.</param>
        /// <returns>One of the following ViewResult Codes: Okay or Failed.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            //---------------------------------------------------------------------------------------------
            try
            {
                // Creates the item collection and the sequence manager over it. Every handler in
                // the class dereferences these two.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                _objAppManager = clsAppletItemManager;

                // Both calibration items are local Integer16 items written by the buttons and
                // PerformNextOperation. A failed registration is only logged, and OK is still
                // returned.
                if (_objDtgItems.Register(DataTypeId.Integer16, "PH_CAL_STATUS", false, DTGSVItemType.Local) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");
                }

                if (_objDtgItems.Register(DataTypeId.Integer16, "PH_CAL_MODE", false, DTGSVItemType.Local) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.Failed;
            }

        }

        /// <summary>
        /// This method is called to Show this View. This method is called once the Show All sequence is performed.
        /// The View's implementation of this method is responsible for showing itself and any of its
        /// children, including their initialization of themselves.
        /// </summary>
        /// <returns>One of the following ViewResult Codes: Okay or Failed.</returns>
        public ViewResult Show()
        {//----------------------------------------------------------------------------------------
            // No initialization is needed on show; always OK.
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when disposing from managed code; item disposal
            // happens in Destroy instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the buffer field, the abort button at the left, the continue
        /// button at the right and a caption, all inside one group box. Their texts are resource
        /// keys replaced in ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.grpTwoPtManualCal = new GroupBox();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER1";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER1";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 130;
            this.dtgLabelTextUnit3.LeftUnit = 196;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(7, 51);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PH_BUFFER_VALUE1_CAL_2PT";
            this.dtgLabelTextUnit3.ObjectNameUnit = "PH_PV_UNIT";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.Write;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(235, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 60;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 100;
            this.dtgLabelTextUnit3.WidthUnit = 39;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(145, 90);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(7, 90);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 21);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_BUFFER_VALUE_1";
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.label1);
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(252, 129);
            this.grpTwoPtManualCal.TabIndex = 12;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalSeq4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq4";
            this.Size = new System.Drawing.Size(284, 162);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
