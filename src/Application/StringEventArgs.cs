using System;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Event class to pass a single string in an EventArgs derived class
    /// </summary>
    public class StringEventArgs : EventArgs
    {
        /// <summary>
        /// Construtor for a String EventArgs
        /// </summary>
        /// <param name="sval">The String to pass in the EventArgs</param>
        public StringEventArgs(string sval)
        {
            // Null is stored as given; Value then returns null.
            _value = sval;
        }
        /// <summary>
        /// Set only in the constructor, so the value cannot change after the event is raised.
        /// </summary>
        private string _value;

        /// <summary>
        /// Stored string value
        /// </summary>
        public string Value
        {
            get { return _value; }
        }
    }
}
