/*
 * Pairs one board entity with a list of block sizes, as a plain data holder.
 */
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    public class BoardBolckSizeViewModel
    {
        /// <summary>
        /// 料件板件尺寸集合
        /// </summary>
        public List<BolckSize> BolckSizes { get; set; }

        public BoardEntity BoardEntity { get; set; }
    }
}
