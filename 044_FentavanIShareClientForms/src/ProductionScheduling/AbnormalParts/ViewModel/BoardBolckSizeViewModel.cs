/*
 * Pairs a board entity with a list of block sizes, both types from the imported nesting library.
 */
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class BoardBolckSizeViewModel
    {
        /// <summary>
        /// Not initialised here, so it is null on a new instance until assigned.
        /// </summary>
        public List<BolckSize> bolckSizes { get; set; }
        public BoardEntity boardEntity { get; set; }
    }
}
