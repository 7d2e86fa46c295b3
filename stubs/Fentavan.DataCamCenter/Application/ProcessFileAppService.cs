// Stand-in for the maker's CAM post-processing library (Fentavan.DataCamCenter): its post-processor rewrites a
// program for a machine by rules and in formats that no part holds, for machines these machines lack. Here each
// call gives back what it was handed to convert (the program, the order template), with the settings unapplied.
// It is no licence check: nothing is checked, added or passed.
using Fentavan.DataCamCenter.Application.Contracts;

namespace Fentavan.DataCamCenter.Application
{
    public class ProcessFileAppService : IProcessFileAppService
    {
        public string ProcessFile(string content, string partJson, string settings)
        {
            return content;
        }

        public string ProcessPXMToJsonFile(string partsJson, string templateJson, string settings)
        {
            return templateJson;
        }
    }
}
