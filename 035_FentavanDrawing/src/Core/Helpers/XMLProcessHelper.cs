/*
 * Loads machining data from XML into either a PxmDocument (from a file) or a pxmPart (from a
 * string). It then builds one Process per ProcessingType value. The object a constructor does not
 * fill keeps its default empty instance.
 */
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Uility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Core.Helpers
{
    public class XMLProcessHelper
    {
        /// <summary>
        /// One entry per ProcessingType, in the order Enum.GetValues returns them, each with an
        /// empty Parameters dictionary.
        /// </summary>
        public List<Process> Processing;
        private string _filePath;
        int NextStart = -1;
        string NameFill;
        string FileUrl;
        Process Pr;
        PxmDocument pxmObject = new PxmDocument();
        pxmPart pxmPartObject = new pxmPart();
        public string FilePath { get => _filePath; set => _filePath = value; }
        public PxmDocument PXMObject { get => pxmObject; }
        public pxmPart PXMPARTObject { get => pxmPartObject; }

        public XMLProcessHelper(string filePath)
        {

            Processing = new List<Process>();

            FilePath = filePath;
            // FileMode.Open throws if the file does not exist, and deserialization errors also
            // reach the caller.
            using (FileStream file = new FileStream(filePath, FileMode.Open))
            {
                var mySerial = new XmlSerializer(typeof(PxmDocument));
                var xmlPXM = (PxmDocument)mySerial.Deserialize(file);
                pxmObject = xmlPXM;
            }
            GetProcessingList();
        }
        public XMLProcessHelper(string xmlPartString, bool isXMLSerial)
        {
            Processing = new List<Process>();
            // Machining and Measures tags are renamed to their pxm-prefixed forms so the text
            // matches the element names the pxmPart serializer reads.
            xmlPartString = xmlPartString.Replace("<Machining>", "<pxmMachining>");
            xmlPartString = xmlPartString.Replace("</Machining>", "</pxmMachining>");


            xmlPartString = xmlPartString.Replace("<Measures>", "<pxmMeasures>");
            xmlPartString = xmlPartString.Replace("</Measures>", "</pxmMeasures>");

            // Deserialize returns null on any failure, so PXMPARTObject can be null after this
            // constructor.
            var xmlPXM = Deserialize<pxmPart>(xmlPartString);
            pxmPartObject = xmlPXM;

            GetProcessingList();
        }


        public static T Deserialize<T>(string str) where T : class
        {
            try
            {
                var xmlserializer = new XmlSerializer(typeof(T));
                var stringReader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(str)), Encoding.UTF8);
                return (T)xmlserializer.Deserialize(stringReader);
            }
            catch (Exception)
            {
                return null;
            }
        }
        private void GetProcessingList()
        {
            var process = Enum.GetNames(typeof(ProcessingType));
            var id = 0;
            foreach (ProcessingType item in Enum.GetValues(typeof(ProcessingType)))
            {
                // Start is the position index 0, 1, 2…; End is not set here and stays 0. Pr keeps
                // only the last Process created.
                Pr = new Process() { Type = item, Start = id };
                Processing.Add(Pr);
                id++;
            }
        }

        public class Process
        {
            public ProcessingType Type;
            public Dictionary<string, string> Parameters;
            public int Start { get; set; }
            public int End { get; set; }

            public Process()
            {
                Parameters = new Dictionary<string, string>();
            }
        }
    }
}
