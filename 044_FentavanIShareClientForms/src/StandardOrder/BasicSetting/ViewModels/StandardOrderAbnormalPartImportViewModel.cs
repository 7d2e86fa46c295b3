/*
 * Groups an abnormal part view model and a detail view model as one import record; either
 * reference may be null.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System.ComponentModel.DataAnnotations;

    public class StandardOrderAbnormalPartImportViewModel
    {

        public StandardOrderAbnormalPartViewModel StandardOrderAbnormalPartViewModel { get; set; }

        public StandardOrderAbnormalPartDetailViewModel StandardOrderAbnormalPartDetailViewModel { get; set; }
    }
}
