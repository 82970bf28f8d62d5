/*
 * A Windows Forms control that acts as the pH page of an easy-setup wizard: Init registers it as a
 * view and starts it through the applet item manager, and SetAppletItemManagRef subscribes it to
 * five UINT32 parameters. NotifyChanged caches four of those values and reruns SetRules, which
 * shows or hides input controls by analyzer type, sensor type and temperature compensation type.
 * On Next, edits are committed and the "EasySetup_Download" sequence gets a fixed list of pH
 * records. NotifyChanged, PrepareToRelease and Cleanup depend on _objDtgItems, which only
 * SetAppletItemManagRef creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;
using Jigfdt.Fdt100;
namespace AWT210PADTM
{
    public partial class EasySetuppH : UserControl, IView, IResource, IDtmActiveXControl
    {
        /// <summary>
        /// LCID 1033 is en-US; item values are parsed with its number format so the result does not
        /// depend on the user's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
 
        /// <summary>
        /// These four caches start at 0 and change only in NotifyChanged; with all of them at 0,
        /// SetRules shows TempCompType and ManualTemp and hides cmbTempCompAuto.
        /// </summary>
        private uint _measurementPhanalyzerTypePh;
        private uint _measurementPhpHSensor;
        private uint _mvMeasurementTempCompType;
        private uint _mvMeasurementTempCompTypeAuto;
        private const string STR_COMPONENT_NAME = "EasySetuppH";
        IDlg _objDlg;
        /// <summary>
        /// Toggled by NextClickedinEasySetup, so calls alternate between doing the work and
        /// returning at once.
        /// </summary>
        bool _blnInNext;
        bool _blnDisposed;
        IAlwaysView _objAlwaysView;
        IAppletItemManager _objAppManager;
        IFDTManagerCallback _objFDTManagerRef;
        IView _objIView;
        string _strInvokeID;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease also
        /// closes the ActiveX control under the stored invoke ID.
        /// </summary>
        bool _isLaunchedfromEasySetup;
        DTGSVItems _objDtgItems;

        public EasySetuppH()
        {
            InitializeComponent();
        }

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // If dtm is not an IFDTManagerCallback, _objAppManager stays null, the
                // fncStartFormbyRef call throws NullReferenceException, and the catch turns that
                // into false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback startAlwaysManager = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)startAlwaysManager;
                }
                // The view reference is kept in a field because it is passed by ref, and this
                // cannot be passed by ref in a class.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    bool blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    if (!blnResult)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.severity_error, "Returning since not registered.");
                        return false;
                    }

                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }
                dtgCtrlItemHandler1.Register(_objAppManager, this);

                GeneralCodes gc = _objAppManager.fncStartFormbyRef(ref _objIView, (this.GetType().FullName));
                if (gc != GeneralCodes.OK)
                {
                    return (false);
                }
                // The invoke ID is stored only after the form started with GeneralCodes.OK.
                _strInvokeID = invokeId;
                return (true);
            }
            catch (NullReferenceException)
            {
                return false;
            }

        }

        public bool PrepareToRelease()
        {
            if (_isLaunchedfromEasySetup)
            {
                _objDtgItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // _objAlwaysView is null when Init had no manager callback or after Cleanup, so these
            // lookups return null then.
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
            return (_objAlwaysView.LoadResString(resourceId));
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored; this view behaves the same whether or not it was opened from
            // MDI.
            set { }
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Every second call only clears the flag and returns, leaving the caller's ref
            // arguments as they were.
            if (_blnInNext)
            {
                _blnInNext = false;
                return;
            }
            _blnInNext = true;
            // A failed commit sets isError but does not stop the records from being rewritten or
            // the next index from being set.
            isError = !dtgCtrlItemHandler1.CommitDataChanges();
            SetRecordsForPH();
            // Index of the wizard control to move to after this page.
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
            return ViewResult.viewOK;
        }

        public ViewResult Hide()
        {
            return ViewResult.viewOK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any set Invalid bit makes the notification a no-op, so SetRules does not run on it.
            if ((lStateInfo & (int)AppletItemState.Invalid) > 0)
            {
                return ViewResult.viewOK;
            }
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (item == null || item.ItemName == null)
            {
                return ViewResult.viewOK;
            }
            string strItemName = item.ItemName;

            switch (strItemName)
            {
                case "PH_MEASUREMENT_TYPE":
                    // Convert.ToUInt32 with the en-US format provider turns the item's current
                    // value into the cached field that SetRules reads.
                    _measurementPhanalyzerTypePh = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PH_MEASUREMENT_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;
                case "PH_SENSOR_TYPE":
                    _measurementPhpHSensor = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PH_SENSOR_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;
                case "PH_TEMP_COMP_TYPE":
                    _mvMeasurementTempCompType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PH_TEMP_COMP_TYPE"), ObjCurrentCulture.NumberFormat);
                    break;

                case "MVMeasurement_tempCompType_Auto":
                    _mvMeasurementTempCompTypeAuto = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType_Auto"), ObjCurrentCulture.NumberFormat);
                    // The value is copied to TEMP_COMP_TYPE only when the Loop bit is clear and
                    // cmbTempCompAuto is shown, which is when _mvMeasurementTempCompType was
                    // nonzero at the last SetRules.
                    if((lStateInfo & (int)AppletItemState.Loop) == 0  && cmbTempCompAuto.Visible)
                    {
                        _objDtgItems.PutItemValue("TEMP_COMP_TYPE", _mvMeasurementTempCompTypeAuto);
                    }
                    break;
            }
            // Notifications may arrive off the UI thread; BeginInvoke queues SetRules on the
            // control's thread without waiting. Each accepted notification reruns SetRules,
            // including one for Hart_dummy_254, which matches no case.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)SetRules);
            }
            else
            {
                SetRules();
            }
            return ViewResult.viewOK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // A new item set is created on each call, bound to the given manager and view handle.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A failed registration is only logged; that parameter then never raises
            // NotifyChanged, and its cached field keeps its last value.
            if (null == _objDtgItems.Register(DataTypeId.VT_UINT32, "PH_MEASUREMENT_TYPE", false, DTGSVItemType.PARAMETER))
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object PH_MEASUREMENT_TYPE");
            }

            if (null == _objDtgItems.Register(DataTypeId.VT_UINT32, "PH_SENSOR_TYPE", false, DTGSVItemType.PARAMETER))
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object PH_SENSOR_TYPE");

            }
            if (null == _objDtgItems.Register(DataTypeId.VT_UINT32, "PH_TEMP_COMP_TYPE", false, DTGSVItemType.PARAMETER))
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object PH_TEMP_COMP_TYPE");

            }

            if (null == _objDtgItems.Register(DataTypeId.VT_UINT32, "MVMeasurement_tempCompType_Auto", false, DTGSVItemType.PARAMETER))
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TEMP_COMP_TYPE");
            }
            if (null == _objDtgItems.Register(DataTypeId.VT_UINT32, "Hart_dummy_254", false, DTGSVItemType.PARAMETER))
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TEMP_COMP_TYPE");
            }

            return ViewResult.viewOK;
        }

        public ViewResult Show()
        {
            return ViewResult.viewOK;
        }

        /// <summary>
        /// Example: analyzer type ANALYZER_PH, sensor 2, compensation type 2 shows pHSensorType,
        /// IsopotentialPoint, AsymmetricPot, cmbTempCompAuto and pHSolnCoeff, and hides the
        /// ion-concentration fields, TempCompType, ManualTemp and mVSolnCoeff.
        /// </summary>
        private void SetRules()
        {
            pHSensorType.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_PH;
            IsopotentialPoint.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_PH && _measurementPhpHSensor == 2;
            AsymmetricPot.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_PH && _measurementPhpHSensor == 2;
            Valence.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_ION_CONC;
            txtEndmV1.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_ION_CONC;
            Magnitudes.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_ION_CONC;
            EndMagnitude.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_ION_CONC;
            PVUnit.Visible = _measurementPhanalyzerTypePh == Constants.ANALYZER_ION_CONC;

            // 0 selects the manual controls; any nonzero value shows the auto combo instead, which
            // also enables the TEMP_COMP_TYPE write in NotifyChanged.
            if (_mvMeasurementTempCompType == 0)
            {
                TempCompType.Visible = true;
                cmbTempCompAuto.Visible = false;
            }
            else
            {
                TempCompType.Visible = false;
                cmbTempCompAuto.Visible = true;
            }
            ManualTemp.Visible = _mvMeasurementTempCompType == 0;

            pHSolnCoeff.Visible = (_measurementPhanalyzerTypePh == Constants.ANALYZER_PH) && (_mvMeasurementTempCompType == 2);
            // Shown for every analyzer type other than ANALYZER_PH, ion concentration included,
            // when the compensation type is 2.
            mVSolnCoeff.Visible = (_measurementPhanalyzerTypePh != Constants.ANALYZER_PH) && (_mvMeasurementTempCompType == 2);
        }

        private void Cleanup()
        {
            try
            {
                // The flag makes repeated calls a no-op once a full cleanup has completed.
                if (_blnDisposed)
                {
                    return;
                }
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (_objDtgItems != null)
                {
                    // The view is unregistered from the manager before the item set is disposed,
                    // while _objDtgItems still gives access to AppletItemManager.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                // The null checks above are what keep a later call from failing on this cleared
                // handler.
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ne)
            {
                // The dialog singleton is fetched lazily. After this catch _blnDisposed is still
                // false, so a later Cleanup starts again from the top.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Fatal, ne.Message + ne.StackTrace);
            }

        }

        ///<summary>
        ///Set all records for PH parameters
        ///</summary>
        private void SetRecordsForPH()
        {
            // Records are replaced only when the sequence already has some. If it is empty,
            // nothing is added.
            ISequence sequenceController = _objAppManager.GetISequenceInstance;
            List<string> lstRecordsList;
            RecSeqStatus imSequence = sequenceController.GetAllRecordsOfSequence("EasySetup_Download", out lstRecordsList);
            if (imSequence == RecSeqStatus.RecordsPresent)
            {
                // Every existing record is removed first, so the sequence ends up holding only the
                // 14 records listed below: ten for Slot1 and four for Slot0.
                sequenceController.RemoveRecordsOfSequence("EasySetup_Download", lstRecordsList);

                List<string> lstPhParams = new List<string>();
                lstPhParams.Add("Slot1_Index29_Read_Write");
                lstPhParams.Add("Slot1_Index36_Read_Write");
                lstPhParams.Add("Slot1_Index37_Read_Write");
                lstPhParams.Add("Slot1_Index38_Read_Write");
                lstPhParams.Add("Slot1_Index39_Read_Write");
                lstPhParams.Add("Slot1_Index40_Read_Write");
                lstPhParams.Add("Slot1_Index41_Read_Write");
                lstPhParams.Add("Slot1_Index42_Read_Write");
                lstPhParams.Add("Slot1_Index45_Read_Write");
                lstPhParams.Add("Slot1_Index46_Read_Write");
                lstPhParams.Add("Slot0_Index18_Read_Write");
                lstPhParams.Add("Slot0_Index36_Read_Write");
                lstPhParams.Add("Slot0_Index38_Read_Write");
                lstPhParams.Add("Slot0_Index37_Read_Write");
                // The records are added as a Download sequence in the order they were listed.
                sequenceController.AddRecordsToSequence("EasySetup_Download", lstPhParams, SequenceType.Download);
            }
        }

    }
}
