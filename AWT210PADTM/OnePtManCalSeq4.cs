/*
 * A WinForms view that shows the result of a one point manual calibration: two bound
 * label/text/unit controls display the calibration slope and offset read through the applet item
 * manager. The host must call SetAppletItemManagRef and set SetParent before ApplyResources,
 * because ApplyResources uses the item collection, sequence manager, item manager and parent
 * resource those calls store. ApplyResources then localises the captions, binds and registers the
 * two value controls, writes calibration mode and status, and starts a sequence. The sequence's
 * state-change handler keeps stepping it forward until its actions complete, and then unregisters
 * it. NotifyChanged passes item changes of sequence type on to the matching sequence, and the OK
 * button unregisters the value controls and raises OnShowGUI so the owner can switch views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// Represent the GUI class for managing the one point manual calibration.
    /// </summary>
    public sealed class OnePtManCalSeq4 : UserControl, IView
    {
        #region Member Variables

        /// <summary>
        /// Holds the reference to the Applet Item Manager Object.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Holds the reference to the DTGSVItems object, for handling Sequence and status and mode items.
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Holds the reference to the DTGSequenceManager object for handling multiple sequences.
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// Holds the reference to the Register and Unregister object for common operations.
        /// </summary>
        private IRegUnregister _objRegUnReg;

        /// <summary>
        /// Holds the reference to the current sequence object.
        /// </summary>
        private DTGSequence _seqCurrWriteCalModeStatus;

        /// <summary>
        /// holds a value indicating whether the current sequence is active or not.
        /// </summary>
        private bool _bCurrWriteCalStateActive;

        /// <summary>
        /// Holds the reference to the Resource, the View is attached to.
        /// </summary>
        internal IResource ObjParentResource;
        /// <summary>
        /// Passed to DebugTrace.LogError so that logged errors name this view.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - one point seq 4";

        /// <summary>Holds the OwnerCall Backs.</summary>
        /// <exclude />
        private EventHandler<CalEventArgs> _onShowGUIHandler;

        private IContainer components;
        private GroupBox grpOnePtManualCal;
        private Label lblCalSuccessMsg;
        private Button btnOk;
        /// <summary>
        /// Each of the two value controls is also used, in turn, as the IRegUnregister held in
        /// _objRegUnReg: ApplyResources registers them and the OK button handler unregisters them.
        /// </summary>
        private DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DTGLabelTextUnit dtgLblTxtPrimValOffSet;

        #endregion

        #region Constructor(s)
        /// <summary>
        /// Parameterless Constructor to Initialize the Component.
        /// </summary>
        public OnePtManCalSeq4()
        {
            // Creates the child controls; every later method uses these fields without a null
            // check.
            InitializeComponent();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Function to Apply the Resources to the Form.
        /// </summary>
        /// <param name="objAlwaysView">Reference of the AWT210 Always File Object</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null always-view skips everything: no captions, no control registration and no
            // sequence. The designer texts act as resource keys and are overwritten with the text
            // LoadResString returns.
            if (objAlwaysView != null)
            {
                // Get the localised captions
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                // _objRegUnReg is reused as a cursor: a control is assigned to it, its binding
                // properties are set, and it is registered. ObjectNameUnit changes from the
                // designer's empty value to "%" here, and later to "mV" for the offset.
                _objRegUnReg = dtgLblTxtPrimValSlp;
                dtgLblTxtPrimValSlp.ObjectNameText = "PH_PV_CAL_SLOPE";
                dtgLblTxtPrimValSlp.ObjectNameUnit = "%";
                // Replaces the designer's cycle time of -1 with 5; the unit cycle time stays 0.
                dtgLblTxtPrimValSlp.CycleTimeText = 5;
                dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
                dtgLblTxtPrimValSlp.ShowIcon = true;
                // Register receives _objAppManager and ObjParentResource, so both must already
                // have been set by SetAppletItemManagRef and SetParent.
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                _objRegUnReg = dtgLblTxtPrimValOffSet;
                dtgLblTxtPrimValOffSet.ObjectNameText = "PH_PV_CAL_OFFSET";
                dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";
                dtgLblTxtPrimValOffSet.CycleTimeText = 5;
                dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
                dtgLblTxtPrimValOffSet.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                // Register Mode and Status with DTGSVItems
                _objDtgItems.Register(DataTypeId.Int32, "PH_CAL_MODE", false, DTGSVItemType.Status);
                // Both items are registered as Int32 status items so that PutItemValue can write 0
                // to each by name.
                _objDtgItems.Register(DataTypeId.Int32, "PH_CAL_STATUS", false, DTGSVItemType.Status);
                _objDtgItems.PutItemValue("PH_CAL_MODE", 0);
                _objDtgItems.PutItemValue("PH_CAL_STATUS", 0);
                // The items are unregistered straight after the values are put, in the reverse
                // order of registration, so this view does not keep them.
                _objDtgItems.UnRegister(_objDtgItems.GetItemByName("PH_CAL_STATUS"));
                _objDtgItems.UnRegister(_objDtgItems.GetItemByName("PH_CAL_MODE"));

                // Write Cal Mode and Cal Status through the sequence.
                if (InvokeRequired)
                {
                    // When called off the UI thread, the sequence start is queued on the control's
                    // thread and ApplyResources returns before the sequence is registered.
                    MethodInvoker mi = delegate
                    {
                        ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
                    };
                    BeginInvoke(mi);
                }
                else
                {
                    ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
                }
            }
        }

        /// <summary>
        /// Method to Initialize the Given Sequence.
        /// </summary>
        /// <param name="strSequenceName">Name of the Sequence</param>
        private void ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // A null or empty name does nothing.
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // A null result ends the method, so no handler is attached and nothing is forced.
                _seqCurrWriteCalModeStatus = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrWriteCalModeStatus == null)
                {
                    return;
                }

                // The handler is attached before Force so that state changes raised once the
                // sequence is forced are seen.
                _seqCurrWriteCalModeStatus.SequenceStateChanged +=
                    seqCurrWriteCalModeStatus_SequenceStateChanged;
                // A non-OK code is only logged; the handler stays attached and the sequence stays
                // registered.
                var genCode = _seqCurrWriteCalModeStatus.Force();
                if (genCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                                        "Error in Starting the sequence-" + _seqCurrWriteCalModeStatus.Identifier);
                }
            }
        }

        /// <summary>
        /// Event Handler to handle the Event raised by sequence for performing different Actions.
        /// </summary>
        /// <param name="sender">Object reference of the Event Source</param>
        /// <param name="e">Event Argument</param>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // _bCurrWriteCalStateActive makes ACTIONS_COMPLETE unregister the sequence only
                // after this handler has seen ACTIONS_START. For example, START sets the flag, the
                // first COMPLETE clears it and unregisters, and a repeated COMPLETE does nothing.
                switch (e.SeqState)
                {
                    case Sequence.ACTIONS_START:
                        _bCurrWriteCalStateActive = true;
                        break;

                    case Sequence.ACTIONS_COMPLETE:
                        if (_bCurrWriteCalStateActive)
                        {
                            _bCurrWriteCalStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;

                    case Sequence.TERMINATED:
                        // Called When the Sequence gets terminated
                        break;
                }

                // Every state except ACTIONS_COMPLETE, including TERMINATED and states not listed
                // in the switch, steps the sequence on with NextState; completion stops the
                // stepping.
                if (e.SeqState != Sequence.ACTIONS_COMPLETE && _seqCurrWriteCalModeStatus != null)
                {
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.NextState);
                }
            }
            catch (Exception)
            {
                // If the switch or the first DOAction throws, the step is tried once more; an
                // exception raised here leaves the handler.
                if (e.SeqState != Sequence.ACTIONS_COMPLETE && _seqCurrWriteCalModeStatus != null)
                {
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.NextState);
                }
            }
        }

        /// <summary>
        /// Event Handler for Opening Calibration View Opration.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The controls are unregistered in the reverse order of their registration, before the
            // owner is notified.
            _objRegUnReg = dtgLblTxtPrimValOffSet;
            _objRegUnReg.UnRegister();

            _objRegUnReg = dtgLblTxtPrimValSlp;
            _objRegUnReg.UnRegister();

            // Switch the ctrls visibility
            if (_onShowGUIHandler != null)
            {
                // Uses the same thread marshalling as ApplyResources. Subscribers receive
                // "DTM_PV_MANUAL_CAL" with false.
                if (InvokeRequired)
                {
                    MethodInvoker mi = delegate { _onShowGUIHandler(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); };
                    BeginInvoke(mi);
                }
                else
                {
                    _onShowGUIHandler(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        #endregion

        #region Members
        /// <summary>
        /// Custom accessors keep concurrent add and remove from losing subscriptions. Each pass
        /// combines with a snapshot of the field and stores the result only if the field still
        /// holds that snapshot; otherwise it retries with the newer value.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                EventHandler<CalEventArgs> handler = _onShowGUIHandler;
                EventHandler<CalEventArgs> previous;
                do
                {
                    previous = handler;
                    var combined = (EventHandler<CalEventArgs>)System.Delegate.Combine(previous, value);
                    // CompareExchange returns the value it found, and the swap happened only when
                    // that value equals previous.
                    handler = System.Threading.Interlocked.CompareExchange(ref _onShowGUIHandler, combined, previous);
                } while (handler != previous);
            }
            remove
            {
                EventHandler<CalEventArgs> handler = _onShowGUIHandler;
                EventHandler<CalEventArgs> previous;
                do
                {
                    previous = handler;
                    // Delegate.Remove drops the last matching entry. Removing a handler that is
                    // not present leaves the list unchanged, and removing the only one leaves
                    // null.
                    var remaining = (EventHandler<CalEventArgs>)System.Delegate.Remove(previous, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _onShowGUIHandler, remaining, previous);
                } while (handler != previous);
            }
        }

        /// <summary>
        /// Hold the reference to Parent resource.
        /// </summary>
        internal IResource SetParent { set { ObjParentResource = value; } }

        /// <summary>
        /// Function to delete all the Resources.
        /// </summary>
        /// <returns>Returns view result.</returns>
        public ViewResult Destroy()
        {
            // deregister all items
            if (_objDtgItems != null)
            {
                // Only the item collection is disposed here; the value controls are unregistered
                // by the OK button handler.
                _objDtgItems.Dispose();
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// Function Hide the all the Resource.
        /// </summary>
        /// <returns>Returns view result.</returns>
        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Method to notify a change in one of the member object.
        /// </summary>
        /// <param name="lAppletItemHandle">Positive Integer holding the handle which raised Event</param>
        /// <param name="bShadowValue">True if do not want to use value from item itself</param>
        /// <param name="lStateInfo">ViewEvent enum ORed with AppletEvent enum for current events</param>
        /// <param name="lUserlong">Previous events (not used)</param>
        /// <returns>Returns view result.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objDtgItem;
            object value;
            DTGSequence currentSequence;
            // Returns Fail only when no item collection exists. Design-mode notifications, unknown
            // handles, non-sequence items and any exception all return Ok.
            try
            {
                // Do not do anything in design mode.
                if ((lStateInfo & (int)AppletEvent.AE_DESIGN) != 0)
                {
                    return ViewResult.Ok;
                }
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Fail;
                }

                // A handle that matches none of this view's items is ignored.
                objDtgItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgItem == null)
                {
                    return ViewResult.Ok;
                }
                value = _objDtgItems.GetItemCurrentValue(objDtgItem);
                // Only sequence items are acted on; other item types fall through to Ok.
                switch (objDtgItem.ItemType)
                {
                    case DTGSVItemType.Sequence:
                        currentSequence = _sequenceManager.GetSequenceByIdentifier(objDtgItem.ItemName);
                        if (currentSequence != null)
                        {
                            // The shared HandleAbortSequence singleton and
                            // MethodHelper.CurrentSequenceName are set before raising, so they
                            // refer to this view's manager and to the sequence being handled.
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = currentSequence.Identifier;
                            currentSequence.RaiseEvent(objDtgItem.ItemName, value, lStateInfo, bShadowValue);
                        }
                        break;
                }
                return ViewResult.Ok;
            }
            catch (Exception)
            {
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Function to set the reference to the applet item manager.
        /// </summary>
        /// <returns>Returns view result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Creates a new item collection bound to the view handle and a sequence manager
                // over it, replacing any earlier ones, and hands the manager to the shared abort
                // handler.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;
                return ViewResult.Ok;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// Function to Show the View.
        /// </summary>
        /// <returns>Returns view result.</returns>
        public ViewResult Show()
        {
            // Show and Hide do no work and report Ok.
            return ViewResult.Ok;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Dispose method to release managed resources.
        /// </summary>
        /// <param name="disposing">True don't want to dispose the all the resource to it's owned controls so make it False. If want to Dispose Completely make it True.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only when disposing is true; the base call
            // handles the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the view.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new GroupBox();
            this.lblCalSuccessMsg = new Label();
            this.btnOk = new Button();
            this.dtgLblTxtPrimValOffSet = new DTGLabelTextUnit();
            this.dtgLblTxtPrimValSlp = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValOffSet);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValSlp);
            this.grpOnePtManualCal.Location = new Point(17, 12);
            this.grpOnePtManualCal.Margin = new Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new Size(245, 150);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new Point(29, 26);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new Size(184, 24);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(145, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // dtgLblTxtPrimValOffSet
            // 
            this.dtgLblTxtPrimValOffSet.AcceptsReturn = false;
            this.dtgLblTxtPrimValOffSet.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValOffSet.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValOffSet.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtPrimValOffSet.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtPrimValOffSet.AutoSize = true;
            this.dtgLblTxtPrimValOffSet.BackColorControl = SystemColors.Window;
            this.dtgLblTxtPrimValOffSet.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.CaptionUnit = "mV";
            this.dtgLblTxtPrimValOffSet.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtPrimValOffSet.CycleTimeText = -1;
            this.dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValOffSet.HideSelection = true;
            this.dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.LeftLabel = 0;
            this.dtgLblTxtPrimValOffSet.LeftText = 130;
            this.dtgLblTxtPrimValOffSet.LeftUnit = 196;
            this.dtgLblTxtPrimValOffSet.Lines = new string[0];
            this.dtgLblTxtPrimValOffSet.Location = new Point(6, 81);
            this.dtgLblTxtPrimValOffSet.MaxLength = 32767;
            this.dtgLblTxtPrimValOffSet.MaxLimt = "";
            this.dtgLblTxtPrimValOffSet.MinLimt = "";
            this.dtgLblTxtPrimValOffSet.Multiline = false;
            this.dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            this.dtgLblTxtPrimValOffSet.ObjectNameDispVal = "";
            this.dtgLblTxtPrimValOffSet.ObjectNameText = "PH_PV_CAL_OFFSET";
            this.dtgLblTxtPrimValOffSet.ObjectNameUnit = "";
            this.dtgLblTxtPrimValOffSet.PasswordChar = '\0';
            this.dtgLblTxtPrimValOffSet.ReadOnly = false;
            this.dtgLblTxtPrimValOffSet.RegisterStatusText = false;
            this.dtgLblTxtPrimValOffSet.RegisterStatusUnit = false;
            this.dtgLblTxtPrimValOffSet.ScrollBars = ScrollBars.None;
            this.dtgLblTxtPrimValOffSet.SetIcon = ParameterIcon.Dynamic;
            this.dtgLblTxtPrimValOffSet.SetPrecision = 2;
            this.dtgLblTxtPrimValOffSet.ShowIcon = false;
            this.dtgLblTxtPrimValOffSet.Size = new Size(237, 20);
            this.dtgLblTxtPrimValOffSet.SuppressResize = true;
            this.dtgLblTxtPrimValOffSet.TabIndex = 0;
            this.dtgLblTxtPrimValOffSet.TabStop = false;
            this.dtgLblTxtPrimValOffSet.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimValOffSet.TextWidth = 60;
            this.dtgLblTxtPrimValOffSet.ToolTipIcon = null;
            this.dtgLblTxtPrimValOffSet.ToolTipText = "";
            this.dtgLblTxtPrimValOffSet.UnitTextId = "";
            this.dtgLblTxtPrimValOffSet.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimValOffSet.VisibleLabel = true;
            this.dtgLblTxtPrimValOffSet.VisibleUnit = true;
            this.dtgLblTxtPrimValOffSet.WidthLabel = 100;
            this.dtgLblTxtPrimValOffSet.WidthUnit = 39;
            this.dtgLblTxtPrimValOffSet.WordWrap = true;
            // 
            // dtgLblTxtPrimValSlp
            // 
            this.dtgLblTxtPrimValSlp.AcceptsReturn = false;
            this.dtgLblTxtPrimValSlp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValSlp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValSlp.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtPrimValSlp.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtPrimValSlp.AutoSize = true;
            this.dtgLblTxtPrimValSlp.BackColorControl = SystemColors.Window;
            this.dtgLblTxtPrimValSlp.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.CaptionUnit = "%";
            this.dtgLblTxtPrimValSlp.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtPrimValSlp.CycleTimeText = -1;
            this.dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValSlp.HideSelection = true;
            this.dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.LeftLabel = 0;
            this.dtgLblTxtPrimValSlp.LeftText = 130;
            this.dtgLblTxtPrimValSlp.LeftUnit = 196;
            this.dtgLblTxtPrimValSlp.Lines = new string[0];
            this.dtgLblTxtPrimValSlp.Location = new Point(6, 53);
            this.dtgLblTxtPrimValSlp.MaxLength = 32767;
            this.dtgLblTxtPrimValSlp.MaxLimt = "";
            this.dtgLblTxtPrimValSlp.MinLimt = "";
            this.dtgLblTxtPrimValSlp.Multiline = false;
            this.dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            this.dtgLblTxtPrimValSlp.ObjectNameDispVal = "";
            this.dtgLblTxtPrimValSlp.ObjectNameText = "PH_PV_CAL_SLOPE";
            this.dtgLblTxtPrimValSlp.ObjectNameUnit = "";
            this.dtgLblTxtPrimValSlp.PasswordChar = '\0';
            this.dtgLblTxtPrimValSlp.ReadOnly = false;
            this.dtgLblTxtPrimValSlp.RegisterStatusText = false;
            this.dtgLblTxtPrimValSlp.RegisterStatusUnit = false;
            this.dtgLblTxtPrimValSlp.ScrollBars = ScrollBars.None;
            this.dtgLblTxtPrimValSlp.SetIcon = ParameterIcon.Dynamic;
            this.dtgLblTxtPrimValSlp.SetPrecision = 2;
            this.dtgLblTxtPrimValSlp.ShowIcon = false;
            this.dtgLblTxtPrimValSlp.Size = new Size(237, 20);
            this.dtgLblTxtPrimValSlp.SuppressResize = true;
            this.dtgLblTxtPrimValSlp.TabIndex = 0;
            this.dtgLblTxtPrimValSlp.TabStop = false;
            this.dtgLblTxtPrimValSlp.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimValSlp.TextWidth = 60;
            this.dtgLblTxtPrimValSlp.ToolTipIcon = null;
            this.dtgLblTxtPrimValSlp.ToolTipText = "";
            this.dtgLblTxtPrimValSlp.UnitTextId = "";
            this.dtgLblTxtPrimValSlp.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimValSlp.VisibleLabel = true;
            this.dtgLblTxtPrimValSlp.VisibleUnit = true;
            this.dtgLblTxtPrimValSlp.WidthLabel = 100;
            this.dtgLblTxtPrimValSlp.WidthUnit = 39;
            this.dtgLblTxtPrimValSlp.WordWrap = true;
            // 
            // OnePtManCalSeq4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq4";
            this.Size = new Size(276, 174);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
