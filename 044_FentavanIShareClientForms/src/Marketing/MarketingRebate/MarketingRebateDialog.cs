/*
 * Edits one marketing rebate record in a modal dialog, for both creating and updating. After
 * construction, callers run InitData, which sets the title, decides whether the order-level field
 * may change, and fills the editors through SetValue. The field _id tells the two modes apart, and
 * two ID lists hold the linked rebates and dealers that the two selection dialogs return. On save,
 * the editors are validated in order, and GetValue plus those lists are mapped to a create or
 * update input for the rebates service.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebateMaps;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.MarketingRebateSuppliers;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraFilterEditor;
using Fentavan.ProductionScheduling;
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.MarketingRebateResults;
using Volo.Abp;
using DevExpress.XtraSplashScreen;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    public partial class MarketingRebateDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly Fentavan.SplitOrder.MarketingRebates.IMarketingRebatesAppService _marketingRebatesAppService;
        private readonly Fentavan.SplitOrder.MarketingRebateMaps.IMarketingRebateMapsAppService _marketingRebateMapsAppService;
        private readonly Fentavan.SplitOrder.MarketingRebateSuppliers.IMarketingRebateSuppliersAppService _marketingRebateSuppliersAppService;
        private readonly Fentavan.SplitOrder.MarketingRebateDetails.IMarketingRebateDetailsAppService _marketingRebateDetailsAppService;
        /// <summary>
        /// Injected once and reused on every click, so the selection dialogs keep their instances
        /// between uses within this dialog.
        /// </summary>
        private readonly SelectMarketingRebateDialog _selectMarketingRebateDialog;
        private readonly SelectDealerDialog _selectDealerDialog;

        /// <summary>
        /// Guid.Empty means a new rebate: btnSave_Click then calls CreateAsync, and
        /// InitMapMarketing skips the reverse-link lookup.
        /// </summary>
        private Guid _id = Guid.Empty;

        /// <summary>
        /// Both lists are replaced wholesale by SetValue and by the selection handlers, and both
        /// are sent with every save.
        /// </summary>
        public List<Guid> _mapIds = new List<Guid>();
        public List<Guid> _dealerIds = new List<Guid>();

        public MarketingRebateDialog(ILocalizationConfiguration l, IObjectMapper objectMapper,
            Fentavan.SplitOrder.MarketingRebates.IMarketingRebatesAppService marketingRebatesAppService,
            Fentavan.SplitOrder.MarketingRebateMaps.IMarketingRebateMapsAppService marketingRebateMapsAppService,
            Fentavan.SplitOrder.MarketingRebateSuppliers.IMarketingRebateSuppliersAppService marketingRebateSuppliersAppService,
            IMarketingRebateDetailsAppService marketingRebateDetailsAppService,
            SelectMarketingRebateDialog selectMarketingRebateDialog,
            SelectDealerDialog selectDealerDialog)
        {
            // The designer controls must exist before InitBind localizes them and fills their
            // items.
            InitializeComponent();

            L = l;
            _objectMapper = objectMapper;
            _marketingRebatesAppService = marketingRebatesAppService;
            _marketingRebateMapsAppService = marketingRebateMapsAppService;
            _marketingRebateSuppliersAppService = marketingRebateSuppliersAppService;
            _marketingRebateDetailsAppService = marketingRebateDetailsAppService;
            _selectMarketingRebateDialog = selectMarketingRebateDialog;
            _selectDealerDialog = selectDealerDialog;

            InitBind();
        }

        public void InitBind()
        {
            // The localization context here is the "SplitOrder" resource group, which every key
            // below shares.
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);

            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            btnSelMapMarketing.InitImageAndLanguage("iShare::PleaseSelect", L);
            btnSelDealer.InitImageAndLanguage("iShare::PleaseSelect", L);

            // Every combo box depends on the enum value being equal to the item index. GetValue
            // and SetValue cast SelectedIndex straight to and from the enum, so each enum used
            // here must run from zero without gaps, in declaration order.
            this.InitComboBoxItems<RebateLevel>(cbOrderLevel);
            // Drops the last RebateLevel entry, so that level can never be chosen here. If the
            // enum gains a member at its end, the removed item changes with it.
            cbOrderLevel.Properties.Items.RemoveAt(cbOrderLevel.Properties.Items.Count - 1);

            this.InitComboBoxItems<RebateSrcType>(cbRebateSrcType);
            this.InitComboBoxItems<RebateTimeType>(cbRebateTimeType);
            this.InitComboBoxItems<UpperLimitType>(cbUpperLimitType);
            this.InitComboBoxItems<RebateType>(cbRebateType);

            lcItem_MarketingName.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_MarketingName"];
            lcItem_OrderSource.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_OrderSource"];
            lcItem_OrderLevel.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_OrderLevel"];
            lcItem_RebateSrcType.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_RebateSrcType"];
            lcItem_PriorityIndex.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_PriorityIndex"];
            lcItem_StartTime.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_StartTime"];
            lcItem_EndTime.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_EndTime"];
            lcItem_UpperLimitType.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_UpperLimitType"];
            lcItem_RebateType.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_RebateType"];
            lcItem_MapExp.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_MapExp"];
            lcItem_IsEnable.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_IsEnable"];
            lcItem_MapMarketing.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_MapMarketing"];
            lcItem_MarketingRebateSupplier.Text = (string)L["SplitOrder::MarketingRebateDialog:lcItem_MarketingRebateSupplier"];

            // An empty MarketingMapExpDto gives the filter editor its field list. The columns are
            // then labelled from the "SplitOrder::Audit:Order." key prefix.
            filterEdtMapExp.SourceControl = new MarketingMapExpDto();
            filterEdtMapExp.FilterControl.InitUnboundFilterColumn(L, "SplitOrder::Audit:Order.");
        }

        /// <summary>
        /// Builds one localized item per enum value, in Enum.GetValues order. For
        /// UpperLimitType.Amount the key is
        /// "SplitOrder::MarketingRebateDialog_UpperLimitType:Amount". The list is cleared first, so
        /// calling the method again does not duplicate items.
        /// </summary>
        public void InitComboBoxItems<T>(ComboBoxEdit edt)
        {
            Type type = typeof(T);
            edt.Properties.Items.Clear();
            foreach (T val in Enum.GetValues(type))
            {
                edt.Properties.Items.Add(L["SplitOrder::MarketingRebateDialog_" + type.Name + ":" + val.ToString()]);
            }
        }

        /// <summary>
        /// A null dto means add mode: the title is the add title and the order level is editable.
        /// An existing rebate gets the edit title, with its name in {0}. Its order level is locked
        /// unless no detail rows of type New exist for it, in which case it is unlocked again. The
        /// form is filled only after that choice.
        /// </summary>
        public async System.Threading.Tasks.Task InitData(MarketingRebateDto dto = null)
        {
            if (null == dto)
            {
                Text = (string)L["SplitOrder::MarketingRebateDialog:AddTitle"];
                SwitchOrderLevel(true);
            }
            else
            {
                var str = (string)L["SplitOrder::MarketingRebateDialog:EditTitle"];
                Text = string.Format(str, dto.MarketingName);

                SwitchOrderLevel(false);

                var rebateDetails = await _marketingRebateDetailsAppService.GetItemListAsync(new Fentavan.SplitOrder.MarketingRebateDetails.GetMarketingRebateDetailsInput()
                {
                    MarketingRebateId = dto.Id,
                    RebateDtlType = RebateDtlType.New
                });

                // Only the total count matters here, so an empty detail list alone decides that
                // the level may still change.
                if (rebateDetails.TotalCount == 0)
                {
                    SwitchOrderLevel(true);
                }
            }

            await SetValue(dto);
        }

        /// <summary>
        /// Each editor falls back to a default when dto is null: empty text, index 0, value 0, null
        /// dates, an empty filter, and enabled checked.
        /// </summary>
        public async System.Threading.Tasks.Task SetValue(MarketingRebateDto dto = null)
        {
            _id = dto?.Id ?? Guid.Empty;

            edtMarketingName.Text = dto?.MarketingName ?? "";
            edtOrderSource.Text = dto?.OrderSource ?? "";
            cbOrderLevel.SelectedIndex = (int?)dto?.OrderLevel ?? 0;
            cbRebateSrcType.SelectedIndex = (int?)dto?.RebateSrcType ?? 0;
            cbRebateTimeType.SelectedIndex = (int?)dto?.RebateTimeType ?? 0;
            edtPriorityIndex.Value = dto?.PriorityIndex ?? 0;
            edtStartTime.EditValue = dto?.StartTime;
            edtEndTime.EditValue = dto?.EndTime;
            // Changing this index raises cbUpperLimitType_SelectedIndexChanged, so the rebate type
            // and value rows are shown or hidden to match the loaded record.
            cbUpperLimitType.SelectedIndex = (int?)dto?.UpperLimitType ?? 0;
            cbRebateType.SelectedIndex = (int?)dto?.RebateType ?? 0;
            edtRebateValue.Value = dto?.RebateValue ?? 0;
            filterEdtMapExp.FilterString = dto?.MapExp ?? "";
            chkIsEnable.Checked = dto?.IsEnable ?? true;
            lblMapMarketing.Text = dto?.BindMapText ?? "";

            if (dto != null)
            {
                // Loads the map rows that this rebate owns and keeps their target IDs. This is the
                // reverse of the query in InitMapMarketing.
                var maps = await _marketingRebateMapsAppService.GetListAsync(new GetMarketingRebateMapsInput
                {
                    MarketingRebateId = dto.Id
                });

                _mapIds = maps.Items.Select(x => x.MapMarketingRebateId.Value).ToList();

                var dealers = await _marketingRebateSuppliersAppService.GetListAsync(new GetMarketingRebateSuppliersInput()
                {
                    MarketingRebateId = _id
                });
                // The same record ID is used here as _id, which was set from dto.Id above.
                _dealerIds = dealers.Items.Select(x => x.DealerId.Value).ToList();
            }
            else
            {
                // Add mode keeps the same list instances but empties them, so IDs from an earlier
                // record shown in this dialog are not saved with the new one.
                _mapIds.Clear();
                _dealerIds.Clear();
            }
        }

        /// <summary>
        /// Only the editor fields are read. The Id, MapIds and DealerIds are added by
        /// btnSave_Click. Hidden rebate type and value editors are still read even when the
        /// upper-limit type is Amount.
        /// </summary>
        public MarketingRebateDto GetValue()
        {
            return new MarketingRebateDto
            {
                MarketingName = edtMarketingName.Text,
                OrderSource = edtOrderSource.Text,
                OrderLevel = (RebateLevel?)cbOrderLevel.SelectedIndex,
                RebateSrcType = (RebateSrcType?)cbRebateSrcType.SelectedIndex,
                RebateTimeType = (RebateTimeType?)cbRebateTimeType.SelectedIndex,
                PriorityIndex = (int?)edtPriorityIndex.Value,
                StartTime = edtStartTime.DateTime,
                EndTime = edtEndTime.DateTime,
                UpperLimitType = (UpperLimitType?)cbUpperLimitType.SelectedIndex,
                RebateType = (RebateType?)cbRebateType.SelectedIndex,
                RebateValue = edtRebateValue.Value,
                MapExp = filterEdtMapExp.FilterString,
                IsEnable = chkIsEnable.Checked,
            };
        }

        /// <summary>
        /// Runs the checks in order and stops at the first that fails. The shared ParameterIsEmpty
        /// message receives the label text of the empty field as {0}.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            var content = L["SplitOrder::ParameterIsEmpty"].ToString();

            if (string.IsNullOrWhiteSpace(edtMarketingName.Text))
            {
                XtraMessageBox.Show(string.Format(content, lcItem_MarketingName.Text));
                return;
            }
            if (edtStartTime.EditValue == null)
            {
                XtraMessageBox.Show(string.Format(content, lcItem_StartTime.Text));
                return;
            }
            if (edtEndTime.EditValue == null)
            {
                XtraMessageBox.Show(string.Format(content, lcItem_EndTime.Text));
                return;
            }

            // The start must be strictly later than the current time. Saving an existing rebate
            // whose start date has already passed is refused until that date is moved.
            if (edtStartTime.DateTime.CompareTo(DateTime.Now) <= 0)
            {
                XtraMessageBox.Show(L["SplitOrder::MarketingRebateDialog:StartTimeLessthenToday"].ToString());
                return;
            }

            // Only a start later than the end is refused, so a start equal to the end is accepted.
            if (edtStartTime.DateTime.CompareTo(edtEndTime.DateTime) > 0)
            {
                XtraMessageBox.Show(L["SplitOrder::MarketingRebateDialog:StartTimeLessthenEndTime"].ToString());
                return;
            }

            if (!filterEdtMapExp.IsFilterCriteriaValid)
            {
                XtraMessageBox.Show(L["SplitOrder::QuoteTypeElementView:ExpMapExpError"].ToString());
                return;
            }
            try
            {
                // The button stays disabled while the service call is awaited, which blocks a
                // second submit. The finally block enables it again even when the call throws, and
                // in that case the exception leaves the handler before DialogResult is set, so the
                // dialog stays open.
                btnSave.Enabled = false;

                var dto = GetValue();
                if (_id == Guid.Empty)
                {
                    var input = _objectMapper.Map<MarketingRebateDto, MarketingRebateCreateDto>(dto);
                    input.MapIds = _mapIds.Copy();
                    input.DealerIds = _dealerIds.Copy();
                    await _marketingRebatesAppService.CreateAsync(input);
                }
                else
                {
                    var input = _objectMapper.Map<MarketingRebateDto, MarketingRebateUpdateDto>(dto);
                    input.MapIds = _mapIds.Copy();
                    input.DealerIds = _dealerIds.Copy();

                    await _marketingRebatesAppService.UpdateAsync(_id, input);
                }
            }
            finally
            {
                btnSave.Enabled = true;
            }

            // Setting DialogResult on a modal form closes it and hands OK back to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Replaces _mapIds with the chosen rebates and rebuilds the label as a comma-separated
        /// list of names. When editing, it loads the rebates that already map to this one. For
        /// example, if A and B are chosen and only B maps back, the label reads
        /// "A,&lt;color=red&gt;B&lt;/color&gt;". That tag renders because the designer sets
        /// AllowHtmlString on lblMapMarketing.
        /// </summary>
        async System.Threading.Tasks.Task InitMapMarketing(List<MarketingRebateDto> list)
        {
            _mapIds = list.Select(x => x.Id).ToList();

            lblMapMarketing.Text = "";
            string twoWayStr = "<color=red>{0}</color>";

            var mapRebates = new List<MarketingRebateMapDto>();
            if (_id != Guid.Empty)
            {
                mapRebates = (await _marketingRebateMapsAppService.GetListAsync(new GetMarketingRebateMapsInput
                {
                    MapMarketingRebateId = this._id
                })).Items.ToList();
            }

            List<string> strs = new List<string>();
            foreach (var item in list)
            {
                if (mapRebates.FindIndex(map => map.MarketingRebateId == item.Id) == -1)
                {
                    strs.Add(item.MarketingName);
                }
                else
                {
                    strs.Add(string.Format(twoWayStr, item.MarketingName));
                }
            }

            lblMapMarketing.Text = strs.JoinAsString(",");
        }

        private async void btnSelMapMarketing_Click(object sender, EventArgs e)
        {
            // The current ID and selection are passed so the chooser can start from them. The
            // label and list change only if the user confirms with OK.
            _selectMarketingRebateDialog.InitData(_id, this._mapIds);

            if (_selectMarketingRebateDialog.ShowDialog() == DialogResult.OK)
            {
                await InitMapMarketing(_selectMarketingRebateDialog._dtos);
            }
        }

        private void btnSelDealer_Click(object sender, EventArgs e)
        {
            _selectDealerDialog.InitData(this._dealerIds);
            if (_selectDealerDialog.ShowDialog() == DialogResult.OK)
            {
                // On Cancel, the dealer list keeps its previous value.
                _dealerIds = _selectDealerDialog._ids.Copy();
            }
        }

        private void cbUpperLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Amount choice hides both the rebate type and rebate value rows, and every other
            // choice shows them. The editors keep their values either way.
            if (cbUpperLimitType.SelectedIndex == (int)UpperLimitType.Amount)
            {
                lcItem_RebateType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcItem_RebateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lcItem_RebateType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcItem_RebateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 根据 返利详细是否维护 控制 订单层级 切换
        /// </summary>
        public void SwitchOrderLevel(bool enabled)
        {
            if (enabled)
            {
                lcItem_OrderLevel.Enabled = true;
                lcItem_OrderLevel.OptionsToolTip.ToolTip = "";
            }
            else
            {
                lcItem_OrderLevel.Enabled = false;
                // The tooltip explains to the user why the field is locked. Enabling the field
                // clears the tooltip again.
                lcItem_OrderLevel.OptionsToolTip.ToolTip = (string)L["SplitOrder::MarketingRebateDialog:CannotSetOrderLevel"];
            }
        }

    }
}
