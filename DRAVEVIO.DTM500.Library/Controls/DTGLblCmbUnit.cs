/*
 * Binds a selection list to an enumerated device item. SetAppletItemManagRef registers the item,
 * fills the list from its enumeration and keeps lstValues in step with it, so list index i stands
 * for enumeration value lstValues[i]. A user selection marks the state modified and puts that
 * value as the item's shadow value. CommitParameterChange writes it to the item, and
 * DiscardParameterChange withdraws the shadow and reads the item again. blnShowing marks
 * selections the control makes itself, so they are not taken as edits. Notifications show the item
 * value only while no edit is pending, and a named unit item is registered and followed on its own
 * handle.
 */
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Caption, selection list and unit of one enumerated device item. The list holds the texts of the item's enumeration
    /// and shows the item's value; a selection is marked Modified and put as the item's shadow value, so that the views
    /// registered at the item follow it, and its enumeration value (not its index) is written to the item on commit. The
    /// unit comes from ObjectNameUnit as in DTGLabelTextUnit.
    /// </summary>
    public class DTGLblCmbUnit : DTGIntermediateComboBox, IRegUnregister, IView
    {
        /// <summary>
        /// Tags passed when registering the value item and the unit item.
        /// </summary>
        private const int USER_COMBO = 1;
        private const int USER_UNIT = 2;

        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        /// <summary>
        /// -1 while unregistered; NotifyChanged compares incoming handles with this and
        /// intUnitHandle to pick what to redraw.
        /// </summary>
        private int intComboHandle = -1;
        private int intUnitHandle = -1;
        /// <summary>
        /// Filled in the same loop as Combo.Items, so positions match: an enumeration yielding 0
        /// "Off" then 5 "On" gives lstValues [0, 5], and selecting "On" means value 5, not index 1.
        /// </summary>
        private readonly List<int> lstValues = new List<int>();
        private Dictionary<int, string> dicUnitEnum;
        /// <summary>
        /// True while the control changes the selection or list itself; OnSelectedIndexChanged then
        /// does not count the change as an edit.
        /// </summary>
        private bool blnShowing;
        /// <summary>
        /// notModified, modified; reported by ControlDataChanged and checked before commit,
        /// discard, unregister and notification redraws.
        /// </summary>
        private DataState enmState = DataState.notModified;

        public DTGLblCmbUnit()
        {
            // Empty rather than null, so the IsNullOrEmpty checks treat them as not set.
            ObjectNameCombo = ObjectNameUnit = LabelTextId = UnitTextId = string.Empty;
        }

        /// <summary>The enumerated device item.</summary>
        public string ObjectNameCombo { get; set; }

        /// <summary>The unit item, or the unit text itself.</summary>
        public string ObjectNameUnit { get; set; }

        /// <summary>Cycle time of the item; below 0 it is not registered, 0 registers it without polling.</summary>
        public short CycleTimeCombo { get; set; }

        public string LabelTextId { get; set; }

        public string UnitTextId { get; set; }

        public bool RegisterStatusCombo { get; set; }

        public bool RegisterStatusUnit { get; set; }

        /// <summary>The enumeration value of the selection (the index while no enumeration is loaded).</summary>
        public double ComboValue
        {
            // When no enumeration entry matches the index it returns SelectedIndex itself, which
            // is -1 with no selection.
            get { return SelectedIndex >= 0 && SelectedIndex < lstValues.Count ? lstValues[SelectedIndex] : SelectedIndex; }
        }

        /// <summary>A selection not made by the control itself is a user edit: marked and put as the item's shadow value.</summary>
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            // Only edits on a bound item count; changes made under blnShowing are passed on
            // unmarked.
            if (!blnShowing && intComboHandle >= 0)
            {
                enmState = DataState.modified;
                ShowStateIcon(enmState);
                // Put with the shadow flag set, so other views at the item follow the selection
                // before it is committed.
                if (SelectedIndex >= 0 && SelectedIndex < lstValues.Count)
                    objAppletItemManager.PutUIntValue(intComboHandle, lstValues[SelectedIndex], true);
            }
            base.OnSelectedIndexChanged(e);
        }

        private void ShowValue()
        {
            string raw = string.Empty;
            int value;
            // Trailing NUL characters are trimmed before parsing; a failed read or a non-integer
            // value leaves the selection as it is.
            if (intComboHandle < 0 || objAppletItemManager.fncGetAsString(intComboHandle, ref raw, true) != GeneralCodes.OK
                || !int.TryParse(raw.Trim('\0'), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return;
            blnShowing = true;
            try
            {
                // A value not in the enumeration gives -1 and clears the selection. The finally
                // resets blnShowing even if setting the index throws, so later user edits still
                // count.
                SelectedIndex = lstValues.IndexOf(value);
            }
            finally
            {
                blnShowing = false;
            }
        }

        private void ShowUnit()
        {
            // The current CaptionUnit goes in as the fallback text.
            CaptionUnit = DTGItemHelper.UnitText(objAppletItemManager, intUnitHandle, dicUnitEnum, CaptionUnit);
        }

        private void ResetState()
        {
            enmState = DataState.notModified;
            ShowStateIcon(enmState);
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objParent = Parent;
            // The shared Dlg instance receives the same manager.
            Dlg.GetInstance.AppletItemMngRef = clsAppletItemManager;
            ((IRegUnregister)this).RefreshResourceString();
            objAppletItemManager = clsAppletItemManager;
            // Any earlier edit mark is cleared, so a new registration starts unmodified.
            ResetState();
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            GeneralCodes result = GeneralCodes.OK;
            // A pending edit left a shadow value; PutShadow with null, the call
            // DiscardParameterChange also uses, drops it before the view goes.
            if (enmState != DataState.notModified)
                DTGItemHelper.PutShadow(objAppletItemManager, intComboHandle, null);
            if (objAppletItemManager != null)
                result = objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            intComboHandle = intUnitHandle = -1;
            RegisterStatusCombo = RegisterStatusUnit = false;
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
            // Returns false and keeps the modified state when nothing valid is selected or the
            // write fails; the enumeration value is written as invariant text, e.g. "5".
            if (SelectedIndex < 0 || SelectedIndex >= lstValues.Count
                || objAppletItemManager.fncPutValueAsString(intComboHandle, lstValues[SelectedIndex].ToString(CultureInfo.InvariantCulture)) != GeneralCodes.OK)
                return false;
            ResetState();
            // Reads the item back so the list shows the value the item now holds.
            ShowValue();
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            // Only a pending edit has a shadow value to withdraw.
            if (enmState != DataState.notModified)
                DTGItemHelper.PutShadow(objAppletItemManager, intComboHandle, null);
            ResetState();
            ShowValue();
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            if (objParent == null)
                return false;
            if (!string.IsNullOrEmpty(LabelTextId))
                CaptionLabel = objParent.GetTextFromResource(LabelTextId);
            // A unit item, when named, supplies the unit text itself, so the resource text is used
            // only without one.
            if (!string.IsNullOrEmpty(UnitTextId) && string.IsNullOrEmpty(ObjectNameUnit))
                CaptionUnit = objParent.GetTextFromResource(UnitTextId);
            return true;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            double min, max;
            Dictionary<int, string> enumeration;
            objAppletItemManager = clsAppletItemManager;
            // A cycle time below 0 or an empty name skips registration; the handle is then reset
            // to -1 and the control stays inert.
            RegisterStatusCombo = CycleTimeCombo >= 0 && !string.IsNullOrEmpty(ObjectNameCombo)
                && clsAppletItemManager.fncRegisterViewAtAppletItem(ObjectNameCombo, true, lViewHandle, ref intComboHandle, USER_COMBO, CycleTimeCombo) == GeneralCodes.OK;
            if (RegisterStatusCombo)
            {
                DTGItemHelper.GetInfo(clsAppletItemManager.DDManagInst, ObjectNameCombo, out min, out max, out enumeration);
                // Clearing and refilling the list can change the selection; blnShowing keeps those
                // changes from being marked as edits.
                blnShowing = true;
                Combo.Items.Clear();
                lstValues.Clear();
                // With no enumeration the list stays empty and ComboValue returns the raw index.
                if (enumeration != null)
                    foreach (KeyValuePair<int, string> entry in enumeration)
                    {
                        lstValues.Add(entry.Key);
                        Combo.Items.Add(entry.Value);
                    }
                blnShowing = false;
                ShowValue();
            }
            else
                intComboHandle = -1;
            if (!string.IsNullOrEmpty(ObjectNameUnit))
            {
                // The unit item is registered with cycle time 0; its handle stays -1 when no such
                // item registers, and the returned text is then shown as the unit.
                CaptionUnit = DTGItemHelper.RegisterUnit(clsAppletItemManager, lViewHandle, ObjectNameUnit, USER_UNIT, 0, ref intUnitHandle, out dicUnitEnum);
                RegisterStatusUnit = intUnitHandle >= 0;
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Item changes are shown only while no edit is pending, so a selection not yet
            // committed is not replaced by the device value.
            if (lAppletItemHandle == intComboHandle)
                DTGItemHelper.OnUi(this, () => { if (enmState == DataState.notModified) ShowValue(); });
            else if (lAppletItemHandle == intUnitHandle)
                DTGItemHelper.OnUi(this, ShowUnit);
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
