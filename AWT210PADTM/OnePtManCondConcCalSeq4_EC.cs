/*
 * A WinForms user control that shows the slope and offset from a one-point manual conductivity
 * calibration, resets the board's calibration mode and status items, and hands control back to the
 * calibration screen when OK is pressed. The host calls SetAlwaysView and SetParent first, then
 * IView.SetAppletItemManagRef, which builds DTGItems and sequenceManager, and only after that
 * ApplyResources, which needs both. Device notifications enter through NotifyChanged, which passes
 * method items to the registered sequence of the same name. Each sequence handler keeps its
 * sequence moving with DOAction(Sequence.Runs) until it terminates, then unregisters it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

using AWT210PASAV;

using DRAVEVIO.DTM500.Library;
using System.ComponentModel;

namespace AWT210PADTM
{
    /// <summary>
    /// Implements IView so the applet manager can drive it through SetAppletItemManagRef,
    /// NotifyChanged, Show, Hide and Destroy; every device read or write goes through DTGItems and
    /// sequenceManager, which exist only once SetAppletItemManagRef has run.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq4_EC : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Private Members

        /// <summary>
        /// Set by the Started state of the write sequence; Terminated unregisters the sequence only
        /// when this flag is set, so a Terminated that arrives without an earlier Started leaves
        /// the sequence registered.
        /// </summary>
        private bool bCurrWriteCalStateActive = false;
        private AWT210PASAV.IAlwaysView objAlwaysView = null;
        private DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager = null;
        /// <summary>
        /// Built once from the country code in SetAppletItemManagRef; unlike objCurrentCultureInfo,
        /// it is not replaced when the culture changes.
        /// </summary>
        private CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Replaced on each culture change and used as the number format when the Connect item's
        /// value is parsed in NotifyChanged.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null;
        private DRAVEVIO.DTM500.Library.IDlg objDlg = null;
        /// <summary>
        /// Passed to Register for each value field in ApplyResources, so SetParent must be called
        /// before that.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.IResource objParentResource = null;
        /// <summary>
        /// A reused slot that holds whichever value field is being registered or unregistered at
        /// the moment through its IRegUnregister interface.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IRegUnregister objRegUnReg = null;
        private DTGSequence seqCurrSequence = null;
        /// <summary>
        /// Replaced each time ExecuteWriteCalModeStatus registers a sequence; the state handler
        /// acts on this field rather than on its sender, so it advances whichever write sequence
        /// was registered last.
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus = null;
        private DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Backing delegate for OnShowGUI; button1_Click tests it for null and invokes it directly.
        /// </summary>
        private EventHandler<CalEventArgs> m_OnShowGUI;

        #endregion

        /// <summary>
        /// Each accessor reads the current delegate, builds the combined list and stores it only if
        /// the field still holds what was read; if another thread changed it in the meantime,
        /// CompareExchange returns the newer list and the loop retries on that list. When two
        /// threads add at once, the loser reruns with the winner's handler already included, so
        /// neither subscription is lost.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                EventHandler<CalEventArgs> handler = m_OnShowGUI;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref m_OnShowGUI, value2, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                EventHandler<CalEventArgs> handler = m_OnShowGUI;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove returns the list unchanged when the handler is not
                    // subscribed, so removing an unknown handler still finishes in one pass.
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref m_OnShowGUI, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        #region Constructor Section

        /// <summary>
        /// Builds the controls only; no device items exist until SetAppletItemManagRef creates
        /// DTGItems.
        /// </summary>
        public OnePtManCondConcCalSeq4_EC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged and Destroy both check for that.
        /// </summary>
        internal DTGSVItems DTGItems
        { get; private set; }

        internal AWT210PASAV.IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }

        #endregion

        #region Apply Resources

        /// <summary>
        /// Does nothing when the argument is null. The argument shadows the objAlwaysView field, so
        /// only the passed view is used here. Each caption holds a resource key from
        /// InitializeComponent and is replaced with the text LoadResString returns for it.
        /// </summary>
        public void ApplyResources(AWT210PASAV.IAlwaysView objAlwaysView)
        {
            if (null != objAlwaysView)
            {
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                // The items follow the board the calibration runs on: TE on a TE board, else EC.
                bool bTeBoard = objAlwaysView.GetBoardType == BoardTypes.TE;
                // Example: on a TE board the names become TE_PV_CAL_SLOPE, TE_CAL_MODE and the
                // sequence WriteCalModeStatus_Te; on any other board type they become the EC
                // names, which are also the designer's defaults.
                string strBoard = bTeBoard ? "TE" : "EC";
                #region Register items
                objRegUnReg = dtgLblTxtPrimValSlp;
                dtgLblTxtPrimValSlp.ObjectNameText = strBoard + "_PV_CAL_SLOPE";
                dtgLblTxtPrimValSlp.CaptionUnit = "%";
                // Replaces the designer's CycleTimeText of -1 with 5 before registration, as
                // ShowIcon true replaces false.
                dtgLblTxtPrimValSlp.CycleTimeText = 5;
                dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
                dtgLblTxtPrimValSlp.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblTxtPrimValOffSet;
                // ObjectNameText is replaced here with the board's offset, as the slope's above; the
                // offset field is registered under the name set last, so registration must come
                // after this assignment.
                dtgLblTxtPrimValOffSet.ObjectNameText = strBoard + "_PV_CAL_OFFSET";
                dtgLblTxtPrimValOffSet.CaptionUnit = "µS/cm";
                dtgLblTxtPrimValOffSet.CycleTimeText = 5;
                dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
                dtgLblTxtPrimValOffSet.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                #endregion

                #region DTMItems
                // The board's CAL_MODE and CAL_STATUS are registered only long enough to write 0 into
                // each, then unregistered straight away. PutItemValue needs the item registered,
                // so this order of register, put, unregister must hold.
                DTGItems.Register(DataTypeId.INT, strBoard + "_CAL_MODE", false, DTGSVItemType.Registered);
                DTGItems.Register(DataTypeId.INT, strBoard + "_CAL_STATUS", false, DTGSVItemType.Registered);
                DTGItems.PutItemValue(strBoard + "_CAL_MODE", 0);
                DTGItems.PutItemValue(strBoard + "_CAL_STATUS", 0);

                DTGItems.UnRegister(DTGItems.GetItemByName(strBoard + "_CAL_STATUS"));
                DTGItems.UnRegister(DTGItems.GetItemByName(strBoard + "_CAL_MODE"));
                #endregion

                // Called off the UI thread, the sequence start is queued with BeginInvoke, so
                // ApplyResources returns before the sequence is forced; on the UI thread it runs
                // inline. The returned code is discarded in both cases.
                if (InvokeRequired)
                {
                    MethodInvoker infoDelegate = delegate
                    {
                        ExecuteWriteCalModeStatus(bTeBoard ? "WriteCalModeStatus_Te" : "WriteCalModeStatus_Ec");
                    };
                    BeginInvoke(infoDelegate);
                }
                else
                {
                    ExecuteWriteCalModeStatus(bTeBoard ? "WriteCalModeStatus_Te" : "WriteCalModeStatus_Ec");
                }
            }
        }
        #region ExecuteWriteCaslModeStatus
        /// <summary>
        /// This Function starts and sets up the sequence
        /// for setting EC_CAL_MODE to caldec and EC_CAL_STATUS to Calreq
        /// </summary>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // Returns FAILED for a null or empty name or when registration returns null; otherwise
            // it returns the result of Force. The state handler is attached before Force, so state
            // changes raised while the sequence starts are not missed.
            GeneralCodes semRetVal = GeneralCodes.FAILED;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Register the sequence
                seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == seqCurrWriteCalModeStatus)
                {
                    //Failed to register sequence
                    return semRetVal;
                }
                seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);

                //Start the sequence
                semRetVal = seqCurrWriteCalModeStatus.Force();
                // A failed start is only logged; the sequence stays registered with its handler
                // attached.
                if (semRetVal != GeneralCodes.OK)
                {
                    //Failed to start sequence
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                }
            }

            return semRetVal;
        }
        #endregion

        #region WriteCalModeStatus Sequence
        /// <summary>
        /// Started sets the active flag, and Terminated clears it and unregisters the sequence.
        /// Every state other than Terminated, including Requested and unlisted ones, drives the
        /// sequence on with DOAction(Sequence.Runs). The catch block repeats that step so that an
        /// exception in the switch does not leave the sequence waiting for its next action.
        /// </summary>
        void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Started:
                        {
                            bCurrWriteCalStateActive = true;
                        } break;
                    case Sequence.Terminated:
                        {
                            if (bCurrWriteCalStateActive == true)
                            {
                                //Write sequence started earlier had killed
                                bCurrWriteCalStateActive = false;

                                //Killing the sequence
                                sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                            }
                        } break;

                    case Sequence.Requested:
                        {
                        } break;

                    default:
                        {
                        } break;
                }

                if (e.SeqState != Sequence.Terminated && null != seqCurrWriteCalModeStatus)
                {
                    //Goto Next Sequence State
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Runs);
                }
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + excp.Message);

                if (e.SeqState != Sequence.Terminated && null != seqCurrWriteCalModeStatus)
                {
                    //Goto the next sequence state
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Runs);
                }
            }
        }


        #endregion
        #endregion

        #region handle events
        /// <summary>
        /// Unregisters both value fields before raising OnShowGUI with DTM_CAL_COND_CONCEN_CAL, so
        /// the fields stop cycling before listeners switch views. The InvokeRequired branch lets
        /// the raise also work when the method is called from a thread other than the UI thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtPrimValOffSet;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblTxtPrimValSlp;
            objRegUnReg.UnRegister();

            if (m_OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker caller = delegate
                    {
                        m_OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                    };
                    BeginInvoke(caller);
                }
                else
                {
                    m_OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Disposes DTGItems when it exists and always reports OK; the reference itself is kept.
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
        /// Does nothing and always reports OK, as Show does.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// A state with the IC_REMOVE bit set, or a handle DTGItems does not know, returns OK
        /// before any value is read. Only a missing DTGItems gives APPLETITEM_INVALID; every
        /// exception is logged and OK is returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                #region Invalid normal notification??
                if ((lStateInfo & NotifyStateInfo.IC_REMOVE) != 0)
                {
                    /* Item is removed */
                    return ViewResult.OK;
                }
                #endregion

                // check member object
                if (null == DTGItems)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.APPLETITEM_INVALID;
                }

                DTGSVItem objItemChanged = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (null == objItemChanged)
                {
                    return ViewResult.OK;
                }

                object objCurrentValue = DTGItems.GetItemCurrentValue(objItemChanged);

                switch (objItemChanged.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState eConnectState = ConnectState.Disconnected;
                            // The value is parsed with the current culture's number format and
                            // cast to ConnectState.
                            eConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                            if (ConnectState.DeviceFound != eConnectState)
                            {
                                if (ConnectState.Disconnected == eConnectState)
                                {
                                }
                            }
                            break;
                        }
                    default:
                        {
                            // Only method items reach a sequence: the one whose Identifier equals
                            // the item name gets the value, state bits and shadow flag through
                            // RaiseEvent.
                            if (objItemChanged.ItemType == DTGSVItemType.Method)
                            {
                                DTGSequence seqFound = sequenceManager.GetSequenceByIdentifier(objItemChanged.ItemName);
                                if (null != seqFound)
                                {
                                    // The shared abort handler and
                                    // MethodHelper.CurrentSequenceName are set before RaiseEvent,
                                    // so code that reads them during the event sees this view's
                                    // manager and sequence.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = seqFound.Identifier;
                                    seqFound.RaiseEvent(objItemChanged.ItemName, objCurrentValue, lStateInfo, bShadowValue);
                                }
                            }
                        } break;

                }
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + excp.Message);
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Both cultures come from objAlwaysView, so SetAlwaysView must come first; a null view
        /// throws NullReferenceException, which the catch shows through Dlg as APPLETITEM_INVALID.
        /// Only failures of Connect and CommunicationActive clear bSuccess; UserLevel and FDT
        /// Locked failures are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool bSuccess = true;
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                bSuccess = true;

                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                if (null ==
                    DTGItems.Register(DataTypeId.INT, "&&private&&Connect", false,
                    DTGSVItemType.Registered))
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&Connect");
                    bSuccess = false;
                }

                if (null ==
                    DTGItems.Register(DataTypeId.BOOL, "&&private&&CommunicationActive", false,
                    DTGSVItemType.Registered))
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSuccess = false;
                }


                if (null == DTGItems.Register(DataTypeId.INT, "&&private&&UserLevel", false,
                    DTGSVItemType.Registered))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (null == DTGItems.Register(DataTypeId.BOOL, "&&private_Fdt&&Locked", false,
                    DTGSVItemType.Registered))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // Subscribes to culture changes on the UI thread, queuing the call when invoked
                // from elsewhere.
                if (InvokeRequired)
                {
                    MethodInvoker infoDelegate = delegate
                    {
                        RegisterEvent();
                    };
                    BeginInvoke(infoDelegate);
                }
                else
                {
                    RegisterEvent();
                }

                if (bSuccess)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.APPLETITEM_INVALID;
                }
            }
            catch (NullReferenceException excp)
            {
                if (null == objDlg)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_SYSTEM_ERROR,
                    excp.Message + excp.StackTrace);
                return ViewResult.APPLETITEM_INVALID;
            }

        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #region Events Section

        /// <summary>
        /// Adds one subscription per call, and it is called once per SetAppletItemManagRef.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210PASAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only objCurrentCultureInfo follows the new country code; objCurrentCulture keeps the
        /// setup culture.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210PASAV.CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        #endregion

        #region private functions

        /// <summary>
        /// Registers ReadTempSequence, attaches its state handler before forcing it, and logs when
        /// Force does not return OK.
        /// </summary>
        private void UploadFromDevice()
        {
            //Upload current time from device.
            seqCurrSequence = sequenceManager.RegisterSequence("ReadTempSequence", 0);
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

            if (seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
            }
        }

        #endregion
        #region seqCurrSequenceChanged
        /// <summary>
        /// seqCurrSequence Sequence State Changed Handler
        /// </summary>
        /// <param name="sender">Currently refreshing sequnece</param>
        /// <param name="e">Event arg holds the current state of the state.</param>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // In contrast to the write handler, Requested sets the flag here, and Terminated
                // calls Adjust on the sequence before unregistering it.
                switch (e.SeqState)
                {
                    case Sequence.Terminated:
                        {
                            if (bReadActive == true)
                            {
                                bReadActive = false;

                                //Adjust the sequence
                                seqCurrSequence.Adjust();

                                //Killing the sequence
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                        } break;


                    case Sequence.Requested:
                        {
                            bReadActive = true;
                        } break;
                    case Sequence.Started:
                        {
                        } break;

                    default:
                        {
                        } break;
                }

                if (e.SeqState != Sequence.Terminated && null != seqCurrSequence)
                {
                    //Goto the next sequence state
                    seqCurrSequence.DOAction(Sequence.Runs);
                }
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from CondConCal " + excp.Message);

                if (e.SeqState != Sequence.Terminated && null != seqCurrSequence)
                {
                    //Goto the next sequence state
                    seqCurrSequence.DOAction(Sequence.Runs);
                }
            }
        }
        #endregion

        /// <summary>
        /// Set by the Requested state of the read sequence and cleared when that sequence
        /// terminates.
        /// </summary>
        private bool bReadActive = false;
        private IContainer components;
        private GroupBox grpOnePtManualCal;
        /// <summary>
        /// Tag passed with every log entry and error dialog from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - one point seq 4";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Dtm GUI Code
        /// <summary>
        /// The group, label, button and captions get resource keys that ApplyResources replaces
        /// with text. ObjectNameText defaults to the EC names, which ApplyResources overwrites
        /// before registration. The slope field sits at y 53 and the offset at y 81 inside the
        /// group.
        /// </summary>
        private void InitializeComponent()
        {
            grpOnePtManualCal = new GroupBox();
            lblCalSuccessMsg = new Label();
            btnOk = new Button();
            dtgLblTxtPrimValOffSet = new DTGLabelTextUnit();
            dtgLblTxtPrimValSlp = new DTGLabelTextUnit();
            grpOnePtManualCal.SuspendLayout();
            SuspendLayout();
            grpOnePtManualCal.Controls.Add(lblCalSuccessMsg);
            grpOnePtManualCal.Controls.Add(btnOk);
            grpOnePtManualCal.Controls.Add(dtgLblTxtPrimValOffSet);
            grpOnePtManualCal.Controls.Add(dtgLblTxtPrimValSlp);
            grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            grpOnePtManualCal.Margin = new Padding(0);
            grpOnePtManualCal.Name = "grpOnePtManualCal";
            grpOnePtManualCal.Size = new System.Drawing.Size(313, 150);
            grpOnePtManualCal.TabIndex = 12;
            grpOnePtManualCal.TabStop = false;
            grpOnePtManualCal.Text = "PERFORM_CONDUCTIVITY_CAL";
            grpOnePtManualCal.Enter += new EventHandler(grpOnePtManualCal_Enter);
            lblCalSuccessMsg.Location = new System.Drawing.Point(12, 26);
            lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            lblCalSuccessMsg.Size = new System.Drawing.Size(278, 24);
            lblCalSuccessMsg.TabIndex = 45;
            lblCalSuccessMsg.Text = "Conductivity Calibration successful";
            lblCalSuccessMsg.Click += new EventHandler(label1_Click);
            btnOk.Location = new System.Drawing.Point(145, 115);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 45;
            btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(button1_Click);
            dtgLblTxtPrimValOffSet.AcceptsReturn = false;
            dtgLblTxtPrimValOffSet.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            dtgLblTxtPrimValOffSet.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLblTxtPrimValOffSet.AutoCompleteMode = AutoCompleteMode.None;
            dtgLblTxtPrimValOffSet.AutoCompleteSource = AutoCompleteSource.None;
            dtgLblTxtPrimValOffSet.AutoSize = true;
            dtgLblTxtPrimValOffSet.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLblTxtPrimValOffSet.BorderStyle = BorderStyle.Fixed3D;
            dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            dtgLblTxtPrimValOffSet.CaptionUnit = "µS/cm";
            dtgLblTxtPrimValOffSet.CharacterCasing = CharacterCasing.Normal;
            dtgLblTxtPrimValOffSet.CycleTimeText = -1;
            dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
            dtgLblTxtPrimValOffSet.HideSelection = true;
            dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            dtgLblTxtPrimValOffSet.LeftLabel = 0;
            dtgLblTxtPrimValOffSet.LeftText = 130;
            dtgLblTxtPrimValOffSet.LeftUnit = 196;
            dtgLblTxtPrimValOffSet.Lines = new string[0];
            dtgLblTxtPrimValOffSet.Location = new System.Drawing.Point(6, 81);
            dtgLblTxtPrimValOffSet.MaxLength = 32767;
            dtgLblTxtPrimValOffSet.MaxLimt = "";
            dtgLblTxtPrimValOffSet.MinLimt = "";
            dtgLblTxtPrimValOffSet.Multiline = false;
            dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            dtgLblTxtPrimValOffSet.ObjectNameDispVal = "";
            dtgLblTxtPrimValOffSet.ObjectNameText = "EC_PV_CAL_OFFSET";
            dtgLblTxtPrimValOffSet.ObjectNameUnit = "";
            dtgLblTxtPrimValOffSet.PasswordChar = '\0';
            dtgLblTxtPrimValOffSet.ReadOnly = false;
            dtgLblTxtPrimValOffSet.RegisterStatusText = false;
            dtgLblTxtPrimValOffSet.RegisterStatusUnit = false;
            dtgLblTxtPrimValOffSet.ScrollBars = ScrollBars.None;
            dtgLblTxtPrimValOffSet.SetIcon = ParameterIcon.None;
            dtgLblTxtPrimValOffSet.SetPrecision = 2;
            dtgLblTxtPrimValOffSet.ShowIcon = false;
            dtgLblTxtPrimValOffSet.Size = new System.Drawing.Size(237, 20);
            dtgLblTxtPrimValOffSet.SuppressResize = true;
            dtgLblTxtPrimValOffSet.TabIndex = 2;
            dtgLblTxtPrimValOffSet.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtPrimValOffSet.TextWidth = 60;
            dtgLblTxtPrimValOffSet.ToolTipIcon = null;
            dtgLblTxtPrimValOffSet.ToolTipText = "";
            dtgLblTxtPrimValOffSet.UnitTextId = "";
            dtgLblTxtPrimValOffSet.UseSystemPasswordChar = false;
            dtgLblTxtPrimValOffSet.VisibleLabel = true;
            dtgLblTxtPrimValOffSet.VisibleUnit = true;
            dtgLblTxtPrimValOffSet.WidthLabel = 100;
            dtgLblTxtPrimValOffSet.WidthUnit = 39;
            dtgLblTxtPrimValOffSet.WordWrap = true;
            dtgLblTxtPrimValSlp.AcceptsReturn = false;
            dtgLblTxtPrimValSlp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            dtgLblTxtPrimValSlp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLblTxtPrimValSlp.AutoCompleteMode = AutoCompleteMode.None;
            dtgLblTxtPrimValSlp.AutoCompleteSource = AutoCompleteSource.None;
            dtgLblTxtPrimValSlp.AutoSize = true;
            dtgLblTxtPrimValSlp.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLblTxtPrimValSlp.BorderStyle = BorderStyle.Fixed3D;
            dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            dtgLblTxtPrimValSlp.CaptionUnit = "%";
            dtgLblTxtPrimValSlp.CharacterCasing = CharacterCasing.Normal;
            dtgLblTxtPrimValSlp.CycleTimeText = -1;
            dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
            dtgLblTxtPrimValSlp.HideSelection = true;
            dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            dtgLblTxtPrimValSlp.LeftLabel = 0;
            dtgLblTxtPrimValSlp.LeftText = 130;
            dtgLblTxtPrimValSlp.LeftUnit = 196;
            dtgLblTxtPrimValSlp.Lines = new string[0];
            dtgLblTxtPrimValSlp.Location = new System.Drawing.Point(6, 53);
            dtgLblTxtPrimValSlp.MaxLength = 32767;
            dtgLblTxtPrimValSlp.MaxLimt = "";
            dtgLblTxtPrimValSlp.MinLimt = "";
            dtgLblTxtPrimValSlp.Multiline = false;
            dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            dtgLblTxtPrimValSlp.ObjectNameDispVal = "";
            dtgLblTxtPrimValSlp.ObjectNameText = "EC_PV_CAL_SLOPE";
            dtgLblTxtPrimValSlp.ObjectNameUnit = "";
            dtgLblTxtPrimValSlp.PasswordChar = '\0';
            dtgLblTxtPrimValSlp.ReadOnly = false;
            dtgLblTxtPrimValSlp.RegisterStatusText = false;
            dtgLblTxtPrimValSlp.RegisterStatusUnit = false;
            dtgLblTxtPrimValSlp.ScrollBars = ScrollBars.None;
            dtgLblTxtPrimValSlp.SetIcon = ParameterIcon.None;
            dtgLblTxtPrimValSlp.SetPrecision = 2;
            dtgLblTxtPrimValSlp.ShowIcon = false;
            dtgLblTxtPrimValSlp.Size = new System.Drawing.Size(237, 20);
            dtgLblTxtPrimValSlp.SuppressResize = true;
            dtgLblTxtPrimValSlp.TabIndex = 2;
            dtgLblTxtPrimValSlp.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtPrimValSlp.TextWidth = 60;
            dtgLblTxtPrimValSlp.ToolTipIcon = null;
            dtgLblTxtPrimValSlp.ToolTipText = "";
            dtgLblTxtPrimValSlp.UnitTextId = "";
            dtgLblTxtPrimValSlp.UseSystemPasswordChar = false;
            dtgLblTxtPrimValSlp.VisibleLabel = true;
            dtgLblTxtPrimValSlp.VisibleUnit = true;
            dtgLblTxtPrimValSlp.WidthLabel = 100;
            dtgLblTxtPrimValSlp.WidthUnit = 39;
            dtgLblTxtPrimValSlp.WordWrap = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Controls.Add(grpOnePtManualCal);
            Name = "OnePtManCondConcCalSeq4_EC";
            Size = new System.Drawing.Size(369, 174);
            grpOnePtManualCal.ResumeLayout(false);
            grpOnePtManualCal.PerformLayout();
            ResumeLayout(false);
        }

        private Label lblCalSuccessMsg;

        private Button btnOk;

        /// <summary>
        /// Bound to the device's slope item through ObjectNameText and registered in
        /// ApplyResources; the offset field below works the same way.
        /// </summary>
        private DTGLabelTextUnit dtgLblTxtPrimValSlp;

        private DTGLabelTextUnit dtgLblTxtPrimValOffSet;

        private void label1_Click(object sender, EventArgs e)
        {
        }
        private void grpOnePtManualCal_Enter(object sender, EventArgs e)
        {
          
        }
        #endregion
    }
}
