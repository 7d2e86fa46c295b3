/*
 * Lookup row for picking an operation: its Guid key stays hidden and OPCode is the displayed
 * column.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel
{
    public class OperationLookupDto
    {
       [Display(AutoGenerateField = false)]//不要显示在查询栏里
       public Guid Id { get; set; }

       public string OPCode { get; set; }
    }
}
