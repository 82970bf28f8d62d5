using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// When a DTM function can be used: Button only while disconnected (Connect, module configuration), Default
    /// only while connected (device functions), PopUp always (data set functions).
    /// </summary>
    public enum MenuType
    {
        Default = 0,
        Button = 1,
        PopUp = 2
    }

    /// <summary>A function of the DTM as the frame lists it.</summary>
    public class DTGMenu
    {
        public string Name { get; internal set; }

        public MenuType Type { get; internal set; }

        public bool Enabled { get; internal set; }
    }

    /// <summary>The DTM's functions (menus) and whether each can be used in the current connection state.</summary>
    public class DTGMenuManager
    {
        private readonly List<DTGMenu> menus = new List<DTGMenu>();
        private ConnectState state = ConnectState.Disconnected;

        /// <summary>The functions in the order they were added.</summary>
        public ReadOnlyCollection<DTGMenu> Menus
        {
            get { return menus.AsReadOnly(); }
        }

        /// <summary>Adds a function; adding a name again changes its type.</summary>
        public void AddMenu(string menuName, MenuType type)
        {
            DTGMenu menu = menus.Find(m => m.Name == menuName);
            if (menu == null)
            {
                menus.Add(menu = new DTGMenu { Name = menuName });
            }
            menu.Type = type;
            menu.Enabled = IsEnabled(type);
        }

        /// <summary>Enables the functions that can be used in the connection state and disables the others.</summary>
        public void EnableDisableMenus(ConnectState connectState)
        {
            state = connectState;
            menus.ForEach(m => m.Enabled = IsEnabled(m.Type));
        }

        private bool IsEnabled(MenuType type)
        {
            return type == MenuType.PopUp || (type == MenuType.Button ? state == ConnectState.Disconnected : state == ConnectState.Connected);
        }
    }
}
