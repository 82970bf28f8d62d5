/*
 * Shows a device status code as an icon with a hover tooltip, as a Windows Forms user control
 * driven by an applet item manager. Register stores the resource parent and loads the icons.
 * SetAppletItemManagRef subscribes to the named status item and keeps the handle it returns.
 * NotifyChanged reads that item as a string when the manager reports the handle, moves to the UI
 * thread and passes the text to UpdateStatus, which sorts the code into ranges chosen by
 * StatusType and calls SetIcon. On hover, the last parsed code and an optional description are
 * shown through resource strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library.Common;



namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Most IRegUnregister and IView members only return a fixed result (true, DataState.Unchanged
    /// or ViewResult.OK); only Register, UnRegister, NotifyChanged and SetAppletItemManagRef do
    /// work.
    /// </summary>
    public  class DTGStatus : System.Windows.Forms.UserControl, IRegUnregister, IView
    {
        // DTG Expanded Codes 
        private const int EXPANDED_BAD_MIN1 = 0x00000000;
        /// <summary>
        /// Every MIN/MAX pair in this file is an inclusive range. For example, an EXPANDED code
        /// from 0x00 through 0x27, or exactly 0x2B or 0x3C, counts as bad.
        /// </summary>
        private const int EXPANDED_BAD_MAX1 = 0x00000027;
        private const int EXPANDED_BAD_VAL1 = 0x0000002B;
        private const int EXPANDED_BAD_VAL2 = 0x0000003C;
        private const int EXPANDED_UNCERTAIN_MIN1 = 0x00000040;
        private const int EXPANDED_UNCERTAIN_MAX1 = 0x0000007B;
        private const int EXPANDED_GOOD_MIN1 = 0x00000080;
        private const int EXPANDED_GOOD_MAX1 = 0x000000CF;
        private const int EXPANDED_GOOD_MIN2 = 0x000000D4;
        private const int EXPANDED_GOOD_MAX2 = 0x000000E3;

        // DTG Condensed Codes 
        private const int CONDENSED_FAIL_VAL1 = 0x00000000;
        /// <summary>
        /// The CONDENSED ranges and single values below don't overlap, so the order in which
        /// UpdateStatus tests them doesn't change which icon a code gets.
        /// </summary>
        private const int CONDENSED_FAIL_VAL2 = 0x0000004B;
        private const int CONDENSED_FAIL_VAL3 = 0x0000004F;
        private const int CONDENSED_FAIL_MIN1 = 0x00000023;
        private const int CONDENSED_FAIL_MAX1 = 0x0000002B;
        private const int CONDENSED_FUNCHK_MIN1 = 0x0000003C;
        private const int CONDENSED_FUNCHK_MAX1 = 0x0000003F;
        private const int CONDENSED_FUNCHK_MIN2 = 0x00000073;
        private const int CONDENSED_FUNCHK_MAX2 = 0x00000077;
        private const int CONDENSED_OUTOFSCOPE_MIN1 = 0x00000078;
        private const int CONDENSED_OUTOFSCOPE_MAX1 = 0x0000007B;
        private const int CONDENSED_MAINT_MIN1 = 0x00000068;
        private const int CONDENSED_MAINT_MAX1 = 0x0000006B;
        private const int CONDENSED_MAINT_MIN2 = 0x000000A4;
        private const int CONDENSED_MAINT_MAX2 = 0x000000AB;
        private const int CONDENSED_GOOD_MIN1 = 0x00000080;
        private const int CONDENSED_GOOD_MAX1 = 0x0000008E;
        private const int CONDENSED_GOOD_MIN2 = 0x000000A0;
        private const int CONDENSED_GOOD_MAX2 = 0x000000A3;
        private const int CONDENSED_GOOD_MIN3 = 0x000000BC;
        private const int CONDENSED_GOOD_MAX3 = 0x000000BF;

        private System.Windows.Forms.PictureBox picStatus;   
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imglstIcons;   

        /// <summary>
        /// Selects which of the two range tables UpdateStatus applies; set through StatusType.
        /// </summary>
        private enmStatusType enmStatusTypeValue ;
        private String strObjectNameStatus ;
        private short shCycleTime ;       
        internal IDlg objDlg ;
        /// <summary>
        /// Filled directly as the out argument of int.TryParse in UpdateStatus, and read again by
        /// the hover handler to build the tooltip.
        /// </summary>
        private int intStatusValue = 0;
        /// <summary>
        /// NotifyChanged compares each new reading with this text and calls UpdateStatus only when
        /// they differ.
        /// </summary>
        private string strStatusValue = string.Empty;
        private string strStatusTooltip = string.Empty;
        private IResource objParent;
        /// <summary>
        /// Written by the manager through the ref argument in SetAppletItemManagRef; NotifyChanged
        /// ignores every notification whose handle doesn't match it.
        /// </summary>
        private int intStatusHandle;
        private IAppletItemManager objAppletItemMng;
        private int intViewHandle;     

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {         
            this.components = new System.ComponentModel.Container();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // picStatus
            // 
            this.picStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picStatus.Location = new System.Drawing.Point(0, 0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(25, 22);
            this.picStatus.TabIndex = 0;
            this.picStatus.TabStop = false;
            this.picStatus.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // imglstIcons
            // 
            this.imglstIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstIcons.ImageSize = new System.Drawing.Size(16, 16);
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DTGStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picStatus);
            this.Name = "DTGStatus";
            this.Size = new System.Drawing.Size(25,22);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The item name passed to fncRegisterViewAtAppletItem, so it must be set before
        /// SetAppletItemManagRef runs.
        /// </summary>
        [Browsable(true)]
        [Category("DTGStatus")]
        [Description("Gets/Sets the object to read status")]
        public string ObjectNameStatus
        {
            get { return this.strObjectNameStatus; }
            set
            {
                try
                {
                    this.strObjectNameStatus = value;
                }
                catch (ArgumentNullException)
                {

                }
            }
        }

        ///<summary>
        /// Gets and Sets the CycleTimeStatus Property  
        /// </summary>      
        [Description("Gets/Sets the cycle time to read status")]
        [Browsable(true)]
        [Category("DTGStatus")]
        public short CycleTimeStatus
        {
            // Passed as the cycle time when SetAppletItemManagRef registers at the status item;
            // later changes have no effect on an existing registration.
            get { return this.shCycleTime; }
            set
            {
                try
                {
                    this.shCycleTime = value;
                }
                catch (ArgumentNullException)
                {

                }
            }
        }

        /// <summary>
        /// Gets and Sets the StatusType Property        
        /// </summary>
        [Category("DTGStatus")]
        [Description("Gets/Sets the Status Type ")]
        [Browsable(true)]
        public enmStatusType StatusType
        {
            get { return this.enmStatusTypeValue; }
            set
            {
                try
                {
                    this.enmStatusTypeValue = value;
                }
                catch (ArgumentNullException)
                {

                }
            }
        }
        
        public DTGStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method returns true
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        /// <summary>
        /// This method returns the dataState Unchanged
        /// </summary>
        /// <returns></returns>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Unchanged;
        }

        /// <summary>
        /// This method returns true
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        /// <summary>
        /// This method returns true
        /// </summary>
        /// <returns></returns>
        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        //Registers this view at the applet item manager
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // The parent must be stored first, because FillImageList and LoadResString read their
            // icons and texts from it.
            this.objParent = Parent;
            FillImageList();            
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            // objAppletItemMng is assigned only in SetAppletItemManagRef, so that call must happen
            // before UnRegister.
            this.objAppletItemMng.fncUnRegisterView(this);            
            return GeneralCodes.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications for other items return TryAgain without reading anything.
            if (lAppletItemHandle == this.intStatusHandle)
            {
                GeneralCodes returncode;
                string StatusValue = string.Empty;
                // The value is always read as text, and UpdateStatus parses it itself; a failed
                // read returns TryAgain.
                returncode = this.objAppletItemMng.fncGetAsString(this.intStatusHandle, ref StatusValue, true);
                if (returncode == GeneralCodes.OK)
                {
                    if (!this.strStatusValue.Equals(StatusValue))//if status val is not same as prev status val,udpate it
                    {
                        // The manager may notify from a worker thread, and picStatus may only be
                        // changed on the thread that created the control, so the update is
                        // marshalled with Invoke.
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                UpdateStatus(StatusValue);
                            }));
                        }
                        else
                            UpdateStatus(StatusValue);
                       
                    }
                    // OK is returned whether or not the reading changed.
                    return ViewResult.OK;
                }
                else return ViewResult.TryAgain;
            }
            else return ViewResult.TryAgain;
        }

        /// <summary>
        /// This method updates the status values
        /// </summary>
        /// <param name="strValue">Status value</param>
        private void UpdateStatus(String strValue)
        {
            // Parsing uses a fixed culture rather than the current one, so the result doesn't
            // depend on regional settings. Because the out argument is the field itself, a failed
            // parse sets intStatusValue to 0 and leaves the icon as it was.
            if (!string.IsNullOrEmpty(strValue) && int.TryParse(strValue, NumberStyles.Any, new CultureInfo(0x0409), out intStatusValue))
            {
                // If StatusType is neither EXPANDED nor CONDENSED, no branch runs and the icon
                // stays unchanged.
                if (enmStatusTypeValue == enmStatusType.EXPANDED)
                {
                    // For example, "43" parses to 0x2B and shows the bad icon, while "40" (0x28)
                    // is above the bad range and below 0x40, so it falls through to the hidden
                    // case.
                    if ((intStatusValue >= EXPANDED_BAD_MIN1 && intStatusValue <= EXPANDED_BAD_MAX1) || intStatusValue == EXPANDED_BAD_VAL1 || intStatusValue == EXPANDED_BAD_VAL2)
                    {
                        SetIcon((int)enumStatus.BAD);
                    }
                    else if (intStatusValue >= EXPANDED_UNCERTAIN_MIN1 && intStatusValue <= EXPANDED_UNCERTAIN_MAX1)
                    {
                        SetIcon((int)enumStatus.UNCERTAIN);
                    }
                    else if ((intStatusValue >= EXPANDED_GOOD_MIN1 && intStatusValue <= EXPANDED_GOOD_MAX1) ||
                        (intStatusValue >= EXPANDED_GOOD_MIN2 && intStatusValue <= EXPANDED_GOOD_MAX2))
                    {
                        SetIcon((int)enumStatus.GOOD);
                    }
                    else
                    {
                        // Codes outside every range hide the picture; the next SetIcon call makes
                        // it visible again.
                        this.picStatus.Visible = false;
                    }
                }

                else if (enmStatusTypeValue == enmStatusType.CONDENSED)
                {
                    // For example, 0xA2 lies in the third good range and 0xA5 in the second
                    // maintenance range, so the same code family gives different icons.
                    if ((intStatusValue >= CONDENSED_FAIL_MIN1 && intStatusValue <= CONDENSED_FAIL_MAX1) || intStatusValue == CONDENSED_FAIL_VAL1 || intStatusValue == CONDENSED_FAIL_VAL2 || intStatusValue == CONDENSED_FAIL_VAL3)
                    {
                        SetIcon((int)enumStatus.BAD);
                    }
                    else if ((intStatusValue >= CONDENSED_MAINT_MIN1 && intStatusValue <= CONDENSED_MAINT_MAX1) ||
                        (intStatusValue >= CONDENSED_MAINT_MIN2 && intStatusValue <= CONDENSED_MAINT_MAX2))
                    {
                        SetIcon((int)enumStatus.MAINTAINENCE);                    
                    }
                    else if ( intStatusValue >= CONDENSED_OUTOFSCOPE_MIN1 && intStatusValue <= CONDENSED_OUTOFSCOPE_MAX1)
                    {
                        SetIcon((int)enumStatus.UNCERTAIN);
                    }
                    else if ((intStatusValue >= CONDENSED_FUNCHK_MIN1 && intStatusValue <= CONDENSED_FUNCHK_MAX1) || (intStatusValue >= CONDENSED_FUNCHK_MIN2
                         && intStatusValue <= CONDENSED_FUNCHK_MAX2))
                    {
                        SetIcon((int)enumStatus.FUNCHK);
                    }
                    else if ((intStatusValue >= CONDENSED_GOOD_MIN1 && intStatusValue <= CONDENSED_GOOD_MAX1) ||
                        (intStatusValue >= CONDENSED_GOOD_MIN2 && intStatusValue <= CONDENSED_GOOD_MAX2) ||
                        (intStatusValue >= CONDENSED_GOOD_MIN3 && intStatusValue <= CONDENSED_GOOD_MAX3))
                    {
                        SetIcon((int)enumStatus.GOOD);
                    }
                    else
                    {
                        // Codes that fit no CONDENSED range, for example 0x30, hide the picture.
                        this.picStatus.Visible = false;
                    }
                }
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemMng = clsAppletItemManager;
            intViewHandle = lViewHandle;
            GeneralCodes returnvalue;
            // Registers at the item named by ObjectNameStatus using CycleTimeStatus; the handle
            // written into intStatusHandle is what NotifyChanged later matches.
            returnvalue = this.objAppletItemMng.fncRegisterViewAtAppletItem(this.strObjectNameStatus, true, this.intViewHandle, ref this.intStatusHandle, 0, this.shCycleTime);

            if (returnvalue == GeneralCodes.OK)
                return ViewResult.OK;

            return ViewResult.TryAgain;
        }
        
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }      

        private void SetIcon(int ImageIndex)
        {
            // The enum's numeric value is used as the image list index, so the enum order must
            // match the order in which FillImageList adds the icons.
            enumStatus intImage = (enumStatus)ImageIndex;
            // The picture becomes visible even when the image list is empty, in which case it
            // keeps whatever image it already had.
            this.picStatus.Visible = true;
            if (this.imglstIcons.Images.Count > 0)
            {
                switch (intImage)
                {
                    case enumStatus.BAD:
                        this.picStatus.Image = imglstIcons.Images[(int)enumStatus.BAD];
                        break;
                    case enumStatus.UNCERTAIN:
                        // UNCERTAIN shows the image stored at FUNCHK's index, and FUNCHK shows the
                        // one at UNCERTAIN's index.
                        this.picStatus.Image = imglstIcons.Images[(int)enumStatus.FUNCHK];
                        break;
                    case enumStatus.GOOD:
                        this.picStatus.Image = imglstIcons.Images[(int)enumStatus.GOOD];
                        break;
                    case enumStatus.FUNCHK:
                        this.picStatus.Image = imglstIcons.Images[(int)enumStatus.UNCERTAIN];
                        break;
                    case enumStatus.MAINTAINENCE:
                        this.picStatus.Image = imglstIcons.Images[(int)enumStatus.MAINTAINENCE];
                        break;
                }
            }
        }

        private void FillImageList()
        {
            // Icons are loaded only once, and only when the control is visible at Register time;
            // otherwise the list stays empty and SetIcon never assigns an image.
            if (imglstIcons.Images.Count == 0 && this.Visible)
            {
                System.Drawing.Icon icon;
                // Each icon is added only when the parent returns one, so a missing icon shifts
                // all later icons down one index.
                icon = this.objParent.GetIconFromResource("device_ok");
                if (icon != null)
                    this.imglstIcons.Images.Add(icon);
                icon = this.objParent.GetIconFromResource("device_off_specification");
                if (icon != null)
                    this.imglstIcons.Images.Add(icon);
                icon = this.objParent.GetIconFromResource("device_under_test");
                if (icon != null)
                    this.imglstIcons.Images.Add(icon);
                icon = this.objParent.GetIconFromResource("device_maintenance_required");
                if (icon != null)
                    this.imglstIcons.Images.Add(icon);
                icon = this.objParent.GetIconFromResource("device_failure");
                if (icon != null)
                    this.imglstIcons.Images.Add(icon);

            }
        }

        /// <summary>
        /// Handling Mouse hover event for pictutre box ctrl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Returns before any file or resource work when the stored code is -1.
            if (intStatusValue == -1)
                return;
            objDlg = Dlg.GetInstance;
            // The file location is built from the installation root, and the string concatenation
            // assumes that root ends with a path separator.
            string strStatusXmlFilepath = objDlg.GetInstallationRoot + "XML\\SVD-Xml\\ProData.xml";
            StatusHelper objStatusHelper = StatusHelper.GetInstance;
            XmlDataReader uptime = new XmlDataReader(strStatusXmlFilepath);
            string strKeyFileName;
            if (this.enmStatusTypeValue == enmStatusType.EXPANDED)
                strKeyFileName = "EXPANDED";
            else//Condensed
                strKeyFileName = "CONDENSED";

            string strDescResrc;
            // A setting of "1" adds the resource description of the code; any other value shows
            // only the label and the number, for example "Status -> 162" with the label taken from
            // resources.
            if (uptime.GetValue("SubStatus_Tooltip").Equals("1"))
            {
                // The key name selects the EXPANDED or CONDENSED description table; the
                // description is a resource name that LoadResString then turns into display text.
                strDescResrc = objStatusHelper.DisplayDescription(this.intStatusValue.ToString(), objDlg.GetInstallationRoot, strKeyFileName);
                strStatusTooltip = (LoadResString("Status") + " -> "
                                    + this.intStatusValue.ToString() + " , "
                                    + LoadResString(strDescResrc));
            }
            else
            {
                strStatusTooltip = LoadResString("Status") + " -> " + this.intStatusValue.ToString();
            }
            // The tooltip is attached to the control that raised the hover, which here is
            // picStatus.
            Control c = sender as Control;
            if (c != null)
                toolTip1.SetToolTip(c, strStatusTooltip);
        }

        private string LoadResString(string resourceName)
        {
            // Falls back to the resource name itself when there is no parent, when the name is
            // null or when the lookup throws a NullReferenceException.
            string strres = resourceName;
            try
            {
                // The name is passed through unchanged when there is no parent, so tooltips still
                // show the raw keys.
                if (this.objParent != null && resourceName != null)
                    strres = this.objParent.GetTextFromResource(resourceName);
            }
            catch (System.NullReferenceException)
            {
            }
            return strres;
        }

    }
}
