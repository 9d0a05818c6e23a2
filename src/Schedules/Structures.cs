using System;

namespace VelvaTro.Schedules
{
    /// <summary>
    /// Holds the structures of the schedules
    /// </summary>
    public class Structures
    {
        /// <summary>
        /// Holds the object types of the schedules; a correspondence schedule is the object type
        /// of project mails (5)
        /// </summary>
        public enum enumScheduleObject
        {
            CORRESPONDENCESCHEDULE = 5
        }
    }
}
