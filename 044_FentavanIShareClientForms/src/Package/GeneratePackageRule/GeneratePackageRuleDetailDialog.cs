/*
 * Edits one package-rule detail whose editors bind through bindingSource to the detail view model.
 * The Shown handler localizes captions, gives the mode combo its enum values and points the filter
 * editor at order-item-detail fields. Each filter change rebuilds the read-only SQL preview from
 * the filter. Update closes with OK only after the layout's validation passes; Cancel closes with
 * Cancel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraFilterEditor;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using Fentavan.SplitOrder.Orders.Etos;
using Volo.Abp.DependencyInjection;
using DevExpress.Data.ExpressionEditor;

namespace Fentavan.iShare.Client.Forms.Package.GeneratePackageRule
{
    /// <summary>
    /// 打包规则明细Dialog
    /// </summary>
    public partial class GeneratePackageRuleDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {

        #region Constructor
        readonly ILocalizationConfiguration L;

        public GeneratePackageRuleDetailDialog(ILocalizationConfiguration l)
        {
            L = l;

            InitializeComponent();

            filterControl1.FilterControl.PopupMenuShowing += this.FilterControl_PopupMenuShowing;
        }
        /// <summary>
        /// Strips Like and NotLike from the clause menu, so users cannot pick those operators when
        /// building the rule filter.
        /// </summary>
        private void FilterControl_PopupMenuShowing(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.Clause)
            {
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.ClauseType.Like);
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.ClauseType.NotLike);
            }
        }

        /// <summary>
        /// The designer fills the three combo items with plain string values. This handler swaps
        /// them by index (0, 1, 2) for GenerateRuleMode enum members, so the bound property
        /// receives enum values. Keep the item order and this mapping in step.
        /// </summary>
        private void GeneratePackageRuleDetailDialog_Shown(object sender, EventArgs e)
        {
            this.SetFormControlsStyle(L["Package::FMS:GeneratePackageRuleDetail"], L, "Package");
            //LayoutControl
            this.Controls.SetControlsStyle(null, "");

            //GenerateRuleMode下拉框没有办法返回Label
            ((DevExpress.XtraEditors.Controls.ComboBoxItem)GenerateRuleMode.Properties.Items[0]).Value = Fentavan.Package.GeneratePackageRuleDetails.GenerateRuleMode.OrderMode;
            ((DevExpress.XtraEditors.Controls.ComboBoxItem)GenerateRuleMode.Properties.Items[1]).Value = Fentavan.Package.GeneratePackageRuleDetails.GenerateRuleMode.SalesOrderMode;
            ((DevExpress.XtraEditors.Controls.ComboBoxItem)GenerateRuleMode.Properties.Items[2]).Value = Fentavan.Package.GeneratePackageRuleDetails.GenerateRuleMode.SmallHardwarePackage;

            Save.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Close"];

            ItemForIsEnable.Text = L["Package::IsEnable"];

            ItemForGenerateRuleMode.InitImageAndLanguage("Package::GenerateRuleMode", L, "注释", L["Package::NOTES:GenerateRuleMode"]);

            StartPosition = FormStartPosition.CenterScreen;

            // The filter editor takes its fields from an OrderItemDetailEto instance. The next
            // call sets localized column captions using the given key prefix.
            filterControl1.SourceControl = new OrderItemDetailEto();
            filterControl1.FilterControl.InitUnboundFilterColumn(L, "SplitOrder::Audit:OrderItemDetail.");
        }

        #endregion

        public string ModuleName { get; set; }
        public string FieldName { get; set; }

        #region Callback
        /// <summary>
        /// A failed validation leaves DialogResult unset, so the dialog stays open.
        /// </summary>
        void btnUpdate_Click(System.Object sender, System.EventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void filterControl1_FilterChanged(object sender, FilterChangedEventArgs e)
        {
            // Keeps the memo text up to the first " WHERE " and appends a fresh one; "SELECT *
            // FROM T WHERE [A] = 1" gives "SELECT * FROM T WHERE ". An empty filter leaves the
            // memo untouched.
            var sql = memoEdit1.Text.Split(new string[] { " WHERE " }, StringSplitOptions.None)[0] + " WHERE ";
            if (!filterControl1.FilterString.IsNullOrEmpty())
            {
                // The user's filter is wrapped in parentheses and ANDed with the PACategory
                // conditions, so those two checks hold whatever the user builds. The result is
                // then rendered as MS SQL.
                var viewCondition = DevExpress.Data.Filtering.CriteriaOperator.Parse("(" + filterControl1.FilterString + ") And [PACategory]<>''  And [PACategory]<>'N'");
                memoEdit1.Text= sql + DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetMsSqlWhere(viewCondition);

            }
        }
    }
}
