using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using DRAVEVIO.DTM500.Library;

namespace AWT210PASAV
{
    /// <summary>
    /// The DTM's always view ("DTM_Start Always Control"): one per DTM instance, registered as a
    /// view at the DTM's item manager. It follows the private items of the frame (country code,
    /// connection, user level, FDT lock, communication) and the device's board type, serves the
    /// texts of the string table shipped with this assembly, and starts sequences.
    /// </summary>
    public class AlwaysView : IAlwaysView, IDTMStartAlwaysCallback, IResource, IView
    {
        private const string COMPONENT_NAME = "AlwaysView";
        private const string BOARD_TYPE = "PB_FE_BOARD_TYPE";

        /// <summary>Bit of "&amp;&amp;Menu_State&amp;&amp;Connect" that is set while a communication channel is set.</summary>
        private const int MENU_STATE_ACTIVE = 0x2;

        /// <summary>The string table (Strings.resx), English.</summary>
        private static readonly ResourceManager Texts =
            new ResourceManager("AWT210PASAV.Strings", typeof(AlwaysView).Assembly);

        private readonly IAppletItemManager _itemManager;

        /// <summary>Guards the item maps and values: notifications come from the engine's thread.</summary>
        private readonly object _sync = new object();
        private readonly Dictionary<int, string> _itemNames = new Dictionary<int, string>();
        private readonly Dictionary<string, int> _itemHandles = new Dictionary<string, int>();
        private DTGSVItems _items;

        /// <summary>English until the frame sets its language.</summary>
        private int _countryCode = 1033;
        private CultureInfo _frameCulture = new CultureInfo(1033);
        private BoardTypes _boardType = BoardTypes.UNKNOWN;
        private SV4USER _userLevel;
        private bool _fdtLocked;
        private bool _communicationActive;
        private int _connect;
        private int _menuStateConnect;

        /// <summary>
        /// Creates the always view, makes it the one MethodHelper and HandleAbortSequence use, and
        /// registers it at the item manager.
        /// </summary>
        /// <param name="itemManager">The DTM's item manager.</param>
        public AlwaysView(IAppletItemManager itemManager)
        {
            _itemManager = itemManager;
            MethodHelper.AlwaysView = this;
            HandleAbortSequence.AlwaysView = this;
            _itemManager.fncRegisterView(this);
        }

