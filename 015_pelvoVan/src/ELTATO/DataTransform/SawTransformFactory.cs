/*
 * Reads a saw file and returns lists of part tracking, part, offcut or board view models by
 * forwarding each call to a new SawTransformService. The integer arguments are positions that the
 * service uses to pick fields out of the file. The factory passes them on unchecked, so validation
 * and range handling for these positions depend entirely on the service. No state is kept between
 * calls, and the four methods are independent. Each call works from the sawFile argument alone, so
 * the same file is handled anew by a new service on each request.
 */
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Services;
using ELTATO.DataTransform.ViewModels;
using pelvoVan.Application.ViewModels;
using System;
using System.Collections.Generic;

namespace ELTATO.DataTransform
{
    /// <summary>
    /// 锯板机数据转换工厂
    /// </summary>
    [Serializable]
    public class SawTransformFactory
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sawFile">锯线文件</param>
        /// <param name="partNameIndex">零件名称索引</param>
        /// <param name="barcodeIndex">条码索引</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static List<PartTrackingViewModel> Create(string sawFile, int partNameIndex, int barcodeIndex)
        {
            // Only the part name and barcode positions are needed to build tracking entries. The
            // two ints are forwarded in this order, so swapping them at the call site still
            // compiles but reads the wrong fields.
            ISawTransformContract sawTransformContract = new SawTransformService();
            return sawTransformContract.Create(sawFile, partNameIndex, barcodeIndex);
        }

        /// <summary>
        /// 从锯线文件中获取零件信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <param name="orderIndex"></param>
        /// <param name="partNameIndex"></param>
        /// <param name="barcodeIndex"></param>
        /// <param name="matIndex"></param>
        /// <param name="clengIndex"></param>
        /// <param name="cwidthIndex"></param>
        /// <param name="cthkIndex"></param>
        /// <param name="matgridIndex"></param>
        /// <param name="qtyIndex"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static List<PartViewModel> GetPartViewModels(string sawFile, int orderIndex, int partNameIndex, int barcodeIndex, int matIndex, int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex)
        {
            ISawTransformContract sawTransformContract = new SawTransformService();
            // Ten arguments are forwarded in the same order they are received. All but the first
            // are ints, so arguments passed in the wrong order compile silently and the service
            // reads the wrong positions.
            return sawTransformContract.GetPartViewModels(sawFile, orderIndex, partNameIndex, barcodeIndex, matIndex, clengIndex, cwidthIndex, cthkIndex, matgridIndex, qtyIndex);
        }
        /// <summary>
        /// 从锯线文件中获取offcut信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <param name="offcutNameIndex"></param>
        /// <param name="matIndex"></param>
        /// <param name="clengIndex"></param>
        /// <param name="cwidthIndex"></param>
        /// <param name="cthkIndex"></param>
        /// <param name="matgridIndex"></param>
        /// <param name="qtyIndex"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static List<OffcutViewModel> GetOffcutViewModels(string sawFile, int offcutNameIndex, int matIndex, int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex)
        {
            ISawTransformContract sawTransformContract = new SawTransformService();
            // This matches the board method's argument layout, with the name position first and
            // then material, the three size positions, matgrid and quantity, so both calls can
            // share the same position values.
            return sawTransformContract.GetOffcutViewModels(sawFile, offcutNameIndex, matIndex, clengIndex, cwidthIndex, cthkIndex, matgridIndex, qtyIndex);
        }
        /// <summary>
        /// 从锯线文件中获取板件信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <param name="boardNameIndex"></param>
        /// <param name="matIndex"></param>
        /// <param name="clengIndex"></param>
        /// <param name="cwidthIndex"></param>
        /// <param name="cthkIndex"></param>
        /// <param name="matgridIndex"></param>
        /// <param name="qtyIndex"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static List<BoardViewModel> GetBoardViewModels(string sawFile, int boardNameIndex, int matIndex, int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex)
        {
            ISawTransformContract sawTransformContract = new SawTransformService();
            // The board list is built by the service from the same kind of position arguments as
            // the offcut list. Only the type of view model returned differs.
            return sawTransformContract.GetBoardViewModels(sawFile, boardNameIndex, matIndex, clengIndex, cwidthIndex, cthkIndex, matgridIndex, qtyIndex);
        }
    }
}
