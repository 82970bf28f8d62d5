using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

// The tests drive the pages through their internal members (loaders' ShowControl, the host's Page).
[assembly: InternalsVisibleTo("AWT210PADTM.Tests")]

namespace AWT210PADTM
{
    /// <summary>
    /// Shows in the frame a page that is an IView but no control of the frame itself (the calibration loaders,
    /// EditPVTempCal, DiagnosticsConfiguration). The DTM's factory line says how the page is made and joined: the
    /// page gets the always view and this host as its parent resource before it is registered with the item
    /// manager, is started after it, and is released on close.
    /// </summary>
    /// <typeparam name="TPage">The hosted page.</typeparam>
    public class PageHost<TPage> : UserControl, IDtmActiveXControl, IView, IResource where TPage : Control, IView
    {
        private readonly Func<IAlwaysView, IResource, TPage> _createPage;
        private readonly Action<TPage, IAlwaysView> _startPage;
        private readonly Action<TPage> _releasePage;

        private IFDTManagerCallback _dtm;
        private IAlwaysView _alwaysView;
        private IAppletItemManager _itemManager;
        private TPage _page;

        /// <param name="createPage">Makes the page and sets its always view and parent (the setters differ per page).</param>
        /// <param name="startPage">What the page needs once registered (e.g. ApplyResources); null for nothing.</param>
        /// <param name="releasePage">What the page needs before it is unregistered (e.g. UnRegisterControls); null for nothing.</param>
        internal PageHost(Func<IAlwaysView, IResource, TPage> createPage, Action<TPage, IAlwaysView> startPage = null,
            Action<TPage> releasePage = null)
        {
            _createPage = createPage;
            _startPage = startPage;
            _releasePage = releasePage;
        }

        /// <summary>The hosted page, once Init has made it.</summary>
        internal TPage Page
        {
            get { return _page; }
        }

        #region IDtmActiveXControl

        /// <summary>Makes the page, registers it with the DTM's item manager and shows it; false when that fails.</summary>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            _dtm = dtm as IFDTManagerCallback;
            if (_dtm == null)
            {
                return false;
            }
            _alwaysView = (IAlwaysView)_dtm.FetchStartAlwaysView();
            IView view = this;
            if (!_dtm.InvokeSVAppletRegisterView(ref view, invokeId, functionCall))
            {
                return false;
            }
            _itemManager = _dtm.FetchAppletItemmanager();
            _page = _createPage(_alwaysView, this);
            _page.Dock = DockStyle.Fill;
            Controls.Add(_page);
            if (_itemManager.fncRegisterView(_page) != GeneralCodes.OK)
            {
                return false;
            }
            _startPage?.Invoke(_page, _alwaysView);
            _page.Show();
            return true;
        }

        /// <summary>Releases the page and takes it from the item manager.</summary>
        public bool PrepareToRelease()
        {
            if (_page != null)
            {
                _releasePage?.Invoke(_page);
                _itemManager.fncUnRegisterView(_page);
                _page.Destroy();
            }
            return true;
        }

        #endregion IDtmActiveXControl

        #region IView (the host has no items of its own)

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        #endregion IView

        #region IResource (texts and images of the always view)

        public Icon GetIconFromResource(string resourceId)
        {
            return _alwaysView == null ? null : (Icon)_alwaysView.LoadResIcon(resourceId);
        }

        public Image GetImageFromResource(string resourceId)
        {
            return _alwaysView == null ? null : (Image)_alwaysView.LoadResImage(resourceId);
        }

        public string GetTextFromResource(string resourceId)
        {
            return _alwaysView == null ? resourceId : _alwaysView.LoadResString(resourceId);
        }

        public bool IsLaunchedfromMDI
        {
            set { }
        }

        public void IsLaunchedFromEasySetUp()
        {
        }

        public void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        public void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _dtm.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        public void UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #endregion IResource
    }
}
