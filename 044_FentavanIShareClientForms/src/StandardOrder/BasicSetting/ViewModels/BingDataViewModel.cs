namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.StandardOrderMachineEmployees;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class BingDataViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid DataId { get; set; }

        public string UserName { get; set; }

        public string Name { get; set; }

        public string RolesName { get; set; }

        public string BingName { get; set; }

        /// <summary>
        /// UserStatus uses the EmployeeStatus enum from the machine-employee namespace.
        /// </summary>
        public EmployeeStatus UserStatus { get; set; }
    }
}
