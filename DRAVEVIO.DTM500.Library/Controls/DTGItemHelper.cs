using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// What the item-bound controls share: the user's culture from "&amp;&amp;private&amp;&amp;CountryCode", the data
    /// dictionary facts of an item (type, range, enumeration), the display text of a value and the hop to the UI thread.
    /// Item values travel as invariant-culture text; the controls show them in the user's culture.
    /// </summary>
    internal static class DTGItemHelper
    {
        /// <summary>The culture of "&amp;&amp;private&amp;&amp;CountryCode"; en-US when it cannot be read.</summary>
        internal static CultureInfo GetCulture(IAppletItemManager manager)
        {
            int handle, lcid = 0;
            try
            {
                if (manager.GetItemHandle(PRIVATE_VARIABLES.COUNTRY_CODE, out handle) == GeneralCodes.OK
                    && manager.GetUIntValue(handle, ref lcid) == GeneralCodes.OK && lcid > 0)
                    return new CultureInfo(lcid);
            }
            catch (ArgumentException)
            {
            }
            return new CultureInfo(1033);
        }

        /// <summary>Type, range (min = max when there is none) and enumeration (null when not enumerated) of an object.</summary>
        internal static DataTypeId GetInfo(IDDManager dictionary, string name, out double min, out double max, out Dictionary<int, string> enumeration)
        {
            string label, formatDefinition, ident, enumValue;
            string[] assignments;
            DataTypeId type;
            FormatId format;
            Flags flags;
            int size, handle;
            min = max = 0;
            enumeration = null;
            if (dictionary == null || string.IsNullOrEmpty(name) || dictionary.GetObjectDataTypeInfo(name, out label, out type, out size, out format, out formatDefinition) != GeneralCodes.OK)
                return 0;
            if (dictionary.GetEntryHandleByName("OBJECT", name, out handle) == GeneralCodes.OK)
                dictionary.GetObjectDataRest(handle, out flags, out min, out max, out ident, out assignments, out enumValue);
            if ((format == FormatId.ENUMERATED || format == FormatId.ENUMERATION_DEFINED_VALUE)
                && dictionary.GetEnumerationData(formatDefinition, out label, out enumeration) != GeneralCodes.OK)
                enumeration = null;
            return type;
        }

        /// <summary>
        /// The shown text of an item value: the enumeration text, a number in the culture (REAL values with the precision
        /// when it is above 0), "-/-" for NaN, any other text without its NUL padding.
        /// </summary>
        internal static string Format(string raw, DataTypeId type, Dictionary<int, string> enumeration, int precision, CultureInfo culture)
        {
            raw = (raw ?? string.Empty).Trim('\0');
            int key;
            double value;
            if (enumeration != null && int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out key))
                return enumeration.ContainsKey(key) ? enumeration[key] : raw;
            if (type == DataTypeId.String || !double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return StringComparisonHelper.StringCompare(raw, "NAN") ? "-/-" : raw;
            return DTGHelper.ConvertToCultureSpecificNumericValue(culture, value.ToString(culture), type == DataTypeId.REAL ? precision : 0);
        }

        /// <summary>
        /// Registers a control's view at its unit item and gives the unit's text; a name that is no item (or a cycle time below
        /// 0) is the unit text itself, with the handle -1.
        /// </summary>
        internal static string RegisterUnit(IAppletItemManager manager, int viewHandle, string unitName, int userLong, short cycleTime,
            ref int unitHandle, out Dictionary<int, string> enumeration)
        {
            double min, max;
            enumeration = null;
            if (cycleTime < 0 || manager.fncRegisterViewAtAppletItem(unitName, true, viewHandle, ref unitHandle, userLong, cycleTime) != GeneralCodes.OK)
            {
                unitHandle = -1;
                return unitName;
            }
            GetInfo(manager.DDManagInst, unitName, out min, out max, out enumeration);
            return UnitText(manager, unitHandle, enumeration, unitName);
        }

        /// <summary>The text of a unit item's value (its enumeration text); shown when the item can't be read.</summary>
        internal static string UnitText(IAppletItemManager manager, int unitHandle, Dictionary<int, string> enumeration, string shown)
        {
            string raw = string.Empty;
            return unitHandle >= 0 && manager.fncGetAsString(unitHandle, ref raw, true) == GeneralCodes.OK
                ? Format(raw, DataTypeId.String, enumeration, 0, CultureInfo.InvariantCulture) : shown;
        }

        /// <summary>Puts a control's edit as the item's shadow value (null drops it); the views registered at the item follow it.</summary>
        internal static void PutShadow(IAppletItemManager manager, int itemHandle, object value)
        {
            AppletItemManager engine = manager as AppletItemManager;
            if (engine != null && itemHandle >= 0)
                engine.PutShadowValue(itemHandle, value);
        }

        /// <summary>Runs the action on the control's thread (queued when called from another thread).</summary>
        internal static void OnUi(Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
                control.BeginInvoke(action);
            else
                action();
        }
    }
}
