
namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    /// <summary>
    /// The saw file of one batch board silo row that keeps it as a stored file (FileId).
    /// </summary>
    public class ProductionBatchBoardSiloSawFileContentDto
    {
        public string SawFileContent { get; set; }
    }
}
