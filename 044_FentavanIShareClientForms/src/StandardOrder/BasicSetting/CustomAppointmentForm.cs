using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    /// <summary>
    /// The appointment form of the calendar screen's scheduler for the appointment being edited; the screen
    /// opens its own calendar dialog in its place.
    /// </summary>
    public class CustomAppointmentForm : XtraForm
    {
        public CustomAppointmentForm(SchedulerControl control, Appointment appointment, bool openRecurrenceForm)
        {
            Appointment = appointment;
            Text = appointment?.Subject;
        }

        public Appointment Appointment { get; }
    }
}
