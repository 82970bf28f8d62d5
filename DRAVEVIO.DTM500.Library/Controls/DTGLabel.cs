/*
 * Shows a device item's value as read-only label text, and falls back to a resource text or
 * Caption while no item is bound. Register translates the texts, and it registers the control as a
 * view only when ObjectNameLabel is set. The manager then hands over the view handle in
 * SetAppletItemManagRef, which binds the item, loads its type and enumeration and shows the value.
 * NotifyChanged for that item formats the text again. intLabelHandle at -1 means unbound, and
 * Caption and LabelTextID write Text only then, so a bound value is not overwritten by static
 * text.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A label showing the value of the device item ObjectNameLabel (an enumeration text, a string, or a number with
    /// SetPrecision in the user's culture). Without an object name it shows the translated LabelTextID, else Caption.
    /// </summary>
    public class DTGLabel : Label, IRegUnregister, IView
    {
        /// <summary>
        /// Tag passed when registering at the item; the label binds a single item, so one value is
        /// enough.
        /// </summary>
        private const int USER_LABEL = 1;

        /// <summary>
        /// Owned by the control; ToolTipTextID sets its text for this label.
        /// </summary>
        private readonly ToolTip toolTip = new ToolTip();
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        /// <summary>
        /// Starts at -1 until registration at the item succeeds, and UnRegister puts it back to -1;
        /// ShowValue does nothing while it is negative.
        /// </summary>
        private int intLabelHandle = -1;
        private DataTypeId enmType;
        private Dictionary<int, string> dicEnum;
        /// <summary>
        /// Replaced from the manager on binding and in RefreshResourceString; until then it formats
        /// numbers for ShowValue.
        /// </summary>
        private CultureInfo objCulture = new CultureInfo(1033);
        private string strCaption, strToolTipTextID;

        public DTGLabel()
        {
            // Empty rather than null, so the IsNullOrEmpty checks in Register and
            // RefreshResourceString read them as not set.
            ObjectNameLabel = LabelTextID = string.Empty;
        }

        /// <summary>The device item shown; set it before Register.</summary>
        public string ObjectNameLabel { get; set; }

        /// <summary>Resource id of the text shown when no item is bound.</summary>
        public string LabelTextID { get; set; }

        /// <summary>Decimals of a REAL value (0 or less: as the value comes).</summary>
        public int SetPrecision { get; set; }

        /// <summary>The text shown while no item is bound.</summary>
        public string Caption
        {
            get { return strCaption; }
            set
            {
                strCaption = value;
                // While an item is bound the value wins, and the caption is only stored.
                if (intLabelHandle < 0)
                    Text = value;
            }
        }

        /// <summary>Resource id of the tooltip.</summary>
        public string ToolTipTextID
        {
            get { return strToolTipTextID; }
            set
            {
                strToolTipTextID = value;
                // Before Register objParent is null, so the raw id is shown; RefreshResourceString
                // assigns the property again to translate it.
                toolTip.SetToolTip(this, objParent != null && !string.IsNullOrEmpty(value) ? objParent.GetTextFromResource(value) : value);
            }
        }

        private void ShowValue()
        {
            string raw = string.Empty;
            // A failed read leaves the previous text; otherwise the raw string is formatted with
            // the item's type, enumeration, SetPrecision and culture.
            if (intLabelHandle >= 0 && objAppletItemManager.fncGetAsString(intLabelHandle, ref raw, true) == GeneralCodes.OK)
                Text = DTGItemHelper.Format(raw, enmType, dicEnum, SetPrecision, objCulture);
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Registering twice first drops the earlier view registration, so the manager holds
            // this control once.
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objParent = Parent;
            ((IRegUnregister)this).RefreshResourceString();
            // Without an object name the label stays static: no view is registered and
            // objAppletItemManager stays null, so UnRegister has nothing to drop.
            if (string.IsNullOrEmpty(ObjectNameLabel))
                return GeneralCodes.OK;
            objAppletItemManager = clsAppletItemManager;
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            GeneralCodes result = GeneralCodes.OK;
            if (objAppletItemManager != null)
                result = objAppletItemManager.fncUnRegisterView(this);
            // Cleared even when unregistering fails, so no later notification or refresh reads
            // through the old manager.
            objAppletItemManager = null;
            intLabelHandle = -1;
            return result;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // Read-only: never reports a change, so commit and discard have nothing to do.
            return DataState.notModified;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            if (objParent == null)
                return false;
            if (intLabelHandle < 0 && !string.IsNullOrEmpty(LabelTextID))
                Text = objParent.GetTextFromResource(LabelTextID);
            // Assigning the property again translates the tooltip id now that objParent is known.
            ToolTipTextID = strToolTipTextID;
            if (objAppletItemManager != null)
            {
                objCulture = DTGItemHelper.GetCulture(objAppletItemManager);
                ShowValue();
            }
            return true;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            double min, max;
            objAppletItemManager = clsAppletItemManager;
            objCulture = DTGItemHelper.GetCulture(clsAppletItemManager);
            // On failure the handle goes back to -1 and OK is still returned, so the label keeps
            // its static text.
            if (clsAppletItemManager.fncRegisterViewAtAppletItem(ObjectNameLabel, true, lViewHandle, ref intLabelHandle, USER_LABEL, 0) != GeneralCodes.OK)
            {
                intLabelHandle = -1;
                return ViewResult.OK;
            }
            enmType = DTGItemHelper.GetInfo(clsAppletItemManager.DDManagInst, ObjectNameLabel, out min, out max, out dicEnum);
            ShowValue();
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Only the bound item's notifications update the text, and the update is passed
            // through DTGItemHelper.OnUi with this control.
            if (lAppletItemHandle == intLabelHandle)
                DTGItemHelper.OnUi(this, ShowValue);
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
