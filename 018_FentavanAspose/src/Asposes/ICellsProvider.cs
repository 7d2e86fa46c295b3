/*
 * Contract for turning a file stream into rows of string cells.
 */
using System.Collections.Generic;
using System.IO;
using Volo.Abp.DependencyInjection;


namespace Fentavan.Aspose.Asposes
{
    /// <summary>
    /// Marked as an ABP transient dependency, so each resolve gets a new instance.
    /// </summary>
    public interface ICellsProvider : ITransientDependency
    {
        List<List<string>> AnalyseFileToList(Stream FileStream, AsposeSettingModel input);
    }
}
