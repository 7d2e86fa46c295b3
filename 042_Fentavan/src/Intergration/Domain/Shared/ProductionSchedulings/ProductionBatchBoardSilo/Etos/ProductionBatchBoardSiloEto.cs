namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchBoardSilo.Etos;

/// <summary>
/// Message carrying one board line of a scheduling plan and its storage bin. Id is a Guid even
/// though its own summary calls it an enterprise Id; go by the type when mapping.
/// </summary>
public class ProductionBatchBoardSiloEto
{
    /// <summary>
    /// 企业Id
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// 排产清单Id
    /// </summary>
    public virtual string PlanNo { get; set; }

    /// <summary>
    /// 板材代码
    /// </summary>
    public virtual string BoardCode { get; set; }

    /// <summary>
    /// 板材名称
    /// </summary>
    public virtual string BoardName { get; set; }

    /// <summary>
    /// 规格
    /// </summary>
    public virtual string Specifications { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public virtual int Qty { get; set; }

    /// <summary>
    /// 仓位编码
    /// </summary>
    public virtual string BinCode { get; set; }

    /// <summary>
    /// 板材厚度
    /// </summary>
    public virtual decimal BoardThk { get; set; }

    /// <summary>
    /// 垛ID
    /// </summary>
    public virtual string StackID { get; set; }

    /// <summary>
    /// 生产状态
    /// </summary>
    public virtual int Status { get; set; }

    /// <summary>
    /// 配送单号
    /// </summary>  
    public virtual int DistributionOrder { get; set; }

    /// <summary>
    /// 本料
    /// </summary>
    public virtual string BoardMaterial { get; set; }

    //预留

    public virtual string SawFileContent { get; set; }

    /// <summary>
    /// 加工类型
    /// </summary>
    public virtual Optimizations.Boards.ProcessingType ProcessingType { get; set; }

    /// <summary>
    /// 是否下发过揉单
    /// </summary>
    public virtual bool IsDistributeSawFile { get; set; }
}
