using System;
using System.Drawing;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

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
        private readonly Action<TPage> _writePage;

        private IFDTManagerCallback _dtm;
        private IAlwaysView _alwaysView;
        private IAppletItemManager _itemManager;
        private TPage _page;
        private DTGCtrlItemHandler _pageControls;

        /// <summary>The access the page's screens have: they are made enabled.</summary>
        private bool _access = true;

        /// <param name="createPage">Makes the page and sets its always view and parent (the setters differ per page).</param>
        /// <param name="startPage">What the page needs once registered (e.g. ApplyResources); null for nothing.</param>
        /// <param name="releasePage">What the page needs before it is unregistered (e.g. UnRegisterControls); null for nothing.</param>
        /// <param name="writePage">
        /// For a page with neither buttons nor item handler of its own (DiagnosticsConfiguration): the host registers the
        /// page's controls, and its Apply button commits them and then calls this (e.g. WriteToDevice); null for nothing.
        /// </param>
        internal PageHost(Func<IAlwaysView, IResource, TPage> createPage, Action<TPage, IAlwaysView> startPage = null,
            Action<TPage> releasePage = null, Action<TPage> writePage = null)
        {
            _createPage = createPage;
            _startPage = startPage;
            _releasePage = releasePage;
            _writePage = writePage;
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
            if (_writePage != null)
            {
                DTGButtonControl buttons = new DTGButtonControl { Dock = DockStyle.Bottom, ShowButton4 = true };
                buttons.Button4Click += (sender, e) => Apply();
                Controls.Add(buttons);
                _pageControls = new DTGCtrlItemHandler { Visible = false };
                Controls.Add(_pageControls);
                _pageControls.Register(_itemManager, this);
            }
            _alwaysView.UserLevelUpdate += OnAccessChanged;
            _alwaysView.FDTLockStatus += OnAccessChanged;
            OnAccessChanged(this, null);
            _page.Show();
            return true;
        }

        /// <summary>Releases the page and takes it from the item manager.</summary>
        public bool PrepareToRelease()
        {
            if (_page != null)
            {
                _alwaysView.UserLevelUpdate -= OnAccessChanged;
                _alwaysView.FDTLockStatus -= OnAccessChanged;
                _releasePage?.Invoke(_page);
                _pageControls?.UnRegister();
                _itemManager.fncUnRegisterView(_page);
                _page.Destroy();
            }
            return true;
        }

        #endregion IDtmActiveXControl

        /// <summary>Apply: the page's edits go to its items, then the page writes them.</summary>
        internal void Apply()
        {
            if (_pageControls.CommitDataChanges())
            {
                _writePage(_page);
            }
        }

        /// <summary>
        /// Parameterize's access check, on the page's screens (IUserAccess): device values are edited at Technician
        /// or BasicSetup and not under the FDT lock. Applied when shown and when the user level or lock changes, and
        /// only when it differs from what the screens have, so an allowed screen keeps the states of its own rules.
        /// </summary>
        private void OnAccessChanged(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => OnAccessChanged(sender, e)));
                return;
            }
            bool access = !_alwaysView.GetFDTLockStatus &&
                          (_alwaysView.UserLevel == SV4USER.Technician || _alwaysView.UserLevel == SV4USER.BasicSetup);
            if (access != _access)
            {
                _access = access;
                ApplyUserAccess(_page, access);
            }
        }

        private static void ApplyUserAccess(Control control, bool access)
        {
            (control as IUserAccess)?.ApplyUserAccess(access);
            foreach (Control child in control.Controls)
            {
                ApplyUserAccess(child, access);
            }
        }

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
