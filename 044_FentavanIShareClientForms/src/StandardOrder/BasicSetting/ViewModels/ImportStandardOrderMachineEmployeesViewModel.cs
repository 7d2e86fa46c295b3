/*
 * Carries one import row: a user name, a type code and a BingType value from the machine-employee
 * namespace, with no validation attributes.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.StandardOrderMachineEmployees;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ImportStandardOrderMachineEmployeesViewModel
    {
        public string UserName { get; set; }

        public string TypeCode { get; set; }

        public BingType BingType { get; set; }
    }
}
