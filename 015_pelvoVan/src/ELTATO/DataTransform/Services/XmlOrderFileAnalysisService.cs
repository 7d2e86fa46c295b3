/*
 * Handles order files that are already XML, even though the method names say Json. The string
 * methods pass content through or deserialize it into a type. The file methods encrypt or decrypt
 * the file in place with DES: each writes to a Guid-named .tmp file in the same directory, copies
 * it back over the original, then deletes it. So every file method returns the path it was given.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ELTATO.DataTransform.Interfaces;
using Fentavan.Utility.Serialization;
using Fentavan.Utility.Secutiry;
using Fentavan.Utility.IO;

namespace ELTATO.DataTransform.Services
{
    public class XmlOrderFileAnalysisService : IOrderFileAnalysis
    {
        /// <summary>
        /// Returns the content unchanged, because it is already XML and needs no conversion.
        /// </summary>
        public string ConvertJsonStringToXmlString(string fileContent, string databaseName, List<string> versions)
        {
            return fileContent;
        }

        public T ConvertJsonStringToXmlType<T>(string fileContent, string databaseName, List<string> versions)
        {
            // The argument is treated as XML text and deserialized directly into T.
            return XmlSerializerUtil.XmlStringDeserialize<T>(fileContent);
        }

        public string ConvertJsonToXml(string xmlFile, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            var resultMessage = string.Empty;
            // A file that fails to load as XML is treated as encrypted. With isEncrypt set it is
            // left as it is; otherwise it is decrypted in place. A file that loads is encrypted
            // only when isEncrypt is set.
            if (XmlUtils.LoadXMLFromFile(xmlFile, out resultMessage) == null)
            {
                if (isEncrypt)
                {
                    return xmlFile;
                }
                var file = Path.Combine(Path.GetDirectoryName(xmlFile), Guid.NewGuid().ToString() + ".tmp");
                DesHelper.DecryptFile(xmlFile, file, "DES_KEY_PLACEHOLDER");
                FileHelper.CopyFile(file, xmlFile);
                FileHelper.DeleteFile(file, false);
                return xmlFile;
            }
            else
            {
                if (isEncrypt)
                {
                    var file = Path.Combine(Path.GetDirectoryName(xmlFile), Guid.NewGuid().ToString() + ".tmp");
                    DesHelper.EncryptFile(xmlFile, file, "DES_KEY_PLACEHOLDER");
                    FileHelper.CopyFile(file, xmlFile);
                    FileHelper.DeleteFile(file, false);
                    return xmlFile;
                }
                return xmlFile;
            }
        }

        public string ConvertJsonToXml(string xmlFile, string fileContents, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            var resultMessage = string.Empty;
            // Parses fileContents, saves the result to xmlFile, then encrypts that file whatever
            // isEncrypt says.
            var xmlDocument = XmlUtils.LoadXML(fileContents, out resultMessage);

            var file = Path.Combine(Path.GetDirectoryName(xmlFile), Guid.NewGuid().ToString() + ".tmp");
            xmlDocument.Save(xmlFile);

            DesHelper.EncryptFile(xmlFile, file, "DES_KEY_PLACEHOLDER");
            FileHelper.CopyFile(file, xmlFile);
            FileHelper.DeleteFile(file, false);
            return xmlFile;
        }

        public string ConvertJsonToXml(string file, string databaseName, List<string> versions)
        {
            // Fixes isEncrypt to true. A readable XML file therefore comes back encrypted, and an
            // unreadable one is returned untouched.
            return ConvertJsonToXml(file, true, false, true, databaseName, versions);
        }

        public T ConvertJsonToXmlString<T>(string file, string databaseName, List<string> versions)
        {
            // Unlike ConvertJsonStringToXmlType, this passes the argument to XmlDeserialize rather
            // than XmlStringDeserialize.
            return XmlSerializerUtil.XmlDeserialize<T>(file);
        }
    }
}
