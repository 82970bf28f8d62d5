/*
 * A user control for one page of an easy-setup sequence: it shows a sensor-type combo bound to
 * PB_FE_BOARD_TYPE and uses that value to choose the next page. Init must run first: it takes the
 * host's FDT manager callback, registers this control as a view, gets the applet item manager and
 * starts the form. SetAppletItemManagRef builds the _objDtgItems collection, which NotifyChanged,
 * PrepareToRelease and Cleanup all use. NotifyChanged caches the board type, and
 * NextClickedinEasySetup maps it to a page index. PrepareToRelease ends the lifecycle through
 * Cleanup, which runs its teardown only once.
 */
using System;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Drawing;

namespace AWT210PADTM
{
	public partial class EasySetupDeviceType :UserControl, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IView
	{
		#region Variables
		private string _strInvokeID;

		private IAppletItemManager _objAppManager;

		private IView _objIView;

		private const string STR_COMPONENT_NAME = "EasySetupEC";

		private bool _blnDisposed = false;

		private bool _isLaunchedfromEasySetup;

		private IDlg _objDlg;

		private bool _blnInNext;

		private DTGSVItems _objDtgItems;

		/// <summary>
		/// LCID 1033 fixes the number format used to convert the board type, so the result does not
		/// depend on the user's culture.
		/// </summary>
		internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

		private IAlwaysView _objAlwaysView;

		/// <summary>
		/// Stays 0 until NotifyChanged reports PB_FE_BOARD_TYPE. While it is 0, Next leaves the
		/// caller's page index unchanged.
		/// </summary>
		private uint _frontEndInterfaceFrontEndBoardType = 0;

		private IFDTManagerCallback _objFDTManagerRef;
		#endregion
		public EasySetupDeviceType()
		{
			InitializeComponent();
		}

		#region IDtmActiveXControl Interface Implementation

		/// <summary>
		/// Returns false if view registration is refused, if fncStartFormbyRef does not return
		/// S_OK, or if a NullReferenceException is thrown. _strInvokeID is stored only on success.
		/// </summary>
		public bool Init(String invokeId, String functionCall, Jigfdt.Fdt100.IDtm dtm)
		{
			try
			{
				_objFDTManagerRef = dtm as IFDTManagerCallback;
				if (_objFDTManagerRef != null)
				{
					IDTMStartAlwaysCallback dtmStartAlwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
					_objAlwaysView = (IAlwaysView)dtmStartAlwaysCallback;
				}

				_objIView = this; 

				if (_objFDTManagerRef != null)
				{
					bool isregistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
					if (!isregistered)
					{
						DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, "Returning since not registered.");
						return false;
					}

					_objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
				}

				dtgCtrlItemHandler1.Register(_objAppManager, this);

				GeneralCodes retCodes = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210PADTM.EasySetupDeviceType");
				if (retCodes != GeneralCodes.S_OK)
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

		/// <summary>
		/// CloseActivex is called only after IsLaunchedFromEasySetUp has set the flag. It uses the
		/// invoke id stored by a successful Init.
		/// </summary>
		public bool PrepareToRelease()
		{
			if (_isLaunchedfromEasySetup)
			{
				_objDtgItems.CloseActivex(_strInvokeID);
			}
			Cleanup();
			return true;
		}       
		#endregion

		#region Implementation of IResource Interface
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
		/// <summary>
		/// The assigned value is discarded.
		/// </summary>
		bool IResource.IsLaunchedfromMDI
		{
			set
			{
			}
		}
		/// <summary>
		/// _blnInNext toggles on each call, so every second call returns at once and leaves all ref
		/// arguments untouched.
		/// </summary>
		void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
		{
			if (_blnInNext)
			{
				_blnInNext = false;
				return;
			}
			_blnInNext = true;
			// For example, a board type of 0x02 sends the sequence to page 3. Type 0x03 and any
			// unlisted value keep the index the caller passed in.
			switch (_frontEndInterfaceFrontEndBoardType)
			{
				case 0x01:

					nextControlIndex = 4;
					break;
				case 0x02:
					nextControlIndex = 3;
					break;
				case 0x04:
					nextControlIndex = 6;
					break;
				case 0x08:
					nextControlIndex = 5;
					break;
				case 0x03:
					break;
			}
			isLastControl = false;
		}


	   void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
		{
			_objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
		}
	   
		/// <summary>
		/// Data state updates are ignored here.
		/// </summary>
		void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
		{
			return;
		}
		#endregion

		#region Implementation of IView Interface
		public ViewResult Destroy()
		{
			return ViewResult.S_OK;
		}

		public ViewResult Hide()
		{
			return ViewResult.S_OK;
		}


		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			// Any notification with bit 0x10 set in lStateInfo is acknowledged without further
			// work.
			if ((lStateInfo & 0x00000010) > 0)
			{

				return ViewResult.S_OK;
			}

			// Unknown handles and items without a name are acknowledged and ignored.
			DTGSVItem objDTGSVItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
			if (objDTGSVItem != null)
			{
				if (objDTGSVItem.ItemName == null)
				{
					return ViewResult.S_OK;
				}
			}
			else
			{
				return ViewResult.S_OK;
			}
			// TC_MEASUREMENT_TYPE is registered but has no case here, so its changes have no
			// effect.
			switch (objDTGSVItem.ItemName)
			{

				case "PB_FE_BOARD_TYPE":
					_frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("PB_FE_BOARD_TYPE"), ObjCurrentCulture.NumberFormat);
					break;

			}

			return ViewResult.S_OK;
		}

		public ViewResult SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Each call replaces the item collection for the given view handle. A failed
			// registration is only logged, and the method still returns S_OK.
			_objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

			// register local items

			   if (_objDtgItems.Register(DataTypeId.aiULong, "PB_FE_BOARD_TYPE", false, DTGSVItemType.JustRead) == null)
			   {
				   DebugTrace.LogError("Input/Output", "Failed to Register SVD Object PB_FE_BOARD_TYPE");
			   }
		   
			
			   if (_objDtgItems.Register(DataTypeId.aiULong, "TC_MEASUREMENT_TYPE", false, DTGSVItemType.JustRead) == null)
			   {
					DebugTrace.LogError("Input/Output", "Failed to Register SVD Object TC_MEASUREMENT_TYPE");
			   }
			return ViewResult.S_OK;
		}

		public ViewResult Show()
		{
			return ViewResult.S_OK;
		}
		#endregion

		#region public Methods
		/// <summary>
		/// The flag is assigned directly to Enabled, so passing true enables the combo.
		/// </summary>
		internal void DisableControls(bool disable)
		{
			cmbSensorType2.Enabled = disable;
		}
		#endregion

		#region private Methods

		private void Cleanup()
		{
			try
			{
				// _blnDisposed makes repeated calls return early. It is set only after every step
				// succeeds.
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
					// The view is unregistered from the manager before the items are disposed.
					_objDtgItems.AppletItemManager.fncUnRegisterView(this);
					_objDtgItems.Dispose();
					_objDtgItems = null;
				}

				_objFDTManagerRef = null;
			    _objAlwaysView = null;
				dtgCtrlItemHandler1 = null;
				_blnDisposed = true;
			}
			catch (NullReferenceException ex)
			{
				// A NullReferenceException is reported through the shared Dlg instance, and
				// _blnDisposed stays false, so a later call tries the teardown again.
				if (_objDlg == null)
				{
					_objDlg = Dlg.GetInstance;
				}
				_objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, ex.Message + ex.StackTrace);
			}
		}
		#endregion
	}
}
