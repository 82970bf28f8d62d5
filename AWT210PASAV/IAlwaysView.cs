using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace AWT210PASAV
{
    /// <summary>
    /// The DTM's always view as the views see it: texts, culture, board type and its item names,
    /// user level, FDT lock, connection, and the start of sequences.
    /// </summary>
    public interface IAlwaysView
    {
        /// <summary>Text of a resource id; an unknown id comes back unchanged.</summary>
        string LoadResString(string resourceId);

        /// <summary>Icon of a resource id (an Icon).</summary>
        object LoadResIcon(string resourceId);

        /// <summary>Image of a resource id (an Image).</summary>
        object LoadResImage(string resourceId);

        /// <summary>LCID of the frame's language ("&amp;&amp;private&amp;&amp;CountryCode").</summary>
        int GetCountryCode { get; }

        /// <summary>Culture of GetCountryCode.</summary>
        CultureInfo CurrentFrameCulture { get; }

        /// <summary>Raised after the country code changed.</summary>
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>Sensor board fitted in the device (PB_FE_BOARD_TYPE).</summary>
        BoardTypes GetBoardType { get; }

        /// <summary>Raised after the board type changed; GetValue is the new BoardTypes.</summary>
        event EventHandler<CustomEventArgs> SensorBoardType;

        /// <summary>Item name of the primary value's unit for the fitted board.</summary>
        string SetUnitTypes { get; }

        /// <summary>Item name of the secondary (temperature) value's unit for the fitted board.</summary>
        string SetSvUnitType { get; }

        /// <summary>Item name of the primary value for the fitted board.</summary>
        string SetMapperObject { get; }

        /// <summary>Item name of the secondary (temperature) value for the fitted board.</summary>
        string SetMapperSvObject { get; }

        /// <summary>Starts a sequence of the data dictionary; true when the user asked for it.</summary>
        GeneralCodes StartSequence(string sequenceName, bool userTriggered);

        /// <summary>Role of the user ("&amp;&amp;private&amp;&amp;UserLevel").</summary>
        SV4USER UserLevel { get; }

        /// <summary>Raised after the user level changed; GetValue is the new SV4USER.</summary>
        event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>Raised after the FDT lock changed; GetValue is the new bool.</summary>
        event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>Whether the frame has locked the data set ("&amp;&amp;private_Fdt&amp;&amp;Locked").</summary>
        bool GetFDTLockStatus { get; }

        /// <summary>Whether the device is connected ("&amp;&amp;private&amp;&amp;Connect" is 2).</summary>
        bool IsConnected { get; }

        /// <summary>Whether a communication channel is set (bit 0x2 of "&amp;&amp;Menu_State&amp;&amp;Connect").</summary>
        bool IsCommunicationSet();

        /// <summary>Communication in progress ("&amp;&amp;private&amp;&amp;CommunicationActive").</summary>
        bool CommunicationActive { get; set; }
    }

    /// <summary>Carries the new LCID of the frame's language.</summary>
    public class CultureArgsEventArgs : EventArgs
    {
        private readonly int _countryCode;

        public CultureArgsEventArgs(int countryCode)
        {
            _countryCode = countryCode;
        }

        /// <summary>The new LCID.</summary>
        public int CountryCode()
        {
            return _countryCode;
        }
    }

    /// <summary>
    /// Role of the user, the value of "&amp;&amp;private&amp;&amp;UserLevel". Technician and
    /// BasicSetup may edit, ADMIN and SECURITY may also reset the device, Operator only reads.
    /// </summary>
    public enum SV4USER
    {
        Operator = 1,
        Technician = 2, BasicSetup = Technician,
        ADMIN = 3,
        SECURITY = 4
    }
}
