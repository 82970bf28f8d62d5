/*
 * Hosts a WinForms step of an Easy Setup sequence that edits EC measurement parameters through
 * applet items. Init registers the control as a view with the manager taken from the DTM, and
 * SetAppletItemManagRef registers the four enumerated parameters it watches. NotifyChanged caches
 * changed values in fields and re-runs SetRules on the UI thread, which shows, hides, enables or
 * forces the concentration controls from those cached values. When Next is clicked, edits are
 * committed and the download sequence's records are replaced. PrepareToRelease ends the lifecycle
 * through Cleanup, which drops the shared references the resource getters depend on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace AWT210PADTM
{
    public partial class EasySetupEC : UserControl, IResource, IView, IDtmActiveXControl
    {
        /// <summary>
        /// Component name passed to the trace in Init and to the error dialog in Cleanup.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetupEC";

        private bool _blnDisposed;
        /// <summary>
        /// Set only by IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX only when it is
        /// true.
        /// </summary>
        private bool _isLaunchedfromEasySetup;
        /// <summary>
        /// The three uint fields cache applet item values from NotifyChanged; they stay 0 until the
        /// first notification for their item and are read only by SetRules.
        /// </summary>
        private uint _measurementEcConcSolution;
        private uint _measurementTeanalyzerTypeEc;
        private AWT210PASAV.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private DTGSVItems _objDtgItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private string _strInvokeID;
        private uint _mvMeasurementsensorGroup;

        /// <summary>
        /// Fixed culture so the Convert calls in NotifyChanged parse item values the same way
        /// whatever the machine culture is.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        public EasySetupEC()
        {
            InitializeComponent();
            // The handlers can only be attached after InitializeComponent, because that call
            // creates the curve control.
            userCurveUserDefTCCurve3.ReadUserCurve += new EventHandler(userCurveUserDefTCCurve3_ReadUserCurve);
            userCurveUserDefTCCurve3.WriteUserCurve += new EventHandler(userCurveUserDefTCCurve3_WriteUserCurve);
        }

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // If dtm is not an IFDTManagerCallback this yields null, _objAppManager stays
                // null, and the call at fncStartFormbyRef throws a NullReferenceException that the
                // catch turns into false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback alwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (AWT210PASAV.IAlwaysView)alwaysCallback;
                }

                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    bool registered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    // A refused registration returns before the applet manager is fetched and
                    // before the invoke ID is stored.
                    if (!registered)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Returning since not registered.");
                        return false;
                    }
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                dtgCtrlItemHandler1.Register(_objAppManager, this);
                GeneralCodes result = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210PADTM.EasySetupEC");
                if (result != GeneralCodes.Success)
                {
                    return false;
                }
                // Stored only on success; PrepareToRelease passes it to CloseActivex.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        public bool PrepareToRelease()
        {
            // Needs _objDtgItems, which exists only after SetAppletItemManagRef has run.
            if (_isLaunchedfromEasySetup)
            {
                _objDtgItems.CloseActivex(_strInvokeID);
            }
            // Cleanup is guarded by _blnDisposed, so a second release does nothing more.
            Cleanup();
            return true;
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The always view is null before Init sets it and after Cleanup clears it, so the
            // three resource getters return null then.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set { }
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Pending edits are committed before the download records are rebuilt. The caller is
            // then sent to step 7; isError reports an edit that did not commit.
            isError = !dtgCtrlItemHandler1.CommitDataChanges();
            SetRecordsForEc();
            nextControlIndex = 7;
            isLastControl = false;
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications with the 16 bit set in lStateInfo return at once, without reading the
            // item or re-running the rules.
            if ((lStateInfo & 16) > 0)
            {
                return ViewResult.Ok;
            }

            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // Unknown handles and unnamed items are ignored; any other item name skips the switch
            // but still triggers SetRules.
            if (item == null || item.ItemName == null)
            {
                return ViewResult.Ok;
            }

            switch (item.ItemName)
            {
                case "EC_MEASUREMENT_TYPE":
                    _measurementTeanalyzerTypeEc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;
                case "EC_CONCENTRATION_SOLUTION":
                    _measurementEcConcSolution = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_CONCENTRATION_SOLUTION"), ObjCurrentCulture.NumberFormat);
                    break;
                case "EC_SENSOR_GROUP":
                    _mvMeasurementsensorGroup = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("EC_SENSOR_GROUP"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            // Notifications may come from another thread, and control properties must be set on
            // the UI thread, so SetRules is posted there with BeginInvoke.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(SetRules));
            }
            else
            {
                SetRules();
            }
            return ViewResult.Ok;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call replaces the item collection; a failed registration is only logged, and Ok
            // is returned either way.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (_objDtgItems.Register(DataTypeId.Enumerated, "EC_MEASUREMENT_TYPE", false, DTGSVItemType.Parameter) == null)
            {
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object EC_MEASUREMENT_TYPE");
            }
            if (_objDtgItems.Register(DataTypeId.Enumerated, "EC_CONCENTRATION_SOLUTION", false, DTGSVItemType.Parameter) == null)
            {
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object EC_CONCENTRATION_SOLUTION");
            }
            if (_objDtgItems.Register(DataTypeId.Enumerated, "EC_SENSOR_GROUP", false, DTGSVItemType.Parameter) == null)
            {
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object EC_SENSOR_GROUP");
            }
            if (_objDtgItems.Register(DataTypeId.Enumerated, "Hart_dummy_254", false, DTGSVItemType.Parameter) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TEMP_COMP_TYPE");
            }
            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        private void userCurveUserDefTCCurve3_WriteUserCurve(object sender, EventArgs e)
        {
            // Both curve events start a named sequence through the always view and do not read the
            // curve here.
            _objAlwaysView.StartSequence("WriteUserCurve_Ec", true);
        }

        private void userCurveUserDefTCCurve3_ReadUserCurve(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("ReadUserCurve_Ec", true);
        }

        private void SetRecordsForEc()
        {
            ISequence sequence = _objAppManager.GetISequenceInstance;
            List<string> existingRecords;
            // If the existing records cannot be read, the sequence is left as it was and nothing
            // is added.
            RecSeqStatus status = sequence.GetAllRecordsOfSequence("EasySetup_Download", out existingRecords);
            if (status == RecSeqStatus.Success)
            {
                // The old records are removed first, so the sequence ends up holding exactly these
                // ten, in this order.
                sequence.RemoveRecordsOfSequence("EasySetup_Download", existingRecords);
                List<string> records = new List<string>();
                records.Add("Slot4_Index29_Read_Write");
                records.Add("Slot4_Index36_Read_Write");
                records.Add("Slot4_Index37_Read_Write");
                records.Add("Slot4_Index38_Read_Write");
                records.Add("Slot4_Index43_Read_Write");
                records.Add("Slot4_Index42_Read_Write");
                records.Add("Slot0_Index37_Read_Write");
                records.Add("Slot0_Index18_Read_Write");
                records.Add("Slot0_Index36_Read_Write");
                records.Add("Slot0_Index38_Read_Write");
                sequence.AddRecordsToSequence("EasySetup_Download", records, SequenceType.Download);
            }
        }

        private void SetRules()
        {
            // Example: type 117 with solution 4 shows the solution, unit, curve name and curve;
            // type 117 with solution 2 shows only the solution; any other type hides all four.
            bool isConcentration = _measurementTeanalyzerTypeEc == 117u;
            bool isUserDefinedSolution = isConcentration && _measurementEcConcSolution == 4u;

            ConcSolution.Visible = isConcentration;
            ConcUnit.Visible = isUserDefinedSolution;
            ConcCurveName.Visible = isUserDefinedSolution;
            userCurveUserDefTCCurve3.Visible = isUserDefinedSolution;

            // Sensor group 1 writes 4 into the solution item when it differs and locks the combo.
            // Visibility above was computed from the cached value before this write, so it catches
            // up only when a later notification updates the cache.
            if (_mvMeasurementsensorGroup == 1u)
            {
                if (_measurementEcConcSolution != 4u)
                {
                    _objDtgItems.PutItemValue("EC_CONCENTRATION_SOLUTION", 4);
                }
                ConcSolution.Enabled = false;
                return;
            }
            ConcSolution.Enabled = true;
        }

        private void Cleanup()
        {
            try
            {
                if (_blnDisposed)
                {
                    return;
                }
                // The item handler is unregistered before the view is unregistered from the applet
                // manager.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (_objDtgItems != null)
                {
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set only after every step succeeds; a NullReferenceException leaves it false, so
                // a later call tries again.
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                if (_objDlg == null)
                {
                    // The dialog instance is fetched lazily, on the first error only.
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, ex.Message + ex.StackTrace);
            }
        }

        private void userCurveUserDefTCCurve3_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            // A new ToolTip is created on each hover and bound to the curve control.
            toolTip.SetToolTip(userCurveUserDefTCCurve3, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }

        private void userCurveUserDefTCCurve3_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Six points, matching MaxNoOfRows set in the designer. Point i gets i in both arrays,
            // so point 3 is shown as (3, 3).
            int pointCount = 6;
            double[][] curve = new double[2][];
            curve[0] = new double[pointCount];
            curve[1] = new double[pointCount];
            for (int index = 0; index < pointCount; index++)
            {
                curve[0][index] = index;
                curve[1][index] = index;
            }
            userCurveUserDefTCCurve3.DisplayUserCurve(curve);
        }
    }
}
