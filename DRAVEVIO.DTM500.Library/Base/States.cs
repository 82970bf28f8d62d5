namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Value of the item "&amp;&amp;private&amp;&amp;Connect": 0 disconnected, 1 connecting, 2 connected, 3 disconnecting.</summary>
    public enum ConnectState
    {
        Disconnected = 0, DISCONNECTED = Disconnected, Disconnect = Disconnected, stDisconnect = Disconnected,
        NotConnected = Disconnected, NoConnect = Disconnected, Offline = Disconnected, OFF_LINE = Disconnected,
        DTM_COMMUNICATION_ERR = Disconnected, Undefined = Disconnected, Unknown = Disconnected,
        NotDetermined = Disconnected,
        CONNECTING = 1, CONNECT_STATE_INITCONNECT = CONNECTING, connect_inactible = CONNECTING,
        Connected = 2, Connect = Connected, stConnect = Connected, Active = Connected, ON_LINE = Connected,
        Online = Connected, DTM_COMMUNICATION_ON = Connected, DeviceFound = Connected, ConnectFDT = Connected,
        Disconnecting = 3
    }

    /// <summary>Connection state shown by the status bar; same numbers as ConnectState.</summary>
    public enum ConnectionState
    {
        Unknown = -1,
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
        Disconnected_Disturbed = 4
    }

    /// <summary>State of an observed object, read from the connect item (2 = connected).</summary>
    public enum ObjectState
    {
        InService = 0,
        OutOfService = 2
    }

    /// <summary>Edit state of a parameter control.</summary>
    public enum DataState
    {
        notModified = 0, Unchanged = notModified, NoChanges = notModified, NoChangeState = notModified,
        Fresh = notModified, Lo = notModified,
        modified = 1, ValueModified = modified,
        error = 2, ValueInvalid = error, ErrorInProcessing = error
    }

    /// <summary>Source of the shown data ("&amp;&amp;private&amp;&amp;CurrentSource": 0 initial, 1 data set, 2 device).</summary>
    public enum DataSource
    {
        InitialDataSet = 0,
        DataSet = 1,
        Device = 2,
        DataSet_Locked = 3,
        Device_Locked = 4,
        DataSet_Device = 5,
        DataSet_DeviceLocked = 6,
        DataSetLocked_Device = 7,
        DataSetLocked_DeviceLocked = 8,
        Database = 9
    }

    /// <summary>State of the instance data set.</summary>
    public enum InstanceDataSet
    {
        Unknown = -1,
        InitialDataSet = 0,
        ValidModified = 1,
        InvalidModified = 2
    }

    /// <summary>Diagnosis status of the device (NAMUR order), "&amp;&amp;private&amp;&amp;DiagnosisStatus".</summary>
    public enum DeviceDiagnosisStatus
    {
        DiagnosisDEActivated = 0,
        Failure = 1,
        FunctionalCheck = 2,
        OffSpecification = 3,
        MaintenanceRequired = 4,
        OutputSignaValid = 5, Ok = OutputSignaValid
    }

    /// <summary>Read-only mode of the device; 1 = read only.</summary>
    public enum ReadOnlyMode
    {
        HART_READ_WRITE_MODE = 0,
        HART_READ_ONLY_MODE = 1, ReadOnly = HART_READ_ONLY_MODE
    }

    /// <summary>Status classes, used as indices into the status image list.</summary>
    public enum enumStatus
    {
        GOOD = 0,
        FUNCHK = 1,
        UNCERTAIN = 2,
        MAINTAINENCE = 3,
        BAD = 4
    }

    /// <summary>Display mode of the status control.</summary>
    public enum enmStatusType
    {
        EXPANDED = 0,
        CONDENSED = 1,
        ConfigurationStatus = 2
    }
}
