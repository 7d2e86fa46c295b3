/*
 * Lookup row for picking a machine: the Guid key stays hidden and MDName is the only displayed
 * column.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel
{
    public class MachineLookupDto
    {
       [Display(AutoGenerateField = false)]//不要显示在查询栏里
       public Guid Id { get; set; }

       public string MDName { get; set; }
    }
}
