/*
 * Output shape of a production solution. EntityDto<Guid> adds only the Id, with no audit fields,
 * and IProductionSolution lets code written against that interface take this DTO. Beyond the
 * create and update fields it adds FactoryId, WorkShopId and WSCode, which neither input DTO
 * carries, so those values cannot be supplied through them.
 */
using System;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions.Etos;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class ProductionSolutionDto : EntityDto<Guid>, IProductionSolution
    {
        public string SolutionNo { get; set; }
        public string Handler { get; set; }
        public SolutionStatusType SolutionStatus { get; set; }
        public SolutionType SolutionType { get; set; }
        /// <summary>
        /// Non-nullable DateTime fields such as this one, ApproveDateTime and RejectTime read
        /// DateTime.MinValue when never assigned. ProductionStartDate and ProductionEndDate can be
        /// null.
        /// </summary>
        public DateTime SolutionProductionDate { get; set; }
        public ProductionType ProductionType { get; set; }
        public bool IsGenerateProductionBatch { get; set; }
        public int? TotalOrderPartCnt { get; set; }
        public float? TotalOrderPartArea { get; set; }
        public int? TotalOrderNum { get; set; }
        public float? TotalOrderPartEdgeLength { get; set; }
        public string TotalColour1 { get; set; }
        public string TotalColour2 { get; set; }
        public string TotalColour3 { get; set; }
        public string TotalColour4 { get; set; }
        public string TotalColour5 { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public decimal? TotalColourArea1 { get; set; }
        public decimal? TotalColourArea2 { get; set; }
        public decimal? TotalColourArea3 { get; set; }
        public decimal? TotalColourArea4 { get; set; }
        public decimal? TotalColourArea5 { get; set; }
        public bool IsApprove { get; set; }
        public string ApprovePeople { get; set; }
        public string RejectPeople { get; set; }
        public DateTime ApproveDateTime { get; set; }
        public DateTime RejectTime { get; set; }
        public OptimizeStatus OptimizeStatus { get; set; }
        /// <summary>
        /// 生产方案颜色名称
        /// </summary>
        public string ColorName { get; set; }

        /// <summary>
        /// FactoryId and WorkShopId are nullable Guids, so a solution may have neither link set.
        /// </summary>
        public Guid? FactoryId { get; set; }

        public virtual DateTime? ProductionStartDate { get; set; }

        public virtual DateTime? ProductionEndDate { get; set; }

        public Guid? WorkShopId { get; set; }
        public string WSCode { get; set; }
        public string BatchPrefix { get; set; }

        public int UrgentSign { get; set; }

        public virtual string SolutionTeam { get; set; }

    }
}
