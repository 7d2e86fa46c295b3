/*
 * Upload request that holds an array of file names alongside a list of process-data DTOs.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardProductProcessDatas
{
    public class UploadStandardProductProcessDatasInput
    {
        public string[] fileNames { get; set; }

        public List<StandardProductProcessDataDto> standardProductProcessDataDtos { get; set; }
    }
}
