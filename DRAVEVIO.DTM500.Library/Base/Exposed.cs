using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The log of the user's actions.</summary>
    public interface IUserActionLog
    {
        void Log(string loggedInfo, string suffixCaption);
    }

    /// <summary>What a hosting control exposes to the header and status bars inside it.</summary>
    public interface IExposed
    {
        string GetSVDFilepath();
        IUserActionLog GetUserActionLog();
    }

    /// <summary>Finds the IExposed among a control's parents.</summary>
    public static class IExposedUtils
    {
        public static void GetIExposedFromParent(IResource parent, ref IExposed exposed)
        {
            if (parent is IExposed)
            {
                exposed = (IExposed)parent;
                return;
            }
            for (Control control = parent as Control; control != null; control = control.Parent)
            {
                if (control is IExposed)
                {
                    exposed = (IExposed)control;
                    return;
                }
            }
        }
    }

    /// <summary>Writes to the user action log of an IExposed.</summary>
    public static class DTGUserActionLogUtils
    {
        public static void Log(IExposed exposed, string loggedInfo, string suffixCaption)
        {
            exposed.GetUserActionLog().Log(loggedInfo, suffixCaption);
        }
    }
}
