using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

namespace AWT210PADTM
{
    /// <summary>
    /// Class provide GUI to perform sensor set up  for EC.
    /// </summary>
    public partial class SensorSetupEC : UserControl, IView
    {
        /// <summary>
        /// Create object for ALWaysView interface
        /// </summary>
        private IAlwaysView _alwaysView;

        /// <summary>
        /// Method To Set Objects of Always View Interface
        /// </summary>
        public IAlwaysView AlwaysView 
        {
            set
            {
                _alwaysView = value;
            }
        }

        /// <summary>
        /// Method ConnectState Called
        /// </summary>
        public bool ConnectState
        {
            set
            {
                _connectState = value;
                btnDetectTCType4.Enabled = _connectState;
            }
        }
        
        /// <summary>
        /// Constructor for the class SensorSetupEC
        /// </summary>
        public SensorSetupEC()
        {
            InitializeComponent();
            userCurveUserDefTCCurve3.ReadUserCurve += new EventHandler(userCurveUserDefTCCurve3_ReadUserCurve);
            userCurveUserDefTCCurve3.WriteUserCurve += new EventHandler(userCurveUserDefTCCurve3_WriteUserCurve);
            usrCurveAutoTc.ReadUserCurve += new EventHandler(usrCurveAutoTc_ReadUserCurve);
            usrCurveAutoTc.WriteUserCurve += new EventHandler(usrCurveAutoTc_WriteUserCurve);
        }
        /// <summary>
        /// flag to store connection status
        /// </summary>
        private bool _connectState;
        /// <summary>
        /// For currently selected Measurement EC Concentration Solution
        /// </summary>
        private uint _measurementEcConcSolution;
        /// <summary>
        /// For currently selected Measurement EC Temperature Auto-TC option
        /// </summary>
        private uint _measurementEctempAutoTcOption;
        /// <summary>
        /// For currently selected Measurement EC Analyzer Type
        /// </summary>
        private uint _measurementTeanalyzerTypeEc;
        /// <summary>
        /// For currently selected Measurement EC Temperature Compensation Type
        /// </summary>
        private uint _mvMeasurementTempCompType;
        /// <summary>
        /// Culture used to convert item values
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
        /// <summary>
        /// Object to store Dtg Service items
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// For currently selected sensor group
        /// </summary>
        private uint _mvMeasurementsensorGroup;
        /// <summary>
        /// For object of AppletItemManager 
        /// </summary>
        private IAppletItemManager _appletItemManager;

        /// <summary>
        /// Method Destroy Called
        /// </summary>
        /// <returns>ResultOk</returns>
        public ViewResult Destroy()
        {
            return ViewResult.ResultOk;
        }

        /// <summary>
        /// Method Hide Called
        /// </summary>
        /// <returns>ResultOk</returns>
        public ViewResult Hide()
        {
            return ViewResult.ResultOk;
        }

        /// <summary>
        /// Method to notify change in the values of Objects
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns>ResultOk</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Bit value 16 in the state info makes the notification return before the item is
            // looked up, so no cached value changes and SetRules does not run for it.
            if ((lStateInfo & 16) > 0)
            {
                return ViewResult.ResultOk;
            }
            // Only the names in the switch below update a cached value. Any other handle, or an
            // item with no name, changes nothing and still returns ResultOk.
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (item == null || item.ItemName == null)
            {
                return ViewResult.ResultOk;
            }
            switch (item.ItemName)
            {
                case "EC_MEASUREMENT_TYPE":
                    // Values are parsed with the fixed culture 1033, not the thread culture, so
                    // the number format does not depend on the user's regional settings. A value
                    // that does not parse as an unsigned integer throws here.
                    _measurementTeanalyzerTypeEc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    // Notifications can arrive off the UI thread. Controls are touched only on the
                    // UI thread, and BeginInvoke queues SetRules there without blocking the
                    // caller. The field above is assigned first so the queued SetRules reads the
                    // new value.
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;
                case "EC_CONCENTRATION_SOLUTION":
                    _measurementEcConcSolution = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_CONCENTRATION_SOLUTION"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;


                case "EC_TEMP_COMP_TYPE":
                    _mvMeasurementTempCompType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_TEMP_COMP_TYPE"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;


                case "EC_SENSOR_GROUP":
                    _mvMeasurementsensorGroup = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_SENSOR_GROUP"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;

                case "EC_AUTO_TC_OPTION":
                    _measurementEctempAutoTcOption = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_AUTO_TC_OPTION"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;
            }

