using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// EditPVTempCal lets the user view and edit the PV and temperature calibration slope and offset.
    /// </summary>
    public sealed class EditPVTempCal : UserControl, IView, IUserAccess
    {
        #region Fields

        /// <summary>
        /// CurrState  Flag which denotes the state of the sequence
        /// </summary>
        private Boolean bCurrStateActive;

        /// <summary>
        ///CurrSequence  flag which is set when it is a read sequence
        /// </summary>
        private Boolean bReadSequence;

        /// <summary>
        /// EditPVTempCal  Flag which denotes the state of writing
        /// </summary>
        private Boolean bWriteActive;

        /// <summary>
        ///CurrSequence  flag which is set when it is a write sequence
        /// </summary>
        private Boolean bWriteSequence;

        /// <summary>
        ///setMapperSv  flag to toggle mapper sv 
        /// </summary>
        public string setMapperSv;
        ///nAdjustTempObjects it will be false if temperature rang is adjusted
        ///
        private bool bnAdjustTempObjects;

        /// <summary>
        ///nOldTempVal it hold the Present Value of Control Temperate  sv
        /// </summary>
        private Int32 nOldTempVal;
        /// <summary>
        /// Field to store value of the SetAlwaysView property.
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Field to store value of the SetAppletItemManagRef property.
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// Obtains the instance of current culture.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture;

        /// <summary>
        /// Obtains the instance of current culture information.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;


        /// <summary>
        /// Field to store value of the dialogue box.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Field to store value of the SetParent property.
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// Field to register and Unregister.
        /// </summary>
        private IRegUnregister objRegUnReg;

        /// <summary>
        /// currentSequence  the reference to the current sequence running
        /// </summary>
        private DTGSequence seqCurrSequence;
        
        ///EditPVTempCal  Object for sequence responsible for writing of edit area user enter
        
        private DTGSequence seqEditPVTempCal;
        
        /// <summary>
        ///SequenceManager  object to manage all the sequences.
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The controls are created in InitializeComponent. Their item names are replaced per board
        /// type in ApplyResources.
        /// </summary>
        private System.Windows.Forms.GroupBox grpEditPvTempCal;
        private System.Windows.Forms.Button button1;
        private DTGLabelTextUnit txtPVSlope;
        private DTGLabelTextUnit txtTempOffset;
        private DTGLabelTextUnit txtTempSlope;
        private DTGLabelTextUnit txtPVOffset;
        private DTGLabel dtgLblWarningMsg;

        /// <summary>
        /// Name of this component used for tracing and messages.
        /// </summary>
        private readonly string strComponentName = "Calibration - Edit PV Temp Cal";

        #endregion

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public EditPVTempCal()
        {
            InitializeComponent();
            // Seeds the last seen unit with a value other than 1001 and 1002, so the first valid
            // unit received triggers the offset rescale.
            nOldTempVal = 32;
        }

        /// <summary>
        /// Sets IResource Interface reference. Needed for communcating with IFDT Container
        ///  That is the Parent IResource
        /// </summary>
        internal IResource SetParent
        {
            // Needed by the Register calls in ApplyResources.
            set { objParentResource = value; }
        }

        #region Start of Parameter View Specific Coding

        /// <summary>
        /// Edit the Parameters of the Screen.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            // Locks or unlocks every editor and the send button together.
            txtPVSlope.Enabled = bVal;
            txtPVOffset.Enabled = bVal;
            txtTempSlope.Enabled = bVal;
            txtTempOffset.Enabled = bVal;
            button1.Enabled = bVal;
            grpEditPvTempCal.Enabled = bVal;
            dtgLblWarningMsg.Enabled = bVal;
        }

        /// <summary>
        ///  Apply resources after DTgLoad()
        ///  Statement to Register the Applet Items after IAlwaysView instantiation :: Since Apply Resource is after
        ///  DTG load we can register svd objects after DTGLoad() and ApplyResource a
        ///  UnRegister need to be called after every use
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // If there is no view, neither resources nor registration nor the initial read happen.
            if (objAlwaysView != null)
            {
                txtPVOffset.CaptionLabel = objAlwaysView.LoadResString(txtPVOffset.CaptionLabel);
                dtgLblWarningMsg.Text = objAlwaysView.LoadResString(dtgLblWarningMsg.Text);
                txtTempSlope.CaptionLabel = objAlwaysView.LoadResString(txtTempSlope.CaptionLabel);
                txtPVSlope.CaptionLabel = objAlwaysView.LoadResString(txtPVSlope.CaptionLabel);
                txtTempOffset.CaptionLabel = objAlwaysView.LoadResString(txtTempOffset.CaptionLabel);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                grpEditPvTempCal.Text = objAlwaysView.LoadResString(grpEditPvTempCal.Text);

                // Each box is registered through objRegUnReg after its item names are set, because
                // Register uses those names. This needs objAppManager and objParentResource to be
                // set first, that is, after SetAppletItemManagRef and SetParent.
                objRegUnReg = txtTempOffset;
                txtTempOffset.ObjectNameText = GetTempOffsetObject();
                // The temperature offset shows its unit from the watched unit item, and
                // NotifyChanged keeps that item current.
                txtTempOffset.ObjectNameUnit = objAlwaysView.SetSvUnitType;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = txtTempSlope;
                txtTempSlope.ObjectNameText = GetTempSlopeObject();
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = txtPVOffset;
                txtPVOffset.ObjectNameText = GetPVOffsetObject();
                // The PV offset unit defaults to the conductivity text and is overridden to mV for
                // the PH board.
                txtPVOffset.ObjectNameUnit = objAlwaysView.LoadResString("UNITS_US_CM");
                if (objAlwaysView.GetBoardType == BoardTypes.AWT210_PH)
                {
                    txtPVOffset.ObjectNameUnit = "mV";
                }
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = txtPVSlope;
                txtPVSlope.ObjectNameText = GetPVSlopeObject();
                objRegUnReg.Register(objAppManager, objParentResource);

                // The device read starts only after all four boxes are registered, so the values
                // that come back land in registered items.
                PerformLoadOperation();
            }
        }
        /// <summary>
        ///PerformLoadOperation Function to which Read Sequence to Fetch From DTM
        /// </summary>
        private void PerformLoadOperation()
        {
            // Selects the read sequence for the board type, and PH is the fallback. Item names,
            // write sequence names and read sequence names must stay in step across these
            // switches.
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.AWT210_PH:
                    this.ExecuteSequence("ReadTempSequence");
                    break;
                case BoardTypes.AWT210_TC:
                    this.ExecuteSequence("ReadTempSequence_Tc");
                    break;
                case BoardTypes.AWT210_TE:
                    this.ExecuteSequence("ReadTempSequence_Te");
                    break;
                case BoardTypes.AWT210_EC:
                    this.ExecuteSequence("ReadTempSequence_Ec");
                    break;
                default:
                    this.ExecuteSequence("ReadTempSequence");
                    break;
            }
        }
        /// <summary>
        /// Update the User Interface accordingly
        /// </summary>
        private void UpdateGUI()
        {
        }

        /// <summary>
        /// register the event.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Handles change in culture.
        /// </summary>
        /// <param name="sender">The sender is object.</param>
        /// <param name="ca">The CultureArgsEventArgs is CultureArgsEventArgs.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Later number parsing in this view uses this culture.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// function for update the Control Temperate range(min and max value) based on SV unit(ITem).
        /// </summary>
        private void ApplyTempLimitBussinessLogic()
        {

            try
            {
                // Runs once per unit change. NotifyChanged clears the flag, and the flag is set
                // again below, so repeated calls do nothing until the next change.
                if (!bnAdjustTempObjects)
                {
                    // The limit pseudo-items and the offset item are registered only for the
                    // length of this adjustment and are released again in UnRegTempLimits.
                    RegisterTempLimits();
                    // The offset is read in the unit that was active before the change.
                    // ReCalculateDegrees converts it to the unit in currTempUnit.
                    double dbTempOffset = Convert.ToDouble(DTGItems.GetItemCurrentValue(GetTempOffsetObject(), true),
                        objCurrentCultureInfo.NumberFormat);
                    int currTempUnit = Convert.ToInt32(DTGItems.GetItemCurrentValue(objAlwaysView.SetSvUnitType, true), objCurrentCultureInfo.NumberFormat);
                    // The limits go in before the rescaled offset is written, so the new value is
                    // judged against the range for the new unit. 40 and 72 are the same span in
                    // the two units: 40 × 9/5 = 72.
                    if (currTempUnit == Constants.TEMPERATURE_DEGC)
                    {
                        DTGItems.PutItemValue("&&CurrentLimitMax&&" + GetTempOffsetObject(), Constants.MAXLIMIT_DEGC_TEMPOFFST);
                        DTGItems.PutItemValue("&&CurrentLimitMin&&" + GetTempOffsetObject(), Constants.MINLIMIT_DEGC_TEMPOFFST);
                        Double recalulateValue = ReCalculateDegrees(
                            currTempUnit,
                            dbTempOffset);
                        DTGItems.PutItemValue(GetTempOffsetObject(), recalulateValue);
                    }
                    else if (currTempUnit == Constants.TEMPERATURE_DEGF)
                    {
                        DTGItems.PutItemValue("&&CurrentLimitMax&&" + GetTempOffsetObject(), Constants.MAXLIMIT_DEGF_TEMPOFFST);
                        DTGItems.PutItemValue("&&CurrentLimitMin&&" + GetTempOffsetObject(), Constants.MINLIMIT_DEGF_TEMPOFFST);
                        Double recalulateValue = ReCalculateDegrees(
                            currTempUnit,
                            dbTempOffset);
                        DTGItems.PutItemValue(GetTempOffsetObject(), recalulateValue);

                    }
                    // Refreshes the offset box so it shows the rescaled value and the new limits.
                    txtTempOffset.Update(); // Update the txtSVCTTEMP control
                    UnRegTempLimits();
                    bnAdjustTempObjects = true;
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// to get the name of the Temperature slop variable based on the instrument type.
        /// </summary>
        /// <returns>return the string conating the object name of slop.</returns>
        private string GetTempSlopeObject()
        {
            // Unknown board types fall back to the PH item.
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.AWT210_PH:
                    return "PH_TEMP_CAL_SLOPE";

                case BoardTypes.AWT210_TC:
                    return "TC_TEMP_CAL_SLOPE";

                case BoardTypes.AWT210_TE:
                    return "TE_TEMP_CAL_SLOPE";
                case BoardTypes.AWT210_EC:
                    return "EC_TEMP_CAL_SLOPE";
                default:
                    return "PH_TEMP_CAL_SLOPE";
            }
        }

        /// <summary>
        /// to  get the name of the PV offset based on the instrument type.
        /// </summary>
        /// <returns>return the string containing the object name of pv offset.</returns>
        private string GetPVOffsetObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.AWT210_PH:
                    return "PH_PV_CAL_OFFSET";

                case BoardTypes.AWT210_TC:
                    return "TC_PV_CAL_OFFSET";

                case BoardTypes.AWT210_TE:
                    return "TE_PV_CAL_OFFSET";
                case BoardTypes.AWT210_EC:
                    return "EC_PV_CAL_OFFSET";
                default:
                    return "PH_PV_CAL_OFFSET";
            }
        }

        /// <summary>
        /// set tooltips to controls.
        /// </summary>
        private void SetToolTips()
        {
            this.txtPVOffset.ToolTipText = "Edits the PV Offset value.";
            this.txtPVSlope.ToolTipText = "Edits the PV Slope value as a percentage.";
            this.txtTempOffset.ToolTipText = "Edits the Temp Offset value.";
            this.txtTempSlope.ToolTipText = "Edits the Temp Slope value as a percentage.";
        }

        /// <summary>
        /// to get the  name of the PV Slop based on the instrument type.
        /// </summary>
        /// <returns>return the string containing the name of the pv slop object.</returns>
        private string GetPVSlopeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.AWT210_PH:
                    return "PH_PV_CAL_SLOPE";

                case BoardTypes.AWT210_TC:
                    return "TC_PV_CAL_SLOPE";

                case BoardTypes.AWT210_TE:
                    return "TE_PV_CAL_SLOPE";
                case BoardTypes.AWT210_EC:
                    return "EC_PV_CAL_SLOPE";
                default:
                    return "PH_PV_CAL_SLOPE";
            }
        }

        /// <summary>
        /// to get the name of the Tempreture offset Varibale based on the instrmeent Type.
        /// </summary>
        /// <returns>return the string with the offset object name.</returns>
        private string GetTempOffsetObject()
        {
            // The name returned here is also the suffix of the limit pseudo-items
            // "&&CurrentLimitMax&&" and "&&CurrentLimitMin&&".
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.AWT210_PH:
                    return "PH_TEMP_CAL_OFFSET";

                case BoardTypes.AWT210_TC:
                    return "TC_TEMP_CAL_OFFSET";

                case BoardTypes.AWT210_TE:
                    return "TE_TEMP_CAL_OFFSET";
                case BoardTypes.AWT210_EC:
                    return "EC_TEMP_CAL_OFFSET";
                default:
                    return "PH_TEMP_CAL_OFFSET";
            }
        }
        /// <summary>
        /// this function will unregister the registered objects
        /// </summary>
        private void UnRegTempLimits()
        {
            // Releases the three items registered in RegisterTempLimits, in reverse order of the
            // limits.
            DTGItems.UnRegister(DTGItems.GetItemByName("&&CurrentLimitMin&&" + GetTempOffsetObject()));
            DTGItems.UnRegister(DTGItems.GetItemByName("&&CurrentLimitMax&&" + GetTempOffsetObject()));
            DTGItems.UnRegister(DTGItems.GetItemByName(GetTempOffsetObject()));
        }

        /// <summary>
        /// this function Registers the Temperate range variables(min and max)
        /// </summary>
        private void RegisterTempLimits()
        {
            // A failed registration is logged, and the adjustment still goes on.
            if (DTGItems.Register(DataTypeId.Single, "&&CurrentLimitMax&&" + GetTempOffsetObject(), false) ==
                null)
            {
                DebugTrace.LogError(strComponentName,
                    "Failed to register Object Limit Item&&CurrentLimitMax&&" + GetTempOffsetObject());
            }
            if (DTGItems.Register(DataTypeId.Single, "&&CurrentLimitMin&&" + GetTempOffsetObject(), false) ==
                null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMin&&" +
                    GetTempOffsetObject());
            }
            if (DTGItems.Register(DataTypeId.Single, GetTempOffsetObject(), false) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register : " + GetTempOffsetObject());
            }
        }

        
        /// <summary>
        /// function for convert temperature unit to Degree C unit or Degree F for Control Temperate sv (Recalculate)
        /// </summary>
        /// <param name="unitCode"> value which holds current Temperate Unit</param>
        /// <param name="dbValue">The Double Control Temperature value in present unit as we normally have</param>
        /// <returns></returns>
        private Double ReCalculateDegrees(Int32 unitCode, Double dbValue)
        {

            // Starts at zero, so a unit code other than 1001 or 1002 yields 0.0 rather than the
            // input value.
            Double dbRecalValue = 0.0;

            // Unit code 1001 divides by 9/5 and 1002 multiplies by 9/5, so an offset of 9.0
            // becomes 5.0 under 1001 and 5.0 becomes 9.0 under 1002. Any other code returns 0.0.
            if (unitCode == Constants.TEMPERATURE_DEGC)
                dbRecalValue = dbValue / (9.0 / 5.0);
            else if (unitCode == Constants.TEMPERATURE_DEGF)
                dbRecalValue = dbValue * (9.0 / 5.0);

            return dbRecalValue;
        }

        #endregion

        #region IView Members

        #region Declarations and Code required for Automation of the Button Click

        /// <summary>
        /// performs the sequece execution.
        /// </summary>
        /// <param name="strSequenceName">The parameter Sequence name is sequence name.</param>
        /// <returns>return General code.</returns>
         private  GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes nRetval = GeneralCodes.Failed;
            // An empty name returns Failed without showing any message.
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Each call registers a new sequence and replaces seqCurrSequence, so state events
                // are always resolved against the most recent read.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return nRetval;
                }
                // Subscribed before Force so that no state change from the run is missed.
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                nRetval = seqCurrSequence.Force();
                // ALREADYUPTODATE and RUNNING are reported as information only. Any other non-OK
                // code is reported as critical.
                if (nRetval != GeneralCodes.OK ) // Error handling
                {
                    if (nRetval == GeneralCodes.SEQUENCE_ALREADYUPTODATE) // SEQUENCE_ALREAD_UPTODATE_ERROR
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (nRetval == GeneralCodes.SEQUENCE_RUNNING) // SEQUENCE_RUNNING_ERROR
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, "Error in Starting Sequence");
                    }
                }
            }
            return nRetval;
        }

        /// <summary>
        /// to set the state and to denote the slave done.
        /// </summary>
        /// <param name="sender">The source sender is object.</param> 
        /// <param name="e">The event e is SequenceStateEventArgs.</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Write:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.Read:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    // Sequence.None after an active state marks the end of a run.
                    case Sequence.None:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // Only a finished read is adjusted and unregistered here. A write
                            // sequence started through ExecuteSequence stays registered.
                            if (!bWriteSequence && bReadSequence)
                            {
                                bReadSequence = false;
                                //Write the read config values back to DTG.
                                //Otherwise if the user selects an option, before the device comms, the
                                //values get out of sync and ends in IO mismatch. So always write the config back
                                //in DTG even after read operation.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                        }
                        break;

                }

                // Every non-idle state is acknowledged with Post. This also happens when handling
                // the state threw, so the sequence is not left waiting.
                if (e.SeqState != Sequence.None && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.Post);
                }
            }
            catch (Exception )
            {
                if (e.SeqState != Sequence.None && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.Post);
                }

            }
        }
        #endregion 
        #region AutoCoded Lines
        /// <summary>
        /// to get the name of the sequence based on the Instrument type.
        /// </summary>
        /// <returns></returns>
        private string GetSeqName()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.AWT210_TC:
                    return "EditPVTempCal_tc";

                case BoardTypes.AWT210_TE:
                    return "EditPVTempCal_te";

                case BoardTypes.AWT210_PH:
                    return "EditPVTempCal_ph";
                case BoardTypes.AWT210_EC:
                    return "EditPVTempCal_ec";
                default:
                    return "EditPVTempCal_ph";   
            }
        }


        /// <summary>
        /// Adding the deviceType Specific and Device Specific Sequences for Send 2 Device
        /// </summary>
        /// <param name="sender">The source sender is object.</param>
        /// <param name="e">The event e is EventArgs.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                GeneralCodes retVal = GeneralCodes.OK;

                // All four boxes commit their pending edits before the write sequence starts, so
                // the sequence sends the values just typed.
                objRegUnReg = txtPVOffset; // Commit the change in the parameter and indicates to the Text box
                objRegUnReg.CommitParameterChange();

                objRegUnReg = txtTempSlope;
                objRegUnReg.CommitParameterChange(); // Commit the change in the parameter and indicates to the Text box

                objRegUnReg = txtPVSlope;
                objRegUnReg.CommitParameterChange(); // Commit the change in the parameter and indicates to the Text box

                objRegUnReg = txtTempOffset;
                objRegUnReg.CommitParameterChange(); // Commit the change in the parameter and indicates to the Text box

                var strSeqName = GetSeqName();

                // The write sequence name depends on the board type, and PH is the fallback.
                seqEditPVTempCal = sequenceManager.RegisterSequence(strSeqName, 0);
                seqEditPVTempCal.SequenceStateChanged += seqEditPVTempCal_SequenceStateChanged;
                // The same status codes are reported here as in ExecuteSequence.
                retVal = seqEditPVTempCal.Force();
                if (retVal != GeneralCodes.OK) // Error handling
                {
                    if (retVal == GeneralCodes.SEQUENCE_ALREADYUPTODATE) // SEQUENCE_ALREAD_UPTODATE_ERROR
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (retVal == GeneralCodes.SEQUENCE_RUNNING) // SEQUENCE_RUNNING_ERROR
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Info, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, "Error in Starting Sequence");
                    }
                }
            }
            catch (NullReferenceException nullEx)
            {
                DebugTrace.LogError(strComponentName, " Exception :" + nullEx.Message);
            }
        }
        #endregion
        /// <summary>
        /// to set the state and to denote the write on slave active.
        /// </summary>
        /// <param name="sender">The source sender is object.</param> 
        /// <param name="e">The event e is SequenceStateEventArgs.</param>
        private void seqEditPVTempCal_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Write:
                        bWriteActive = true;
                        break;
                    case Sequence.None:
                        // The sequence is unregistered only after a run that passed through Write.
                        if (bWriteActive)
                        {
                            bWriteActive = false;
                            sequenceManager.UnRegisterSequence(seqEditPVTempCal.Identifier);
                        }
                        break;
                }

                // Non-idle states are acknowledged with Post, including when handling them threw.
                if (e.SeqState != Sequence.None && seqEditPVTempCal != null)
                {
                    seqEditPVTempCal.DOAction(Sequence.Post);
                }
            }
            catch (Exception )
            {
                if (e.SeqState != Sequence.None && seqEditPVTempCal != null)
                {
                    seqEditPVTempCal.DOAction(Sequence.Post);
                }
            }
        }

        #endregion

        /// <summary>
        /// dtgLabelTextUnit3 placeholder to add later functions.
        /// </summary>
        /// <param name="sender">The Source sender is object.</param>
        /// <param name="e">The event e is EventArgs.</param> 
        private void dtgLabelTextUnit3_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Set only in SetAppletItemManagRef and null before that.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Must be set before ApplyResources and SetAppletItemManagRef, because the board type and
        /// the culture are read from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        #region Destroy Logic
        /// <summary>
        ///This method is not routed to frame
        /// </summary>
        /// <returns>View_OK</returns>
        public ViewResult Destroy()
        {
            // Releases the items registered through DTGItems. It is safe to call before
            // SetAppletItemManagRef has run.
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        ///This method is not routed to frame
        /// </summary>
        /// <returns>View_OK</returns>
        public ViewResult Hide()
        {
            // Hide does nothing here and always reports OK.
            return ViewResult.OK;
        }


        /// <summary>
        /// API to be routed from IFDT inorder to notify any changes in the watched items.
        /// Objects in DTGItems should be regisitered for any callback from IFDT, For functioning in parameter view window by setting _bView = true;
        /// </summary>
        /// <param name="iAppletItemHandle">AppletItemHandle of the changed item.This Handle will be same as the Applet items Created for Registration</param>
        /// <param name="bShadowValue">shows if the value is a shadow value. True indicates a shadow value.</param>
        /// <param name="iState">The State Change information, is generated by the IFDT host.Check Appdk Doc for further information</param>
        /// <param name="iUserLong"> User information supplied when the application item was created.</param>
        /// <returns>ViewResult value</returns>
        ViewResult IView.NotifyChanged(int iAppletItemHandle, bool bShadowValue, int iState, int iUserLong)
        {
            try
            {
                // Changes flagged to suppress callbacks are ignored entirely.
                if ((iState & NotifyStateInfo.APPITEM_STATECHANGE_SUPPRESSCALLBACK) != 0)
                {
                    return ViewResult.OK;
                }

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                // Get the relevant DTGItem
                var dtgItemObject = DTGItems.GetItemByHandle(iAppletItemHandle);

                if (dtgItemObject == null)
                {
                    return ViewResult.OK;// cannot get the originaing item for some reason 
                }

                // Get the Item Value
                var objValue = DTGItems.GetItemCurrentValue(dtgItemObject);

                // Changes that carry only a new value are not acted on here. Only state changes
                // reach the switch.
                if ((iState & NotifyStateInfo.APPITEM_STATECHANGE_VALUEONLY) == 0)
                {

                    switch (dtgItemObject.ItemName)
                    {
                        case "PH_SECONDARY_VALUE_UNIT_1":
                            var iCurrentUnit = Convert.ToInt32(DTGItems.GetItemCurrentValue("PH_SECONDARY_VALUE_UNIT_1", true),
                          objCurrentCultureInfo.NumberFormat);
                            // Only unit codes 1001 and 1002 take part. Any other code leaves
                            // nOldTempVal unchanged, so it does not count as a change.
                            if (iCurrentUnit == Constants.TEMPERATURE_DEGC || iCurrentUnit == Constants.TEMPERATURE_DEGF)
                            {
                                // Acts only when the unit differs from the last one seen.
                                // nOldTempVal starts at 32, so the first 1001 or 1002 after load
                                // already counts as a change. A stored 0 suppresses the rescale.
                                if (!iCurrentUnit.Equals(nOldTempVal) && nOldTempVal != 0)
                                {
                                    bnAdjustTempObjects = false;
                                    // Notifications can arrive off the UI thread. The adjustment
                                    // touches txtTempOffset, so it is marshalled to the control's
                                    // thread.
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker method = () => ApplyTempLimitBussinessLogic();
                                        BeginInvoke(method);
                                    }
                                    else
                                    {
                                        ApplyTempLimitBussinessLogic();
                                    }
                                    // Writes the new unit to the item behind the offset box's unit
                                    // label. When the adjustment was queued with BeginInvoke, this
                                    // write can happen before ApplyTempLimitBussinessLogic runs.
                                    DTGItems.PutItemValue(objAlwaysView.SetSvUnitType, iCurrentUnit);
                                }
                                nOldTempVal = iCurrentUnit;
                            }
                            break;
                        // Same handling as the PH unit item, for the EC board.
                        case "EC_SECONDARY_VALUE_UNIT_1":
                            iCurrentUnit = Convert.ToInt32(DTGItems.GetItemCurrentValue("EC_SECONDARY_VALUE_UNIT_1", true),
                          objCurrentCultureInfo.NumberFormat);
                            if (iCurrentUnit == Constants.TEMPERATURE_DEGC || iCurrentUnit == Constants.TEMPERATURE_DEGF)
                            {
                                if (!iCurrentUnit.Equals(nOldTempVal) && nOldTempVal != 0)
                                {
                                    bnAdjustTempObjects = false;
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker method = () => ApplyTempLimitBussinessLogic();
                                        BeginInvoke(method);
                                    }
                                    else
                                    {
                                        ApplyTempLimitBussinessLogic();
                                    }

                                    DTGItems.PutItemValue(objAlwaysView.SetSvUnitType, iCurrentUnit);
                                }
                                nOldTempVal = iCurrentUnit;
                            }
                            break;
                        // Same handling as the PH unit item, for the TC board.
                        case "TC_SECONDARY_VALUE_UNIT_1":
                            iCurrentUnit = Convert.ToInt32(DTGItems.GetItemCurrentValue("TC_SECONDARY_VALUE_UNIT_1", true),
                         objCurrentCultureInfo.NumberFormat);
                            if (iCurrentUnit == Constants.TEMPERATURE_DEGC || iCurrentUnit == Constants.TEMPERATURE_DEGF)
                            {
                                if (!iCurrentUnit.Equals(nOldTempVal) && nOldTempVal != 0)
                                {
                                    bnAdjustTempObjects = false;
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker method = () => ApplyTempLimitBussinessLogic();
                                        BeginInvoke(method);
                                    }
                                    else
                                    {
                                        ApplyTempLimitBussinessLogic();
                                    }
                                    DTGItems.PutItemValue(objAlwaysView.SetSvUnitType, iCurrentUnit);
                                }
                                nOldTempVal = iCurrentUnit;
                            }
                            break;
                        // Same handling as the PH unit item, for the TE board.
                        case "TE_SECONDARY_VALUE_UNIT_1":
                            iCurrentUnit = Convert.ToInt32(DTGItems.GetItemCurrentValue("TE_SECONDARY_VALUE_UNIT_1", true),
                          objCurrentCultureInfo.NumberFormat);
                            if (iCurrentUnit == Constants.TEMPERATURE_DEGC || iCurrentUnit == Constants.TEMPERATURE_DEGF)
                            {
                                if (!iCurrentUnit.Equals(nOldTempVal) && nOldTempVal != 0)
                                {
                                    bnAdjustTempObjects = false;
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker method = () => ApplyTempLimitBussinessLogic();
                                        BeginInvoke(method);
                                    }
                                    else
                                    {
                                        ApplyTempLimitBussinessLogic();
                                    }
                                    DTGItems.PutItemValue(objAlwaysView.SetSvUnitType, iCurrentUnit);
                                }
                                nOldTempVal = iCurrentUnit;
                            }
                            break;
                        case "&&private&&Connect":
                            var connectStatus = ConnectState.Disconnected;
                            connectStatus = (ConnectState)(Convert.ToInt16(
                                DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat));

                            switch (connectStatus)
                            {
                                case ConnectState.Connected:
                                    break;
                                case ConnectState.Disconnected:
                                    break;
                            }

                            break;
                        default:
                            // Any other watched item that is a sequence item is forwarded to its
                            // registered sequence, so the sequence can apply its rules to the new
                            // value.
                            if (dtgItemObject.ItemType == DTGSVItemType.Sequence)
                            {
                                var seqToSync = sequenceManager.GetSequenceByIdentifier(dtgItemObject.ItemName);
                                if (seqToSync != null)
                                {
                                    // The global abort handler and the current sequence name are
                                    // pointed at this view before the event is raised.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = seqToSync.Identifier;
                                    // set the new value & Adjust Variables - if variable has changed and all rule says ok
                                    seqToSync.RaiseEvent(dtgItemObject.ItemName, objValue, iState, bShadowValue);
                                }
                            }
                            break;
                    }
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nullEx)
            {
                objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Severe, nullEx.Message + nullEx.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception )
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// gets the svd value
        /// </summary>
        /// <param name="svdObjectName">Name of SVD object.</param>
        /// <returns>Returns string.</returns>
        private string GetSvdObjectValue(string svdObjectName)
        {
            int appItemHandle;
            string svdObjectValue = string.Empty;
            // Returns the item's text, or null when the handle lookup or the read fails. Both
            // failures produce the same log entry.
            GeneralCodes rc = objAppManager.GetItemHandle(svdObjectName, out appItemHandle);
            if (rc == GeneralCodes.OK)
            {
                rc = objAppManager.fncGetAsString(appItemHandle, ref svdObjectValue, false);
                if (rc == GeneralCodes.OK)
                {
                    return svdObjectValue;
                }
            }

            DebugTrace.LogError("alwaysView", Severity.Severe, "GetSvdObjectValue for svdObjectName is null");
            return null;
        }

        /// <summary>
        /// Main engine for framework to call to datadeclaration interface after viewhandle is been passed and Main method of IView Supported
        /// Best to register svd items in seqobjectDataInit after View is registered successfully.
        /// </summary>
        /// <param name="lViewHandle">an opaque handle to be sent as a arg in any future function from the IFDT</param>
        /// <param name="clsAppletItemManager">a reference to the applet item manager API</param>
        /// <returns>returns ViewResult value</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Requires SetAlwaysView to have been called first, because the culture and the
                // board type both come from objAlwaysView.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                objAppManager = clsAppletItemManager;

                // DTGItems and the sequence manager are created here. NotifyChanged fails until
                // this has run.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                sequenceManager = new DTGSequenceManager(DTGItems);
                // The global abort handler is pointed at this view's manager.
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;

                // Register and store Applet Item required for this view to function properly.
                //This normally contains SVD objects that the view might watch for changes and take action accordingly.
                var bSuccess = true;//Register and Store SVD's in variable
                // Only the Connect and CommunicationActive registrations decide the result. The
                // other failures are logged only.
                if (DTGItems.Register(DataTypeId.String, "&&private&&Connect", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSuccess = false;
                }
                
                objDlg = Dlg.GetInstance;
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.String, "&&private&&UserLevel", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                //PARA
                if (DTGItems.Register(DataTypeId.String, "PH_SECONDARY_VALUE_UNIT_1", true) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");
                }
                if (DTGItems.Register(DataTypeId.String, "EC_SECONDARY_VALUE_UNIT_1", true) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");
                }
                if (DTGItems.Register(DataTypeId.String, "TC_SECONDARY_VALUE_UNIT_1", true) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");
                }
                if (DTGItems.Register(DataTypeId.String, "TE_SECONDARY_VALUE_UNIT_1", true) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");
                }
                //basically to check the whether these are preset or not? no error handling needed. no need to store also.
                DTGItems.Register(DataTypeId.String, "PH_SECONDARY_VALUE_UNIT_1", false);
                DTGItems.Register(DataTypeId.String, "EC_SECONDARY_VALUE_UNIT_1", false);
                DTGItems.Register(DataTypeId.String, "TC_SECONDARY_VALUE_UNIT_1", false);
                DTGItems.Register(DataTypeId.String, "TE_SECONDARY_VALUE_UNIT_1", false);


               
                
                // The four calibration items are registered with the flag true, and their failures
                // are not checked.
                DTGItems.Register(DataTypeId.Single, this.GetPVSlopeObject(), true);
                DTGItems.Register(DataTypeId.Single, this.GetPVOffsetObject(), true);
                DTGItems.Register(DataTypeId.Single, this.GetTempOffsetObject(), true);

                DTGItems.Register(DataTypeId.Single, this.GetTempSlopeObject(), true);
         

               
                // Subscribing to culture changes and setting tooltips touch the UI, so they are
                // marshalled when called off the UI thread.
                if (InvokeRequired)
                {
                    MethodInvoker method = () => RegisterEvent();
                    BeginInvoke(method);
                }
                else
                {
                    RegisterEvent();
                }

                if (InvokeRequired)
                {
                    MethodInvoker method = () => SetToolTips();
                    BeginInvoke(method);
                }
                else
                {
                    SetToolTips();
                }
                
                if (bSuccess)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.Failed;;
                }
            }//try
            catch (NullReferenceException nullEx)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance; 
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Severe, nullEx.Message + nullEx.StackTrace);
                return ViewResult.Failed;
            }
        }
        #region IView Members
        /// <summary>
        /// This method is not routed to frame.
        /// </summary>
        /// <returns>Return ViewResult.</returns>
        public ViewResult Show()
        {
            // Show does nothing here and always reports OK.
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// Provides the tooltip to the groupbox editpvtemp.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The Event EventArgs.</param>
        private void grpEditPvTempCal_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover.
            var toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.grpEditPvTempCal,
                "Enables manual adjustment of the sensor PV slope and offset and sensor temperature slope and offset.");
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEditPvTempCal = new System.Windows.Forms.GroupBox();
            this.dtgLblWarningMsg = new DTGLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.txtTempOffset = new DTGLabelTextUnit();
            this.txtTempSlope = new DTGLabelTextUnit();
            this.txtPVOffset = new DTGLabelTextUnit();
            this.txtPVSlope = new DTGLabelTextUnit();
            this.grpEditPvTempCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEditPvTempCal
            // 
            this.grpEditPvTempCal.Controls.Add(this.dtgLblWarningMsg);
            this.grpEditPvTempCal.Controls.Add(this.button1);
            this.grpEditPvTempCal.Controls.Add(this.txtTempOffset);
            this.grpEditPvTempCal.Controls.Add(this.txtTempSlope);
            this.grpEditPvTempCal.Controls.Add(this.txtPVOffset);
            this.grpEditPvTempCal.Controls.Add(this.txtPVSlope);
            this.grpEditPvTempCal.Location = new System.Drawing.Point(17, 12);
            this.grpEditPvTempCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpEditPvTempCal.Name = "grpEditPvTempCal";
            this.grpEditPvTempCal.Size = new System.Drawing.Size(354, 218);
            this.grpEditPvTempCal.TabIndex = 9;
            this.grpEditPvTempCal.TabStop = false;
            this.grpEditPvTempCal.Text = "View and Edit";
            this.grpEditPvTempCal.MouseHover += new System.EventHandler(this.grpEditPvTempCal_MouseHover);
            // 
            // dtgLblWarningMsg
            // 
            this.dtgLblWarningMsg.Caption = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblWarningMsg.LabelTextID = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblWarningMsg.Location = new System.Drawing.Point(51, 24);
            this.dtgLblWarningMsg.Name = "dtgLblWarningMsg";
            this.dtgLblWarningMsg.ObjectNameLabel = "";
            this.dtgLblWarningMsg.SetPrecision = 2;
            this.dtgLblWarningMsg.Size = new System.Drawing.Size(294, 28);
            this.dtgLblWarningMsg.TabIndex = 53;
            this.dtgLblWarningMsg.Text = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblWarningMsg.ToolTipTextID = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(173, 178);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "DTM_CAL_SEND_2_DEVICE";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtTempOffset
            // 
            this.txtTempOffset.AcceptsReturn = false;
            this.txtTempOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtTempOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTempOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTempOffset.AutoSize = true;
            this.txtTempOffset.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTempOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTempOffset.CaptionLabel = "DTM_CAL_TMP_OFFSET";
            this.txtTempOffset.CaptionUnit = "";
            this.txtTempOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTempOffset.CycleTimeText = 0;
            this.txtTempOffset.CycleTimeUnit = 0;
            this.txtTempOffset.HideSelection = true;
            this.txtTempOffset.LabelTextId = "DTM_CAL_TMP_OFFSET";
            this.txtTempOffset.LeftLabel = 0;
            this.txtTempOffset.LeftText = 170;
            this.txtTempOffset.LeftUnit = 301;
            this.txtTempOffset.Lines = new string[0];
            this.txtTempOffset.Location = new System.Drawing.Point(5, 146);
            this.txtTempOffset.MaxLength = 32767;
            this.txtTempOffset.MaxLimt = "";
            this.txtTempOffset.MinLimt = "";
            this.txtTempOffset.Multiline = false;
            this.txtTempOffset.Name = "txtTempOffset";
            this.txtTempOffset.ObjectNameDispVal = "";
            this.txtTempOffset.ObjectNameText = "PH_TEMP_CAL_OFFSET";
            this.txtTempOffset.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
            this.txtTempOffset.PasswordChar = '\0';
            this.txtTempOffset.ReadOnly = false;
            this.txtTempOffset.RegisterStatusText = false;
            this.txtTempOffset.RegisterStatusUnit = false;
            this.txtTempOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTempOffset.SetIcon = ParameterIcon.Edit;
            this.txtTempOffset.SetPrecision = 2;
            this.txtTempOffset.ShowIcon = true;
            this.txtTempOffset.Size = new System.Drawing.Size(342, 20);
            this.txtTempOffset.SuppressResize = true;
            this.txtTempOffset.TabIndex = 3;
            this.txtTempOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempOffset.TextWidth = 125;
            this.txtTempOffset.ToolTipIcon = null;
            this.txtTempOffset.ToolTipText = "Edits the Temp Offset value.";
            this.txtTempOffset.UnitTextId = "";
            this.txtTempOffset.UseSystemPasswordChar = false;
            this.txtTempOffset.VisibleLabel = true;
            this.txtTempOffset.VisibleUnit = true;
            this.txtTempOffset.WidthLabel = 140;
            this.txtTempOffset.WidthUnit = 40;
            this.txtTempOffset.WordWrap = true;
            // 
            // txtTempSlope
            // 
            this.txtTempSlope.AcceptsReturn = false;
            this.txtTempSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtTempSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTempSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTempSlope.AutoSize = true;
            this.txtTempSlope.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTempSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTempSlope.CaptionLabel = "DTM_CAL_TMP_SLOPE";
            this.txtTempSlope.CaptionUnit = "%";
            this.txtTempSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTempSlope.CycleTimeText = 0;
            this.txtTempSlope.CycleTimeUnit = 0;
            this.txtTempSlope.HideSelection = true;
            this.txtTempSlope.LabelTextId = "DTM_CAL_TMP_SLOPE";
            this.txtTempSlope.LeftLabel = 0;
            this.txtTempSlope.LeftText = 170;
            this.txtTempSlope.LeftUnit = 301;
            this.txtTempSlope.Lines = new string[0];
            this.txtTempSlope.Location = new System.Drawing.Point(5, 118);
            this.txtTempSlope.MaxLength = 32767;
            this.txtTempSlope.MaxLimt = "";
            this.txtTempSlope.MinLimt = "";
            this.txtTempSlope.Multiline = false;
            this.txtTempSlope.Name = "txtTempSlope";
            this.txtTempSlope.ObjectNameDispVal = "";
            this.txtTempSlope.ObjectNameText = "PH_TEMP_CAL_SLOPE";
            this.txtTempSlope.ObjectNameUnit = "";
            this.txtTempSlope.PasswordChar = '\0';
            this.txtTempSlope.ReadOnly = false;
            this.txtTempSlope.RegisterStatusText = false;
            this.txtTempSlope.RegisterStatusUnit = false;
            this.txtTempSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTempSlope.SetIcon = ParameterIcon.Edit;
            this.txtTempSlope.SetPrecision = 2;
            this.txtTempSlope.ShowIcon = true;
            this.txtTempSlope.Size = new System.Drawing.Size(342, 20);
            this.txtTempSlope.SuppressResize = true;
            this.txtTempSlope.TabIndex = 2;
            this.txtTempSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempSlope.TextWidth = 125;
            this.txtTempSlope.ToolTipIcon = null;
            this.txtTempSlope.ToolTipText = "Edits the Temp Slope value as a percentage.";
            this.txtTempSlope.UnitTextId = "";
            this.txtTempSlope.UseSystemPasswordChar = false;
            this.txtTempSlope.VisibleLabel = true;
            this.txtTempSlope.VisibleUnit = true;
            this.txtTempSlope.WidthLabel = 140;
            this.txtTempSlope.WidthUnit = 40;
            this.txtTempSlope.WordWrap = true;
            // 
            // txtPVOffset
            // 
            this.txtPVOffset.AcceptsReturn = false;
            this.txtPVOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtPVOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVOffset.AutoSize = true;
            this.txtPVOffset.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.txtPVOffset.CaptionUnit = "";
            this.txtPVOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVOffset.CycleTimeText = 0;
            this.txtPVOffset.CycleTimeUnit = 0;
            this.txtPVOffset.HideSelection = true;
            this.txtPVOffset.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPVOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.txtPVOffset.LeftLabel = 0;
            this.txtPVOffset.LeftText = 170;
            this.txtPVOffset.LeftUnit = 301;
            this.txtPVOffset.Lines = new string[0];
            this.txtPVOffset.Location = new System.Drawing.Point(5, 90);
            this.txtPVOffset.MaxLength = 32767;
            this.txtPVOffset.MaxLimt = "";
            this.txtPVOffset.MinLimt = "";
            this.txtPVOffset.Multiline = false;
            this.txtPVOffset.Name = "txtPVOffset";
            this.txtPVOffset.ObjectNameDispVal = "";
            this.txtPVOffset.ObjectNameText = "PH_PV_CAL_OFFSET";
            this.txtPVOffset.ObjectNameUnit = "";
            this.txtPVOffset.PasswordChar = '\0';
            this.txtPVOffset.ReadOnly = false;
            this.txtPVOffset.RegisterStatusText = false;
            this.txtPVOffset.RegisterStatusUnit = false;
            this.txtPVOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVOffset.SetIcon = ParameterIcon.Edit;
            this.txtPVOffset.SetPrecision = 2;
            this.txtPVOffset.ShowIcon = true;
            this.txtPVOffset.Size = new System.Drawing.Size(341, 20);
            this.txtPVOffset.SuppressResize = true;
            this.txtPVOffset.TabIndex = 1;
            this.txtPVOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPVOffset.TextWidth = 125;
            this.txtPVOffset.ToolTipIcon = null;
            this.txtPVOffset.ToolTipText = "Edits the PV Offset value.";
            this.txtPVOffset.UnitTextId = "";
            this.txtPVOffset.UseSystemPasswordChar = false;
            this.txtPVOffset.VisibleLabel = true;
            this.txtPVOffset.VisibleUnit = true;
            this.txtPVOffset.WidthLabel = 140;
            this.txtPVOffset.WidthUnit = 39;
            this.txtPVOffset.WordWrap = true;
            // 
            // txtPVSlope
            // 
            this.txtPVSlope.AcceptsReturn = false;
            this.txtPVSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtPVSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVSlope.AutoSize = true;
            this.txtPVSlope.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.txtPVSlope.CaptionUnit = "%";
            this.txtPVSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVSlope.CycleTimeText = 0;
            this.txtPVSlope.CycleTimeUnit = 0;
            this.txtPVSlope.HideSelection = true;
            this.txtPVSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.txtPVSlope.LeftLabel = 0;
            this.txtPVSlope.LeftText = 170;
            this.txtPVSlope.LeftUnit = 301;
            this.txtPVSlope.Lines = new string[0];
            this.txtPVSlope.Location = new System.Drawing.Point(5, 62);
            this.txtPVSlope.MaxLength = 32767;
            this.txtPVSlope.MaxLimt = "";
            this.txtPVSlope.MinLimt = "";
            this.txtPVSlope.Multiline = false;
            this.txtPVSlope.Name = "txtPVSlope";
            this.txtPVSlope.ObjectNameDispVal = "";
            this.txtPVSlope.ObjectNameText = "PH_PV_CAL_SLOPE";
            this.txtPVSlope.ObjectNameUnit = "";
            this.txtPVSlope.PasswordChar = '\0';
            this.txtPVSlope.ReadOnly = false;
            this.txtPVSlope.RegisterStatusText = false;
            this.txtPVSlope.RegisterStatusUnit = false;
            this.txtPVSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVSlope.SetIcon = ParameterIcon.Edit;
            this.txtPVSlope.SetPrecision = 2;
            this.txtPVSlope.ShowIcon = true;
            this.txtPVSlope.Size = new System.Drawing.Size(339, 20);
            this.txtPVSlope.SuppressResize = true;
            this.txtPVSlope.TabIndex = 0;
            this.txtPVSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPVSlope.TextWidth = 125;
            this.txtPVSlope.ToolTipIcon = null;
            this.txtPVSlope.ToolTipText = "Edits the PV Slope value as a percentage.";
            this.txtPVSlope.UnitTextId = "";
            this.txtPVSlope.UseSystemPasswordChar = false;
            this.txtPVSlope.VisibleLabel = true;
            this.txtPVSlope.VisibleUnit = true;
            this.txtPVSlope.WidthLabel = 140;
            this.txtPVSlope.WidthUnit = 38;
            this.txtPVSlope.WordWrap = true;
            this.txtPVSlope.Load += new System.EventHandler(this.dtgLabelTextUnit3_Load);
            // 
            // EditPVTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpEditPvTempCal);
            this.Name = "EditPVTempCal";
            this.Size = new System.Drawing.Size(382, 242);
            this.grpEditPvTempCal.ResumeLayout(false);
            this.grpEditPvTempCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
