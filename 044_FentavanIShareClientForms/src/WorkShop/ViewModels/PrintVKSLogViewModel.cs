/*
 * One print log entry for a carton: length, width and height as decimals, Cnt, carton type,
 * printing station, printing status and message; all members except Id are virtual.
 */
using Fentavan.ProductionScheduling.PrintVKSLogs;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class PrintVKSLogViewModel
    {
        public Guid Id { get; set; }

        public virtual decimal CartonLength { get; set; }
        public virtual decimal CartonWidth { get; set; }
        public virtual decimal CartonHeight { get; set; }

        public virtual int Cnt { get; set; }
        public virtual string CartonType{ get; set; }

        public virtual string PrintingStation { get; set; }

        public virtual PrintingStatus PrintingStatus { get; set; }

        public virtual string PrintingMsg { get; set; }
    }
}