        #region IAlwaysView

        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        public event EventHandler<CustomEventArgs> SensorBoardType;
        public event EventHandler<CustomEventArgs> UserLevelUpdate;
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>Text of a resource id in the frame's language; an unknown id comes back unchanged.</summary>
        public string LoadResString(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId))
                return resourceId;
            return Texts.GetString(resourceId, _frameCulture) ?? resourceId;
        }

        /// <summary>A blank 16x16 icon: the DTM ships no icons.</summary>
        public object LoadResIcon(string resourceId)
        {
            using (Bitmap blank = new Bitmap(16, 16))
            {
                return Icon.FromHandle(blank.GetHicon());
            }
        }

        /// <summary>A blank 16x16 image: the DTM ships no images.</summary>
        public object LoadResImage(string resourceId)
        {
            return new Bitmap(16, 16);
        }

        public int GetCountryCode
        {
            get { return _countryCode; }
        }

        public CultureInfo CurrentFrameCulture
        {
            get { return _frameCulture; }
        }

        public BoardTypes GetBoardType
        {
            get { return _boardType; }
        }

        public string SetUnitTypes
        {
            get { return BoardPrefix() + "_PV_UNIT"; }
        }

        public string SetSvUnitType
        {
            get { return BoardPrefix() + "_SECONDARY_VALUE_UNIT_1"; }
        }

        public string SetMapperObject
        {
            get { return BoardPrefix() + "_PV_PV"; }
        }

        public string SetMapperSvObject
        {
            get { return BoardPrefix() + "_SECONDARY_VALUE_1"; }
        }

        /// <summary>
        /// Starts a sequence of Sequences.xml by name; the sequence objects the views registered
        /// under that name get its states. A run started by the user and a download after a
        /// commit run alike.
        /// </summary>
        /// <returns>OK when started; a failure when offline or the sequence is not defined.</returns>
        public GeneralCodes StartSequence(string sequenceName, bool userTriggered)
        {
            return _items.StartSequence(sequenceName);
        }

        public SV4USER UserLevel
        {
            get { return _userLevel; }
        }

        public bool GetFDTLockStatus
        {
            get { return _fdtLocked; }
        }

        public bool IsConnected
        {
            get { return _connect == (int)ConnectState.Connected; }
        }

        public bool IsCommunicationSet()
        {
            return (_menuStateConnect & MENU_STATE_ACTIVE) != 0;
        }

        public bool CommunicationActive
        {
            get { return _communicationActive; }
            set
            {
                int handle;
                bool registered;
                lock (_sync)
                {
                    _communicationActive = value;
                    registered = _itemHandles.TryGetValue(PRIVATE_VARIABLES.COMMUNICATION_ACTIVE, out handle);
                }
                if (registered)
                    _itemManager.fncPutBooleanValue(handle, value);
            }
        }

        #endregion IAlwaysView

        /// <summary>
        /// Item-name prefix of the fitted board; the views fall back to the pH board's items for
        /// any other board, and so does this.
        /// </summary>
        private string BoardPrefix()
        {
            switch (_boardType)
            {
                case BoardTypes.EC:
                    return "EC";
                case BoardTypes.TE:
                    return "TE";
                case BoardTypes.TC:
                    return "TC";
                default:
                    return "PH";
            }
        }

        #region IView

        /// <summary>
        /// Called by the item manager on registration: registers the always view at the items it
        /// follows and takes their current values.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (string name in new[] { PRIVATE_VARIABLES.COUNTRY_CODE, PRIVATE_VARIABLES.CONNECT_APPLET_ITEM, Constants.USERLEVEL,
                PRIVATE_VARIABLES.PRIVATE_FDT_LOCK, PRIVATE_VARIABLES.COMMUNICATION_ACTIVE, Constants.PRIVATE_MENUSTATE_CONNECT, BOARD_TYPE })
            {
                int handle = 0;
                // The board type follows the device: read every second while connected.
                if (_itemManager.fncRegisterViewAtAppletItem(name, false, lViewHandle, ref handle, 0, (short)(name == BOARD_TYPE ? 1 : 0)) == GeneralCodes.OK)
                {
                    lock (_sync)
                    {
                        _itemNames[handle] = name;
                        _itemHandles[name] = handle;
                    }
                    ReadItem(handle, name)?.Invoke();
                }
                else
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register at " + name);
                }
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string name;
            bool followed;
            lock (_sync)
            {
                followed = _itemNames.TryGetValue(lAppletItemHandle, out name);
            }
            if (followed)
                ReadItem(lAppletItemHandle, name)?.Invoke();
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

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        #endregion IView

        /// <summary>
        /// Takes the current value of a followed item. A value that cannot be read leaves the last
        /// one in place.
        /// </summary>
        /// <returns>Raises the matching event when the value changed (outside the lock); else null.</returns>
        private Action ReadItem(int handle, string name)
        {
            double number = 0;
            bool flag = false;
            lock (_sync)
            {
                switch (name)
                {
                    case PRIVATE_VARIABLES.COUNTRY_CODE:
                        if (_itemManager.fncGetUIntValue(handle, ref number) == GeneralCodes.OK && number > 0 &&
                            (int)number != _countryCode)
                        {
                            _countryCode = (int)number;
                            _frameCulture = new CultureInfo(_countryCode);
                            CultureArgsEventArgs culture = new CultureArgsEventArgs(_countryCode);
                            return () => OnCultureChanged?.Invoke(this, culture);
                        }
                        break;
                    case BOARD_TYPE:
                        if (_itemManager.fncGetUIntValue(handle, ref number) == GeneralCodes.OK &&
                            (BoardTypes)(int)number != _boardType)
                        {
                            _boardType = (BoardTypes)(int)number;
                            CustomEventArgs board = new CustomEventArgs(_boardType);
                            return () => SensorBoardType?.Invoke(this, board);
                        }
                        break;
                    case Constants.USERLEVEL:
                        if (_itemManager.fncGetUIntValue(handle, ref number) == GeneralCodes.OK &&
                            (SV4USER)(int)number != _userLevel)
                        {
                            _userLevel = (SV4USER)(int)number;
                            CustomEventArgs level = new CustomEventArgs(_userLevel);
                            return () => UserLevelUpdate?.Invoke(this, level);
                        }
                        break;
                    case PRIVATE_VARIABLES.PRIVATE_FDT_LOCK:
                        if (_itemManager.fncGetBooleanValue(handle, ref flag) == GeneralCodes.OK && flag != _fdtLocked)
                        {
                            _fdtLocked = flag;
                            CustomEventArgs locked = new CustomEventArgs(_fdtLocked);
                            return () => FDTLockStatus?.Invoke(this, locked);
                        }
                        break;
                    case PRIVATE_VARIABLES.COMMUNICATION_ACTIVE:
                        if (_itemManager.fncGetBooleanValue(handle, ref flag) == GeneralCodes.OK)
                            _communicationActive = flag;
                        break;
                    case PRIVATE_VARIABLES.CONNECT_APPLET_ITEM:
                        if (_itemManager.fncGetUIntValue(handle, ref number) == GeneralCodes.OK)
                            _connect = (int)number;
                        break;
                    case Constants.PRIVATE_MENUSTATE_CONNECT:
                        if (_itemManager.fncGetUIntValue(handle, ref number) == GeneralCodes.OK)
                            _menuStateConnect = (int)number;
                        break;
                }
            }
            return null;
        }

        #region IResource

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (Icon)LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            return LoadResString(resourceId);
        }

        /// <summary>The always view is not shown in the frame's windows.</summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>The always view is no page of the Easy Setup wizard.</summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>The always view is no page of the Easy Setup wizard.</summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>The views pass audit-trail events to the DTM object, not to the always view.</summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        /// <summary>The always view shows no parameters.</summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #endregion IResource
    }
}
