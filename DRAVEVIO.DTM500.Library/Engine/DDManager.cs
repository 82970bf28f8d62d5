/*
 * Loads a data dictionary XML file once and answers lookups against it: object definitions (type,
 * default, range, enumeration), enumerations, general strings, identify tables and records.
 * DDObject converts values to and from an object's CLR type, using invariant-culture text with ';'
 * between array elements. The constructor builds two indexes over the root's direct children: a
 * name-keyed map of objects and one ordered list of Object, Enumeration and Sequence entries.
 * Integer handles are positions in that shared list plus one, so every handle method depends on
 * the document order fixed at load time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// An object (item) of the data dictionary: its type, default, range and enumeration. Converts values to the
    /// item's type: numbers to numeric CLR types, booleans to bool, arrays ("Count" elements) to typed arrays.
    /// </summary>
    internal sealed class DDObject
    {
        internal string Name;
        internal string Label;
        internal DataTypeId Type;
        /// <summary>
        /// Zero means a scalar. Above zero the value is an array; as text its elements are
        /// separated by ';'.
        /// </summary>
        internal int Count;
        internal string Default;
        /// <summary>
        /// A null bound leaves that side open, because the comparisons in ToScalar are false
        /// against null.
        /// </summary>
        internal double? Min;
        internal double? Max;
        /// <summary>
        /// Names an Enumeration element of the dictionary. When set on a non-text object,
        /// GetObjectDataTypeInfo reports ENUMERATED.
        /// </summary>
        internal string Enumeration;

        internal static DDObject Create(DataTypeId type, double? defaultValue)
        {
            // A null default becomes an empty string, which DefaultValue turns into zero or false;
            // Create(INT16, 5) stores "5", and DefaultValue returns 5 as a short.
            return new DDObject { Type = type, Default = Convert.ToString(defaultValue, CultureInfo.InvariantCulture) };
        }

        internal Type ClrType
        {
            get
            {
                // Every type not listed here, String included, maps to string.
                switch (Type)
                {
                    case DataTypeId.BOOLEAN: return typeof(bool);
                    case DataTypeId.UINT8: return typeof(byte);
                    case DataTypeId.INT16: return typeof(short);
                    case DataTypeId.UINT16: return typeof(ushort);
                    case DataTypeId.INT32: return typeof(int);
                    case DataTypeId.UINT: return typeof(uint);
                    case DataTypeId.REAL: return typeof(double);
                    default: return typeof(string);
                }
            }
        }

        /// <summary>Bytes of one element on the device; texts count 32.</summary>
        internal int ElementSize
        {
            get
            {
                return Type == DataTypeId.String ? 32 : Type == DataTypeId.BOOLEAN || Type == DataTypeId.UINT8 ? 1
                    : Type == DataTypeId.INT16 || Type == DataTypeId.UINT16 ? 2 : 4;
            }
        }

        /// <summary>The default value, typed; an empty default is zero, false or an empty string.</summary>
        internal object DefaultValue()
        {
            if (string.IsNullOrEmpty(Default))
            {
                // For an array object this is an array of Count zeroed elements; e.g. UINT16 with
                // Count 4 gives four zeros.
                return Count > 0 ? Array.CreateInstance(ClrType, Count)
                    : ClrType == typeof(string) ? string.Empty : Activator.CreateInstance(ClrType);
            }
            // A stored default goes through the same range check as any other value, so a default
            // outside Min..Max throws here.
            return ToValue(Default, Min, Max);
        }

        /// <summary>Converts a value (text in invariant culture, a number, a bool or a list) to this object's type.</summary>
        /// <exception cref="FormatException">The text is no value of the type.</exception>
        /// <exception cref="OverflowException">The value is outside the type or min..max (the range in use; null is open).</exception>
        internal object ToValue(object value, double? min, double? max)
        {
            if (Count == 0)
            {
                return ToScalar(value, min, max);
            }
            // String is tested first because a string is itself IEnumerable of chars. Text "1;2;3"
            // for an INT16 array gives short[] {1,2,3}. The element count comes from the input,
            // not from Count. A single non-list value becomes a one-element array.
            IEnumerable source = value is string ? ((string)value).Split(';') : value as IEnumerable ?? new[] { value };
            object[] elements = source.Cast<object>().Select(v => ToScalar(v, min, max)).ToArray();
            Array array = Array.CreateInstance(ClrType, elements.Length);
            // The copy unboxes each element into the typed array; this works because every
            // ToScalar result already has ClrType.
            Array.Copy(elements, array, elements.Length);
            return array;
        }

        private object ToScalar(object value, double? min, double? max)
        {
            string text = value as string;
            if (Type == DataTypeId.String)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            }
            if (Type == DataTypeId.BOOLEAN)
            {
                // Text "1" and "0" are accepted as well as "true"/"false" in any case; other text
                // throws FormatException from bool.Parse. A number or bool is true when nonzero.
                return text == null ? Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0
                    : text.Trim() == "1" || (text.Trim() != "0" && bool.Parse(text.Trim()));
            }
            // NumberStyles.Float allows surrounding white space, a sign, a decimal point and an
            // exponent, but no thousands separators: "1e3" gives 1000, "1,000" throws.
            double number = text == null ? Convert.ToDouble(value, CultureInfo.InvariantCulture)
                : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            // With Min 0 and Max 100, "150" throws here, while an object with no Max accepts it.
            if (number < min || number > max)
            {
                throw new OverflowException(Name + " outside its range");
            }
            // Conversion rounds to the nearest integer, halves to even, so 2.5 becomes 2 for
            // INT32. A value outside the CLR type, such as 300 for UINT8, throws
            // OverflowException.
            return Convert.ChangeType(number, ClrType, CultureInfo.InvariantCulture);
        }

        /// <summary>A value as invariant-culture text; array elements are separated by ';'.</summary>
        internal static string Format(object value)
        {
            // A string must be caught before the IEnumerable test, or it would be split into
            // characters.
            if (value == null || value is string)
            {
                return (string)value ?? string.Empty;
            }
            IEnumerable list = value as IEnumerable;
            // Arrays are formatted element by element: short[] {1,2} gives "1;2". A bool gives
            // "True", which ToScalar reads back through bool.Parse.
            return list != null ? string.Join(";", list.Cast<object>().Select(Format))
                : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The data dictionary (AWT210PA_SVD.xml): objects with type, default, range and enumeration; enumerations;
    /// general strings and files; identification tables; device records; the SEQUENCE table. Entries of the
    /// tables "OBJECT", "ENUMERATION" and "SEQUENCE" have handles from 1 on.
    /// </summary>
    internal sealed class DDManager : IDDManager
    {
        private const string OBJECT_TABLE = "OBJECT";
        private const string ENUMERATION_TABLE = "ENUMERATION";

        private readonly XElement root;
        /// <summary>
        /// Entries of all three tables, in document order. A handle is an index into this list plus
        /// one, so the handles of one table need not be consecutive.
        /// </summary>
        private readonly List<KeyValuePair<string, XElement>> entries = new List<KeyValuePair<string, XElement>>();
        /// <summary>
        /// Ordinal comparison makes object names case-sensitive.
        /// </summary>
        private readonly Dictionary<string, DDObject> objects = new Dictionary<string, DDObject>(StringComparer.Ordinal);

        internal DDManager(string dataDictionaryFile)
        {
            root = XDocument.Load(dataDictionaryFile).Root;
            foreach (XElement element in root.Elements())
            {
                // Children with any other name, such as Record, General or Identify, get no
                // handle; the methods that use them query root directly.
                string table = element.Name.LocalName == "Object" ? OBJECT_TABLE
                    : element.Name.LocalName == "Enumeration" ? ENUMERATION_TABLE
                    : element.Name.LocalName == "Sequence" ? "SEQUENCE" : null;
                if (table != null)
                {
                    entries.Add(new KeyValuePair<string, XElement>(table, element));
                }
                if (table == OBJECT_TABLE)
                {
                    DDObject item = new DDObject
                    {
                        Name = (string)element.Attribute("Name"),
                        Label = (string)element.Attribute("Label"),
                        Type = (DataTypeId)Enum.Parse(typeof(DataTypeId), (string)element.Attribute("Type")),
                        Count = (int?)element.Attribute("Count") ?? 0,
                        Default = (string)element.Attribute("Default"),
                        Min = (double?)element.Attribute("Min"),
                        Max = (double?)element.Attribute("Max"),
                        Enumeration = (string)element.Attribute("Enumeration")
                    };
                    // A repeated name replaces the earlier object in this map, but both elements
                    // keep their own handles in entries.
                    objects[item.Name] = item;
                }
            }
        }

        /// <summary>The object of that name; null when the dictionary has none.</summary>
        internal DDObject FindObject(string name)
        {
            DDObject item;
            // The null check is needed because Dictionary throws on a null key.
            return name != null && objects.TryGetValue(name, out item) ? item : null;
        }

        /// <summary>The objects whose names do not start with "&amp;&amp;", i.e. those the device holds.</summary>
        internal IEnumerable<DDObject> DeviceObjects
        {
            get { return objects.Values.Where(o => !o.Name.StartsWith("&&", StringComparison.Ordinal)); }
        }

        /// <summary>The items of a device record (e.g. "Slot1_Index29_Read_Write"); null when no record has that name.</summary>
        internal string[] RecordItems(string recordName)
        {
            XElement record = root.Elements("Record").FirstOrDefault(r => (string)r.Attribute("Name") == recordName);
            // The record's text is split on any white space with empty parts dropped: "A  B\nC"
            // gives A, B and C.
            return record == null ? null : record.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        }

        public GeneralCodes GetEntryHandleByName(string table, string name, out int handle)
        {
            // FindIndex returns -1 when nothing matches, which gives handle 0 and Fail. For
            // entries [Object A, Enumeration E, Object B], looking up B gives 3.
            handle = entries.FindIndex(e => e.Key == table && (string)e.Value.Attribute("Name") == name) + 1;
            return handle > 0 ? GeneralCodes.OK : GeneralCodes.Fail;
        }

        public GeneralCodes GetObjectDataTypeInfo(int handle, out string name, out DataTypeId dataType, out int size, out FormatId format, out string formatDefinition)
        {
            string objectName;
            // The status is ignored: an invalid handle yields a null name, and FindObject(null)
            // then makes the overload below return Fail.
            GetEntryName(handle, out objectName);
            return GetObjectDataTypeInfo(objectName, out name, out dataType, out size, out format, out formatDefinition);
        }

        public GeneralCodes GetObjectDataTypeInfo(string objectName, out string name, out DataTypeId dataType, out int size, out FormatId format, out string formatDefinition)
        {
            DDObject item = FindObject(objectName);
            name = item == null ? string.Empty : item.Label ?? item.Name;
            dataType = item == null ? DataTypeId.String : item.Type;
            // Scalars count as one element: INT16 with Count 3 gives 6 bytes, and a scalar text
            // gives 32.
            size = item == null ? 0 : Math.Max(1, item.Count) * item.ElementSize;
            // Text wins over an enumeration. Only non-text objects with an Enumeration attribute
            // are ENUMERATED.
            format = item == null || item.Type == DataTypeId.String ? FormatId.STRING
                : item.Enumeration != null ? FormatId.ENUMERATED : FormatId.NUMBER;
            formatDefinition = item == null ? string.Empty : item.Enumeration ?? string.Empty;
            return item == null ? GeneralCodes.Fail : GeneralCodes.OK;
        }

        public GeneralCodes GetObjectDataRest(int handle, out Flags flags, out double min, out double max, out string ident, out string[] valueAssignments, out string enumValue)
        {
            string objectName;
            GetEntryName(handle, out objectName);
            DDObject item = FindObject(objectName);
            Dictionary<int, string> enumeration = null;
            string enumerationName;
            if (item != null && item.Enumeration != null)
            {
                GetEnumerationData(item.Enumeration, out enumerationName, out enumeration);
            }
            flags = Flags.None;
            // Open bounds are reported as the extremes of double rather than as missing values.
            min = item == null ? 0 : item.Min ?? double.MinValue;
            max = item == null ? 0 : item.Max ?? double.MaxValue;
            ident = objectName ?? string.Empty;
            // An Enumeration attribute naming no enumeration leaves the dictionary empty, not
            // null, so this gives an empty array.
            valueAssignments = enumeration == null ? new string[0] : enumeration.Values.ToArray();
            enumValue = item == null ? string.Empty : item.Enumeration ?? string.Empty;
            return item == null ? GeneralCodes.Fail : GeneralCodes.OK;
        }

        public GeneralCodes GetEnumerationData(int handle, out string name, out Dictionary<int, string> entries)
        {
            string enumerationName;
            GetEntryName(handle, out enumerationName);
            return GetEnumerationData(enumerationName, out name, out entries);
        }

        public GeneralCodes GetEnumerationData(string enumerationName, out string name, out Dictionary<int, string> entries)
        {
            XElement enumeration = root.Elements("Enumeration").FirstOrDefault(e => (string)e.Attribute("Name") == enumerationName);
            name = enumerationName ?? string.Empty;
            entries = new Dictionary<int, string>();
            if (enumeration == null)
            {
                return GeneralCodes.Fail;
            }
            foreach (XElement entry in enumeration.Elements("Entry"))
            {
                // A Value attribute is required on each entry; a repeated value keeps the text of
                // the last entry.
                entries[(int)entry.Attribute("Value")] = entry.Value;
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes GetGeneralFilename(string key, out string fileName)
        {
            return GetGeneralString(key, out fileName);
        }

        public GeneralCodes GetGeneralString(string key, out string value)
        {
            // Only the first General element is searched, and the key is the local name of its
            // child element.
            XElement general = root.Element("General")?.Element(key);
            value = general == null ? string.Empty : general.Value.Trim();
            return general == null ? GeneralCodes.Fail : GeneralCodes.OK;
        }

        public GeneralCodes GetIdentify(string table, out string tableName, out List<IdentifySVDObjectField> fields)
        {
            // Only the first Identify element whose Table attribute matches is used; its fields
            // keep document order.
            XElement identify = root.Elements("Identify").FirstOrDefault(i => (string)i.Attribute("Table") == table);
            tableName = identify == null ? string.Empty : (string)identify.Attribute("Name");
            fields = identify == null ? new List<IdentifySVDObjectField>()
                : identify.Elements("Field").Select(f => new IdentifySVDObjectField
                {
                    strName = (string)f.Attribute("Name"),
                    strSVDObjectName = (string)f.Attribute("Object")
                }).ToList();
            return identify == null ? GeneralCodes.Fail : GeneralCodes.OK;
        }

        public GeneralCodes NumberOfEntries(string table, out int count)
        {
            // An unknown table gives 0 and still returns OK.
            count = entries.Count(e => e.Key == table);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetFirstEntryHandle(string table, out int handle)
        {
            // Walk a table by calling GetFirstEntryHandle, then GetNextEntryHandle until it
            // returns Fail.
            handle = entries.FindIndex(e => e.Key == table) + 1;
            return handle > 0 ? GeneralCodes.OK : GeneralCodes.Fail;
        }

        public GeneralCodes GetNextEntryHandle(ref int handle)
        {
            if (handle < 1 || handle > entries.Count)
            {
                return GeneralCodes.Fail;
            }
            string table = entries[handle - 1].Key;
            // The search starts at zero-based index handle, which is the entry after the current
            // one. With [Object A, Enumeration E, Object B], handle 1 skips E and becomes 3.
            int next = entries.FindIndex(handle, e => e.Key == table) + 1;
            if (next == 0)
            {
                // At the table's last entry, handle is left unchanged.
                return GeneralCodes.Fail;
            }
            handle = next;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEntryName(int handle, out string name)
        {
            bool valid = handle >= 1 && handle <= entries.Count;
            // The name comes from the entry's Name attribute whatever its table, and is null for a
            // handle outside 1..entries.Count.
            name = valid ? (string)entries[handle - 1].Value.Attribute("Name") : null;
            return valid ? GeneralCodes.OK : GeneralCodes.Fail;
        }
    }
}
