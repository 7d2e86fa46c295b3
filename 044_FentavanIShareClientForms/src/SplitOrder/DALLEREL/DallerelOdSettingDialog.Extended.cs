/*
 * Loads the stored split-order settings from the app service, shows the DALLEREL part in four text
 * boxes and two editable grids, and writes it back on save. The constructor calls
 * InitializeComponent and then Init, which replaces the designer captions with localized text. A
 * caller must await BindData before Save_Click runs, because Save_Click casts each grid's
 * DataSource back to a BindingList. On success, Save_Click stores the saved DALLEREL settings in
 * _dallerelOdSettingDto and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DALLEREL
{
    public partial class DallerelOdSettingDialog : XtraForm, ITransientDependency
    {
        private ILocalizationConfiguration L;
        private ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private IObjectMapper _objectMapper;
        /// <summary>
        /// Stays null until an UpdateAsync call in Save_Click completes.
        /// </summary>
        public DallerelOdSettingDto _dallerelOdSettingDto;

        public DallerelOdSettingDialog(ILocalizationConfiguration l, ISplitOrderSettingsAppService splitOrderSettingsAppService, IObjectMapper objectMapper)
        {
            L = l;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _objectMapper = objectMapper;
            // Init writes to controls that InitializeComponent creates, so this order is required.
            InitializeComponent();
            Init();
        }

        public void Init()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "DallerelOdSettingDialog");

            item_CupboardPath.Text = L["SplitOrder::DallerelOdSettingDialog:CupboardPath"];
            item_BathroomPath.Text = L["SplitOrder::DallerelOdSettingDialog:BathroomPath"];
            lcg_SplitPath.Text = L["SplitOrder::DallerelOdSettingDialog:SplitPaths"];
            lcg_WccStation.Text = L["SplitOrder::DallerelOdSettingDialog:WccStations"];
            item_WorkStartTime.Text = L["SplitOrder::DallerelOdSettingDialog:WorkStartTime"];
            item_WorkEndTime.Text = L["SplitOrder::DallerelOdSettingDialog:WorkEndTime"];
            Save.Text = L["iShare::Permission:Save"];

            colSplitPath.Caption = L["SplitOrder::DallerelOdSettingDialog:SplitPaths"];
            Close.Text = L["AbpUi::Close"];
            // Each WCC column's caption key is built from its FieldName, e.g. IsAftermarket gives
            // "SplitOrder::DallerelOdSettingDialog:IsAftermarket".
            for (int i = 0; i < gv_WccStation.Columns.Count; i++)
            {
                gv_WccStation.Columns[i].Caption = L["SplitOrder::DallerelOdSettingDialog:" + gv_WccStation.Columns[i].FieldName];
            }
        }

        public async Task BindData()
        {
            var splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            txt_CupboardPath.Text = splitOrderSettingDto.DallerelOdSettingDto.CupboardPath;
            txt_BathroomPath.Text = splitOrderSettingDto.DallerelOdSettingDto.BathroomPath;
            // The grid gets a new BindingList, so rows added or removed through its navigator
            // change only that collection until Save_Click converts it back.
            gc_SplitPath.DataSource = ListToBind(splitOrderSettingDto.DallerelOdSettingDto.SplitPaths);
            gv_SplitPath.LoadLayoutString("");
            gc_WccStation.DataSource = ListToBind(splitOrderSettingDto.DallerelOdSettingDto.WccStations);
            gv_WccStation.LoadLayoutString("");
            txt_WorkStartTime.Text = splitOrderSettingDto.DallerelOdSettingDto.WorkStartTime.ToString();
            txt_WorkEndTime.Text = splitOrderSettingDto.DallerelOdSettingDto.WorkEndTime.ToString();
        }

        private async void Save_Click(object sender, System.EventArgs e)
        {
            // A cleared work time has no number to save.
            if (string.IsNullOrWhiteSpace(txt_WorkStartTime.Text) || string.IsNullOrWhiteSpace(txt_WorkEndTime.Text))
            {
                // The start time is checked first, so it is named when both fields are empty; the
                // label text was localized by Init.
                XtraMessageBox.Show((string.IsNullOrWhiteSpace(txt_WorkStartTime.Text) ? item_WorkStartTime.Text : item_WorkEndTime.Text) + " " + L["SplitOrder::IsRequired"]);
                return;
            }
            // The finally block closes the overlay even when GetAsync or UpdateAsync throws; in
            // that case DialogResult is not set.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The whole settings object is fetched again so that sections other than DALLEREL
                // are sent back as stored and only these fields change.
                var dto = await _splitOrderSettingsAppService.GetAsync();
                dto.DallerelOdSettingDto.CupboardPath = txt_CupboardPath.Text;
                dto.DallerelOdSettingDto.BathroomPath = txt_BathroomPath.Text;
                dto.DallerelOdSettingDto.SplitPaths = BindToList((BindingList<DallerelSplitPathDto>)gc_SplitPath.DataSource);
                dto.DallerelOdSettingDto.WccStations = BindToList((BindingList<DallerelWCCStationDto>)gc_WccStation.DataSource);
                // The numeric N0 mask keeps these boxes to whole numbers, and the check above
                // ensures they are not blank.
                dto.DallerelOdSettingDto.WorkStartTime = Convert.ToInt32(txt_WorkStartTime.Text);
                dto.DallerelOdSettingDto.WorkEndTime = Convert.ToInt32(txt_WorkEndTime.Text);

                await _splitOrderSettingsAppService.UpdateAsync(dto);
                _dallerelOdSettingDto= dto.DallerelOdSettingDto;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Copies the items in order into a new BindingList; a null list throws
        /// NullReferenceException at list.Count.
        /// </summary>
        private BindingList<T> ListToBind<T>(List<T> list)
        {
            var binds = new BindingList<T>();
            for (var i = 0; i < list.Count; i++)
            {
                binds.Add(list[i]);
            }
            return binds;
        }
        /// <summary>
        /// Reverses ListToBind so the DTO receives a plain List with the grid's current rows in
        /// display order.
        /// </summary>
        private List<T> BindToList<T>(BindingList<T> list)
        {
            var listt = new List<T>();
            for (var i = 0; i < list.Count; i++)
            {
                listt.Add(list[i]);
            }
            return listt;
        }

        /// <summary>
        /// Close is also the name of a button field, which hides the inherited method, so base is
        /// needed to call Form.Close.
        /// </summary>
        private void Close_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
    }
}
