/*
 * Holds one order-import log entry as plain settable properties for display, with start, end and
 * completion times shown as yyyy-MM-dd HH:mm:ss. Only TimeConsuming is computed, from StartTime
 * and EndTime.
 */
using Fentavan.SplitOrder.OrderQueues;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels
{
    public class OrderLogViewModel
    {
        public Guid Id { get; set; }

        public string OrderId { get; set; }


        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? StartTime { get; set; }

        public string FileName { get; set; }

        public string IPAddress { get; set; }

        public string Handler { get; set; }


        public string DatabaseName { get; set; }

        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; }


        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? EndTime { get; set; }

        public bool IsImportComplete { get; set; }


        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ImportCompleteTime { get; set; }

        public string OrderCode { get; set; }

        public string ExceptionMsg { get; set; }
        /// <summary>
        /// Returns the whole seconds between StartTime and EndTime as text, or "0" when either is
        /// null. The "0" format rounds to the nearest second, so a start of 10:00:00 and an end of
        /// 10:01:30.6 gives 90.6 seconds and shows "91". An end before the start gives a negative
        /// number.
        /// </summary>
        public string TimeConsuming
        {
            get
            {
                if (EndTime != null && StartTime != null)
                {
                    var sec = EndTime - StartTime;
                  return   sec.GetValueOrDefault().TotalSeconds.ToString("0");
                }
                else
                    return "0";

            }

        }

        public string JsonVersion { get; set; }

        public OrderLogViewModel()
        {
        }
    }
}
