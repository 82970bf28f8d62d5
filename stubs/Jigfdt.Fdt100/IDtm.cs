// Stand-in for the FDT interface of a DTM (Jigfdt.Fdt100.IDtm): only what the frame stand-in (stubs/FdtFrame)
// calls on the DTM, and the two requests a DTM passes on to its frame.
using System;
using System.Collections.Generic;

namespace Jigfdt.Fdt100
{
    /// <summary>A device type manager as a frame hosts it.</summary>
    public interface IDtm
    {
        /// <summary>Raised with the invoke id when a control of the DTM asks the frame to close it (maybe off the UI thread).</summary>
        event EventHandler<string> CloseActiveXControlRequest;

        /// <summary>Raised when a control of the DTM asks the frame to go online (maybe off the UI thread).</summary>
        event EventHandler ConnectRequest;

        /// <summary>Hands the DTM the frame's channel to its device; null takes it back.</summary>
        void SetCommunication(IFdtCommunication communication);

        /// <summary>Goes online over the channel; false without one.</summary>
        bool Connect();

        /// <summary>Goes offline.</summary>
        bool Disconnect();

        /// <summary>The DTM's functions in their order, each with whether it can be used now.</summary>
        IList<KeyValuePair<string, bool>> GetFunctions();

        /// <summary>A new control that shows the function; null when the DTM has none for it.</summary>
        IDtmActiveXControl GetActiveXControl(string functionCall);

        /// <summary>The frame's language, as a Windows locale id (1033 English).</summary>
        void SetLanguage(int languageId);

        /// <summary>The role of the frame's user.</summary>
        void SetUserLevel(int userLevel);

        /// <summary>Whether the frame holds the DTM's data set locked against changes.</summary>
        void SetLocked(bool locked);
    }
}
