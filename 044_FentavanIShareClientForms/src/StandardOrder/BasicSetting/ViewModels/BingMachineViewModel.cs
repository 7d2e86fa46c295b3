/*
 * Pairs a user name with a machine Guid; neither property has validation or display attributes.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class BingMachineViewModel
    {
        public string UserName { get; set; }

        public Guid MachineId { get; set; }
    }
}
