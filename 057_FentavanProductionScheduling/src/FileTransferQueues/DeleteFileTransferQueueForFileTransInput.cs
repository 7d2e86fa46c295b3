/*
 * Three plain strings, a plan number and source and target paths, with no validation attributes.
 */
namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public class DeleteFileTransferQueueForFileTransInput
    {
        public string PlanNo { get; set; }
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
    }
}
