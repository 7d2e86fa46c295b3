/*
 * Lets a user add or edit one marketing discount rule and saves it through the rules app service.
 * The caller runs InitData first, which fills the quote type checklist and the editors from an
 * optional rule DTO; GetValue then reads the editors back into a DTO, and the OK button checks the
 * inputs and creates or updates the rule. The two price expression fields hold JSON lists of
 * per-quote-type entries, and every change of discount type or checked quote types rewrites them
 * so there is one entry per relevant quote type id. The same expression dialog instance is shared
 * by both fields and is set up with the quote types in InitData.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.MarketingDiscountRules;
using Fentavan.SplitOrder.QuoteTypes;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount
{
    public partial class MarketingDiscountDtlDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// 多语言功能.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IMarketingDiscountRulesAppService _marketingDiscountRulesAppService;
        /// <summary>
        /// One expression dialog serves both price expression fields; InitData passes it the quote
        /// type list, and each button click reloads it with that field's entries before showing it.
        /// </summary>
        private readonly ExpressionDialog _expressionDialog;

        public MarketingDiscountDtlDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMarketingDiscountRulesAppService marketingDiscountRulesAppService,
            ExpressionDialog expressionDialog)
        {
            // The designer controls must exist before InitBind, which sets their captions and
            // fills the discount type combo.
            this.InitializeComponent();
            this.L = l;
            this._objectMapper = objectMapper;
            this._marketingDiscountRulesAppService = marketingDiscountRulesAppService;
            this._expressionDialog = expressionDialog;
            this.InitBind();
        }

        public void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            //界面多语言控件绑定
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);
            lcItem_RuleTitle.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_RuleTitle"];
            lcItem_DiscountType.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_DiscountType"];
            lcItem_QuoteType.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_QuoteType"];
            lcItem_DiscountPriceExp1.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_DiscountPriceExp1"];
            lcItem_DiscountPriceExp2.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_DiscountPriceExp2"];
            lcItem_DiscountRate.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_DiscountRate"];
            lcItem_Amount.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_Amount"];
            lcItem_PriorityLevel.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_PriorityLevel"];
            lcItem_Remark.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_Remark"];

            //绑定下拉数据源
            this.InitComboBoxItems<DiscountType>(cbDiscountType);
        }

        /// <summary>
        /// Id of the parent discount; GetValue copies it into every rule it builds.
        /// </summary>
        private Guid _mainId = Guid.Empty;
        /// <summary>
        /// Guid.Empty marks a new rule, so the OK button calls CreateAsync; any other value is
        /// passed to UpdateAsync.
        /// </summary>
        private Guid _id = Guid.Empty;
        /// <summary>
        /// The rule's filter JSON exactly as loaded; GetValue returns it unchanged when the first
        /// discount type is selected.
        /// </summary>
        private string _filterStr = "";
        /// <summary>
        /// Parsed quote type filters of the loaded rule; they decide which quote types start
        /// checked and supply the FilterStr carried into GetQuoteTypeStr's output.
        /// </summary>
        private List<MarketingDiscountRuleFilterDto> _filterList = new List<MarketingDiscountRuleFilterDto>();

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="mainId"></param>
        public void InitData(Guid mainId, MarketingDiscountRuleDto dto = null, List<QuoteTypeDto> quoteTypeList = null)
        {
            _mainId = mainId;
            if (dto == null)
            {
                this._id = Guid.Empty;
                this.Text = (string)L["SplitOrder::MarketingDiscountDtlDialog:AddTitle"];
            }
            else
            {
                this._id = dto.Id;
                var title = (string)L["SplitOrder::MarketingDiscountDtlDialog:EditTitle"];
                this.Text = string.Format(title, dto.RuleTitle);
            }
            _expressionDialog.InitCtrl(quoteTypeList);
            cbQuoteType.Properties.Items.Clear();
            // When dto is null, dto?.DiscountType is null, and null compares unequal to the
            // default value, so the filter list is cleared for a new rule; a rule whose type is
            // the enum default skips this block and leaves _filterList as it was.
            if (dto?.DiscountType != default(DiscountType))
            {
                _filterList.Clear();
                if (!string.IsNullOrWhiteSpace(dto?.FilterStr))
                {
                    _filterList = JsonConvert.DeserializeObject<List<MarketingDiscountRuleFilterDto>>(dto.FilterStr);
                }
            }
            // quoteTypeList defaults to null, which this loop reads as an empty list.
            foreach (var qtDto in quoteTypeList ?? new List<QuoteTypeDto>())
            {
                var item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                // Shows the code alone, or the code plus the name in parentheses when a name is
                // set.
                item.Description = qtDto.QuoteTypeCode + (string.IsNullOrWhiteSpace(qtDto.QuoteTypeName) ? "" : $" ({qtDto.QuoteTypeName})");
                item.Value = qtDto.Id;
                // An item starts checked only when some entry in _filterList has an Id equal to
                // this quote type's Id as a string.
                item.CheckState = _filterList.FindIndex(x => x.Id == qtDto.Id.ToString()) == -1 ? CheckState.Unchecked : CheckState.Checked;
                cbQuoteType.Properties.Items.Add(item);
            }
            edtRuleTitle.EditValue = dto?.RuleTitle ?? "";
            // Setting SelectedIndex can raise cbDiscountType_SelectedIndexChanged, which rewrites
            // both expression fields; the next two lines run afterwards, so the fields end up
            // holding the rule's stored expressions.
            cbDiscountType.SelectedIndex = (int)(dto?.DiscountType ?? 0);
            edtDiscountPriceExp1.EditValue = dto?.DiscountPriceExp1 ?? "";
            edtDiscountPriceExp2.EditValue = dto?.DiscountPriceExp2 ?? "";
            // A new rule starts at rate 1, which is also the maximum the designer gives the rate
            // editor.
            edtDiscountRate.EditValue = dto?.DiscountRate ?? 1;
            edtAmount.EditValue = dto?.Amount ?? 0;
            edtPriorityLevel.EditValue = dto?.PriorityLevel ?? 0;
            _filterStr = dto?.FilterStr ?? "";
            edtRemark.EditValue = dto?.Remark ?? "";
        }

        public MarketingDiscountRuleDto GetValue()
        {
            // FilterStr is the loaded string when the first discount type is selected; for any
            // other type it is rebuilt from the checked quote types.
            var dto = new MarketingDiscountRuleDto()
            {
                MarketingDiscountId = _mainId,
                RuleTitle = edtRuleTitle.Text,
                DiscountType = (DiscountType)cbDiscountType.SelectedIndex,
                DiscountPriceExp1 = edtDiscountPriceExp1.Text,
                DiscountPriceExp2 = edtDiscountPriceExp2.Text,
                DiscountRate = edtDiscountRate.Value,
                Amount = edtAmount.Value,
                PriorityLevel = (int)edtPriorityLevel.Value,
                FilterStr = cbDiscountType.SelectedIndex == 0 ? _filterStr : GetQuoteTypeStr(),
                Remark = edtRemark.Text,
            };
            return dto;
        }

        public string GetQuoteTypeStr()
        {
            // The checked combo's EditValue holds the checked values joined by commas; with
            // nothing checked it is empty and the method returns an empty string.
            string s = cbQuoteType.EditValue?.ToString();
            if (string.IsNullOrWhiteSpace(s))
            {
                return "";
            }
            var ids = s.Split(",");
            var list = new List<MarketingDiscountRuleFilterDto>();
            // Each piece is trimmed before use, so a space after a comma does not change the id.
            // Example: checked "A, B" with _filterList holding A with FilterStr "x" gives entries
            // A with "x" and B with null, since B had no earlier filter.
            foreach (var id in ids)
            {
                var dto = new MarketingDiscountRuleFilterDto();
                dto.Id = id.Trim();
                dto.FilterStr = _filterList.FirstOrDefault(x => x.Id == id.Trim())?.FilterStr;
                list.Add(dto);
            }
            return JsonConvert.SerializeObject(list);
        }

        /// <summary>
        /// Combobox字段源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="edt"></param>
        public void InitComboBoxItems<T>(ComboBoxEdit edt)
        {
            Type enumType = typeof(T);
            edt.Properties.Items.Clear();
            // The localization key joins the enum type name and member name, so every member needs
            // a matching key.
            foreach (T e in Enum.GetValues(enumType)) edt.Properties.Items.Add(L["SplitOrder::MarketingDiscount_" + enumType.Name + "_" + e.ToString()]);
        }

        /// <summary>
        /// 界面事件
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order title, discount type, first expression, second expression; the
            // first one that fails shows the message filled with that field's caption and stops
            // the save.
            var msg = (string)L["SplitOrder::ParameterIsEmpty"];
            if (string.IsNullOrWhiteSpace(edtRuleTitle.Text))
            {
                XtraMessageBox.Show(string.Format(msg, lcItem_RuleTitle.Text));
                return;
            }
            if (cbDiscountType.SelectedIndex == -1)
            {
                XtraMessageBox.Show(string.Format(msg, lcItem_DiscountType.Text));
                return;
            }
            if (string.IsNullOrWhiteSpace(edtDiscountPriceExp1.Text))
            {
                XtraMessageBox.Show(string.Format(msg, lcItem_DiscountPriceExp1.Text));
                return;
            }
            if (string.IsNullOrWhiteSpace(edtDiscountPriceExp2.Text))
            {
                XtraMessageBox.Show(string.Format(msg, lcItem_DiscountPriceExp2.Text));
                return;
            }
            try
            {
                // Disabled while the save is awaited; the finally block turns it back on whether
                // or not the call throws.
                btnSave.Enabled = false;

                var dto = this.GetValue();
                // The notification only informs; saving goes on with the empty FilterStr.
                if (dto.DiscountType == DiscountType.EXPRESSION &&
                    string.IsNullOrWhiteSpace(dto.FilterStr))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::MarketingDiscount:NotSelectQuoteType"], (string)L["iShare::Tips"]);
                }
                if (this._id == Guid.Empty)
                {
                    var input = _objectMapper.Map<MarketingDiscountRuleDto, MarketingDiscountRuleCreateDto>(dto);
                    await this._marketingDiscountRulesAppService.CreateAsync(input);
                }
                else
                {
                    var input = this._objectMapper.Map<MarketingDiscountRuleDto, MarketingDiscountRuleUpdateDto>(dto);
                    await this._marketingDiscountRulesAppService.UpdateAsync(this._id, input);
                }
                ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::SaveSuccess"], (string)L["iShare::Tips"]);
            }
            finally
            {
                btnSave.Enabled = true;
            }
            // Reached only when the create or update finished without throwing, so only a
            // completed save closes the dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void cbDiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDiscountType.SelectedIndex == 1)  //选择了表达式
            {
                lcItem_QuoteType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//显示几个报价类型
            }
            else
            {
                lcItem_QuoteType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//只能选择订单类型
            }
            // Both fields are rebuilt so their entries match the ids for the new mode: every quote
            // type for index 0, only the checked ones otherwise.
            edtDiscountPriceExp1.Text = GetExpItems(edtDiscountPriceExp1.Text);
            edtDiscountPriceExp2.Text = GetExpItems(edtDiscountPriceExp2.Text);
        }

        /// <summary>
        /// Builds the entry list handed to the expression dialog: parses the field's JSON, then
        /// adds a blank entry for each missing id and drops unmatched ones.
        /// </summary>
        private List<MarketingDiscountRuleExpDto> GetExpDtos(string expStr)
        {
            List<MarketingDiscountRuleExpDto> items;
            if (!string.IsNullOrWhiteSpace(expStr))
            {
                items = JsonConvert.DeserializeObject<List<MarketingDiscountRuleExpDto>>(expStr);
            }
            else
            {
                items = new List<MarketingDiscountRuleExpDto>();
            }
            if (cbDiscountType.SelectedIndex == 0)  //选择了订单类型
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cbQuoteType.Properties.Items)
                {
                    var dto = items.FirstOrDefault(x => x.Id == item.Value.ToString());
                    if (dto == null)
                    {
                        dto = new MarketingDiscountRuleExpDto();
                        dto.Id = item.Value.ToString();
                        dto.ExpStr = "";
                        items.Add(dto);
                    }
                }
                // After the additions every quote type has an entry, so a count above the item
                // count means at least one entry is left over and the removal is needed.
                if(items.Count > cbQuoteType.Properties.Items.Count)
                {
                    items.RemoveAll(x => cbQuoteType.Properties.Items.FirstOrDefault(y => y.Value.ToString() == x.Id) == null);  //删除不必要的元素
                }
            }
            else    //订单类型选择
            {
                // With nothing checked, the user is told to pick quote types and the parsed
                // entries are returned unchanged.
                if (string.IsNullOrWhiteSpace(cbQuoteType.EditValue?.ToString()))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::MarketingDiscount:PleaseSelectQuoteType"], (string)L["iShare::Tips"]);
                    return items;
                }
                items = GetExpItems(items);
            }
            return items;
        }

        private void edtDiscountPriceExp1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _expressionDialog.InitData(GetExpDtos(edtDiscountPriceExp1.Text));
            if (_expressionDialog.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed dialog changes the field; cancelling keeps its previous text.
                edtDiscountPriceExp1.Text = _expressionDialog.GetExp();
            }
        }

        private void edtDiscountPriceExp2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _expressionDialog.InitData(GetExpDtos(edtDiscountPriceExp2.Text));
            if (_expressionDialog.ShowDialog() == DialogResult.OK)
            {
                edtDiscountPriceExp2.Text = _expressionDialog.GetExp();
            }
        }

        private void cbQuoteType_EditValueChanged(object sender, EventArgs e)
        {
            // Checking or unchecking quote types adds or drops entries in both expression fields.
            edtDiscountPriceExp1.Text = GetExpItems(edtDiscountPriceExp1.Text);
            edtDiscountPriceExp2.Text = GetExpItems(edtDiscountPriceExp2.Text);
        }

        /// <summary>
        /// An empty or blank field starts from an empty list; the result is always serialized JSON,
        /// so even with no ids the field holds an empty JSON array rather than blank text.
        /// </summary>
        private string GetExpItems(string expStr)
        {
            List<MarketingDiscountRuleExpDto> items;
            if (!string.IsNullOrWhiteSpace(expStr))
            {
                items = JsonConvert.DeserializeObject<List<MarketingDiscountRuleExpDto>>(expStr);
            }
            else
            {
                items = new List<MarketingDiscountRuleExpDto>();
            }
            items = GetExpItems(items);
            return JsonConvert.SerializeObject(items);
        }

        /// <summary>
        /// Adds entries to the passed list and removes entries from it, then returns that same
        /// list.
        /// </summary>
        private List<MarketingDiscountRuleExpDto> GetExpItems(List<MarketingDiscountRuleExpDto> list)
        {
            string s = cbQuoteType.EditValue?.ToString();
            // With index 0 every quote type in the list counts; otherwise only the checked ones,
            // and a null EditValue gives no ids.
            var ids = cbDiscountType.SelectedIndex == 0 ? cbQuoteType.Properties.Items.Select(x => x.Value.ToString()).ToArray() : (s?.Split(",") ?? Array.Empty<string>());
            foreach (var id in ids)
            {
                if (!string.IsNullOrWhiteSpace(id))
                {
                    var dto = list.FirstOrDefault(x => x.Id == id.Trim());
                    if (dto == null)
                    {
                        dto = new MarketingDiscountRuleExpDto();
                        dto.Id = id.Trim();
                        dto.ExpStr = "";
                        list.Add(dto);
                    }
                }
            }
            // Blank ids are skipped when adding but still count here. Example: checked "A, B" and
            // entries A and C; B is added, 3 entries exceed 2 ids, so C is removed, leaving A and
            // B.
            if(list.Count > ids.Count())
            {
                list.RemoveAll(x => ids.FindIndex(y => y.Trim() == x.Id) == -1);  //删除不必要的元素
            }
            return list;
        }
    }
}
