/*
 * Builds the header strip of a device view and turns its clicks into public events for the hosting
 * view. The strip has an identification area (device, description and tag values plus two
 * clickable images), a menu bar and a tool bar. Register must run first: it stores the applet item
 * manager and resource parent, registers this control as a view, binds the three value labels to
 * object names read from the identification profile, and loads localized captions and images.
 * Captions and button pictures come from a ResourceServer created in the constructor, while
 * tooltips are resolved on each hover through the resource parent, with the ResourceServer as
 * fallback. Four mutually exclusive Show properties move panels between the rows of the table
 * layout and fix the height, which the Resize handler then keeps. Most Enable properties marshal
 * onto the UI thread with BeginInvoke, so they can be set from worker threads.
 */
#region Using references...
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

#endregion


namespace DRAVEVIO.DTM500.Library
{
    [ToolboxBitmap(typeof(resBitMap),"DRAVEVIO.DTM500.Library.DTGHeaderBar.bmp")]
    public sealed partial class DTGHeaderBar : UserControl, IRegUnregister, IView
    {

        /// <summary>
        /// Keys the ResourceServer looks up to supply toolbar pictures. Help and Print are fetched
        /// with GetImage in LoadMenufromResource. The device transfer and hide keys are fetched
        /// with GetIcon in LoadCommonButtons, which Register runs on every call.
        /// </summary>
        const string strImgBtnHelp = "Help";
        const string strImgBtnPrint = "PrintHS";
        const string strImgBtnTDev = "store values to device";
        const string strImgBtnFDev = "load values from device";
        const string strImgBtnTreeHide = "hide_tree";
        const string strImgBtnHeaderHide = "configuration";

        /// <summary>
        /// Keys for the function buttons. The database and device pictures are loaded in
        /// LoadCommonButtons; the rest are loaded in LoadMenufromResource, where Easy-Setup alone
        /// goes through GetImage instead of GetIcon followed by ToBitmap.
        /// </summary>
        const string strImgAdjustSet = "Adjust_set_value";
        const string strImgObserve = "Display_measured_values";
        const string strImgDB = "values_from_database";
        const string strImgdevice = "values_from_device";
        const string strImgTrend = "Display_collect_and_archive_trend_data";
        const string strImgDgnSosis = "Load_configure_diagnosis_parameters";
        const string strImgSimulation = "Start_device_simulation_function";
        const string strImgCalibration = "Start_device_calibration_function";
        const string strImgDevReset = "Start_device_reset_function";
        const string strImgEasySetup = "Easy-Setup";

        const string strImgClose = "Close";
        /// <summary>
        /// Keys for the New, Load and Save button icons. LoadMenufromResource loads them even
        /// though the designer starts these three buttons hidden.
        /// </summary>
        const string strImgLoadFromDatabase = "Menu_LoadFromDatabase";
        const string strImgNew = "Menu_New";
        const string strImgSaveToDatabase = "Menu_SaveToDatabase";

        #region Const Variables

        const int IdentificationHeight = 86;
        const int Space = 4;
        const int ToolbarHeight = 25;
        const int MenuBarHeight = 25;
        const int IdentHeight = 55;

        #endregion Const Variables

        #region Variables
         /// <summary>
         /// Resource parent handed to Register. Tooltip lookups and the value labels' own
         /// registration go through it, and every tooltip MouseEnter handler does nothing while it
         /// is null; UnRegister sets it back to null.
         /// </summary>
         IResource objResourceParent;
         /// <summary>
         /// Applet item manager stored by Register. It supplies the language handle, the
         /// identification profile and view registration, and becomes null again in UnRegister.
         /// </summary>
         IAppletItemManager objAppManager;
         /// <summary>
         /// Dialog helper taken from Dlg.GetInstance. Because UnRegister sets it to null, every
         /// handler that needs it first checks for null, fetches it again and hands it the current
         /// manager.
         /// </summary>
         IDlg objDlg;
         /// <summary>
         /// View handle received in SetAppletItemManagRef and kept for the life of the
         /// registration.
         /// </summary>
         int intMyViewhdl;
         /// <summary>
         /// Handle of the country-code item, looked up in SetAppletItemManagRef and read by
         /// GetLanguage; intLanguageCode holds the last value read through it.
         /// </summary>
         int intLanguageCodehdl;
         int intLanguageCode;
         /// <summary>
         /// Created in the constructor, so Register can load button images before any resource
         /// parent exists; GetLanguage passes the user's language code to its SetCulture.
         /// </summary>
         IResourceServer gResourceServer;
         /// <summary>
         /// Target opened by a click on the vendor logo. InitializeLabels replaces this starting
         /// value with a string from the ResourceServer.
         /// </summary>
         string URL = "www.dravevio.com";
         /// <summary>
         /// Address opened by the device image and by the device documentation menu item. It stays
         /// null until InitializeLabels reads the general string URL from the profile.
         /// </summary>
         string strURL;
         /// <summary>
         /// Tooltip resource keys, not display texts. Each MouseEnter handler passes its key
         /// through GetTextFromResource when the pointer arrives, and the ToolTip properties below
         /// let a host swap in another key, ignoring null.
         /// </summary>
         string strPrintBtnToolTipTxt = "DTM_Tooltip_Print";
         string strHelpBtnToolTipTxt = "DTM_Tooltip_Help";
         string strToDeviceToolTipTxt = "DTM_Tooltip_ToDevice";
         string strFromDeviceToolTipTxt = "DTM_Tooltip_FromDevice";
         string strHidNav = "DTM_Tooltip_Show_Hide_Navigation";
         string strHidIdent = "DTM_Tooltip_Show_Hide_Identification";
         string strToolTipTextDevice = "DTM_Tooltip_Device";
         string strToolTipTextDesc = "DTM_Tooltip_Desc";
         string strToolTipTextTag = "DTM_Tooltip_Tag";
        /// <summary>
        /// Keys given to the value labels as ToolTipTextID when InitializeLabels binds them. The
        /// label MouseEnter handlers of this class use the Device, Desc and Tag keys above instead.
        /// </summary>
        string strToolTipTextDeviceVal = "DTM_Tooltip_DeviceVal";
        string strToolTipTextDescVal = "DTM_Tooltip_DescVal";
        string strToolTipTextTagVal = "DTM_Tooltip_TagValue";
        string strAdjustSetBtnToolTipTxt = "DTM_Tooltip_AdjustSet";
        string strObserveBtnToolTipTxt="DTM_Tooltip_Observe";
        string strDBBtnToolTipTxt = "DTM_Tooltip_DataSource_Database";
        string strDvcBtnToolTipTxt = "DTM_Tooltip_DataSource_Device";
        string strTrendBtnToolTipTxt = "DTM_Tooltip_Trend";
        string strDgnBtnToolTipTxt = "DTM_Tooltip_Diagnosis";
        string strSimulationBtnToolTipTxt = "DTM_Tooltip_Simulation";
        string strCalibrationBtnToolTipTxt = "DTM_Tooltip_Calibration";
        string strEasySetupBtnToolTipTxt = "DTM_Tooltip_EasySetup";
        string strDevResetBtnToolTipTxt = "DTM_Tooltip_DevReset";
        string strNewBtnToolTipTxt = "DTM_Tooltip_New";
        string strLoadFromDatabaseBtnToolTipTxt = "DTM_Tooltip_LoadFromDatabase";
        string strSaveToDatabaseBtnToolTipTxt = "DTM_Tooltip_SaveToDatabase";
        /// <summary>
        /// Layout flags written only by the four Show properties. Each setter clears the other
        /// three, so at most one is true at a time, and dtgHeaderBar_Resize picks the height from
        /// them.
        /// </summary>
        bool blnShowOnlyToolBar;
         bool blnShowOnlyMenuBar;
         bool blnShowMenuTool;
         bool blnShowMenuIdent;
         /// <summary>
         /// Filled by IExposedUtils.GetIExposedFromParent during Register, from the same parent
         /// that is stored in objResourceParent.
         /// </summary>
         IExposed objExposed = null;

        #endregion Variables

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DTGHeaderBar()
        {
            // InitializeComponent must run before the following lines, because they touch the
            // items it creates.
            InitializeComponent();
            // Starts with the identification toggle button and the Identification and ToolBar view
            // items checked; the navigation toggle and the Navigation item start unchecked.
            this.tsBtnHideIdent.CheckState = CheckState.Checked;
            this.dTMIdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            this.dTMToolBarToolStripMenuItem.CheckState = CheckState.Checked;
            // The documentation item's Click is wired here rather than in InitializeComponent, so
            // a handler the host adds through DevDocToolStripMenuItem runs in addition to this
            // one.
            this.dTMDevDocToolStripMenuItem.Click+=new EventHandler(dTMDevDocToolStripMenuItem_Click);
            // Must exist before Register, whose first step, LoadCommonButtons, dereferences it
            // without a null check.
            gResourceServer = new ResourceServer();


        }

