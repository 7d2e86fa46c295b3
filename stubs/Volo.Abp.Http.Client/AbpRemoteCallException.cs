// Stand-in for Volo.Abp.Http.Client: the exception raised for an error answer of a remote service.
using Volo.Abp.ExceptionHandling;

namespace Volo.Abp.Http.Client
{
    public class AbpRemoteCallException : AbpException, IHasErrorCode, IHasErrorDetails, IHasHttpStatusCode
    {
        public int HttpStatusCode { get; set; }

        public string Code => Error?.Code;

        public string Details => Error?.Details;

        public RemoteServiceErrorInfo Error { get; set; }

        public AbpRemoteCallException(RemoteServiceErrorInfo error, int httpStatusCode)
            : base(error.Message)
        {
            Error = error;
            HttpStatusCode = httpStatusCode;
        }
    }
}
