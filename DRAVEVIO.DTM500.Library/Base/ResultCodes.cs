/*
 * Declares the numeric result enums the interfaces return. Each alias shares its group's value, so
 * code should compare numbers, not names. Enum.ToString on such a value may print any alias, and a
 * switch can hold only one case label per value. The negative members come from hex literals above
 * int.MaxValue, which unchecked casts force into int.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Result of the framework calls. The code names one result under many names; aliases share one value:
    /// 0 success, 0x804A0002 "no change, sequence not needed", 0x804A0001 "sequence already running" (views compare
    /// these two raw numbers), 0x80004005 generic failure.
    /// </summary>
    public enum GeneralCodes
    {
        OK = 0, Ok = OK, Success = OK, SUCCESS = OK, S_OK = OK, E_OK = OK, Pass = OK, NoError = OK,
        GeneralSuccess = OK, GeneralCodes_OK = OK, GENERALRESULT_SUCCESS = OK, ExecSuccessful = OK,

        /// <summary>
        /// unchecked((int)0x804A0002) is -2142633982, and 0x804A0001 below is -2142633983; without
        /// unchecked, the constant cast does not compile.
        /// </summary>
        NoChange = unchecked((int)0x804A0002), AE_COMPONENT_DATA_NOT_CHANGED = NoChange, E_SIM_NOCHANGE = NoChange,
        EBP_DEP_NO_REQUEST_PENDING = NoChange, Com_NoChangedValueCanCheck = NoChange, E_NOCHANGE = NoChange,
        NoChangeInValuesSeqNotNeeded = NoChange, NoDataChange = NoChange, NoDataChanged = NoChange,
        NoSequenceNeeded = NoChange, SEQ_NO_MODIFICATION = NoChange, SeqNoValToForce = NoChange,
        SEQUENCE_ALREADYUPTODATE = NoChange, SequenceError_NoChangeValue = NoChange, UpdateInProgress = NoChange,

        SequenceRunning = unchecked((int)0x804A0001), AE_RESOURCE_BUSY = SequenceRunning, E_SIM_CYCLING = SequenceRunning,
        EBP_DEP_REQUEST_ALREADY_PENDING = SequenceRunning, Com_SeqenceIsWorking = SequenceRunning,
        E_ALREADY_RUNNING = SequenceRunning, OperationActive = SequenceRunning,
        SequenceRunningSeqNotNeeded = SequenceRunning, SequenceActive = SequenceRunning,
        RealTimeSequence = SequenceRunning, SEQ_ALREADY_ACTIVE = SequenceRunning, SeqAlreadyRun = SequenceRunning,
        SeqAlreadyRuning = SequenceRunning, SEQUENCE_RUNNING = SequenceRunning, SequenceError_Executing = SequenceRunning,

        /// <summary>
        /// These six are small positive numbers, unlike the negative failure codes, so a test for a
        /// negative value does not catch them; only a comparison with OK does.
        /// </summary>
        AccessDenied = 3, InvalidArgument = 4, INTERNALERROR = 5, InvalidPar = 6, FormatError = 7, ValueOutOfRange = 8,

        /// <summary>
        /// 0x80004005 becomes -2147467259 here, the same number as ViewResult.E_FAIL, but the two
        /// enums still need a cast before they can be compared.
        /// </summary>
        General_Error = unchecked((int)0x80004005), Error = General_Error, ERROR = General_Error,
        Fail = General_Error, FAIL = General_Error, Failed = General_Error, FAILED = General_Error,
        Failure = General_Error, FALSE = General_Error, eFail = General_Error, AE_EXECTION_FAILED = General_Error,
        Cancelled = General_Error, GeneralWarning = General_Error, Results = General_Error,
        KSequenceRegistrationFailed = General_Error, NotStarted = General_Error, GENERALERROR = General_Error,
        GENERAL_ERROR = General_Error, GeneralError = General_Error, GeneralCodes_Error = General_Error,
        GENERALRESULT_FAIL = General_Error
    }

    /// <summary>Result of the IView calls: 0 success, anything else failure.</summary>
    public enum ViewResult
    {
        /// <summary>
        /// The many success aliases all equal 0, so a test against any one of them matches every
        /// success.
        /// </summary>
        OK = 0, Ok = OK, Success = OK, SUCCESS = OK, S_OK = OK, E_OK = OK, eSuccess = OK, Done = OK,
        ACCEPTED = OK, ALLOK = OK, ALL_OK = OK, KNoError = OK, NoError = OK, RESULT_OK = OK, ResultOk = OK,
        ViewResult_OK = OK, VIEWRESULT_SUCCESS = OK, VIEWSUCCESS = OK, viewOK = OK, viewOk = OK,

        E_FAIL = unchecked((int)0x80004005), eFailed = E_FAIL, Err_Failed = E_FAIL, ERROR = E_FAIL, Error = E_FAIL,
        FAIL = E_FAIL, Fail = E_FAIL, Failed = E_FAIL, FAILED = E_FAIL, FAILURE = E_FAIL, Failure = E_FAIL,
        KError = E_FAIL, NOT_OK = E_FAIL, RESULT_ERROR = E_FAIL, RuntimeError = E_FAIL, CriticalError = E_FAIL,
        APPLETITEM_INVALID = E_FAIL, NOT_NOTIFIED = E_FAIL, OBJECT_INVISIBLE = E_FAIL, TryAgain = E_FAIL,
        ViewResult_Warning = E_FAIL
    }

    /// <summary>Result of the data dictionary calls; DD_SUCCESS equals GeneralCodes.OK.</summary>
    public enum ResultCode
    {
        /// <summary>
        /// Since DD_SUCCESS is 0, it compares equal to GeneralCodes.OK only after both are cast to
        /// int.
        /// </summary>
        DD_SUCCESS = 0
    }

    /// <summary>Results of DTGSequence.Force, in the values of GeneralCodes.</summary>
    public enum SequenceManagerResultCodes
    {
        /// <summary>
        /// These carry the same numbers as GeneralCodes, so casting a Force result to GeneralCodes
        /// gives NoChange or SequenceRunning.
        /// </summary>
        STATUS_OK_NO_CHANGE = GeneralCodes.NoChange,
        STATUS_SEQUENCE_BUSY = GeneralCodes.SequenceRunning
    }

    /// <summary>Library-internal failures of the display controls.</summary>
    public enum DTGErrorCodes
    {
        /// <summary>
        /// 9 and 10 are not among the values GeneralCodes names, so once cast into it they print as
        /// plain numbers.
        /// </summary>
        ERR_REGISTER_OBJ = 9,
        ERR_UNREGISTER_OBJ = 10
    }
}
