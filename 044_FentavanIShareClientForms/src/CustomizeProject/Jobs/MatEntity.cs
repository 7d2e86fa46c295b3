/*
 * Holds one material record as plain auto-properties with no behaviour of its own. It has an
 * implicit parameterless constructor, and its property types are only Guid, string, int, float,
 * bool and DateTime, some of them nullable. So it meets ModelHandler<T>'s new() constraint, and
 * every property falls into one of the conversion branches of ModelHandler<T>.FillModel(DataRow).
 */
using System;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Jobs
{
    public class MatEntity
    {
        public Guid Id { get; set; }
        /// <summary>
        /// When ModelHandler&lt;T&gt;.FillModel(DataRow) reads a DBNull column, this and every
        /// other string property gets string.Empty rather than null.
        /// </summary>
        public string MatID { get; set; }
        public string MatName { get; set; }
        public string MatCode { get; set; }
        public string MatCategory { get; set; }
        public string Specification { get; set; }
        public float Leng { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public int MatType { get; set; }
        public float SafetyStock { get; set; }
        public float HandInventory { get; set; }
        public float ManufactureInventory { get; set; }
        public float AmountPurchased { get; set; }
        public string AccessoryType { get; set; }
        public float Price { get; set; }
        public int BinId { get; set; }
        public string Matgrid { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialDescription { get; set; }
        /// <summary>
        /// Along with SentTime5, SyncTime5 and FactoryId, this is one of the nullable members, so a
        /// DBNull column leaves it null after FillModel.
        /// </summary>
        public float? MaterialsBookHeight { get; set; }
        public string MaterialParameter { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime CreatedTime { get; set; }
        public string CRBin { get; set; }
        public int Status { get; set; }
        public float UseInventory { get; set; }
        public bool IsSent { get; set; }
        public DateTime? SentTime5 { get; set; }
        public DateTime? SyncTime5 { get; set; }
        public int? FactoryId { get; set; }
    }
}
