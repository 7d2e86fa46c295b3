/*
 * Pairs a calendar DTO with an employee calendar DTO, both DTO types from the
 * Fentavan.StandardOrder namespaces rather than view models from this folder.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.StandardOrderCalendars;
    using Fentavan.StandardOrder.StandardOrderEmployeeCalendars;

    public class StandardOrderCalendarWithNavigationPropertiesViewModel
    {
        public StandardOrderCalendarDto StandardOrderCalendar { get; set; }

        public StandardOrderEmployeeCalendarDto StandardOrderEmployeeCalendar { get; set; }
    }
}
