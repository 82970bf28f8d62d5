using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The defined sequences and their records, loaded from Help\Sequences.xml: each
    /// <c>&lt;Sequence Identifier="..." Type="Download|DeviceToPC"&gt;</c> holds one child element with one record per
    /// line, the form Parameterize.GetSequenceNode reads. A record is an item name or the name of a device record
    /// of the data dictionary. The views edit the records at run time through ISequence.
    /// </summary>
    internal sealed class SequenceCatalog : ISequence
    {
        /// <summary>Direction and records of one sequence.</summary>
        internal sealed class Definition
        {
            internal SequenceType Type;
            internal List<string> Records = new List<string>();
        }

        private readonly Dictionary<string, Definition> definitions = new Dictionary<string, Definition>(StringComparer.Ordinal);

        internal SequenceCatalog(string sequencesFile)
        {
            if (!File.Exists(sequencesFile))
            {
                DebugTrace.LogError("SequenceCatalog", "No sequence file " + sequencesFile);
                return;
            }
            foreach (XElement sequence in XDocument.Load(sequencesFile).Root.Elements("Sequence"))
            {
                XElement records = sequence.Elements().FirstOrDefault();
                Definition definition = new Definition
                {
                    Type = (SequenceType)Enum.Parse(typeof(SequenceType), (string)sequence.Attribute("Type") ?? "DeviceToPC")
                };
                if (records != null)
                {
                    definition.Records.AddRange(records.Value.Split('\n').Select(r => r.Trim()).Where(r => r.Length > 0));
                }
                definitions[(string)sequence.Attribute("Identifier")] = definition;
            }
        }

        /// <summary>A copy of the named sequence's definition; null when no such sequence is defined.</summary>
        internal Definition Find(string sequenceName)
        {
            lock (definitions)
            {
                Definition definition;
                return sequenceName != null && definitions.TryGetValue(sequenceName, out definition)
                    ? new Definition { Type = definition.Type, Records = definition.Records.ToList() } : null;
            }
        }

        public RecSeqStatus GetAllRecordsOfSequence(string sequenceName, out List<string> records)
        {
            Definition definition = Find(sequenceName);
            records = definition == null ? new List<string>() : definition.Records;
            return definition == null ? RecSeqStatus.NotFound : RecSeqStatus.Success;
        }

        public RecSeqStatus RemoveRecordsOfSequence(string sequenceName, List<string> records)
        {
            lock (definitions)
            {
                Definition definition;
                if (sequenceName == null || !definitions.TryGetValue(sequenceName, out definition))
                {
                    return RecSeqStatus.NotFound;
                }
                records.ForEach(r => definition.Records.Remove(r));
                return RecSeqStatus.Success;
            }
        }

        /// <summary>Appends records to a sequence (defining it when it is new) and sets its direction.</summary>
        public RecSeqStatus AddRecordsToSequence(string sequenceName, List<string> records, SequenceType type)
        {
            lock (definitions)
            {
                Definition definition;
                if (!definitions.TryGetValue(sequenceName, out definition))
                {
                    definitions[sequenceName] = definition = new Definition();
                }
                definition.Type = type;
                definition.Records.AddRange(records);
                return RecSeqStatus.Success;
            }
        }
    }
}
