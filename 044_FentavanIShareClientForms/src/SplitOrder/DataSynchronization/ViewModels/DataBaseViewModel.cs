/*
 * Small shapes for synchronization settings: a JSON entry picked by DSName, a row carrying one
 * table name, and a list of table names.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class DataBaseViewModel
    {
        public string LocalDataBase { get; set; }

        public string DSName { get; set; }

        public string Cron { get; set; }
    }

    public class LocalDataBaseViewModel
    {
        public string Name { get; set; }
    }


    public class WCCDataBaseViewModel
    {
        public List<string> TableNames { get; set; }
    }
}
