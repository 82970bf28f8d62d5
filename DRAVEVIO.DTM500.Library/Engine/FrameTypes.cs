namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The DTM's start-always object (the always view) as a control of the DTM hands it out.</summary>
    public interface IDTMStartAlwaysCallback
    {
    }

    /// <summary>What a control of the DTM asks of the DTM object that created it (the IDtm it is initialised with).</summary>
    public interface IFDTManagerCallback
    {
        /// <summary>The always view.</summary>
        IDTMStartAlwaysCallback FetchStartAlwaysView();

        /// <summary>Announces a control opened for a function; false refuses it.</summary>
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);

        /// <summary>The DTM's one item manager.</summary>
        IAppletItemManager FetchAppletItemmanager();

        /// <summary>Runs a sequence for a control that is closing.</summary>
        void NormalSequenceRequest(string requestId, string sequenceName);

        /// <summary>Records a parameter change in the frame's audit trail.</summary>
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    /// <summary>Names of the private items the views switch on.</summary>
    public static class PRIVATE_VARIABLES
    {
        public const string CONNECT_APPLET_ITEM = "&&private&&Connect";
        public const string COMMUNICATION_ACTIVE = "&&private&&CommunicationActive";
        public const string USER_LEVEL = "&&private&&UserLevel";
        public const string COUNTRY_CODE = "&&private&&CountryCode";
        public const string PRIVATE_FDT_LOCK = "&&private_Fdt&&Locked";
        public const string SEQUENCE = "&&private&&Sequence";
    }

    /// <summary>A value that failed validation: the item, its position in the checked list and a description.</summary>
    public struct StatusInformation
    {
        public string name;
        public int index;
        public string description;
    }
}
