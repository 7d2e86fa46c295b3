/*
 * Writes order files into a per-instance temporary folder and hands them to DataTransformFactory:
 * two JSON layouts are turned into XML order documents, an XML file is encrypted and decrypted in
 * place and then read into OrderModel, and files of other kinds give no result. xUnit makes a new
 * instance for each test, so each test gets its own folder, made in the constructor and deleted
 * with all its files in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using ELTATO.DataTransform;
using Xunit;

namespace Fentavan.Tests.PelvoVan
{
    /// <summary>
    /// Order files read through DataTransformFactory, the way the order import calls it.
    /// </summary>
    public class OrderFileAnalysisTests : IDisposable
    {
        /// <summary>
        /// A fresh name per instance keeps tests that run side by side from sharing files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pelvo-orders-" + Guid.NewGuid().ToString("N"));

        public OrderFileAnalysisTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Write(string name, string text)
        {
            var file = Path.Combine(_dir, name);
            // Written as UTF-8, so the non-ASCII text in the JSON samples reaches the reader
            // unchanged.
            File.WriteAllText(file, text, Encoding.UTF8);
            return file;
        }

        /// <summary>
        /// One order header, one room and one cabinet whose child products are two boards; each
        /// board gives its material in xan_GroupType and its place in Pos and Rot, which the
        /// conversion carries into MatID and Position.
        /// </summary>
        private const string CaxaOrder = @"{ ""BOM"": {
  ""Orders"": [ { ""ID"": ""O-1"", ""Name"": ""Kitchen 17"", ""CustomerName"": ""Li"" } ],
  ""Rooms"": [ { ""ID"": ""R1"", ""Name"": ""Kitchen"" } ],
  ""Products"": [
    { ""Name"": ""Base cabinet"", ""TypeID"": ""cabinet"", ""RoomID"": ""R1"",
      ""ParamTable"": { ""n_WIDTH"": ""600"", ""n_HEIGHT"": ""720"", ""n_DEPTH"": ""560"" },
      ""Products"": [
        { ""Name"": ""Side"", ""TypeID"": ""AAA板件"", ""Pos"": ""0,0,0"", ""Rot"": ""0,0,0"", ""ParamTable"": { ""xan_GroupType"": ""MAT-18"", ""n_WIDTH"": ""560"", ""n_HEIGHT"": ""720"", ""n_DEPTH"": ""18"" } },
        { ""Name"": ""Shelf"", ""TypeID"": ""AAA板件"", ""Pos"": ""18,0,300"", ""Rot"": ""0,90,0"", ""ParamTable"": { ""xan_GroupType"": ""MAT-16"", ""n_WIDTH"": ""564"", ""n_HEIGHT"": ""540"", ""n_DEPTH"": ""16"" } } ] } ] } }";

        [Fact]
        public void A_json_order_with_two_boards_becomes_an_order_xml_with_two_items()
        {
            var file = Write("caxa.json", CaxaOrder);

            // The call returns the path of the converted file, which is then loaded as XML.
            var converted = DataTransformFactory.Create(file, false);

            var project = XDocument.Load(converted).Root;
            Assert.Equal("CAD11Project", project.Name.LocalName);
            Assert.Equal("Kitchen 17", project.Element("ProjectInfo").Attribute("Name").Value);
            // The items keep the order of the boards in the JSON and are numbered from 1, so the
            // Side gives index 1 with MAT-18 and the Shelf index 2 with MAT-16 and position
            // 18,0,300.
            var items = project.Descendants("BuilderList").Single().Elements("Item").ToList();
            Assert.Equal(new[] { "MAT-18", "MAT-16" }, items.Select(i => i.Element("MatID").Value));
            Assert.Equal(new[] { "1", "2" }, items.Select(i => i.Attribute("Index").Value));
            Assert.Equal("18,0,300", items[1].Element("Position").Value);
        }

        [Fact]
        public void A_json_order_without_its_order_header_is_refused()
        {
            // Replace only empties the Orders array if its text matches CaxaOrder exactly, so a
            // change to that line of the sample must be made here as well.
            var caxa = Write("no-header.json", CaxaOrder.Replace(@"""Orders"": [ { ""ID"": ""O-1"", ""Name"": ""Kitchen 17"", ""CustomerName"": ""Li"" } ],", @"""Orders"": [ ],"));
            var error = Assert.Throws<Exception>(() => DataTransformFactory.Create(caxa, false));
            Assert.Contains("订单头", error.Message);

            // A design-data (KJL) order names its order code in partnerOrder; without it the file is refused.
            var kjl = Write("no-code.json", @"{ ""version"": ""1"", ""nestTable"": [], ""cuttings"": [], ""cutGroups"": [],
  ""partnerOrder"": { ""customerName"": ""Li"" }, ""paramModel"": [ { ""prodCatId"": 1 } ] }");
            // This file holds a partnerOrder with a customer but no orderCode, and the conversion
            // throws instead of writing an order.
            error = Assert.Throws<Exception>(() => DataTransformFactory.Create(kjl, false));
            Assert.Contains("订单编号错误", error.Message);
        }

        [Fact]
        public void A_design_data_json_order_becomes_an_order_xml_with_its_order_code()
        {
            // The same shape as the refused file, now with an orderCode and a designData object,
            // which becomes the orderCode attribute of OrderHeader.
            var kjl = Write("kjl.json", @"{ ""version"": ""1"", ""nestTable"": [], ""cuttings"": [], ""cutGroups"": [],
  ""partnerOrder"": { ""orderCode"": ""K-17"", ""customerName"": ""Li"" }, ""designData"": { }, ""paramModel"": [ { ""prodCatId"": 1 } ] }");

            var converted = DataTransformFactory.Create(kjl, false);

            var order = XDocument.Load(converted).Root;
            Assert.Equal("Order", order.Name.LocalName);
            Assert.Equal("K-17", order.Element("OrderHeader").Attribute("orderCode").Value);
        }

        /// <summary>
        /// XmlSerializer maps the root Order element to this class, each repeated Item element to
        /// one array entry, and the code and qty attributes to the item's properties.
        /// </summary>
        [XmlRoot("Order")]
        public class OrderModel
        {
            [XmlElement("Item")]
            public OrderItem[] Items { get; set; }
        }

        public class OrderItem
        {
            [XmlAttribute("code")]
            public string Code { get; set; }

            [XmlAttribute("qty")]
            public int Quantity { get; set; }
        }

        [Fact]
        public void An_xml_order_is_encrypted_for_the_line_decrypted_back_and_read_into_the_order_model()
        {
            const string xml = "<Order><Item code=\"SIDE\" qty=\"2\" /><Item code=\"SHELF\" qty=\"3\" /></Order>";
            var file = Write("order.xml", xml);

            // With true the file is encrypted in place at the same path, so its text changes; with
            // false the same path is decrypted back to the exact original text.
            DataTransformFactory.Create(file, true);
            Assert.NotEqual(xml, File.ReadAllText(file));
            DataTransformFactory.Create(file, false);
            Assert.Equal(xml, File.ReadAllText(file));

            var order = DataTransformFactory.Create<OrderModel>(file, "");
            Assert.Equal(new[] { "SIDE", "SHELF" }, order.Items.Select(i => i.Code));
            // The quantities 2 and 3 of the two items add up to 5.
            Assert.Equal(5, order.Items.Sum(i => i.Quantity));
        }

        [Fact]
        public void A_file_of_another_kind_is_not_converted()
        {
            // A CSV file gives an empty path from the converting overload and a plain text file
            // gives null from the reading one.
            Assert.Equal(string.Empty, DataTransformFactory.Create(Write("order.csv", "code;qty\nSIDE;2\nSHELF;3\n"), false));
            Assert.Null(DataTransformFactory.Create<OrderModel>(Write("order.txt", "SIDE 2"), ""));
        }
    }
}
