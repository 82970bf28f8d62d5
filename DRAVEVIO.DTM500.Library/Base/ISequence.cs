using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Whether a sequence was found with its records.</summary>
    public enum RecSeqStatus
    {
        Success = 0, RECORDFOUND = Success, RECSEQ_STATUS_EXIST = Success, RecordsPresent = Success,
        NotFound = 1
    }

    /// <summary>Direction of a sequence's records: to the device, or from it.</summary>
    public enum SequenceType
    {
        Download = 0, Write = Download, TYPE_PARTIAL = Download, Always = Download,
        DeviceToPC = 1
    }

    /// <summary>Editor of the records (item names) of the defined sequences.</summary>
    public interface ISequence
    {
        RecSeqStatus GetAllRecordsOfSequence(string sequenceName, out List<string> records);
        RecSeqStatus RemoveRecordsOfSequence(string sequenceName, List<string> records);
        RecSeqStatus AddRecordsToSequence(string sequenceName, List<string> records, SequenceType type);
    }
}
