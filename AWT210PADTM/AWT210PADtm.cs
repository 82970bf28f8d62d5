using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace AWT210PADTM
{
    /// <summary>
    /// The DTM object a frame creates for one AWT210 PA device. It owns the item manager over the data dictionary
    /// and the always view, registers the private items and the menus, mirrors what the frame tells it (channel,
    /// connection, language, user level, lock) into the private items, hands out the control of each function and
    /// passes the controls' close and connect requests on to the frame. The controls reach it through
    /// IFDTManagerCallback (their Init casts the IDtm to it).
    /// </summary>
    public class AWT210PADtm : IDtm, IFDTManagerCallback
    {
        private const string COMPONENT_NAME = "AWT210PADtm";

        /// <summary>Bit of "&amp;&amp;Menu_State&amp;&amp;Connect" that is set while the frame's channel is set.</summary>
        private const int MENU_STATE_COMMUNICATION_SET = 0x2;

        /// <summary>
        /// The control of each function, made new per opening. A function without a line here has no control in the
        /// build yet; each view adds its line when it joins.
        /// </summary>
        private static readonly Dictionary<string, Func<IDtmActiveXControl>> Controls =
            new Dictionary<string, Func<IDtmActiveXControl>>
            {
                { "DTM_PV_SPAN_CAL", () => new PageHost<PVSpanLoader>((av, parent) => new PVSpanLoader { AlwaysView = av, SetParent = parent },
                    null, page => page.UnRegisterControls()) },
                { "DTM_TEMP_CAL", () => new PageHost<TempCalLoader>((av, parent) => new TempCalLoader { AlwaysView = av, SetParent = parent },
                    null, page => page.UnRegisterControls()) },
                { "EditPVTempCal", () => new PageHost<EditPVTempCal>((av, parent) => new EditPVTempCal { SetAlwaysView = av, SetParent = parent },
                    (page, av) => page.ApplyResources(av)) },
                { "Diagnostics", () => new PageHost<DiagnosticsConfiguration>((av, parent) => new DiagnosticsConfiguration { AlwaysView = av },
                    (page, av) => av.StartSequence("ReadDiagConfiguration", true), writePage: page => page.WriteToDevice()) },
                { Constants.MENU_EASY_SETUP, () => new EasySetupWizard() },
                { AutoBufferLoader.START, CalibrationLoader.Host<AutoBufferLoader> },
                { PVZeroLoader.START, CalibrationLoader.Host<PVZeroLoader> },
                { ManualPVLoader.START, CalibrationLoader.Host<ManualPVLoader> },
                { CondConcLoader.START, CalibrationLoader.Host<CondConcLoader> },
                { "Parameterize", () => new Parameterize() },
            };

        private readonly AppletItemManager _itemManager;
        private readonly AlwaysView _alwaysView;
        private readonly DTGMenuManager _menuManager = new DTGMenuManager();

        /// <summary>The DTM's own items; no view (handle 0) gets their notifications.</summary>
        private readonly DTGSVItems _items;

        private IFdtCommunication _communication;

        /// <summary>
        /// Loads the data dictionary, starts the always view and registers the private items and the menus; the
        /// DTM starts offline.
        /// </summary>
        public AWT210PADtm()
        {
            _itemManager = new AppletItemManager(Dlg.GetInstance.GetInstallationRoot + "XML/SVD-Xml/AWT210PA_SVD.xml");
            _itemManager.CloseActivexRequested += (sender, invokeId) => CloseActiveXControlRequest?.Invoke(this, invokeId);
            _itemManager.ConnectRequested += (sender, e) => ConnectRequest?.Invoke(this, EventArgs.Empty);
            _alwaysView = new AlwaysView(_itemManager);
            _items = new DTGSVItems(_itemManager, 0);
            if (!MethodHelper.RegisterPrivAppletItem(_items))
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to register the private items");
            }
            MethodHelper.RegisterMenus(_menuManager, _items);
            SetConnectState(ConnectState.Disconnected);
        }

        #region IDtm

        public event EventHandler<string> CloseActiveXControlRequest;

        public event EventHandler ConnectRequest;

        public void SetCommunication(IFdtCommunication communication)
        {
            _communication = communication;
            _items.PutItemValue(Constants.PRIVATE_MENUSTATE_CONNECT, communication == null ? 0 : MENU_STATE_COMMUNICATION_SET);
        }

        /// <summary>Hands the item manager the channel and sets "&amp;&amp;private&amp;&amp;Connect" to connected.</summary>
        public bool Connect()
        {
            if (_communication == null)
            {
                return false;
            }
            _itemManager.Communication = _communication;
            SetConnectState(ConnectState.Connected);
            return true;
        }

        /// <summary>Takes the channel from the item manager and sets "&amp;&amp;private&amp;&amp;Connect" to disconnected.</summary>
        public bool Disconnect()
        {
            _itemManager.Communication = null;
            SetConnectState(ConnectState.Disconnected);
            return true;
        }

        /// <summary>
        /// The menus RegisterMenus added, enabled per the connection state, then the functions that have a control but
        /// no menu (those of the Calibration menu), usable when Calibration is.
        /// </summary>
        public IList<KeyValuePair<string, bool>> GetFunctions()
        {
            List<KeyValuePair<string, bool>> functions =
                _menuManager.Menus.Select(m => new KeyValuePair<string, bool>(m.Name, m.Enabled)).ToList();
            bool calibration = functions.FirstOrDefault(f => f.Key == Constants.MENU_CALIBRATION).Value;
            functions.AddRange(Controls.Keys.Where(name => functions.All(f => f.Key != name))
                .Select(name => new KeyValuePair<string, bool>(name, calibration)));
            return functions;
        }

        public IDtmActiveXControl GetActiveXControl(string functionCall)
        {
            Func<IDtmActiveXControl> create;
            return functionCall != null && Controls.TryGetValue(functionCall, out create) ? create() : null;
        }

        public void SetLanguage(int languageId)
        {
            _items.PutItemValue(PRIVATE_VARIABLES.COUNTRY_CODE, languageId);
        }

        public void SetUserLevel(int userLevel)
        {
            _items.PutItemValue(Constants.USERLEVEL, userLevel);
        }

        public void SetLocked(bool locked)
        {
            _items.PutItemValue(PRIVATE_VARIABLES.PRIVATE_FDT_LOCK, locked);
        }

        #endregion IDtm

        #region IFDTManagerCallback

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return _alwaysView;
        }

        /// <summary>Accepts every control; the control registers its view itself (fncStartFormbyRef).</summary>
        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return view != null;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return _itemManager;
        }

        /// <summary>Starts the sequence; the closing control does not wait for it.</summary>
        public void NormalSequenceRequest(string requestId, string sequenceName)
        {
            if (_itemManager.StartSequence(sequenceName) != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Sequence " + sequenceName + " of request " + requestId + " did not start");
            }
        }

        /// <summary>The frame stand-in keeps no audit trail: the change goes to the trace.</summary>
        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Info,
                "Audit trail: " + parameterName + " changed from " + changedFrom + " to " + changedTo);
        }

        #endregion IFDTManagerCallback

        /// <summary>Puts the connection state into "&amp;&amp;private&amp;&amp;Connect" and enables the menus of that state.</summary>
        private void SetConnectState(ConnectState state)
        {
            _items.PutItemValue(PRIVATE_VARIABLES.CONNECT_APPLET_ITEM, (int)state);
            MethodHelper.SetConnectionStateMenus(_menuManager, _items, CultureInfo.InvariantCulture);
        }
    }
}
