/*
 * Defines one shared string constant whose value equals its own name.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper
{
    public class DefaultColumnConsts
    {
        public const string DefaultColumn = "DefaultColumn";
    }
}
