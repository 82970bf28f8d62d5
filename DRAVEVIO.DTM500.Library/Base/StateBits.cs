namespace DRAVEVIO.DTM500.Library
{
    // Bits of the lStateInfo word that IView.NotifyChanged receives. The engine sends 0x02 (changed by the
    // application), 0x04 (read from the device) and 0x08 (echo of the receiving view's own write); it never
    // sets 0x10, the bit the views test under many names to mean "ignore this notification".

    /// <summary>Flags of a data dictionary object; ERROR_INFO is the "ignore" bit.</summary>
    public enum Flags
    {
        None = 0,
        ERROR_INFO = 0x10
    }

    public enum NotifyState { eFDI_NOTIFY_DEV_STATUS_CHANGE = 0x10 }

    public enum ItemState { ItemState_ViewClosed = 0x10 }

    public static class MethodStates
    {
        public const int KDetachApplet = 0x10;
    }

    public enum AppletEvent { AE_DESIGN = 0x10 }

    public enum ReceivedStates { INVALID = 0x10 }

    public enum DTGCurrentState { DeviceFullOnlineState = 0x10 }

    public enum ApplItemState { StateError = 0x10 }

    public enum NotifyCodes { Delete = 0x10 }

    public enum NotificationModeConst { NM_Processed = 0x10 }

    public enum SV_StateInfo { NOTIFY_CLOSING = 0x10 }

    public static class NotifyStateInfo
    {
        public const int IC_REMOVE = 0x10;
        public const int APPITEM_STATECHANGE_SUPPRESSCALLBACK = 0x10;
        public const int APPITEM_STATECHANGE_VALUEONLY = 0x10;
    }

    public enum ParameterMessage { AppletCacheCleared = 0x10 }

    public enum AppletItemState
    {
        Loop = 0x08,
        Invalid = 0x10,
        AppInfoUpdated = 0x10
    }

    public enum DataChangesStates { MOCK_BY_VIEW = 0x08 }

    /// <summary>Good: the value was read from the device or changed by the application; the engine reports no bad status.</summary>
    public enum ItemStatus { Good = 0x02 | 0x04 }
}
