namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    /// <summary>
    /// The upload folders of the engine's automatic allocation on this machine, kept as JSON in a local
    /// file beside the program; they replace the server's paths when they are set.
    /// </summary>
    public class AllocationSettingViewModel
    {
        public string SawZipUploadPath { get; set; }

        public string CsvBdxZipUploadPath { get; set; }

        public string SawUploadPath { get; set; }

        public string CsvUploadPath { get; set; }
    }
}
