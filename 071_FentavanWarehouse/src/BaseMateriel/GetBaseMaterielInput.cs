/*
 * Query input shared by the material list, audit, stock, supplier, repeat and non-standard
 * material queries. It inherits Sorting, SkipCount and MaxResultCount from ABP's
 * PagedAndSortedResultRequestDto. Both the two PagedResultDto methods and the many List-returning
 * methods take this same type.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class GetBaseMaterielInput : PagedAndSortedResultRequestDto
    {


        public GetBaseMaterielInput()
        {

        }


        public string FilterText { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public Guid? ParentId { get; set; }

        public string NodeIndex { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// Unlike the other filters, IsLeaf is a plain bool and cannot be left unset, so an omitted
        /// value arrives as false.
        /// </summary>
        public bool IsLeaf { get; set; }

        public string MappingName { get; set; }

        public string UnitCode { get; set; }

        public string UnitName { get; set; }

        public string SupplierMaterialName { get; set; }

        public string Specifications { get; set; }

        public string Remark { get; set; }

        public string Auditor { get; set; }

        public DateTime? AuditDatetime { get; set; }

        public decimal? Length { get; set; }

        public decimal? Width { get; set; }

        public decimal? Thk { get; set; }

        public string EnvironmentalPGrade { get; set; }

        /// <summary>
        /// computeType and status are int? here, not the enums used on BaseMaterielUpdateDto, so
        /// null means no value and a number carries the enum's underlying value.
        /// </summary>
        public int? computeType { get; set; }

        public int? status { get; set; }

        public Guid? MaterielSmallKindId { get; set; }

        public Guid? MaterielBigKindId { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierCode { get; set; }

        /// <summary>
        /// 物料描述
        /// </summary>
        public string ItemTypeDesc { get; set; }

        /// <summary>
        /// 批量查询的地方
        /// </summary>
        public  List<string> Codes { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public String MaterialNumber { get; set; }

        //拣选单类型编码
        public string PicKingTypeCode { get; set; }

    }
}
