/*
 * Lets the user edit one setting's names per language in an editable grid and send them back. The
 * caller fills the public _tableName, _settingId, _name and _name2 before showing the dialog. The
 * Shown handler then loads the existing rows, and Save writes them. _rows is created in Shown and
 * is the list both handlers share.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.StandardOrder.SettingMultilinguals;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    /// <summary>
    /// The translations of one setting (_tableName, _settingId): one row a language, its name (column
    /// caption _name) and, where _name2 is set, a second name. Shown, it lists what the server holds;
    /// Save sends every row with a language and a name.
    /// </summary>
    public class SettingMultilingualsDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ISettingMultilingualsAppService _settingMultilingualsAppService;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private BindingList<SettingMultilingualViewModel> _rows;

        public string _name;
        public string _name2;
        public Guid _settingId;
        public string _tableName;

        public SettingMultilingualsDialog(ILocalizationConfiguration l, ISettingMultilingualsAppService settingMultilingualsAppService)
        {
            L = l;
            _settingMultilingualsAppService = settingMultilingualsAppService;
            // The grid and its view are created in code, so each is linked to the other here.
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            var btnSave = new SimpleButton { Text = L["AbpUi::Save"], Dock = DockStyle.Bottom };
            btnSave.Click += btnSave_Click;
            // The grid is added before the bottom-docked button, so the button is docked first and
            // the grid fills the space left.
            Controls.Add(gridControl);
            Controls.Add(btnSave);
            ClientSize = new System.Drawing.Size(560, 400);
            StartPosition = FormStartPosition.CenterParent;
            Shown += SettingMultilingualsDialog_Shown;
            this.SetFormControlsStyle(L["StandardOrder::SettingMultilingual"], L, "StandardOrder", "SettingMultilingual", true, false, false, true);
        }

        private async void SettingMultilingualsDialog_Shown(object sender, EventArgs e)
        {
            // One request for up to 1000 rows; the result is then filtered again on the client to
            // this setting and table only.
            var result = await _settingMultilingualsAppService.GetListAsync(new GetSettingMultilingualsInput { SettingId = _settingId, TableName = _tableName, MaxResultCount = 1000 });
            // AllowNew lets the user add rows for further languages directly in the grid.
            _rows = new BindingList<SettingMultilingualViewModel>(result.Items.Where(x => x.SettingId == _settingId && x.TableName == _tableName)
                .Select(x => new SettingMultilingualViewModel { Id = x.Id, Name = x.Name, Name2 = x.Name2, LanguageCode = x.LanguageCode, TableName = x.TableName, SettingId = x.SettingId }).ToList())
            { AllowNew = true };
            gridControl.DataSource = _rows;
            // Columns exist only after binding, so captions are set here. Name and Name2 take the
            // captions the caller gave, the rest are localized, and Name2 is hidden when _name2 is
            // empty.
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = column.FieldName == "Name" ? _name : column.FieldName == "Name2" ? _name2 : L["StandardOrder::SettingMultilingual:" + column.FieldName];
                column.Visible = column.FieldName != "Name2" || !string.IsNullOrEmpty(_name2);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Rows lacking a language code or a name are skipped; each remaining row is saved in
            // turn, with one awaited call per row.
            foreach (var row in _rows.Where(x => !string.IsNullOrEmpty(x.LanguageCode) && !string.IsNullOrEmpty(x.Name)))
            {
                // Table and setting come from the dialog rather than the row, so rows newly typed
                // in the grid, which have neither, are saved under this setting.
                await _settingMultilingualsAppService.SaveAsync(new SettingMultilingualUpdateDto { Name = row.Name, Name2 = row.Name2, LanguageCode = row.LanguageCode, TableName = _tableName, SettingId = _settingId });
            }
            // Set only after every save call has returned; this closes a modally shown dialog with
            // OK.
            DialogResult = DialogResult.OK;
        }
    }
}
