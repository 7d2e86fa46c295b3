/*
 * Splits PXM text into the raw markup of each Part element by string search and wraps every
 * fragment in a PxmData. Genis2 reads the file at the given path, passes its whole text to
 * GetParts, and builds one PxmData per returned fragment, in document order.
 */
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService : IPxmParsingService, ITransientDependency
    {
        public List<PxmData> Genis(string xml)
        {
            var items = new List<PxmData>();

            XDocument doc = XDocument.Load(xml);

            return items;
        }

        public async Task<List<PxmData>> Genis2(string xml)
        {
            var items = new List<PxmData>();

            // The argument is a file path, not XML text.
            var data = File.ReadAllText(xml);

            foreach (var item in GetParts(data))
            {
                PxmData part = new PxmData(item);
                items.Add(part);
            }

            return items;
        }

        public List<string> GetParts(string xml)
        {
            List<string> partList = new List<string>();

            int startIndex = 0;
            int endIndex = 0;
            int oldIndex = 0;

            while (true)
            {
                // This is a plain text search, not XML parsing, so a Part tag with no attributes
                // ("<Part>") is not matched.
                startIndex = xml.IndexOf("<Part ", startIndex);

                if (startIndex == -1)
                {
                    break;
                }

                // The search starts at the opening tag, so the fragment ends at the first closing
                // tag after it.
                endIndex = xml.IndexOf("</Part>", startIndex);

                if (endIndex == -1)
                {
                    break;
                }
                else
                {
                    // 7 is the length of "</Part>". For example, a start at 10 and a close at 40
                    // give an end of 47, which yields a 37-character fragment.
                    endIndex = endIndex + 7;
                }

                string part = xml.Substring(startIndex, endIndex - startIndex);
                
                partList.Add(part);
                
                // The next search resumes after this fragment's closing tag.
                startIndex = endIndex;

                if (startIndex == oldIndex)
                {
                    break;
                }
                
                oldIndex = startIndex;
            };

            return partList;
        }
    }
}
