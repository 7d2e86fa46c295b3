/*
 * Plain data holder for an XML file entry: its name, full path, optional Ids and an import flag.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels
{
    public class ImportXmlFileViewModel
    {
        /// <summary>
        /// Nullable, so an entry can exist with no Id set.
        /// </summary>
        public Guid? Id { get; set; }

        public Guid? ParentId { get; set; }

        public string FileName { get; set; }

        public string FullPathFileName { get; set; }

        public bool IsImportSystem { get; set; }
    }
}
