/*
 * Turns a parsed order into an XML file next to the input file. ConvertJsonToXml builds the
 * document with ConvertJsonToXmlContent and saves it under the input's base name with the
 * XML_FORMAT extension. It then DES-encrypts that file with ConstString.PASSWORD, or copies it, to
 * the XMLS_FORMAT name, deletes the intermediate and returns the second path. GetToolTypeName maps
 * a tool-type array to an orientation word.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using ELTATO.DataTransform.ConstTable;
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Models;
using Fentavan.Utility.IO;
using Fentavan.Utility.Secutiry;
using pelvoVan.Domain;
using Newtonsoft.Json;

using Path = System.IO.Path;

namespace ELTATO.DataTransform.Services {
    public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis {
        private string ConvertJsonToXml(Root root, string filename, bool isEncrypt, Dictionary<string, string> prodcatids, bool isGroup, bool isHeader, string databaseName, List<string> versions) {
            var fileDirectory = Path.GetDirectoryName(filename);
            // Both paths keep the input's folder and base name and swap only the extension, so
            // input C:\o\a.json gives C:\o\a plus XML_FORMAT here and C:\o\a plus XMLS_FORMAT
            // below.
            var fileName = Path.Combine(fileDirectory, Path.GetFileNameWithoutExtension(filename) + ConstString.XML_FORMAT);
            var destintFileName = Path.Combine(fileDirectory, Path.GetFileNameWithoutExtension(filename) + ConstString.XMLS_FORMAT);

            var content = ConvertJsonToXmlContent(root,prodcatids, isGroup, isHeader, databaseName, versions,Path.GetFileNameWithoutExtension(filename));
            if (content != null) {
                content.Save(fileName);
            }
            // Both branches return the same path, so callers always get the XMLS_FORMAT file,
            // encrypted or plain, and the XML_FORMAT file is deleted in either case.
            if (isEncrypt) {
                DesHelper.EncryptFile(fileName, destintFileName, ConstString.PASSWORD);
                FileHelper.DeleteFile(fileName, false);
                return destintFileName;
            }
            else {
                FileHelper.CopyFile(fileName, destintFileName);
                FileHelper.DeleteFile(fileName, false);
                return destintFileName;
            }
        }
        private string GetToolTypeName(int[] toolTypes) {
            // Only the first element counts: {1, 0} gives Horizontal and {0, 1} gives Vertical. A
            // null array, an empty array or any first value other than 1 falls back to Vertical.
            if (toolTypes != null && toolTypes.Length > 0) {
                switch (toolTypes[0]) {
                    case 0:
                        return "Vertical";
                    case 1:
                        return "Horizontal";
                    default:
                        return "Vertical";
                }
            }
            return "Vertical";
        }
    }
}
