// Stand-in wire format of an app-service call, shared by the client proxies (stubs/Volo.Abp.Http.Client)
// and the stand-in server (stubs/Server, which links this file):
//   POST {BaseUrl}/api/stub/{interface full name}/{method name}
//   body: JSON array of the arguments; header X-Stub-Result: the kind of result the method wants,
//   X-Stub-Item: the name of its item type, X-Stub-Item-Properties: the names of that type's properties.
//   answer: JSON of the result (none: empty body); paged: { "items": [...], "totalCount": n }.
//   error: a status >= 400 with header _AbpErrorFormat: true and a RemoteServiceErrorResponse body.
namespace Volo.Abp.Http
{
    public static class StubWireFormat
    {
        public const string RoutePrefix = "api/stub/";

        public const string ResultKindHeader = "X-Stub-Result";

        /// <summary>The name of the result's item type (of the list's items for a list or page).</summary>
        public const string ItemTypeHeader = "X-Stub-Item";

        /// <summary>The names of the item type's properties, comma-separated.</summary>
        public const string ItemPropertiesHeader = "X-Stub-Item-Properties";

        public const string ErrorFormatHeader = "_AbpErrorFormat";

        /// <summary>No result (Task, void).</summary>
        public const string None = "none";

        /// <summary>One object.</summary>
        public const string Dto = "dto";

        /// <summary>A JSON array.</summary>
        public const string List = "list";

        /// <summary>An object with Items (and TotalCount), such as PagedResultDto or ListResultDto.</summary>
        public const string Paged = "paged";

        /// <summary>A string, number, bool, Guid, date or enum.</summary>
        public const string Scalar = "scalar";

        public static string Route(string serviceName, string methodName)
        {
            return RoutePrefix + serviceName + "/" + methodName;
        }
    }
}
