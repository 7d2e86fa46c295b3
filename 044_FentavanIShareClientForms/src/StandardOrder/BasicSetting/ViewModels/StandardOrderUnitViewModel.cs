/*
 * Describes one unit: a required code and name, a UnitType enum value, and a free-text UnitFormula
 * that nothing here validates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardOrderUnits;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    public class StandardOrderUnitViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        [Required]
        public string UnitCode { get; set; }


        [Required]
        public string UnitName { get; set; }

        public UnitType UnitType { get; set; }

        public string UnitFormula { get; set; }
    }
}