        /// <summary>
        /// Starts the user's default browser and opens the device's documentationlink.
        /// </summary>
        private void dTMDevDocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog helper is null before Register and after UnRegister, so it is fetched
            // again here and given whatever manager is current, which may itself be null at that
            // point.
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
                objDlg.AppletItemMngRef = objAppManager;
            }
            // strURL is only filled by InitializeLabels, so the launch receives null until
            // Register has completed that step.
            objDlg.LaunchIE(strURL);
        }
        #endregion Constructor


        #region Properties

        /// <summary>
        /// Gets the toolstrip of the HeaderBar 
        /// </summary>
        public ToolStrip HeaderBarToolStrip
        {
            // Like every item property below, the setter only replaces this class's field. The
            // control shown on screen stays where the designer put it, and later code in this
            // class then works on the object that was assigned.
            get { return this.toolStrip; }
            set { this.toolStrip = value; }
        }


        /// <summary>
        /// Gets the toolstripbutton for help in the HeaderBar
        /// </summary>
        public ToolStripButton HeaderBarToolStripHelpButton
        {
            // Exposed so a host can change the Help button's image, visibility or handlers
            // directly; its Click already raises HelpButtonClick.
            get { return tsBtnHelp; }
            set { tsBtnHelp = value; }
        }

        /// <summary>
        /// Gets the toolstripbutton for print in the HeaderBar
        /// </summary>
        public ToolStripButton HeaderBarToolStripPrintButton
        {
            get { return tsBtnPrint; }
            set { tsBtnPrint = value; }
        }

        /// <summary>
        /// Gets the seperator 4 in the HeaderBar
        /// </summary>
        public ToolStripSeparator HeaderBarToolStripSeparator4
        {
            // Separator between the Print and Help buttons; the host can hide it together with the
            // Help button.
            get { return toolStripSeparator4; }
            set { toolStripSeparator4 = value; }
        }
        /// <summary>
        /// Gets the menustrip of the HeaderBar
        /// </summary>
        public MenuStrip HeaderBarMenuStrip
        {
            // The host can add its own top-level menus through this strip, next to the five the
            // designer creates.
            get { return menuStrip; }
            set { menuStrip = value; }
        }
        
        ///<summary>
        /// Gets the Menu item New
        ///</summary>
        public ToolStripMenuItem NewToolStripMenuItem
        {
            // No Click handler is attached to this item in this class, so a host that wants New
            // from the menu subscribes here; the New toolbar button raises NewButtonClick instead.
            get { return dTMNewToolStripMenuItem; }
            set { dTMNewToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item LoadFromDatabase
        ///</summary>
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem
        {
            // Like New, the menu item has no handler of its own here. The matching toolbar button
            // raises LoadFromDatabaseButtonClick, and VisibleButtonLoadFromDatabase shows or hides
            // both together.
            get { return dTMLoadFromDatabaseToolStripMenuItem; }
            set { dTMLoadFromDatabaseToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item SaveToDatabase
        ///</summary>
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem
        {
            // Shown and hidden together with the Save toolbar button and the separator after it
            // through VisibleButtonSaveToDatabase.
            get { return dTMSaveToDatabaseToolStripMenuItem; }
            set { dTMSaveToDatabaseToolStripMenuItem = value; }
        }
        
        ///<summary>
        /// Gets the Menu item DevData
        ///</summary>
        public ToolStripMenuItem DevDataToolStripMenuItem
        {
            // Top-level File-style menu holding New, import, export, database, print and close;
            // its captions are replaced by LoadMenufromResource.
            get { return dTMDevDataToolStripMenuItem; }
            set { dTMDevDataToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item ImpFile
        ///</summary>
        public ToolStripMenuItem ImpFileToolStripMenuItem
        {
            // Import and export items carry no handler in this class; the host attaches the
            // behaviour.
            get { return dTMImpFileToolStripMenuItem; }
            set { dTMImpFileToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item ExpFile
        ///</summary>
        public ToolStripMenuItem ExpFileToolStripMenuItem
        {
            get { return dTMExpFileToolStripMenuItem; }
            set { dTMExpFileToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Print
        ///</summary>
        public ToolStripMenuItem PrintToolStripMenuItem
        {
            // The Print menu item is not tied to the Print toolbar button here, so
            // PrintButtonClick is raised only by the button.
            get { return dTMPrintToolStripMenuItem; }
            set { dTMPrintToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Close
        ///</summary>
        public ToolStripMenuItem CloseToolStripMenuItem
        {
            // No handler here; closing the view is left to the host.
            get { return dTMCloseToolStripMenuItem; }
            set { dTMCloseToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Edit
        ///</summary>
        public ToolStripMenuItem EditToolStripMenuItem
        {
            // Holds Cut, Copy and Paste, whose clicks are forwarded to the CutMenuClick,
            // CopyMenuClick and PasteMenuClick events.
            get { return dTMEditToolStripMenuItem; }
            set { dTMEditToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Cut
        ///</summary>
        public ToolStripMenuItem CutToolStripMenuItem
        {
            // EnableEditMenus switches the enabled state of this item alone.
            get { return dTMCutToolStripMenuItem; }
            set { dTMCutToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Copy
        ///</summary>
        public ToolStripMenuItem CopyToolStripMenuItem
        {
            get { return dTMCopyToolStripMenuItem; }
            set { dTMCopyToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Paste
        ///</summary>
        public ToolStripMenuItem PasteToolStripMenuItem
        {
            get { return dTMPasteToolStripMenuItem; }
            set { dTMPasteToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item View
        ///</summary>
        public ToolStripMenuItem ViewToolStripMenuItem
        {
            get { return dTMViewToolStripMenuItem; }
            set { dTMViewToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Identfication
        ///</summary>
        public ToolStripMenuItem IdentficationToolStripMenuItem
        {
            // CheckOnClick is set in the designer, so a click flips the check mark by itself; no
            // handler here reacts, so the host reads Checked to learn the new state.
            get { return dTMIdentficationToolStripMenuItem; }
            set { dTMIdentficationToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Navigation
        ///</summary>
        public ToolStripMenuItem NavigationToolStripMenuItem
        {
            // Also CheckOnClick, starting unchecked; it is independent of the navigation toggle
            // button in the tool bar.
            get { return dTMNavigationToolStripMenuItem; }
            set { dTMNavigationToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item ToolBar
        ///</summary>
        public ToolStripMenuItem ToolBarToolStripMenuItem
        {
            // Starts checked from the constructor; CheckOnClick lets the host read the toggled
            // state after a click.
            get { return dTMToolBarToolStripMenuItem; }
            set { dTMToolBarToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item ViewSetting
        ///</summary>
        public ToolStripMenuItem ViewSettingToolStripMenuItem
        {
            // Submenu holding the three view-setting items; none of them has a handler in this
            // class.
            get { return dTMViewSettingToolStripMenuItem; }
            set { dTMViewSettingToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item UsDftStng
        ///</summary>
        public ToolStripMenuItem UsDftStngToolStripMenuItem
        {
            get { return dTMUsDftStngToolStripMenuItem; }
            set { dTMUsDftStngToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Us
        ///</summary>
        public ToolStripMenuItem UsToolStripMenuItem
        {
            get { return dTMUsToolStripMenuItem; }
            set { dTMUsToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item UsCrtnStngAll
        ///</summary>
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem
        {
            get { return dTMUsCrtnStngAllToolStripMenuItem; }
            set { dTMUsCrtnStngAllToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item Help
        ///</summary>
        public ToolStripMenuItem HelpToolStripMenuItem
        {
            get { return dTMHelpToolStripMenuItem; }
            set { dTMHelpToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item DevDoc
        ///</summary>
        public ToolStripMenuItem DevDocToolStripMenuItem
        {
            // Already wired in the constructor to open strURL, so any handler the host adds runs
            // in addition to that launch.
            get { return dTMDevDocToolStripMenuItem; }
            set { dTMDevDocToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item HelpDTM
        ///</summary>
        public ToolStripMenuItem HelpDTMToolStripMenuItem
        {
            get { return dTMHelpDTMToolStripMenuItem; }
            set { dTMHelpDTMToolStripMenuItem = value; }
        }

        ///<summary>
        /// Gets the Menu item About
        ///</summary>
        public ToolStripMenuItem AboutToolStripMenuItem
        {
            get { return dTMAboutToolStripMenuItem; }
            set { dTMAboutToolStripMenuItem = value; }
        }
        #endregion properties

        #region methods

        /// <summary>
        /// Retrieves the Language chosen by the user
        /// </summary>
        private void GetLanguage()
        {
            // Passed by ref, so it starts at 0 and GetLanguage forwards 0 if the manager leaves it
            // unchanged.
            int intTempLanguageCode = 0;

            // The handle comes from SetAppletItemManagRef; GetLanguage is only called from there,
            // after the handle lookup returned OK, and from RefreshResourceString.
            this.objAppManager.GetUIntValue(this.intLanguageCodehdl, ref intTempLanguageCode);

            this.intLanguageCode = intTempLanguageCode;
            // Hands the code to the resource server's SetCulture before RefreshResourceString
            // reloads the captions.
            if (gResourceServer != null)
                gResourceServer.SetCulture(intLanguageCode);

        }

        /// <summary>
        /// Loads the images from the resource server
        /// </summary>
        private void LoadCommonButtons()
        {
            // Runs in Register before the Tag check, so even a control tagged "2" gets these six
            // pictures; each icon goes through ToBitmap because ToolStripItem.Image takes an
            // Image, not an Icon.
            tsBtnFromDev.Image = this.gResourceServer.GetIcon(strImgBtnFDev).ToBitmap();
            tsBtnToDevice.Image = this.gResourceServer.GetIcon(strImgBtnTDev).ToBitmap();
            tsBtnHideIdent.Image = this.gResourceServer.GetIcon(strImgBtnHeaderHide).ToBitmap();
            tsBtnHideNav.Image = this.gResourceServer.GetIcon(strImgBtnTreeHide).ToBitmap();

            tsbDB.Image = this.gResourceServer.GetIcon(strImgDB).ToBitmap();
            tsbDev.Image = this.gResourceServer.GetIcon(strImgdevice).ToBitmap();

            
        }

        /// <summary>
        /// Loads the Strings for the Menu items  from the Resource-Server
        /// </summary>
        private void LoadMenufromResource()
        {
            // Replaces the placeholder captions from InitializeComponent with strings looked up by
            // key, then sets the remaining button images. Register calls it once, and
            // RefreshResourceString calls it again after the language was read.
            try
            {
                // Without a resource server the whole body is skipped, and the designer captions
                // and empty images stay.
                if (gResourceServer != null)
                {
                    
                    // Captions of the three fixed labels to the left of the value labels in the
                    // identification area.
                    this.lblDesc.Text = gResourceServer.GetString("DTM_Desc");
                    this.lblDev.Text = gResourceServer.GetString("DTM_Device");
                    this.lblTag.Text = gResourceServer.GetString("DTM_Tag");

                    this.dTMDevDataToolStripMenuItem.Text = gResourceServer.GetString("DTM_DevData");
                    this.dTMNewToolStripMenuItem.Text = gResourceServer.GetString("DTM_New");
                    this.dTMImpFileToolStripMenuItem.Text = gResourceServer.GetString("DTM_ImpFile");
                    this.dTMExpFileToolStripMenuItem.Text = gResourceServer.GetString("DTM_ExpFile");
                    this.dTMLoadFromDatabaseToolStripMenuItem.Text = gResourceServer.GetString("DTM_LoadFDB");
                    this.dTMSaveToDatabaseToolStripMenuItem.Text = gResourceServer.GetString("DTM_SaveToDB");
                    this.dTMPrintToolStripMenuItem.Text = gResourceServer.GetString("DTM_Print");
                    this.dTMCloseToolStripMenuItem.Text = gResourceServer.GetString("DTM_Close");
                    this.dTMEditToolStripMenuItem.Text = gResourceServer.GetString("DTM_Edit");
                    this.dTMCutToolStripMenuItem.Text = gResourceServer.GetString("DTM_Cut");
                    this.dTMCopyToolStripMenuItem.Text = gResourceServer.GetString("DTM_Copy");
                    this.dTMPasteToolStripMenuItem.Text = gResourceServer.GetString("DTM_Paste");
                    this.dTMViewToolStripMenuItem.Text = gResourceServer.GetString("DTM_View");
                    this.dTMIdentficationToolStripMenuItem.Text = gResourceServer.GetString("DTM_IDENTIFICATION_AREA");
                    this.dTMNavigationToolStripMenuItem.Text = gResourceServer.GetString("DTM_Navigation");
                    this.dTMToolBarToolStripMenuItem.Text = gResourceServer.GetString("DTM_ToolBar");
                    this.dTMViewSettingToolStripMenuItem.Text = gResourceServer.GetString("DTM_ViewSetting");
                    this.dTMUsDftStngToolStripMenuItem.Text = gResourceServer.GetString("DTM_UsDftStng");
                    this.dTMUsToolStripMenuItem.Text = gResourceServer.GetString("DTM_UsCrntStng");
                    this.dTMUsCrtnStngAllToolStripMenuItem.Text = gResourceServer.GetString("DTM_UsCrntStngAll");
                    this.dTMHelpToolStripMenuItem.Text = gResourceServer.GetString("DTM_Help");
                    this.dTMHelpDTMToolStripMenuItem.Text = gResourceServer.GetString("DTM_HelpDTM");
                    this.dTMAboutToolStripMenuItem.Text = gResourceServer.GetString("DTM_About");
                    this.dTMDevDocToolStripMenuItem.Text = gResourceServer.GetString("DTM_DevDoc");

                    
                    // Print, Help and Easy-Setup use GetImage directly; the other function
                    // pictures are icons converted with ToBitmap.
                    this.tsBtnPrint.Image = gResourceServer.GetImage(strImgBtnPrint);
                    this.tsBtnHelp.Image = gResourceServer.GetImage(strImgBtnHelp);

                    this.tsbAdjustSetValue.Image = gResourceServer.GetIcon(strImgAdjustSet).ToBitmap();
                    this.tsbClaibration.Image = gResourceServer.GetIcon(strImgCalibration).ToBitmap();
                    this.tsbDevRSet.Image = gResourceServer.GetIcon(strImgDevReset).ToBitmap();
                    this.tsbDiagnose.Image = gResourceServer.GetIcon(strImgDgnSosis).ToBitmap();
                    this.tsbObserve.Image = gResourceServer.GetIcon(strImgObserve).ToBitmap();
                    this.tsbSimulation.Image = gResourceServer.GetIcon(strImgSimulation).ToBitmap();
                    this.tsbTrend.Image = gResourceServer.GetIcon(strImgTrend).ToBitmap();
                    this.tsbOption.Image = gResourceServer.GetImage(strImgEasySetup);



                    // These three buttons start hidden, but their images are loaded anyway, so
                    // showing them later through the Visible properties needs no further loading.
                    this.tsBtnNew.Image = gResourceServer.GetIcon(strImgNew).ToBitmap();
                    this.tsBtnLoadFromDatabase.Image = gResourceServer.GetIcon(strImgLoadFromDatabase).ToBitmap();
                    this.tsBtnSaveToDatabase.Image = gResourceServer.GetIcon(strImgSaveToDatabase).ToBitmap();
                    
                    // Captions of the read-only submenu and its two choices, which the designer
                    // starts hidden.
                    HARTReadOnlyToolStripMenuItem.Text = gResourceServer.GetString("MENU_HART_READ_ONLY");
                    enabledToolStripMenuItem.Text = gResourceServer.GetString("MENU_HART_READ_ONLY_ENABLED");
                    disabledToolStripMenuItem.Text = gResourceServer.GetString("MENU_HART_READ_ONLY_DISABLED");
                  
                }
            }
            catch (Exception e)
            {
                // On any failure the error is reported as critical with message and stack trace,
                // and then the exception's InnerException is thrown to the caller.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(Name, SeverityLevel.DTG_MSG_CRITICAL_WITH_EXIT, e.Message + "  " + e.StackTrace);
                throw e.InnerException;
            }
        }



        /// <summary>
        /// Loads the Images for desired pictureboxes
        /// </summary>
        /// <param name="PBox"> Identifies the pictureboxe.</param>
        /// <param name="image"> The path for the image.</param>
        private void SetImage(ref PictureBox PBox, string image)
        {
            // Loads a picture through the resource parent and zooms it to the box. Without a
            // parent the box is left unchanged; a failure is reported like in LoadMenufromResource
            // and the inner exception is thrown.
            try
            {
                if (objResourceParent != null)
                {
                    PBox.Image = objResourceParent.GetImageFromResource(image);
                    PBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch (Exception e)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(Name, SeverityLevel.DTG_MSG_CRITICAL_WITH_EXIT, e.StackTrace);
                throw e.InnerException;
            }
        }

        /// <summary>
        /// This Method initializes the previous labels from the HeaderBar
        /// </summary>
        private GeneralCodes InitializeLabels()
        {
            // Binds the value labels by walking two identification tables from the device
            // description manager, then reads the documentation URL and loads the device and
            // vendor pictures.
            List<IdentifySVDObjectField> oArrayFields = null;
            string strTableName = string.Empty;
            string strLookupValue = string.Empty;
            // Read before the try, so a null manager throws here without being reported by the
            // catch below; Register catches that as a NullReferenceException.
            IDDManager objFFAppMgr = objAppManager.DDManagInst;
            // Register does not use the value this method returns.
            GeneralCodes gen_Code = unchecked((GeneralCodes)0x80004005);

            try
            {

                // GetIdentify fills the table name and the field list for the "Device" section; a
                // null list throws at Count and ends in the catch.
                objFFAppMgr.GetIdentify("Device", out strTableName, out oArrayFields);
                //start looking for a tag that has a field name from the profile section
                int intFieldCount = oArrayFields.Count;

                // Scans every field instead of stopping at the first match, so if Dev_Type occurs
                // twice, the label ends up with the last non-empty object name and is registered
                // once per match.
                for (int i = 0; i < intFieldCount; i++)
                {
                    String fieldName = oArrayFields[i].strName;
                    if (fieldName.Equals("Dev_Type"))
                    {
                        strLookupValue = oArrayFields[i].strSVDObjectName;
                        // An empty or missing object name leaves the label unbound, still showing
                        // its designer placeholder.
                        if (!string.IsNullOrEmpty(strLookupValue))
                        {
                            // The label receives its object name and then registers with the same
                            // manager and resource parent as this control; its tooltip key is set
                            // afterwards.
                            lblDevVal.ObjectNameLabel = strLookupValue;
                            ((IRegUnregister)lblDevVal).Register(objAppManager, objResourceParent);
                            lblDevVal.ToolTipTextID = strToolTipTextDeviceVal;
                        }
                    }
                }

                // Second pass over the "MeasPnt" section. Comm_Tag binds the tag label and Desc
                // binds the description label; other field names are skipped.
                objFFAppMgr.GetIdentify("MeasPnt", out strTableName, out oArrayFields);
                //start looking for a tag that has a field name from the profile section
                intFieldCount = oArrayFields.Count;

                for (int i = 0; i < intFieldCount; i++)
                {
                    String fieldName = oArrayFields[i].strName;
                    if (fieldName.Equals("Comm_Tag"))
                    {
                        strLookupValue = oArrayFields[i].strSVDObjectName;
                        strLookupValue = oArrayFields[i].strSVDObjectName;

                        if (!string.IsNullOrEmpty(strLookupValue))
                        {
                            lblTagVal.ObjectNameLabel = strLookupValue;
                            ((IRegUnregister)lblTagVal).Register(objAppManager, objResourceParent);
                            lblTagVal.ToolTipTextID = strToolTipTextTagVal;
                        }
                    }
                    else if (fieldName.Equals("Desc"))
                    {
                            strLookupValue = oArrayFields[i].strSVDObjectName;
                            strLookupValue = oArrayFields[i].strSVDObjectName;
                      

                        if (!string.IsNullOrEmpty(strLookupValue))
                        {
                            lblDesVal.ObjectNameLabel = strLookupValue;
                            ((IRegUnregister)lblDesVal).Register(objAppManager, objResourceParent);
                            lblDesVal.ToolTipTextID = this.strToolTipTextDescVal;
                        }

                        
                    }

                }

                // GetGeneralString writes the URL into strTableName, reused here as a plain out
                // variable.
                objFFAppMgr.GetGeneralString("URL", out strTableName);
                strURL = strTableName;
                // The dialog helper is needed below for the installation root.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }


                string strGeneralTableName = string.Empty;
                string strPicFilePath = string.Empty;
                string strTempFilePath = string.Empty;

                objFFAppMgr.GetGeneralFilename("PictureFile", out strGeneralTableName);

                // No separator is added between root and "Resources", so the root must already end
                // with one: for a root "R/" and a picture file "a.gif", with / as
                // DirectorySeparatorChar, the path becomes "R/Resources/a.gif".
                strTempFilePath = objDlg.GetInstallationRoot + "Resources" + System.IO.Path.DirectorySeparatorChar + strGeneralTableName;
                // Assigning the write-only property loads the file into the device picture box at
                // once; a missing file makes Image.FromFile throw, which lands in the catch below.
                DeviceImageId = strTempFilePath;

                // The vendor picture uses a fixed file name in the same Resources folder.
                strTempFilePath = objDlg.GetInstallationRoot + "Resources" + System.IO.Path.DirectorySeparatorChar + "DRAVEVIO_Std.gif";
                VendorImageId = strTempFilePath;

               
                // From here on the logo click opens the address taken from the resource server.
                this.URL = gResourceServer.GetString("DRAVEVIO_Website");
            }
            catch (Exception e)
            {
                // Every exception is reported as critical with message and stack trace, and then
                // its InnerException is thrown on to Register.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(Name, SeverityLevel.DTG_MSG_CRITICAL_WITH_EXIT, e.Message + e.StackTrace);
                throw e.InnerException;
            }
            return gen_Code;
        }

        /// <summary>
        /// Sets the imagepath for the Vendor
        /// </summary>
        private string VendorImageId
        {
            // Write-only; null or empty leaves the current image in place. Image.FromFile keeps
            // the file open for as long as the image lives.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.picBoxDRAVEVIO.Image = Image.FromFile(value);
                }
            }
        }

        /// <summary>
        /// Sets the imagepath for the device
        /// </summary>
        private string DeviceImageId
        {
            // Same rule as VendorImageId, for the device picture box on the left of the
            // identification area.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.picBoxDTM.Image = Image.FromFile(value);
                }
            }
        }

        //Delegates to enable ToolStrip items from other threads
        private delegate void EnableToolStripButton(ToolStripButton sender, bool bValue);
        /// <summary>
        /// Target of the EnableToolStripButton delegate. Each Enable property calls it directly on
        /// the UI thread, or queues it with BeginInvoke from another thread.
        /// </summary>
        private void EnableButtonFronmToolStrip(ToolStripButton sender, bool bValue)
        {
            sender.Enabled = bValue;
        }

        private delegate void EnableToolStripMenu(ToolStripMenuItem sender, bool bValue);
        /// <summary>
        /// Same for menu items; EnableEditMenus is its only user.
        /// </summary>
        private void EnableMenuFronmToolStrip(ToolStripMenuItem sender, bool bValue)
        {
            sender.Enabled = bValue;
        }

        /// <summary>
        /// This Method is to give the Tool tip text from Resource
        /// </summary>
        private string GetTextFromResource(string Resource_ID)
        {
            // Resolves a key in two steps: the resource parent first, then the ResourceServer when
            // the parent returns nothing or echoes the key back. For example, if the parent
            // returns "DTM_Tooltip_Help" unchanged, the ResourceServer's string for that key is
            // used.
            string str = string.Empty;

            // A null or empty key gives an empty string without asking either source.
            if (string.IsNullOrEmpty(Resource_ID))
                return str;

               // objResourceParent must be set here; every caller checks it first.
               str = objResourceParent.GetTextFromResource(Resource_ID);

               if (string.IsNullOrEmpty(str) || str.Equals(Resource_ID))
                   str = gResourceServer.GetString(Resource_ID);

            return str;
        }
        #endregion methods

        #region IRegUnregister Interface Methods

        /// <summary>
        /// Always returns true
        /// </summary>
        /// <returns>Always return true</returns>
        bool IRegUnregister.CommitParameterChange()
        {
            // The header bar holds no editable parameter data, so commit and discard always
            // succeed and ControlDataChanged always reports no change.
            return true;
        }

        /// <summary>
        /// Returns No-Change
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.NoChangeState;
        }
        /// <summary>
        /// Always returns true
        /// </summary>
        /// <returns>Always return true</returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// Refreshes the strings to the selected language.
        /// </summary>

        bool IRegUnregister.RefreshResourceString()
        {
            // GetLanguage runs first, so SetCulture has been called before the captions and images
            // are fetched again.
            this.GetLanguage();
            this.LoadMenufromResource();
            return true;
        }

        /// <summary>
        ///  This method is used to Intialize the Applet item manager and resource parent
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // The dialog helper, the common button images, the parent and the IExposed reference
            // are all set up before the Tag check, so tooltips and the six common pictures work in
            // both modes.
            objDlg = Dlg.GetInstance;
            LoadCommonButtons();
            objResourceParent = Parent;

            IExposedUtils.GetIExposedFromParent(Parent, ref this.objExposed);

            // A control whose Tag is the string "2" stops here with success: it is not registered
            // as a view, its labels stay unbound and its menus keep the designer captions.
            if (this.Tag != null && this.Tag.Equals("2"))
            {
                return (GeneralCodes) (0);
            }

            objDlg.AppletItemMngRef = clsAppletItemManager;
            if (objDlg != null)
            {
                try
                {
                    // The manager must be stored before fncRegisterView, because
                    // SetAppletItemManagRef, if the manager calls back during registration, reads
                    // objAppManager rather than its own argument.
                    this.objAppManager = clsAppletItemManager;
                    this.objAppManager.fncRegisterView(this);
                    // Labels are bound before the menu captions are loaded. Only a
                    // NullReferenceException is caught here; anything else thrown by
                    // InitializeLabels or LoadMenufromResource reaches the caller.
                    InitializeLabels();
                    LoadMenufromResource();
                    return (GeneralCodes)(0);
                }
                catch (NullReferenceException e)
                {
                    objDlg.DTGErrorMsg(Name, SeverityLevel.DTG_MSG_CRITICAL_WITH_EXIT, e.Message + " " + e.StackTrace);
                    // The error is shown as critical and the same failure code that
                    // InitializeLabels starts with is returned.
                    return unchecked((GeneralCodes)0x80004005);
                }
            }
            else
                return unchecked((GeneralCodes)0x80004005);
        }

        /// <summary>
        /// Empties all references
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            try
            {
                // Mirrors Register: a "2"-tagged control was never registered as a view, so only
                // its references are dropped.
                if (this.Tag != null && this.Tag.Equals("2"))
                {
                    this.objResourceParent = null;
                    this.objDlg = null;
                    return (GeneralCodes)(0);
                }

                // The manager is told to forget this view before the references are cleared. A
                // NullReferenceException on the way is traced and reported as code 1, leaving the
                // remaining references as they were.
                if (this.objAppManager != null)
                    this.objAppManager.fncUnRegisterView(this);

                this.objResourceParent = null;
                this.objDlg = null;
                objAppManager = null;
            }
            catch (NullReferenceException e)
            {               
                System.Diagnostics.Trace.WriteLine(e.Message + "  " + e.StackTrace);
                return (GeneralCodes)1;
            }
            return (GeneralCodes)0;
        }

        #endregion Interface Methods

        #region ToolStripMenuItem Click Events

        /// <summary>
        /// Calls the proper event OnCutMenuClick
        /// </summary>
        private void dTMCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to CutMenuClick with this control as sender; Copy and Paste follow the same
            // pattern below.
            this.OnCutMenuClick(e);
        }
        /// <summary>
        /// Calls the proper event OnCopyMenuClick
        /// </summary>
        private void dTMCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OnCopyMenuClick(e);
        }
        /// <summary>
        /// Calls the proper event OnPasteMenuClick
        /// </summary>
        private void dTMPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OnPasteMenuClick(e);
        }
        
        #endregion

        #region Event Methods

        private void lblDevVal_MouseEnter(object sender, EventArgs e)
        {
            // Sets the shared ToolTip on each hover, so the text follows the current language.
            // Nothing happens before Register has stored a parent; this label uses the key of
            // ToolTipTextDevice.
            if (objResourceParent != null)
                this.toolTip1.SetToolTip(lblDevVal, GetTextFromResource(strToolTipTextDevice));
        }

        private void lblDesVal_MouseEnter(object sender, EventArgs e)
        {
            // Uses the key of ToolTipTextDesc through GetTextFromResource.
            if (objResourceParent != null)
                this.toolTip1.SetToolTip(lblDesVal, GetTextFromResource(strToolTipTextDesc));
        }

        private void lblTagVal_MouseEnter(object sender, EventArgs e)
        {
            // Uses the key of ToolTipTextTag through GetTextFromResource.
            if (objResourceParent != null)
                this.toolTip1.SetToolTip(lblTagVal, GetTextFromResource(strToolTipTextTag));
        }

        private void dtgHeaderBar_Resize(object sender, System.EventArgs e)
        {

            try
            {
                // Pins the height whatever size the host asks for. The flags are tested in this
                // order: only-toolbar or only-menu gives 29, menu with identification gives 88,
                // menu with toolbar gives 58, and no flag gives 117.
                if (blnShowOnlyToolBar || blnShowOnlyMenuBar)
                    this.Height = 29;
                else if (blnShowMenuIdent) // Show Menu and Indetification
                    this.Height = 88;
                else if (blnShowMenuTool) // Show Menu and ToolStrip
                    this.Height = 58;
                else
                    this.Height = 117;
            }
            catch (NullReferenceException ex)
            {
                // Failures are reported as critical; nothing is rethrown from a Resize handler.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objAppManager;
                }
                objDlg.DTGErrorMsg(Name, SeverityLevel.DTG_MSG_CRITICAL_WITH_EXIT, ex.Message);

            }
        }

        /// <summary>
        /// Changes cursor to hand in pictureBoxDRAVEVIO
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor is set on the whole control, not only on the logo, and stays until
            // MouseLeave resets it.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Handler for click in the DRAVEVIO Logo
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
                objDlg.AppletItemMngRef = objAppManager;
            }
            // URL holds the resource string set by InitializeLabels, or its starting value before
            // that.
            objDlg.LaunchIE(URL);
        }

        /// <summary>
        /// Sets cursor to default in pictureBoxDRAVEVIO
        /// </summary>
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Launches the device documentation on the web
        /// </summary>
        private void picBoxDTM_Click(object sender, EventArgs e)
        {
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
                objDlg.AppletItemMngRef = objAppManager;
            }
            // strURL is null until InitializeLabels has read it from the profile.
            objDlg.LaunchIE(strURL);
        }

        /// <summary>
        /// Changes cursor to default
        /// </summary>
        private void picBoxDTM_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Change cursor to hand
        /// </summary>
        private void picBoxDTM_MouseEnter(object sender, EventArgs e)
        {
            // Same cursor handling as the logo: the cursor of the whole control changes, not the
            // picture box's own.
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Changes the tooltiptext for Navigation
        /// </summary>
        private void tsBtnHideNav_MouseEnter(object sender, EventArgs e)
        {
            // AutoToolTip is turned off so ToolTipText is shown instead of the item text. The key
            // is resolved on every hover, so a language switch or a new key from
            // ToolTipHideNavigation shows up the next time the pointer enters; the other toolbar
            // MouseEnter handlers follow this pattern.
            tsBtnHideNav.AutoToolTip = false;
            // With an empty key nothing changes; without a resource parent the button keeps
            // whatever tooltip it had before.
            if (!string.IsNullOrEmpty(strHidNav))
            {
                if (objResourceParent != null)
                    tsBtnHideNav.ToolTipText = GetTextFromResource(strHidNav);
            }
        }

        /// <summary>
        /// Changes the tooltiptext for Identification
        /// </summary>
        private void tsBtnHideIdent_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipHideIdentification.
            tsBtnHideIdent.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strHidIdent))
            {
                if (objResourceParent != null)
                    tsBtnHideIdent.ToolTipText = GetTextFromResource(strHidIdent);
            }
        }

        /// <summary>
        /// Changes the tooltiptext for FromDevice
        /// </summary>
        private void tsBtnFromDev_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipFromDevice.
            tsBtnFromDev.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strFromDeviceToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnFromDev.ToolTipText = GetTextFromResource(strFromDeviceToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the tooltiptext for ToDevice
        /// </summary>
        private void tsBtnToDevice_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipToDevice.
            tsBtnToDevice.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strToDeviceToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnToDevice.ToolTipText = GetTextFromResource(strToDeviceToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the tooltiptext for Help
        /// </summary>
        private void tsBtnHelp_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipHelpButton.
            tsBtnHelp.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strHelpBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnHelp.ToolTipText = GetTextFromResource(strHelpBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the tooltiptext for Print
        /// </summary>
        private void tsBtnPrint_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipPrintButton.
            tsBtnPrint.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strPrintBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnPrint.ToolTipText = GetTextFromResource(strPrintBtnToolTipTxt);
            }
        }

        #endregion

        #region ToolStripButton Click Events

        /// <summary>
        /// Raises DataBaseButtonClick with this control as sender. The button has no CheckOnClick,
        /// so its checked state changes only through CheckDataBase.
        /// </summary>
        private void tsbDB_Click(object sender, EventArgs e)
        {

            this.OnDataBaseButtonClick(e);
        }

        /// <summary>
        /// Same for the device data source button; CheckDevice sets its check mark.
        /// </summary>
        private void tsbDev_Click(object sender, EventArgs e)
        {

            this.OnDeviceButtonClick(e);
        }

        /// <summary>
        /// The function buttons from Observe to Easy-Setup raise their events with the button's
        /// designer Tag string as sender instead of this control; for example, a Trend handler
        /// receives "DTM_TREND".
        /// </summary>
        private void tsbObserve_Click(object sender, EventArgs e)
        {
            this.OnObserveButtonClick(e);
        }

        private void tsbTrend_Click(object sender, EventArgs e)
        {
            this.OnTrendButtonClick(e);
        }

        private void tsbAdjustSetValue_Click(object sender, EventArgs e)
        {
            this.OnAdjustSetValueButtonClick(e);

        }

        private void tsbDiagnose_Click(object sender, EventArgs e)
        {
            this.OnDiagnosisButtonClick(e);
        }

        private void tsbSimulation_Click(object sender, EventArgs e)
        {
            this.OnSimulationButtonClick(e);
        }

        private void tsbClaibration_Click(object sender, EventArgs e)
        {
            this.OnCalibrationButtonClick(e);
        }

        private void tsbDevRSet_Click(object sender, EventArgs e)
        {
            this.OnDevResetButtonClick(e);
        }

        private void tsbOption_Click(object sender, EventArgs e)
        {
            this.OnEasySetupButtonClick(e);
        }

        /// <summary>
        /// Load, Save and New start hidden, so these handlers only fire after the matching Visible
        /// property has shown the buttons.
        /// </summary>
        private void tsBtnLoadFromDatabase_Click(object sender, EventArgs e)
        {
            this.OnLoadFromDataBaseButtonClick(e);
        }

        private void tsBtnSaveToDatabase_Click(object sender, EventArgs e)
        {
            this.OnSaveToDataBaseButtonClick(e);
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            this.OnNewButtonClick(e);
        }

        #endregion

        #region ToolBarButton Tooltip Events
        /// <summary>
        /// Changes the ToolTipText for EasySetup
        /// </summary>
        private void tsbOption_MouseEnter(object sender, EventArgs e)
        {
            // The Easy-Setup button starts hidden, so this only runs after VisibleButtonOptions
            // has shown it; the key comes from ToolTipTextOptionButton.
            tsbOption.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strEasySetupBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbOption.ToolTipText = GetTextFromResource(strEasySetupBtnToolTipTxt);
            }

        }

        /// <summary>
        /// Changes the ToolTipText for DevReset
        /// </summary>
        private void tsbDevRSet_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextDeviceReset.
            tsbDevRSet.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strDevResetBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbDevRSet.ToolTipText = GetTextFromResource(strDevResetBtnToolTipTxt);
            }
        }
        /// <summary>
        /// Changes the ToolTipText for Calibration
        /// </summary>
        private void tsbClaibration_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextCalibration.
            tsbClaibration.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strCalibrationBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbClaibration.ToolTipText = GetTextFromResource(strCalibrationBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for Simulation
        /// </summary>
        private void tsbSimulation_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextSimulation.
            tsbSimulation.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strSimulationBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbSimulation.ToolTipText = GetTextFromResource(strSimulationBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for Diagnose
        /// </summary>
        private void tsbDiagnose_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextDiagnosis.
            tsbDiagnose.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strDgnBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbDiagnose.ToolTipText = GetTextFromResource(strDgnBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for AdjustSetvalue
        /// </summary>
        private void tsbAdjustSetValue_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextAdjustSetVal.
            tsbAdjustSetValue.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strAdjustSetBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbAdjustSetValue.ToolTipText = GetTextFromResource(strAdjustSetBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for Trend
        /// </summary>
        private void tsbTrend_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextTrend.
            tsbTrend.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strTrendBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbTrend.ToolTipText = GetTextFromResource(strTrendBtnToolTipTxt);

            }
        }

        /// <summary>
        /// Changes the ToolTipText for Observe
        /// </summary>
        private void tsbObserve_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextObserve.
            tsbObserve.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strObserveBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbObserve.ToolTipText = GetTextFromResource(strObserveBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for Device
        /// </summary>
        private void tsbDev_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextDeviceDataSet.
            tsbDev.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strDvcBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbDev.ToolTipText = GetTextFromResource(strDvcBtnToolTipTxt);
            }

        }

        /// <summary>
        /// Changes the ToolTipText for DataBase
        /// </summary>
        private void tsbDB_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipTextDataBase.
            tsbDB.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strDBBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsbDB.ToolTipText = GetTextFromResource(strDBBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for New
        /// </summary>
        private void tsBtnNew_MouseEnter(object sender, EventArgs e)
        {
            // Key comes from ToolTipNew.
            tsBtnNew.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strNewBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnNew.ToolTipText = GetTextFromResource(strNewBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for SaveToDataBase
        /// </summary>
        private void tsBtnSaveToDatabase_MouseEnter(object sender, EventArgs e)
        {
            tsBtnSaveToDatabase.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strSaveToDatabaseBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnSaveToDatabase.ToolTipText = GetTextFromResource(strSaveToDatabaseBtnToolTipTxt);
            }
        }

        /// <summary>
        /// Changes the ToolTipText for LoadFromDataBase
        /// </summary>
        private void tsBtnLoadFromDatabase_MouseEnter(object sender, EventArgs e)
        {
            tsBtnLoadFromDatabase.AutoToolTip = false;
            if (!string.IsNullOrEmpty(strLoadFromDatabaseBtnToolTipTxt))
            {
                if (objResourceParent != null)
                    tsBtnLoadFromDatabase.ToolTipText = GetTextFromResource(strLoadFromDatabaseBtnToolTipTxt);
            }
        }
        #endregion
       
        #region public properties
        /// <summary>
        /// Gets or sets the New Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'New' button in the Tool-Strip")]

        public bool EnableButtonNew
        {
            // The getter reads the button directly, while the setter may only queue the change.
            get { return this.tsBtnNew.Enabled; }
            set
            {
                // From a non-UI thread the change is posted with BeginInvoke and the setter
                // returns at once, so an immediate read of the getter can still show the old
                // value. On the UI thread the button changes directly; the other marshaling Enable
                // properties repeat this pattern.
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { tsBtnNew, value });
                }
                else
                    EnableButtonFronmToolStrip(tsBtnNew, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'New' button in the Tool-Strip")]
        public bool VisibleButtonNew
        {
            get
            {
                return tsBtnNew.Visible;
            }
            set
            {
                // The button and its menu item are shown or hidden together; the getter reports
                // the button only.
                tsBtnNew.Visible = value;
                this.dTMNewToolStripMenuItem.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Edit Menu Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'New' button in the Tool-Strip")]

        public bool EnableEditMenus
        {
            // Reads and writes only the Cut item's Enabled state; Copy and Paste keep theirs.
            get { return this.dTMCutToolStripMenuItem.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripMenu et = new EnableToolStripMenu(EnableMenuFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.dTMCutToolStripMenuItem, value });
                }
                else
                    EnableMenuFronmToolStrip(dTMCutToolStripMenuItem, value);
            }
        }

        /// <summary>
        /// Gets or sets the LoadFromDatabase Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'LoadFromDatabase' button in the Tool-Strip")]

        public bool EnableButtonLoadFromDatabase
        {
            get { return this.tsBtnLoadFromDatabase.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { tsBtnLoadFromDatabase, value });
                }
                else
                    EnableButtonFronmToolStrip(tsBtnLoadFromDatabase, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'LoadFromDatabase' button in the Tool-Strip")]
        public bool VisibleButtonLoadFromDatabase
        {
            get
            {
                return tsBtnLoadFromDatabase.Visible;
            }
            set
            {
                // The button and the Load menu item change visibility together; the getter reports
                // the button only.
                tsBtnLoadFromDatabase.Visible = value;
                this.dTMLoadFromDatabaseToolStripMenuItem.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the SaveToDatabase Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'SaveToDatabase' button in the Tool-Strip")]

        public bool EnableButtonSaveToDatabase
        {
            get { return this.tsBtnSaveToDatabase.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { tsBtnSaveToDatabase, value });
                }
                else
                    EnableButtonFronmToolStrip(tsBtnSaveToDatabase, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'SaveToDatabase' button in the Tool-Strip")]
        public bool VisibleButtonSaveToDatabase
        {
            get
            {
                return tsBtnSaveToDatabase.Visible;
            }
            set
            {
                // Also toggles the separator after the three database buttons, so hiding Save
                // hides it even while Load or New stay visible.
                tsBtnSaveToDatabase.Visible = value;
                this.dTMSaveToDatabaseToolStripMenuItem.Visible =value;
                this.toolStripSeparator5.Visible = value;
            }
        }


        /// <summary>
        /// Returns whether the DataBase Button is checked or not
        /// </summary>
        [Browsable(false)]
        public bool CheckDataBase
        {
            // Browsable(false) keeps these state properties out of the designer grid. The data
            // source buttons have no CheckOnClick, so their check marks change only through these
            // setters.
            get { return tsbDB.Checked; }
            set
            {
                tsbDB.Checked = value;
            }
        }

        /// <summary>
        /// Returns whether the DevIce Button is checked or not
        /// </summary>
        
        [Browsable(false)]
        public bool CheckDevice
        {
            get { return tsbDev.Checked; }
            set
            {
                tsbDev.Checked = value;
            }
        }
        /// <summary>
        /// Gets or Sets the Enbale property for the First Seperator
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the First Seperaotor in the Tool-Strip")]

        public bool EnableSepratorFirst
        {
            // Separator between the function buttons and Print; it has no handler, so only its
            // look depends on this.
            get { return this.toolStripSeparatorFirst.Enabled; }
            set { this.toolStripSeparatorFirst.Enabled = value; }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'First Seperaotor in the Tool-Strip")]
        public bool VisibleSepratorFirst
        {
            get
            {
                return toolStripSeparatorFirst.Visible;
            }
            set
            {
                // Hides the separator between the reset button and Print.
                toolStripSeparatorFirst.Visible = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Enbale property for the SeconSeperator
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the Second Seperaotor in the Tool-Strip")]

        public bool EnableSepratorSecond
        {
            get { return this.toolStripSeparatorSecond.Enabled; }
            set { this.toolStripSeparatorSecond.Enabled = value; }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Second Seperaotor in the Tool-Strip")]
        public bool VisibleSepratorSecond
        {
            get
            {
                return toolStripSeparatorSecond.Visible;
            }
            set
            {
                // Hides the separator between Diagnose and the Easy-Setup and reset buttons.
                toolStripSeparatorSecond.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the DataBase Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'DataBase' button in the Tool-Strip")]
        public bool EnableButtonDataBase
        {
            get { return this.tsbDB.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { tsbDB, value });
                }
                else
                    EnableButtonFronmToolStrip(tsbDB, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Database' button in the Tool-Strip")]
        public bool VisibleButtonDataBase
        {
            get
            {
                return tsbDB.Visible;
            }
            set
            {
                tsbDB.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Device Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Device' button in the Tool-Strip")]
        public bool EnableButtonDevice
        {
            get { return this.tsbDev.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbDev, value });
                }
                else
                    EnableButtonFronmToolStrip(this.tsbDev, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Device' button in the Tool-Strip")]
        public bool VisibleButtonDevice
        {
            get
            {
                return tsbDev.Visible;
            }
            set
            {
                // Hiding the device button also hides the separator after it, but showing the
                // button again leaves that separator hidden.
                tsbDev.Visible = value;
                if (!tsbDev.Visible)
                    this.toolStripSeparator1.Visible = false;
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'From Device (Upload)' button in the Tool-Strip")]
        public bool VisibleButtonFromDevice
        {
            get
            {
                return this.tsBtnFromDev.Visible;
            }
            set
            {
                // The upload button has no separator of its own; the one after it belongs to the
                // download button.
                this.tsBtnFromDev.Visible = value;
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'To Device (Download)' button in the Tool-Strip")]
        public bool VisibleButtonToDevice
        {
            get
            {
                return this.tsBtnToDevice.Visible;
            }
            set
            {
                // Same rule as the device button: hiding the download button hides the separator
                // after it, and showing it again leaves that separator hidden.
                this.tsBtnToDevice.Visible = value;
                if (!tsBtnToDevice.Visible)
                    this.toolStripSeparator2.Visible = false;
            }
        }

        /// <summary>
        /// Gets or sets the Observe Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Observe' button in the Tool-Strip")]
        public bool EnableButtonObserve
        {
            get { return this.tsbObserve.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbObserve, value });
                }
                else
                    EnableButtonFronmToolStrip(this.tsbObserve, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Observe' button in the Tool-Strip")]
        public bool VisibleButtonObserve
        {
            get
            {
                return tsbObserve.Visible;
            }
            set
            {
                tsbObserve.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Trend Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Trend' button in the Tool-Strip")]

        public bool EnableButtonTrend
        {
            get { return this.tsbTrend.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbTrend, value });
                }
                else
                    EnableButtonFronmToolStrip(this.tsbTrend, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Trend' button in the Tool-Strip")]
        public bool VisibleButtonTrend
        {
            get
            {
                return tsbTrend.Visible;
            }
            set
            {
                tsbTrend.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the AdjustSetValue Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'AdjustSetValue' button in the Tool-Strip")]
        public bool EnableButtonAdjustSetValue
        {
            get { return this.tsbAdjustSetValue.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { tsbAdjustSetValue, value });
                }
                else
                    EnableButtonFronmToolStrip(tsbAdjustSetValue, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'AdjustSetValue' button in the Tool-Strip")]
        public bool VisibleButtonAdjustSetValue
        {
            get
            {
                return tsbAdjustSetValue.Visible;
            }
            set
            {
                tsbAdjustSetValue.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Diagnosis Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Diagnosis' button in the Tool-Strip")]
        public bool EnableButtonDiagnosis
        {
            get { return this.tsbDiagnose.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbDiagnose, value });
                }
                else
                    EnableButtonFronmToolStrip(tsbDiagnose, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Diagnosis' button in the Tool-Strip")]
        public bool VisibleButtonDiagnosis
        {
            get
            {
                return tsbDiagnose.Visible;
            }
            set
            {
                tsbDiagnose.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Simulation Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Simulation' button in the Tool-Strip")]
        public bool EnableButtonSimulation
        {
            get { return this.tsbSimulation.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbSimulation, value });
                }
                else
                    EnableButtonFronmToolStrip(this.tsbSimulation, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Simulation' button in the Tool-Strip")]
        public bool VisibleButtonSimulation
        {
            get
            {
                return tsbSimulation.Visible;
            }
            set
            {
                tsbSimulation.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Calibration Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Calibration' button in the Tool-Strip")]
        public bool EnableButtonCalibration
        {
            get { return this.tsbClaibration.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbClaibration, value });
                }
                else
                    EnableButtonFronmToolStrip(this.tsbClaibration, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Calibration' button in the Tool-Strip")]
        public bool VisibleButtonCalibration
        {
            get
            {
                return tsbClaibration.Visible;
            }
            set
            {
                tsbClaibration.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the Device-Reset Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Device-Reset' button in the Tool-Strip")]
        public bool EnableButtonDevReset
        {
            get { return this.tsbDevRSet.Enabled; }
            set
            {
                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbDevRSet, value });
                }
                else
                    EnableButtonFronmToolStrip(this.tsbDevRSet, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Device-Reset' button in the Tool-Strip")]
        public bool VisibleButtonDevReset
        {
            get
            {
                return tsbDevRSet.Visible;
            }
            set
            {
                tsbDevRSet.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the EasySetup Button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Enables or disables the 'Easy Setup' button in the Tool-Strip")]
        public bool EnableButtonOptions
        {
            get { return this.tsbOption.Enabled; }
            set
            {

                if (this.InvokeRequired)
                {
                    EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                    this.BeginInvoke(et, new Object[] { this.tsbOption, value });
                }
                else
                    EnableButtonFronmToolStrip(tsbOption, value);
            }
        }

        [Category("DTM-Identification"),
        Description("Gets or Sets the visibility of the 'Easy Setup' button in the Tool-Strip")]
        public bool VisibleButtonOptions
        {
            get
            {
                return tsbOption.Visible;
            }
            set
            {
                tsbOption.Visible = value;
            }
        }

        /// <summary>
        /// Returns whether the Identifcation Button is checked or not
        /// </summary>
        [Browsable(false)]
        public bool CheckIdentificationButton
        {
            // Checked state of the identification toggle, which is CheckOnClick in the designer,
            // is checked by the constructor and is checked again when ShowOnlyToolBar is turned
            // off.
            get { return tsBtnHideIdent.Checked; }
            set
            {
                tsBtnHideIdent.Checked = value;
            }
        }

        /// <summary>
        /// Returns whether the ToDevice Button is checked or not
        /// </summary>
        
        [Browsable(false)]
        public bool CheckToDevice
        {
            // The transfer buttons have no CheckOnClick, so these setters are the only way their
            // check marks change.
            get { return tsBtnToDevice.Checked; }
            set
            {
                tsBtnToDevice.Checked = value;
            }
        }
        
        /// <summary>
        /// Returns whether the FromDevice Button is checked or not
        /// </summary>
        [Browsable(false)]
        public bool CheckFromDevice
        {
            get { return tsBtnFromDev.Checked; }
            set
            {
                tsBtnFromDev.Checked = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Enable property for the FromDevice Button
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the Enable property for the FromDevice Button")]

        public bool EnableFromDeviceButton
        {
            get { return tsBtnFromDev.Enabled; }
            set { 
                  // Same marshaling as the other Enable properties; the getter can lag behind a
                  // queued change.
                  if (this.InvokeRequired)
                    {
                        EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                        this.BeginInvoke(et, new Object[] { tsBtnFromDev, value });
                    }
                    else
                        EnableButtonFronmToolStrip(tsBtnFromDev, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Enable property for the ToDevice Button
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the Enable property for the FromDeviceButton")]
        public bool EnableToDeviceButton
        {
            get { return tsBtnToDevice.Enabled; }
            set { 
                    if (this.InvokeRequired)
                    {
                        EnableToolStripButton et = new EnableToolStripButton(EnableButtonFronmToolStrip);
                        this.BeginInvoke(et, new Object[] { tsBtnToDevice, value });
                    }
                    else
                        EnableButtonFronmToolStrip(tsBtnToDevice, value);
            }
        }

        /// <summary>
        /// Returns whether the Navigation Button is checked or not
        /// </summary>
        [Browsable(false)]
        public bool CheckNavigationButton
        {
            // The navigation toggle is CheckOnClick and starts unchecked, so its state also
            // changes on each user click.
            get { return tsBtnHideNav.Checked; }
            set {
                tsBtnHideNav.Checked = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Identification-button Enabled property
        /// </summary>
        [Category("DTM-Identification"),
        Description("Gets or Sets the Identification-button Enabled property")]

        public bool EnableIdentificationButton
        {
            // Unlike the marshaling Enable properties, this setter and the next one change the
            // button directly on the calling thread.
            get { return tsBtnHideIdent.Enabled; }
            set { tsBtnHideIdent.Enabled = value; }
        }

        /// <summary>
        /// Gets or Sets the NavigationTree-button Enabled property
        /// </summary>

        [Category("DTM-Identification"),
        Description("Gets or Sets the NavigationTree-button Enabled property")]
        public bool EnableNavigationButton
        {
            get { return tsBtnHideNav.Enabled; }
            set { tsBtnHideNav.Enabled = value; }
        }

        /// <summary>
        /// Gets or Sets the ShowOnlyToolBar property
        /// ShowOnlyToolBar property is used to control the visibility of only tool Bar
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show only the Tool-Strip in the Header-Bar")]
        public bool ShowOnlyToolBar
        {
            get { return blnShowOnlyToolBar; }
            set
            {
                // Setting any Show property clears the other three flags first, so the last one
                // set decides the layout.
                this.blnShowOnlyToolBar = value;
                this.blnShowMenuTool = false;
                this.blnShowOnlyMenuBar = false;
                this.blnShowMenuIdent = false;
                // When true, the three identification panels and the menu are hidden, row 0
                // shrinks from 59 to 29 and the toolbar panel moves into it, giving a height of
                // 29.
                if (this.blnShowOnlyToolBar)
                {
                    this.panelDRAVEVIOLogo.Visible = false;
                    this.panelDevDetails.Visible = false;
                    this.panelDevLogo.Visible = false;
                    this.panelMenuBar.Visible = false;
                    this.tableLayoutPanel1.RowStyles[0].Height = 29;
                    this.Height = 29;
                    this.tableLayoutPanel1.SetRow(this.panelToolBar, 0);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
                else
                {
                    // When false, all panels are shown again, row 0 returns to 59, the toolbar
                    // goes back to row 2, the height is set to 115 and the identification toggle
                    // is checked again. Row 1 keeps whatever height an earlier Show call gave it.
                    this.panelDRAVEVIOLogo.Visible = true;
                    this.panelDevDetails.Visible = true;
                    this.panelDevLogo.Visible = true;
                    this.panelMenuBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.Height = 115;
                    this.tableLayoutPanel1.SetRow(this.panelToolBar, 2);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    this.tsBtnHideIdent.CheckState = CheckState.Checked;
                }
            }
        }

        public void ShowHideHARTReadOnlyMenu(bool show)
        {
            // The designer starts this menu hidden; the host shows it when the read-only choice
            // applies.
            HARTReadOnlyToolStripMenuItem.Visible = show;
        }

        public bool EnableDisableHARTReadOnlyMenu
        {
            set
            {
                // Write-only; enables or disables the whole submenu at once.
                HARTReadOnlyToolStripMenuItem.Enabled=value;
            }
        }

        public void SetHARTReadOnlyOption(uint value)
        {
            // 0 checks the disabled item and every other value checks the enabled one, so 1 and 5
            // both select enabled. No click event is raised from here.
            if (value == 0)
            {
                disabledToolStripMenuItem.Checked = true;
                enabledToolStripMenuItem.Checked = false;
            }
            else
            {
                disabledToolStripMenuItem.Checked = false;
                enabledToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Gets or Sets the ShowOnlyMenuBar property
        /// ShowOnlyMenuBar property is used to control the visibility of only Menu Bar
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show only the Menu-Strip in the Header-Bar")]
        public bool ShowOnlyMenuBar
        {
            get { return blnShowOnlyMenuBar; }
            set
            {
                this.blnShowOnlyMenuBar = value;
                this.blnShowMenuTool = false;
                this.blnShowOnlyToolBar = false;
                this.blnShowMenuIdent = false;
                // When true, the menu panel moves into row 0 at 29 and the toolbar and
                // identification panels are hidden. When false, those panels return, the menu goes
                // back to row 1, and the height is set to 115.
                if (this.blnShowOnlyMenuBar)
                {
                    this.panelDRAVEVIOLogo.Visible = false;
                    this.panelDevDetails.Visible = false;
                    this.panelDevLogo.Visible = false;
                    this.panelToolBar.Visible = false;
                    this.tableLayoutPanel1.RowStyles[0].Height = 29;
                    this.Height = 29;
                    this.tableLayoutPanel1.SetRow(this.panelMenuBar, 0);
                    this.tableLayoutPanel1.SetRowSpan(panelMenuBar, 1);
                }
                else
                {
                    this.panelDRAVEVIOLogo.Visible = true;
                    this.panelDevDetails.Visible = true;
                    this.panelDevLogo.Visible = true;
                    this.panelToolBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.Height = 115;
                    this.tableLayoutPanel1.SetRow(this.panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
            }
        }

        /// <summary>
        /// Gets or Sets the ShowMenuAndIdent property
        /// ShowMenuAndIdent property is used to control the visibility of the Identification-area and the MenuBar
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show Menu-Strip and the Identificatio-area in the Header-Bar")]
        public bool ShowMenuAndIdent
        {
            get { return blnShowMenuIdent; }
            set
            {
                this.blnShowMenuIdent = value;
                this.blnShowOnlyToolBar = false;
                this.blnShowOnlyMenuBar = false;
                this.blnShowMenuTool = false;
                // When true, the identification row keeps 59 and the menu row 29 while the toolbar
                // is hidden, so 59 + 29 = 88, the same value the Resize handler uses for this
                // flag.
                if (this.blnShowMenuIdent)
                {
                    this.panelDRAVEVIOLogo.Visible = true;
                    this.panelDevDetails.Visible = true;
                    this.panelDevLogo.Visible = true;
                    this.panelToolBar.Visible = false;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.tableLayoutPanel1.RowStyles[1].Height = 29;
                    this.Height = 88;
                    this.tableLayoutPanel1.SetRow(this.panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelMenuBar, 1);
                }
                else
                {
                    // When false, all three panels are shown in rows 0, 1 and 2 with a height of
                    // 117.
                    this.panelDRAVEVIOLogo.Visible = true;
                    this.panelDevDetails.Visible = true;
                    this.panelDevLogo.Visible = true;
                    this.panelToolBar.Visible = true;
                    this.panelMenuBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.Height = 117;
                    this.tableLayoutPanel1.SetRow(this.panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    this.tableLayoutPanel1.SetRow(this.panelToolBar, 2);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    
                }
            }
        }

        /// <summary>
        /// Gets or Sets the ShowMenuAndTool property
        /// ShowMenuAndTool property is used to control the visibility of the Tool Bar and the MenuBar
        /// </summary>
        [Category("DTM-Identification"),
        Description("This property is used to show Menu-Strip and the Tool-Strip in the Header-Bar")]
        public bool ShowMenuAndTool
        {
            get { return blnShowMenuTool; }
            set
            {
                this.blnShowMenuTool = value;
                this.blnShowOnlyToolBar = false;
                this.blnShowOnlyMenuBar = false;
                this.blnShowMenuIdent = false;
                // When true, the menu panel moves to row 0 and the toolbar to row 1, both rows 29
                // high, so 29 + 29 = 58; the identification panels are hidden.
                if (this.blnShowMenuTool)
                {
                    this.panelDRAVEVIOLogo.Visible = false;
                    this.panelDevDetails.Visible = false;
                    this.panelDevLogo.Visible = false;
                    this.panelToolBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 29;
                    this.tableLayoutPanel1.RowStyles[1].Height = 29;
                    this.Height = 58;
                    this.tableLayoutPanel1.SetRow(this.panelMenuBar, 0);
                    this.tableLayoutPanel1.SetRowSpan(panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRow(this.panelToolBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                }
                else
                {
                    // When false, the full three-row layout returns with a height of 117.
                    this.panelDRAVEVIOLogo.Visible = true;
                    this.panelDevDetails.Visible = true;
                    this.panelDevLogo.Visible = true;
                    this.panelToolBar.Visible = true;
                    this.panelMenuBar.Visible = true;
                    this.tableLayoutPanel1.RowStyles[0].Height = 59;
                    this.Height = 117;
                    this.tableLayoutPanel1.SetRow(this.panelMenuBar, 1);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    this.tableLayoutPanel1.SetRow(this.panelToolBar, 2);
                    this.tableLayoutPanel1.SetRowSpan(panelToolBar, 1);
                    
                }
            }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the Help button
        /// </summary>
        [Browsable(false)]
        public string ToolTipHelpButton
        {
            get { return strHelpBtnToolTipTxt; }
            // Null is ignored, so the key never becomes null. An empty string is accepted and then
            // makes the MouseEnter handler leave the tooltip unchanged; the properties below
            // follow the same rule.
            set { if (value != null) strHelpBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the Print button
        /// </summary>
        [Browsable(false)]
        public string ToolTipPrintButton
        {
            get { return strPrintBtnToolTipTxt; }
            set { if (value != null) strPrintBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the ToDevice button
        /// </summary>
        [Browsable(false)]
        public string ToolTipToDevice
        {
            get { return strToDeviceToolTipTxt; }
            set { if (value != null) strToDeviceToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the New button
        /// </summary>
        [Browsable(false)]
        public string ToolTipNew
        {
            get { return strNewBtnToolTipTxt; }
            set { if (value != null) strNewBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the LoadFromDatabase button
        /// </summary>
        [Browsable(false)]
        public string ToolTipLoadFromDatabase
        {
            get { return strLoadFromDatabaseBtnToolTipTxt; }
            set { if (value != null) strLoadFromDatabaseBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the SaveToDatabase button
        /// </summary>
        [Browsable(false)]
        public string ToolTipSaveToDatabase
        {
            get { return strSaveToDatabaseBtnToolTipTxt; }
            set { if (value != null) strSaveToDatabaseBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the FromDevice button
        /// </summary>
        [Browsable(false)]
        public string ToolTipFromDevice
        {
            get { return strFromDeviceToolTipTxt; }
            set { if (value != null) strFromDeviceToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the Hide Identification button
        /// </summary>
        [Browsable(false)]
        public string ToolTipHideIdentification
        {
            get { return strHidIdent; }
            set { if (value != null) strHidIdent = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property of the Hide Navigation button
        /// </summary>
        [Browsable(false)]
        public string ToolTipHideNavigation
        {
            get { return strHidNav; }
            set { if (value != null) strHidNav = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for the label Device
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDevice
        {
            get { return strToolTipTextDevice; }
            // Used by the label MouseEnter handlers, resolved through GetTextFromResource on each
            // hover.
            set { if (value != null) strToolTipTextDevice = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for the label Description
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDesc
        {
            get { return strToolTipTextDesc; }
            set { if (value != null) strToolTipTextDesc = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for the label Tag
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextTag
        {
            get { return strToolTipTextTag; }
            set { if (value != null) strToolTipTextTag = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for the label DeviceValue
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDeviceValue
        {
            get { return strToolTipTextDeviceVal; }
            // Handed to the device value label as ToolTipTextID only during InitializeLabels, so a
            // change after Register does not reach a label that is already bound.
            set { if (value != null) strToolTipTextDeviceVal = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for the label DescriptionValue
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDescValue
        {
            get { return strToolTipTextDescVal; }
            set { if (value != null) strToolTipTextDescVal = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for the label TagValue
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextTagValue
        {
            get { return strToolTipTextTagVal; }
            set
            {
                // Unlike its siblings, this setter resolves the key at once through
                // GetTextFromResource and stores the resulting text. It does nothing while no
                // resource parent is set.
                if (objResourceParent != null)
                {
                    string strTextForIdRes = this.GetTextFromResource(value);
                    strToolTipTextTagVal = strTextForIdRes == null ? value : strTextForIdRes;
                }
            }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for AdjustSet-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextAdjustSetVal
        {
            get { return strAdjustSetBtnToolTipTxt; }
            // The function-button keys below are read by their MouseEnter handlers on each hover,
            // so a new key takes effect the next time the pointer enters.
            set { if (value != null) strAdjustSetBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Observe-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextObserve
        {
            get { return strObserveBtnToolTipTxt; }
            set { if (value != null) strObserveBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Database-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDataBase
        {
            get { return strDBBtnToolTipTxt; }
            set { if (value != null) strDBBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Device-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDeviceDataSet
        {
            get { return strDvcBtnToolTipTxt; }
            set { if (value != null) strDvcBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Trend-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextTrend
        {
            get { return strTrendBtnToolTipTxt; }
            set { if (value != null) strTrendBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Simulation-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextSimulation
        {
            get { return strSimulationBtnToolTipTxt; }
            set { if (value != null) strSimulationBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Diagnosis-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDiagnosis
        {
            get { return strDgnBtnToolTipTxt; }
            set { if (value != null) strDgnBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for Calibration-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextCalibration
        {
            get { return strCalibrationBtnToolTipTxt; }
            set { if (value != null) strCalibrationBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for DeviceReset-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextDeviceReset
        {
            get { return strDevResetBtnToolTipTxt; }
            set { if (value != null) strDevResetBtnToolTipTxt = value; }
        }

        /// <summary>
        /// Gets or Sets the string for ToolTip property for EasySetup-Button
        /// </summary>
        [Browsable(false)]
        public string ToolTipTextOptionButton
        {
            get { return strEasySetupBtnToolTipTxt; }
            set { if (value != null) strEasySetupBtnToolTipTxt = value; }
        }
        #endregion public properties

        #region event

        /// <summary>
        /// Occurs when the Menu "Cut" is clicked
        /// </summary>
        public event EventHandler CutMenuClick;
        
        /// <summary>
        /// Occurs when the Menu "Copy" is clicked
        /// </summary>
        public event EventHandler CopyMenuClick;

        /// <summary>
        /// Occurs when the Menu "Paste" is clicked
        /// </summary>
        public event EventHandler PasteMenuClick;

        /// <summary>
        /// Occurs when the button is clicked
        /// </summary>
        public event EventHandler NewButtonClick;

        /// <summary>
        /// Occurs when the button "LoadFromDatabase" is clicked
        /// </summary>
        public event EventHandler LoadFromDatabaseButtonClick;

        /// <summary>
        /// Occurs when the button "SaveToDatabase" is clicked
        /// </summary>
        public event EventHandler SaveToDataBaseButtonClick;

        /// <summary>
        /// Occurs when the button "DataBase" is clicked
        /// </summary>
        public event EventHandler DataBaseButtonClick;

        /// <summary>
        /// Occurs when the Menu "Device" is Clicked
        /// </summary>
        public event EventHandler DeviceButtonClick;

        /// <summary>
        /// Occurs when the Menu "Observe" is Clicked
        /// </summary>
        public event EventHandler ObserveButtonClick;

        /// <summary>
        /// Occurs when the Menu "Trend" is Clicked
        /// </summary>
        public event EventHandler TrendButtonClick;

        /// <summary>
        /// Occurs when the Menu "AdjustSetValue" is Clicked
        /// </summary>
        public event EventHandler AdjustSetValueButtonClick;

        /// <summary>
        /// Occurs when the Menu "Diagnosis" is Clicked
        /// </summary>
        public event EventHandler DiagnosisButtonClick;

        /// <summary>
        /// Occurs when the Menu "Simulation" is Clicked
        /// </summary>
        public event EventHandler SimulationButtonClick;

        /// <summary>
        /// Occurs when the Menu "Calibration" is Clicked
        /// </summary>
        public event EventHandler CalibrationButtonClick;

        /// <summary>
        /// Occurs when the Menu "DeviceReset" is Clicked
        /// </summary>
        public event EventHandler DeviceResetButtonClick;

        /// <summary>
        /// Occurs when the Menu "EasySetup" is Clicked
        /// </summary>
        public event EventHandler EasySetupButtonClick;

        /// <summary>
        /// Occurs when the Menu "Print" is Clicked
        /// </summary>
        public event EventHandler PrintButtonClick;

        /// <summary>
        /// Occurs when the Menu "Help" is Clicked
        /// </summary>
        public event EventHandler HelpButtonClick;

        /// <summary>
        /// Occurs when the Menu "ToDevice" is Clicked
        /// </summary>
        public event EventHandler ToDeviceButtonClick;

        /// <summary>
        /// Occurs when the Menu "FromDevice" is Clicked
        /// </summary>
        public event EventHandler FromDeviceClick;

        /// <summary>
        /// Occurs when the Menu "HideNav" is Clicked
        /// </summary>
        public event EventHandler HideNavClick;

        /// <summary>
        /// Occurs when the Menu "HideIdentification" is Clicked
        /// </summary>
        public event EventHandler HideIdentificationClick;

        /// <summary>
        /// It Occurs when the user select the submenu of the menu HART-ReadOnly
        /// </summary>
        public event EventHandler<DTM500CustomEventArgs> HARTReadOnlyMenuClick;
       
        #endregion

        #region Event light
        /// <summary>
        /// Raises the Menu into the evet Cut
        /// </summary>
        private void OnCutMenuClick(EventArgs e)
        {
            // Raising does nothing when no handler is attached; Cut, Copy and Paste pass this
            // control as sender.
            if (CutMenuClick != null)
                CutMenuClick(this, e);
        }

        /// <summary>
        /// Raises the Menu into the evet Copy
        /// </summary>
        private void OnCopyMenuClick(EventArgs e)
        {
            if (CopyMenuClick != null)
                CopyMenuClick(this, e);
        }

        /// <summary>
        /// Raises the Menu into the event Paste
        /// </summary>
        private void OnPasteMenuClick(EventArgs e)
        {
            if (PasteMenuClick != null)
                PasteMenuClick(this, e);
        }
        /// <summary>
        /// Raises the ToolStrip into the event New
        /// </summary>
        private void OnNewButtonClick(EventArgs e)
        {
            // The New, database and data source events below also pass this control as sender.
            if (NewButtonClick != null)
                NewButtonClick(this, e);
        }

        /// <summary>
        /// Raises the Menu into the event Load From Database
        /// </summary>
        private void OnLoadFromDataBaseButtonClick(EventArgs e)
        {
            if (LoadFromDatabaseButtonClick != null)
                LoadFromDatabaseButtonClick(this, e);
        }

        /// <summary>
        /// Raises the Menu into the event Save To Database
        /// </summary>
        private void OnSaveToDataBaseButtonClick(EventArgs e)
        {
            if (SaveToDataBaseButtonClick != null)
                SaveToDataBaseButtonClick(this, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event DataBase
        /// </summary>
        private void OnDataBaseButtonClick(EventArgs e)
        {
            if (DataBaseButtonClick != null)
                DataBaseButtonClick(this, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event Device
        /// </summary>
        private void OnDeviceButtonClick(EventArgs e)
        {
            if (DeviceButtonClick != null)
                DeviceButtonClick(this, e);
        }
        
        /// <summary>
        /// Raises the ToolStrip into the event Observe
        /// </summary>
        private void OnObserveButtonClick(EventArgs e)
        {
            // The sender is the button's Tag string set in the designer, so a subscriber
            // identifies the function by that string and cannot cast the sender to this control.
            if (ObserveButtonClick != null)
                ObserveButtonClick(this.tsbObserve.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event Trend
        /// </summary>
        private void OnTrendButtonClick(EventArgs e)
        {
            if (TrendButtonClick != null)
                TrendButtonClick(this.tsbTrend.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event AdjustSetValue
        /// </summary>
        private void OnAdjustSetValueButtonClick(EventArgs e)
        {
            if (AdjustSetValueButtonClick != null)
                AdjustSetValueButtonClick(this.tsbAdjustSetValue.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event Diagnosis
        /// </summary>
        private void OnDiagnosisButtonClick(EventArgs e)
        {
            if (DiagnosisButtonClick != null)
                DiagnosisButtonClick(this.tsbDiagnose.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event Simulation
        /// </summary>
        private void OnSimulationButtonClick(EventArgs e)
        {
            if (SimulationButtonClick != null)
                SimulationButtonClick(this.tsbSimulation.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event Calibration
        /// </summary>
        private void OnCalibrationButtonClick(EventArgs e)
        {
            if (CalibrationButtonClick != null)
                CalibrationButtonClick(this.tsbClaibration.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the event DevReset
        /// </summary>
        private void OnDevResetButtonClick(EventArgs e)
        {
            if (DeviceResetButtonClick != null)
                DeviceResetButtonClick(this.tsbDevRSet.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the evet EasySetup
        /// </summary>
        private void OnEasySetupButtonClick(EventArgs e)
        {
            if (EasySetupButtonClick != null)
                EasySetupButtonClick(this.tsbOption.Tag, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the evet Print
        /// </summary>
        private void OnPrintButtonClick(EventArgs e)
        {
            // Print, Help, the two transfer events and the two hide events pass this control as
            // sender.
            if (PrintButtonClick != null)
                PrintButtonClick(this, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the evet Help
        /// </summary>
        private void OnHelpButtonClick(EventArgs e)
        {
            if (HelpButtonClick != null)
                HelpButtonClick(this, e);
        }

        
        /// <summary>
        /// Raises the ToolStrip into the evet ToDevice
        /// </summary>
        private void OnToDeviceButtonClick(EventArgs e)
        {
            if (ToDeviceButtonClick != null)
                ToDeviceButtonClick(this, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the evet FromDevice
        /// </summary>
        private void OnFromDeviceClick(EventArgs e)
        {
            if (FromDeviceClick != null)
                FromDeviceClick(this, e);
        }

        /// <summary>
        /// Raises the ToolStrip into the evet HideIdentification
        /// </summary>
        private void OnHideIdentificationClick(EventArgs e)
        {
            if (HideIdentificationClick != null)
                HideIdentificationClick(this, e);
            
        }

        /// <summary>
        /// Raises the ToolStrip into the evet HideNavigation
        /// </summary>
        private void OnHideNavClick(EventArgs e)
        {
            if (HideNavClick != null)
                HideNavClick(this, e);
        }

        #endregion

        /// <summary>
        /// CheckOnClick has already flipped Checked by the time Click is raised, so a HideNavClick
        /// handler can read CheckNavigationButton for the new state.
        /// </summary>
        private void tsBtnHideNav_Click(object sender, EventArgs e)
        {
            this.OnHideNavClick(e);
        }

        /// <summary>
        /// Same for the identification toggle: CheckIdentificationButton already reflects the
        /// click.
        /// </summary>
        private void tsBtnHideIdent_Click(object sender, EventArgs e)
        {
            this.OnHideIdentificationClick(e);
        }

        /// <summary>
        /// The upload button is not checkable by click, so its state stays as CheckFromDevice last
        /// set it.
        /// </summary>
        private void tsBtnFromDev_Click(object sender, EventArgs e)
        {
            this.OnFromDeviceClick(e);
            
        }

        private void tsBtnToDevice_Click(object sender, EventArgs e)
        {
            this.OnToDeviceButtonClick(e);
        }

        private void tsBtnHelp_Click(object sender, EventArgs e)
        {
            this.OnHelpButtonClick(e);
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            this.OnPrintButtonClick(e);
        }

        #region View Interface Methods

        /// <summary>
        /// Empty implementation of 'Destroy' as required by interface
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Destroy, Hide and Show have nothing to do for this control and return 0.
            return 0;
        }

        /// <summary>
        /// Empty implementation of 'Hide' as required by interface
        /// </summary>
        ViewResult IView.Hide()
        {
            return 0;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Change notifications are ignored; the bound value labels were registered with the
            // manager separately in InitializeLabels.
            return (ViewResult)0;
        }

        /// <summary>
        /// Stores the view handle and retrieves the language chosen by the user
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Stores the view handle and looks up the country-code item through objAppManager,
            // which Register sets before fncRegisterView. Only when the lookup returns OK is the
            // language read and passed to the resource server; 0 is returned either way.
            this.intMyViewhdl = lViewHandle;
            GeneralCodes result = this.objAppManager.GetItemHandle("&&private&&CountryCode", out intLanguageCodehdl);
            if (result == GeneralCodes.OK)
                GetLanguage();
            return 0;
        }

        /// <summary>
        /// Empty implementation of 'Show' as required by interface
        /// </summary>
        ViewResult IView.Show()
        {
            return 0;
        }

        #endregion Interface Methods

        private void disabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared Click handler for both read-only items. CheckOnClick has already toggled the
            // clicked item, so its CheckState is the new state: checking Enabled unchecks Disabled
            // and reports 1, and checking Disabled unchecks Enabled and reports 0.
            ToolStripMenuItem currentItem = sender as ToolStripMenuItem;
            // value stays 0 whenever the click leaves the clicked item unchecked; the other item
            // is not touched then.
            int value=0;
            if (currentItem != null)
            {
                // The two items are told apart by Name, which the designer sets.
                if (currentItem.Name.Equals(enabledToolStripMenuItem.Name))
                {
                    if (currentItem.CheckState == CheckState.Checked)
                    {
                        disabledToolStripMenuItem.Checked = false;
                        value = 1;
                    }
                }
                else
                {
                    if (currentItem.Name.Equals(disabledToolStripMenuItem.Name))
                    {
                        if (currentItem.CheckState == CheckState.Checked)
                        {
                            enabledToolStripMenuItem.Checked = false;
                            value = 0;
                        }
                    }
                }
                // The event fires on every click from a menu item, whether or not the check marks
                // changed.
                this.OnHARTReadOnlymenuClick(new DTM500CustomEventArgs(value));
            }
        }

        private void OnHARTReadOnlymenuClick(DTM500CustomEventArgs e)
        {
            // Passes this control as sender, with the chosen value wrapped in
            // DTM500CustomEventArgs.
            if (this.HARTReadOnlyMenuClick != null)
                HARTReadOnlyMenuClick(this, e);
        }

      

    }
}
