using System;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Setting.ViewModels
{
    /// <summary>
    /// The file transfer setting of a catalogue order to a factory, as the server's transfer record.
    /// </summary>
    public class CatalogProductOrderFileTransfersViewModel
    {
        public Guid Id { get; set; }
        public Guid? FactoryId { get; set; }
        public bool IsEnable { get; set; }
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
    }
}
