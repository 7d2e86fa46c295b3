/*
 * Wraps a single string, input, with no validation attributes, so null, empty or any length
 * passes.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    public class FillPicBulkInsertDto        
    {
		public string input { get; set; }
    }
}
