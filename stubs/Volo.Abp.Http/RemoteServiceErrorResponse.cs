// Stand-in for Volo.Abp.Http: the body of an error answer ({ "error": { code, message, details } }),
// written by stubs/Server and read by the client proxies of stubs/Volo.Abp.Http.Client.
namespace Volo.Abp.Http
{
    public class RemoteServiceErrorResponse
    {
        public RemoteServiceErrorInfo Error { get; set; }

        public RemoteServiceErrorResponse(RemoteServiceErrorInfo error)
        {
            Error = error;
        }
    }

    public class RemoteServiceErrorInfo
    {
        public string Code { get; set; }

        public string Message { get; set; }

        public string Details { get; set; }

        public RemoteServiceErrorInfo()
        {
        }

        public RemoteServiceErrorInfo(string message, string details = null)
        {
            Message = message;
            Details = details;
        }
    }
}
