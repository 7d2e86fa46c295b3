/*
 * Shows standard-order calendar records as appointments in a DevExpress month-view scheduler and
 * lets users change working days and time periods through modal dialogs. On Load, InitBindAsync
 * sets ribbon captions and icons, shows or hides three ribbon buttons by permission, fetches a
 * page configuration and then calls ReloadAsync. ReloadAsync pulls one page of records and turns
 * each into zero to three appointments: a "not set" marker for a non-working day, or morning,
 * afternoon and evening periods for a working day. The edit handler and the update-calendars
 * button write changes through the calendar service and then call ReloadAsync, so the scheduler is
 * rebuilt from the server after every save. The injected dialogs are reused across opens, so their
 * binding sources are reassigned before every ShowDialog.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.StandardOrder.StandardOrderCalendars;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Appointment = DevExpress.XtraScheduler.Appointment;
using Fentavan.StandardOrder.StandardOrderFactories;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderCalendarView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Paging state passed to GetListAsync through Paged on every reload; this class never
        /// changes it, so every reload asks for the same page of records.
        /// </summary>
        PagedModel _page = new PagedModel();
        BindingList<StandardOrderCalendarViewModel> standardOrderCalendarbindings = new BindingList<StandardOrderCalendarViewModel>();
        /// <summary>
        /// Shared by the edit and create paths of the appointment handler; whichever view model is
        /// bound last is what the dialog edits.
        /// </summary>
        StandardOrderCalendarDialog _standardOrderCalendarDialog;
        UpdateCalendarsDialog _updateCalendarsDialog;
        /// <summary>
        /// Every read and write of calendar records in this control goes through this service: page
        /// listing, single fetch, create, update, bulk list update, default settings and
        /// initialisation.
        /// </summary>
        readonly IStandardOrderCalendarsAppService _standardOrderCalendarsAppService;
        SettingDefaultWorkDateTimeDialog _settingDefaultWorkDateTimeDialog;
        /// <summary>
        /// Dependencies are supplied by the container; fields are assigned before
        /// InitializeComponent, and no service is called until the Load event runs InitBindAsync.
        /// </summary>
        public StandardOrderCalendarView(StandardOrderCalendarDialog standardOrderCalendarDialog, IStandardOrderFactoriesAppService standardOrderFactoriesAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IStandardOrderCalendarsAppService standardOrderCalendarsAppService, UpdateCalendarsDialog updateCalendarsDialog, SettingDefaultWorkDateTimeDialog settingDefaultWorkDateTimeDialog)
        {
            _standardOrderCalendarDialog = standardOrderCalendarDialog;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardOrderCalendarsAppService = standardOrderCalendarsAppService;
            _updateCalendarsDialog = updateCalendarsDialog;
            _settingDefaultWorkDateTimeDialog = settingDefaultWorkDateTimeDialog;
            InitializeComponent();
            // Turns off direct create, edit and delete inside the scheduler. Appointments are
            // copies built from server records on every reload, so a change made directly in the
            // scheduler would only touch those copies and be lost on the next ReloadAsync.
            schedulerControl1.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
        }

        PageConfigurationDto _pageConfigurationDto;
        readonly IPageConfigurationAppService _pageConfigurationAppService;
        readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Localisation lookup used as an indexer; results are cast to string for dialog titles,
        /// message boxes, toasts and the fixed subjects given to non-working and evening
        /// appointments.
        /// </summary>
        readonly ILocalizationConfiguration L;
        readonly IApplicationConfigurationProvider _applicationConfigurationProvider;


        /// <summary>
        /// Runs once per Load. Captions come first so the buttons have text even if a later await
        /// fails; the three permission checks are awaited one after another, and the scheduler is
        /// filled only after the ribbon is set up.
        /// </summary>
        async Task InitBindAsync()
        {
            this.btnUpdateCalendars.InitImageAndLanguage("StandardOrder::UpdateCalendar", L);
            this.barInitCalendars.InitImageAndLanguage("StandardOrder::Permission:InitCalendars", L);
            this.barDefaultWorkDateTime.InitImageAndLanguage("StandardOrder::StandardOrderCalendar:DefaultWorkDateTime", L);
            
            // A granted policy makes the button visible (Always); otherwise Never removes it from
            // the ribbon entirely rather than just disabling it.
            barDefaultWorkDateTime.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderCalendars.DefaultWorkDateTime")? BarItemVisibility.Always: BarItemVisibility.Never;
            btnUpdateCalendars.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderCalendars.UpdateCalendars") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barInitCalendars.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderCalendars.InitCalendars") ? BarItemVisibility.Always : BarItemVisibility.Never;
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("StandardOrder.StandardOrderCalendars");
            
            // First fill of the scheduler; later fills come from the save paths of the edit
            // handler and the update-calendars button.
            await ReloadAsync();
        }

        /// <summary>
        /// Rebuilds everything the scheduler shows: labels, statuses, field mappings and the
        /// appointment list. It runs after every save, so it must leave the storage in the same
        /// state no matter how often it is called.
        /// </summary>
        async Task ReloadAsync()
        {
            // Only the records on the page described by _page are fetched, so days outside that
            // page do not appear in the scheduler.
            var result = await _standardOrderCalendarsAppService.GetListAsync(new GetStandardOrderCalendarsInput().Paged(_page));
            // The mapped list is only read by the loop below; the scheduler is given a separate
            // list built from it.
            var dataSource = _objectMapper.Map<IReadOnlyList<StandardOrderCalendarDto>, BindingList<StandardOrderCalendarViewModel>>(result.Items);


            // The cast relies on the designer assigning a SchedulerDataStorage as the scheduler's
            // DataStorage.
            SchedulerDataStorage storage = (SchedulerDataStorage)this.schedulerControl1.DataStorage;
            // Suspends repainting until the EndUpdate call further down, so clearing labels and
            // statuses and swapping the data source redraws once instead of after every change.
            schedulerControl1.BeginUpdate();

            // Label captions; the position in this array becomes the label id, and the LabelId
            // values set on the view models below select among these ids.
            string[] subjects = new string[]{
            "X-Ray0", "X-Ray1", "X-Ray2", "X-Ray3"};
            // Paired with subjects by index; the loop counts by subjects.Length, so this array
            // needs at least as many entries as subjects.
            Color[] colors = new Color[]{
            Color.Plum,
                Color.FromArgb(255, 254, 245, 245),
                Color.FromArgb(255, 248, 251, 255),
                Color.FromArgb(255, 248, 251, 255)
            };

            // Status names; the position becomes the status id, so StatusId 0 below selects
            // "Brush1" and StatusId 2 selects "Brush3".
            string[] statuses = new string[]{
            "Brush1", "Brush2", "Brush3"};
            // Paired with statuses by index; the loop counts by statuses.Length, so this array
            // needs at least as many entries.
            Color[] statusColors = new Color[]{
            Color.FromArgb(255, 0, 160, 220),
            Color.FromArgb(255, 255, 142, 50),
                Color.FromArgb(255, 232, 0, 0),
        };

            // 2. Label(標籤)
            IAppointmentLabelStorage labelStorage = storage.Appointments.Labels;
            // Cleared before refilling so repeated reloads rebuild the same set of labels instead
            // of adding to the existing one.
            labelStorage.Clear();
            int count = subjects.Length;
            for (int i = 0; i < count; i++)
            {
                // The label id is the loop index, e.g. i = 1 creates id 1 with caption "X-Ray1"
                // and the second colour in colors.
                IAppointmentLabel label = labelStorage.CreateNewLabel(i, subjects[i]);
                label.SetColor(colors[i]);
                labelStorage.Add(label);
            }

            // 3. Status(狀態) Brush1, Brush2, Brush3
            IAppointmentStatusStorage statusStorage = storage.Appointments.Statuses;
            // Cleared for the same reason as the labels, because every save path calls this method
            // again.
            statusStorage.Clear();
            count = statuses.Length;
            for (int i = 0; i < count; i++)
            {
                // The status id is the loop index, and the status name is used for both its
                // display name and its menu caption.
                IAppointmentStatus status = statusStorage.CreateNewStatus(i, statuses[i], statuses[i]);
                // Fills the status with a solid brush of the matching colour, so status id 2 draws
                // with the third entry of statusColors.
                status.SetBrush(new SolidBrush(statusColors[i]));
                statusStorage.Add(status);
            }

            // The scheduler binds these names to StandardOrderCalendarViewModel properties by
            // name, so renaming a view-model property without updating the matching string here
            // breaks that binding.
            AppointmentMappingInfo mapping = storage.Appointments.Mappings;
            // One record can yield several appointments, and all of them carry the record's Id;
            // btnUpdateCalendars_ItemClick parses this id back into a Guid.
            mapping.AppointmentId = "Id";
            mapping.Start = "Start";
            mapping.End = "End";
            // The subject shown is DayName, which is why the non-working and evening entries below
            // overwrite DayName with localised text.
            mapping.Subject = "DayName";
            mapping.Label = "LabelId";
            mapping.Status = "StatusId";

            // A new list on every reload, so assigning it to the storage replaces the old
            // appointments instead of merging with them.
            var datas = new BindingList<StandardOrderCalendarViewModel>();
            foreach (var item in dataSource)
            {
                // Rows named "Default" are not calendar days; btnUpdateCalendars_ItemClick looks
                // up the default entry by this same DayName.
                if (item.DayName != ("Default"))
                {
                    // A non-working record yields a single marker appointment. A working record
                    // yields one appointment per period string that parses, so a working day whose
                    // period strings are all empty or unparseable shows nothing.
                    if (!item.IsWeekday)
                    {
                        // Start and End are both the record's date, so the marker has zero length;
                        // LabelId 1 and StatusId 2 select the second label and the third status
                        // brush.
                        var t1 = new StandardOrderCalendarViewModel()
                        {
                            Id = item.Id,
                            DayName = (string)L["StandardOrder::StandardOrderCalendar:NotSetting"],
                            Date = item.Date,
                            Start = item.Date,
                            End = item.Date,
                            MorningTimePeriod = item.MorningTimePeriod,
                            D = item.D,
                            DW = item.DW,
                            FY = item.FY,
                            IsHoliday = item.IsHoliday,
                            IsWeekday = item.IsWeekday,
                            M = item.M,
                            MonthName = item.MonthName,
                            Q = item.Q,
                            W = item.W,
                            Y = item.Y,
                            LabelId = 1,
                            StatusId = 2
                        };
                        datas.Add(t1);
                    }
                    else
                    {
                        // Morning 時間可解析且合法才加入
                        if (!string.IsNullOrWhiteSpace(item.MorningTimePeriod))
                        {
                            // Example: "08:00-12:00" on date D gives start D 08:00 and end D
                            // 12:00; any parse failure returns MinValue for both ends.
                            var (mStart, mEnd) = ParseTimePeriod(item.Date, item.MorningTimePeriod);
                            // ParseTimePeriod returns MinValue for both ends together, so this
                            // test only rejects periods that failed to parse.
                            if (mStart != DateTime.MinValue && mEnd != DateTime.MinValue)
                            {
                                // The morning appointment keeps DayName as its subject and uses
                                // LabelId 2 and StatusId 0. Only MorningTimePeriod is copied, so
                                // the edit handler fetches the record again to fill the other
                                // periods.
                                var t2 = new StandardOrderCalendarViewModel()
                                {
                                    Id = item.Id,
                                    DayName = item.DayName,
                                    Date = item.Date,
                                    Start = mStart,
                                    End = mEnd,
                                    MorningTimePeriod = item.MorningTimePeriod,
                                    D = item.D,
                                    DW = item.DW,
                                    FY = item.FY,
                                    IsHoliday = item.IsHoliday,
                                    IsWeekday = item.IsWeekday,
                                    M = item.M,
                                    MonthName = item.MonthName,
                                    Q = item.Q,
                                    W = item.W,
                                    Y = item.Y,
                                    LabelId = 2,
                                    StatusId = 0
                                };
                                datas.Add(t2);
                            }
                        }

                        // Afternoon 時間可解析且合法才加入
                        if (!string.IsNullOrWhiteSpace(item.AfternoonTimePeriod))
                        {
                            // Same parsing as the morning period; afternoon and morning entries
                            // for one record become separate appointments that share one Id.
                            var (aStart, aEnd) = ParseTimePeriod(item.Date, item.AfternoonTimePeriod);
                            if (aStart != DateTime.MinValue && aEnd != DateTime.MinValue)
                            {
                                // Uses LabelId 3 and StatusId 0, and copies only
                                // AfternoonTimePeriod from the record.
                                var t3 = new StandardOrderCalendarViewModel()
                                {
                                    Id = item.Id,
                                    DayName = item.DayName,
                                    Date = item.Date,
                                    Start = aStart,
                                    End = aEnd,
                                    AfternoonTimePeriod = item.AfternoonTimePeriod,
                                    D = item.D,
                                    DW = item.DW,
                                    FY = item.FY,
                                    IsHoliday = item.IsHoliday,
                                    IsWeekday = item.IsWeekday,
                                    M = item.M,
                                    MonthName = item.MonthName,
                                    Q = item.Q,
                                    W = item.W,
                                    Y = item.Y,
                                    LabelId = 3,
                                    StatusId = 0
                                };
                                datas.Add(t3);
                            }
                        }

                        // Evening 時間可解析且合法才加入
                        if (!string.IsNullOrWhiteSpace(item.EveningTimePeriod))
                        {
                            // An evening period is added whenever it parses, regardless of the
                            // morning and afternoon results.
                            var (eStart, eEnd) = ParseTimePeriod(item.Date, item.EveningTimePeriod);
                            if (eStart != DateTime.MinValue && eEnd != DateTime.MinValue)
                            {
                                // The subject becomes the localised overtime text instead of
                                // DayName; LabelId 4 is set here, and StatusId 2 is the same
                                // status the non-working marker uses.
                                var t4 = new StandardOrderCalendarViewModel()
                                {
                                    Id = item.Id,
                                    DayName = (string)L["StandardOrder::StandardOrderCalendar:Overtimework"],
                                    Date = item.Date,
                                    Start = eStart,
                                    End = eEnd,
                                    EveningTimePeriod = item.EveningTimePeriod,
                                    D = item.D,
                                    DW = item.DW,
                                    FY = item.FY,
                                    IsHoliday = item.IsHoliday,
                                    IsWeekday = item.IsWeekday,
                                    M = item.M,
                                    MonthName = item.MonthName,
                                    Q = item.Q,
                                    W = item.W,
                                    Y = item.Y,
                                    LabelId = 4,
                                    StatusId = 2
                                };
                                datas.Add(t4);
                            }
                        }
                    }
                }
            }

            // Replaces the whole appointment set with the list built above.
            storage.Appointments.DataSource = datas;
            // Moves the view to the current date, so after any save that reloads, the scheduler
            // returns to today's month whatever month the user was viewing.
            this.schedulerControl1.GoToToday();
            schedulerControl1.EndUpdate();
            // Forces a repaint once the batch update has ended.
            this.schedulerControl1.Refresh();
        }

        /// <summary>
        /// async void because it is an event handler; an exception from InitBindAsync is raised on
        /// the UI synchronisation context, not returned to a caller.
        /// </summary>
        private async void StandardOrderCalendarView_Load(object sender, EventArgs e)
        {
            await InitBindAsync();
        }


        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {

        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private async void schedulerControl1_EditAppointmentFormShowing_1(object sender, AppointmentFormEventArgs e)
        {
            var calendarViewModel = e.Appointment.RowHandle as StandardOrderCalendarViewModel;
            _standardOrderCalendarDialog.bindingSource1.DataSource = calendarViewModel;
            SchedulerControl control = (SchedulerControl)sender;
            var result = _standardOrderCalendarDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                var input = _objectMapper.Map<StandardOrderCalendarViewModel, StandardOrderCalendarUpdateDto>(calendarViewModel);
                await _standardOrderCalendarsAppService.UpdateAsync(calendarViewModel.Id, input);
            }
        }

        // Returns DateTime.MinValue for both ends when the period cannot be parsed
        private (DateTime start, DateTime end) ParseTimePeriod(DateTime date, string timePeriod)
        {
            // Empty or whitespace input is treated as a failure, giving MinValue for both ends.
            if (string.IsNullOrWhiteSpace(timePeriod)) return (DateTime.MinValue, DateTime.MinValue);

            // Example: "08:00-12:00" splits into "08:00" and "12:00".
            var parts = timePeriod.Split('-');
            // Anything other than exactly one dash fails, e.g. "0800" gives one part and
            // "08:00-12:00-13:00" gives three.
            if (parts.Length != 2) return (DateTime.MinValue, DateTime.MinValue);

            // Each time is joined with the date formatted as yyyy-MM-dd and then parsed with
            // DateTime.TryParse, so the result lies on the record's date at that time of day.
            if (!DateTime.TryParse(string.Format("{0:yyyy-MM-dd} {1}", date, parts[0]), out var start)) return (DateTime.MinValue, DateTime.MinValue);
            if (!DateTime.TryParse(string.Format("{0:yyyy-MM-dd} {1}", date, parts[1]), out var end)) return (DateTime.MinValue, DateTime.MinValue);

            // There is no ordering check: "22:00-02:00" returns an end earlier than the start,
            // both on the same date.
            return (start, end);
        }

        /// <summary>
        /// Handles the scheduler's request to show its appointment edit form. It updates an
        /// existing record when the appointment has a row object and creates one otherwise, and
        /// reloads the scheduler after either save.
        /// </summary>
        private async void schedulerControl1_EditAppointmentFormShowing_3(object sender, AppointmentFormEventArgs e)
        {
            CustomAppointmentForm dlg = new CustomAppointmentForm(schedulerControl1, e.Appointment, e.OpenRecurrenceForm);
            // Set before the first await: the async void handler hands control back to the
            // scheduler at that await, so setting Handled any later would let the scheduler show
            // its own form too.
            e.Handled = true;
            StandardOrderCalendarViewModel viewModel = new StandardOrderCalendarViewModel();
            // For a bound appointment this is the view model object ReloadAsync put in the data
            // source; the code treats null as a new appointment and takes the create path below.
            var appointment = e.Appointment.RowHandle;
            if (appointment != null)
            {
                viewModel = appointment as StandardOrderCalendarViewModel;
                // Fetches the full record by Id, because the clicked appointment holds only the
                // one period it was built from.
                var calendarDto = await _standardOrderCalendarsAppService.GetAsync(viewModel.Id);
                if (calendarDto != null)
                {
                    if (!string.IsNullOrWhiteSpace(calendarDto.AfternoonTimePeriod))
                    {
                        // Example: "08:00-12:00" gives start field "08:00" and end field "12:00"
                        // for the dialog's separate editors.
                        viewModel.AfternoonTimePeriodStart = calendarDto.AfternoonTimePeriod.Split('-')[0];
                        viewModel.AfternoonTimePeriodEnd = calendarDto.AfternoonTimePeriod.Split('-')[1];
                    }

                    if (!string.IsNullOrWhiteSpace(calendarDto.MorningTimePeriod))
                    {
                        viewModel.MorningTimePeriodStart = calendarDto.MorningTimePeriod.Split('-')[0];
                        viewModel.MorningTimePeriodEnd = calendarDto.MorningTimePeriod.Split('-')[1];
                    }

                    if (!string.IsNullOrWhiteSpace(calendarDto.EveningTimePeriod))
                    {
                        viewModel.EveningTimePeriodStart = calendarDto.EveningTimePeriod.Split('-')[0];
                        viewModel.EveningTimePeriodEnd = calendarDto.EveningTimePeriod.Split('-')[1];
                    }

                    // The morning and evening strings are copied from the server; the afternoon
                    // string stays as the view model already held it.
                    viewModel.MorningTimePeriod = calendarDto.MorningTimePeriod;
                    viewModel.EveningTimePeriod = calendarDto.EveningTimePeriod;
                }

                // Rebinds the shared dialog to this appointment's view model before showing it.
                _standardOrderCalendarDialog.bindingSource1.DataSource = viewModel;
                var result = _standardOrderCalendarDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // A period string is rebuilt only when both its start and end are filled; if
                    // either is blank, the previous string is sent unchanged. Example: "09:00" and
                    // "12:30" give "09:00-12:30".
                    if (!string.IsNullOrWhiteSpace(viewModel.MorningTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.MorningTimePeriodEnd))
                    {
                        viewModel.MorningTimePeriod = viewModel.MorningTimePeriodStart + "-" + viewModel.MorningTimePeriodEnd;
                    }

                    if (!string.IsNullOrWhiteSpace(viewModel.AfternoonTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.AfternoonTimePeriodEnd))
                    {
                        viewModel.AfternoonTimePeriod = viewModel.AfternoonTimePeriodStart + "-" + viewModel.AfternoonTimePeriodEnd;
                    }

                    if (!string.IsNullOrWhiteSpace(viewModel.EveningTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.EveningTimePeriodEnd))
                    {
                        viewModel.EveningTimePeriod = viewModel.EveningTimePeriodStart + "-" + viewModel.EveningTimePeriodEnd;
                    }
                    // Maps the edited view model to the update DTO, saves it under the record's
                    // Id, and then rebuilds the scheduler so every appointment of that record
                    // shows the new periods.
                    var input = _objectMapper.Map<StandardOrderCalendarViewModel, StandardOrderCalendarUpdateDto>(viewModel);
                    await _standardOrderCalendarsAppService.UpdateAsync(viewModel.Id, input);
                    await ReloadAsync();
                }
            }
            else
            {
                // Create path: the dialog edits a fresh view model, which is mapped to a create
                // DTO only when the dialog returns OK.
                _standardOrderCalendarDialog.bindingSource1.DataSource = viewModel;
                var result = _standardOrderCalendarDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    var input = _objectMapper.Map<StandardOrderCalendarViewModel, StandardOrderCalendarCreateDto>(viewModel);
                    await _standardOrderCalendarsAppService.CreateAsync(input);
                    await ReloadAsync();
                }
            }
        }
        /// <summary>
        /// Applies one set of morning, afternoon and evening periods either to the single record
        /// behind the first selected appointment or to all records of a chosen year and month,
        /// split by weekday check boxes. Records on checked weekdays get the periods; in the bulk
        /// case, records on unchecked weekdays are marked as non-working. Everything is sent in one
        /// UpdateCalendarListAsync call, and the scheduler is then reloaded.
        /// </summary>
        private async void btnUpdateCalendars_ItemClick(object sender, ItemClickEventArgs e)
        {
            var calendarId = Guid.Empty;
            bool isUpdateSignData = false;
            // The module-name editor is shown in this dialog; the value it edits is passed to
            // SettingDefaultCalendarsAsync on OK.
            this._updateCalendarsDialog.ItemForModuleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            var viewModel = new UpdateCalendarsViewModel();
            var datas = new List<StandardOrderCalendarDto>();
            var data2s = new List<StandardOrderCalendarDto>();
            var calendarData = new StandardOrderCalendarDto();
            // Looks up the default entry by DayName "Default" and takes the first one flagged
            // IsDefault; its MonthName pre-fills ModuleName.
            var defaultCalendarResult = await _standardOrderCalendarsAppService.GetCalendarListAsync(new GetStandardOrderCalendarsInput() { DayName = "Default" });
            var defaultCalendarDto = defaultCalendarResult.FirstOrDefault(t => t.IsDefault == true);
            if (defaultCalendarDto != null)
            {
                viewModel.ModuleName = defaultCalendarDto.MonthName;
            }

            // Only the first selected appointment is used; any other selected appointments are
            // ignored.
            AppointmentBaseCollection selectedAppointments = schedulerControl1.SelectedAppointments;
            if (selectedAppointments.Count > 0)
            {
                Appointment selectedAppointment = selectedAppointments[0];
                if (selectedAppointment != null)
                {
                    isUpdateSignData = true;
                    // The appointment id is the record Id mapped in ReloadAsync, so selecting the
                    // morning, afternoon or evening entry of a day loads the same record.
                    calendarId = Guid.Parse(selectedAppointment.Id.ToString());
                    calendarData = await _standardOrderCalendarsAppService.GetAsync(calendarId);
                    if (calendarData != null)
                    {
                        if (!string.IsNullOrWhiteSpace(calendarData.AfternoonTimePeriod))
                        {
                            viewModel.AfternoonTimePeriodStart = calendarData.AfternoonTimePeriod.Split('-')[0];
                            viewModel.AfternoonTimePeriodEnd = calendarData.AfternoonTimePeriod.Split('-')[1];
                        }

                        if (!string.IsNullOrWhiteSpace(calendarData.MorningTimePeriod))
                        {
                            viewModel.MorningTimePeriodStart = calendarData.MorningTimePeriod.Split('-')[0];
                            viewModel.MorningTimePeriodEnd = calendarData.MorningTimePeriod.Split('-')[1];
                        }

                        if (!string.IsNullOrWhiteSpace(calendarData.EveningTimePeriod))
                        {
                            viewModel.EveningTimePeriodStart = calendarData.EveningTimePeriod.Split('-')[0];
                            viewModel.EveningTimePeriodEnd = calendarData.EveningTimePeriod.Split('-')[1];
                        }

                        // Copies the record's working-day flag into the dialog model.
                        viewModel.IsWeekday = calendarData.IsWeekday;
                        // Marks only the record's own weekday: Monday through Saturday map to
                        // IsDWeek1 to IsDWeek6 and Sunday maps to IsDWeek7, e.g. a Wednesday
                        // record checks IsDWeek3 alone.
                        switch (calendarData.Date.DayOfWeek)
                        {
                            case DayOfWeek.Sunday:
                                viewModel.IsDWeek7 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Monday:
                                viewModel.IsDWeek1 = true;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Tuesday:
                                viewModel.IsDWeek2 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Wednesday:
                                viewModel.IsDWeek3 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Thursday:
                                viewModel.IsDWeek4 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Friday:
                                viewModel.IsDWeek5 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Saturday:
                                viewModel.IsDWeek6 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek7 = false;
                                break;
                        }
                    }
                }
            }
            else
            {
                // With nothing selected, Monday to Saturday start checked; IsDWeek7 is not set
                // here, so Sunday keeps its initial value.
                viewModel.IsDWeek1 = true;
                viewModel.IsDWeek2 = true;
                viewModel.IsDWeek3 = true;
                viewModel.IsDWeek4 = true;
                viewModel.IsDWeek5 = true;
                viewModel.IsDWeek6 = true;
            }
            // The dialog receives the same object as a field and as its binding source, so edits
            // in the dialog land on viewModel, which is read after OK.
            _updateCalendarsDialog.viewModel = viewModel;
            _updateCalendarsDialog.bindingSource1.DataSource = viewModel;

            // Start and end time editors are hidden; this dialog edits only the period start/end
            // fields and the weekday flags.
            this._updateCalendarsDialog.ItemForStartTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this._updateCalendarsDialog.ItemForEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            _updateCalendarsDialog.Text = (string)L["iShare::Permission:Edit"];


            // Defaults the target to the current year and month, e.g. "MM" yields a two-digit
            // month such as "03".
            viewModel.Year = DateTime.Now.ToString("yyyy");
            viewModel.MonthName = DateTime.Now.ToString("MM");

            var dlgResult = _updateCalendarsDialog.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                // The default settings are sent for the entered module name before the per-day
                // records are updated.
                await _standardOrderCalendarsAppService.SettingDefaultCalendarsAsync(viewModel.ModuleName);
                // Month 0 stands for the localised "all months" choice; otherwise the text is
                // converted, e.g. "03" becomes 3.
                var year = Convert.ToInt32(viewModel.Year);
                var month = viewModel.MonthName == (string)L["StandardOrder::StandardOrderCalendar:AllMonth"] ? 0 : Convert.ToInt32(viewModel.MonthName);
                var isDWeek1 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek1CheckEdit.EditValue);
                var isDWeek2 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek2CheckEdit.EditValue);
                var isDWeek3 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek3CheckEdit.EditValue);
                var isDWeek4 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek4CheckEdit.EditValue);
                var isDWeek5 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek5CheckEdit.EditValue);
                var isDWeek6 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek6CheckEdit.EditValue);
                var isDWeek7 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek7CheckEdit.EditValue);
                // 如果儲存資料格式為實際日期設定，無須取得指定的年月資料
                if (isUpdateSignData)
                {
                    if (calendarData != null)
                    {
                        // Single-record mode: the record stays a working day if any weekday box is
                        // still checked; unchecking its only box makes it non-working.
                        calendarData.IsWeekday = (viewModel.IsDWeek1 || viewModel.IsDWeek2 || viewModel.IsDWeek3 || viewModel.IsDWeek4 || viewModel.IsDWeek5 || viewModel.IsDWeek6 || viewModel.IsDWeek7);
                        datas.Add(calendarData);
                    }
                }
                else
                {
                    // Bulk mode fetches the records matching the chosen year and month; month is 0
                    // when all months were chosen.
                    var result = await _standardOrderCalendarsAppService.GetCalendarListAsync(new GetStandardOrderCalendarsInput() { YMin = year, MMin = month }); // 只取得指定年月的資料
                    // DW uses 1 to 6 for Monday to Saturday and 0 for Sunday. For example, with
                    // Monday to Friday checked, DW 1 to 5 go to datas and DW 6 and 0 go to data2s.
                    if (viewModel.IsDWeek1)
                    {
                        datas.AddRange(result.Where(t => t.DW == 1).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 1).ToList());
                    }

                    if (viewModel.IsDWeek2)
                    {
                        datas.AddRange(result.Where(t => t.DW == 2).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 2).ToList());
                    }

                    if (viewModel.IsDWeek3)
                    {
                        datas.AddRange(result.Where(t => t.DW == 3).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 3).ToList());
                    }

                    if (viewModel.IsDWeek4)
                    {
                        datas.AddRange(result.Where(t => t.DW == 4).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 4).ToList());
                    }

                    if (viewModel.IsDWeek5)
                    {
                        datas.AddRange(result.Where(t => t.DW == 5).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 5).ToList());
                    }

                    if (viewModel.IsDWeek6)
                    {
                        datas.AddRange(result.Where(t => t.DW == 6).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 6).ToList());
                    }

                    if (viewModel.IsDWeek7)
                    {
                        datas.AddRange(result.Where(t => t.DW == 0).ToList());
                    }
                    else
                    {
                        data2s.AddRange(result.Where(t => t.DW == 0).ToList());
                    }
                }

                // Records on checked days get the dialog's periods. A period whose start or end is
                // blank is cleared to an empty string, unlike the edit handler, which keeps the
                // old value in that case.
                foreach (var item in datas)
                {
                    // Bulk mode forces every checked-day record to be a working day; single-record
                    // mode keeps the flag computed above.
                    if (!isUpdateSignData)
                    {
                        item.IsWeekday = true;
                    }

                    if (!string.IsNullOrWhiteSpace(viewModel.MorningTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.MorningTimePeriodEnd))
                    {
                        item.MorningTimePeriod = viewModel.MorningTimePeriodStart + "-" + viewModel.MorningTimePeriodEnd;
                    }
                    else
                    {
                        item.MorningTimePeriod = "";
                    }

                    if (!string.IsNullOrWhiteSpace(viewModel.AfternoonTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.AfternoonTimePeriodEnd))
                    {
                        item.AfternoonTimePeriod = viewModel.AfternoonTimePeriodStart + "-" + viewModel.AfternoonTimePeriodEnd;
                    }
                    else
                    {
                        item.AfternoonTimePeriod = "";
                    }

                    if (!string.IsNullOrWhiteSpace(viewModel.EveningTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.EveningTimePeriodEnd))
                    {
                        item.EveningTimePeriod = viewModel.EveningTimePeriodStart + "-" + viewModel.EveningTimePeriodEnd;
                    }
                    else
                    {
                        item.EveningTimePeriod = "";
                    }

                }
                // Unchecked-day records become non-working, and their period strings are left as
                // they were.
                foreach (var item in data2s)
                {
                    item.IsWeekday = false;
                }

                // Both groups go to the server in one call, and the scheduler is rebuilt
                // afterwards.
                datas.AddRange(data2s);
                await _standardOrderCalendarsAppService.UpdateCalendarListAsync(new UpdateCalendarListDto() { StandardOrderCalendarDtos = datas });
                await ReloadAsync();
            }
        }
        /// <summary>
        /// Opens the default work-time dialog modally; the scheduler is not reloaded after it
        /// closes.
        /// </summary>
        private void barDefaultWorkDateTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            _settingDefaultWorkDateTimeDialog.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation, runs the server-side calendar initialisation under an overlay,
        /// then shows a toast. The scheduler is not reloaded afterwards.
        /// </summary>
        private async void barInitCalendars_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlr = XtraMessageBox.Show((string)L["StandardOrder::StandardOrderCalendar:ConfirmInitCalendars"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo);
            // Any answer other than Yes leaves without calling the service.
            if (dlr != DialogResult.Yes)
            {
                return;
            }
            // The overlay covers this control while the initialisation call is awaited.
            IOverlaySplashScreenHandle handleOverlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await _standardOrderCalendarsAppService.InitCalendarsAsync();
                ToastNotificationsHelper.ShowNotification((string)L["StandardOrder::SyncEmployeeCalendarsHint"], (string)L["iShare::Notification"]);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handleOverlay);
                throw ex;
            }
            finally
            {
                // Closes the overlay whether the initialisation succeeds or throws.
                SplashScreenManager.CloseOverlayForm(handleOverlay);
            }
        }
    }
}
