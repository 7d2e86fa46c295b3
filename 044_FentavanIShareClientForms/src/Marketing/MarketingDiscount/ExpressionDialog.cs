/*
 * Shows one editable row per quote type holding its discount formula, then returns the rows as
 * JSON. The constructor builds the grid and the two buttons in code. The first column holds the
 * quote type id, is read-only and is displayed as that type's code and name. The second column is
 * the formula text. InitCtrl supplies the quote types used for that display, InitData binds copies
 * of the given rows, and GetExp serializes the bound rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.MarketingDiscountRules;
using Fentavan.SplitOrder.QuoteTypes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount
{
    /// <summary>
    /// A discount price formula per quote type: InitCtrl names the quote types, InitData gives the
    /// formulas (one row a quote type id), OK keeps the edits and GetExp hands them back as the JSON the
    /// discount rule stores.
    /// </summary>
    public class ExpressionDialog : XtraForm, ITransientDependency
    {
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private List<QuoteTypeDto> _quoteTypes = new List<QuoteTypeDto>();
        /// <summary>
        /// Holds copies of the rows passed to InitData, and the grid edits these, so the caller's
        /// own objects are never changed.
        /// </summary>
        private BindingList<MarketingDiscountRuleExpDto> _items = new BindingList<MarketingDiscountRuleExpDto>();

        public ExpressionDialog(ILocalizationConfiguration l)
        {
            gridView.GridControl = gridControl;
            gridControl.MainView = gridView;
            var colQuoteType = new GridColumn { FieldName = nameof(MarketingDiscountRuleExpDto.Id), Caption = l["SplitOrder::QuoteType"], Visible = true, VisibleIndex = 0 };
            colQuoteType.OptionsColumn.AllowEdit = false;
            var colExp = new GridColumn { FieldName = nameof(MarketingDiscountRuleExpDto.ExpStr), Caption = l["SplitOrder::Expression"], Visible = true, VisibleIndex = 1 };
            gridView.Columns.AddRange(new[] { colQuoteType, colExp });
            gridView.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column == colQuoteType)
                {
                    // The cell value is compared as a string with each quote type's Id text. If
                    // nothing matches, the raw id stays as the display text.
                    var quoteType = _quoteTypes.FirstOrDefault(q => q.Id.ToString() == e.Value as string);
                    // For example, code A1 with name Retail shows as "A1 (Retail)", and with a
                    // blank name just "A1".
                    e.DisplayText = quoteType == null ? e.DisplayText : quoteType.QuoteTypeCode + (string.IsNullOrWhiteSpace(quoteType.QuoteTypeName) ? "" : $" ({quoteType.QuoteTypeName})");
                }
            };
            var ok = new SimpleButton { Text = l["SplitOrder::OMSAPP:Confirm"] };
            var cancel = new SimpleButton { Text = l["SplitOrder::OMSAPP:Cancel"] };
            // CloseEditor and UpdateCurrentRow push a cell still being edited into its row before
            // the dialog closes, so the last typed formula reaches _items.
            ok.Click += (s, e) => { gridView.CloseEditor(); gridView.UpdateCurrentRow(); DialogResult = DialogResult.OK; };
            cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow the first control added, Cancel, sits at the right edge and
            // OK sits to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(gridControl);
            Controls.Add(buttons);
            ClientSize = new Size(700, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = l["SplitOrder::Expression"];
        }

        public void InitCtrl(List<QuoteTypeDto> quoteTypeList)
        {
            // A null list becomes empty, so every id then falls through to its raw display text.
            _quoteTypes = quoteTypeList ?? new List<QuoteTypeDto>();
        }

        public void InitData(List<MarketingDiscountRuleExpDto> items)
        {
            // Each row is copied with only Id and ExpStr, and a null list gives an empty grid.
            _items = new BindingList<MarketingDiscountRuleExpDto>((items ?? new List<MarketingDiscountRuleExpDto>())
                .Select(x => new MarketingDiscountRuleExpDto { Id = x.Id, ExpStr = x.ExpStr }).ToList());
            gridControl.DataSource = _items;
        }

        /// <summary>
        /// Serializes the bound rows as they now stand, including any edits committed in the grid.
        /// </summary>
        public string GetExp() => JsonConvert.SerializeObject(_items.ToList());
    }
}
