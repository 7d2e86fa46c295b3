/*
 * Edits one marketing rebate detail rule: its name and remark, a ladder of threshold/type/value
 * rows, and, for by-material rules, a list of quote type elements. InitData sets the title, shows
 * or hides the material section and stores the parent rebate id, then SetValue loads both grids
 * concurrently, filtered by the detail id. The material section's visibility is the only record of
 * the detail type, and GetValue reads it back when saving. Saving checks the name, checks for a
 * second by-amount rule and for repeated thresholds, then creates or updates the detail together
 * with its ladder rows and element ids. Each grid's saved layout is applied once per instance, and
 * its ribbon buttons save or delete that layout.
 */
#nullable disable
using DevExpress.XtraGrid.Columns;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Util;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;
using Fentavan.SplitOrder.MarketingRebateDetailQteMaps;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.QuoteTypeElements;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    public partial class MarketingRebateDtlDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Parent rebate id, set by InitData and copied into every DTO built by GetValue;
        /// btnSelQte_ItemClick reads .Value, so it must be set before materials are selected.
        /// </summary>
        private Guid? _marketingRebateId;

        #region Appservice,Dialog

        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IMarketingRebateDetailsAppService _marketingRebateDetailsAppService;
        private readonly IQuoteTypeElementsAppService _quoteTypeElementsAppService;
        private readonly IMarketingRebateDetailLaddersAppService _marketingRebateDetailLaddersAppService;
        private readonly IMarketingRebateDetailQteMapsAppService _marketingRebateDetailQteMapsAppService;
        private readonly SelectQuoteTypeElementDialog _selectQuoteTypeElementDialog;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        #endregion

        #region Property

        /// <summary>
        /// Guid.Empty marks a new detail, which sends save down the create branch; otherwise it
        /// names the detail being edited and is excluded from the duplicate checks.
        /// </summary>
        private Guid _id = Guid.Empty;
        /// <summary>
        /// Route keys under which each grid's layout string is fetched, saved and deleted in page
        /// configuration.
        /// </summary>
        private readonly string ladderLayoutName = "MarketingRebateDtlDialog_Ladder";
        private readonly string qteLayoutName = "MarketingRebateDtlDialog_Qte";
        /// <summary>
        /// Guard flags so repeated SetValue calls on the same instance fetch and apply the saved
        /// grid layout only the first time.
        /// </summary>
        private bool ladderLoaded = false;
        private bool qteLoaded = false;

        #endregion

        #region Init

        public MarketingRebateDtlDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMarketingRebateDetailsAppService marketingRebateDetailsAppService,
            IQuoteTypeElementsAppService quoteTypeElementsAppService,
            IMarketingRebateDetailLaddersAppService marketingRebateDetailLaddersAppService,
            IMarketingRebateDetailQteMapsAppService marketingRebateDetailQteMapsAppService,
            SelectQuoteTypeElementDialog selectQuoteTypeElementDialog,
            IPageConfigurationAppService pageConfigurationAppService)
        {
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _marketingRebateDetailsAppService = marketingRebateDetailsAppService;
            _quoteTypeElementsAppService = quoteTypeElementsAppService;
            _marketingRebateDetailLaddersAppService = marketingRebateDetailLaddersAppService;
            _marketingRebateDetailQteMapsAppService = marketingRebateDetailQteMapsAppService;
            _selectQuoteTypeElementDialog = selectQuoteTypeElementDialog;
            _pageConfigurationAppService = pageConfigurationAppService;

            // InitBind contains no await, so despite the discarded task it runs to the end here,
            // before the lookup items are filled.
            _ = InitBind();
            InitLookUpEditItems<RebateType>(lookupEdtRebateDtlType);
        }

        /// <summary>
        /// Builds one EnumModel per value of T, with a localized caption as Text and the enum value
        /// as Enumitem, so the grid cell stores the enum value itself and shows its caption.
        /// </summary>
        public void InitLookUpEditItems<T>(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edt)
        {
            var enumType = typeof(T);
            var enumList = new List<EnumModel>();
            foreach (T item in Enum.GetValues(enumType))
            {
                // Key example: for T = RebateType and value ByPercentage, the key is
                // "SplitOrder::MarketingRebateDialog_RebateType:ByPercentage".
                var enumModel = new EnumModel(L[$"SplitOrder::MarketingRebateDialog_{enumType.Name}:{item.ToString()}"], (Enum)Enum.Parse(enumType, item.ToString()));
                enumList.Add(enumModel);
            }
            edt.DataSource = enumList;
            edt.DisplayMember = "Text";
            edt.ValueMember = "Enumitem";
            lookupEdtRebateDtlType.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo { FieldName = "Text", Caption = "" });
        }

        public async Task InitBind()
        {
            // Localizes the form, buttons, layout labels and grid captions; the designer captions
            // are only defaults that this replaces.
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);

            btnSelQte.InitImageAndLanguage("iShare::Permission:Create", L);
            // Must come after InitImageAndLanguage, which would otherwise set the caption from the
            // Create permission key.
            btnSelQte.Caption = L["iShare::PleaseSelect"];
            btnDeleteQte.InitImageAndLanguage("iShare::Permission:Delete", L);

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            barSubItemLayoutQte.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutQte.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestoreQte.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            lcItem_RuleName.Text = L["SplitOrder::MarketingRebateSettingView:dtlCol_RuleName"];
            lcItem_Remark.Text = L["SplitOrder::MarketingRebateSettingView:dtlCol_Remark"];

            lcItem_Lader.Text = L["SplitOrder::MarketingRebateDtlDialog:LadderTitle"];
            lcItem_Qte.Text = L["SplitOrder::MarketingRebateDtlDialog:QteTitle"];

            // Column captions come from the column's Name, e.g. colRebateThreshold reads key
            // "SplitOrder::MarketingRebateDtlDialog:colRebateThreshold".
            foreach (GridColumn col in gv_Ladder.Columns) col.Caption = L[$"SplitOrder::MarketingRebateDtlDialog:{col.Name}"];
            foreach (GridColumn col in gv_Qte.Columns) col.Caption = L[$"SplitOrder::MarketingRebateDtlDialog:{col.Name}"];
        }
        /// <summary>
        /// A null dto means adding. The title key is suffixed with the enum name, e.g.
        /// AddTitleByAmount, and the edit title formats the rule name into its placeholder.
        /// </summary>
        public async Task InitData(Guid? marketingRebateId, RebateDtlType dtlType, MarketingRebateDetailDto dto = null)
        {
            if (dto == null) this.Text = L[$"SplitOrder::MarketingRebateDtlDialog:AddTitle{dtlType.ToString()}"];
            else this.Text = string.Format(L[$"SplitOrder::MarketingRebateDtlDialog:EditTitle{dtlType.ToString()}"], dto.RuleName);

            // This visibility is the state GetValue turns back into RebateDtlType, so ByAmount
            // hides the materials and any other type shows them.
            if (dtlType == RebateDtlType.ByAmount) lcItem_Qte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else lcItem_Qte.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            _marketingRebateId = marketingRebateId;

            await SetValue(dto);
        }

        /// <summary>
        /// _id is assigned before the queries because both filter their requests by it.
        /// </summary>
        public async Task SetValue(MarketingRebateDetailDto dto = null)
        {
            _id = dto?.Id ?? Guid.Empty;

            edtRuleName.Text = dto?.RuleName ?? "";
            edtRemark.Text = dto?.Remark ?? "";

            try
            {
                // Save stays disabled while both grids load so a click cannot read a half-filled
                // data source; finally re-enables it even when a query throws.
                btnSave.Enabled = false;
                // Both queries start at once, and each disables only its own ribbon button while
                // it runs.
                await Task.WhenAll(QueryLadder(), QueryQte());
            }
            finally
            {
                btnSave.Enabled = true;
            }  
        }
        #endregion

        #region Query
        /// <summary>
        /// Loads the ladder rows of the current detail and, on first use only, applies the saved
        /// grid layout.
        /// </summary>
        public async Task QueryLadder()
        {
            try
            {
                this.btnAdd.Enabled = false;
                gv_Ladder.ShowLoadingPanel();

                var res = await _marketingRebateDetailLaddersAppService.GetListAsync(new GetMarketingRebateDetailLaddersInput()
                {
                    MarketingRebateDtlId = _id
                });
                // Wrapped in a BindingList so AddNewRow and DeleteRow change the same list that
                // btnSave_Click reads back by casting the data source.
                gc_Ladder.DataSource = new BindingList<MarketingRebateDetailLadderDto>(res.Items.ToList());

                if (!ladderLoaded)
                {
                    var pageConfig = await _pageConfigurationAppService.GetPageConfigAsync(ladderLayoutName);
                    gv_Ladder.LoadLayoutString(pageConfig.Config);
                    ladderLoaded = true;
                }
            }
            finally
            {
                gv_Ladder.HideLoadingPanel();
                this.btnAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the element ids mapped to this detail, fetches those elements, and shows each
        /// one's Id with a title taken from its header extra fields JSON.
        /// </summary>
        public async Task QueryQte()
        {
            try
            {
                this.btnSelQte.Enabled = false;
                gv_Qte.ShowLoadingPanel();

                var mqtes = new List<MarketingQuoteTypeElementDto>();
                var res = await _marketingRebateDetailQteMapsAppService.GetListAsync(
                    new GetMarketingRebateDetailQteMapsInput()
                    {
                        MarketingRebateDtlId = _id
                    });
                if (res.TotalCount > 0)
                {
                    var ids = res.Items.Select(x => x.QuoteTypeElementId.Value).ToList();
                    var qtes = await _quoteTypeElementsAppService.GetItemsByIdAsync(ids);
                    foreach (var qte in qtes)
                    {
                        // Title is the value of the first property: for {"Name":"A","Code":"B"},
                        // First is the Name property and First.First is "A"; with no property, the
                        // ?. chain yields null and the title becomes "".
                        var headerExtraFields = JObject.Parse(qte.HeaderExtraFields);
                        var mqte = new MarketingQuoteTypeElementDto
                        {
                            Id = qte.Id,
                            Title = (headerExtraFields?.First?.First?.ToString()) ?? "",
                        };
                        mqtes.Add(mqte);
                    }
                }

                // Kept as a plain List<MarketingQuoteTypeElementDto>, since GetQteIds and
                // btnSelQte_ItemClick both cast the data source to exactly that type.
                gc_Qte.DataSource = mqtes;
                if (!qteLoaded)
                {
                    var pageConfig = await _pageConfigurationAppService.GetPageConfigAsync(qteLayoutName);
                    gv_Qte.LoadLayoutString(pageConfig.Config);
                    qteLoaded = true;
                }
            }
            finally
            {
                gv_Qte.HideLoadingPanel();
                this.btnSelQte.Enabled = true;
            }
        }
        #endregion

        #region GetValue
        /// <summary>
        /// Builds only the header fields; Id, ladder rows and element ids are attached separately
        /// in btnSave_Click.
        /// </summary>
        public MarketingRebateDetailDto GetValue()
        {
            var dto = new MarketingRebateDetailDto()
            {
                MarketingRebateId = _marketingRebateId,
                RuleName = edtRuleName.Text,
                Remark = edtRemark.Text,
                RebateDtlType = lcItem_Qte.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? RebateDtlType.ByMaterial : RebateDtlType.ByAmount,
            };
            return dto;
        }

        /// <summary>
        /// A data source that isn't a List&lt;MarketingQuoteTypeElementDto&gt;, including null,
        /// yields an empty list rather than null.
        /// </summary>
        public List<Guid> GetQteIds()
        {
            var mqtes = gc_Qte.DataSource as List<MarketingQuoteTypeElementDto>;
            if (mqtes != null)
            {
                return mqtes.Select(item => item.Id.Value).ToList();
            }
            return new List<Guid>();
        }
        #endregion
        #region Events
        /// <summary>
        /// The checks run in order: blank name, a second by-amount rule, repeated thresholds. Any
        /// early return leaves the dialog open because DialogResult is set only after a successful
        /// create or update.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            var tipReq = L["SplitOrder::ParameterIsEmpty"];
            if (String.IsNullOrWhiteSpace(edtRuleName.Text))
            {
                // The localized message gets the rule-name label text formatted in, so it names
                // the empty field.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(tipReq, lcItem_RuleName.Text));
                return;
            }

            try
            {
                btnSave.Enabled = false;

                var dto = GetValue();

                if (dto.RebateDtlType == RebateDtlType.ByAmount)
                {
                    var amountRes = await _marketingRebateDetailsAppService.GetItemListAsync(new GetMarketingRebateDetailsInput()
                    {
                        MarketingRebateId = dto.MarketingRebateId,
                        RebateDtlType = RebateDtlType.ByAmount,
                    });
                    // Only one by-amount detail is allowed per rebate: if rule A exists, editing A
                    // passes because the first item's Id equals _id, while adding a new one (_id
                    // empty) is rejected.
                    if (amountRes.TotalCount > 0 && amountRes.Items.FirstOrDefault().Id != _id)
                    {
                        ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingRebateSettingView:CannotRepeatByAmount"], L["iShare::Notification"]);
                        return;
                    }
                }

                var qteIds = GetQteIds();
                // Ladder rows come back from the BindingList set in QueryLadder, including rows
                // added in the grid.
                var ladders = (gc_Ladder.DataSource as BindingList<MarketingRebateDetailLadderDto>)?.ToList();

                //阶梯返利门槛金额不能相同
                var duplicate = ladders.GroupBy(x => x.RebateThreshold).Where(group => group.Count() > 1).Select(group => group.Key).ToList();
                // Example: thresholds 100, 200, 100 give duplicate [100], shown as "100"; the
                // "0.##" format drops trailing zeros, so 100.50 shows as "100.5".
                if (duplicate.Count > 0)
                {
                    var bd = new List<string>();
                    foreach (var d in duplicate) bd.Add(d.ToString("0.##"));
                    ToastNotificationsHelper.ShowNotification(string.Format(L["SplitOrder::MarketingRebateSettingView:CannotRepeatRebateThreshold"], bd.JoinAsString(",")), L["iShare::Notification"]);
                    return;
                }

                // A new detail is created; an existing one is updated by _id. Both send the full
                // element id list and all ladder rows, falling back to an empty list when there
                // are none.
                if (_id == Guid.Empty)
                {
                    var createDto = _objectMapper.Map<MarketingRebateDetailDto, MarketingRebateDetailCreateDto>(dto);
                    createDto.QuoteTypeElementIds = qteIds;
                    createDto.MarketingRebateDetailLadderDtos = ladders ?? new List<MarketingRebateDetailLadderDto>();
                    await _marketingRebateDetailsAppService.CreateAsync(createDto);
                }
                else
                {
                    var updateDto = _objectMapper.Map<MarketingRebateDetailDto, MarketingRebateDetailUpdateDto>(dto);
                    updateDto.QuoteTypeElementIds = qteIds;
                    updateDto.MarketingRebateDetailLadderDtos = ladders ?? new List<MarketingRebateDetailLadderDto>();
                    await _marketingRebateDetailsAppService.UpdateAsync(_id, updateDto);
                }

            }
            finally
            {
                btnSave.Enabled = true;
            }
            // Reached only when no check returned early and neither service call threw, which
            // closes a modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => gv_Ladder.AddNewRow();
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => gv_Ladder.DeleteRow(gv_Ladder.FocusedRowHandle);
        /// <summary>
        /// Deletes only the stored layout; the grid keeps its current layout, and since
        /// ladderLoaded is already set, this instance does not reload it.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(ladderLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Stores the ladder grid's current layout string under its route key, to be applied on a
        /// later first load.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = ladderLayoutName,
                Config = gv_Ladder.GetLayoutString(),
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        private async void btnLayoutRestoreQte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(qteLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        private async void btnLayoutQte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = qteLayoutName,
                Config = gv_Qte.GetLayoutString(),
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Picks the editor for each RebateValue cell by the row's RebateType: ByPercentage rows
        /// get the numeric percent mask, and every other type uses the threshold editor with its
        /// "0.##" edit format.
        /// </summary>
        private void gv_Ladder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "RebateValue")
            {
                if ((gv_Ladder.GetRow(e.RowHandle) as MarketingRebateDetailLadderDto).RebateType == RebateType.ByPercentage)
                {
                    e.RepositoryItem = edtRebateValue;
                }
                else
                {
                    e.RepositoryItem = edtRebateThreshold;
                }
            }
        }
        private void btnDeleteQte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => gv_Qte.DeleteRow(gv_Qte.FocusedRowHandle);
        /// <summary>
        /// Opens the selection dialog with the current elements and with those used by other detail
        /// rules of the same rebate. On OK the whole list is replaced by the dialog's selection,
        /// not appended to; on cancel it is left unchanged.
        /// </summary>
        private async void btnSelQte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //已经添加的
            var dict = new Dictionary<Guid, string>();

            var mqtes = gc_Qte.DataSource as List<MarketingQuoteTypeElementDto>;
            if (mqtes != null)
            {
                // Dictionary.Add throws on a repeated Id, so each element may appear only once in
                // the grid.
                foreach (var item in mqtes) dict.Add(item.Id.Value, item.Title);
            }

            //存在其他规则中
            var rules = await _marketingRebateDetailQteMapsAppService.GetListByMarketingRebateIdAsync(_marketingRebateId.Value);
            // The filter on _id leaves out this rule's own mappings, so only elements bound to
            // sibling rules are passed as the used set.
            var hashset = rules.FindAll(x => x.MarketingRebateDtlId != _id).Select(x => x.QuoteTypeElementId.Value).ToHashSet();

            _selectQuoteTypeElementDialog.InitData(dict, hashset);
            if (_selectQuoteTypeElementDialog.ShowDialog() == DialogResult.OK)
            {
                var data = new List<MarketingQuoteTypeElementDto>();

                foreach (var item in _selectQuoteTypeElementDialog._selDict)
                {
                    var dto = new MarketingQuoteTypeElementDto();
                    dto.Id = item.Key;
                    dto.Title = item.Value;
                    data.Add(dto);
                }

                gc_Qte.DataSource = data;
            }
        }
        #endregion
    }
}
