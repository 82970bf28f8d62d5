/*
 * Event arguments that pair a control name with a boolean flag, both set by the constructor and
 * writable afterward by assembly code.
 */
using System;

namespace AWT210PADTM
{
    internal class CalEventArgs: EventArgs
    {
        internal CalEventArgs(string sName, bool blnVal)
        {
            ControlName = sName;
            EventHandled = blnVal;
        }
        internal bool EventHandled
        {
            get;
            set;
        }

        internal string ControlName
        {
            get;
            set;
        }
    }
}
