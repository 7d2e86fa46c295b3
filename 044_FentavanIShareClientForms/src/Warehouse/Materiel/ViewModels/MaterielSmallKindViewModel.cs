using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels
{
    /// <summary>
    /// A material subcategory under its category (by id, and by the category code it shows).
    /// </summary>
    public class MaterielSmallKindViewModel
    {
        public Guid Id { get; set; }
        public string SmallItemType { get; set; }
        public string SmallItemTypeDesc { get; set; }
        public Guid? MaterielBigKindId { get; set; }
        public string MaterielBigKindName { get; set; }
    }
}
