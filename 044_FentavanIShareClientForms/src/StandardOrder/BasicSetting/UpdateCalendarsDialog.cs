/*
 * Runs a dialog for editing an UpdateCalendarsViewModel, whose fields the designer binds to year,
 * month, date-range, module, weekday and time-period editors. Construction localizes the captions
 * and starts InitBindAsync. That method fills the fixed year and month choices, then loads the
 * calendar records whose DayName is "Default" and lists their MonthName values as module choices.
 * Picking a module copies that record's name and split time ranges into viewModel. Save sets
 * DialogResult to OK, and Close closes the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.StandardOrder.StandardOrderCalendars;
using Volo.Abp.ObjectMapping;
using System.Collections.Generic;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class UpdateCalendarsDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IStandardOrderCalendarsAppService _standardOrderCalendarsAppService;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Mapped "Default" calendar records, filled once the awaited load in InitBindAsync
        /// completes; the module handler looks records up here by MonthName.
        /// </summary>
        private IReadOnlyList<DefaultWorkDateTimeViewModel> defaultWorkDateTimeViewModels;

        /// <summary>
        /// Public and not assigned in this class, so it must be set from outside before the module
        /// editor changes, because the handler writes into it.
        /// </summary>
        public UpdateCalendarsViewModel viewModel;

        
        public UpdateCalendarsDialog(
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IStandardOrderCalendarsAppService standardOrderCalendarsAppService,
            IObjectMapper objectMapper
            )
        {
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardOrderCalendarsAppService = standardOrderCalendarsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "StandardOrder", "StandardOrderCalendar", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
            this.ItemForModuleName.Text = L["StandardOrder::StandardOrderCalendar:ModuleName"];

            // InitBindAsync is async void, so the constructor returns as soon as the service call
            // begins; the module list stays empty until that call finishes.
            InitBindAsync();
        }
        public async void InitBindAsync()
        {
            // Years are plain strings, 2025 through 2039, added in order.
            YearLookUpEdit.Properties.Items.AddRange(
                    new object[] {
                        "2025",
                        "2026",
                        "2027",
                        "2028",
                        "2029",
                        "2030",
                        "2031",
                        "2032",
                        "2033",
                        "2034",
                        "2035",
                        "2036",
                        "2037",
                        "2038",
                        "2039",
                    }
            );

            // The first month choice is the localized all-months entry, followed by the strings
            // "1" to "12".
            MonthNameLookUpEdit.Properties.Items.AddRange(
                new object[] {
                    L["StandardOrder::StandardOrderCalendar:AllMonth"],
                    "1",
                    "2",
                    "3",
                    "4",
                    "5",
                    "6",
                    "7",
                    "8",
                    "9",
                    "10",
                    "11",
                    "12",
                }
            );
            // 默认数据
            var input = new GetStandardOrderCalendarsInput()
            {
                DayName = "Default"
            };
            var defaultWorkDateTime = await _standardOrderCalendarsAppService.GetListAsync(input);
            // Maps the returned Items DTO list to view models so that lookups can use MonthName
            // and the three period strings.
            defaultWorkDateTimeViewModels = _objectMapper.Map<IReadOnlyList<StandardOrderCalendarDto>, IReadOnlyList<DefaultWorkDateTimeViewModel>>(defaultWorkDateTime.Items);

            // Clearing first keeps the list from holding duplicates if this method runs again.
            ModuleNameComboBoxEdit.Properties.Items.Clear(); // 清除现有项
            foreach(var item in defaultWorkDateTimeViewModels) {
                ModuleNameComboBoxEdit.Properties.Items.Add(item.MonthName);
            }
        }

        private void Close_Click(System.Object sender, System.EventArgs e)
        {
            // The designer field named Close hides the inherited Form.Close method, so base is
            // needed to call it.
            base.Close();
        }

        private void Save_Click(System.Object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to whoever showed it.
            this.DialogResult = DialogResult.OK;
        }


        private void ModuleNameComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void ModuleNameComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue is turned into an empty string before the MonthName comparison.
            string selectData = ModuleNameComboBoxEdit.EditValue == null ? "" : ModuleNameComboBoxEdit.EditValue.ToString();
            var model = defaultWorkDateTimeViewModels.FirstOrDefault((t) => t.MonthName == selectData);
            if(model != null)
            {
                viewModel.ModuleName = model.MonthName;
                if(!string.IsNullOrWhiteSpace(model.AfternoonTimePeriod))
                {
                    // The period string is split on '-', and the first two pieces become start and
                    // end; for example "13:30-17:30" gives "13:30" and "17:30". A blank period
                    // leaves the current start and end values unchanged.
                    viewModel.AfternoonTimePeriodStart = model.AfternoonTimePeriod.Split('-')[0];
                    viewModel.AfternoonTimePeriodEnd = model.AfternoonTimePeriod.Split('-')[1];
                }
                if(!string.IsNullOrWhiteSpace(model.MorningTimePeriod))
                {
                    viewModel.MorningTimePeriodStart = model.MorningTimePeriod.Split('-')[0];
                    viewModel.MorningTimePeriodEnd = model.MorningTimePeriod.Split('-')[1];
                }
                if(!string.IsNullOrWhiteSpace(model.EveningTimePeriod))
                {
                    viewModel.EveningTimePeriodStart = model.EveningTimePeriod.Split('-')[0];
                    viewModel.EveningTimePeriodEnd = model.EveningTimePeriod.Split('-')[1];
                }
                
            }
            
        }
    }
}
