/*
 * A reply envelope with a request ID, a success flag, a message and a string payload; SetValue
 * overwrites all four at once.
 */
namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class ResponseModel
    {
        public string RequestId { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }

        public void SetValue(string requestId, bool success, string message, string data)
        {
            RequestId = requestId;
            Success = success;
            Message = message;
            Data = data;
        }
    }
}
