/*
 * Wraps a list of TrayEto items so several trays travel in one object.
 */
using System.Collections.Generic;
using Fentavan.Warehouse.Tray.Etos;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.Tray.Etos
{
    /// <summary>
    /// 生成托盘所需的Eto
    /// </summary>
    public class CreateTraysEto
    {
        public List<TrayEto> trayEtos { get; set; }
    }
}
