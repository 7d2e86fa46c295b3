/*
 * Plain data holder for one settable flag and one integer year count, with no logic.
 */
using ELTATO;

namespace Fentavan.iShare.Client.Forms.Shipment.AfterSalesSetting.ViewModels
{
    public class AfterSalesSettingViewModel
    {
        public bool InstallationOrderSalesOrderShow{ get; set; }
        /// <summary>
        /// Accepts any int, including zero or negatives; nothing here checks the range.
        /// </summary>
        public int CreateTimeIntervalYears{ get; set; }
    }
}
