using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>Shows the DTM's help for a view.</summary>
    internal interface IDlgHelp
    {
        /// <summary>Shows the help file (relative to the installation root) for the frame's language.</summary>
        void ShowHelp(Control parent, int countryCode, string helpFile);
    }

    /// <summary>
    /// Opens the help file named in the data dictionary. One help file serves every language. A help file that is not
    /// installed is reported to the trace, as the views report it, and nothing is shown.
    /// </summary>
    internal sealed class DlgHelp : IDlgHelp
    {
        private const string COMPONENT_NAME = "DlgHelp";

        public void ShowHelp(Control parent, int countryCode, string helpFile)
        {
            string path = string.IsNullOrEmpty(helpFile) ? string.Empty
                : Dlg.GetInstance.GetInstallationRoot + helpFile.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                DebugTrace.LogError(COMPONENT_NAME, "Help File " + helpFile + " Doesn't Exist");
                return;
            }
            Help.ShowHelp(parent, path);
        }
    }
}
