// Stand-in for DevExpress.XtraScheduler: the scheduler lists the appointments made from its storage's data source
// (by the mappings) in start order, one list row each (start, end, subject); selecting rows selects appointments and
// a double click raises EditAppointmentFormShowing. Labels, statuses, views and time rulers only style.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline, Gantt, FullWeek, Agenda, Year }
    public enum UsedAppointmentType { All, None, NonRecurring, Recurring, Custom }

    /// <summary>A label (colour) of appointments; it only styles.</summary>
    public interface IAppointmentLabel
    {
        void SetColor(Color color);
    }

    /// <summary>A status (brush) of appointments; it only styles.</summary>
    public interface IAppointmentStatus
    {
        void SetBrush(Brush brush);
    }

    public interface IAppointmentLabelStorage : IList<IAppointmentLabel>
    {
        IAppointmentLabel CreateNewLabel(object id, string displayName);
    }

    public interface IAppointmentStatusStorage : IList<IAppointmentStatus>
    {
        IAppointmentStatus CreateNewStatus(object id, string displayName, string menuCaption);
    }

    class AppointmentStyle : IAppointmentLabel, IAppointmentStatus
    {
        /// <summary>
        /// Does nothing in this stub, so labels and statuses leave appointments unstyled, unlike
        /// DevExpress, where the colour and brush paint the appointments that use them.
        /// </summary>
        public void SetColor(Color color) { }
        public void SetBrush(Brush brush) { }
    }

    class LabelStorage : Collection<IAppointmentLabel>, IAppointmentLabelStorage
    {
        /// <summary>
        /// The id and display name are ignored here, unlike DevExpress, which gives the new label
        /// that id and name.
        /// </summary>
        public IAppointmentLabel CreateNewLabel(object id, string displayName) => new AppointmentStyle();
    }

    class StatusStorage : Collection<IAppointmentStatus>, IAppointmentStatusStorage
    {
        public IAppointmentStatus CreateNewStatus(object id, string displayName, string menuCaption) => new AppointmentStyle();
    }

    /// <summary>The names of the data source's members that give each appointment's values.</summary>
    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
    }

    /// <summary>An appointment made from a data source row (RowHandle is that row).</summary>
    public class Appointment
    {
        /// <summary>
        /// Only the id, start, end and subject mappings are read in this stub; the description,
        /// label and status mappings are ignored, unlike DevExpress appointments, which carry those
        /// values.
        /// </summary>
        internal Appointment(object row, AppointmentMappingInfo mappings)
        {
            RowHandle = row;
            object Get(string member) => string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
            Id = Get(mappings.AppointmentId);
            Start = Get(mappings.Start) is DateTime start ? start : DateTime.MinValue;
            End = Get(mappings.End) is DateTime end ? end : Start;
            Subject = Convert.ToString(Get(mappings.Subject));
        }
        public object Id { get; }
        public object RowHandle { get; }
        public DateTime Start { get; }
        public DateTime End { get; }
        public string Subject { get; }
    }

    public class AppointmentBaseCollection : List<Appointment> { }

    public class AppointmentStorage
    {
        object dataSource;
        internal Action Changed;
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public IAppointmentLabelStorage Labels { get; } = new LabelStorage();
        public IAppointmentStatusStorage Statuses { get; } = new StatusStorage();
        public object DataSource { get => dataSource; set { dataSource = value; Changed?.Invoke(); } }

        internal IEnumerable<Appointment> Items =>
            ((dataSource as IListSource)?.GetList() ?? dataSource as IEnumerable ?? new object[0]).Cast<object>().Select(row => new Appointment(row, Mappings));
    }

    public class AppointmentDependencyStorage
    {
        public bool AutoReload { get; set; }
    }

    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        public SchedulerDataStorage() { }
        public SchedulerDataStorage(IContainer container) { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TimeRuler { }

    public class SchedulerViewBase
    {
        /// <summary>
        /// Not read anywhere in this stub, so disabling a view changes nothing, unlike DevExpress,
        /// where a disabled view can no longer be shown.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public Collection<TimeRuler> TimeRulers { get; } = new Collection<TimeRuler>();
    }

    public class SchedulerViewRepository
    {
        public SchedulerViewBase DayView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WorkWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase FullWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase TimelineView { get; } = new SchedulerViewBase();
        public SchedulerViewBase GanttView { get; } = new SchedulerViewBase();
        public SchedulerViewBase AgendaView { get; } = new SchedulerViewBase();
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCreate { get; set; }
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool OpenRecurrenceForm { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    /// <summary>The appointments of the data storage, one list row each in start order.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        SchedulerDataStorage dataStorage;
        int updating;

        public SchedulerControl()
        {
            list.Columns.Add("Start", 140);
            list.Columns.Add("End", 140);
            list.Columns.Add("Subject", 240);
            Controls.Add(list);
            // The event is raised whatever OptionsCustomization.AllowAppointmentEdit says, and no
            // form opens afterwards whether or not Handled is set, unlike DevExpress, which shows
            // its own appointment form unless the handler sets Handled.
            list.DoubleClick += (s, e) =>
            {
                if (list.SelectedItems.Count == 0) return;
                EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs((Appointment)list.SelectedItems[0].Tag));
            };
        }

        public SchedulerDataStorage DataStorage
        {
            get => dataStorage;
            set { dataStorage = value; if (value != null) value.Appointments.Changed = ShowAppointments; ShowAppointments(); }
        }

        public SchedulerViewType ActiveViewType { get; set; }
        public DateTime Start { get; set; }
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public IDXMenuManager MenuManager { get; set; }
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                var selected = new AppointmentBaseCollection();
                selected.AddRange(list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag));
                return selected;
            }
        }

        public void GoToToday() => Start = DateTime.Today;
        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; ShowAppointments(); }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        void ShowAppointments()
        {
            if (updating > 0) return;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var appointment in (dataStorage?.Appointments.Items ?? Enumerable.Empty<Appointment>()).OrderBy(a => a.Start))
                list.Items.Add(new ListViewItem(new[] { appointment.Start.ToString("g"), appointment.End.ToString("g"), appointment.Subject }) { Tag = appointment });
            list.EndUpdate();
        }
    }
}
