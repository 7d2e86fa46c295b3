/*
 * Holds one queued order-import entry for display, with the update and start times shown as
 * yyyy-MM-dd HH:mm:ss. The connection details, priority, sequence number, file name, raw XML
 * content and JSON version are marked AutoGenerateField = false. A form that builds its fields
 * from these attributes leaves them out, but the model still carries their values.
 */
using Fentavan.SplitOrder.OrderQueues;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels
{
    public class OrderQueueViewModel
    {
        public Guid Id { get; set; }

        public string OrderId { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? UpdateTime { get; set; }


        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? StartTime { get; set; }

        public string Handler { get; set; }

        public string IPAddress { get; set; }

        /// <summary>
        /// Uses the same AutomaticImportXmlStatus enum as the log model.
        /// </summary>
        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; }



        public string DatabaseName { get; set; }

        [Display(AutoGenerateField = false)]
        public string ServerName { get; set; }

        [Display(AutoGenerateField = false)]
        public string UserName { get; set; }

        [Display(AutoGenerateField = false)]
        public string Password {  get; set; }

        public string ExceptionMsg { get; set; }

        [Display(AutoGenerateField = false)]
        public ImportFileType ImportFileType { get; set; }

        [Display(AutoGenerateField = false)]
        public int Priority { get; set; }

        [Display(AutoGenerateField = false)]
        public int SequenceNo { get; set; }


        /// <summary>
        /// Holds the full XML text of the imported file, which travels with the entry without being
        /// shown as a generated field.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string FileXmlContent { get; set; }

        [Display(AutoGenerateField = false)]
        public string FileName { get; set; }

        public string OrderCode { get; set; }

        [Display(AutoGenerateField = false)]
        public string JsonVersion { get; set; }
        
        public OrderQueueViewModel()
        {
        }
    }
}
