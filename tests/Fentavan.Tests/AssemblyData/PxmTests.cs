using System.Linq;
using Fentavan.AssemblyDataAnalysis.Helper;
using Fentavan.AssemblyDataAnalysis.Models;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Fentavan.Tests.AssemblyData
{
    // A model is written into the PXM document as an article and kept in the order's item list.
    public class PxmTests
    {
        [Fact]
        public void An_article_added_to_the_document_keeps_its_outline_in_the_item_list()
        {
            var cabinet = new Models { ProductCode = "BC600", ProductName = "Base cabinet", RowId = "0",
                BoxSize = new Size3D(600, 560, 720), Size = new Size3D(600, 560, 720) };
            var bom = new Order { PXM_B = PXMHelper.GetPXM_B("order-5") };

            PXMHelper.FillPXM_B(bom, cabinet, 4901, JObject.Parse(@"{ ""parameters"": [ { ""name"": ""W"", ""value"": ""600"" } ] }"));

            Assert.Contains("<articlePrinciple name=\"BC600\"", bom.PXM_B);
            // The four lines of its outline.
            Assert.Equal(4, bom.ItemList.Single().LineAll.Count);
        }
    }
}
