/*
 * Holds one entry of a composite material's detail list: its Id and code, an optional base
 * material Guid, its parent by Guid and code, a creator name, a status and a count.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels
{
    using Fentavan.Warehouse.CompositeMaterialDetails;
    using System;

    public class CompositeMaterialDetailViewModel
    {
        public Guid Id { get; set; }
        public Guid? BaseMaterielId { get; set; }
        public string Code { get; set; }
        public string Creator { get; set; }
        public string ItemTypeDesc { get; set; }
        public string MappingName { get; set; }
        public string ParentCode { get; set; }
        public Guid? ParentId { get; set; }
        public CompositeMaterialStatus Status { get; set; }

        public int CompositeMaterialDetailCnt { get; set; }
    }
}
