/*
 * When first shown, fetches every board into a read-only, multi-select grid. OK turns the selected
 * boards into material records and sends them in a single import call, then closes with OK. Cancel
 * closes without importing. The caller sets _nodeIndex before OK, because it becomes each record's
 * ItemCode and the prefix of its number.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.Boards;
using Fentavan.Warehouse.BaseMateriel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    /// <summary>
    /// Loads the optimisation's boards as materials of the category the caller names (_nodeIndex, its
    /// type and layer): each chosen board becomes a material coded by its board code, numbered as the
    /// Excel import numbers them (the node index and a new "BM" serial); OK once they are imported.
    /// </summary>
    public class BaseMaterielImportDialog : XtraForm, ITransientDependency
    {
        public string _materielType;
        public string _nodeIndex;
        public int MaterielBigKindLeavel;
        private readonly IBoardAppService _boardAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        public BaseMaterielImportDialog(ILocalizationConfiguration l, IBoardAppService boardAppService, IBaseMaterielAppService baseMaterielAppService, ICodeRuleAppService codeRuleAppService)
        {
            _boardAppService = boardAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _codeRuleAppService = codeRuleAppService;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridControl.MainView = gridView;
            var ok = new SimpleButton { Text = l["iShare::Confirm"] };
            var cancel = new SimpleButton { Text = l["iShare::Permission:Cancel"] };
            ok.Click += Ok_Click;
            cancel.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow, cancel sits at the far right and ok to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The grid is added before the button panel so that the bottom panel docks first and
            // Fill takes only the space left over.
            Controls.Add(gridControl);
            Controls.Add(buttons);
            ClientSize = new Size(800, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Text = l["Warehouse::Permission:LoadOptimizeBoard"];
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // If the fetch fails, the message is shown and the grid stays empty, so OK finds
                // no selection and does nothing.
                gridControl.DataSource = await _boardAppService.GetBoardsAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>With no board chosen the dialog stays open.</summary>
        private async void Ok_Click(object sender, EventArgs e)
        {
            // Row handles become their bound objects; OfType drops any row that is not a BoardDto,
            // such as a null.
            var boards = gridView.GetSelectedRows().Select(h => gridView.GetRow(h)).OfType<BoardDto>().ToList();
            if (!boards.Any())
            {
                return;
            }
            try
            {
                var materiels = new List<BaseMaterielDto>();
                foreach (var board in boards)
                {
                    materiels.Add(new BaseMaterielDto
                    {
                        Code = board.BoardsCode,
                        Name = board.BoardsMaterialCode,
                        MappingName = board.BoardsMaterialCode,
                        SupplierMaterialName = board.BoardsMaterialCode,
                        Length = board.BoardsLength,
                        Width = board.BoardsWidth,
                        ItemCode = _nodeIndex,
                        MaterialNumber = _nodeIndex + await _codeRuleAppService.GenerateWaterNumberAsync("BM", null)
                    });
                }
                // All materials go in one call, and only after every serial is obtained; a failure
                // at any step shows the message and leaves the dialog open.
                await _baseMaterielAppService.ImportBaseMaterielsAsync(materiels);
                // Setting DialogResult closes a modal dialog, and it is reached only after the
                // import succeeds.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
