/*
 * Shows a device's communication parameters as one page of an easy-setup wizard hosted by an FDT
 * frame. Init must run first: it takes the always-view and the applet item manager from the DTM,
 * registers this control as a view, registers the control item handler and starts the form.
 * SetAppletItemManagRef, called through IView, builds _objDtgItems, which NotifyChanged,
 * PrepareToRelease and Cleanup depend on. PrepareToRelease closes the ActiveX when the page came
 * from easy setup and then runs Cleanup, which unregisters and drops the shared references once.
 * Resource lookups go through the always-view and return null until Init has set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Globalization;
//--------------------------------------------------
using AWT210PASAV;


namespace AWT210PADTM
{
    public partial class EasySetupCommunication : UserControl, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IView, IDtmActiveXControl
    {
        /// <summary>
        /// Component name passed to trace and error-dialog calls.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetupEC";
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        /// <summary>
        /// Set at the end of Cleanup so that a repeated Cleanup returns at once.
        /// </summary>
        private bool _blnDisposed;//Dispose of the In Stance 
        private bool _blnInNext;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease reads it to decide
        /// whether to close the ActiveX by invoke id.
        /// </summary>
        private bool _isLaunchedfromEasySetup;
        private uint _measurementEcConcSolution;
        private uint _measurementTeanalyzerTypeEc;
        private IAlwaysView _objAlwaysView;//Always View ref
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;// Dlg ref
        private DTGSVItems _objDtgItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;//View Ref 04-07-2008
        /// <summary>
        /// Assigned only after the form has started with OK; PrepareToRelease passes it to
        /// CloseActivex.
        /// </summary>
        private string _strInvokeID;

        public EasySetupCommunication()
        {
            InitializeComponent();
        }

        #region IDtmActiveXControl Members

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // If dtm does not implement IFDTManagerCallback, both guarded blocks are skipped
                // and _objAppManager stays null, so the start-form call below throws
                // NullReferenceException, which the catch turns into false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                IDTMStartAlwaysCallback objStartAlwaysCallback;

                if (_objFDTManagerRef != null)
                {
                    objStartAlwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objStartAlwaysCallback;
                }
                //Post Message for Control Query Interface
                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    //Register this view 
                    Boolean blnSucceeded = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                    // Check if the registration fails!!
                    if (!blnSucceeded)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                        // Returns before the applet item manager is fetched, so nothing is
                        // registered with it.
                        return false;
                    }
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                //Register the control item handler 
                dtgCtrlItemHandler1.Register(_objAppManager, this);

                //Start the form
                GeneralCodes enmResult = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210PADTM.EasySetupCommunication");

                // Any result other than OK returns false and leaves _strInvokeID unset.
                if (enmResult != GeneralCodes.OK)
                {
                    return false;
                }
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
            //Close ActiveX since Applet's Form Unload is not Raised because of FDT Issue.
            if (_isLaunchedfromEasySetup)
            {
                // Uses _objDtgItems, so SetAppletItemManagRef must have run before release on this
                // path.
                _objDtgItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        #region Load Resources

        /// <summary>
        /// These three lookups return null until Init has fetched the always-view from the FDT
        /// manager.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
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

        String IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        #endregion

        /// <summary>
        /// Only sets the flag; the ActiveX close it triggers happens later in PrepareToRelease.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// Writes pending edits to the device and marks this page as the wizard's last.
        /// isError reports an edit that did not commit; nextControlIndex is left as passed in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // CommitDataChanges returning false becomes isError true; isLastControl is set to true
            // in every case, so the wizard ends after this page.
            isError = !dtgCtrlItemHandler1.CommitDataChanges();
            isLastControl = true;
        }
        

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards to the FDT manager reference, which is null before Init succeeds and after
            // Cleanup.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }
        #endregion

        #region IView Members

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            //Code to extract the variable updated in the form 
            //NOTE: if the information is not unique ... please take that into account
            // when looking for the variable 
            //Check for specific message
            if ((lStateInfo & (int)ParameterMessage.AppletCacheCleared) > 0)
            {
                return ViewResult.OK;
            }

            // The looked-up item does not change the outcome; every path of this method returns
            // OK.
            DTGSVItem clsItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if ((clsItem == null) || (clsItem.ItemName == null))
            {
                return ViewResult.OK;
            }

            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Get and store the ref.  _objDTGItems instance from Library.dll
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Releases Reference for Views 
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Keeps a second call from unregistering again after the references below are
                // nulled.
                if (_blnDisposed)
                    return;
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (_objDtgItems != null)
                {
                    // The view is unregistered from the manager before the items object is
                    // disposed and dropped.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                _objFDTManagerRef = null;
                _objAlwaysView = null;

                // Nulling the handler makes the check above skip UnRegister on any later pass.
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // The dialog singleton is fetched on first error only; _blnDisposed stays false
                // here, so a later call retries the cleanup.
                if (_objDlg == null)
                    _objDlg = Dlg.GetInstance;
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, ex.Message + ex.StackTrace);
            }
        }

        #endregion        

    }
}
