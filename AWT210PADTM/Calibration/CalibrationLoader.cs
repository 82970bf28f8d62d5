using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// What the loaders of the auto buffer, PV zero, manual PV and conductivity/concentration calibrations share, in
    /// the pattern of PVSpanLoader and TempCalLoader: the family's screens lie stacked on the loader; each gets the
    /// always view and the parent before it is registered with the item manager, and its OnShowGUI requests go to
    /// ShowControl, which shows the named screen alone and applies its resources. A family's loader says how each of
    /// its screens joins and which screen a name shows; a name that starts another family shows that family's
    /// loader in place.
    /// </summary>
    public abstract class CalibrationLoader : UserControl, IView
    {
        /// <summary>The start name of each family with a loader of this kind, and how its loader is made.</summary>
        private static readonly Dictionary<string, Func<CalibrationLoader>> Families =
            new Dictionary<string, Func<CalibrationLoader>>
            {
                { AutoBufferLoader.START, () => new AutoBufferLoader() },
                { PVZeroLoader.START, () => new PVZeroLoader() },
                { ManualPVLoader.START, () => new ManualPVLoader() },
                { CondConcLoader.START, () => new CondConcLoader() },
            };

        private readonly string _startName;
        private readonly List<IView> _registered = new List<IView>();
        private readonly Dictionary<string, CalibrationLoader> _otherFamilies = new Dictionary<string, CalibrationLoader>();

        /// <param name="startName">The family's start name; its screen is the one shown first.</param>
        protected CalibrationLoader(string startName)
        {
            _startName = startName;
            Size = new System.Drawing.Size(593, 412);
        }

        /// <summary>The page host that shows a family's loader, as the DTM hands it out for the family's start name.</summary>
        internal static PageHost<T> Host<T>() where T : CalibrationLoader, new()
        {
            return new PageHost<T>((av, parent) => Join(new T(), av, parent), null, page => page.UnRegisterControls());
        }

        private static T Join<T>(T loader, IAlwaysView alwaysView, IResource parent) where T : CalibrationLoader
        {
            loader.AlwaysView = alwaysView;
            loader.SetParent = parent;
            return loader;
        }

        /// <summary>Set the parent for menu object creation</summary>
        public IResource SetParent { protected get; set; }

        /// <summary>The always view the screens get; set before SetAppletItemManagRef.</summary>
        public IAlwaysView AlwaysView { protected get; set; }

        /// <summary>The screen shown last (another family's loader when that family is shown).</summary>
        internal Control Current { get; private set; }

        /// <summary>The item manager, from SetAppletItemManagRef.</summary>
        protected IAppletItemManager ItemManager { get; private set; }

        /// <summary>The loader's own items (the screens keep theirs).</summary>
        protected DTGSVItems Items { get; private set; }

        /// <summary>Puts the family's screens on the loader, stacked and filling it.</summary>
        protected void AddScreens(params Control[] screens)
        {
            foreach (Control screen in screens)
            {
                screen.Dock = DockStyle.Fill;
                screen.Visible = false;
                Controls.Add(screen);
            }
        }

        /// <summary>Registers a screen (its always view and parent set) with the item manager; UnRegisterControls releases it.</summary>
        protected void Register(IView screen)
        {
            _registered.Add(screen);
            ItemManager.fncRegisterView(screen);
        }

        /// <summary>Joins the CalibrationStep screens, the steps that have no screen class of their own.</summary>
        private protected void Join(params CalibrationStep[] steps)
        {
            foreach (CalibrationStep step in steps)
            {
                step.SetAlwaysView = AlwaysView;
                step.SetParent = SetParent;
                Register(step);
                step.OnShowGUI += OnShowGUI;
            }
        }

        /// <summary>Shows a screen alone, in front; the caller applies its resources.</summary>
        protected T Show<T>(T screen) where T : Control
        {
            Current = screen;
            screen.Visible = true;
            screen.BringToFront();
            return screen;
        }

        /// <summary>Joins every screen: setters, registration and OnShowGUI, as each screen has them.</summary>
        protected abstract void InitControls();

        /// <summary>Shows the screen of a name with its ApplyResources variant; false when the name is none of the family's.</summary>
        protected abstract bool ShowScreen(string controlName);

        /// <summary>Handler of every screen's OnShowGUI: one request switches the screen once.</summary>
        private protected void OnShowGUI(object sender, CalEventArgs e)
        {
            if (!e.EventHandled)
            {
                e.EventHandled = true;
                ShowControl(e.ControlName);
            }
        }

        /// <summary>
        /// Hides every screen, then shows the one the name asks for. Another family's start name shows that
        /// family's loader in place; any other name leaves the loader blank.
        /// </summary>
        internal void ShowControl(string controlName)
        {
            foreach (Control control in Controls)
            {
                control.Visible = false;
            }
            if (ShowScreen(controlName))
            {
                return;
            }
            CalibrationLoader family;
            Func<CalibrationLoader> create;
            if (_otherFamilies.TryGetValue(controlName, out family))
            {
                Show(family).ShowControl(controlName);
            }
            else if (Families.TryGetValue(controlName, out create))
            {
                family = Join(create(), AlwaysView, SetParent);
                _otherFamilies.Add(controlName, family);
                AddScreens(family);
                Show(family);
                Register(family);
            }
        }

        /// <summary>
        /// Releases every registered screen (and another family's loader with its screens), and the device values the
        /// screens registered themselves and left registered.
        /// </summary>
        internal void UnRegisterControls()
        {
            foreach (IView screen in _registered)
            {
                (screen as CalibrationLoader)?.UnRegisterControls();
                ItemManager.fncUnRegisterView(screen);
            }
            _registered.Clear();
            UnRegisterValues(this);
        }

        private static void UnRegisterValues(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                (control as IRegUnregister)?.UnRegister();
                UnRegisterValues(control);
            }
        }

        private void Start()
        {
            InitControls();
            ShowControl(_startName);
        }

        #region IView

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            Items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            ItemManager = clsAppletItemManager;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Start));
            }
            else
            {
                Start();
            }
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

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        #endregion IView
    }
}
