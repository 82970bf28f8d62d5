using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The DTM's item manager. It keeps one value per item of the data dictionary (typed per the dictionary), the
    /// views and their registrations at items, and reaches the device only through <see cref="Communication"/>.
    /// A change notifies every view registered at the item through IView.NotifyChanged, from a notification thread,
    /// with the state bits 0x02 (changed by the application), 0x04 (read from the device) and 0x08 (echo of the
    /// receiving view's own write); never 0x10, never 0. Registrations with a cycle time (seconds) are read from
    /// the device on that cycle while they last, and notified of each of these reads, changed or not. Sequences
    /// (Help\Sequences.xml) write or read their records and report their states to the views' sequence objects.
    /// </summary>
    public class AppletItemManager : IAppletItemManager
    {
        private const string COMPONENT_NAME = "AppletItemManager";
        private const int CHANGED_BY_APPLICATION = 0x02;
        private const int READ_FROM_DEVICE = 0x04;
        private const int OWN_WRITE = 0x08;
        private const int POLL_PERIOD = 250;

        /// <summary>Prefixes of the items outside the dictionary that hold whatever is put (private items, enum masks).</summary>
        private static readonly string[] UNTYPED_PREFIXES = { "&&private", "&&ObjectLimit&&" };

        private readonly object sync = new object();
        private readonly object deviceLock = new object();
        private readonly DDManager dictionary;
        private readonly SequenceCatalog sequences;
        private readonly List<Item> items = new List<Item>();
        private readonly Dictionary<string, Item> itemsByName = new Dictionary<string, Item>(StringComparer.Ordinal);
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private readonly List<Registration> registrations = new List<Registration>();
        private readonly List<DTGSequence> sequenceObjects = new List<DTGSequence>();
        private readonly BlockingCollection<Action> notifications = new BlockingCollection<Action>();
        private readonly Timer pollTimer;
        private int lastViewHandle;

        /// <summary>Loads the data dictionary, and the sequences from Sequences.xml in the folder of its help file.</summary>
        /// <param name="dataDictionaryFile">The data dictionary (XML\SVD-Xml\AWT210PA_SVD.xml under the installation root).</param>
        public AppletItemManager(string dataDictionaryFile)
        {
            dictionary = new DDManager(dataDictionaryFile);
            string helpFile;
            dictionary.GetGeneralFilename("HelpFile", out helpFile);
            string helpFolder = Path.GetDirectoryName(Path.Combine(Dlg.GetInstance.GetInstallationRoot,
                helpFile.Replace('\\', Path.DirectorySeparatorChar)));
            sequences = new SequenceCatalog(Path.Combine(helpFolder, "Sequences.xml"));
            Thread notifier = new Thread(() =>
            {
                foreach (Action notification in notifications.GetConsumingEnumerable())
                {
                    notification();
                }
            });
            notifier.IsBackground = true;
            notifier.Name = "Item notifications";
            notifier.Start();
            pollTimer = new Timer(Poll);
            pollTimer.Change(POLL_PERIOD, Timeout.Infinite);
        }

        /// <summary>The frame's channel to the device; null while offline. The DTM object sets it.</summary>
        public IFdtCommunication Communication { get; set; }

        /// <summary>Raised with the invoke id when a view asks to close its control (DTGSVItems.CloseActivex).</summary>
        public event EventHandler<string> CloseActivexRequested;

        /// <summary>Raised when a view asks to go online (DTGSVItems.Connect).</summary>
        public event EventHandler ConnectRequested;

        /// <summary>The device item values as text at the last SaveToDatabase, by item name.</summary>
        public IDictionary<string, string> SavedDataset { get; private set; } = new Dictionary<string, string>();

        public IDDManager DDManagInst
        {
            get { return dictionary; }
        }

        public ISequence GetISequenceInstance
        {
            get { return sequences; }
        }

        #region Views

        /// <summary>Attaches a view (again, with its handle, if it is attached) and calls its SetAppletItemManagRef.</summary>
        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
            {
                return GeneralCodes.Fail;
            }
            int handle;
            lock (sync)
            {
                handle = views.FirstOrDefault(v => ReferenceEquals(v.Value, view)).Key;
                if (handle == 0)
                {
                    handle = ++lastViewHandle;
                    views.Add(handle, view);
                }
            }
            try
            {
                return view.SetAppletItemManagRef(handle, this) == ViewResult.OK ? GeneralCodes.OK : GeneralCodes.Fail;
            }
            catch (Exception e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "SetAppletItemManagRef failed: " + e.Message);
                return GeneralCodes.Fail;
            }
        }

        /// <summary>Attaches the view of a control the frame hosts; it is closed through CloseActivexRequested.</summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string formTypeName)
        {
            return fncRegisterView(view);
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            lock (sync)
            {
                int handle = views.FirstOrDefault(v => ReferenceEquals(v.Value, view)).Key;
                registrations.RemoveAll(r => r.View == handle);
                sequenceObjects.RemoveAll(s => s.View == handle);
                return views.Remove(handle) ? GeneralCodes.OK : GeneralCodes.Fail;
            }
        }

        /// <summary>
        /// Registers a view at an item; the view gets one notification at once, then one per change. A registration
        /// with a cycle time (seconds) also reads the item from the device on that cycle, and is notified of each read.
        /// </summary>
        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, short cycleTime)
        {
            Item item = FindItem(itemName);
            if (item == null)
            {
                return GeneralCodes.Fail;
            }
            Registration registration = new Registration
            {
                View = viewHandle, Item = item, Shadow = shadow, UserLong = userLong, CycleMs = Math.Max(0, cycleTime * 1000)
            };
            lock (sync)
            {
                registrations.RemoveAll(r => r.View == viewHandle && r.Item == item && r.Shadow == shadow);
                registrations.Add(registration);
            }
            itemHandle = item.Handle;
            Notify(registration, READ_FROM_DEVICE);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(object viewHandle, int itemHandle, bool shadow)
        {
            int view = Convert.ToInt32(viewHandle, CultureInfo.InvariantCulture);
            lock (sync)
            {
                return registrations.RemoveAll(r => r.View == view && r.Item.Handle == itemHandle && r.Shadow == shadow) > 0
                    ? GeneralCodes.OK : GeneralCodes.Fail;
            }
        }

        #endregion

        #region Items

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            Item item = FindItem(itemName);
            itemHandle = item == null ? 0 : item.Handle;
            return item == null ? GeneralCodes.Fail : GeneralCodes.OK;
        }

        public GeneralCodes GetItemName(int itemHandle, out string itemName)
        {
            Item item = ItemByHandle(itemHandle);
            itemName = item == null ? null : item.Name;
            return item == null ? GeneralCodes.Fail : GeneralCodes.OK;
        }

        public GeneralCodes GetUIntValue(int itemHandle, ref int value)
        {
            return Get(itemHandle, false, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntValueEx(int itemHandle, ref uint value)
        {
            return Get(itemHandle, false, v => Convert.ToUInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntOldValue(int itemHandle, ref int value)
        {
            return Get(itemHandle, true, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetUIntValue(int itemHandle, ref double value)
        {
            return Get(itemHandle, false, v => Convert.ToDouble(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetIntValue(int itemHandle, ref int value)
        {
            return Get(itemHandle, false, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetIntOldValue(int itemHandle, ref int value)
        {
            return Get(itemHandle, true, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetBooleanValue(int itemHandle, ref bool value)
        {
            return Get(itemHandle, false, v => Convert.ToBoolean(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetStringValue(int itemHandle, ref string value)
        {
            return Get(itemHandle, false, DDObject.Format, ref value);
        }

        /// <summary>The value (or the pending edit, for shadow) as invariant-culture text; an enumerated item gives its numeric value.</summary>
        public GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow)
        {
            return Get(itemHandle, false, DDObject.Format, ref value, shadow);
        }

        public GeneralCodes fncPutValueAsString(int itemHandle, string value)
        {
            return Put(ItemByHandle(itemHandle), value, 0);
        }

        public GeneralCodes fncPutBooleanValue(int itemHandle, bool value)
        {
            return Put(ItemByHandle(itemHandle), value, 0);
        }

        public GeneralCodes fncPutUIntValue(int itemHandle, int value)
        {
            return Put(ItemByHandle(itemHandle), value, 0);
        }

        public GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow)
        {
            return Put(ItemByHandle(itemHandle), value, 0, shadow);
        }

        /// <summary>Puts a control's edit as the item's shadow value, or drops the shadow for null (a discard).</summary>
        internal GeneralCodes PutShadowValue(int itemHandle, object value)
        {
            return Put(ItemByHandle(itemHandle), value, 0, true);
        }

        /// <summary>The current value of a known item (its pending edit, for shadow), typed per the dictionary; null for an unknown name.</summary>
        internal object GetValue(string itemName, bool old, bool shadow = false)
        {
            Item item = FindItem(itemName);
            lock (sync)
            {
                return item == null ? null : old ? item.OldValue : shadow && item.Shadow != null ? item.Shadow : item.Value;
            }
        }

        /// <summary>Puts a value converted to the item's type; the writing view gets the echo bit 0x08.</summary>
        internal GeneralCodes PutItemValue(string itemName, object value, int writerView)
        {
            return Put(FindItem(itemName), value, writerView);
        }

        private GeneralCodes Get<T>(int itemHandle, bool old, Func<object, T> convert, ref T value, bool shadow = false)
        {
            Item item = ItemByHandle(itemHandle);
            if (item == null)
            {
                return GeneralCodes.Fail;
            }
            try
            {
                value = convert(GetValue(item.Name, old, shadow));
                return GeneralCodes.OK;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return GeneralCodes.FormatError;
            }
        }

        /// <summary>Puts the item's value (dropping its shadow), or with shadow an edit as its shadow value.</summary>
        private GeneralCodes Put(Item item, object value, int writerView, bool shadow = false)
        {
            if (item == null)
            {
                return GeneralCodes.Fail;
            }
            object typed;
            try
            {
                typed = shadow && value == null ? null : item.Definition != null ? Typed(item.Definition, value) : value is Array ? ((Array)value).Clone() : value;
            }
            catch (OverflowException)
            {
                return GeneralCodes.ValueOutOfRange;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException)
            {
                return GeneralCodes.FormatError;
            }
            if (shadow)
            {
                SetShadow(item, typed, writerView);
                return GeneralCodes.OK;
            }
            lock (sync)
            {
                item.Shadow = null;
            }
            SetValue(item, typed, CHANGED_BY_APPLICATION, writerView, false);
            return GeneralCodes.OK;
        }

        /// <summary>A value in the item's type, within the item's current limits (the pseudo-items, which start at its range).</summary>
        private object Typed(DDObject definition, object value)
        {
            if (definition.Min == null || definition.Max == null)
            {
                return definition.ToValue(value, definition.Min, definition.Max);
            }
            return definition.ToValue(value, Convert.ToDouble(GetValue("&&CurrentLimitMin&&" + definition.Name, false), CultureInfo.InvariantCulture),
                Convert.ToDouble(GetValue("&&CurrentLimitMax&&" + definition.Name, false), CultureInfo.InvariantCulture));
        }

        /// <summary>Stores (null drops) the item's shadow value and notifies the registrations of the item.</summary>
        private void SetShadow(Item item, object value, int writerView)
        {
            List<Registration> targets;
            lock (sync)
            {
                item.Shadow = value;
                targets = registrations.Where(r => r.Item == item).ToList();
            }
            targets.ForEach(r => Notify(r, CHANGED_BY_APPLICATION | (r.View == writerView ? OWN_WRITE : 0)));
        }

        /// <summary>
        /// Stores a value and notifies the registrations of the item (device reads only when it changed; a cyclic read
        /// also when not, then only the registrations it was made for, polled).
        /// </summary>
        private void SetValue(Item item, object value, int state, int writerView, bool onlyIfChanged, List<Registration> polled = null)
        {
            List<Registration> targets;
            lock (sync)
            {
                bool changed = !SameValue(item.Value, value);
                if (!changed && onlyIfChanged && polled == null)
                {
                    return;
                }
                if (changed)
                {
                    item.OldValue = item.Value;
                    item.Value = value;
                }
                targets = changed || !onlyIfChanged ? registrations.Where(r => r.Item == item).ToList() : polled;
            }
            foreach (Registration registration in targets)
            {
                Notify(registration, state | (registration.View == writerView ? OWN_WRITE : 0));
            }
        }

        private static bool SameValue(object a, object b)
        {
            IEnumerable listA = a as IEnumerable, listB = b as IEnumerable;
            return listA != null && listB != null && !(a is string)
                ? listA.Cast<object>().SequenceEqual(listB.Cast<object>()) : Equals(a, b);
        }

        /// <summary>Queues a notification; it is dropped if the registration or its view is gone by then.</summary>
        private void Notify(Registration registration, int state)
        {
            notifications.Add(() =>
            {
                IView view;
                lock (sync)
                {
                    if (!registrations.Contains(registration) || !views.TryGetValue(registration.View, out view))
                    {
                        return;
                    }
                }
                try
                {
                    view.NotifyChanged(registration.Item.Handle, registration.Shadow, state, registration.UserLong);
                }
                catch (Exception e)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "NotifyChanged failed for " + registration.Item.Name + ": " + e.Message);
                }
            });
        }

        /// <summary>The item of a name (created on first use); null when the name is neither in the dictionary nor a pseudo-item.</summary>
        private Item FindItem(string itemName)
        {
            if (itemName == null)
            {
                return null;
            }
            lock (sync)
            {
                Item item;
                if (itemsByName.TryGetValue(itemName, out item))
                {
                    return item;
                }
                DDObject definition = dictionary.FindObject(itemName) ?? PseudoItem(itemName);
                if (definition == null && !UNTYPED_PREFIXES.Any(p => itemName.StartsWith(p, StringComparison.Ordinal)))
                {
                    return null;
                }
                item = new Item { Handle = items.Count + 1, Name = itemName, Definition = definition };
                item.Value = definition == null ? null : definition.DefaultValue();
                items.Add(item);
                itemsByName.Add(itemName, item);
                return item;
            }
        }

        /// <summary>Types of the pseudo-items; a current limit starts at the limit of its item.</summary>
        private DDObject PseudoItem(string itemName)
        {
            if (itemName.StartsWith("&&CurrentLimitMax&&", StringComparison.Ordinal))
            {
                DDObject target = dictionary.FindObject(itemName.Substring("&&CurrentLimitMax&&".Length));
                return DDObject.Create(DataTypeId.REAL, target == null ? null : target.Max);
            }
            if (itemName.StartsWith("&&CurrentLimitMin&&", StringComparison.Ordinal))
            {
                DDObject target = dictionary.FindObject(itemName.Substring("&&CurrentLimitMin&&".Length));
                return DDObject.Create(DataTypeId.REAL, target == null ? null : target.Min);
            }
            if (itemName.StartsWith("&&Sequence_Progress&&", StringComparison.Ordinal))
            {
                return DDObject.Create(DataTypeId.INT32, null);
            }
            return itemName.StartsWith("&&Menu_State&&", StringComparison.Ordinal)
                || itemName.StartsWith("&&Sequence_State&&", StringComparison.Ordinal)
                || itemName.StartsWith("&&Sequence_Control&&", StringComparison.Ordinal)
                ? DDObject.Create(DataTypeId.UINT, null) : null;
        }

        private Item ItemByHandle(int itemHandle)
        {
            lock (sync)
            {
                return itemHandle >= 1 && itemHandle <= items.Count ? items[itemHandle - 1] : null;
            }
        }

        #endregion

        #region Device

        /// <summary>Reads a device item into the store; false when offline or the device has no such item.</summary>
        /// <param name="item">The device item.</param>
        /// <param name="polled">The cyclic registrations the read is made for; null for other reads.</param>
        private bool ReadItem(Item item, List<Registration> polled = null)
        {
            IFdtCommunication communication = Communication;
            if (communication == null || item.Definition == null || item.Name.StartsWith("&&", StringComparison.Ordinal))
            {
                return false;
            }
            string text;
            lock (deviceLock)
            {
                text = communication.Read(item.Name);
            }
            try
            {
                if (text != null)
                {
                    SetValue(item, Typed(item.Definition, text), READ_FROM_DEVICE, 0, true, polled);
                }
                return text != null;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Device value of " + item.Name + " is no " + item.Definition.Type + ": " + text);
                return false;
            }
        }

        private void WriteItem(Item item)
        {
            IFdtCommunication communication = Communication;
            lock (deviceLock)
            {
                if (communication == null || !communication.Write(item.Name, DDObject.Format(GetValue(item.Name, false))))
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Device did not take " + item.Name);
                }
            }
        }

        /// <summary>Reads the items of the registrations whose cycle is due.</summary>
        private void Poll(object state)
        {
            try
            {
                List<Registration> cyclic;
                lock (sync)
                {
                    DateTime now = DateTime.UtcNow;
                    cyclic = registrations.Where(r => r.CycleMs > 0 && r.NextRead <= now).ToList();
                    cyclic.ForEach(r => r.NextRead = now.AddMilliseconds(r.CycleMs));
                }
                cyclic.GroupBy(r => r.Item).ToList().ForEach(due => ReadItem(due.Key, due.ToList()));
            }
            catch (Exception e)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Cyclic read failed: " + e.Message);
            }
            finally
            {
                pollTimer.Change(POLL_PERIOD, Timeout.Infinite);
            }
        }

        /// <summary>Reads the device items of a sequence, or all device items for an empty name.</summary>
        public GeneralCodes LoadFromDevice(string sequenceName)
        {
            if (Communication == null)
            {
                return GeneralCodes.Fail;
            }
            SequenceCatalog.Definition definition = sequences.Find(sequenceName);
            List<Item> records = string.IsNullOrEmpty(sequenceName)
                ? dictionary.DeviceObjects.Select(o => FindItem(o.Name)).ToList()
                : definition == null ? null : ResolveRecords(definition.Records);
            if (records == null)
            {
                return GeneralCodes.Fail;
            }
            records.ForEach(item => ReadItem(item));
            return GeneralCodes.OK;
        }

        /// <summary>Compares the device items with the device; "&amp;&amp;private&amp;&amp;DatasetEqualsDevice" gets the result.</summary>
        public void CompareDeviceAndInstanceDataset()
        {
            IFdtCommunication communication = Communication;
            if (communication == null)
            {
                return;
            }
            bool equal = true;
            foreach (DDObject definition in dictionary.DeviceObjects)
            {
                string text;
                lock (deviceLock)
                {
                    text = communication.Read(definition.Name);
                }
                try
                {
                    equal &= text == null || SameValue(Typed(definition, text), GetValue(definition.Name, false));
                }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
                {
                    equal = false;
                }
            }
            PutItemValue("&&private&&DatasetEqualsDevice", equal, 0);
        }

        /// <summary>Keeps the device items' current values as the saved data set.</summary>
        public void SaveToDatabase()
        {
            SavedDataset = dictionary.DeviceObjects.ToDictionary(o => o.Name, o => DDObject.Format(GetValue(o.Name, false)));
        }

        internal void CloseActivex(string invokeId)
        {
            CloseActivexRequested?.Invoke(this, invokeId);
        }

        internal void Connect()
        {
            ConnectRequested?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Sequences

        internal void AddSequenceObject(DTGSequence sequence, bool add)
        {
            lock (sync)
            {
                if (add)
                {
                    sequenceObjects.Add(sequence);
                }
                else
                {
                    sequenceObjects.Remove(sequence);
                }
            }
        }

        /// <summary>Starts a sequence by name; every sequence object registered under that name gets its states.</summary>
        public GeneralCodes StartSequence(string sequenceName)
        {
            return RunSequence(sequenceName, null);
        }

        /// <summary>
        /// Starts a sequence in the background: a Download sequence writes its records to the device, then reads
        /// them back; a DeviceToPC sequence reads them. The observers get Write, Read, Idle (or Read, Idle) in turn,
        /// "&amp;&amp;Sequence_State&amp;&amp;" and "&amp;&amp;Sequence_Progress&amp;&amp;" of the name follow, and
        /// writing 2 to "&amp;&amp;Sequence_Control&amp;&amp;" (or DOAction(actab)) skips the remaining records.
        /// </summary>
        /// <param name="sequenceName">A sequence of Sequences.xml.</param>
        /// <param name="owner">The forcing sequence object, the only observer; null for all objects of the name.</param>
        /// <returns>Fail when offline or the sequence is not defined; SequenceRunning when the owner still runs.</returns>
        internal GeneralCodes RunSequence(string sequenceName, DTGSequence owner)
        {
            SequenceCatalog.Definition definition = sequences.Find(sequenceName);
            if (definition == null || Communication == null)
            {
                return GeneralCodes.Fail;
            }
            List<DTGSequence> observers;
            lock (sync)
            {
                if (owner != null && owner.Running)
                {
                    return GeneralCodes.SequenceRunning;
                }
                observers = owner != null ? new List<DTGSequence> { owner } : sequenceObjects.Where(s => s.Name == sequenceName).ToList();
                observers.ForEach(o => { o.Running = true; o.AbortRequested = false; });
            }
            bool write = definition.Type != SequenceType.DeviceToPC;
            // A record "ITEM=value" is a command: a write sequence sends that value (e.g. write locking on or off).
            foreach (string[] command in definition.Records.Select(r => r.Split('=')).Where(c => c.Length == 2 && write))
            {
                Put(FindItem(command[0].Trim()), command[1].Trim(), 0);
            }
            List<Item> records = ResolveRecords(definition.Records.Select(r => r.Split('=')[0]));
            ThreadPool.QueueUserWorkItem(state => Run(sequenceName, records, write, observers));
            return GeneralCodes.OK;
        }

        private void Run(string sequenceName, List<Item> records, bool write, List<DTGSequence> observers)
        {
            Item control = FindItem("&&Sequence_Control&&" + sequenceName);
            Item progress = FindItem("&&Sequence_Progress&&" + sequenceName);
            Put(control, 0, 0);
            Put(progress, 0, 0);
            int steps = Math.Max(1, records.Count * (write ? 2 : 1)), done = 0;
            Func<bool> cancelled = () => observers.Any(o => o.AbortRequested)
                || Convert.ToInt32(GetValue(control.Name, false), CultureInfo.InvariantCulture) == 2;
            if (write)
            {
                Report(sequenceName, observers, Sequence.Write);
                foreach (Item item in records.TakeWhile(i => !cancelled()))
                {
                    WriteItem(item);
                    Put(progress, ++done * 100 / steps, 0);
                }
            }
            Report(sequenceName, observers, Sequence.Read);
            foreach (Item item in records.TakeWhile(i => !cancelled()))
            {
                ReadItem(item);
                Put(progress, ++done * 100 / steps, 0);
            }
            Put(progress, 100, 0);
            lock (sync)
            {
                observers.ForEach(o => o.Running = false);
            }
            Report(sequenceName, observers, Sequence.Idle);
        }

        private void Report(string sequenceName, List<DTGSequence> observers, Sequence state)
        {
            Put(FindItem("&&Sequence_State&&" + sequenceName), (int)state, 0);
            observers.ForEach(o => o.Report(state));
        }

        /// <summary>The device items of the records: a device record of the dictionary gives its items, an item name itself.</summary>
        private List<Item> ResolveRecords(IEnumerable<string> records)
        {
            List<Item> resolved = new List<Item>();
            foreach (string record in records.Select(r => r.Trim()).Where(r => r.Length > 0))
            {
                foreach (string name in dictionary.RecordItems(record) ?? new[] { record })
                {
                    Item item = name.StartsWith("&&", StringComparison.Ordinal) ? null : FindItem(name);
                    if (item == null || item.Definition == null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Record " + record + " names no device item");
                    }
                    else if (!resolved.Contains(item))
                    {
                        resolved.Add(item);
                    }
                }
            }
            return resolved;
        }

        #endregion

        /// <summary>An item: one handle for the whole manager, its value, the value before the last change and a pending edit.</summary>
        private sealed class Item
        {
            internal int Handle;
            internal string Name;
            internal DDObject Definition;
            internal object Value;
            internal object OldValue;

            /// <summary>
            /// A control's pending edit (null when none), notified like a put: reads that ask for the shadow see it
            /// until a put of the value (the commit) or the control's discard drops it; device reads, writes and the
            /// saved data set take the value.
            /// </summary>
            internal object Shadow;
        }

        /// <summary>A view's registration at an item.</summary>
        private sealed class Registration
        {
            internal int View;
            internal Item Item;
            internal bool Shadow;
            internal int UserLong;
            internal int CycleMs;
            internal DateTime NextRead;
        }
    }
}
