/*
 * Holds one pairing of a material with a warehouse. It needs three non-empty codes and names, and
 * has an Id that is not hidden from generated fields. The virtual properties let a subclass
 * override them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineUniqueWarehouseMaterialsViewModel
    {
        public Guid Id { get; set; }

        [Required]
        public virtual string MaterialsCode { get; set; }

        [Required]
        public virtual string MaterialsName { get; set; }

        [Required]
        public virtual string WarehouseCode { get; set; }
    }
}
