/*
 * Gathers small shared pieces: the resource ids of the status bar texts, the dictionary object
 * names for one monitored value, event data for header bar menus, and case-insensitive comparison
 * of item values. The ids are used as lookup keys, so ResourceServer.GetString shows an id
 * verbatim when the resources lack it.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Resource ids of the status bar texts (served by the library resources or the parent's string table).</summary>
    public static class DTGConstants
    {
        /// <summary>
        /// Each value is the resource key itself, so renaming a value breaks its lookup unless the
        /// resource entry is renamed with it.
        /// </summary>
        public const string strComunicationInProgress = "STS_COMMUNICATION_IN_PROGRESS";
        public const string strConnectionState_StandBy = "STS_CONNECTION_STANDBY";
        public const string strConnectionState_Disconnected = "STS_CONNECTION_DISCONNECTED";
        public const string strConnectionState_Connected = "STS_CONNECTION_CONNECTED";
        public const string strConnectionState_Connecting = "STS_CONNECTION_CONNECTING";
        public const string strConnectionState_Disconnecting = "STS_CONNECTION_DISCONNECTING";
        public const string strConnectionState_DisconnDistrb = "STS_CONNECTION_DISTURBED";
        public const string strConnectionState_StandBy_Tooltip = "STS_CONNECTION_STANDBY_TIP";
        public const string strConnectionState_Disconnected_Tooltip = "STS_CONNECTION_DISCONNECTED_TIP";
        public const string strConnectionState_Connected_Tooltip = "STS_CONNECTION_CONNECTED_TIP";
        public const string strConnectionState_Connecting_Tooltip = "STS_CONNECTION_CONNECTING_TIP";
        public const string strConnectionState_Disconnecting_Tooltip = "STS_CONNECTION_DISCONNECTING_TIP";
        public const string strConnectionState_DisconnDistrb_Tooltip = "STS_CONNECTION_DISTURBED_TIP";
        public const string strInstDataSet_ValidModified = "STS_DATASET_VALID_MODIFIED";
        public const string strInstDataSet_InValidModified = "STS_DATASET_INVALID_MODIFIED";
        public const string strChgDirctOnDev = "STS_CHANGED_DIRECTLY_ON_DEVICE";
        public const string strDirctMode_DM = "STS_DIRECT_MODE";
        public const string strDDS_Fail = "STS_DIAG_FAILURE";
        public const string strDDS_FunctionalCheck = "STS_DIAG_FUNCTION_CHECK";
        public const string strDDS_OffSepc = "STS_DIAG_OFF_SPECIFICATION";
        public const string strDDS_MaintReqd = "STS_DIAG_MAINTENANCE_REQUIRED";
        public const string strDDS_OutputSglValid = "STS_DIAG_OUTPUT_VALID";
        public const string strDDS_DgnDeActvd = "STS_DIAG_DEACTIVATED";
        public const string strProgressBar = "STS_PROGRESS_STEP";
        /// <summary>Prefix of the user role text ids; the user level number (0-5) follows.</summary>
        public const string strUserLevel = "USER_LEVEL_";
    }

    /// <summary>The data dictionary objects behind one observed value of the monitor.</summary>
    public struct ObserveObject_struct
    {
        /// <summary>
        /// As a struct, every assignment or argument pass copies all fifteen fields; a default
        /// instance has null names, Precision 0 and IsOutputCurrent false.
        /// </summary>
        public string EnableSVDObject;
        public string GraphTypeSVDObject;
        public string DisplaySVDObject;
        public string DisplaySVDObjectValue;
        public string ValueSVDObject;
        public string StatusSVDObject;
        public string MinSVDObject;
        public string MaxSVDObject;
        public string HiLimitSVDObject;
        public string HiHiLimitSVDObject;
        public string LoLimitSVDObject;
        public string LoLoLimitSVDObject;
        public string UnitSVDObject;
        /// <summary>
        /// An element held in a List cannot be changed in place: list[i].Precision = 2 does not
        /// compile, while the same assignment on an array element does.
        /// </summary>
        public int Precision;
        public bool IsOutputCurrent;
    }

    /// <summary>Carries the value chosen in a header bar menu (0 or 1).</summary>
    public class DTM500CustomEventArgs : EventArgs
    {
        public DTM500CustomEventArgs(int value)
        {
            // The setter is private, so the value is fixed at construction; unlike
            // CustomEventArgs, it is an int and needs no cast to read.
            GetValue = value;
        }

        public int GetValue { get; private set; }
    }

    /// <summary>String comparison used on item values.</summary>
    public static class StringComparisonHelper
    {
        /// <summary>True when both texts are equal, ignoring case ("NaN" equals "NAN").</summary>
        public static bool StringCompare(string first, string second)
        {
            // Ordinal comparison does not depend on the current culture; two nulls count as equal,
            // and null against any text counts as unequal.
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }
    }
}
