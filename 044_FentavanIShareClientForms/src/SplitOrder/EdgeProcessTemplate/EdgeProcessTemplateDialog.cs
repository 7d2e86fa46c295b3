/*
 * A dialog for editing an edge process template. The designer binds its editors to a view model
 * through bindingSource1, and this half connects a filter-building control to the rule memo so
 * that each one mirrors the other: a change in either is pushed into the other by a change
 * handler. When the form is shown, the bound model's TemplateRule fills the filter control. Save
 * copies the filter string back to the model and sets DialogResult to OK, while Close only closes
 * the form. Menu and node handlers limit which groups and operators the filter control offers.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate
{
    public partial class EdgeProcessTemplateDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public EdgeProcessTemplateDialog(ILocalizationConfiguration l)
        {
            L = l;
            // InitializeComponent has to run first because every later line uses controls it
            // creates.
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeMachingSequences");
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
            // The filter control takes its fields from a TemplateRuleViewModel instance, not from
            // the bound create view model.
            RuleExpression.SourceControl = new EdgeMachiningSequences.ViewModels.TemplateRuleViewModel();
            RuleExpression.InitUnboundFilterColumn(L, "SplitOrder::Audit:OrderItemDetail.");
            RuleExpression.PopupMenuShowing += OnFilterControlPopupMenuShowing;
            RuleExpression.InitNode += OnInitNode;
            Shown += EdgeProcessTemplateDialog_Shown;
            TemplateRuleTextEdit.EditValueChanged += TemplateRuleTextEdit_EditValueChanged;
            RuleExpression.FilterStringChanged += RuleExpression_FilterStringChanged;
        }
        private void RuleExpression_FilterStringChanged(object sender, EventArgs e)
        {
            // Each change in the filter builder is written into the memo as text, which keeps the
            // bound TemplateRule in step.
            TemplateRuleTextEdit.Text = RuleExpression.FilterString;
        }

        private void TemplateRuleTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Text that cannot be assigned as a filter string, such as a rule that is only partly
            // typed, throws here; the exception is swallowed and the memo keeps what was typed.
            try
            {
                RuleExpression.FilterString = TemplateRuleTextEdit.Text;
            }
            catch (Exception)
            {
            }
        }

        private void EdgeProcessTemplateDialog_Shown(object sender, EventArgs e)
        {
            // The data source is read dynamically, so whatever object it holds at run time must
            // expose a TemplateRule member, or the call fails with a runtime binder exception.
            dynamic r = bindingSource1.DataSource;
            RuleExpression.FilterString = r.TemplateRule;
        }

        private void OnInitNode(object sender, DevExpress.XtraEditors.Filtering.InitNodeEventArgs e)
        {
            // A new condition starts on TemplateName with Equals, and an existing condition on a
            // string field is reset to Equals.
            if (e.IsNewNode)
            {
                e.PropertyName = "TemplateName";
                e.SetOperation(DevExpress.Data.Filtering.Helpers.ClauseType.Equals);
            }
            else
            {
                if (e.PropertyType == typeof(string))
                {
                    e.SetOperation(DevExpress.Data.Filtering.Helpers.ClauseType.Equals);
                }
            }
        }

        private void OnFilterControlPopupMenuShowing(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
        {
            // In the root group menu, the negated groups are removed, removing the root row is
            // disabled and clear-all is relabelled.
            if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.RootGroup)
            {
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.GroupType.NotAnd);
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.GroupType.NotOr);
                var removeGroupItem = e.Menu.Find(DevExpress.XtraEditors.Controls.StringId.FilterMenuRowRemove);
                if (removeGroupItem != null)
                {
                    removeGroupItem.Enabled = false;
                }
                var removeAllItem = e.Menu.Find(DevExpress.XtraEditors.Controls.StringId.FilterMenuClearAll);
                if (removeAllItem != null)
                {
                    removeAllItem.Caption = "Remove All";
                }
            }
            if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.Clause)
            {
                // The loop runs from the last item down to the first; each menu item gets its
                // visibility set on its own pass.
                for (int j = (e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Count - 1; j >= 0; j--)
                {
                    DevExpress.Utils.Menu.DXMenuItem item = (e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items[j];
                    // Only the eight comparison and Like/NotLike operators stay visible. Any other
                    // clause, and any item whose tag is not a ClauseType, is hidden.
                    if (item.Tag is DevExpress.Data.Filtering.Helpers.ClauseType)
                    {
                        switch ((DevExpress.Data.Filtering.Helpers.ClauseType)item.Tag)
                        {
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Equals:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.DoesNotEqual:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Greater:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.GreaterOrEqual:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Less:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.LessOrEqual:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Like:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.NotLike:
                                item.Visible = true;
                                break;
                            default:
                                item.Visible = false;
                                break;
                        }
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // The button field named Close hides the form's Close method, so base is needed to
            // reach that method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            dynamic r = bindingSource1.DataSource;
            // The model takes the filter builder's string rather than the memo text. The other
            // fields already reach the model through data binding.
            r.TemplateRule = RuleExpression.FilterString;
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
