/*
 * Adds or edits one rebate rule that belongs to a parent rebate. InitData must run before the
 * dialog is shown: it stores the parent, picks add or edit mode by whether a rule is passed, fills
 * the quote-type checklist and fills the editors. On OK, btnSave_Click checks the title and builds
 * a rule with GetValue. GetValue calls GetQuoteTypeStr only when the parent's rebate type is not
 * the default. The rule is then mapped to a create or update dto and sent to the service. The
 * fields _id, _mainDto, _filterList and _filterStr carry state from InitData to saving.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.MarketingOrderRebateRules;
using Fentavan.SplitOrder.MarketingOrderRebates;
using Fentavan.SplitOrder.QuoteTypes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate
{
	public partial class MarketingOrderRebateDtlDialog : XtraForm, ITransientDependency
    {
        #region 属性
	    private readonly ILocalizationConfiguration L;
		private readonly IObjectMapper _objectMapper;
		private readonly IMarketingOrderRebateRulesAppService _maketingOrderRebateRulesAppService;

		/// <summary>
		/// Guid.Empty means a new rule is created on save; any other value is the id of the rule to
		/// update.
		/// </summary>
		private Guid _id = Guid.Empty;
		private MarketingOrderRebateDto _mainDto;
		/// <summary>
		/// The edited rule's original filter string, saved back unchanged when the parent's rebate
		/// type is the default.
		/// </summary>
		private string _filterStr = "";
		/// <summary>
		/// Per-quote-type filter entries parsed from the edited rule; they decide which items start
		/// checked and supply each entry's nested FilterStr when saving.
		/// </summary>
		private List<MarketingOrderRebateRuleFilterDto> _filterList = new List<MarketingOrderRebateRuleFilterDto>();
		#endregion
		#region 构造函数及初始化方法
		public MarketingOrderRebateDtlDialog(
			 ILocalizationConfiguration l,
			 IObjectMapper objectMapper,
			 IMarketingOrderRebateRulesAppService maketingOrderRebateRulesAppService)
        {
            InitializeComponent();
           
			this.L = l;
			_objectMapper = objectMapper;
			_maketingOrderRebateRulesAppService = maketingOrderRebateRulesAppService;

			// Runs after L is assigned, because it reads localized text through it.
			this.InitBind();
		}
		public void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            this.lcItem_RuleTitle.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_RuleTitle"];
            this.lcItem_DiscountRate.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_DiscountRate"];
            this.lcItem_Amount.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_Amount"];
            this.lcItem_PriorityLevel.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_PriorityLevel"];
            this.lcItem_Remark.Text = (string)L["SplitOrder::MarketingDiscount:Dtl_Remark"];
        }
		#endregion

		#region 参数及方法
		public void InitData(MarketingOrderRebateDto mainDto, MarketingOrderRebateRuleDto dto=null, List<QuoteTypeDto> quoteTypeDtoList=null)
		{
			_mainDto = mainDto;
			if (dto == null)
			{
				_id = Guid.Empty;
				this.Text = (string)L["SplitOrder::MarketingOrderRebateDtlDialog:AddTitle"];
			}
			else
			{
				_id = dto.Id;
				var tempTitle = (string)L["SplitOrder::MarketingOrderRebateDtlDialog:EditTitle"];
				this.Text = string.Format(tempTitle, dto.RuleTitle);
			}

			this.cbQuoteType.Properties.Items.Clear();
			// The list is cleared before parsing, so a new rule, or one with a blank FilterStr,
			// starts with no checked quote types.
			if (mainDto.RebateType != default(OrderRebateType))
			{
				_filterList.Clear();
				if (!string.IsNullOrWhiteSpace(dto?.FilterStr))
				{
					_filterList = JsonConvert.DeserializeObject<List<MarketingOrderRebateRuleFilterDto>>(dto.FilterStr);
				}
			}
			// The quote-type row is hidden for the default rebate type, and GetValue ignores the
			// checklist in that case.
			this.lcItem_QuoteType.Visibility = mainDto.RebateType == default(OrderRebateType) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			foreach (var qtDto in quoteTypeDtoList ?? new List<QuoteTypeDto>())
			{
				DevExpress.XtraEditors.Controls.CheckedListBoxItem item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
				item.Description = qtDto.QuoteTypeCode + (string.IsNullOrWhiteSpace(qtDto.QuoteTypeName) ? "" : " (" + qtDto.QuoteTypeName + ")");
				item.Value = qtDto.Id;
				// An item starts checked only if its Id, as a string, matches an entry's Id in
				// _filterList.
				item.CheckState = _filterList.FindIndex(x => x.Id == qtDto.Id.ToString())==-1? System.Windows.Forms.CheckState.Unchecked: System.Windows.Forms.CheckState.Checked;
				this.cbQuoteType.Properties.Items.Add(item);
			}
			// Makes the editor's value and text match the check states set above.
			this.cbQuoteType.RefreshEditValue();

			#region 初始化UI样式及值
			edtRuleTitle.EditValue= dto?.RuleTitle??"";
			// A new rule starts at a rate of 1, which is also the designer's MaxValue for this
			// editor.
			edtDiscountRate.EditValue = dto?.RebateRate??1;
			edtAmount.EditValue = dto?.Amount??0;
			edtPriorityLevel.EditValue = dto?.PriorityLevel??0;

			_filterStr = dto?.FilterStr??"";
			edtRemark.EditValue = dto?.Remark??"";
			#endregion
		}
		/// <summary>
		/// Calling this before InitData fails, because it reads _mainDto.Id.
		/// </summary>
		public MarketingOrderRebateRuleDto GetValue()
		{
			MarketingOrderRebateRuleDto dto = new MarketingOrderRebateRuleDto
			{
				MarketingOrderRebateId=_mainDto.Id,
				RuleTitle = this.edtRuleTitle.Text,
				RebateRate=this.edtDiscountRate.Value,
				Amount=this.edtAmount.Value,
				PriorityLevel=(int)this.edtPriorityLevel.Value,
				FilterStr= _mainDto.RebateType == default(OrderRebateType)?_filterStr:this.GetQuoteTypeStr(),
				Remark=this.edtRemark.Text
			};
			return dto;
		}
		public string GetQuoteTypeStr()
		{
			var editValue = this.cbQuoteType.EditValue?.ToString();
			if (string.IsNullOrWhiteSpace(editValue))
			{
				return "";
			}

			// The checked values come as one comma-separated string. For example, "a, b" splits
			// into "a" and " b", and Trim below gives "a" and "b".
			var strIdList = editValue.Split(",");
			List<MarketingOrderRebateRuleFilterDto> tempFilterList = new List<MarketingOrderRebateRuleFilterDto>();
			foreach (var id in strIdList)
			{
				// A quote type already in _filterList keeps its nested FilterStr, and a newly
				// checked one gets null.
				MarketingOrderRebateRuleFilterDto tempDto = new MarketingOrderRebateRuleFilterDto()
				{
					Id = id.Trim(),
					FilterStr=_filterList.FirstOrDefault(x=>x.Id==id.Trim())?.FilterStr
				};
				tempFilterList.Add(tempDto);
			}

			string result = JsonConvert.SerializeObject(tempFilterList);
			return result;
		}
		#endregion

		#region 保存和取消
		private async void btnSave_Click(object sender, EventArgs e)
		{
			string msgParameterIsEmpty = (string)L["SplitOrder::ParameterIsEmpty"];
			// Only the title is required; the numeric fields keep whatever values their editors
			// hold.
			if (string.IsNullOrWhiteSpace(this.edtRuleTitle.Text))
			{
				XtraMessageBox.Show(string.Format(msgParameterIsEmpty, this.lcItem_RuleTitle.Text));
				return;
			}
			try
			{
				// Disabling the button blocks a second submit while the call runs, and the finally
				// block turns it back on even if the call throws.
				btnSave.Enabled = false;
				var tempDto = GetValue();
				if (_id == Guid.Empty)
				{
					var dto = _objectMapper.Map<MarketingOrderRebateRuleDto, MarketingOrderRebateRuleCreateDto>(tempDto);
				
					await _maketingOrderRebateRulesAppService.CreateAsync(dto);
				}
				else
				{
					var dto = _objectMapper.Map<MarketingOrderRebateRuleDto, MarketingOrderRebateRuleUpdateDto>(tempDto);
					await _maketingOrderRebateRulesAppService.UpdateAsync(_id, dto);
				}
				ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::SaveSuccess"], (string)L["iShare::Tips"]);
			}
			finally
			{
				btnSave.Enabled = true;
			}

			// Reached only after a successful save; setting OK closes the modal dialog.
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
