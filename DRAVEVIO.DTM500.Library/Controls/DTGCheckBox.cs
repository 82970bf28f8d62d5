using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A check box bound to the boolean device item ObjectNameCheck: it shows the item's value, a click is a pending edit
    /// that commit writes to the item and discard drops.
    /// </summary>
    public class DTGCheckBox : CheckBox, IRegUnregister, IView
    {
        private const int USER_CHECK = 1;

        private readonly ToolTip toolTip = new ToolTip();
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        private int intCheckHandle = -1;
        private bool blnShowing;
        private string strToolTipText;
        private DataState enmState = DataState.notModified;

        public DTGCheckBox()
        {
            ObjectNameCheck = CaptionTextID = string.Empty;
        }

        /// <summary>The boolean device item.</summary>
        public string ObjectNameCheck { get; set; }

        /// <summary>Cycle time of the item; below 0 it is not registered.</summary>
        public short CycleTimeCheck { get; set; }

        /// <summary>Resource id of the text beside the box.</summary>
        public string CaptionTextID { get; set; }

        /// <summary>The text beside the box.</summary>
        public string CheckBoxText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>True once the item is registered.</summary>
        public bool RegisterStatus { get; set; }

        /// <summary>The designer's icon kind (the box shows no icon).</summary>
        public ChkParameterIcon SetIcon { get; set; }

        public bool ShowIcon { get; set; }

        public string ToolTipIcon { get; set; }

        public string ToolTipText
        {
            get { return strToolTipText; }
            set
            {
                strToolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>A change not made by the control itself is a user edit.</summary>
        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (!blnShowing && intCheckHandle >= 0)
                enmState = DataState.modified;
            base.OnCheckedChanged(e);
        }

        private void ShowValue()
        {
            bool value = false;
            if (intCheckHandle < 0 || objAppletItemManager.fncGetBooleanValue(intCheckHandle, ref value) != GeneralCodes.OK)
                return;
            blnShowing = true;
            Checked = value;
            blnShowing = false;
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objParent = Parent;
            ((IRegUnregister)this).RefreshResourceString();
            objAppletItemManager = clsAppletItemManager;
            enmState = DataState.notModified;
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            GeneralCodes result = GeneralCodes.OK;
            if (objAppletItemManager != null)
                result = objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            intCheckHandle = -1;
            RegisterStatus = false;
            return result;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return enmState;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            if (enmState == DataState.notModified)
                return true;
            if (objAppletItemManager.fncPutBooleanValue(intCheckHandle, Checked) != GeneralCodes.OK)
                return false;
            enmState = DataState.notModified;
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            enmState = DataState.notModified;
            ShowValue();
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            if (objParent != null && !string.IsNullOrEmpty(CaptionTextID))
                Text = objParent.GetTextFromResource(CaptionTextID);
            return objParent != null;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            RegisterStatus = CycleTimeCheck >= 0 && !string.IsNullOrEmpty(ObjectNameCheck)
                && clsAppletItemManager.fncRegisterViewAtAppletItem(ObjectNameCheck, true, lViewHandle, ref intCheckHandle, USER_CHECK, CycleTimeCheck) == GeneralCodes.OK;
            if (RegisterStatus)
                ShowValue();
            else
                intCheckHandle = -1;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (lAppletItemHandle == intCheckHandle)
                DTGItemHelper.OnUi(this, () => { if (enmState == DataState.notModified) ShowValue(); });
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

        #endregion
    }
}
