using System;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Severity of a debug or trace message.</summary>
    public enum Severity
    {
        Trace = 0, verbose = Trace, Debug = Trace,
        Info = 1, Information = Info, INFORMATIONAL = Info, Informational = Info, LOG_V_INFO = Info,
        Warning = 2, Medium = Warning,
        Error = 3, error = Error, severity_error = Error, High = Error,
        CRITICAL = 4, critical = CRITICAL, Severe = CRITICAL
    }

    /// <summary>Older name space of the severity, as XMLHelper writes it.</summary>
    public static class DTGInterfaces
    {
        public static class Severity
        {
            public const Library.Severity Medium = Library.Severity.Medium;
        }
    }

    /// <summary>Trace level of the text box's trace output.</summary>
    public enum enmTraceLevel
    {
        TRC_ERROR = 3
    }

    /// <summary>Writes the library's debug and trace messages to the trace listeners.</summary>
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper instance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        public static DTGDebuggerHelper GetInstance
        {
            get { return instance; }
        }

        public void DTGDebugMessage(string component, Severity severity, string message)
        {
            Write(component, severity, message);
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Write(component, severity, message);
        }

        internal static void Write(string component, Severity severity, string message)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} {1} [{2}] {3}", DateTime.Now, severity, component, message));
        }
    }

    /// <summary>Error log of the views.</summary>
    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            DTGDebuggerHelper.Write(component, Severity.Error, message);
        }

        public static void LogError(string component, Severity severity, string message)
        {
            DTGDebuggerHelper.Write(component, severity, message);
        }
    }

    /// <summary>Turns a stack trace into one line of text for the log.</summary>
    public static class StackTraceHelper
    {
        public static string StackTraceToString(StackTrace trace)
        {
            return trace == null ? string.Empty : trace.ToString().Replace(Environment.NewLine, " | ");
        }
    }
}
