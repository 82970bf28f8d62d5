using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Kind of a view's item. Views register plain items under one name and route the items of their sequences
    /// on another; the names of each group share one value.
    /// </summary>
    public enum DTGSVItemType
    {
        SVItem = 0, SVIT_BOTH = SVItem, eDescriptor = SVItem, ABBDTMSVITEM_LotSVD = SVItem, SVItemLocal = SVItem,
        Read = SVItem, VALUE = SVItem, CVItem = SVItem, KParameter = SVItem, Status = SVItem, Private = SVItem,
        Other = SVItem, Input = SVItem, Registered = SVItem, DTGSVItemType_Info = SVItem, Variable = SVItem,
        Var = SVItem, Native = SVItem, LOCAL_APP_ITEM = SVItem, DTM500Svd = SVItem, Local = SVItem,
        PRIVATE_AI_ITEM = SVItem, Manual = SVItem, simple = SVItem, DeviceItem = SVItem, JustRead = SVItem,
        BASIC = SVItem, NormalItem = SVItem, PARAMETER = SVItem, View = SVItem, FDT = SVItem, Measurement = SVItem,
        ENUMERATED = SVItem, SvdItem = SVItem, READWRITE = SVItem,

        SeqItem = 1, SVIT_NON = SeqItem, eExternal = SeqItem, ABBDTMSVITEM_ItemConst = SeqItem, SVItemSequence = SeqItem,
        Sequence = SeqItem, SequenceItem = SeqItem, SEQUENCE = SeqItem, StateVarItem = SeqItem, KMethod = SeqItem,
        Method = SeqItem, DTGSVItemType_Variable = SeqItem, Event = SeqItem, Object = SeqItem,
        DRAVEVIOSequencerObject = SeqItem, SEQUENCE_STATE = SeqItem, sitProcess = SeqItem, DTM500Sequence = SeqItem,
        Command = SeqItem, SEQUENCE_ITEM = SeqItem, Normal = SeqItem, VALUE_UPDATED = SeqItem, Parameter = SeqItem,
        DTM = SeqItem, SVITEM_TYPE_BASIC = SeqItem
    }

    /// <summary>An item registered by one view.</summary>
    public class DTGSVItem
    {
        internal readonly HashSet<bool> Shadows = new HashSet<bool>();

        internal DTGSVItem(string itemName, int itemHandle)
        {
            ItemName = itemName;
            ItemHandle = itemHandle;
        }

        public string ItemName { get; private set; }

        /// <summary>The item's handle, the same for every view.</summary>
        public int ItemHandle { get; private set; }

        /// <summary>The kind the view gave at its last registration.</summary>
        public DTGSVItemType ItemType { get; internal set; }
    }

    /// <summary>
    /// A view's items: registers the view at items of the item manager and reads and writes their values. Values
    /// come typed per the data dictionary whatever DataTypeId a caller passes.
    /// </summary>
    public class DTGSVItems : IDisposable
    {
        private readonly IAppletItemManager manager;
        private readonly int viewHandle;
        private readonly Dictionary<string, DTGSVItem> items = new Dictionary<string, DTGSVItem>(StringComparer.Ordinal);

        public DTGSVItems(IAppletItemManager clsAppletItemManager, int lViewHandle)
        {
            manager = clsAppletItemManager;
            viewHandle = lViewHandle;
        }

        public IAppletItemManager AppletItemManager
        {
            get { return manager; }
        }

        public int ViewHandle
        {
            get { return viewHandle; }
        }

        public IDlg Dialog
        {
            get { return Dlg.GetInstance; }
        }

        private AppletItemManager Engine
        {
            get { return manager as AppletItemManager; }
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName)
        {
            return Register(dataType, itemName, false, 0, 0, DTGSVItemType.SVItem);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow)
        {
            return Register(dataType, itemName, shadow, 0, 0, DTGSVItemType.SVItem);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            return Register(dataType, itemName, shadow, 0, 0, itemType);
        }

        /// <summary>Registers this view at an item; the view gets a notification soon after.</summary>
        /// <param name="dataType">Nominal only: the item's type comes from the data dictionary.</param>
        /// <param name="itemName">Name of the item.</param>
        /// <param name="shadow">Passed back as bShadowValue in the notifications.</param>
        /// <param name="userLong">Passed back as lUserlong in the notifications.</param>
        /// <param name="cycleTime">Seconds between reads of the item from the device; 0 for none.</param>
        /// <param name="itemType">Kind of the item for this view.</param>
        /// <returns>The item; null when the item manager knows no such item.</returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int userLong, short cycleTime, DTGSVItemType itemType)
        {
            int handle;
            if (manager.GetItemHandle(itemName, out handle) != GeneralCodes.OK)
            {
                return null;
            }
            DTGSVItem item;
            lock (items)
            {
                // Known to the view before the registration, so that the first notification finds it.
                if (!items.TryGetValue(itemName, out item))
                {
                    items.Add(itemName, item = new DTGSVItem(itemName, handle));
                }
                item.ItemType = itemType;
            }
            if (manager.fncRegisterViewAtAppletItem(itemName, shadow, viewHandle, ref handle, userLong, cycleTime) != GeneralCodes.OK)
            {
                UnRegister(item, shadow);
                return null;
            }
            lock (items)
            {
                item.Shadows.Add(shadow);
            }
            return item;
        }

        /// <summary>Ends every registration of this view at the item; null is ignored.</summary>
        public GeneralCodes UnRegister(DTGSVItem item)
        {
            if (item != null)
            {
                bool[] shadows;
                lock (items)
                {
                    shadows = item.Shadows.ToArray();
                }
                foreach (bool shadow in shadows)
                {
                    UnRegister(item, shadow);
                }
            }
            return GeneralCodes.OK;
        }

        /// <summary>Ends this view's registration at the item with that shadow flag; null is ignored.</summary>
        public GeneralCodes UnRegister(DTGSVItem item, bool shadow)
        {
            if (item == null)
            {
                return GeneralCodes.OK;
            }
            manager.fncUnRegisterViewAtAppletItem(viewHandle, item.ItemHandle, shadow);
            lock (items)
            {
                item.Shadows.Remove(shadow);
                if (item.Shadows.Count == 0)
                {
                    items.Remove(item.ItemName);
                }
            }
            return GeneralCodes.OK;
        }

        /// <summary>The item as this view registered it; null when it did not.</summary>
        public DTGSVItem GetItemByName(string itemName)
        {
            lock (items)
            {
                DTGSVItem item;
                return itemName != null && items.TryGetValue(itemName, out item) ? item : null;
            }
        }

        /// <summary>The item of the handle if this view registered it; null otherwise.</summary>
        public DTGSVItem GetItemByHandle(int itemHandle)
        {
            lock (items)
            {
                return items.Values.FirstOrDefault(i => i.ItemHandle == itemHandle);
            }
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : GetItemCurrentValue(item.ItemName);
        }

        /// <summary>The item's current value, typed per the data dictionary: a control's pending edit while there is one; null for an unknown item.</summary>
        public object GetItemCurrentValue(string itemName)
        {
            return GetItemCurrentValue(itemName, true);
        }

        /// <summary>The item's value, or with shadow a control's pending edit while there is one.</summary>
        public object GetItemCurrentValue(string itemName, bool shadow)
        {
            return Engine == null ? null : Engine.GetValue(itemName, false, shadow);
        }

        /// <summary>The item's value before its last change.</summary>
        public object GetItemOldValue(string itemName)
        {
            return Engine == null ? null : Engine.GetValue(itemName, true);
        }

        /// <summary>Puts a value into any known item, converted to its type; a write sequence then sends it to the device.</summary>
        public GeneralCodes PutItemValue(string itemName, object value)
        {
            return Engine == null ? GeneralCodes.Fail : Engine.PutItemValue(itemName, value, viewHandle);
        }

        /// <summary>Ends every registration of this view's items.</summary>
        public void Dispose()
        {
            DTGSVItem[] all;
            lock (items)
            {
                all = items.Values.ToArray();
            }
            foreach (DTGSVItem item in all)
            {
                UnRegister(item);
            }
        }

        /// <summary>Registers the frame's private items (connection, communication, user level, country, lock).</summary>
        /// <returns>False when one of them fails.</returns>
        public bool RegisterFDTItems()
        {
            string[] names = { PRIVATE_VARIABLES.CONNECT_APPLET_ITEM, PRIVATE_VARIABLES.COMMUNICATION_ACTIVE,
                PRIVATE_VARIABLES.USER_LEVEL, PRIVATE_VARIABLES.COUNTRY_CODE, PRIVATE_VARIABLES.PRIVATE_FDT_LOCK };
            return names.All(n => Register(DataTypeId.UINT, n, false, DTGSVItemType.FDT) != null);
        }

        /// <summary>Starts a sequence by name; the sequence objects of that name in every view get its states.</summary>
        public GeneralCodes StartSequence(string sequenceName)
        {
            return Engine == null ? GeneralCodes.Fail : Engine.StartSequence(sequenceName);
        }

        /// <summary>Reads the device items from the device (all of them for an empty name, else the sequence's).</summary>
        public GeneralCodes LoadFromDevice(string sequenceName)
        {
            return Engine == null ? GeneralCodes.Fail : Engine.LoadFromDevice(sequenceName);
        }

        /// <summary>Keeps the current values as the saved data set.</summary>
        public void SaveToDatabase(string sequenceName)
        {
            Engine?.SaveToDatabase();
        }

        /// <summary>Compares the values with the device into "&amp;&amp;private&amp;&amp;DatasetEqualsDevice".</summary>
        public void CompareDeviceAndInstanceDataset()
        {
            Engine?.CompareDeviceAndInstanceDataset();
        }

        /// <summary>Asks the frame (through the DTM object) to go online.</summary>
        public void Connect(string parameter)
        {
            Engine?.Connect();
        }

        /// <summary>Asks the frame (through the DTM object) to close the control started with that invoke id.</summary>
        public void CloseActivex(string invokeId)
        {
            Engine?.CloseActivex(invokeId);
        }

        /// <summary>The help file, relative to the installation root.</summary>
        public string FetchHelpFileName()
        {
            return FetchGeneralFileName("HelpFile");
        }

        /// <summary>A file named in the data dictionary's general section, relative to the installation root.</summary>
        public string FetchGeneralFileName(string key)
        {
            string fileName;
            manager.DDManagInst.GetGeneralFilename(key, out fileName);
            return fileName;
        }
    }
}
