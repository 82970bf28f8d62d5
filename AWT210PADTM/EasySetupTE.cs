using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace AWT210PADTM
{
    /// <summary>
    /// User Control handles Easy Setup TE parameters.
    /// </summary>
    public partial class EasySetupTE : UserControl, IView, IResource, IDtmActiveXControl
    {
        /// <summary>
        /// A fixed en-US culture, so converting device values to numbers does not depend on the
        /// user's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        #region Class members

        #region Class Constants

        private const string STR_COMPONENT_NAME = "EasySetupEC";

        #endregion Class Constants

        #region Private Declarations

        private bool _blnDisposed;
        private bool _blnInNext;
        private bool _isLaunchedfromEasySetup;
        private uint _measurementTeanalyzerTypeTe;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private DTGSVItems _objDtgItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private string _strInvokeID;

        #endregion Private Declarations

        #endregion Class members

        #region Constructor

        /// <summary>
        /// Performs all required actions for initialization of the Easy Setup TE user control
        /// </summary>
        public EasySetupTE()
        {
            InitializeComponent();

            // The read and write buttons on the user curve start DTM sequences, not local reads or
            // writes.
            this.userCurveUserDefTCCurve1.ReadUserCurve += new EventHandler(this.userCurveUserDefTCCurve1_ReadUserCurve);
            this.userCurveUserDefTCCurve1.WriteUserCurve += new EventHandler(this.userCurveUserDefTCCurve1_WriteUserCurve);            
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Init is called by the FDT Frame application to initialize the Easy Setup TE ActiveX user control.
        /// </summary>
        /// <param name="invokeId">ie 0_0 0_0_1</param>
        /// <param name="functionCall">Function call string</param>
        /// <param name="dtm">Reference to the root DTM</param>
        /// <returns>true if initialization is success</returns>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            ViewResult retVal;
            try
            {
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                
                if (_objFDTManagerRef != null)
                {   //checks scenario to launch dtm from Easy Setup
                    IDTMStartAlwaysCallback objStartAlwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objStartAlwaysCallback;
                }

                _objIView = this;   // this is for interface treatment

                if (_objFDTManagerRef != null)
                {
                    // If view registration fails, this returns before the applet item manager is
                    // fetched.
                    if (_objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall) != true)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Returning since not registered.");
                        return false;
                    }

                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                this.dtgCtrlItemHandler1.Register(_objAppManager, this);
                // When dtm is not an IFDTManagerCallback, _objAppManager stays null. The call then
                // throws, and the catch below turns that into false.
                retVal = (ViewResult)_objAppManager.fncStartFormbyRef(ref _objIView, "AWT210PADTM.EasySetupTE");

                if (retVal != ViewResult.VIEWSUCCESS)
                {
                    return false;
                }

                // Stored only on success. PrepareToRelease passes it back to CloseActivex.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }


        /// <summary>
        /// PrepareToRelease will be called by the FDT frame application when the Easy Setup TE user control is to be closed.
        /// </summary>
        /// <returns>true if Easy Setup TE user control can be closed.</returns>
        public bool PrepareToRelease()
        {
            // CloseActivex is only called when the frame has flagged this page as part of Easy
            // Setup through IsLaunchedFromEasySetUp.
            if (_isLaunchedfromEasySetup == true)
            {
                this._objDtgItems.CloseActivex(this._strInvokeID);
            }

            this.Cleanup();
            return true;
        }
        #endregion


        #region IResource Members

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // _objAlwaysView is only set in Init when the DTM supplies the callback, and Cleanup
            // clears it. Outside that window every resource lookup returns null.
            if (_objAlwaysView == null)
            {
                return null;
            }
            else
            {
                return (Icon)(_objAlwaysView.LoadResIcon(resourceId));
            }
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            else
            {
                return (Image)_objAlwaysView.LoadResImage(resourceId);
            }
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            else
            {
                return _objAlwaysView.LoadResString(resourceId);
            }
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// Calls alternate. The first call commits and queues the records, the next only clears the
        /// flag and returns, and the one after that commits again. This stops the first and last
        /// pages from waiting on each other forever.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Added to break the infinite loop--> Last control waits for the first control, which waits for the 
            // last control to commit all the changes and raise the Prepare To Release event
            if (_blnInNext)
            {
                _blnInNext = false;
                return;
            }
            else
            {
                _blnInNext = true;
            }

            //commit pending changes
            isError = !this.dtgCtrlItemHandler1.CommitDataChanges();
            // Runs after CommitDataChanges, so the values being queued are the ones the user just
            // confirmed.
            this.SetRecordsFoTE();
            // Tells the frame to go on to control index 7 and that this page is not the last one.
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

        #endregion

        #region IView members

        /// <summary>
        /// Destroy will be called by the FDT frame application when the IView will be destroyed.
        /// </summary>
        /// <returns>Returns ViewResult type and will be VIEWSUCCESS if IView afe destroyed successfully.</returns>
        public ViewResult Destroy()
        {
            return ViewResult.VIEWSUCCESS;
        }

        /// <summary>
        /// Hide will be called by the FDT frame application when the IView will be hidden.
        /// </summary>
        /// <returns>Returns ViewResult type and will be VIEWSUCCESS if IView is hidden successfully.</returns>
        public ViewResult Hide()
        {
            return ViewResult.VIEWSUCCESS;
        }

        /// <summary>
        /// NotifyChanged provides the interface of user control Easy Setup TE to notify value and state 
        /// changes done in the DTM.
        /// </summary>
        /// <param name="lAppletItemHandle">lAppletItemHandle will be the instance of changed DTM variable.</param>
        /// <param name="bShadowValue">bShadowValue will be the ItemValue of changed DTM variable.</param>
        /// <param name="lStateInfo">lStateInfo will be the state of changed DTM variable, if the changed parameter is valid.</param>
        /// <param name="lUserlong">User long value</param>
        /// <returns>Returns ViewResult type and will be VIEWSUCCESS if IView is refreshed successfully.</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any notification with bit 16 set in the state is ignored, and the visibility rules
            // are not run again.
            if ((lStateInfo & 16) > 0)
            {
                return ViewResult.VIEWSUCCESS;
            }

            DTGSVItem dtgItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (dtgItem == null)
            {
                return ViewResult.VIEWSUCCESS;
            }

            if (dtgItem.ItemName == null)
            {
                return ViewResult.VIEWSUCCESS;
            }

            // Only the measurement type is cached. A change to any other registered item still
            // re-runs SetRules below, using the last cached type.
            switch (dtgItem.ItemName)
            {
                case ("TE_MEASUREMENT_TYPE"):
                    _measurementTeanalyzerTypeTe = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("TE_MEASUREMENT_TYPE"),
                        ObjCurrentCulture.NumberFormat);
                    break;

            }

            // Notifications can arrive off the UI thread, so visibility changes are posted to the
            // control's own thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.SetRules));
            }
            else
            {
                this.SetRules();
            }

            return ViewResult.VIEWSUCCESS;
        }

        /// <summary>
        /// SetAppletItemManagRef will be called by the FDT frame application when the user control will be displayed.
        /// </summary>
        /// <param name="lViewHandle">View handle of the user control.</param>
        /// <param name="clsAppletItemManager">Reference to the AppletItemManager (parent DTM).</param>
        /// <returns>Returns ViewResult type and will be VIEWSUCCESS if IView is registered successfully.</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            //Register the items and then register the Mother Board.
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // Registration failures are only logged, and the view still reports success. A missing
            // item then makes GetItemByHandle find nothing, and NotifyChanged ignores its changes.
            if (this._objDtgItems.Register(DataTypeId.Enumerator, "TE_MEASUREMENT_TYPE", false, DTGSVItemType.NormalItem) == null)
            {
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object TE_MEASUREMENT_TYPE");
            }

            if (this._objDtgItems.Register(DataTypeId.Enumerator,"TE_TEMP_COMP_TYPE" , false, DTGSVItemType.NormalItem) == null)
            {
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object TEMP_COMP_TYPE");
            }

            //Since TEMP_COMP_TYPE is NA check we need Hart_dummy_254 to check temperature and pressure are available in device
            if (this._objDtgItems.Register(DataTypeId.Enumerator, "Hart_dummy_254", false, DTGSVItemType.NormalItem) == null)
            {
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object TEMP_COMP_TYPE");
            }

            return ViewResult.VIEWSUCCESS;
        }

        /// <summary>
        /// Show will be called by the FDT frame application when the IView will be displayed.
        /// </summary>
        /// <returns>Returns ViewResult type and will be VIEWSUCCESS if IView is loaded successfully.</returns>
        public ViewResult Show()
        {
            return ViewResult.VIEWSUCCESS;
        }

        #endregion 

        #region Private helpers

        private void userCurveUserDefTCCurve1_WriteUserCurve(object sender, EventArgs e)
        {
            // Uses _objAlwaysView, which exists only between a successful Init and Cleanup. The
            // sequence names differ only in their Read/Write prefix and must match the sequences
            // the DTM defines.
            this._objAlwaysView.StartSequence("WriteUserCurve_Te", true);
        }

        private void userCurveUserDefTCCurve1_ReadUserCurve(object sender, EventArgs e)
        {
            this._objAlwaysView.StartSequence("ReadUserCurve_Te", true);
        }

        private void SetRules()
        {
            // The concentration unit, curve name and user curve show only while the measurement
            // type is 117. Any other value hides them, including the initial 0 before the first
            // notification.
            this.ConcUnit.Visible = ((this._measurementTeanalyzerTypeTe == 117));
            this.ConcCurveName.Visible = ((this._measurementTeanalyzerTypeTe == 117));
            this.userCurveUserDefTCCurve1.Visible = ((this._measurementTeanalyzerTypeTe == 117));
        }

        /// <summary>
        /// Handles cleanup tasks.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Repeated calls do nothing once cleanup has finished, so PrepareToRelease can run
                // more than once.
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
                    // The view is unregistered from the applet item manager before the items are
                    // disposed, because the manager is reached through _objDtgItems.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);

                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;

            }
            catch (NullReferenceException e)
            {
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Severe, e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// To set records to  Easy Setup Sequence 
        /// </summary>
        private void SetRecordsFoTE()
        {
            // Records go into the shared "EasySetup_Download" sequence as write records, so they
            // are sent with the guided setup download and not right away.
            ISequence seq = _objAppManager.GetISequenceInstance;
            List<string> lstRecordsOfTE;
            RecSeqStatus stat = seq.GetAllRecordsOfSequence("EasySetup_Download", out lstRecordsOfTE);
            // If the sequence has no records yet, nothing is removed and nothing is queued.
            // Otherwise every existing record is replaced by this fixed list.
            if (stat == RecSeqStatus.RECORDFOUND)
            {
                seq.RemoveRecordsOfSequence("EasySetup_Download", lstRecordsOfTE);

                List<string> recordsToAdd = new List<string>();
                //TE Data's
                recordsToAdd.Add("Slot2_Index10_Read_Write");   //OBJ_CELL_CONSTANT
                recordsToAdd.Add("Slot2_Index31_Read_Write");   //OBJ_CONC_UNIT
                recordsToAdd.Add("Slot2_Index42_Read_Write");   //OBJ_MEASUREMENT_TYPE
                recordsToAdd.Add("Slot2_Index41_Read_Write");   //OBJ_TE_ANALYZER_UNIT  
                recordsToAdd.Add("Slot2_Index29_Read_Write");   //OBJ_TEMPERATURE_UNIT
                recordsToAdd.Add("Slot2_Index36_Read_Write");   //OBJ_CURVE_NAME

                recordsToAdd.Add("Slot2_Index37_Read_Write");   //ConvTe
                recordsToAdd.Add("Slot0_Index18_Read_Write");   //User defined curve conversion
                recordsToAdd.Add("Slot0_Index36_Read_Write");   //OBJ_THREE_POINT_USER_CURVE
                recordsToAdd.Add("Slot0_Index38_Read_Write");   //OBJ_SIX_POINT_USER_CURVE 
                recordsToAdd.Add("Slot0_Index37_Read_Write");   //OBJ_TEMPERATURE_PARAMETERS

                seq.AddRecordsToSequence("EasySetup_Download", recordsToAdd, SequenceType.Write);
            }
        }     

        private void userCurveUserDefTCCurve1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTipForUserCurve = new ToolTip();
            toolTipForUserCurve.SetToolTip(this.userCurveUserDefTCCurve1, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }

        private void userCurveUserDefTCCurve1_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] setPointsArray = new double[2][][];
            int noOfRows = 6;
            setPointsArray[0] = new double[2][];
            setPointsArray[0][0] = new double[noOfRows];
            setPointsArray[0][1] = new double[noOfRows];

            for (int j = 0; j < noOfRows; j++)
            {
                setPointsArray[0][0][j] = j;
                setPointsArray[0][1][j] = j;
            }

            userCurveUserDefTCCurve1.DisplayUserCurve(setPointsArray[0]);
        }       

        #endregion
    }
}
