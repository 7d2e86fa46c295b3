using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels
{
    /// <summary>
    /// A material category of the category tree. showText is what the tree shows (code and description).
    /// </summary>
    public class MaterielBigKindViewModel
    {
        public Guid Id { get; set; }
        public string ItemType { get; set; }
        public string ItemTypeDesc { get; set; }
        public Guid? ParentId { get; set; }
        public string NodeIndex { get; set; }
        public int Layer { get; set; }
        public string MaterielType { get; set; }
        public string showText { get; set; }
    }
}
