/*
 * Two small dialogs for the employee calendar settings, both built in code. BingUserDialog fills a
 * multi-select, read-only grid with the identity users when it loads. The caller sets title and
 * bingType before showing it and reads the selected rows from gridView1 after OK.
 * UpdateUserStautsDialog offers two check boxes that are kept mutually exclusive and exposes both
 * for the caller to read after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    /// <summary>
    /// Lists the users (with their roles) to bind to the employee calendar tree's chosen node; the screen reads
    /// the rows chosen in gridView1 once it closes with OK. bingType: 0 binds, 1 changes a binding.
    /// </summary>
    public class BingUserDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IIdentityUserAppService _identityUserAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly GridControl gridControl1 = new GridControl();
        public GridView gridView1;
        public int bingType;
        public string title;

        public BingUserDialog(ILocalizationConfiguration l, IIdentityUserAppService identityUserAppService, IObjectMapper objectMapper)
        {
            L = l;
            _identityUserAppService = identityUserAppService;
            _objectMapper = objectMapper;
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            // Multi-select lets several users be bound at once.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsReadOnly();
            foreach (var field in new[] { "UserName", "Name", "RolesName" })
            {
                // Each column binds to a view model field and takes its caption from that field's
                // "StandardOrder::BingUser:" key.
                gridView1.Columns.AddVisible(field, L["StandardOrder::BingUser:" + field]);
            }
            var ok = new SimpleButton { Text = L["AbpUi::Save"] };
            ok.Click += (s, e) => DialogResult = DialogResult.OK;
            var cancel = new SimpleButton { Text = L["AbpUi::Cancel"] };
            cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            // The flow runs right to left, so cancel, added first, sits at the right edge and save
            // sits to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The grid is added before the button bar, so the bar docks to the bottom first and
            // the grid fills the rest.
            Controls.Add(gridControl1);
            Controls.Add(buttons);
            ClientSize = new Size(520, 420);
            StartPosition = FormStartPosition.CenterScreen;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The title is set here because the caller assigns it after construction.
            Text = title;
            // Asks for at most 1000 users in one request and maps them to view models for the
            // grid's three columns.
            var users = await _identityUserAppService.GetListAsync(new GetIdentityUsersInput { MaxResultCount = 1000 });
            gridControl1.DataSource = _objectMapper.Map<List<IdentityUserDto>, List<BingUserViewModel>>(users.Items.ToList());
        }
    }

    /// <summary>
    /// Sets a bound employee's status: at work (checkEdit1) or on vacation (checkEdit2), one of the two.
    /// </summary>
    public class UpdateUserStautsDialog : XtraForm, ITransientDependency
    {
        public CheckEdit checkEdit1 = new CheckEdit();
        public CheckEdit checkEdit2 = new CheckEdit();

        public UpdateUserStautsDialog(ILocalizationConfiguration l)
        {
            Text = l["StandardOrder::Permission:UpdateUserStatus"];
            checkEdit1.Text = l["StandardOrder::EmployeeStatus:Work"];
            checkEdit2.Text = l["StandardOrder::EmployeeStatus:Vacation"];
            // Checking one box clears the other, and clearing one checks the other. The echo event
            // sets the first box to the value it already has, so the pair settles after one round.
            // Both boxes start unchecked until one is clicked.
            checkEdit1.CheckedChanged += (s, e) => checkEdit2.Checked = !checkEdit1.Checked;
            checkEdit2.CheckedChanged += (s, e) => checkEdit1.Checked = !checkEdit2.Checked;
            var ok = new SimpleButton { Text = l["AbpUi::Save"] };
            ok.Click += (s, e) => DialogResult = DialogResult.OK;
            var cancel = new SimpleButton { Text = l["AbpUi::Cancel"] };
            cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { checkEdit1, checkEdit2 });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(panel);
            Controls.Add(buttons);
            ClientSize = new Size(300, 130);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
