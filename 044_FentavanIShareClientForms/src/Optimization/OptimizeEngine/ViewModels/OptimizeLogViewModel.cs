/*
 * Holds one optimization log entry as auto-properties with no logic, ready for display or binding.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

public class OptimizeLogViewModel
{
    public string PlanNo { get; set; }
    public string Handler { get; set; }
    /// <summary>
    /// The format only affects presentation through DataAnnotations metadata, and the stored value
    /// stays a nullable DateTime, as with CreationTime below.
    /// </summary>
    [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
    public DateTime? EndTime { get; set; }
    public string ExceptionMsg { get; set; }
    public string UpdateStatus { get; set; }
    /// <summary>
    /// This type comes from the ProductionScheduling.ProductionBatchs namespace imported above, not
    /// from this project's view models.
    /// </summary>
    public OptimizationType OptimizationType { get; set; }
    public string ImportPartOptParams { get; set; }
    public string ImportPartSawParams { get; set; }
    /// <summary>
    /// Single-precision float, like GeneratePartPerMin and Cutlength, while BoardM2 further down is
    /// a double, so mixed arithmetic widens to double.
    /// </summary>
    public float BoardsUtilization { get; set; }
    public float GeneratePartPerMin { get; set; }
    [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
    public DateTime? CreationTime { get; set; }
    public string IPAddress { get; set; }
    /// <summary>
    /// 源件文件名
    /// </summary>
    public string ImportSourceFileName { get; set; }
    /// <summary>
    /// 源件清单数量
    /// </summary>
    public int ImportSourceFileRows { get; set; }
    /// <summary>
    /// 目标件清单数量
    /// </summary>
    public int ImportTargetFileRows { get; set; }
    /// <summary>
    /// 板件总面积
    /// </summary>
    public double BoardM2 { get; set; }
    /// <summary>
    /// 总时间
    /// </summary>
    public DateTime? TotalHoursMinuteStr { get; set; }
    /// <summary>
    /// 总板件数
    /// </summary>
    public int BoardQtys { get; set; }
    /// <summary>
    /// 图片张数
    /// </summary>
    public int PictureQtys { get; set; }
    /// <summary>
    /// Nothing here limits the range of Cycle, so it may hold zero or negative values.
    /// </summary>
    public int Cycle { get; set; }
    /// <summary>
    /// 需要正面开料的板材编号
    /// </summary>
    public string BoardsNumStr { get; set; }
    /// <summary>
    /// The lowercase l in Cutlength matters to any code that binds or reflects by property name.
    /// </summary>
    public float Cutlength { get; set; }

}
