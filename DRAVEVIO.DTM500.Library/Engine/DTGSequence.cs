using System;
using System.Collections.Generic;
using System.Threading;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// States a sequence reports and the actions a view answers with. Each view names them in its own words; the
    /// names of one meaning share a value: Idle (0, the end of a run), Write (1, records being written), Read (2,
    /// records being read), Finish (3, the acknowledgement a view gives), states no run reports (4) and actab
    /// (5, abort the run).
    /// </summary>
    public enum Sequence
    {
        Idle = 0, SequenceStopped = Idle, NOT_ACTIVE = Idle, eInActive = Idle, SeqStateIsIdle = Idle,
        NORMAL_TERMINATION = Idle, Ended = Idle, Ready = Idle, COMPLETED = Idle, READY = Idle, StateUnknown = Idle,
        SEQ_IDLE = Idle, Done = Idle, KStateExecuteDone = Idle, SEQSTATE_END = Idle, ACTIONS_COMPLETE = Idle,
        ErrorComplete = Idle, Aborted = Idle, complete = Idle, end = Idle, None = Idle, FINISH = Idle,
        Terminated = Idle, Sequence_Finished = Idle, Passive = Idle, WrapUp = Idle, SEQ_STATE_DONE = Idle,
        SEQUENCE_FINISHED = Idle,

        Write = 1, WriteActive = Write, ACTIVE = Write, eActive = Write, SeqActiveEntryAction = Write, PREPARED = Write,
        Executing = Write, RUNNING = Write, StateReadChanged = Write, SEQ_RUNNING = Write, Execute = Write,
        KStateExecuteWrite = Write, ACTIONS_START = Write, Acting = Write, Performed = Write, started = Write,
        start = Write, Checking = Write, PERFORM = Write, Started = Write, Sequence_Is_Busy = Write, Active = Write,
        Running = Write, StateChangeActive = Write, SEQ_where_START_STATE = Write,

        Read = 2, ReadActive = Read, ABORTED = Read, eError = Read, SeqActiveEndAction = Read, ERROR_TERMINATION = Read,
        Stopping = Read, STARTING = Read, StateReadOnly = Read, SEQ_READ_COMPLETE = Read, Response = Read,
        KStateExecuteRead = Read, SEQSTATE_BGRESULT = Read, Pending = Read, Starting = Read, completed = Read,
        abort = Read, Reading = Read, READ = Read, Error = Read, Requested = Read, Sequence_Start = Read,
        RunningFinished = Read, StateChangeActiveProlonged = Read, Resume = Read, CANCELED = Read,

        Finish = 3, StopSequence = Finish, RUN = Finish, eCancel = Finish, SeqIsWaitingOnReset = Finish, Abort = Finish,
        Stop = Finish, STOP = Finish, AUTOTRANSITION = Finish, DoClaim = Finish, SEQ_ADJUST_COMPLETED = Finish,
        Continue = Finish, KActionExit = Finish, SEQSTATE_COMPLETE = Finish, NextState = Finish, Go = Finish,
        DO = Finish, discard = Finish, run = Finish, Post = Finish, Ack = Finish, Complete = Finish, Adjust = Finish,
        Runs = Finish, Sequence_Busy = Finish, Next = Finish, Detach = Finish, DOAction = Finish,
        SEQ_where_NEXT_JUMP = Finish,

        KILLED = 4, SeqIsWaitingOnServer = KILLED, Initialization = KILLED, TERMINATED = KILLED, Suspend = KILLED,

        actab = 5
    }

    /// <summary>Options of DTGSequenceManager.RegisterSequence.</summary>
    public enum SequenceOptions
    {
        None = 0,
        eImmediateAction = 1
    }

    /// <summary>A state change of a sequence.</summary>
    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    /// <summary>
    /// A view's handle on a sequence of Sequences.xml. Force runs it; its states arrive through
    /// SequenceStateChanged on the thread of the synchronization context current at Force (or at registration),
    /// the UI thread of the view. A run moves on by itself: a view's acknowledgement (DOAction) is not awaited.
    /// </summary>
    public class DTGSequence
    {
        private static int lastNumber;
        private readonly AppletItemManager engine;
        private SynchronizationContext context = SynchronizationContext.Current;
        private volatile bool detached;

        internal DTGSequence(AppletItemManager engine, string name)
        {
            this.engine = engine;
            Name = name;
            Identifier = name + "#" + Interlocked.Increment(ref lastNumber);
        }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        /// <summary>Unique per registration; the sequence manager finds the object by it.</summary>
        public string Identifier { get; private set; }

        internal string Name { get; private set; }

        /// <summary>The handle of the view whose sequence manager registered it; unregistering the view drops it.</summary>
        internal int View { get; set; }

        internal bool Running { get; set; }

        internal bool AbortRequested { get; set; }

        /// <summary>Starts the sequence; again after a completed run.</summary>
        /// <returns>OK when started; SequenceRunning while this object's run lasts; Fail when offline or not defined.</returns>
        public GeneralCodes Force()
        {
            context = SynchronizationContext.Current ?? context;
            return engine == null ? GeneralCodes.Fail : engine.RunSequence(Name, this);
        }

        /// <summary>Answers a state. Only actab acts: it ends the run after the current record.</summary>
        public void DOAction(Sequence action)
        {
            if (action == Sequence.actab)
            {
                AbortRequested = true;
            }
        }

        /// <summary>Nothing to do: the values a run reads are already in the items when Idle is reported.</summary>
        public void Adjust()
        {
        }

        /// <summary>Nothing to do: the engine reports the states of a run itself, not through the sequence's items.</summary>
        public void RaiseEvent(string itemName, object value, int lStateInfo, bool bShadowValue)
        {
        }

        /// <summary>Raises SequenceStateChanged on the captured context, waiting for the handler.</summary>
        internal void Report(Sequence state)
        {
            SendOrPostCallback raise = s =>
            {
                if (!detached)
                {
                    SequenceStateChanged?.Invoke(this, new SequenceStateEventArgs(state));
                }
            };
            try
            {
                if (context != null)
                {
                    context.Send(raise, null);
                }
                else
                {
                    raise(null);
                }
            }
            catch (Exception e)
            {
                DebugTrace.LogError("DTGSequence", Identifier + " " + state + ": " + e.Message);
            }
        }

        internal void Detach()
        {
            detached = true;
        }
    }

    /// <summary>A view's sequences: registers DTGSequence objects for the sequences of Sequences.xml.</summary>
    public class DTGSequenceManager
    {
        private readonly AppletItemManager engine;
        private readonly int view;
        private readonly Dictionary<string, DTGSequence> sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            engine = items.AppletItemManager as AppletItemManager;
            view = items.ViewHandle;
        }

        public DTGSequence RegisterSequence(string sequenceName)
        {
            return RegisterSequence(sequenceName, 0);
        }

        /// <summary>A new sequence object for the name, never null; an undefined name fails at Force.</summary>
        /// <param name="sequenceName">Name of a sequence of Sequences.xml.</param>
        /// <param name="options">SequenceOptions; no option changes a run.</param>
        public DTGSequence RegisterSequence(string sequenceName, short options)
        {
            DTGSequence sequence = new DTGSequence(engine, sequenceName) { View = view };
            lock (sequences)
            {
                sequences[sequence.Identifier] = sequence;
            }
            engine?.AddSequenceObject(sequence, true);
            return sequence;
        }

        /// <summary>Drops a sequence object; it raises no more events. Safe inside its own event.</summary>
        public GeneralCodes UnRegisterSequence(string identifier)
        {
            DTGSequence sequence = GetSequenceByIdentifier(identifier);
            if (sequence == null)
            {
                return GeneralCodes.Fail;
            }
            lock (sequences)
            {
                sequences.Remove(identifier);
            }
            sequence.Detach();
            engine?.AddSequenceObject(sequence, false);
            return GeneralCodes.OK;
        }

        /// <summary>The registered object of the identifier; null for any other name, null included.</summary>
        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            lock (sequences)
            {
                DTGSequence sequence;
                return identifier != null && sequences.TryGetValue(identifier, out sequence) ? sequence : null;
            }
        }
    }
}
