using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.TrayDeliveryPlans;

/// <summary>
/// Create input for a plan together with its line items. Only the fields marked with StringLength
/// are length-checked; CarType and TrayDeliveryPlanNo are not limited here.
/// </summary>
public class CreateTrayDeliverPlayInput
{
    /// <summary>
    /// Supplied by the caller rather than generated, so the line items can refer to the plan before
    /// it is saved.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 车类型
    /// </summary>
    public string CarType { get; set; }

    /// <summary>
    /// 收货地    
    /// </summary>
    [StringLength(300)]
    public string ConsigneeAddress { get; set; }

    /// <summary>
    /// 接货人    
    /// </summary>
    [StringLength(256)]
    public string ConsigneeName { get; set; }

    /// <summary>
    /// 联系方式    
    /// </summary>
    [StringLength(300)]
    public string ConsigneeTel { get; set; }

    /// <summary>
    /// 司机名称    
    /// </summary>
    [StringLength(256)]
    public string DriverName { get; set; }

    /// <summary>
    /// 司机电话    
    /// </summary>
    [StringLength(300)]
    public string DriverTel { get; set; }

    /// <summary>
    /// 是否手动录入   
    /// </summary>
    public bool? IsManual { get; set; }

    /// <summary>
    /// 车牌号   
    /// </summary>
    [StringLength(50)]
    public string LicensePlateNo { get; set; }

    /// <summary>
    /// 物流信息   
    /// </summary>
    [StringLength(100)]
    public string LogisticsInfo { get; set; }

    /// <summary>
    /// 站台位置  
    /// </summary>
    public int? PlatformLocation { get; set; }

    /// <summary>
    /// 备注    
    /// </summary>
    [StringLength(500)]
    public string Remark { get; set; }

    /// <summary>
    /// 发货日期 
    /// </summary>
    public DateTime? ShippingDate { get; set; }

    /// <summary>
    /// 托盘交货计划号    
    /// </summary>
    public string TrayDeliveryPlanNo { get; set; }


    /// <summary>
    /// Line items use the output DTO type, so they carry Id and audit fields and have none of the
    /// length checks of the detail create input.
    /// </summary>
    public List<Fentavan.Shipment.TrayDeliveryPlanDetails.TrayDeliveryPlanDetailDto> TrayDeliveryPlanDetailDtos { get; set; }
}
