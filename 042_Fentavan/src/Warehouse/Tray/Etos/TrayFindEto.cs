/*
 * Wraps a list of TrayEto records as one message payload.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.Tray.Etos
{
    public class TrayFindEto
    {
        public List<TrayEto> trayEtos { get; set; }
    }
}
