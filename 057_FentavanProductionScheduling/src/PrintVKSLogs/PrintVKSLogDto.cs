using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.PrintVKSLogs
{
    /// <summary>
    /// One carton label print at a VKS station: the carton size and type, the station and the
    /// outcome.
    /// </summary>
    public class PrintVKSLogDto : AuditedEntityDto<Guid>
    {
        public decimal CartonLength { get; set; }
        public decimal CartonWidth { get; set; }
        public decimal CartonHeight { get; set; }
        public int Cnt { get; set; }
        public string CartonType { get; set; }
        public string PrintingStation { get; set; }
        public PrintingStatus PrintingStatus { get; set; }
        public string PrintingMsg { get; set; }
    }
}
