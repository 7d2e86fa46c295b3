using System.Collections.Generic;

namespace ELTATO.DataTransform.Interfaces
{
    /// <summary>
    /// 订单文件解析: turns an order file (JSON or XML) into the order XML of the program.
    /// </summary>
    public interface IOrderFileAnalysis
    {
        string ConvertJsonToXml(string file, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions);

        string ConvertJsonToXml(string file, string fileContents, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions);

        T ConvertJsonToXmlString<T>(string file, string databaseName, List<string> versions);

        T ConvertJsonStringToXmlType<T>(string fileContent, string databaseName, List<string> versions);

        string ConvertJsonStringToXmlString(string fileContent, string databaseName, List<string> versions);
    }
}
