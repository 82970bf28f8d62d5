/*
 * Keeps a sensor setup view's visibility and enabled states in step with three device parameters
 * and turns user actions into named device sequences. The host first calls SetAppletItemManagRef,
 * which registers the measurement type, temperature compensation type and auto TC option.
 * NotifyChanged then caches whichever of these changed and runs SetRules on the UI thread.
 * SetRules shows or hides controls from the three cached values and can write zeros back to two
 * device items. Curve read/write events and the detect button each start a sequence through the
 * AlwaysView object, which must be set before those events fire.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;


namespace AWT210PADTM
{
    public partial class SensorSetupTE : UserControl, DRAVEVIO.DTM500.Library.IView
    {

        #region Private Member Variables
        private AWT210PASAV.IAlwaysView _alwaysView;
        private bool _connectState = false;
        /// <summary>
        /// These three cached values start at zero and change only in NotifyChanged; SetRules reads
        /// nothing else, so until the first notification it lays out the view as if every parameter
        /// were zero.
        /// </summary>
        private UInt32 _measurementTeanalyzerTypeTe;
        private UInt32 _measurementTetempAutoTCOption;
        private UInt32 _mvMeasurementTempCompType;
        /// <summary>
        /// Created in SetAppletItemManagRef, and NotifyChanged reads it without a null check, so
        /// registration must happen before the first notification.
        /// </summary>
        private DTGSVItems _objDtgItems;
        private IAppletItemManager _appletItemManager;
        /// <summary>
        /// A fixed culture built from its LCID makes the Convert.ToUInt32 calls parse device values
        /// the same way whatever the machine's regional settings are.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(0x409);
        #endregion
        #region Constructor

        public SensorSetupTE()
        {
            InitializeComponent();
            // The curve read/write events are subscribed here rather than in InitializeComponent,
            // and the finalizer removes these same four handlers.
            userCurveUserDefTCCurve1.ReadUserCurve += new EventHandler(userCurveUserDefTCCurve1_ReadUserCurve);
            userCurveUserDefTCCurve1.WriteUserCurve += new EventHandler(userCurveUserDefTCCurve1_WriteUserCurve);
            usrCurveAutoTc.ReadUserCurve += new EventHandler(usrCurveAutoTc_ReadUserCurve);
            usrCurveAutoTc.WriteUserCurve += new EventHandler(usrCurveAutoTc_WriteUserCurve);
        }
        #endregion

        #region Public Properties
        public AWT210PASAV.IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }
        public bool ConnectState
        {
            set
            {
                _connectState = value;
                // Device auto-recognition can only be started while connected, so the detect
                // button tracks the connection flag.
                btnDetectTCType2.Enabled = _connectState;
            }
        }
        #endregion
        #region Public Subroutines

        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            return ViewResult.VIEWRESULT_SUCCESS;
        }
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return ViewResult.VIEWRESULT_SUCCESS;
        }
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // When bit 0x10 of lStateInfo is set, the notification is acknowledged without
            // updating the cache or the layout.
            if ((lStateInfo & 0x10) > 0)
                return ViewResult.VIEWRESULT_SUCCESS;

            DTGSVItem _svItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if ((_svItem == null) || (_svItem.ItemName == null))
                return ViewResult.VIEWRESULT_SUCCESS;

            // Only these three item names refresh a cached value, but any other registered item
            // still reaches SetRules, which reapplies the rules with the values already cached.
            switch (_svItem.ItemName)
            {
                case "TE_MEASUREMENT_TYPE":
                    _measurementTeanalyzerTypeTe = Convert.ToUInt32((_objDtgItems.GetItemCurrentValue("TE_MEASUREMENT_TYPE")), ObjCurrentCulture.NumberFormat);
                    break;
                case "TE_TEMP_COMP_TYPE":
                    _mvMeasurementTempCompType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TE_TEMP_COMP_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;
                case "TE_AUTO_TC_OPTION":
                    _measurementTetempAutoTCOption = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TE_AUTO_TC_OPTION"), ObjCurrentCulture.NumberFormat);
                    break;
            }
            // BeginInvoke followed at once by EndInvoke runs SetRules on the UI thread and blocks
            // the caller until it finishes, so the control states match the cache by the time this
            // method returns.
            if (this.InvokeRequired)
            {
                IAsyncResult GuiThread = this.BeginInvoke(new MethodInvoker(SetRules));
                this.EndInvoke(GuiThread);
            }
            else
            {
                SetRules();
            }
            return ViewResult.VIEWRESULT_SUCCESS;
        }
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;
            DTGSVItem _dtgSVitem;

            // Each item is registered as a Long SVD item. A failed registration is only logged,
            // and the method still reports success.
            _dtgSVitem = this._objDtgItems.Register(DataTypeId.Long, "TE_MEASUREMENT_TYPE", false, DTGSVItemType.SvdItem);
            if (_dtgSVitem == null)
            {
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object TE_MEASUREMENT_TYPE");
            }
            _dtgSVitem = this._objDtgItems.Register(DataTypeId.Long, "TE_TEMP_COMP_TYPE", false, DTGSVItemType.SvdItem);
            if (_dtgSVitem == null)
            {
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object TE_TEMP_COMP_TYPE");
            }
            _dtgSVitem = this._objDtgItems.Register(DataTypeId.Long, "TE_AUTO_TC_OPTION", false, DTGSVItemType.SvdItem);
            if (_dtgSVitem == null)
            {
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object TE_AUTO_TC_OPTION");
            }
            return ViewResult.VIEWRESULT_SUCCESS;

        }
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return ViewResult.VIEWRESULT_SUCCESS  ;
        }
        #endregion



        private void usrCurveAutoTc_WriteUserCurve(object sender, EventArgs e)
        {
            // Each curve and detect handler passes true with its own sequence name, so the curve
            // controls themselves never talk to the device directly.
            _alwaysView.StartSequence("WriteAutoTcOption_Te", true);
        }

        private void usrCurveAutoTc_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadAutoTcOption_Te", true);
        }

        /// <summary>
        /// Detaches the curve event handlers subscribed in the constructor, checking each control
        /// for null first.
        /// </summary>
        ~SensorSetupTE()
        {
            if (userCurveUserDefTCCurve1 != null)
            {
                userCurveUserDefTCCurve1.ReadUserCurve -= new EventHandler(userCurveUserDefTCCurve1_ReadUserCurve);
                userCurveUserDefTCCurve1.WriteUserCurve -= new EventHandler(userCurveUserDefTCCurve1_WriteUserCurve);
            }
            if (usrCurveAutoTc != null)
            {
                usrCurveAutoTc.ReadUserCurve -= new EventHandler(usrCurveAutoTc_ReadUserCurve);
                usrCurveAutoTc.WriteUserCurve -= new EventHandler(usrCurveAutoTc_WriteUserCurve);
            }
        }

        private void userCurveUserDefTCCurve1_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteUserCurve_Te", true);
        }

        private void userCurveUserDefTCCurve1_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadUserCurve_Te", true); 
        }

        /// <summary>
        /// Resolves the item handle by name and writes the value as a string; if the name cannot be
        /// resolved, nothing is written and FAIL is returned.
        /// </summary>
        private GeneralCodes PutItemValue(string objectname, string value)
        {
            int ItemHandle;
            if (_appletItemManager.GetItemHandle(objectname, out ItemHandle) == GeneralCodes.GENERALRESULT_SUCCESS)
            {
                return _appletItemManager.fncPutValueAsString(ItemHandle, value);
            }
            return GeneralCodes.GENERALRESULT_FAIL;
        }


        /// <summary>
        /// Only the cached values drive these rules: type 117 shows the concentration unit, curve
        /// name and concentration curve, and type 113 shows the conductivity unit. Any other type
        /// hides all four.
        /// </summary>
        private void SetRules()
        {
            cmbConcUnit1.Visible = _measurementTeanalyzerTypeTe == 117;
            //Condcutivity to Concetration Conversion
            cmbConductivityUnit.Visible = _measurementTeanalyzerTypeTe == 113;
            txtConcCurveName1.Visible = _measurementTeanalyzerTypeTe == 117;
            // Auto Temperature Compenstaion rules
            txtManaualTemp1.Visible = (_mvMeasurementTempCompType == 0);
            userCurveUserDefTCCurve1.Visible = _measurementTeanalyzerTypeTe == 117;
            userCurveUserDefTCCurve1.X_AxisTitle = "Conductivity";
            userCurveUserDefTCCurve1.Y_AxisTitle = "Concentration";
            // Temperature Compenstation
            txtTCCoeff1.Visible = (_measurementTetempAutoTCOption == 1);
            cmbTempCompType2.Enabled = false;//we dont want to change the temp comp type from PA500 code
            usrCurveAutoTc.Visible = (_measurementTetempAutoTCOption == 3);
            // With an auto TC option of 2, the pure H2O combo is enabled. With any other option it
            // is disabled, and TE_PURE_H2O_TYPE is written as "0" on every call.
            if (_measurementTetempAutoTCOption == 2u)
            {
                cmbPureH2OType1.Enabled = true;
            }
            else
            {
                this.PutItemValue("TE_PURE_H2O_TYPE", "0");
                cmbPureH2OType1.Enabled = false;
            }
            // Example: a compensation type of 0 with an option of 3 keeps the manual temperature
            // visible, writes "0" to TE_AUTO_TC_OPTION and disables its combo. The early return
            // then skips re-enabling it. A nonzero type re-enables the combo without writing
            // anything.
            if (_mvMeasurementTempCompType == 0u)
            {
                if (_measurementTetempAutoTCOption != 0u)
                {
                    this.PutItemValue("TE_AUTO_TC_OPTION", "0");
                }
                this.cmbAutoTCOption1.Enabled = false;
                return;
            }
            this.cmbAutoTCOption1.Enabled = true;
        }

        private void btnDetectTCType2_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("DetectTcType_Te", true); 
        }

        /// <summary>
        /// Only the two temperature unit constants change the range tooltips; any other value
        /// leaves the current text in place.
        /// </summary>
        internal void UnitChanged(uint unitValue)
        {
            if (unitValue == Constants.TEMPERATURE_DEGC)            
            {
                this.txtManaualTemp1.ToolTipText = "-20...+300";
                this.txtReferenceTemp1.ToolTipText = "-4...+392";
            }
            if (unitValue == Constants.TEMPERATURE_DEGF)            
            {
                this.txtManaualTemp1.ToolTipText = "-4...+572";
                this.txtReferenceTemp1.ToolTipText = "25...738";
            }
        }

        private void userCurveUserDefTCCurve1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created and attached on every hover, so the text applies from then
            // on rather than at construction.
            ToolTip tooltipCurveName = new ToolTip();
            tooltipCurveName.SetToolTip(userCurveUserDefTCCurve1, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }

        private void usrCurveAutoTc_MouseHover(object sender, EventArgs e)
        {
            ToolTip tooltipCurveName = new ToolTip();
            tooltipCurveName.SetToolTip(usrCurveAutoTc, "Enables entry of user-defined temperature compensation curve."+ 
            "X-axis = Conductivity in µS/cm and Y-axis = Concentration in Conc. Unit.");
        }

        private void btnDetectTCType2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tooltipCurveName = new ToolTip();
            tooltipCurveName.SetToolTip(btnDetectTCType2, "Starts the auto-recognition process for the temperature sensor.");
        }

        private void userCurveUserDefTCCurve1_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Builds a pair of parallel six-value arrays, both filled with 0 through 5, so the
            // control displays the six points (0,0) to (5,5) in place of data read from a
            // database.
            double[][][] dblCurveData = new double[2][][];
            int Npoints = 6;
            dblCurveData[0] = new double[2][];
            dblCurveData[0][0] = new double[Npoints];
            dblCurveData[0][1] = new double[Npoints];
            for (int i = 0; i < Npoints; i++)
            {
                dblCurveData[0][0][i] = (float)i;
                dblCurveData[0][1][i] = (float)i;
            }
            userCurveUserDefTCCurve1.DisplayUserCurve(dblCurveData[0]);

        }

        /// <summary>
        /// Fills the auto TC curve with the same six placeholder points (0,0) to (5,5) as the
        /// concentration curve handler.
        /// </summary>
        private void usrCurveAutoTc_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] dblCurveData = new double[2][][];
            int Npoints = 6;
            dblCurveData[0] = new double[2][];
            dblCurveData[0][0] = new double[Npoints];
            dblCurveData[0][1] = new double[Npoints];
            for (int i = 0; i < Npoints; i++)
            {
                dblCurveData[0][0][i] = (float)i;
                dblCurveData[0][1][i] = (float)i;
            }
            usrCurveAutoTc.DisplayUserCurve(dblCurveData[0]);
        }



    }
}
