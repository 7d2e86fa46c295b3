using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.Boards;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    /// <summary>
    /// When a plan is optimised again, offers the boards its earlier run used (their UsePlanNo is
    /// the plan's number) of the materials the CSV names; OK hands the codes of the chosen boards
    /// to the optimisation service, which then takes only those boards.
    /// </summary>
    public partial class CsvReuseOptimizationSelectOffcutDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IBoardAppService _boardAppService;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// The material codes of the CSV being optimised.
        /// </summary>
        public List<string> boardsMaterialCodes = new List<string>();

        public CsvReuseOptimizationSelectOffcutDialog(ILocalizationConfiguration l, IBoardAppService boardAppService, IObjectMapper objectMapper)
        {
            L = l;
            _boardAppService = boardAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["Optimization::PervOptimizationOffcutHint"]);
            btnOk.Text = L["iShare::Ok"];
            btnCancel.Text = L["iShare::Cancel"];
        }

        /// <summary>
        /// Lists the boards of the plan's earlier run whose material is among boardsMaterialCodes,
        /// and returns them.
        /// </summary>
        public async Task<List<BoardViewModel>> ReloadAsync(string planNo)
        {
            var boards = await _boardAppService.GetListAsync(new GetBoardsInput { UsePlanNo = planNo, MaxResultCount = int.MaxValue });
            var boardViewModels = boards.Items
                .Where(x => x.Board != null && boardsMaterialCodes.Contains(x.Board.BoardsMaterialCode))
                .Select(x => _objectMapper.Map<BoardDto, BoardViewModel>(x.Board))
                .ToList();
            gridControl1.DataSource = boardViewModels;
            return boardViewModels;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (var rowHandle in gridView1.GetSelectedRows())
            {
                if (gridView1.GetRow(rowHandle) is BoardViewModel board && !CSVOptimizationService.optimizationBoardCodes.Contains(board.BoardsCode))
                {
                    CSVOptimizationService.optimizationBoardCodes.Add(board.BoardsCode);
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
        }
    }
}
