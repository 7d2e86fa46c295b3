/*
 * Saves one fill-analysis record. SaveRecordAsync copies the result values of a dynamically typed
 * offcut view model, plus the supplied runs string, into a WorkPieceFillRecordCreateDto. It then
 * awaits CreateAsync on the record service held in _workPieceFillRecordsAppService. The method
 * finishes once that call completes and keeps no state of its own.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.iShare.Client;
using Fentavan.iShare.Client.Forms.Report;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Fentavan.Optimization.WorkPieceFillRecords;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 保存分析记录
        /// </summary>
        public async Task SaveRecordAsync(dynamic offcutViewModel, string runs)
        {
            // Because offcutViewModel is dynamic, every member read and every assignment into a
            // typed DTO property is bound at runtime. A missing member or a value that cannot be
            // converted therefore throws when this statement runs, not at compile time. The
            // remove-prefixed members fill the record fields without that prefix, UPI fills
            // WorkpieceUPI, and Pattern takes the string form of removePattern.
            await _workPieceFillRecordsAppService.CreateAsync(new WorkPieceFillRecordCreateDto()
            {
                Runs = runs,
                Pattern = offcutViewModel.removePattern.ToString(),
                WorkDescription = offcutViewModel.WorkDescription,
                WorkMaterial= offcutViewModel.WorkMaterial,
                WorkLength= offcutViewModel.WorkLength,
                WorkWidth  = offcutViewModel.WorkWidth,
                WorkQty= offcutViewModel.WorkQty,
                WorkGrain = offcutViewModel.WorkGrain,
                WorkpieceUPI=offcutViewModel.UPI,
                BoardsArea = offcutViewModel.removeBoardsArea,
                BoardsTotal = offcutViewModel.removeBoardsTotal,
                PictureTotal = offcutViewModel.removePictureTotal,
                WorkpiecesAreaFillAfter =  offcutViewModel.removeWorkpiecesAreaFillAfter,
                WorkpiecesAreaFillBefore = offcutViewModel.removeWorkpiecesAreaFillBefore,
                WorkpiecesTotalFillAfter = offcutViewModel.removeWorkpiecesTotalFillAfter,
                WorkpiecesTotalFillBefore = offcutViewModel.removeWorkpiecesTotalFillBefore,
                BoardsUtilizationFillAfter = offcutViewModel.removeBoardsUtilizationFillAfter,
                BoardsUtilizationFillBefore = offcutViewModel.removeBoardsUtilizationFillBefore,
                BoardsUtilizationDIF = offcutViewModel.removeBoardsUtilizationDIF,
                BoardsSum = offcutViewModel.removeBoardsSum
                });
        }
    }
}
