/*
 * Marks one date as working or non-working, optionally with its own working ranges, using
 * BaseObject's name and freeze handling. Validate rejects hours on a non-working day. Delete
 * checks freezing, clears the hours and then hands off to the base.
 */
using Fentavan.APSModel.APSUtility.Base;
using Fentavan.APSModel.APSUtility.Exceptions;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    public class CalendarException : BaseObject
    {
        public Date Date { get; set; }
        public bool IsWorkingDay { get; set; }
        /// <summary>
        /// Stored as full Date ranges; the calendar walks use only their time of day, but
        /// IsWorkingTime compares them as moments, so they should lie on Date.
        /// </summary>
        public List<DateRange> WorkingHours { get; set; }
        public CalendarException() {
            WorkingHours = new List<DateRange>();
        }

        public CalendarException(string name)
        : this()
        {
            Name = name;
        }

        public override void Validate()
        {
            base.Validate();
            if (!IsWorkingDay && WorkingHours.Count > 0)
                throw new DataException("Calendar exception '" + Name + "' cannot have working hours if it's not a working day");
        }

        public override void Delete()
        {
            CheckFrozen();
            WorkingHours.Clear();
            base.Delete();
        }
    }
}
