/*
 * Turns order data, given as a file path or as JSON text, into an XML string or a typed object by
 * choosing one of three analysis services. The path overloads choose by extension. A ".json" file
 * is then read and sorted by its content into the KJL or CAXA service, a ".xml" file goes to the
 * XML service, and any other extension returns an empty string or default(T) without calling a
 * service. The content overloads skip the extension and sort the text directly. All JSON sorting
 * goes through the same substring test in CheckJsonFileContent. Each call builds new services, so
 * nothing is shared between calls.
 */
using pelvoVan.Application.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using Fentavan.Utility;
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Services;
using pelvoVan.Application.Services;

namespace ELTATO.DataTransform
{
    /// <summary>
    /// Dataxml转换相关工厂
    /// </summary>
    [Serializable]
    public class DataTransformFactory
    {
        /// <summary>
        /// 初始化dataxml
        /// </summary>
        /// <param name="filename">原始数据文件句柄</param>
        /// <param name="isEncrypt">写日志标识</param>
        /// <param name="isGroup">分组标识</param>
        /// <param name="isHeader">表头标识</param>
        /// <param name="databaseName">写数据库名称</param>
        /// <param name="versions">版本</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string Create(string filename,bool isEncrypt, bool isGroup=false, bool isHeader=true,string databaseName="",List<string> versions=null)
        {
            // The result starts as an empty string, so an extension that matches no case returns
            // "" rather than null.
            string result=string.Empty;
            // GetExtension keeps the leading dot and ToLower makes the match case-insensitive, so
            // "Order.JSON" yields ".json" and takes the first case.
            var fileExteionsName = System.IO.Path.GetExtension(filename).ToLower();
            switch (fileExteionsName)
            {
                case ".json":
                    // Sorting the file reads it before the chosen service is given the same
                    // filename to convert.
                    if(CheckJsonFile(filename)== JsonFileType.KJL)
                    {
                        IOrderFileAnalysis service = new JsonOrderFileAnalysisService();
                        result = service.ConvertJsonToXml(filename, isEncrypt, isGroup,isHeader, databaseName,versions);
                    }
                    else
                    {
                        // Every JSON file that fails the KJL test lands here, including empty or
                        // unrelated JSON, because CAXA is the fallback type.
                        IOrderFileAnalysis service = new CaxaJsonFileAnalysisService();
                        result = service.ConvertJsonToXml(filename, isEncrypt, isGroup, isHeader, databaseName, versions);
                    }
                    break;
                case ".xml":
                    IOrderFileAnalysis serviceXml = new XmlOrderFileAnalysisService();
                    // The XML service is reached through the same ConvertJsonToXml method as the
                    // JSON services, with all flags passed through unchanged.
                    result = serviceXml.ConvertJsonToXml(filename, isEncrypt, isGroup,isHeader,databaseName, versions);
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// 判断json文件类型
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static JsonFileType CheckJsonFile(string filename)
        {
            // The file is always read with the KJL service's reader, even when the CAXA service
            // ends up converting it.
            JsonOrderFileAnalysisService service = new JsonOrderFileAnalysisService();
            return CheckJsonFileContent(service.ReadJsonFile(filename));
        }
        /// <summary>
        /// 判断json文件类型
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static JsonFileType CheckJsonFileContent(string json)
        {
            // All four substrings must appear somewhere in the text, not necessarily as property
            // names, and the match is case-sensitive. For example, text with "version",
            // "nestTable" and "cuttings" but no "cutGroups" is classed as CAXA.
            if(json.Contains("version")&&json.Contains("nestTable")&&json.Contains("cuttings")&&json.Contains("cutGroups"))
                return JsonFileType.KJL;
            else return JsonFileType.CAXA;
        }
        /// <summary>
        /// 初始化dataxml
        /// </summary>
        /// <param name="filename">原始数据文件句柄</param>
        /// <param name="isEncrypt">写日志标识</param>
        /// <param name="isGroup">分组标识</param>
        /// <param name="isHeader">表头标识</param>
        /// <param name="databaseName">写数据库名称</param>
        /// <param name="versions">版本</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string Create(string filename,string fileContent, bool isEncrypt, bool isGroup = false, bool isHeader = true, string databaseName = "", List<string> versions = null)
        {
            // This overload never looks at the extension. The supplied fileContent picks the
            // service and is also what gets converted.
            if (CheckJsonFileContent(fileContent) == JsonFileType.KJL)
            {
                IOrderFileAnalysis service = new JsonOrderFileAnalysisService();
                return service.ConvertJsonToXml(filename, fileContent, isEncrypt, isGroup, isHeader, databaseName, versions);

                
            }
            else
            {
                IOrderFileAnalysis service = new CaxaJsonFileAnalysisService();
                // Both branches pass the same seven arguments, so the classification only decides
                // which service receives them.
                return service.ConvertJsonToXml(filename, fileContent, isEncrypt, isGroup, isHeader, databaseName, versions);
                
            }
        }
        /// <summary>
        /// json文件到Xml字符串转化（载入模型）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string Create(string filename,string databaseName,List<string> versions=null)
        {
            // Unlike the first overload, this one rejects a null filename before the extension is
            // looked up.
            filename.CheckNotNull(nameof(filename));
            string result = string.Empty;
            var fileExteionsName = Path.GetExtension(filename).ToLower();
            switch (fileExteionsName)
            {
                case ".json":
                    if (CheckJsonFile(filename) == JsonFileType.KJL)
                    {
                        IOrderFileAnalysis service = new JsonOrderFileAnalysisService();
                        // The flags are fixed at isEncrypt true, isGroup false and isHeader true.
                        // These match the first overload's defaults for grouping and header, but
                        // encryption is always on here.
                        result = service.ConvertJsonToXml(filename, true, false, true, databaseName, versions);
                    }
                    else
                    {
                        IOrderFileAnalysis service = new CaxaJsonFileAnalysisService();
                        result = service.ConvertJsonToXml(filename, true, false, true, databaseName, versions);
                    }
                    break;
                case ".xml":
                    IOrderFileAnalysis serviceXml = new XmlOrderFileAnalysisService();
                    // The XML branch uses the same fixed flags as the JSON branches, so every
                    // supported extension is converted with identical settings.
                    result = serviceXml.ConvertJsonToXml(filename, true, false, true, databaseName, versions);
                    break;
                default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// 转换成实体类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static T Create<T>(string filename, string databaseName, List<string> versions = null)
        {
            // This null check runs before any file access, so a null filename fails here rather
            // than inside a service.
            filename.CheckNotNull(nameof(filename));
            var fileExteionsName = Path.GetExtension(filename).ToLower();
            switch (fileExteionsName)
            {
                case ".json":
                    if (CheckJsonFile(filename) == JsonFileType.KJL)
                    {
                        IOrderFileAnalysis service = new JsonOrderFileAnalysisService();
                        // The service itself produces the typed T from the file, and this method
                        // returns it without checking it.
                        return service.ConvertJsonToXmlString<T>(filename, databaseName, versions);
                    }
                    else
                    {
                        IOrderFileAnalysis service = new CaxaJsonFileAnalysisService();
                        return service.ConvertJsonToXmlString<T>(filename, databaseName, versions); 

                    }
                case ".xml":
                    IOrderFileAnalysis serviceXml = new XmlOrderFileAnalysisService();
                    return serviceXml.ConvertJsonToXmlString<T>(filename, databaseName, versions);
                    
                default:
                    // An unsupported extension returns default(T) without touching the file: null
                    // for a reference type, the zero value for a value type.
                    return default(T);
            }

        }

        /// <summary>
        /// 转换成实体类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static T CreateJsonString<T>(string fileContent, string databaseName, List<string> versions = null)
        {
            // The content is checked for null before the substring test, which would otherwise be
            // run on a null string.
            fileContent.CheckNotNull(nameof(fileContent));
            if (CheckJsonFileContent(fileContent) == JsonFileType.KJL)
            {
                IOrderFileAnalysis service = new JsonOrderFileAnalysisService();
                // The JSON text goes straight to the service, so no file is read on this path.
                return service.ConvertJsonStringToXmlType<T>(fileContent, databaseName, versions);
            }
            else
            {
                IOrderFileAnalysis service = new CaxaJsonFileAnalysisService();
                return service.ConvertJsonStringToXmlType<T>(fileContent, databaseName, versions);

            }

        }
        /// <summary>
        /// json文件到Xml字符串转化（载入模型）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string CreateJsonStringToXmlString(string fileContent, string databaseName, List<string> versions = null)
        {
            fileContent.CheckNotNull(nameof(fileContent));
            if (CheckJsonFileContent(fileContent) == JsonFileType.KJL)
            {
                IOrderFileAnalysis service = new JsonOrderFileAnalysisService();
                // This follows the same path as CreateJsonString<T>, except that the service
                // returns an XML string instead of a typed object.
                return service.ConvertJsonStringToXmlString(fileContent, databaseName, versions);
            }
            else
            {
                IOrderFileAnalysis service = new CaxaJsonFileAnalysisService();
                return service.ConvertJsonStringToXmlString(fileContent, databaseName, versions);

            }
        }
    }
}
