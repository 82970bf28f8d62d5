using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Carries the new value of an always-view event (user level, FDT lock, board type).</summary>
    public class CustomEventArgs : EventArgs
    {
        private readonly object _value;

        public CustomEventArgs(object value)
        {
            _value = value;
        }

        /// <summary>The new value of the item the event follows.</summary>
        public object GetValue
        {
            get { return _value; }
        }
    }
}
