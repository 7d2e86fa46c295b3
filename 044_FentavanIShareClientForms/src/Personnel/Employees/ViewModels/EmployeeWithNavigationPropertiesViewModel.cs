/*
 * Pairs one employee's view model with a work group's view model so both can be passed around as
 * one object.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels
{
    public class EmployeeWithNavigationPropertiesViewModel
    {
        public EmployeeViewModel EmployeeViewModel { get; set; }
        public Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups.ViewModel.WorkGroupViewModel WorkGroupViewModel { get; set; }
    }
}
