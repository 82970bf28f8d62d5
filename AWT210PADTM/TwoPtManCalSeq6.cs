/*
 * Shows one step of a two-point manual calibration: an editable second buffer value bound to a
 * device parameter, plus Continue and Abort buttons that drive device sequences. Continue commits
 * the value, forces "WriteBufCal2Pt", and once that sequence has performed and then aborted, sets
 * PH_CAL_STATUS to 19 and forces "WriteCalModeStatus_Ph". That second sequence's handler then
 * raises OnShowGUI with "TwoPtCalSeq7". Abort zeroes PH_CAL_MODE and PH_CAL_STATUS and runs the
 * same sequence through a separate handler, which raises OnShowGUI with "DTM_PV_MANUAL_CAL". Setup
 * order matters: SetAlwaysView comes first, then SetAppletItemManagRef, then SetParent and
 * ApplyResources, and NotifyChanged passes device notifications to the registered sequences.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;
namespace AWT210PADTM 
{
    public sealed class TwoPtManCalSeq6 : UserControl, IView
    {
        #region Control Declaration
        private IContainer components;
        private GroupBox grpTwoPtManualCal;
        private Label label1;
        private Button button2;
        private Button button1;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        #endregion
        #region Private Members
        /// <summary>
        /// Set when seqCurrSequence reports Starting or Performed; an Aborted report is acted on
        /// only while this is true.
        /// </summary>
        private bool bCurrStateActive;

        /// <summary>
        /// Set when the Abort-path sequence reports Performed, so that only an Aborted report after
        /// it unregisters the sequence and navigates.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Records that seqCurrSequence reached Starting; it is used on Aborted only when
        /// bWriteSequence is false.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Records that seqCurrSequence reached Performed; on Aborted this branch takes precedence
        /// over bReadSequence.
        /// </summary>
        private bool bWriteSequence;
        /// <summary>
        /// Set when "WriteBufCal2Pt" reports Performed; gates the move to PerformNextOperation on
        /// Aborted.
        /// </summary>
        private bool bWriteStateActive;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private CultureInfo objCurrentCulture, objCurrentCultureInfo;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Set by the Continue button; PerformNextOperation does nothing unless it is true.
        /// </summary>
        private  bool performActive;
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqWriteSequence;
        //Component Name is Retained for FRS Reference, used in all logs
        private readonly string strComponentName = "Calibration - one point seq 4";

        #endregion
        #region constructor
        public TwoPtManCalSeq6()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        
        /// <summary>
        /// Must be assigned before SetAppletItemManagRef, which reads GetCountryCode from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Raised with the name of the next view and false, always marshalled to the UI thread when
        /// needed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion
        #region public methods
        /// <summary>
        /// Applies the constants from IAlway View
        /// </summary>
        /// <param name="objAlwaysView">object of IAlwaysView Class
        /// </param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing is translated and the value field is never registered, so
            // it stays unbound.
            if (objAlwaysView != null)
            {
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                // The field is used through its IRegUnregister interface; the button handlers
                // reassign the same field before unregistering.
                objRegUnReg = dtgLabelTextUnit3;

                // These settings repeat the designer binding, except CycleTimeUnit, which goes
                // from 0 to 5 here.
                dtgLabelTextUnit3.ObjectNameText = "PH_BUFFER_VALUE2_CAL_2PT";
                dtgLabelTextUnit3.ObjectNameUnit = "PH_PV_UNIT";
                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 5;
                // Uses objAppManager from SetAppletItemManagRef and objParentResource from
                // SetParent, so both must already be set.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }
        #endregion

        /// <summary>
        /// Continue: starts the chain that writes the second buffer value and then the calibration
        /// mode status.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            performActive = true;
            objRegUnReg = dtgLabelTextUnit3;
            // Commits the typed buffer value to its parameter before unregistering, so the edit is
            // included in the write sequence.
            objRegUnReg.CommitParameterChange();
            objRegUnReg.UnRegister();
            seqWriteSequence = sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
            seqWriteSequence.SequenceStateChanged += seqWriteSequence_SequenceStateChanged;
            seqWriteSequence.Force();
        }
        /// <summary>
        /// For "WriteBufCal2Pt": Performed followed by Aborted counts as completion. Every
        /// non-Aborted state is answered with DOAction(DO), and the catch block repeats that so an
        /// exception in the switch does not stall the sequence.
        /// </summary>
        void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {
                    case Sequence.Performed:
                        bWriteStateActive = true;
                        break;
                    case Sequence.Aborted:
                        if (true == bWriteStateActive)
                        {
                            bWriteStateActive = false;
                            // Unregistered before moving on, so the manager no longer tracks the
                            // finished sequence.
                            sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)(() =>
                                {
                                    PerformNextOperation();
                                }));
                            }
                            else
                            {
                                PerformNextOperation();
                            }
                        }
                        break;
                        case Sequence.Starting:
                        break;
                }
                if (e.SeqState != Sequence.Aborted && seqWriteSequence != null)
                    seqWriteSequence.DOAction(Sequence.DO);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Aborted && seqWriteSequence != null)
                    seqWriteSequence.DOAction(Sequence.DO);
            }
        }
        /// <summary>
        /// Second Continue step: it only runs after the buffer write has completed.
        /// </summary>
        private void PerformNextOperation()
        {
            if (performActive)
            {
                // Writes to the private item registered in SetAppletItemManagRef; the forced
                // sequence then sends it to the device.
                objDtgItems.PutItemValue("PH_CAL_STATUS", 19);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        ExecuteSequence("WriteCalModeStatus_Ph");
                    }));
                }
                else
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                }
            }
        }

        /// <summary>
        /// Abort: unregisters the field without committing it, so a typed value is discarded. It
        /// then zeroes mode and status and sends them with the sequence whose handler returns to
        /// the manual calibration view.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.UnRegister();
            objDtgItems.PutItemValue("PH_CAL_MODE", 0);
            objDtgItems.PutItemValue("PH_CAL_STATUS", 0);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() => 
                { 
                    ExecuteWriteSequence("WriteCalModeStatus_Ph"); 
                }));
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Ph");
            }
        }


        /// <summary>
        /// Returns Error without showing a dialog for a null or empty name, or when registration
        /// returns null; otherwise it returns Force's result. A non-Success result shows feedback
        /// for NoDataChanged and RealTimeSequence and an error for anything else. Callers ignore
        /// the return value.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes gnrlCodesResult = GeneralCodes.Error;        

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return gnrlCodesResult;
                // Subscribed before Force, so state changes reported after the sequence starts
                // reach the handler.
                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;
                gnrlCodesResult = seqCurrWriteSequence.Force();

                if (gnrlCodesResult != GeneralCodes.Success)
                {
                    if (gnrlCodesResult == GeneralCodes.NoDataChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Feedback,
                             "There is no change in the values, Sequence is no needed!");
                    else if (gnrlCodesResult == GeneralCodes.RealTimeSequence)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Feedback,
                             "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error,
                             "Error in Starting Sequence");
                }
            }
            return gnrlCodesResult;
        }
        /// <summary>
        /// Same Performed-then-Aborted protocol as the buffer write. On completion it unregisters
        /// the sequence and raises OnShowGUI for "DTM_PV_MANUAL_CAL" if anyone listens.
        /// </summary>
        void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {
                    case Sequence.Performed:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.Aborted:
                        if (true == bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;

                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                    }));
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                }
                            }
                        }
                        break;
                       case Sequence.Starting:
                        break;
                }
                if (e.SeqState != Sequence.Aborted && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.DO);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Aborted && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.DO);
            }
        }
        /// <summary>
        /// Same as ExecuteWriteSequence, but it stores the sequence in seqCurrSequence and handles
        /// it with the Continue-path handler.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes gnrlCodesResult = GeneralCodes.Error;   
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return gnrlCodesResult;
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                gnrlCodesResult = seqCurrSequence.Force();

                if (gnrlCodesResult != GeneralCodes.Success)
                {
                    if (gnrlCodesResult == GeneralCodes.NoDataChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Feedback,
                             "There is no change in the values, Sequence is no needed!");
                    else if (gnrlCodesResult == GeneralCodes.RealTimeSequence)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Feedback,
                             "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error,
                             "Error in Starting Sequence");
                }
            }
            return gnrlCodesResult;
        }

        /// <summary>
        /// Example: Starting then Performed then Aborted sets both flags, then takes the write
        /// branch, unregisters the sequence and shows "TwoPtCalSeq7". Starting then Aborted takes
        /// the read branch, calls Adjust and unregisters, with no navigation.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {
                    case Sequence.Performed:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.Starting:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.Aborted:

                        if (true == bCurrStateActive)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence)
                            {
                                bWriteSequence = false;

                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke((MethodInvoker)(() =>
                                        {
                                            OnShowGUI(this, new CalEventArgs("TwoPtCalSeq7", false));
                                        }));
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq7", false));
                                    }
                                }
                            }
                            else if(bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called while the sequence is still registered;
                                // unregistering follows.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Aborted && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.DO);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Aborted && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.DO);
            }

        }

        private void grpTwoPtManualCal_Enter(object sender, EventArgs e)
        {

        }

        #region Interface

        #region Properties
        /// <summary>
        /// Must be set before ApplyResources, which registers the field against this resource.
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        #region Dispose
        /// <summary>
        /// Disposes the item collection that the sequence manager was built on; the controls are
        /// released separately by Dispose.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
                objDtgItems.Dispose();

            return ViewResult.Success;
        }
        #endregion

        #region Hide
        /// <summary>
        /// No hide work is needed; it always reports Success.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }
        #endregion
       

        #region Show
        /// <summary>
        /// No show work is needed; it always reports Success.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }
        #endregion
        #region Set Item Value
        /// <summary>
        /// Receives item change notifications and forwards only sequence items to their registered
        /// DTGSequence.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // On Full Online the parameter should not be handed over to the gui

                if ((lStateInfo & (int)DTGCurrentState.DeviceFullOnlineState) != 0)
                {
                    return ViewResult.Success;
                }
                // Null until SetAppletItemManagRef has run successfully.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                // Get the AppletItem informations
                DTGSVItem objDtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                // Handles not known to this view are ignored and still reported as Success.
                if (objDtgItem == null)
                    return ViewResult.Success;
                object objValue = objDtgItems.GetItemCurrentValue(objDtgItem);


                // Items of any other type are read but not used.
                switch (objDtgItem.ItemType)
                {
                    case DTGSVItemType.SEQUENCE_ITEM:
                        DTGSequence seqSequence = sequenceManager.GetSequenceByIdentifier(objDtgItem.ItemName);
                        if (seqSequence != null)
                        {
                            // Sets shared singleton and static state to this view's manager and
                            // sequence before raising, so abort handling elsewhere acts on this
                            // sequence.
                            HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                            MethodHelper.CurrentSequenceName = seqSequence.Identifier;
                            seqSequence.RaiseEvent(objDtgItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
                return ViewResult.Success;
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported as Success.
                return ViewResult.Success;
            }

        }
        #endregion
        #region Initialisation
        /// <summary>
        /// Builds the item collection and sequence manager and registers the private status and
        /// mode items. If objAlwaysView is still null, the resulting NullReferenceException makes
        /// it return Error before anything else is created.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Both culture fields are built from the same country code.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                // Instantiate DTGSVItems
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager looks up sequences through this item collection, so it must
                // be created after it.
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;
                
                // Register the private items
                objAppManager = clsAppletItemManager;
                // A failed registration is only logged; setup continues and still returns Success.
                if (objDtgItems.Register(DataTypeId.uInt8_c, "PH_CAL_STATUS", false, DTGSVItemType.PRIVATE_AI_ITEM) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (objDtgItems.Register(DataTypeId.uInt8_c, "PH_CAL_MODE", false, DTGSVItemType.PRIVATE_AI_ITEM) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }


                return ViewResult.Success;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
        }
        #endregion



        #endregion
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components container, then the base control.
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
        /// The control texts set here are resource keys; ApplyResources replaces them with
        /// localized strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new GroupBox();
            this.label1 = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.label1);
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTwoPtManualCal.Location = new Point(17, 12);
            this.grpTwoPtManualCal.Margin = new Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new Size(246, 131);
            this.grpTwoPtManualCal.TabIndex = 13;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            this.grpTwoPtManualCal.Enter += new EventHandler(this.grpTwoPtManualCal_Enter);
            // 
            // label1
            // 
            this.label1.Location = new Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(204, 20);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_BUFFER_2_VALUE";
            // 
            // button2
            // 
            this.button2.Location = new Point(8, 91);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(144, 91);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER2";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER2";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 130;
            this.dtgLabelTextUnit3.LeftUnit = 196;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(7, 51);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PH_BUFFER_VALUE2_CAL_2PT";
            this.dtgLabelTextUnit3.ObjectNameUnit = "PH_PV_UNIT";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.Write;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new Size(236, 20);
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
            // TwoPtManCalSeq6
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq6";
            this.Size = new Size(285, 159);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }

}
