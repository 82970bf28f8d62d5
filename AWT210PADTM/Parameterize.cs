/*
 * Hosts the parameterization view as a user control that the FDT frame embeds and that registers
 * itself as a COM control. Init links it to the frame callback and the AlwaysView object.
 * SetAppletItemManagRef wraps the applet item manager and registers the items the view watches,
 * and UI-thread setup then registers the child pages, builds the navigation tree and applies
 * access rules. NotifyChanged receives every item change and moves UI work onto the UI thread,
 * while the tree and ShowControl decide which page in pnlControls is visible. The header bar
 * starts upload or download sequences whose records come from a Sequences.xml next to the help
 * file, and OK, Apply, Close and PrepareToRelease all pass through SaveChanges and
 * ConditionalClose before Cleanup unregisters everything once.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using System.Threading;
using System.Globalization;
using Microsoft.Win32;

using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using AWT210PASAV;
#endregion

namespace AWT210PADTM
{
    /// <summary>
    /// Description of Parameterize.
    /// </summary>
    public partial class Parameterize : UserControl, IDtmActiveXControl, DRAVEVIO.DTM500.Library.IView, IResource, IContextHelp
    {
        /// <summary>
        /// Serves as the log source for this view and is also compared with tree node tags.
        /// RadTreeView1MouseUp treats a node whose parent carries this tag as a top-level page
        /// node, and MakeTree passes it to the helper that builds the tree.
        /// </summary>
        private const String STR_COMPONENT_NAME = "Parameterize";

        /// <summary>
        /// Filled by reference through DTMHelper.LoadResourceStrings during Init.
        /// </summary>
        private String _paraOverview = String.Empty;
        /// <summary>
        /// Set from the private FDT Locked item in NotifyChanged. While it is true, CheckAccess
        /// hides OK, Cancel and Apply, shows only Close, and leaves To Device disabled whatever the
        /// user level.
        /// </summary>
        private bool _blnFdtLocked;

        /// <summary>
        /// Holds the last unit code read from any of the four *_SECONDARY_VALUE_UNIT_1 items.
        /// Whichever item changed last wins, and its value is pushed to all four sensor pages.
        /// </summary>
        private uint _mvMeasurementTempUnits;
        /// <summary>
        /// Shared tracing instance that SaveChanges uses to report whether the download sequence
        /// started on Apply.
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// These three handles start at -1 and are passed by reference to DTMHelper in the About
        /// handler, which may update them.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;

        /// <summary>
        /// Culture used to parse item values. It starts from LCID 1033 and is replaced with the
        /// AlwaysView country code in SetAppletItemManagRef and on every culture change.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo = new CultureInfo(1033);
        /// <summary>
        /// True only while the Connect item reads ConnectState.Connected. ShowSensorTypeNode uses
        /// it to decide whether the board's sensor page is opened, not just its tree node.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// True when the data source value is exactly 2 (device). It chooses ONLINE or OFFLINE in
        /// the caption and the state of the data-source buttons.
        /// </summary>
        private bool _blnDevice;
        private bool _blnDisposed;
        /// <summary>
        /// When true, PrepareToRelease skips SaveChanges. It is set whenever the view closes on
        /// purpose: Cancel, a release request, unchanged data, or a confirmed OK. This keeps a
        /// deliberate close from prompting a second time.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Current data-source value from the CurrentSource item; 2 means device, because
        /// OnDVCClicked writes 2 when switching there. After a commit, a value of 1 triggers a
        /// device/instance dataset comparison. Every test uses Math.Abs(x - n) &lt; double.Epsilon,
        /// which acts as exact equality for these whole numbers.
        /// </summary>
        private double _dblDataSet;
        /// <summary>
        /// Board code read from PB_FE_BOARD_TYPE, later cast to BoardTypes to decide which single
        /// sensor node the tree shows.
        /// </summary>
        private UInt32 _frontEndInterfaceFrontEndBoardType;

        /// <summary>
        /// Page node currently drawn in bold. ShowControl sets its font back to regular before
        /// making the newly chosen node bold.
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        /// <summary>
        /// Frame-wide service obtained in Init that supplies resources, user level, board type,
        /// connection state and sequence starts. It is null after Cleanup; most handlers route the
        /// resulting NullReferenceException to DTMHelper.CloseOnError.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        /// <summary>
        /// Frame callback obtained in Init. It is used for audit trail events and normal sequence
        /// requests, and is cleared in Cleanup.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Self reference passed by ref to the frame registration calls, which take an IView
        /// variable.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Invoke ID recorded in Init. Every close path passes it to CloseActivex or to the
        /// DTMHelper close methods.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Wrapper over the applet item manager for this view's handle. It is created in
        /// SetAppletItemManagRef and disposed exactly once in the finally block of Cleanup.
        /// </summary>
        private DTGSVItems _svItems;
        /// <summary>
        /// Last connection state parsed from the Connect item. CheckAccess enables the device
        /// transfer buttons only while it equals Connected.
        /// </summary>
        private ConnectState _connectState;

        private bool _sensorSetupRegPh;
        private bool _sensorSetupRegTc;
        private bool _sensorSetupRegTe;
        private bool _sensorSetupRegEc;

        /// <summary>
        /// Wires header bar buttons, menu items, F1 help and tree clicks to their handlers. The
        /// navigation pane starts collapsed, and only MakeTree reopens it when the tree has page
        /// nodes.
        /// </summary>
        public Parameterize()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            dtgCtrlItemHandler1.Parent = this;

            // Handle the Toolbar events
            dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;

            dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            // The Identification and Navigation menu items start checked, matching the
            // CheckIdentificationButton and CheckNavigationButton values set to true in
            // InitializeComponent.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            // The Help button, the Help menu item and the control's HelpRequested event all reach
            // the same handler.
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;

            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;

            splitContainer1.Panel1Collapsed = true;

            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;

            //handle the TreeView events
            radTreeView1.NodeMouseUp += RadTreeView1MouseUp;
            // View-specific header bar settings are applied by the helper after the designer
            // values, so they override them.
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
        }

        #region Public Properties

        /// <summary>
        /// Fixed context help topic number that this view reports through IContextHelp.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1053; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Rebuilds the parsing culture from the new country code, then refreshes the caption. The
        /// refresh is queued with BeginInvoke when the event arrives off the UI thread.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            //For UI Thread Safety
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(UpdateDisplay));
            }
            else
                UpdateDisplay();
        }

        /// <summary>
        /// Switches the data source to the device. It returns at once when the source is already 2,
        /// and stops without a message if loading from the device does not return OK. Otherwise it
        /// writes 2 into CurrentSource, and on success checks Device and unchecks Database on the
        /// header bar.
        /// </summary>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            if (_dblDataSet == 2)
                return;
            if (_svItems.LoadFromDevice("") != GeneralCodes.OK) return;

            var status = _svItems.PutItemValue("&&private&&CurrentSource", 2d);
            if (status == GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Success, "Sucess in changing data-source to Device");
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Failure in changing data-source to Device");
            }
        }

        /// <summary>
        /// Unlike the Help menu item, this route checks the help file name and that the file exists
        /// before opening help.
        /// </summary>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Rebuilds the download records for the board fitted at click time, then starts
        /// Parameterize_Download.
        /// </summary>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            SetDownloadSequence();
            _objAlwaysView.StartSequence("Parameterize_Download", true);
        }

        /// <summary>
        /// Rebuilds the upload records for the current board, then starts Parameterize_Upload.
        /// </summary>
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            SetUploadSequence();
            _objAlwaysView.StartSequence("Parameterize_Upload", true);
        }

        /// <summary>Gets the sequence node.</summary>
        /// <param name="seqName">Name of the sequence.</param>
        /// <returns>The required sequence from the sequence xml.</returns>
        private XmlNode GetSequenceNode(string seqName)
        {
            // Sequences.xml is looked for in the help file's folder: everything up to and
            // including the last backslash of installation root plus help file name is kept. With
            // root "R\" and help "Help\Dtm.chm" the result is "R\Help\Sequences.xml". With no
            // backslash, LastIndexOf returns -1 and only "Sequences.xml" remains, a path relative
            // to the current directory.
            var helpFile = _objDlg.GetInstallationRoot + _svItems.FetchHelpFileName();
            var sequenceFile = helpFile.Substring(0, helpFile.LastIndexOf('\\') + 1) + "Sequences.xml";
            if (!String.IsNullOrEmpty(sequenceFile))
            {
                var seqXmlDoc = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched during Load.
                seqXmlDoc.XmlResolver = null;
                try
                {
                    seqXmlDoc.Load(sequenceFile);
                    // Every Sequence element anywhere in the document is scanned in document
                    // order. The first whose Identifier equals seqName exactly, case included, is
                    // returned.
                    var seqNodes = seqXmlDoc.SelectNodes("//Sequence");
                    if (seqNodes != null)
                        foreach (XmlNode node in seqNodes)
                        {
                            if (node.Attributes == null) continue;
                            // An element without an Identifier attribute makes the indexer yield
                            // null. The exception from reading Value falls into the catch below
                            // and ends the whole search with null.
                            string strSeqName = node.Attributes["Identifier"].Value;
                            if (seqName.Equals(strSeqName))
                            {
                                return node;
                            }
                        }
                }
                catch (Exception ex)
                {
                    // Load, parse and lookup failures are logged under the AlwaysView source and
                    // reported as null, which both sequence builders treat as no records.
                    DebugTrace.LogError("AlwaysView", Severity.Error, ex.Message + ex.StackTrace);
                    return null;
                }
            }
            return null;
        }

        /// <summary>Updates the download sequence.</summary>
        private void SetDownloadSequence()
        {
            // Replaces the records of Parameterize_Download with the lines of the board-specific
            // entry in Sequences.xml. If the existing records cannot be read, the sequence is left
            // as it was.
            var itfSequence = _objAppManager.GetISequenceInstance;
            var bdType = _objAlwaysView.GetBoardType;
            List<string> recordsToClear;
            var retVal = itfSequence.GetAllRecordsOfSequence(@"Parameterize_Download", out recordsToClear);
            if (retVal == RecSeqStatus.Success)
            {
                // Removal happens before the board lookup. A missing file, a missing entry or an
                // Invalid board therefore leaves the sequence empty rather than holding records
                // from a different board.
                itfSequence.RemoveRecordsOfSequence(@"Parameterize_Download", recordsToClear);
                var seqData = new List<string>();
                XmlNode xmlSeqNode = null;
                // Each known board type maps to its own named entry by suffix; Invalid and any
                // other value leave xmlSeqNode null.
                switch (bdType)
                {
                    case BoardTypes.Ph:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Download_Ph");
                        break;
                    case BoardTypes.Tc:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Download_Tc");
                        break;
                    case BoardTypes.Te:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Download_Te");
                        break;
                    case BoardTypes.Ec:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Download_Ec");
                        break;
                    case BoardTypes.Invalid:
                        break;
                    default:
                        break;
                }
                if (xmlSeqNode != null)
                {
                    // Only the first child of the Sequence element is read, and its inner XML
                    // holds one record per line. Splitting on '\n' and trimming spaces and '\r'
                    // turns "\n  A\r\n  B\n" into "", "A", "B", "", so blank lines become empty
                    // records too.
                    var cNode = xmlSeqNode.FirstChild;
                    var strSplit = cNode.InnerXml;
                    var stringSeq = strSplit.Split('\n');
                    foreach (var t in stringSeq)
                    {
                        var trimChars = new[] { ' ', '\r' };
                        var trimed = t.Trim(trimChars);
                        seqData.Add(trimed);
                    }
                }
                // Download records are added as SequenceType.Always, while the upload rebuild uses
                // SequenceType.DeviceToPC.
                itfSequence.AddRecordsToSequence(@"Parameterize_Download", seqData, SequenceType.Always);
            }
        }

        /// <summary>Updates the upload sequence.</summary>
        private void SetUploadSequence()
        {
            // Same steps as SetDownloadSequence, but for Parameterize_Upload and the *_Upload_*
            // entries.
            var bdType = _objAlwaysView.GetBoardType;
            var itfSequence = _objAppManager.GetISequenceInstance;
            List<string> recordsToClear;
            var retVal = itfSequence.GetAllRecordsOfSequence(@"Parameterize_Upload", out recordsToClear);
            // The upload records are replaced only when the existing ones could be read.
            if (retVal == RecSeqStatus.Success)
            {
                // The old records are removed first, so repeated From Device clicks do not pile up
                // duplicate records.
                itfSequence.RemoveRecordsOfSequence(@"Parameterize_Upload", recordsToClear);
                var seqData = new List<string>();
                XmlNode xmlSeqNode = null;
                switch (bdType)
                {
                    case BoardTypes.Ph:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Upload_Ph");
                        break;
                    case BoardTypes.Tc:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Upload_Tc");
                        break;
                    case BoardTypes.Te:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Upload_Te");
                        break;
                    case BoardTypes.Ec:
                        xmlSeqNode = GetSequenceNode(@"Parameterize_Upload_Ec");
                        break;
                    case BoardTypes.Invalid:
                        break;
                    default:
                        break;
                }
                // When no entry is found, nothing is added back, so the upload sequence stays
                // empty after the removal above.
                if (xmlSeqNode != null)
                {
                    var cNode = xmlSeqNode.FirstChild;
                    var strSplit = cNode.InnerXml;
                    var stringSeq = strSplit.Split('\n');
                    foreach (var t in stringSeq)
                    {
                        var trimChars = new[] { ' ', '\r' };
                        var trimed = t.Trim(trimChars);
                        seqData.Add(trimed);
                    }
                }
                itfSequence.AddRecordsToSequence(@"Parameterize_Upload", seqData, SequenceType.DeviceToPC);
            }
        }

        /// <summary>
        /// Logs and returns if no help file name is configured or if installation root plus name
        /// does not exist. The viewer receives the name as fetched, not the full path, together
        /// with the AlwaysView country code as the language.
        /// </summary>
        private void ShowHelp()
        {
            var strHlpFile = _svItems.FetchHelpFileName();
            if (strHlpFile.Length == 0)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
                return;
            }
            var strInstallPath = _objDlg.GetInstallationRoot + strHlpFile;
            if (!File.Exists(strInstallPath))
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + strHlpFile + " Doesn't Exist");
                return;
            }
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHlpFile);
        }

        /// <summary>
        /// Copies the header bar's navigation toggle into the menu item's check state and collapses
        /// or opens the tree pane to match.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Copies the identification toggle into the menu item. ShowHeaderBar then recomputes the
        /// header layout from the two menu check states.
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckIdentificationButton
                ? CheckState.Checked
                : CheckState.Unchecked;
            ShowHeaderBar();
        }

        private void ShowNavigation(bool show)
        {
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Recomputes buttons in two passes. First, lock and user level choose between
        /// OK/Cancel/Apply and a single Close button. Then, only while connected, the user level
        /// sets the device buttons, and a lock disables To Device last. Example: a locked,
        /// connected Technician gets Close only, From Device and Device re-enabled by the second
        /// pass, and To Device disabled.
        /// </summary>
        private void CheckAccess()
        {
            // Lock and user level changes arrive off the UI thread; the buttons are made on it.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(CheckAccess));
                return;
            }
            // Users other than Technician or BasicSetup, and any user while locked, get a
            // read-only view: no print, no save to database and no device transfers.
            if (_blnFdtLocked || (_objAlwaysView.UserLevel != SV4USER.Technician &&
                                  _objAlwaysView.UserLevel != SV4USER.BasicSetup))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;

                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;

                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;

                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;

                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;

                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;
            }
            // When not connected, the state from the first pass stands; device buttons are
            // re-enabled only while connected.
            if (_connectState != ConnectState.Connected) return;
            if (_objAlwaysView.UserLevel == SV4USER.Technician ||
                _objAlwaysView.UserLevel == SV4USER.BasicSetup)
            {
                dtgHeaderBar1.EnableToDeviceButton = true;
                dtgHeaderBar1.EnableFromDeviceButton = true;
                dtgHeaderBar1.EnableButtonDevice = true;
            }
            else if (_objAlwaysView.UserLevel == SV4USER.Operator)
            {
                // Operators may read from the device and switch to it as data source, but may not
                // write to it.
                dtgHeaderBar1.EnableFromDeviceButton = true;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = true;
            }
            else
            {
                // Any other level loses both transfer buttons. The Device data-source button keeps
                // the state the first pass gave it.
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
            }
            if (_blnFdtLocked)
            {
                dtgHeaderBar1.EnableToDeviceButton = false;
            }
        }

        /// <summary>
        /// Maps the Toolbar and Identification menu checks to one header layout. Both checked sets
        /// ShowMenuAndIdent false; toolbar only sets ShowMenuAndTool; neither sets ShowOnlyMenuBar;
        /// identification only sets ShowMenuAndIdent true. Each branch returns, so one property is
        /// written per call, and an indeterminate check state matches no branch.
        /// </summary>
        private void ShowHeaderBar()
        {
            #region | IDENTIFICATION | TOOLBAR |

            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = false;
                return;
            }

            #endregion

            #region | TOOLBAR |

            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && 
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowMenuAndTool = true;
                return;
            }

            #endregion

            #region | ONlY MENU BAR |

            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && 
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowOnlyMenuBar = true;
                return;
            }

            #endregion

            #region | IDENTIFICATION AND MENU BAR |

            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && 
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
            #endregion
        }

        /// <summary>
        /// Runs during COM registration and adds ActiveX keys under HKEY_CLASSES_ROOT\CLSID\{type
        /// GUID}. It writes a Control key, an implemented-category key, MiscStatus, the assembly's
        /// type library GUID and a Version value.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Format "B" gives the braced GUID used in CLSID key names. If the key does not
                // exist, key is null and nothing is written; missing rights are logged rather than
                // thrown.
                RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                    "CLSID\\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");

                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var subkey = key.CreateSubKey("MiscStatus");
                    if (subkey != null) subkey.SetValue("", "131457");
                    subkey = key.CreateSubKey("TypeLib");
                    if (subkey != null) subkey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                var ci = CultureInfo.InvariantCulture;
                var ver = type.Assembly.GetName().Version;

                if (key != null)
                {
                    var subKeyVersion = key.CreateSubKey("Version");
                    subKeyVersion?.SetValue("", ver.Major.ToString(ci) + "." + ver.Minor.ToString(ci));
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Removes the whole CLSID key tree. A missing key raises ArgumentException, which is
        /// logged just like missing rights.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(
                    "CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }

        /// <summary>
        /// The Navigation and Identification menu toggles are handled by DTMHelper, which receives
        /// the header bar and, for navigation, the split container to update.
        /// </summary>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// Switching to the database source is delegated. _dblDataSet is passed by ref so the
        /// helper can update the cached source value.
        /// </summary>
        private void OnDBClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView,ref _dblDataSet, _strInvokeID);

        }

        /// <summary>
        /// Device source switching through the helper, with the cached source value passed by ref.
        /// </summary>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView,ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Printing is delegated to the helper with the applet item manager.
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        /// <summary>
        /// The Close menu item and the Close button both end the view through
        /// DTMHelper.ParameterizeCloseGUI with this view's invoke ID.
        /// </summary>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Cancel sets the no-save flag before closing, so PrepareToRelease does not ask about the
        /// edits that were just discarded.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            _blnDontSave = true;
            dtgCtrlItemHandler1.DiscardDataChanges();
            _svItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// OK rebuilds the download records for the current board before SaveChanges, because
        /// saving may start Parameterize_Download. The no-save flag is cleared so the data state is
        /// checked again.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                SetDownloadSequence();
                SaveChanges(EnumCaller.OK, @"Parameterize_Download");
            }
            catch (NullReferenceException nullException)
            {
                // A null reference anywhere on this path, for example after Cleanup cleared the
                // dialog or AlwaysView, closes the view through DTMHelper.CloseOnError.
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        private void SaveChanges()
        {
            DataState dataStateToBeChecked = DataState.Unchanged;
            if (dtgCtrlItemHandler1 != null)
                dataStateToBeChecked = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            switch (dataStateToBeChecked)
            {
                case DataState.ValueInvalid:
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            default(MessageBoxOptions), _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "",
                            0) == DialogResult.Yes)
                    {
                        //Discard all the changes we have made
                        dtgCtrlItemHandler1?.DiscardDataChanges();
                    }
                    break;
                case DataState.ValueModified:
                    dtgCtrlItemHandler1?.CommitDataChanges();
                    if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - 2) < double.Epsilon)
                        _objAlwaysView.StartSequence(@"Parameterize_Download", false);
                    break;
            }
        }

        /// <summary>
        /// Apply takes the same steps as OK, but for EnumCaller.Apply SaveChanges keeps the view
        /// open.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                SetDownloadSequence();
                SaveChanges(EnumCaller.Apply, @"Parameterize_Download");
            }
            catch (NullReferenceException nullException)
            {
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Unlike ShowHelp, this path does not check that the help file exists. A null reference,
        /// such as _svItems not yet created, shows the ERROR_HELP text instead.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var strHlpFile = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHlpFile);
            }
            catch (NullReferenceException)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME,
                    SeverityLevel.Error, _objAlwaysView.LoadResString(@"ERROR_HELP"));
            }
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Connects the control to the frame: it takes the FDT callback from dtm, fetches
        /// AlwaysView, registers this view, starts the form through the applet item manager and
        /// records the invoke ID. It returns false without cleanup when dtm is null, registration
        /// fails or the form start does not return OK. Any exception closes the view through
        /// CloseOnError.
        /// </summary>
        bool IDtmActiveXControl.Init(
	        string invokeId, String functionCall,
            IDtm dtm)
	    {
            try
		    {
			    if (dtm == null)
				    return false;

			    // Kept hidden until InvokeRequiredCheckNeededMethods has built the tree, applied
			    // access rules and sized the control.
			    Visible = false;

			    //get reference to FDTGol object for communicating with it
			    _objFDTManagerRef = dtm as IFDTManagerCallback;

			    // If dtm is not an IFDTManagerCallback, AlwaysView stays null and the registration
			    // below never runs, so Init returns false.
			    if (_objFDTManagerRef != null)
			    {
				    // Fetch the reference of DTM_Start Always Control
				    IDTMStartAlwaysCallback callBystartAlways = _objFDTManagerRef.FetchStartAlwaysView();

				    //cast StartAlways callback to IAlwaysViewDll 
				    _objAlwaysView = (IAlwaysView) callBystartAlways;
			    }
                //Save a static reference of AlwaysView object for accessing purpose from other methods
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                //get reference to this own object
                _objIView = this;
			    //Register this object with FDTManager, this function registers MDI frame
			    bool bSuccess = false;
			    if (_objFDTManagerRef != null)
                    bSuccess = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
			    if (!bSuccess)
				    return false;

				//get reference to IAppletItemManager for communicating with StructureViewdDataServer
			    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

			    GeneralCodes eStatus = _objAppManager.fncStartFormbyRef(ref _objIView,
				    "AWT210PADTM.Parameterize");
			    if (eStatus != GeneralCodes.OK)
				    return false;
			    _strInvokeID = invokeId;

			    #region Initialize AlwaysView Helper

			    // The helper receives _objDlg and _svItems as they stand at this point. Both are
			    // assigned in SetAppletItemManagRef, so the helper sees real objects only if that
			    // call has already run.
			    DTMHelper.ObjDlg = _objDlg;
			    DTMHelper.ObjSvItems = _svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);

                #endregion

                #region Update from Invoke () if required

                // Tree building and control changes must run on the UI thread. When Init is called
                // from another thread they are queued, and Init returns true before they run.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                }
                else
                {
                    InvokeRequiredCheckNeededMethods();
                }

                #endregion

                // AlwaysView events are hooked only after every early return, so a failed Init
                // leaves no handlers attached.
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException nullException)
            {
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
	    }

        /// <summary>
        /// Called by the frame before release. Pending edits go through SaveChanges as a GUI close
        /// unless a deliberate close already set the no-save flag, then Cleanup runs. The release
        /// is never refused.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
	    {
            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui,@"Parameterize_Download");
            Cleanup();
            return true;
        }

        #endregion

        #region IResourceHelper Members

        /// <summary>
        /// Before Init or after Cleanup there is no AlwaysView, so the resource ID itself is
        /// returned as the text.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            return _objAlwaysView == null ? resourceId : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Only true has an effect: the helper adjusts the header and status bars for an MDI
        /// launch. False changes nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Implementation added to perform variable event from the resource
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Images, like icons below, come from AlwaysView and are null when it is not set.
        /// </summary>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroy and PrepareToRelease can both run Cleanup; its two guards make the second call
        /// do nothing.
        /// </summary>
        ViewResult IView.Destroy()
	    {
  		    Cleanup();
            return ViewResult.OK;
	    }

        ViewResult IView.Hide()
	    {
            return ViewResult.OK;
	    }

        /// <summary>
        /// Handles changes of registered items. The item is found by handle, and unknown handles
        /// return Failed. Connect is handled first, then the switch reacts to release requests,
        /// data source, lock, board type and unit items. Any exception closes the view through
        /// CloseOnError and returns Failed.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
	    {
			try
            {
                // Find SVItem with the given handle
                var objAppletItem = _svItems.GetItemByHandle(lAppletItemHandle);

                //check if handle matches any structure view item
                if (objAppletItem == null)
                    return ViewResult.Failed;

                // Read once for the switch cases; the Connect branch re-reads its own value on the
                // UI thread.
                var objNewValue = _svItems.GetItemCurrentValue(objAppletItem);

                #region Connect / Disconnect

                if (objAppletItem.ItemName == "&&private&&Connect")
                {
                    // The notification arrives off the UI thread; the controls and nodes are
                    // changed on it, so the notification is handled again there.
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(() =>
                            ((IView)this).NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong)));
                        return ViewResult.OK;
                    }
                    //Get Connection state
                    _connectState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo.NumberFormat);

                    // Device Type controls are disabled and its tree node shown only while not
                    // connected, and device reset is enabled only while connected.
                    ctrDeviceType1.DisableControls(!(_connectState == ConnectState.Connected));
                    ctrDeviceSetup1.EnableReset(_connectState == ConnectState.Connected);
                    ShowHideDeviceSetup((_connectState != ConnectState.Connected));
                    _blnConnected = (_connectState == ConnectState.Connected);
                    // Input/Output and all four sensor pages receive the same connected flag,
                    // whichever board is fitted.
                    ctrInputOutput1.ConnectState = _blnConnected;
                    ctrSensorSetupEC1.ConnectState = _blnConnected;
                    ctrSensorSetupTC1.ConnectState = _blnConnected;
                    ctrSensorSetupTE1.ConnectState = _blnConnected;
                    ctrSensorSetuppH1.ConnectState = _blnConnected;

                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                }

                #endregion

                switch (objAppletItem.ItemName)
                {
                    #region | PREPARE TO RELEASE - PRIV_APPLETITEM_PREPARE_TO_RELEASE |

                    // Either release item set to true closes the view without saving, because the
                    // frame is taking it down; a false value is ignored.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        var blnNewValue = Convert.ToBoolean(objNewValue, ObjCurrentCultureInfo.NumberFormat);
                        if (blnNewValue)
                        {
                            _blnDontSave = true;
                            _svItems.CloseActivex(_strInvokeID);
                        }
                        break;

                    #endregion

                    #region | PRIV_APPLETITEM_CURRENTSOURCE |

                    case "&&private&&CurrentSource":
                        if (_objAlwaysView != null)
                        {
                            // Parsed with the frame culture, not ObjCurrentCultureInfo. Only the
                            // exact value 2 counts as device.
                            _dblDataSet = Convert.ToDouble(objNewValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            _blnDevice = Math.Abs(_dblDataSet - 2) < double.Epsilon;
                        }

                        // The header data-source button and the caption are updated on the UI
                        // thread, queued when the notification runs on another thread.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            }));
                        else
                            DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);

                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateDisplay));
                        }
                        else
                            UpdateDisplay();

                        break;

                    #endregion

                    #region | PRIV_FDT_LOCKED |

                    // Stores the lock state; CheckAccess moves itself onto the UI thread when
                    // needed.
                    case @"&&private_Fdt&&Locked":
                        _blnFdtLocked = Convert.ToBoolean(objNewValue, ObjCurrentCultureInfo.NumberFormat);
                        CheckAccess();
                        break;

                    #endregion

                    #region | PB_FE_BOARD_TYPE |

                    // Only the cached board code changes here. The tree's sensor node is chosen
                    // from it in InvokeRequiredCheckNeededMethods, not in this case.
                    case "PB_FE_BOARD_TYPE":
                        _frontEndInterfaceFrontEndBoardType =
                            Convert.ToUInt32(_svItems.GetItemCurrentValue("PB_FE_BOARD_TYPE"), ObjCurrentCultureInfo.NumberFormat);
                        break;

                    #endregion

                    #region | PH_SECONDARY_VALUE_UNIT_1 - TEMPERATURE UNIT |

                    // Each board's secondary unit item writes the same field and updates all four
                    // sensor pages. The AlwaysView check skips the update once Cleanup has run.
                    case "PH_SECONDARY_VALUE_UNIT_1":
                        if (_objAlwaysView != null)
                        {
                            _mvMeasurementTempUnits = Convert.ToUInt32(_svItems.GetItemCurrentValue("PH_SECONDARY_VALUE_UNIT_1"), ObjCurrentCultureInfo.NumberFormat);

                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    UnitChanged(_mvMeasurementTempUnits);
                                }));
                            else
                                UnitChanged(_mvMeasurementTempUnits);
                        }
                        break;

                    #endregion

                    #region | EC_SECONDARY_VALUE_UNIT_1 - TEMPERATURE UNIT |

                    case "EC_SECONDARY_VALUE_UNIT_1":
                        if (_objAlwaysView != null)
                        {
                            _mvMeasurementTempUnits = Convert.ToUInt32(_svItems.GetItemCurrentValue("EC_SECONDARY_VALUE_UNIT_1"), ObjCurrentCultureInfo.NumberFormat);

                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    UnitChanged(_mvMeasurementTempUnits);
                                }));
                            else
                                UnitChanged(_mvMeasurementTempUnits);
                        }
                        break;

                    #endregion

                    #region | TC_SECONDARY_VALUE_UNIT_1 - TEMPERATURE UNIT |

                    case "TC_SECONDARY_VALUE_UNIT_1":
                        if (_objAlwaysView != null)
                        {
                            _mvMeasurementTempUnits = Convert.ToUInt32(_svItems.GetItemCurrentValue("TC_SECONDARY_VALUE_UNIT_1"), ObjCurrentCultureInfo.NumberFormat);

                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    UnitChanged(_mvMeasurementTempUnits);
                                }));
                            else
                                UnitChanged(_mvMeasurementTempUnits);
                        }
                        break;
                    #endregion

                    #region | TE_SECONDARY_VALUE_UNIT_1 - TEMPERATURE UNIT |

                    case "TE_SECONDARY_VALUE_UNIT_1":
                        if (_objAlwaysView != null)
                        {
                            _mvMeasurementTempUnits = Convert.ToUInt32(_svItems.GetItemCurrentValue("TE_SECONDARY_VALUE_UNIT_1"), ObjCurrentCultureInfo.NumberFormat);

                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    UnitChanged(_mvMeasurementTempUnits);
                                }));
                            else
                                UnitChanged(_mvMeasurementTempUnits);
                        }
                        break;
                        #endregion
                }
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Failed;
            }

            return ViewResult.OK;
	    }

        /// <summary>
        /// Sends the unit code to every sensor page, not only the one for the fitted board.
        /// </summary>
        private void UnitChanged(uint unitValue)
        {
            ctrSensorSetuppH1.UnitChanged(unitValue);
            ctrSensorSetupEC1.UnitChanged(unitValue);
            ctrSensorSetupTC1.UnitChanged(unitValue);
            ctrSensorSetupTE1.UnitChanged(unitValue);
        }

        /// <summary>
        /// Builds the _svItems wrapper for this view's handle, registers the item handler, takes
        /// the dialog instance and registers the view's FDT items; only a failure of that bulk
        /// registration returns Failed. Private and board items that fail to register one by one
        /// are only logged, so NotifyChanged is never called for them.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
	    {
            try
            {
                //get SVItem wrapper object by initializing it with item handle received as argument and IAppletItemManager object
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //Register error generation mechanism with object handler
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                _objAppManager = clsAppletItemManager;

                //initialize dialog box object so that error messages can be shown
                _objDlg = Dlg.GetInstance;

                //Lets register SVItems for this GUI with Structure view data server
                if (!_svItems.RegisterFDTItems())
                    return ViewResult.Failed;

                // AlwaysView must already have been set by Init. Otherwise the null reference is
                // caught below and the view closed.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                #region | Private Data |

                if (_svItems.Register(DataTypeId.Integer, @"&&private&&CurrentSource", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                        @"Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");

                if (_svItems.Register(DataTypeId.Integer, @"&&private&&Connect", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, @"Failed to Register private applet item connect");

                #region Prepare to release apllet item

                if (_svItems.Register(DataTypeId.Boolean, @"&&private&&PreparetoReleaseComm", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                        @"Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");

                if (_svItems.Register(DataTypeId.Boolean, @"&&private&&PreparetoRelease", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                        @"Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");

                #endregion

                if (_svItems.Register(DataTypeId.Boolean, @"&&private_Fdt&&Locked", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, @"Failed to Register the Private Applet Item FDT LOCKED");

                #endregion

                #region | SVD APPLETITEMS |

                if (_svItems.Register(DataTypeId.Integer, @"PB_FE_BOARD_TYPE", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError("AlwaysView", @"Failed to Register SVD Object PB_FE_BOARD_TYPE");

                if (_svItems.Register(DataTypeId.Integer, @"PH_SECONDARY_VALUE_UNIT_1", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError("Sensor Setup PH",
                        @"Failed to Register SVD Object PH_SECONDARY_VALUE_UNIT_1");
                if (_svItems.Register(DataTypeId.Integer, @"EC_SECONDARY_VALUE_UNIT_1", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError("Sensor Setup EC",
                        @"Failed to Register SVD Object EC_SECONDARY_VALUE_UNIT_1");
                if (_svItems.Register(DataTypeId.Integer, @"TC_SECONDARY_VALUE_UNIT_1", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError("Sensor Setup TC",
                        @"Failed to Register SVD Object TC_PH_SECONDARY_VALUE_UNIT_1");
                if (_svItems.Register(DataTypeId.Integer, @"TE_SECONDARY_VALUE_UNIT_1", false,
                        DTGSVItemType.FDT) == null)
                    DebugTrace.LogError("Sensor Setup TE",
                        @"Failed to Register SVD Object TE_SECONDARY_VALUE_UNIT_1");

                #endregion
                // Notifications come from the item manager's thread, after the tree is built: the board and the
                // connection it is built for are taken now.
                _frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(_svItems.GetItemCurrentValue("PB_FE_BOARD_TYPE"), ObjCurrentCultureInfo.NumberFormat);
                // Connect is parsed as Int16 and cast to ConnectState. _blnConnected caches
                // whether it equals Connected, for use in ShowSensorTypeNode.
                _connectState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo.NumberFormat);
                _blnConnected = _connectState == ConnectState.Connected;
                _objAlwaysView.SensorBoardType+=_objAlwaysView_SensorBoardType;
                return ViewResult.OK;
            }
            catch (NullReferenceException nullExceptioon)
            {
                // Null references, argument errors and any other exception are caught in that
                // order. All three close the view and return Failed.
                DTMHelper.CloseOnError(_svItems, nullExceptioon, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Failed;
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Failed;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Failed;
            }
	    }

        ViewResult IView.Show()
	    {
		    return ViewResult.OK;
	    }

        #endregion

        private void _objAlwaysView_SensorBoardType(object sender, CustomEventArgs e)
        {
            var sBoardType = e.GetValue;
        }

        /// <summary> Show and Hide the Device Setup </summary>.
        private void ShowHideDeviceSetup(bool show)
        {
            // Callers pass "not connected", so the DEVICE_TYPE node is visible while disconnected
            // and hidden while connected. Only direct children of the first root node are checked,
            // and a null tree or child list ends the call.
            if (radTreeView1 == null || radTreeView1.Nodes[0] == null || radTreeView1.Nodes[0].Nodes == null) return;
            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
            {
                if (node.Tag.Equals("DEVICE_TYPE")) node.Visible = show;
            }
        }

        /// <summary> Show and Hide nodes for the different sensortype</summary>.
        private void ShowSensorTypeNode(BoardTypes sensortype)
        {
            // All four sensor nodes are hidden first, so at most one stays visible. Example: board
            // Tc shows SENSOR_SETUP_TC and, if connected, switches the page to it. Invalid or an
            // unlisted value leaves all four hidden.
            if (radTreeView1 == null || radTreeView1.Nodes[0] == null || radTreeView1.Nodes[0].Nodes == null) return;
            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
            {
                if (node.Tag.Equals("SENSOR_SETUP_PH") ||
                    node.Tag.Equals("SENSOR_SETUP_TC") ||
                    node.Tag.Equals("SENSOR_SETUP_TE") ||
                    node.Tag.Equals("SENSOR_SETUP_EC"))
                    node.Visible = false;
            }

            switch (sensortype)
            {
                case BoardTypes.Ph:
                    ShowTreeNode("SENSOR_SETUP_PH");
                    if (_blnConnected)
                    {
                        ShowControl("SENSOR_SETUP_PH");
                    }
                    break;
                case BoardTypes.Tc:
                    ShowTreeNode("SENSOR_SETUP_TC");
                    if (_blnConnected)
                    {
                        ShowControl("SENSOR_SETUP_TC");
                    }
                    break;
                case BoardTypes.Te:
                    ShowTreeNode("SENSOR_SETUP_TE");
                    if (_blnConnected)
                    {
                        ShowControl("SENSOR_SETUP_TE");
                    }
                    break;
                case BoardTypes.Ec:
                    ShowTreeNode("SENSOR_SETUP_EC");
                    if (_blnConnected)
                    {
                        ShowControl("SENSOR_SETUP_EC");
                    }
                    break;
                case BoardTypes.Invalid:
                    break;
            }
        }

        /// <summary>Shows only a specific node for a sensor type.</summary>  
        /// /// <param name="nodeName">Name of node to be shown</param>
        private void ShowTreeNode(string nodeName)
        {
            // The first node with a matching tag is made visible, renamed to the plain "Sensor
            // Setup" text and selected, and the layout is refreshed. Later matches are ignored.
            foreach (RadTreeNode treeNode in radTreeView1.Nodes[0].Nodes)
                if (treeNode.Tag.Equals(nodeName))
                {
                    treeNode.Visible = true;
                    treeNode.Text = @"Sensor Setup";
                    treeNode.Selected = true;
                    radTreeView1.InvalidateLayout();
                    break;
                }
        }

        /// <summary>
        /// Registers the child components.
        /// </summary>
        private void RegisterChildGUIs()
        {
            // Each sub-page that handles its own items is registered as a view with the manager
            // and given AlwaysView. Input/Output also gets this control as parent, and Device
            // Setup gets the manager. Cleanup unregisters the same six pages.
            _objAppManager.fncRegisterView(ctrSensorSetupEC1);
            ctrSensorSetupEC1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrSensorSetuppH1);
            ctrSensorSetuppH1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrSensorSetupTC1);
            ctrSensorSetupTC1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrSensorSetupTE1);
            ctrSensorSetupTE1.AlwaysView = _objAlwaysView;
            ctrInputOutput1.ParentControl = this;
            ctrInputOutput1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrInputOutput1);
            ctrDeviceSetup1.AlwaysView = _objAlwaysView;
            ctrDeviceSetup1.AppletItemManager = _objAppManager;
            _objAppManager.fncRegisterView(ctrDeviceSetup1);
            ctrInputOutput1.AlwaysView = _objAlwaysView;
            
        }

        /// <summary>
        /// Registers the sensor setup components only when the specific sensortype has been connected.
        /// </summary>
        private void RegisterSensorSetup()
        {
            switch (_objAlwaysView.GetBoardType)
            {
                case BoardTypes.Ec:
                    if (!_sensorSetupRegEc)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetupEC1);
                        ctrSensorSetupEC1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegEc = true;
                    }
                    break;
                case BoardTypes.Ph:
                    if (!_sensorSetupRegPh)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetuppH1);
                        ctrSensorSetuppH1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegPh = true;
                    }
                    break;
                case BoardTypes.Tc:
                    if (!_sensorSetupRegTc)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetupTC1);
                        ctrSensorSetupTC1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegTc = true;
                    }
                    break;
                case BoardTypes.Te:
                    if (!_sensorSetupRegTe)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetupTE1);
                        ctrSensorSetupTE1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegTe = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Specifies the tree view hierarchy
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // The helper fills the tree, and navigation stays disabled unless the first root
                // has children. Index and null errors while building are swallowed, leaving the
                // tree as far as it got.
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);
                dtgHeaderBar1.EnableNavigationButton = false;

                // An empty tree returns here, before Device Type is shown or the caption updated.
                if (radTreeView1.Nodes.Count == 0) return;
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                // With page nodes, the first is bolded and selected, the navigation pane opened
                // and the tree expanded; without them the pane stays collapsed.
                if (radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;

                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }

                // Device Type is the start page; ShowSensorTypeNode may replace it afterwards when
                // a board is connected.
                ShowControl("DEVICE_TYPE");
                UpdateDisplay();
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Hide all the User Control in pnlControls
        /// </summary>
        private void HideAllUserControls()
        {
            // Every page is hidden first, so afterwards only pages whose Tag matches are visible.
            foreach (Control ctrl in pnlControls.Controls)
                ctrl.Visible = false;
        }

        /// <summary>
        /// Switches the visible page and the bold tree node for a resource key. Pages match the
        /// key's translated text against their Tag, ignoring case (designer tags such as "Device
        /// Type"), while tree nodes match the key itself. Bold moves from the previous node to the
        /// match, the root is re-bolded and the caption refreshed. Null, argument, overflow and
        /// format errors close the view.
        /// </summary>
        internal void ShowControl(string controlNameID)
        {
            try
            {
                var controlName = _objAlwaysView.LoadResString(controlNameID);
                HideAllUserControls();
                foreach (Control ctrl in pnlControls.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().ToUpper() == controlName.ToUpper())
                    {
                        ctrl.Visible = true;
                    }
                }
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString().ToUpper().Equals(controlNameID.ToUpper()))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = node;
                        BoldNode();
                        if (radTreeView1.Nodes.Count > 0)
                            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        if (node.Tag.ToString().Contains("Sensor Setup"))
                            node.Text = @"Sensor Setup";
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                UpdateDisplay();
            }
            catch (NullReferenceException nullException)
            {
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException overflowException)
            {
                DTMHelper.CloseOnError(_svItems, overflowException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException formatException)
            {
                DTMHelper.CloseOnError(_svItems, formatException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Inokes the group of methods  which has to be called from UI thread.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Order matters. Children get AlwaysView before the tree shows a page, the tree must
            // exist before access rules and node visibility are applied, and the control is shown
            // only after sizing.
            RegisterChildGUIs();
            MakeTree();
            CheckAccess();
            ReSize();
            Visible = true;
            ShowHideDeviceSetup((_connectState != ConnectState.Connected));
            // The cached uint board code is cast to BoardTypes. When connected, that board's page
            // replaces the Device Type page that MakeTree showed.
            ShowSensorTypeNode((BoardTypes)(int)_frontEndInterfaceFrontEndBoardType);
        }

        /// <summary>
        /// Forces the same 758 by 644 size that InitializeComponent gives the control.
        /// </summary>
        private void ReSize()
        {
            // Fixed Size Form
            Size = new Size(758, 644);
        }

        /// <summary>
        /// Updating Labels for different controls
        /// </summary>
        private void UpdateDisplay()
        {
            // The caption is the PARAMETERIZE text followed by " - " and ONLINE when the source is
            // the device, otherwise OFFLINE. It needs AlwaysView to be set.
            string strMode;
            if (_blnDevice)
            {
                strMode = " - " + _objAlwaysView.LoadResString("ONLINE");
            }
            else
            {
                strMode = " - " + _objAlwaysView.LoadResString("OFFLINE");
            }
            lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE") + strMode;
        }


        /// <summary>
        /// Saves the changes.
        /// </summary>
        /// <caller>caller is close/apply/ok button handler</caller>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            // The outcome depends on the item handler's data state and on which button or release
            // called.
            try
            {
                var caller1 = caller;
                var eDataStateToBeChecked = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                switch (eDataStateToBeChecked)
                {
                    // Invalid values are handled by the helper, which may change the no-save flag
                    // through the reference.
                    case DataState.ValueInvalid:
                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1, _svItems,
                            _strInvokeID, caller, ref _blnDontSave);
                        break;
                    case DataState.ValueModified:
                        switch (caller1)
                        {
                            // On a GUI close with edits, the user is asked whether to save. Yes
                            // rebuilds the download records and calls ConditionalClose, which does
                            // not close the view itself for Close_gui; No discards the edits.
                            case EnumCaller.Close_gui:
                                var res = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    default(MessageBoxOptions),
                                    _objAlwaysView.LoadResString("DTM_CHANGED_DATA"),
                                    "", 0);
                                if (res == DialogResult.Yes)
                                {
                                    // As for OK, the download sequence is first set for the
                                    // current board type, so the board's edits reach the device.
                                    SetDownloadSequence();
                                    ConditionalClose(caller, sequenceName);
                                }
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                                break;
                            // Apply commits and keeps the view open. A source of 1 compares device
                            // and instance datasets, and only a connected device source starts the
                            // download at once.
                            case EnumCaller.Apply:
                                dtgCtrlItemHandler1.CommitDataChanges();
                                if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                                    _svItems.CompareDeviceAndInstanceDataset();
                                //Start Download only if we are connected and dataset=device
                                if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - 2) < double.Epsilon)
                                {
                                    var status = _objAlwaysView.StartSequence(sequenceName, false);
                                    if (status != GeneralCodes.OK)
                                    {
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                            @" Error starting Sequence " + sequenceName + "\nReason: " + status);
                                    }
                                    else
                                    {
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                            "Started Sequence " + sequenceName + " succesfully");
                                    }
                                }
                                break;
                            case EnumCaller.OK:
                                ConditionalClose(caller, sequenceName);
                                break;
                        }
                        break;
                    // With nothing to save, the flag keeps PrepareToRelease from prompting. OK and
                    // a close shut the view, while Apply leaves it open; unknown states are
                    // treated the same way.
                    case DataState.Unchanged:
                        _blnDontSave = true;
                        if (caller1 != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                    default:
                        _blnDontSave = true;
                        if (caller1 != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nullReference)
            {
                // A null reference reports DTM_UPDATE_FAILED and closes the view.
                DTMHelper.CloseOnError(_svItems, nullReference, _objDlg, _objAlwaysView, _strInvokeID,
                    "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Asks user for start always and downloads the data
        /// </summary>
        /// <param name="caller">Action to be taken caller of the method</param>
        /// <param name="sequanceName">String sequence to be started on confirmation.</param>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Commits edits, then offers to sync with the device when connected, or when only
            // communication is configured. OK asks Yes/No/Cancel and a GUI close asks Yes/No;
            // other callers are asked nothing. At the end, only OK closes the view, and not after
            // Cancel.
            var dlgResult = DialogResult.None;
            dtgCtrlItemHandler1.CommitDataChanges();
            if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();
            if (_objAlwaysView.IsConnected)
            {
                //dataset can be device or normal
                if (caller == EnumCaller.OK)
                {
                    dlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, default(MessageBoxOptions),
                        _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                }
                else if (caller == EnumCaller.Close_gui)
                {
                    dlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        default(MessageBoxOptions),
                        _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                }

                // Yes with source 1 asks the frame for a normal sequence under a new GUID request
                // ID. With source 2 the data is saved to the database first and then downloaded.
                // Example: OK, connected, source 2, Yes gives save, download, close.
                if (dlgResult == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                    {
                        //Data can be saved into database 
                        //signal main DTM that we want to start database empty device always sequence 

                        _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                    }
                    else if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                    {
                        _svItems.SaveToDatabase("");
                        //Since we are online download the data to device
                        _svItems.StartSequence(sequanceName);
                    }
                }
                else if (dlgResult == DialogResult.No)
                {
                    // Answering No still downloads when the device is the source, because the
                    // committed values must reach the device. Only the database save is skipped.
                    // Cancel downloads nothing and keeps the view open.
                    if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                    {
                        _svItems.StartSequence(sequanceName);
                    }
                }
            }
            else
            {
                // not connected
                dlgResult = DialogResult.None;
                // Offline with communication configured, Yes starts the sequence through
                // AlwaysView. Without communication no question is asked and nothing is
                // downloaded.
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                    {
                        dlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            default(MessageBoxOptions),
                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    }
                    else if (caller == EnumCaller.Close_gui)
                    {
                        dlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            default(MessageBoxOptions),
                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    }

                    if (dlgResult == DialogResult.Yes)
                    {
                        _objAlwaysView.StartSequence(sequanceName, false);
                    }
                }
            }
            // Close_gui returns here because the frame is already releasing the view. OK closes
            // unless the user chose Cancel.
            if (caller != EnumCaller.OK || dlgResult == DialogResult.Cancel) return;
            _blnDontSave = true;
            _svItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Lock status changes reuse the user-level handler because both only need CheckAccess to
        /// run again. Cleanup removes all three subscriptions.
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }
        
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            CheckAccess();
        }

        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// The About helper receives the handle fields and the invoke ID by reference.
        /// </summary>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl,
                ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }

        /// <summary>
        /// Releases the view once. The try block, guarded by _blnDisposed, unregisters the item
        /// handler, drops the frame callback and unhooks AlwaysView events. The finally block,
        /// guarded by _svItems being non-null, unregisters the six child pages and this view and
        /// disposes _svItems. A second call therefore does nothing, and the finally part still runs
        /// if the try part hits a null reference.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (_blnDisposed)
                    return;

                //clean up variables
                dtgCtrlItemHandler1?.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                }


                // After this, calls through dtgCtrlItemHandler1 without a null check, as in
                // SaveChanges, land in their NullReferenceException catch blocks.
                dtgCtrlItemHandler1 = null;


                _blnDisposed = true;
                _objDlg = null;
                _objAlwaysView = null;
            }
            catch (NullReferenceException)
            {
            }
            finally
            {
                if (_svItems != null)
                {
                    foreach (IView page in new IView[] { ctrSensorSetupEC1, ctrSensorSetuppH1, ctrSensorSetupTC1, ctrSensorSetupTE1, ctrInputOutput1, ctrDeviceSetup1 })
                        _svItems.AppletItemManager.fncUnRegisterView(page);
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Make the Selected Node Bold
        /// </summary>
        private void BoldNode()
        {
            // Uses the control's own font in bold, not the node's current font. _lastSelectedNode
            // must already be set, as ShowControl does before calling.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The ancestor at depth Level - 1 is looked up; when it is null, no page is
                // switched.
                var parentNode = e.Node.GetParentByDepth(e.Node.Level - 1);
                if (parentNode == null) return;
                // A child of the root (tagged with the component name; its text is the translated
                // resource) opens its own page. Deeper nodes open their parent's page.
                if (STR_COMPONENT_NAME.Equals(parentNode.Tag))
                {
                    if (e.Node.Tag != null)
                        ShowControl(e.Node.Tag.ToString());
                }
                else if (parentNode.Tag != null)
                {
                    ShowControl(parentNode.Tag.ToString());
                }
            }
            catch (NullReferenceException nullException)
            {
                // Errors while switching pages from a click close the view through CloseOnError.
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                DTMHelper.CloseOnError(_svItems, indexOutOfRangeException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
    }
}
