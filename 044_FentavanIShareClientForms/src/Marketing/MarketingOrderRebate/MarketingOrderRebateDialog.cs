/*
 * Provides a dialog for creating or editing one marketing order rebate. The constructor builds the
 * controls and calls InitBind, which localizes the labels and fills the three combo boxes from
 * enums. The caller then calls InitData with an existing DTO, or with null for a new record. On
 * OK, btnSave_Click validates the inputs and builds a DTO with GetValue. For the All rebate type
 * it also rejects date ranges that overlap other All rebates, then creates or updates depending on
 * _id and closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.MarketingOrderRebates;
using System;
using System.Linq;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate
{
    public partial class MarketingOrderRebateDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        private readonly IMarketingOrderRebatesAppService _marketingOrderRebatesAppService;

        /// <summary>
        /// Guid.Empty means create mode. InitData sets it, and btnSave_Click uses it to pick
        /// CreateAsync or UpdateAsync and to exclude the edited record from the overlap check.
        /// </summary>
        private Guid _id = Guid.Empty;

        public MarketingOrderRebateDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMarketingOrderRebatesAppService marketingOrderRebatesAppService)
        {
            // Controls must exist and L must be assigned before InitBind runs, because InitBind
            // reads both.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _marketingOrderRebatesAppService = marketingOrderRebatesAppService;
            InitBind();
        }

        /// <summary>
        /// 绑定UI界面
        /// </summary>
        public void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);

            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            // These localized captions are also used as the field names in btnSave_Click's
            // empty-field messages.
            lcItem_Title.Text = L["SplitOrder::MarketingOrderRebate:Main_Title"];
            lcItem_RebateType.Text = L["SplitOrder::MarketingOrderRebate:Main_RebateType"];
            lcItem_RebateCycle.Text = L["SplitOrder::MarketingOrderRebate:Main_RebateCycle"];
            lcItem_PayType.Text = L["SplitOrder::MarketingOrderRebate:Main_PayType"];
            lcItem_StartDate.Text = L["SplitOrder::MarketingOrderRebate:Main_StartDate"];
            lcItem_EndDate.Text = L["SplitOrder::MarketingOrderRebate:Main_EndDate"];
            lcItem_AllDealer.Text = L["SplitOrder::MarketingOrderRebate:Main_AllDealer"];
            lcItem_IsAudit.Text = L["SplitOrder::MarketingOrderRebate:Main_IsAudit"];
            lcItem_Auditor.Text = L["SplitOrder::MarketingOrderRebate:Main_Auditor"];
            lcItem_Remark.Text = L["SplitOrder::MarketingOrderRebate:Main_Remark"];

            // Items are added in Enum.GetValues order. InitData and GetValue cast directly between
            // SelectedIndex and the enum, so this relies on each item's position equalling its
            // underlying value, with values 0, 1, 2 and so on.
            InitComboBoxItems<OrderRebateType>(cbRebateType);
            InitComboBoxItems<RebateCycle>(cbRebateCycle);
            InitComboBoxItems<PayType>(cbPayType);
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        /// <param name="dto"></param>
        public void InitData(MarketingOrderRebateDto dto = null)
        {
            if (dto == null)
            {
                _id = Guid.Empty;
                // With no DTO, every field below gets a blank or default value, so the dialog can
                // be reused after an edit.
                this.Text = L["SplitOrder::MarketingOrderRebateDialog:AddTitle"];
            }
            else
            {
                _id = dto.Id;
                string title = L["SplitOrder::MarketingOrderRebateDialog:EditTitle"];
                // The EditTitle resource is a format string whose placeholder receives the
                // record's title.
                this.Text = string.Format(title, dto.Title);
            }

            edtTitle.EditValue = dto?.Title ?? "";
            // A missing DTO selects index 0, so a new record starts on the enum's first value.
            cbRebateType.SelectedIndex = (int?)dto?.RebateType ?? 0;
            cbRebateCycle.SelectedIndex = (int?)dto?.RebateCycle ?? 0;
            cbPayType.SelectedIndex = (int?)dto?.PayType ?? 0;
            // Null leaves the date empty, so the user must pick a date before the save checks
            // pass.
            edtStartDate.EditValue = dto?.StartDate;
            edtEndDate.EditValue = dto?.EndDate;
            chkAllDealer.EditValue = dto?.AllDealer ?? false;
            chkIsAudit.EditValue = dto?.IsAudit ?? false;
            edtAuditor.EditValue = dto?.Auditor ?? "";
            edtRemark.EditValue = dto?.Remark ?? "";
        }

        /// <summary>
        /// 获取界面输入值
        /// </summary>
        /// <returns></returns>
        public MarketingOrderRebateDto GetValue()
        {
            // The Id is not part of the result; it stays in _id and is passed separately to
            // UpdateAsync. btnSave_Click calls this only after both dates have been checked as
            // non-null.
            return new MarketingOrderRebateDto()
            {
                Title = edtTitle.Text,
                RebateType = (OrderRebateType)(cbRebateType.SelectedIndex),
                RebateCycle = (RebateCycle)(cbRebateCycle.SelectedIndex),
                PayType = (PayType)(cbPayType.SelectedIndex),
                StartDate = edtStartDate.DateTime,
                EndDate = edtEndDate.DateTime,
                AllDealer = chkAllDealer.Checked,
                IsAudit = chkIsAudit.Checked,
                Auditor = edtAuditor.Text,
                Remark = edtRemark.Text
            };
        }

        /// <summary>
        /// 设置枚举下拉选项
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="edt"></param>
        public void InitComboBoxItems<T>(ComboBoxEdit edt)
        {
            var enumType = typeof(T);
            edt.Properties.Items.Clear();
            foreach (T item in Enum.GetValues(enumType))
            {
                // The resource key is built from the enum type name and the member name, in the
                // form SplitOrder::MarketingOrderRebate_{TypeName}_{MemberName}.
                edt.Properties.Items.Add(L[$"SplitOrder::MarketingOrderRebate_{enumType.Name}_{item.ToString()}"]);
            }
        }

        #region Events
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The tip's placeholder receives the caption of the first empty field. Checks run in
            // order and stop at the first failure, so only one message is shown.
            string tip = L["SplitOrder::ParameterIsEmpty"];
            if (string.IsNullOrWhiteSpace(edtTitle.Text))
            {
                XtraMessageBox.Show(string.Format(tip, lcItem_Title.Text));
                return;
            }
            if (edtStartDate.EditValue == null)
            {
                XtraMessageBox.Show(string.Format(tip, lcItem_StartDate.Text));
                return;
            }
            if (edtEndDate.EditValue == null)
            {
                XtraMessageBox.Show(string.Format(tip, lcItem_EndDate.Text));
                return;
            }
            if (cbRebateType.SelectedIndex == -1)
            {
                XtraMessageBox.Show(string.Format(tip, lcItem_RebateType.Text));
                return;
            }
            if (cbRebateCycle.SelectedIndex == -1)
            {
                XtraMessageBox.Show(string.Format(tip, lcItem_RebateCycle.Text));
                return;
            }
            if (cbPayType.SelectedIndex == -1)
            {
                XtraMessageBox.Show(string.Format(tip, lcItem_PayType.Text));
                return;
            }

            try
            {
                // Disabling the button stops a second click while the awaits are pending. The
                // finally block re-enables it on every path, including the early return.
                this.btnSave.Enabled = false;
                MarketingOrderRebateDto dto = GetValue();
                // Only rebates of type All are checked for overlapping dates.
                if(dto.RebateType == OrderRebateType.All)
                {
                    //校验日期重叠
                    PagedResultDto<MarketingOrderRebateDto> rebates = await _marketingOrderRebatesAppService.GetListAsync(new GetMarketingOrderRebatesInput() { RebateType = OrderRebateType.All });
                    // The ranges are inclusive. For an existing rebate from 1 to 10 March, a new
                    // one from 5 to 15 March matches the first clause. One from 1 to 31 March
                    // matches the third clause. One starting on 10 March also conflicts. The Id
                    // test skips the record being edited.
                    if(rebates.Items.ToList().FindAll(x => x.Id != _id &&
                        ((dto.StartDate >= x.StartDate && dto.StartDate <= x.EndDate) ||
                        (dto.EndDate >= x.StartDate && dto.EndDate <= x.EndDate) ||
                        (dto.StartDate <= x.StartDate && dto.EndDate >= x.EndDate))).Count > 0)
                    {
                        XtraMessageBox.Show(L["SplitOrder::MarketingOrderRebate:OrderDateRangeCross"]);
                        // Returning here leaves the dialog open, and DialogResult stays unset.
                        return;
                    }
                }

                if (_id == Guid.Empty)
                {
                    MarketingOrderRebateCreateDto postData = _objectMapper.Map<MarketingOrderRebateDto, MarketingOrderRebateCreateDto>(dto);
                    await _marketingOrderRebatesAppService.CreateAsync(postData);
                }
                else
                {
                    MarketingOrderRebateUpdateDto postData = _objectMapper.Map<MarketingOrderRebateDto, MarketingOrderRebateUpdateDto>(dto);
                    await _marketingOrderRebatesAppService.UpdateAsync(_id, postData);
                }

                ToastNotificationsHelper.ShowNotification(L["SplitOrder::SaveSuccess"], L["iShare::Tips"]);
            }
            finally
            {
                this.btnSave.Enabled = true;
            }
            // This line is reached only when every check passed and the save call completed.
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
    }
}
