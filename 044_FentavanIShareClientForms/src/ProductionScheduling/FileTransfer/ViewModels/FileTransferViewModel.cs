using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.FileTransfer.ViewModels
{
    /// <summary>
    /// 文件传输: one transfer rule of the file transfer dialog (source and target folder, factory,
    /// engineering orders or not, operation type).
    /// </summary>
    public class FileTransferViewModel
    {
        public Guid Id { get; set; }

        public string SourcePath { get; set; }

        public string TargetPath { get; set; }

        public bool IsEnable { get; set; }

        public Guid? FactoryId { get; set; }

        public bool IsEngineerOrder { get; set; }

        public string TypeName { get; set; }
    }
}