            return ViewResult.ResultOk;
        }

        /// <summary>
        /// Service provider needs a reference to DTGAPPItemManager to create the ATMA/DTGSVItem objects.
        /// </summary>
        /// <param name="lViewHandle">Handle for this View/DTGATMAItemManager combination. Store this to allow view to relate ATMAItems to ATMAItemManager.</param>
        /// <param name="clsAppletItemManager">.NET ref to the Dtg Object handling registration of SVD driven ATMA objects.</param>
        /// <returns>ViewResult - tell service provider what happened - resultOk = OK, otherwise ATMA/DTGSVItem will not be registered.</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // This method must run before NotifyChanged or SetRules, because both use _objDtgItems
            // and _appletItemManager without a null check.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;
            // A failed registration is only logged and the method still returns ResultOk. That
            // item then sends no notifications, and its cached field keeps its last value, which
            // starts as 0.
            if (_objDtgItems.Register(DataTypeId.DtgTypeEnumeration, "EC_MEASUREMENT_TYPE", false, DTGSVItemType.Measurement) == null)
            {
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object EC_MEASUREMENT_TYPE");
            }
            if (_objDtgItems.Register(DataTypeId.DtgTypeEnumeration, "EC_CONCENTRATION_SOLUTION", false, DTGSVItemType.Measurement) == null)
            {
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object EC_CONCENTRATION_SOLUTION");
            }
            if (_objDtgItems.Register(DataTypeId.DtgTypeEnumeration, "EC_TEMP_COMP_TYPE", false, DTGSVItemType.Measurement) == null)
            {
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object EC_TEMP_COMP_TYPE");
            }
            if (_objDtgItems.Register(DataTypeId.DtgTypeEnumeration, "EC_AUTO_TC_OPTION", false, DTGSVItemType.Measurement) == null)
            {
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object EC_AUTO_TC_OPTION");
            }
            // Only this item is registered as a string, and its name carries the ObjectLimit
            // prefix. No case in NotifyChanged handles this name.
            if (_objDtgItems.Register(DataTypeId.DtgTypeString, "&&ObjectLimit&&EC_PV_UNIT", false, DTGSVItemType.Measurement) == null)
            {
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object &&ObjectLimit&&EC_SECONDARY_VALUE_UNIT_1");
            }
            if(_objDtgItems.Register(DataTypeId.DtgTypeEnumeration,"EC_SENSOR_GROUP",false,DTGSVItemType.Measurement)==null)
            {
               DebugTrace.LogError("AlwaysView","Failed to Register SVD Object EC_SENSOR_GROUP");
            }
            if (_objDtgItems.Register(DataTypeId.DtgTypeEnumeration, "Hart_dummy_254", false, DTGSVItemType.Measurement) == null)
            {
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object TC_AUTO_TC_OPTION");
            }

