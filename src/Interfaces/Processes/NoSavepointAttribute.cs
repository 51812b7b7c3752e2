/*
 * Two class-only attributes for processes: a marker with no data, and one whose ForceRefresh flag
 * stays false unless the bool constructor sets it.
 */
using System;

namespace SyneLia.DataTools.Interfaces.Processes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class NoSavepointAttribute : Attribute
    {
        public NoSavepointAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DisableEventsAttribute : Attribute
    {
        private bool _forceRefresh;

        /// <summary>
        /// The parameterless form leaves ForceRefresh at false.
        /// </summary>
        public DisableEventsAttribute()
        {
        }

        public DisableEventsAttribute(bool forceRefresh)
        {
            ForceRefresh = forceRefresh;
        }

        public bool ForceRefresh
        {
            get { return _forceRefresh; }
            set { _forceRefresh = value; }
        }
    }
}
