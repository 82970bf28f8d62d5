/*
 * Declares the contracts between the views, the controls on them, their parent, the item manager
 * and the data dictionary. A view registers with the manager and is then tied to single items by
 * name through fncRegisterViewAtAppletItem, which returns an item handle by ref. The value readers
 * and writers and NotifyChanged all take such int handles. Controls implementing IRegUnregister
 * register against a manager and an IResource parent. The data dictionary is reached through
 * IAppletItemManager.DDManagInst, and it walks a table's entries with a handle that
 * GetNextEntryHandle takes by ref.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A view or control that the item manager serves and notifies.</summary>
    public interface IView
    {
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
        /// <summary>
        /// lStateInfo is the bit word described beside the Flags enum, and lAppletItemHandle is an
        /// item handle of the kind IAppletItemManager deals in.
        /// </summary>
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult Show();
        ViewResult Hide();
        ViewResult Destroy();
    }

    /// <summary>The parent of the controls: texts and images, and the hooks of the easy setup wizard.</summary>
    public interface IResource
    {
        Icon GetIconFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        string GetTextFromResource(string resourceId);
        bool IsLaunchedfromMDI { set; }
        void IsLaunchedFromEasySetUp();
        /// <summary>
        /// All three arguments are ref, so the implementation's answers land in the caller's own
        /// variables, which the caller reads after the call returns.
        /// </summary>
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void UpdateParameterDataState(string objectName, DataState parameterState);
    }

    /// <summary>A parameter control that registers itself at the item manager and commits or discards its edit.</summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent);
        GeneralCodes UnRegister();
        DataState ControlDataChanged();
        bool CommitParameterChange();
        bool DiscardParameterChange();
        bool RefreshResourceString();
    }

    /// <summary>A view with a context help topic.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>The DTM's item manager: views, their items, values, the data dictionary and the sequences.</summary>
    public interface IAppletItemManager
    {
        IDDManager DDManagInst { get; }
        ISequence GetISequenceInstance { get; }
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes fncStartFormbyRef(ref IView view, string formTypeName);
        /// <summary>
        /// itemHandle is ref, so the handle the manager assigns lands in the caller's variable.
        /// </summary>
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, short cycleTime);
        /// <summary>
        /// Unlike registration, this call types the view handle as object, so an int passed in is
        /// boxed.
        /// </summary>
        GeneralCodes fncUnRegisterViewAtAppletItem(object viewHandle, int itemHandle, bool shadow);
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);
        GeneralCodes GetItemName(int itemHandle, out string itemName);
        /// <summary>
        /// The unsigned readers differ in result type: int here, uint in GetUIntValueEx and double
        /// in fncGetUIntValue. A value such as 3000000000 exceeds int.MaxValue (2147483647) and
        /// fits only the latter two.
        /// </summary>
        GeneralCodes GetUIntValue(int itemHandle, ref int value);
        GeneralCodes GetUIntValueEx(int itemHandle, ref uint value);
        GeneralCodes GetUIntOldValue(int itemHandle, ref int value);
        GeneralCodes fncGetUIntValue(int itemHandle, ref double value);
        GeneralCodes fncGetIntValue(int itemHandle, ref int value);
        GeneralCodes fncGetIntOldValue(int itemHandle, ref int value);
        GeneralCodes fncGetBooleanValue(int itemHandle, ref bool value);
        GeneralCodes fncGetStringValue(int itemHandle, ref string value);
        GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow);
        GeneralCodes fncPutValueAsString(int itemHandle, string value);
        GeneralCodes fncPutBooleanValue(int itemHandle, bool value);
        GeneralCodes fncPutUIntValue(int itemHandle, int value);
        /// <summary>
        /// This differs from fncPutUIntValue only by its extra shadow argument.
        /// </summary>
        GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow);
    }

    /// <summary>A field of an identification table of the data dictionary.</summary>
    public class IdentifySVDObjectField
    {
        /// <summary>
        /// Both fields are public and start as null, since this class has no constructor to fill
        /// them.
        /// </summary>
        public string strName;
        public string strSVDObjectName;
    }

    /// <summary>The data dictionary: objects, enumerations, general strings, identification tables and entries.</summary>
    public interface IDDManager
    {
        GeneralCodes GetEntryHandleByName(string table, string name, out int handle);
        /// <summary>
        /// Overloaded by key: either a handle from GetEntryHandleByName or an object's name, and
        /// both overloads declare the same five outputs.
        /// </summary>
        GeneralCodes GetObjectDataTypeInfo(int handle, out string name, out DataTypeId dataType, out int size, out FormatId format, out string formatDefinition);
        GeneralCodes GetObjectDataTypeInfo(string objectName, out string name, out DataTypeId dataType, out int size, out FormatId format, out string formatDefinition);
        GeneralCodes GetObjectDataRest(int handle, out Flags flags, out double min, out double max, out string ident, out string[] valueAssignments, out string enumValue);
        GeneralCodes GetEnumerationData(int handle, out string name, out Dictionary<int, string> entries);
        GeneralCodes GetEnumerationData(string enumerationName, out string name, out Dictionary<int, string> entries);
        GeneralCodes GetGeneralFilename(string key, out string fileName);
        GeneralCodes GetGeneralString(string key, out string value);
        GeneralCodes GetIdentify(string table, out string tableName, out List<IdentifySVDObjectField> fields);
        GeneralCodes NumberOfEntries(string table, out int count);
        GeneralCodes GetFirstEntryHandle(string table, out int handle);
        /// <summary>
        /// The handle is ref, so one variable serves as the cursor from GetFirstEntryHandle onward.
        /// </summary>
        GeneralCodes GetNextEntryHandle(ref int handle);
        GeneralCodes GetEntryName(int handle, out string name);
    }
}
