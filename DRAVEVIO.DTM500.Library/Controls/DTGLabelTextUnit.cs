using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Caption, value and unit of one device item. The value box shows ObjectNameText (or the display item
    /// ObjectNameDispVal) in the user's culture with SetPrecision; the unit comes from the unit item ObjectNameUnit, or is
    /// that text itself when no such item registers. An edit is checked against MinLimt/MaxLimt (else the item's current limits),
    /// marked Modified or Invalid, put as the item's shadow value when valid (so that the views registered at the item
    /// follow it), written to the item on commit and dropped on discard.
    /// Set the object names and cycle times before Register; a cycle time below 0 leaves the item unregistered.
    /// </summary>
    public class DTGLabelTextUnit : DTGIntermediateTextBox, IRegUnregister, IView
    {
        private const int USER_TEXT = 1;
        private const int USER_UNIT = 2;

        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        private int intViewHandle;
        private int intTextHandle = -1;
        private int intUnitHandle = -1;
        private DataTypeId enmType;
        private double dblMin, dblMax;
        private Dictionary<int, string> dicTextEnum, dicUnitEnum;
        private CultureInfo objCulture = new CultureInfo(1033);
        private bool blnShowing;
        private DataState enmState = DataState.notModified;

        public DTGLabelTextUnit()
        {
            ObjectNameText = ObjectNameUnit = ObjectNameDispVal = LabelTextId = UnitTextId = MaxLimt = MinLimt = string.Empty;
        }

        /// <summary>The device item shown and edited.</summary>
        public string ObjectNameText { get; set; }

        /// <summary>The unit item, or the unit text itself.</summary>
        public string ObjectNameUnit { get; set; }

        /// <summary>An item shown instead of ObjectNameText (read with CycleTimeUnit).</summary>
        public string ObjectNameDispVal { get; set; }

        /// <summary>Cycle time of the value item; below 0 the item is not registered, 0 registers it without polling.</summary>
        public short CycleTimeText { get; set; }

        /// <summary>Cycle time of the unit item (and of the display item).</summary>
        public short CycleTimeUnit { get; set; }

        /// <summary>Resource id of the caption.</summary>
        public string LabelTextId { get; set; }

        /// <summary>Resource id of the unit text.</summary>
        public string UnitTextId { get; set; }

        /// <summary>Upper input limit (invariant number); empty takes the item's current limit.</summary>
        public string MaxLimt { get; set; }

        /// <summary>Lower input limit (invariant number); empty takes the item's current limit.</summary>
        public string MinLimt { get; set; }

        /// <summary>True once the value item is registered.</summary>
        public bool RegisterStatusText { get; set; }

        /// <summary>True once the unit item is registered.</summary>
        public bool RegisterStatusUnit { get; set; }

        /// <summary>The value text as shown.</summary>
        public string DigitalText
        {
            get { return Text; }
        }

        /// <summary>A change not made by the control itself is a user edit: it is checked and marked.</summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            if (!blnShowing && intTextHandle >= 0)
            {
                string value;
                enmState = TryGetItemValue(out value) ? DataState.modified : DataState.error;
                SetIcon = enmState == DataState.modified ? ParameterIcon.Modified : ParameterIcon.Invalid;
                if (enmState == DataState.modified)
                    DTGItemHelper.PutShadow(objAppletItemManager, intTextHandle, value);
            }
            base.OnTextChanged(e);
        }

        /// <summary>The edited text as the item's invariant value; false when it does not parse or lies outside the limits.</summary>
        private bool TryGetItemValue(out string value)
        {
            value = Text;
            if (dicTextEnum != null)
            {
                foreach (KeyValuePair<int, string> entry in dicTextEnum)
                    if (entry.Value == Text)
                    {
                        value = entry.Key.ToString(CultureInfo.InvariantCulture);
                        return true;
                    }
                return false;
            }
            if (enmType == DataTypeId.String)
                return true;
            double number;
            if (!double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, objCulture, out number)
                || (enmType != DataTypeId.REAL && number != System.Math.Floor(number)))
                return false;
            double min = string.IsNullOrEmpty(MinLimt) ? CurrentLimit("&&CurrentLimitMin&&", dblMin) : double.Parse(MinLimt, CultureInfo.InvariantCulture);
            double max = string.IsNullOrEmpty(MaxLimt) ? CurrentLimit("&&CurrentLimitMax&&", dblMax) : double.Parse(MaxLimt, CultureInfo.InvariantCulture);
            if (min < max && (number < min || number > max))
                return false;
            value = number.ToString("R", CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>The item's current limit (the pseudo-item a page may set), else its range from the dictionary.</summary>
        private double CurrentLimit(string prefix, double range)
        {
            string name;
            int handle;
            if (objAppletItemManager.GetItemName(intTextHandle, out name) == GeneralCodes.OK
                && objAppletItemManager.GetItemHandle(prefix + name, out handle) == GeneralCodes.OK)
                objAppletItemManager.fncGetUIntValue(handle, ref range);
            return range;
        }

        private void ShowValue()
        {
            string raw = string.Empty;
            if (intTextHandle < 0 || objAppletItemManager.fncGetAsString(intTextHandle, ref raw, true) != GeneralCodes.OK)
                return;
            blnShowing = true;
            try
            {
                Text = DTGItemHelper.Format(raw, enmType, dicTextEnum, SetPrecision, objCulture);
            }
            finally
            {
                blnShowing = false;
            }
        }

        private void ShowUnit()
        {
            CaptionUnit = DTGItemHelper.UnitText(objAppletItemManager, intUnitHandle, dicUnitEnum, CaptionUnit);
        }

        private void ResetState()
        {
            enmState = DataState.notModified;
            SetIcon = ParameterIcon.None;
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (objAppletItemManager != null)
                ((IRegUnregister)this).UnRegister();
            objParent = Parent;
            Dlg.GetInstance.AppletItemMngRef = clsAppletItemManager;
            ((IRegUnregister)this).RefreshResourceString();
            objAppletItemManager = clsAppletItemManager;
            ResetState();
            return clsAppletItemManager.fncRegisterView(this);
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            GeneralCodes result = GeneralCodes.OK;
            if (enmState != DataState.notModified)
                DTGItemHelper.PutShadow(objAppletItemManager, intTextHandle, null);
            if (objAppletItemManager != null)
                result = objAppletItemManager.fncUnRegisterView(this);
            objAppletItemManager = null;
            intTextHandle = intUnitHandle = -1;
            RegisterStatusText = RegisterStatusUnit = false;
            return result;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return enmState;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            string value;
            if (enmState == DataState.notModified)
                return true;
            if (!TryGetItemValue(out value) || objAppletItemManager.fncPutValueAsString(intTextHandle, value) != GeneralCodes.OK)
                return false;
            ResetState();
            ShowValue();
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            if (enmState != DataState.notModified)
                DTGItemHelper.PutShadow(objAppletItemManager, intTextHandle, null);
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
            if (!string.IsNullOrEmpty(UnitTextId) && string.IsNullOrEmpty(ObjectNameUnit))
                CaptionUnit = objParent.GetTextFromResource(UnitTextId);
            if (objAppletItemManager != null)
            {
                objCulture = DTGItemHelper.GetCulture(objAppletItemManager);
                SetCurrentCulture(objCulture);
                if (enmState == DataState.notModified)
                    ShowValue();
            }
            return true;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            objAppletItemManager = clsAppletItemManager;
            objCulture = DTGItemHelper.GetCulture(clsAppletItemManager);
            SetCurrentCulture(objCulture);
            bool display = !string.IsNullOrEmpty(ObjectNameDispVal);
            string name = display ? ObjectNameDispVal : ObjectNameText;
            short cycle = display ? CycleTimeUnit : CycleTimeText;
            RegisterStatusText = cycle >= 0 && !string.IsNullOrEmpty(name)
                && clsAppletItemManager.fncRegisterViewAtAppletItem(name, true, lViewHandle, ref intTextHandle, USER_TEXT, cycle) == GeneralCodes.OK;
            if (RegisterStatusText)
            {
                enmType = DTGItemHelper.GetInfo(clsAppletItemManager.DDManagInst, name, out dblMin, out dblMax, out dicTextEnum);
                blnNonInteger = enmType == DataTypeId.REAL;
                ShowValue();
            }
            else
                intTextHandle = -1;
            if (!string.IsNullOrEmpty(ObjectNameUnit))
            {
                CaptionUnit = DTGItemHelper.RegisterUnit(clsAppletItemManager, lViewHandle, ObjectNameUnit, USER_UNIT, CycleTimeUnit, ref intUnitHandle, out dicUnitEnum);
                RegisterStatusUnit = intUnitHandle >= 0;
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (lAppletItemHandle == intTextHandle)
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
