/*
 * A device-configuration page that binds its range, unit and damping controls to the parameters of
 * whichever board the always-view reports, and enables or disables the range boxes as board and
 * measurement values change. The host first sets AlwaysView and ParentControl, then calls
 * SetAppletItemManagRef, which stores the item manager, binds the controls through ApplyResources
 * and registers the view items whose changes arrive in NotifyChanged. NotifyChanged caches the
 * changed value in a field and then runs SetRules on the UI thread, so the enabled state always
 * reflects the latest cached board and measurement types. The function-generator curve control
 * asks the always-view to start read or write sequences.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    public partial class InputOutput : UserControl, IView
    {
        #region Internal Variable

        /// <summary>
        /// Supplies the board type, unit parameter name and sequence runner; most members
        /// dereference it without a null check.
        /// </summary>
        private AWT210PASAV.IAlwaysView _alwaysView;
        /// <summary>
        /// Kept from SetAppletItemManagRef so ApplyResources can pass it to each control's Register
        /// call.
        /// </summary>
        private IAppletItemManager _appletItemManager;
        private bool _connectState;
        private uint _currentOutloopCurrentMode;
        private double _currentOutUserTrimValue;
        private uint _frontEndInterfaceFrontEndBoardType;
        /// <summary>
        /// Each of these caches the last value converted in NotifyChanged for the matching
        /// parameter name, so SetRules can read them without asking the device again.
        /// </summary>
        private uint _measurementCondUnitMode;
        private uint _measurementEcSensorGroup;
        private uint _measurementPhanalyzerTypeEc;
        private uint _measurementPhanalyzerTypePh;
        private uint _measurementPhanalyzerTypeTc;
        private uint _measurementPhanalyzerTypeTe;
        private uint _measurementPhlinearity;
        /// <summary>
        /// Wraps the item manager for this view's handle; created in SetAppletItemManagRef, so
        /// NotifyChanged must not run before that call.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Holds only the control currently being registered in ApplyResources; it is reassigned
        /// before each Register call.
        /// </summary>
        private IRegUnregister _regUnregister;

        #endregion Internal Variable

        #region Constructor and Destructor
        public InputOutput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A fixed culture for every numeric conversion in NotifyChanged, so parsing does not
        /// depend on the user's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        /// <summary>
        /// Write-only; it must be assigned before SetAppletItemManagRef, because ApplyResources
        /// binds nothing while it is null.
        /// </summary>
        public AWT210PASAV.IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }

        #endregion Constructor and Destructor

        #region Local Methods

        /// <summary>
        /// The designer binds the controls to PH parameter names; this replaces those names with
        /// the names for the current board and sets each control's unit parameter. The names must
        /// be set before Register, because registration happens with whatever names the control
        /// holds at that moment. ParentControl and the item manager must already be set.
        /// </summary>
        public void ApplyResources()
        {
            if (_alwaysView != null)
            {
                _regUnregister = cmbPVUnit1;
                cmbPVUnit1.ObjectNameCombo = _alwaysView.SetUnitTypes;
                _regUnregister.Register(_appletItemManager, ParentControl);

                _regUnregister = txtPVRangeHigh1;
                // The high and low boxes take their unit parameter from the always-view, the same
                // one used by the unit combo, so all three follow one unit setting.
                txtPVRangeHigh1.ObjectNameText = GetHighRange();
                txtPVRangeHigh1.ObjectNameUnit = _alwaysView.SetUnitTypes;
                _regUnregister.Register(_appletItemManager, ParentControl);

                _regUnregister = txtPVRangeLow1;
                txtPVRangeLow1.ObjectNameText = GetLowRange();
                txtPVRangeLow1.ObjectNameUnit = _alwaysView.SetUnitTypes;
                _regUnregister.Register(_appletItemManager, ParentControl);

                _regUnregister = txtDamping1;
                txtDamping1.ObjectNameText = GetDamping();
                _regUnregister.Register(_appletItemManager, ParentControl);
            }
        }

        /// <summary>
        /// Maps the board type to its range-end parameter name; for example a TC board gives
        /// TC_RANGE_1_End_of_Range. Any board type not listed falls back to the PH name, as in the
        /// two helpers below.
        /// </summary>
        private string GetHighRange()
        {
            switch (_alwaysView.GetBoardType)
            {
                case AWT210PASAV.BoardTypes.PH:
                    return "PH_RANGE_1_End_of_Range";
                case AWT210PASAV.BoardTypes.TC:
                    return "TC_RANGE_1_End_of_Range";
                case AWT210PASAV.BoardTypes.TE:
                    return "TE_RANGE_1_End_of_Range";
                case AWT210PASAV.BoardTypes.EC:
                    return "EC_RANGE_1_End_of_Range";
                default:
                    return "PH_RANGE_1_End_of_Range";
            }
        }

        private string GetLowRange()
        {
            switch (_alwaysView.GetBoardType)
            {
                case AWT210PASAV.BoardTypes.PH:
                    return "PH_RANGE_1_Begin_of_Range";
                case AWT210PASAV.BoardTypes.TC:
                    return "TC_RANGE_1_Begin_of_Range";
                case AWT210PASAV.BoardTypes.TE:
                    return "TE_RANGE_1_Begin_of_Range";
                case AWT210PASAV.BoardTypes.EC:
                    return "EC_RANGE_1_Begin_of_Range";
                default:
                    return "PH_RANGE_1_Begin_of_Range";
            }
        }

        /// <summary>
        /// Same mapping as the range helpers, but for the damping-time parameter; for example EC
        /// gives EC_DAMPING_TIME.
        /// </summary>
        private string GetDamping()
        {
            switch (_alwaysView.GetBoardType)
            {
                case AWT210PASAV.BoardTypes.PH:
                    return "PH_DAMPING_TIME";
                case AWT210PASAV.BoardTypes.TC:
                    return "TC_DAMPING_TIME";
                case AWT210PASAV.BoardTypes.TE:
                    return "TE_DAMPING_TIME";
                case AWT210PASAV.BoardTypes.EC:
                    return "EC_DAMPING_TIME";
                default:
                    return "PH_DAMPING_TIME";
            }
        }
        #endregion Local Methods

        #region IView Members
        /// <summary>
        /// Only this class reads it, as the parent passed to each control's Register call.
        /// </summary>
        public IResource ParentControl { private get; set; }

        public bool ConnectState
        {
            set { _connectState = value; }
        }

        /// <summary>
        /// Destroy, Hide and Show do no work and always report Ok.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Called when a registered item changes; the handle is turned back into an item name to
        /// decide which cached field to refresh. Every path returns Ok.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // When bit value 16 is set in the state flags, the notification is ignored and neither
            // the cache nor the rules are touched.
            if ((lStateInfo & 16) > 0)
                return ViewResult.Ok;

            var objDtgSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            // An unknown handle or an item without a name is skipped rather than treated as an
            // error.
            if (objDtgSvItem == null || objDtgSvItem.ItemName == null)
                return ViewResult.Ok;

            switch (objDtgSvItem.ItemName)
            {
                case "PB_FE_BOARD_TYPE":
                    // The value is read again by name rather than taken from the notification, and
                    // Convert.ToUInt32 throws if the current value cannot be parsed as an unsigned
                    // integer.
                    _frontEndInterfaceFrontEndBoardType =
                     Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PB_FE_BOARD_TYPE"), ObjCurrentCulture.NumberFormat);
                    if (_frontEndInterfaceFrontEndBoardType == (uint)AWT210PASAV.BoardTypes.TC)
                    {
                        SetDevVarsLimitsforTcAnalyser();
                    }
                    break;

                case "PH_MEASUREMENT_TYPE":
                    _measurementPhanalyzerTypePh =
                      Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PH_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;

                case "PH_OUTPUT_TYPE":
                    _measurementPhlinearity =
                         Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PH_OUTPUT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;

                case "TC_MEASUREMENT_TYPE":
                    _measurementPhanalyzerTypeTc =
                       Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TC_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;

                case "EC_MEASUREMENT_TYPE":
                    _measurementPhanalyzerTypeEc =
                       Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;

                case "TE_MEASUREMENT_TYPE":
                    _measurementPhanalyzerTypeTe =
                       Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TE_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;

                case "COND_UNITS_MODE":
                    _measurementCondUnitMode =
                       Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("COND_UNITS_MODE"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            // Notifications can arrive off the UI thread; BeginInvoke followed at once by
            // EndInvoke blocks the caller until SetRules has finished on the UI thread. SetRules
            // runs after every notification that gets this far, including names the switch does
            // not handle.
            if (InvokeRequired)
            {
                var iAsyncResult = BeginInvoke(new MethodInvoker(SetRules));
                EndInvoke(iAsyncResult);
            }
            else
                SetRules();

            return ViewResult.Ok;
        }

        /// <summary>
        /// ApplyResources is called only after both fields are set, because it passes the stored
        /// manager to each control. A failed registration, where Register returns null, is only
        /// logged and the method still returns Ok.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;
            ApplyResources();

            if (_objDtgItems.Register(DataTypeId.Integer, "PB_FE_BOARD_TYPE",
                                      false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("Input/Output", "Failed to Register SVD Object PB_FE_BOARD_TYPE");
            }

            if (_objDtgItems.Register(DataTypeId.Integer, "PH_OUTPUT_TYPE",
                                false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("Input/Output", "Failed to Register SVD Object PH_OUTPUT_TYPE");
            }

            if (_objDtgItems.Register(DataTypeId.Integer, "PH_MEASUREMENT_TYPE",
                                   false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object PH_MEASUREMENT_TYPE");
            }

            if (_objDtgItems.Register(DataTypeId.Integer, "TC_MEASUREMENT_TYPE",
                                   false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TC_MEASUREMENT_TYPE");
            }

            if (_objDtgItems.Register(DataTypeId.Integer, "EC_MEASUREMENT_TYPE",
                                 false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object EC_MEASUREMENT_TYPE");
            }

            if (_objDtgItems.Register(DataTypeId.Integer, "TE_MEASUREMENT_TYPE",
                                 false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TE_MEASUREMENT_TYPE");
            }

            if (_objDtgItems.Register(DataTypeId.Integer, "EC_SENSOR_GROUP",
                                    false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object EC_SENSOR_GROUP");
            }

            if (_objDtgItems.Register(DataTypeId.Float, "TC_RANGE_1_End_of_Range",
                                   false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object EC_RANGE_1_End_of_Range");
            }

            if (_objDtgItems.Register(DataTypeId.Float, "TC_RANGE_1_Begin_of_Range",
                                     false, DTGSVItemType.View) == null)
            {
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object EC_RANGE_1_Begin_of_Range");
            }

            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }
        #endregion IView Members


        #region Dispose Pattern

        /// <summary>
        ///   Destructor
        /// </summary>
        ~InputOutput()
        {
        }

        #endregion Dispose Pattern

        /// <summary>
        /// Raised by the curve control; the device sequence is started by name through the
        /// always-view.
        /// </summary>
        private void userCurveUserDefTCCurve2_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteFuncGenTable", true);
        }

        private void userCurveUserDefTCCurve2_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadFuncGenTable", true);
        }

        /// <summary>
        /// Chooses the measurement type cached for the current board and enables both range boxes
        /// unless that type equals 0x75. For example, with the board type equal to BoardTypes.PH
        /// and PH_MEASUREMENT_TYPE at 0x75, both boxes are disabled, and any other PH value enables
        /// them. A board value that matches no case leaves the Enabled states as they were.
        /// </summary>
        private void SetRules()
        {
            switch (_frontEndInterfaceFrontEndBoardType)
            {
                case (uint)AWT210PASAV.BoardTypes.PH:  //0x01
                    txtPVRangeHigh1.Enabled = _measurementPhanalyzerTypePh != 0x75;
                    txtPVRangeLow1.Enabled = _measurementPhanalyzerTypePh != 0x75;
                    break;

                case (uint)AWT210PASAV.BoardTypes.EC: //0x02
                    txtPVRangeHigh1.Enabled = _measurementPhanalyzerTypeEc != 0x75;
                    txtPVRangeLow1.Enabled = _measurementPhanalyzerTypeEc != 0x75;
                    break;

                case (uint)AWT210PASAV.BoardTypes.TE:  //0x04
                    txtPVRangeHigh1.Enabled = _measurementPhanalyzerTypeTe != 0x75;
                    txtPVRangeLow1.Enabled = _measurementPhanalyzerTypeTe != 0x75;
                    break;

                case (uint)AWT210PASAV.BoardTypes.TC: //0x08
                    txtPVRangeHigh1.Enabled = _measurementPhanalyzerTypeTc != 0x75;
                    txtPVRangeLow1.Enabled = _measurementPhanalyzerTypeTc != 0x75;
                    break;
            }
        }

        private void SetDevVarsLimitsforTcAnalyser()
        {

        }

        private void SetDevVarsLimitsforEcAnalyser()
        {
            if (_measurementEcSensorGroup == 0)
            {
                _objDtgItems.PutItemValue("PH_RANGE_1_End_of_Range", 200000);
                _objDtgItems.PutItemValue("PH_RANGE_1_Begin_of_Range", 0);
            }
            else
            {
                _objDtgItems.PutItemValue("PH_RANGE_1_End_of_Range", 2000);
                _objDtgItems.PutItemValue("PH_RANGE_1_Begin_of_Range", 0);
            }
        }

        private void btnFunctionGeneratorCurve1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadFuncGenTable", true);
        }

        private void userCurveUserDefTCCurve2_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] userCurveData = new double[2][][];
            int iNoOfPoints = 5;
            userCurveData[0] = new double[2][];
            userCurveData[0][0] = new double[iNoOfPoints]; // T
            userCurveData[0][1] = new double[iNoOfPoints];  //V
            for (int iVi = 0; iVi < iNoOfPoints; iVi++)
            {
                userCurveData[0][0][iVi] = iVi;
                userCurveData[0][1][iVi] = iVi;
            }
        }
    } // InputOutput Class
} // AWT210PADTM Namespace
