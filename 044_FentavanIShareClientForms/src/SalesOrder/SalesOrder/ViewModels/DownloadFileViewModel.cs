/*
 * Describes one downloadable file by id, name, type and MIME type; the Id is skipped by generated
 * layouts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class DownloadFileViewModel
    {
        [Display(AutoGenerateField =false)]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public string MimeType { get; set; }
    }
}
