// Stand-in for the maker's CAM post-processing library (Fentavan.DataCamCenter): the service that rewrites a
// machining program, or an order's part list, for a machine by its machining type's settings. The rewriting and
// its formats are in no part, and the machines that run the result are devices. See ProcessFileAppService.
namespace Fentavan.DataCamCenter.Application.Contracts
{
    public interface IProcessFileAppService
    {
        /// <summary>A machining program (its text), its part (JSON) and the machining settings (JSON): the program for the machine.</summary>
        string ProcessFile(string content, string partJson, string settings);

        /// <summary>An order's parts (JSON), its order template (JSON) and the machining settings (JSON): the order's JSON file.</summary>
        string ProcessPXMToJsonFile(string partsJson, string templateJson, string settings);
    }
}
