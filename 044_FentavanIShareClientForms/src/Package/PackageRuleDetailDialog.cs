/*
 * Dialog for editing one package rule detail, whose editors bind through the designer's
 * bindingSource to a PackageRuleDetailViewModel. The constructor builds the components, points the
 * filter editor at order item detail columns and fills the shelf-type checklist. Shown then
 * replaces captions with localized text. Changing the filter rewrites the read-only SQL text. Save
 * closes with OK only when the layout passes validation, and Cancel always closes with Cancel.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageRuleDetails;
using Fentavan.Package.PackageRules;
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.DynamicProxy;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package
{
    public partial class PackageRuleDetailDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// 本地化设置
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// 模块字段
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PackageRuleDetailDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run before any line below, because it creates filterControl1 and the checked
            // combo box they use.
            InitializeComponent();

            // The filter editor takes its columns from this order item detail object, so rule
            // expressions are written against those fields.
            filterControl1.SourceControl = new Fentavan.SplitOrder.Orders.Etos.OrderItemDetailEto();
            filterControl1.FilterControl.InitUnboundFilterColumn(L, "SplitOrder::Audit:OrderItemDetail.");
            // Subscribed here so the operator menu is trimmed every time it opens.
            filterControl1.FilterControl.PopupMenuShowing += FilterControl_PopupMenuShowing;

            // ShelfType
            foreach (NoSameThickShelfType status in Enum.GetValues(typeof(NoSameThickShelfType)))
            {
                // The item value is the member's position in declaration order, not its numeric
                // enum value: the third declared name gives 2, and its caption key ends in ":2".
                int val = Array.IndexOf(Enum.GetNames(typeof(NoSameThickShelfType)), status.ToString());
                this.NoSameThickShelfTypeCheckedComboBoxEdit.Properties.Items.Add(val, L[string.Format("Package::Enum:NoSameThickShelfType:{0}", val.ToString())]);
            }
        }

        private void FilterControl_PopupMenuShowing(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
        {
            // 如果是右键菜单显示的是筛选列右键菜单编辑过滤条件
            if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.Column)
            {
                // Only the column operator menu loses Like and Not Like; other menu types are left
                // unchanged.
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.ClauseType.Like); e.Menu.Remove(DevExpress.Data.Filtering.Helpers.ClauseType.NotLike);
            }
        }



        /// <summary>
        /// Captions are set here, when the form is first shown, and overwrite the fixed designer
        /// texts such as "Update" and "Cancel".
        /// </summary>
        private void CUObjectDialogs_Shown(object sender, EventArgs e)
        {
            this.SetFormControlsStyle(L["Package::FMS:PackageRuleDetail"], L, "Package");
            base.Controls.SetControlsStyle();

            //全局性加载代码控件语言文本赋值
            Save.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Close"];

            LabStatus.Text = L["Package::Status"];
            LabIsGroup.Text = L["Package::IsGroup"];
            LabIsProductionSolutionGroup.Text = L["Package::IsProductionSolutionGroup"];
            LabIsFilling.Text = L["Package::IsFilling"];

            layoutOptimizationParameter.Text = L["Package::Group:OptimizationParameter"];
            ParameterGroup.Text = L["Package::Tab:Parameter"];
            ItemForRuleSequenceNo.InitImageAndLanguage("Package::RuleSequenceNo", L, "注释", L["Package::NOTES:RuleSequenceNo"]);
            LabIsProductionSolutionGroup.InitImageAndLanguage("Package::IsProductionSolutionGroup", L, "注释", L["Package::NOTES:IsProductionSolutionGroup"]);
            LabIsFilling.InitImageAndLanguage("Package::IsFilling", L, "注释", L["Package::NOTES:IsFilling"]);
            LabIsGroup.InitImageAndLanguage("Package::IsGroup", L, "注释", L["Package::NOTES:IsGroup"]);

            ItemForPackageCodePrefix.InitImageAndLanguage("Package::PackageCodePrefix", L, "注释", L["Package::NOTES:PackageCodePrefix"]);
            ItemForPackageCodeSuffix.InitImageAndLanguage("Package::PackageCodeSuffix", L, "注释", L["Package::NOTES:PackageCodeSuffix"]);
            ItemForDensity.InitImageAndLanguage("Package::Density", L, "注释", L["Package::NOTES:Density"]);
            ItemForPackageOnePartRuleType.InitImageAndLanguage("Package::PackageOnePartRuleType", L, "注释", L["Package::NOTES:PackageOnePartRuleType"]);
            ItemForPackageOptimizeType.InitImageAndLanguage("Package::PackageOptimizeType", L, "注释", L["Package::NOTES:PackageOptimizeType"]);
            ItemForPackageContentType.InitImageAndLanguage("Package::PackageContentType", L, "注释", L["Package::NOTES:PackageContentType"]);
            ItemForIsBasedOnCabinet.InitImageAndLanguage("Package::IsBasedOnCabinet", L, "注释", L["Package::NOTES:IsBasedOnCabinet"]);


            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 确认批量更新dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // UpdateConfirm
            var editorcontrol = DataLayoutControlHelper.ValidationConrol(this.dataLayout);
            // When validation fails, DialogResult stays unset and the dialog remains open for
            // correction.
            if (editorcontrol)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// 取消批量更新dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void filterControl1_FilterChanged(object sender, DevExpress.XtraEditors.FilterChangedEventArgs e)
        {
            // Keeps the text before the first " WHERE ", matched case-sensitively, so "SELECT *
            // FROM T WHERE x=1" becomes "SELECT * FROM T". Text without that marker is kept whole.
            var Mssqlstr = memoEdit1.Text.Split(new string[] { " WHERE " }, StringSplitOptions.None)[0];
            var aa = Mssqlstr + " WHERE ";
            // An empty filter leaves the memo untouched, so the previous WHERE clause stays
            // visible.
            if (!String.IsNullOrEmpty(filterControl1.FilterString))
            {
                // The parentheses make the user's Or bind first: "[A]=1 Or [B]=2" becomes "([A]=1
                // Or [B]=2) And [PACategory]<>'' And [PACategory]<>'N'".
                var oper = DevExpress.Data.Filtering.CriteriaOperator.Parse("(" + filterControl1.FilterString + ") And [PACategory]<>''  And [PACategory]<>'N'");
                // Converts the parsed criteria into SQL Server WHERE syntax, which is then
                // appended after the kept SELECT part.
                var wherestr = DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetMsSqlWhere(oper);
                memoEdit1.Text = aa + wherestr;
            }
        }
    }
}
