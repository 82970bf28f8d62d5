/*
 * Routes the views' messages: severity-tagged texts go through DTGErrorMsg to the Trace.WriteLine
 * output of DTGDebuggerHelper, message boxes go to MessageBox.Show, and addresses go to the shell.
 * Dlg is a process-wide singleton reached through GetInstance and created once by its static field
 * initializer. The item manager reference is handed in through a write-only property.
 * GetInstallationRoot and GetOSCultureInfo are computed again on each read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Kind of a message given to IDlg.DTGErrorMsg.</summary>
    public enum SeverityLevel
    {
        /// <summary>
        /// Aliases share the value of their group, so DTGErrorMsg sees only the number:
        /// DBG_CATASTROPHIC and DTGDataNotSet are handled exactly like Information.
        /// </summary>
        Information = 0, Info = Information, eInformation = Information, TraceInfo = Information,
        Feedback = Information, SEV_INFO = Information, Success = Information, DTGDataNotSet = Information,
        DBG_CATASTROPHIC = Information,
        Warning = 1, WARNING = Warning, WarningMsg = Warning, eWarning = Warning, DBG_WARNING = Warning,
        Error = 2, ERROR = Error, Error_ = Error, ErrorHandled = Error, SEV_ERROR = Error, DBG_ERROR = Error,
        DTGStateError = Error, ErrMessage = Error, Severity_Error = Error, MiscError = Error,
        /// <summary>
        /// Critical and all its aliases have no branch of their own in DTGErrorMsg; like Error,
        /// they are traced at Severity.Error.
        /// </summary>
        Critical = 3, ALARM = Critical, FATAL = Critical, Fatal = Critical, eFatalError = Critical,
        eError = Critical, ERR_M_FATAL = Critical, ERR_SYSTEM_ERROR = Critical, DTGSoftwareError = Critical,
        Exception = Critical, Failure_Continue = Critical, Severe = Critical, SEVERITY_HIGH = Critical,
        ABORT = Critical, DTG_MSG_CRITICAL_WITH_EXIT = Critical
    }

    /// <summary>Messages, message boxes and installation facts for the views.</summary>
    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { set; }
        string GetInstallationRoot { get; }
        CultureInfo GetOSCultureInfo { get; }
        void DTGErrorMsg(string component, SeverityLevel level, string text);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, long helpId);
        void LaunchIE(string url);
    }

    /// <summary>The one IDlg of the process.</summary>
    public sealed class Dlg : IDlg
    {
        /// <summary>
        /// Built once by the type initializer; the private constructor keeps every caller on this
        /// one instance.
        /// </summary>
        private static readonly Dlg instance = new Dlg();
        private IAppletItemManager appletItemManager;

        private Dlg()
        {
        }

        public static IDlg GetInstance
        {
            get { return instance; }
        }

        public IAppletItemManager AppletItemMngRef
        {
            set { appletItemManager = value; }
        }

        /// <summary>The folder of the installed assemblies, ending in a separator; the data files lie below it.</summary>
        public string GetInstallationRoot
        {
            get
            {
                // CodeBase is where the assembly was loaded from, also when a host runs a shadow copy.
                string root = Path.GetDirectoryName(new Uri(typeof(Dlg).Assembly.CodeBase).LocalPath);
                // A drive root is left alone because its directory name already ends in the
                // separator; any other folder gets one separator appended, so callers can add a
                // file name directly.
                return root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
            }
        }

        public CultureInfo GetOSCultureInfo
        {
            get { return CultureInfo.CurrentCulture; }
        }

        public void DTGErrorMsg(string component, SeverityLevel level, string text)
        {
            // Worked case: SeverityLevel.Warning (1) becomes Severity.Warning (2), while Critical
            // (3) fails both tests and becomes Severity.Error (3).
            DTGDebuggerHelper.Write(component, level == SeverityLevel.Information ? Severity.Info
                : level == SeverityLevel.Warning ? Severity.Warning : Severity.Error, text);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, long helpId)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
        }

        /// <summary>Opens the address in the system's browser; where none is installed, the trace tells so.</summary>
        public void LaunchIE(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                // Only Win32Exception is caught here; any other exception from Process.Start
                // reaches the caller.
                DebugTrace.LogError("Dlg", "No browser opens " + url + ": " + e.Message);
            }
        }
    }
}
