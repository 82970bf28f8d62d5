using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace AWT210PADTM
{
    /// <summary>What asks Parameterize to save its changes: the OK, Apply or Close button (Close_gui also on release).</summary>
    internal enum EnumCaller
    {
        OK,
        Apply,
        Close_gui
    }

    /// <summary>
    /// The header bar, tree, data source and close handling Parameterize hands off. Parameterize fills the statics
    /// in its Init; the methods take what else they need from the caller.
    /// </summary>
    internal static class DTMHelper
    {
        private const string COMPONENT_NAME = "DTMHelper";
        private const string CURRENT_SOURCE = "&&private&&CurrentSource";
        private const string PRINT_FILE = "&&private&&PRINT_FILE";
        private const double SOURCE_DATASET = 1;
        private const double SOURCE_DEVICE = 2;

        /// <summary>The pages of the tree (resource ids, also the node tags), in order; a board shows one sensor page.</summary>
        private static readonly string[] Pages =
        {
            "DEVICE_TYPE", "SENSOR_SETUP_PH", "SENSOR_SETUP_TC", "SENSOR_SETUP_TE", "SENSOR_SETUP_EC",
            "DEVICE_SETUP", "INPUT_OUTPUT", "COMMUNICATION"
        };

        /// <summary>The sensor page of each board.</summary>
        private static readonly Dictionary<BoardTypes, string> SensorPages = new Dictionary<BoardTypes, string>
        {
            { BoardTypes.PH, "SENSOR_SETUP_PH" }, { BoardTypes.TC, "SENSOR_SETUP_TC" },
            { BoardTypes.TE, "SENSOR_SETUP_TE" }, { BoardTypes.EC, "SENSOR_SETUP_EC" }
        };

        internal static IAlwaysView ObjAlwaysView { get; set; }
        internal static IDlg ObjDlg { get; set; }
        internal static DTGSVItems ObjSvItems { get; set; }
        internal static IAppletItemManager AppletItemManager { get; set; }

        /// <summary>Gives the header bar's "save to data set" menu its action (it saves the current values).</summary>
        internal static void ParameterizeInitialize(DTGHeaderBar headerBar)
        {
            headerBar.SaveToDatabaseToolStripMenuItem.Click += (sender, e) => ObjSvItems?.SaveToDatabase(string.Empty);
        }

        /// <summary>Loads the caption of the parameter overview.</summary>
        internal static void LoadResourceStrings(ref string paraOverview, IAlwaysView alwaysView)
        {
            paraOverview = alwaysView.LoadResString("PARA_OVERVIEW");
        }

        /// <summary>In the frame's MDI window the frame shows the menus and the status: only the tool bar stays.</summary>
        internal static void IsLaunchedFromMdi(DTGHeaderBar headerBar, DTGStatusBar statusBar)
        {
            headerBar.ShowOnlyToolBar = true;
            statusBar.Visible = false;
        }

        /// <summary>
        /// Builds the tree: a root named after the component, then one node per page tagged with its resource id. Of
        /// the sensor pages only the one of the device's board is visible.
        /// </summary>
        internal static void MakeTree(ref RadTreeView treeView, string componentName)
        {
            string boardPage;
            SensorPages.TryGetValue(ObjAlwaysView.GetBoardType, out boardPage);
            treeView.Nodes.Clear();
            RadTreeNode root = new RadTreeNode(componentName) { Tag = componentName };
            treeView.Nodes.Add(root);
            foreach (string page in Pages)
            {
                root.Nodes.Add(new RadTreeNode(ObjAlwaysView.LoadResString(page))
                {
                    Tag = page,
                    Visible = !SensorPages.ContainsValue(page) || page == boardPage
                });
            }
            treeView.InvalidateLayout();
        }

        /// <summary>The navigation menu item (checked on click) shows or hides the tree.</summary>
        internal static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            bool show = headerBar.NavigationToolStripMenuItem.Checked;
            headerBar.CheckNavigationButton = show;
            splitContainer.Panel1Collapsed = !show;
        }

        /// <summary>The identification menu item (checked on click) shows or hides the identification.</summary>
        internal static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            headerBar.CheckIdentificationButton = headerBar.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>Lays the header bar out after the Toolbar and Identification menu checks.</summary>
        internal static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            bool toolBar = headerBar.ToolBarToolStripMenuItem.Checked;
            bool identification = headerBar.IdentficationToolStripMenuItem.Checked;
            if (toolBar && identification)
                headerBar.ShowMenuAndIdent = false;
            else if (toolBar)
                headerBar.ShowMenuAndTool = true;
            else if (identification)
                headerBar.ShowMenuAndIdent = true;
            else
                headerBar.ShowOnlyMenuBar = true;
        }

        /// <summary>
        /// Transfers and the device as data source need the connection; while connected they follow the user level
        /// as Parameterize's access check does (editors all, operators reading only, none under the FDT lock for writing).
        /// </summary>
        internal static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            if (headerBar.InvokeRequired)
            {
                headerBar.BeginInvoke(new MethodInvoker(() => EnableDisableHeaderButton(connected, headerBar)));
                return;
            }
            SV4USER level = ObjAlwaysView == null ? SV4USER.Technician : ObjAlwaysView.UserLevel;
            bool editor = level == SV4USER.Technician || level == SV4USER.BasicSetup;
            bool reader = editor || level == SV4USER.Operator;
            headerBar.EnableToDeviceButton = connected && editor && (ObjAlwaysView == null || !ObjAlwaysView.GetFDTLockStatus);
            headerBar.EnableFromDeviceButton = connected && reader;
            headerBar.EnableButtonDevice = connected && reader;
        }

        /// <summary>Checks the data source button of the source: the device or the data set.</summary>
        internal static void SetDatasourceButton(bool device, out DTGHeaderBar headerBar, DTGHeaderBar currentHeaderBar)
        {
            headerBar = currentHeaderBar;
            headerBar.CheckDevice = device;
            headerBar.CheckDataBase = !device;
        }

        /// <summary>
        /// Makes the data set the data source ("&amp;&amp;private&amp;&amp;CurrentSource" 1) and shows its saved
        /// values; nothing happens when it is the source already.
        /// </summary>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView,
            ref double dataSet, string invokeId)
        {
            if (CurrentSource(svItems) == SOURCE_DATASET)
            {
                dataSet = SOURCE_DATASET;
                return;
            }
            AppletItemManager engine = svItems.AppletItemManager as AppletItemManager;
            if (engine != null)
            {
                foreach (KeyValuePair<string, string> saved in engine.SavedDataset)
                    svItems.PutItemValue(saved.Key, saved.Value);
            }
            SwitchSource(svItems, dlg, headerBar, SOURCE_DATASET, ref dataSet);
        }

        /// <summary>
        /// Makes the device the data source ("&amp;&amp;private&amp;&amp;CurrentSource" 2) after loading its values;
        /// nothing happens when it is the source already or the device cannot be read (offline).
        /// </summary>
        internal static void OnDvcClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView,
            ref double dataSet, string invokeId)
        {
            if (CurrentSource(svItems) == SOURCE_DEVICE)
            {
                dataSet = SOURCE_DEVICE;
                return;
            }
            if (svItems.LoadFromDevice(string.Empty) != GeneralCodes.OK)
            {
                dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, alwaysView.LoadResString("DTM_NO_DEVICE_DATA"));
                headerBar.CheckDevice = false;
                return;
            }
            SwitchSource(svItems, dlg, headerBar, SOURCE_DEVICE, ref dataSet);
        }

        /// <summary>
        /// Writes the device items with their current values to a text file and names it in
        /// "&amp;&amp;private&amp;&amp;PRINT_FILE", the file the frame prints.
        /// </summary>
        internal static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            IDDManager dictionary = appletItemManager.DDManagInst;
            StringBuilder text = new StringBuilder();
            int entry;
            for (GeneralCodes found = dictionary.GetFirstEntryHandle("OBJECT", out entry); found == GeneralCodes.OK;
                found = dictionary.GetNextEntryHandle(ref entry))
            {
                string name, value = string.Empty;
                int handle;
                if (dictionary.GetEntryName(entry, out name) == GeneralCodes.OK && !name.StartsWith("&&", StringComparison.Ordinal)
                    && appletItemManager.GetItemHandle(name, out handle) == GeneralCodes.OK)
                {
                    appletItemManager.fncGetAsString(handle, ref value, false);
                    text.AppendLine(name + " = " + value);
                }
            }
            string file = Path.Combine(Path.GetTempPath(), "AWT210PA_Parameterize.txt");
            File.WriteAllText(file, text.ToString());
            int printHandle;
            if (appletItemManager.GetItemHandle(PRINT_FILE, out printHandle) == GeneralCodes.OK)
                appletItemManager.fncPutValueAsString(printHandle, file);
        }

        /// <summary>Asks the frame to close the view (its PrepareToRelease then asks about unsaved changes).</summary>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        /// <summary>Shows the name and version of the DTM; the item handles of the caller stay as they are.</summary>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg,
            ref int invokeIdHandle, ref string invokeId, string viewName, ref int activeXViewNameHandle, ref int operationHandle)
        {
            string version = typeof(DTMHelper).Assembly.GetName().Version.ToString();
            dlg.DTGMessageBox("AWT210 PA DTM" + Environment.NewLine + "Version " + version, MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, default(MessageBoxOptions), viewName, string.Empty, 0);
        }

        /// <summary>Reports an error of the view and closes it.</summary>
        internal static void CloseOnError(DTGSVItems svItems, Exception exception, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            CloseOnError(svItems, exception, dlg, alwaysView, invokeId, null);
        }

        /// <summary>Reports an error of the view (the text of a resource id, else the exception's) and closes it.</summary>
        internal static void CloseOnError(DTGSVItems svItems, Exception exception, IDlg dlg, IAlwaysView alwaysView,
            string invokeId, string resourceId)
        {
            string text = resourceId != null && alwaysView != null ? alwaysView.LoadResString(resourceId) : exception.Message;
            (dlg ?? Dlg.GetInstance).DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, text + Environment.NewLine + exception.StackTrace);
            if (svItems != null && invokeId != null)
                svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Invalid entries block the save: Yes discards the pending edits (OK and Close then close without saving),
        /// No keeps them for correction.
        /// </summary>
        internal static void SaveInValidDataModified(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler itemHandler,
            DTGSVItems svItems, string invokeId, EnumCaller caller, ref bool dontSave)
        {
            if (dlg.DTGMessageBox(alwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, default(MessageBoxOptions),
                    alwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0) != DialogResult.Yes)
                return;
            itemHandler.DiscardDataChanges();
            if (caller == EnumCaller.Apply)
                return;
            dontSave = true;
            if (caller == EnumCaller.OK)
                svItems.CloseActivex(invokeId);
        }

        private static double CurrentSource(DTGSVItems svItems)
        {
            return Convert.ToDouble(svItems.GetItemCurrentValue(CURRENT_SOURCE), CultureInfo.InvariantCulture);
        }

        private static void SwitchSource(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, double source, ref double dataSet)
        {
            if (svItems.PutItemValue(CURRENT_SOURCE, source) != GeneralCodes.OK)
            {
                dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, "Failure in changing the data source");
                return;
            }
            dataSet = source;
            SetDatasourceButton(source == SOURCE_DEVICE, out headerBar, headerBar);
        }
    }
}
