using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace AWT210PADTM
{
    /// <summary>
    /// The Easy Setup wizard, the control of the DTM's "EasySetUp" function. It hosts the six Easy Setup pages and
    /// shows one at a time: device type, the page of the fitted board, communication. Each page starts as the frame
    /// starts a control (Init with the wizard's invoke id) and is told that Easy Setup launched it. Next asks the
    /// shown page which page comes next; the board pages commit their edits and queue their records in the sequence
    /// EasySetup_Download on the way. After the last page the DTM runs that sequence and the wizard ends; Cancel or
    /// closing the window ends it without the download, so the device keeps its values, and reads the device again, so
    /// the DTM's items drop what the pages committed and are as they were read at the start. Ending releases every page,
    /// and the pages then ask the frame themselves to close the wizard (CloseActivex with its invoke id).
    /// </summary>
    public class EasySetupWizard : UserControl, IDtmActiveXControl
    {
        private const string DOWNLOAD_SEQUENCE = "EasySetup_Download";

        /// <summary>
        /// Index of the device type page. The pages name EC 3, pH 4, TC 5, TE 6 and Communication 7, in the order of
        /// their menu states (DeviceType, EC, pH, TC, TE), which puts the device type page before them at 2.
        /// </summary>
        private const int DEVICE_TYPE_PAGE = 2;

        /// <summary>The pages by the index NextClickedinEasySetup names.</summary>
        private readonly Dictionary<int, IDtmActiveXControl> _pages = new Dictionary<int, IDtmActiveXControl>
        {
            { DEVICE_TYPE_PAGE, new EasySetupDeviceType() },
            { 3, new EasySetupEC() },
            { 4, new EasySetuppH() },
            { 5, new EasySetupTC() },
            { 6, new EasySetupTE() },
            { 7, new EasySetupCommunication() }
        };

        private readonly DTGButtonControl _buttons = new DTGButtonControl { Dock = DockStyle.Bottom };
        private IFDTManagerCallback _dtm;
        private int _shownPage;
        private bool _ended;

        /// <summary>
        /// Lays out the pages (all visible until Init, so that they get their window handles with the wizard's) and
        /// the Next and Cancel buttons.
        /// </summary>
        public EasySetupWizard()
        {
            Panel pagePanel = new Panel { Dock = DockStyle.Fill };
            foreach (IDtmActiveXControl page in _pages.Values)
            {
                Control view = (Control)page;
                view.Dock = DockStyle.Fill;
                pagePanel.Controls.Add(view);
            }
            _buttons.Button2Text = "DTGBUTTONCONTROL_NEXT";
            _buttons.SetButtonForEasySetup();
            _buttons.ShowButton2 = true;
            _buttons.ShowButton3 = true;
            _buttons.Button2Click += (sender, e) => Next();
            _buttons.Button3Click += (sender, e) => EndWizard();
            Controls.Add(pagePanel);
            Controls.Add(_buttons);
        }

        #region IDtmActiveXControl

        /// <summary>
        /// Reads the device (when online) so that the pages show its values and its board, starts every page with
        /// this invoke id and shows the device type page. False when a page does not start; the pages are released.
        /// </summary>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            _dtm = dtm as IFDTManagerCallback;
            if (_dtm == null)
            {
                return false;
            }
            IAppletItemManager manager = _dtm.FetchAppletItemmanager();
            ((IRegUnregister)_buttons).Register(manager, (IResource)_dtm.FetchStartAlwaysView());
            AppletItemManager engine = manager as AppletItemManager;
            if (engine != null)
            {
                engine.LoadFromDevice(string.Empty);
            }
            foreach (IDtmActiveXControl page in _pages.Values)
            {
                if (!page.Init(invokeId, functionCall, dtm))
                {
                    EndWizard();
                    return false;
                }
                ((IResource)page).IsLaunchedFromEasySetUp();
            }
            // The page never commits its board type: the wizard follows the board the DTM holds.
            ((EasySetupDeviceType)_pages[DEVICE_TYPE_PAGE]).DisableControls(false);
            ShowPage(DEVICE_TYPE_PAGE);
            return true;
        }

        /// <summary>Ends the wizard (without the download, unless the last page was passed).</summary>
        public bool PrepareToRelease()
        {
            EndWizard();
            return true;
        }

        #endregion IDtmActiveXControl

        /// <summary>
        /// Asks the shown page for the next one, twice: the pages that toggle their _blnInNext do the work on the
        /// first call and only reset on the second. After the last page the DTM runs the queued records.
        /// </summary>
        private void Next()
        {
            int nextPage = _shownPage;
            bool isLastPage = false;
            bool isError = false;
            IResource page = (IResource)_pages[_shownPage];
            page.NextClickedinEasySetup(ref nextPage, ref isLastPage, ref isError);
            page.NextClickedinEasySetup(ref nextPage, ref isLastPage, ref isError);
            if (isError)
            {
                return;
            }
            if (isLastPage)
            {
                _dtm.NormalSequenceRequest(Guid.NewGuid().ToString(), DOWNLOAD_SEQUENCE);
                EndWizard(true);
            }
            else if (_pages.ContainsKey(nextPage))
            {
                ShowPage(nextPage);
            }
        }

        private void ShowPage(int index)
        {
            _shownPage = index;
            foreach (KeyValuePair<int, IDtmActiveXControl> page in _pages)
            {
                ((Control)page.Value).Visible = page.Key == index;
            }
        }

        /// <summary>
        /// Releases every page once (their pending edits are dropped); each page launched from Easy Setup asks the frame to
        /// close the wizard. Without the download the items are read from the device again.
        /// </summary>
        private void EndWizard(bool downloaded = false)
        {
            if (_ended)
            {
                return;
            }
            _ended = true;
            foreach (IDtmActiveXControl page in _pages.Values)
            {
                page.PrepareToRelease();
            }
            ((IRegUnregister)_buttons).UnRegister();
            AppletItemManager engine = _dtm == null ? null : _dtm.FetchAppletItemmanager() as AppletItemManager;
            if (!downloaded && engine != null)
            {
                engine.LoadFromDevice(string.Empty);
            }
        }
    }
}
