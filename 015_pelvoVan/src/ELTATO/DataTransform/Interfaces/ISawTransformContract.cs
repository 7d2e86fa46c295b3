/*
 * Four readers take a saw file path and return lists of tracking, part, offcut or board view
 * models. Apart from the path, every argument is an int index, and implementations decide how each
 * one is applied.
 */
using System.Collections.Generic;
using ELTATO.DataTransform.ViewModels;
using pelvoVan.Application.ViewModels;

namespace ELTATO.DataTransform.Interfaces
{
    /// <summary>
    /// 锯切文件解析: reads the records of a saw file into view models.
    /// </summary>
    public interface ISawTransformContract
    {
        /// <summary>
        /// This reader takes only two indexes, fewer than the other readers.
        /// </summary>
        List<PartTrackingViewModel> Create(string sawFile, int partNameIndex, int barcodeIndex);

        List<PartViewModel> GetPartViewModels(string sawFile, int orderIndex, int partNameIndex, int barcodeIndex, int matIndex, int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex);

        List<OffcutViewModel> GetOffcutViewModels(string sawFile, int offcutNameIndex, int matIndex, int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex);

        List<BoardViewModel> GetBoardViewModels(string sawFile, int boardNameIndex, int matIndex, int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex);
    }
}