            return ViewResult.ResultOk;
        }

        /// <summary>
        /// Method Show Called
        /// </summary>
        /// <returns>ResultOk</returns>
        public ViewResult Show()
        {
            return ViewResult.ResultOk;
        }
        /// <summary>
        /// To Handle Write Option Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usrCurveAutoTc_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteAutoTcOption_Ec", true);
        }

        /// <summary>
        /// To Handle Read Option Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usrCurveAutoTc_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadAutoTcOption_Ec", true);
        }

        //Unregister event handlers
        /// <summary>
        /// Method To dispose objects and Event Handlers
        /// </summary>
        ~SensorSetupEC()
        {
            // The finalizer runs on the finalizer thread and may run after the controls are
            // disposed. Each control is checked for null before its handlers are removed.
            if (usrCurveAutoTc != null)
            {
                usrCurveAutoTc.ReadUserCurve -= new EventHandler(usrCurveAutoTc_ReadUserCurve);
                usrCurveAutoTc.WriteUserCurve -= new EventHandler(usrCurveAutoTc_WriteUserCurve);
            }
            if (userCurveUserDefTCCurve3 != null)
            {
                userCurveUserDefTCCurve3.ReadUserCurve -= new EventHandler(userCurveUserDefTCCurve3_ReadUserCurve);
                userCurveUserDefTCCurve3.WriteUserCurve -= new EventHandler(userCurveUserDefTCCurve3_WriteUserCurve);    
            }
        }
        /// <summary>
        /// To Handle User curveWrite Option Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void userCurveUserDefTCCurve3_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteUserCurve_Ec", true);
        }
        /// <summary>
        /// To Handle User curvw Read Option Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void userCurveUserDefTCCurve3_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadUserCurve_Ec", true); 
        }
        /// <summary>
        /// To Put object items and make values
        /// </summary>
        /// <param name="objectname"></param>
        /// <param name="value"></param>
        private void PutItemValue(string objectname, string value)
        {
            int itemHandle;
            // If no handle is found for the name, the value is not written and nothing reports it.
            if (_appletItemManager.GetItemHandle(objectname, out itemHandle) == GeneralCodes.Ok)
            {
                _appletItemManager.fncPutValueAsString(itemHandle, value);
            }
        }
        /// <summary>
        /// Method to decide visible or not based on object values
        /// </summary>
        private void SetRules()
        {
                //cmbConcSolution 
            cmbConcSolution2.Visible =_measurementTeanalyzerTypeEc == 117;//Concentration

                //cmbConductivityUnit
            cmbConductivityUnit.Visible = _measurementTeanalyzerTypeEc == 113;//Conductivity
                //cmbConcUnit
            cmbConcUnit3.Visible = _measurementTeanalyzerTypeEc == 117 && _measurementEcConcSolution == 4;//Concentration
            //txtConcCurveName
            txtConcCurveName1.Visible = _measurementTeanalyzerTypeEc == 117 && _measurementEcConcSolution == 4;//Concentration
            //UserCurveNewUserDefTCCurvetxtConcCurveName
            userCurveUserDefTCCurve3.Visible = _measurementTeanalyzerTypeEc == 117 && _measurementEcConcSolution == 4;//Concentration

            //TEMPERATUE COMPENSATION
                // txtManualTemp
            txtManualTemp2.Visible = _mvMeasurementTempCompType == 0;
            //Temperature sensor comp type
            cmbTempCompType4.Enabled = false;
            //cmbAutoTCOption (disabled if temperature compensation type is manual)
            cmbAutoTCOption3.Enabled = _mvMeasurementTempCompType != 0;
            //txtTCCoeff
            txtTCCoeff2.Visible = _measurementEctempAutoTcOption == 1;
            //User Defined TC curve
            usrCurveAutoTc.Visible = _measurementEctempAutoTcOption == 6;

            // Sensor group 1 forces solution 4 and locks the combo. The write raises a new
            // EC_CONCENTRATION_SOLUTION notification, which runs SetRules again with solution 4.
            // The inner check stops that second pass from writing again, so there is no loop.
            if (_mvMeasurementsensorGroup == 1)
            {
                if (_measurementEcConcSolution != 4)
                {
                    // This write goes through _objDtgItems with a numeric value, while the auto TC
                    // reset below uses the string-based PutItemValue helper.
                    _objDtgItems.PutItemValue("EC_CONCENTRATION_SOLUTION", 4);
                }

                cmbConcSolution2.Enabled = false;
            }
            else
            {
                cmbConcSolution2.Enabled = true;
            }

            // Compensation type 0 forces auto TC option 0. As with the sensor group, the check
            // against 0 stops the change notification from writing the same value again.
            if(_mvMeasurementTempCompType==0)
            {
                if(_measurementEctempAutoTcOption!=0)
                {
                    PutItemValue("EC_AUTO_TC_OPTION","0");
                }
                cmbAutoTCOption3.Enabled = false;
            }
            else
            {
                cmbAutoTCOption3.Enabled = true;
            }
        }
        /// <summary>
        /// To Start the sequence when clicked on button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetectTCType4_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("DetectTcType_Ec", true);
        }
        /// <summary>
        /// To change value of Temperature Unit if its changed
        /// </summary>
        /// <param name="unitValue"></param>
        internal void UnitChanged(uint unitValue)
        {
            // 1001 and 1002 set the ranges for Celsius and Fahrenheit. Any other unit leaves the
            // previous tooltips in place. Example: the Celsius manual range -20...+300 gives
            // -4...+572 in Fahrenheit, because -20×1.8+32 = -4 and 300×1.8+32 = 572.
            switch(unitValue)
            {
                //celsius
                case Constants.TEMPERATURE_DEGC:
                    txtManualTemp2.ToolTipText = "-20...+300";
                    txtReferenceTemp3.ToolTipText = "-20...+200";
                    break;
                //fahrenheit
                case Constants.TEMPERATURE_DEGF:
                    txtManualTemp2.ToolTipText = "-4...+572";
                    txtReferenceTemp3.ToolTipText = "-4...+392";
                    break;
            }
        }

        /// <summary>
        /// To handle mouse over event for the User Curve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve3_MouseHover(object sender, EventArgs e)
        {
            ToolTip oToolTip;
            // A new ToolTip is created on each hover event, and none of them is kept or disposed
            // in this class.
            oToolTip = new ToolTip();
            oToolTip.SetToolTip(userCurveUserDefTCCurve3, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }
        /// <summary>
        /// To handle mouse over event for the Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetectTCType4_MouseHover(object sender, EventArgs e)
        {
            ToolTip oToolTip;
            oToolTip = new ToolTip();
            oToolTip.SetToolTip(btnDetectTCType4, "Starts the auto-recognition process for the temperature sensor.");
        }
        /// <summary>
        /// To handle mouse over event for the User Curve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usrCurveAutoTc_MouseHover(object sender, EventArgs e)
        {
            ToolTip oToolTip;
            oToolTip = new ToolTip();
            oToolTip.SetToolTip(usrCurveAutoTc, "Enables entry of user-defined temperature compensation curve." + "X-axis = Conductivity in µS/cm and Y-axis = Concentration in Conc. Unit.");
        }
        /// <summary>
        /// To handle event Import and Load from DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve3_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Only index 0 of the outer array is filled. Both axes get the values 0 to 5, which
            // matches the 6 rows set as MaxNoOfRows in the designer.
            double[][][] tempAxes = new double[2][][];
            int length = 6;
            {
                tempAxes[0] = new double[2][];
                tempAxes[0][0] = new double[length];
                tempAxes[0][1] = new double[length];
                for (int j = 0; j < length; j++)
                {
                    tempAxes[0][0][j] = j;
                    tempAxes[0][1][j] = j;
                }
            }
            // DisplayUserCurve receives a pair of arrays, X at index 0 and Y at index 1.
            userCurveUserDefTCCurve3.DisplayUserCurve(tempAxes[0]);
        }
        /// <summary>
        /// To handle event Import and Load from DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usrCurveAutoTc_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Same placeholder fill as the concentration curve handler: 6 points, each with X
            // equal to Y, running from 0 to 5.
            double[][][] tempAxes = new double[2][][];
            int length = 6;
            {
                tempAxes[0] = new double[2][];
                tempAxes[0][0] = new double[length];
                tempAxes[0][1] = new double[length];
                for (int j = 0; j < length; j++)
                {
                    tempAxes[0][0][j] = j;
                    tempAxes[0][1][j] = j;
                }
            }
            usrCurveAutoTc.DisplayUserCurve(tempAxes[0]);
        }
        
    }
}
