/*
 * Turns a JSON bill-of-materials document into a CAD11Project XML document and can also write it
 * to disk. The public entry points read or take JSON text and parse it into a Rootobject. They
 * then call the XDocument builder, which writes a header from the first order and walks the
 * product tree recursively into BuilderList items. The file-writing path saves the XML next to the
 * source file and returns a ".ppdecode" path, whose content is either DES-encrypted or an
 * unchanged copy. Every build shares the instance counter used to number metal-plate names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Serialization;
using Fentavan.Utility.Secutiry;
using Fentavan.Utility.Data;
using pelvoVan.Application.Models;
using System.Runtime.CompilerServices;
using Fentavan.Utility.IO;
using Fentavan.Utility.DataAnnotations;
using System.Text;

using Path = System.IO.Path;

namespace pelvoVan.Application.Services
{
    /// <summary>
    /// Stateful converter: the naming counter and the stored versions list live on the instance, so
    /// separate builds on one instance affect each other's numbering.
    /// </summary>
    public class CaxaJsonFileAnalysisService : ELTATO.DataTransform.Interfaces.IOrderFileAnalysis
    {
        /// <summary>
        /// Running suffix for YMMC names of "AAA金属板" products. It starts at 1 and only ever grows,
        /// so it keeps counting across every product and every conversion made with this instance.
        /// </summary>
        int ymmc = 1;
        /// <summary>
        /// Set at the start of each XML build from the versions argument, with an empty list
        /// substituted when null.
        /// </summary>
        private List<string> _versions;
        /// <summary>
        /// 将Json文件转换成Xml
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonStringToXmlString(string fileContent, string databaseName, List<string> versions)
        {
            Rootobject root = fileContent.FromJsonOfNullToEmptyString<Rootobject>();
            // Builds with isHeader true, so the JSON must contain at least one order and the first
            // one must pass entity validation, or an exception is thrown.
            return ConvertJsonToXmlContent(root, false, true, databaseName, versions).ToString();
        }

        /// <summary>
        /// 读取Json文件保存在内存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadJsonFile(string jsonFile)
        {
            var fileContents = FileHelper.ReadFile(jsonFile, Encoding.UTF8);
            // Both a null and an empty read result are rejected here, so callers never parse empty
            // content.
            if (fileContents.IsNullOrEmpty())
            {
                throw new Exception("Json文件格式不正确,无法解析!");
            }
            return fileContents;
        }

        /// <summary>
        /// 转换成pp板式文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T ConvertJsonStringToXmlType<T>(string fileContent, string databaseName, List<string> versions)
        {
            var root = fileContent.FromJsonOfNullToEmptyString<Rootobject>();
            // Same build as the string variant; the resulting XML text is then deserialized into
            // T, so T must match the CAD11Project element layout.
            return XmlSerializerUtil.XmlStringDeserialize<T>(ConvertJsonToXmlContent(root, false, true, databaseName, versions).ToString());
        }
        /// <summary>
        /// 把Json文件转换成Xml文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonToXml(string file, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            // Reads the file as UTF-8 through ReadJsonFile, which throws on empty content, then
            // continues with the text overload.
            return ConvertJsonToXml(file, ReadJsonFile(file), isEncrypt, isGroup, isHeader, databaseName, versions);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonToXml(string file, string fileContents, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            // The path is still passed on because the output files are placed beside it.
            var root = fileContents.FromJsonOfNullToEmptyString<Rootobject>();
            return ConvertJsonToXml(root, file, isEncrypt, isGroup, isHeader, databaseName, versions);
        }

        /// <summary>
        /// 将Json文件转换成ppx文件
        /// </summary>
        /// <param name="file">文件路径以及文件名e:/xxx/xxx.json</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonToXml(string file, string databaseName, List<string> versions)
        {
            // Defaults to encrypted output, isGroup false and the order header required.
            return ConvertJsonToXml(file, true, false, true, databaseName, versions);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ConvertJsonToXml(Rootobject root, string filename, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            // Both output names are derived from the input path. For example, e:/a/b.json gives
            // e:/a/b.designs as the plain intermediate and e:/a/b.ppdecode as the result.
            var decodeFile = Path.GetDirectoryName(filename);
            var unEncryptFileName = Path.Combine(decodeFile, Path.GetFileNameWithoutExtension(filename) + ".designs");
            var encryptFileName = Path.Combine(decodeFile, Path.GetFileNameWithoutExtension(filename) + ".ppdecode");
            var doc = ConvertJsonToXmlContent(root, isGroup, isHeader, databaseName, versions);
            // The builder either returns a document or throws, so in practice the intermediate
            // file is always written before the branch below.
            if (doc != null)
                doc.Save(unEncryptFileName);

            if (isEncrypt)
            {
                // Encrypts the intermediate into the .ppdecode file with the helper's DES routine,
                // then deletes the plain copy, so only the encrypted file remains.
                DesHelper.EncryptFile(unEncryptFileName, encryptFileName, "DES_KEY_PLACEHOLDER");
                FileHelper.DeleteFile(unEncryptFileName, false);
                return encryptFileName;
            }
            else
            {
                // Without encryption the same .ppdecode name is produced by a plain copy, so
                // callers get one output path either way.
                FileHelper.CopyFile(unEncryptFileName, encryptFileName);
                FileHelper.DeleteFile(unEncryptFileName, false);
                return encryptFileName;
            }
        }

        /// <summary>
        /// 转换成pp板式文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T ConvertJsonToXmlString<T>(string file, string databaseName, List<string> versions)
        {
            var root = ReadJsonFile(file).FromJsonOfNullToEmptyString<Rootobject>();
            return XmlSerializerUtil.XmlStringDeserialize<T>(ConvertJsonToXmlContent(root, false, true, databaseName, versions).ToString());
        }

        /// <summary>
        /// Builds the whole document. It validates or replaces the order header, writes the
        /// BillOfMaterial header fields from the first order, and then sends each top-level product
        /// into the recursive overload, which fills BuilderList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XDocument ConvertJsonToXmlContent(Rootobject root, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            // With a header, the first order is required and validated. Without one, any incoming
            // orders are replaced by a single order with an empty name, so the header fields below
            // come out mostly empty.
            if (isHeader)
            {
                if (root.BOM.Orders == null || root.BOM.Orders.Length == 0)
                    throw new Exception("格式错误，无法根据订单头生成!");
                var ht = ValidationHelper.ValidateEntity<Order>(root.BOM.Orders[0]);
                if (ht.HasError)
                    throw new Exception(ht.ErrorMessage);
            }
            else
            {
                var orders = new List<Order> { new Order { Name = string.Empty } };
                root.BOM.Orders = orders.ToArray();
            }

            // Stored on the instance for this build; a null argument becomes an empty list.
            _versions = versions == null ? new List<string>() : versions;

            // Only the first order is used for the header; any later orders in the array are
            // ignored.
            if (root.BOM != null && root.BOM.Orders.Length > 0)
            {
                var order = root.BOM.Orders.First();
                XDocument doc = new XDocument();
                XElement CAD11Project = new XElement("CAD11Project");
                CAD11Project.Add(new XAttribute("version", "2.2.2.6"));
                XElement projectInfo = new XElement("ProjectInfo");
                // CreateTime holds only the current time of day. DatabaseSheetName is added only
                // when a database name was supplied; DatabaseName is always the fixed literal.
                if (databaseName.IsNullOrEmpty())
                    projectInfo.Add(new XAttribute("Name", order.Name), new XAttribute("CreateTime", DateTime.Now.ToLongTimeString()), new XAttribute("DatabaseName", "宏远您的板式端"));
                else
                    projectInfo.Add(new XAttribute("Name", order.Name), new XAttribute("CreateTime", DateTime.Now.ToLongTimeString()), new XAttribute("DatabaseName", "宏远您的板式端"), new XAttribute("DatabaseSheetName", databaseName));
                CAD11Project.Add(projectInfo);


                // All three sections are nested inside ProjectInfo. Nothing below adds to
                // RoomList, while BuilderList receives one Item per grouped product.
                XElement billOfMaterial = new XElement("BillOfMaterial");
                XElement roomList = new XElement("RoomList");
                XElement builderList = new XElement("BuilderList");
                projectInfo.Add(billOfMaterial);
                projectInfo.Add(roomList);
                projectInfo.Add(builderList);

                billOfMaterial.Add(new XElement("ActiveSpaceName", ""));
                // Several order fields feed more than one element: ConstractID fills both DPBH and
                // BH, OrderType fills DPLX and WLLX, and MarketName fills DPMC and TGMC. Elements
                // with no value are still written, as empty placeholders.
                billOfMaterial.Add(new XElement("MDWL_DPLX", order.OrderType));
                billOfMaterial.Add(new XElement("MDWL_DPBH", order.ConstractID));
                billOfMaterial.Add(new XElement("MDWL_DPMC", order.MarketName));
                billOfMaterial.Add(new XElement("MDWL_DPSJYH"));
                billOfMaterial.Add(new XElement("MDWL_DPLXFS", order.MarketTel));
                billOfMaterial.Add(new XElement("MDWL_DPLB", order.ProductCategory));
                billOfMaterial.Add(new XElement("MDWL_SJRY", order.DesignerName));
                billOfMaterial.Add(new XElement("MDWL_BZ", order.note));
                billOfMaterial.Add(new XElement("MDWL_QDDZ", order.MarketAddress));
                billOfMaterial.Add(new XElement("MDWL_REMARK00"));
                billOfMaterial.Add(new XElement("MDWL_REMARK01"));
                billOfMaterial.Add(new XElement("MDWL_REMARK02"));
                billOfMaterial.Add(new XElement("MDWL_REMARK03"));
                billOfMaterial.Add(new XElement("MDWL_REMARK04"));
                billOfMaterial.Add(new XElement("MDWL_SJRY_ZH", order.DesignerAccount));
                billOfMaterial.Add(new XElement("MDWL_SFZHPT", order.OrderCategory));
                billOfMaterial.Add(new XElement("MDWL_ZZSID", order.TraderID));
                billOfMaterial.Add(new XElement("MDWL_SJRYID", order.designerId));
                billOfMaterial.Add(new XElement("MDWL_SJS", order.DesignerTel));
                billOfMaterial.Add(new XElement("MDWL_QDRQ", order.DeliveryDate));
                billOfMaterial.Add(new XElement("MDWL_KHDZ", order.CustomerAddress));
                billOfMaterial.Add(new XElement("MDWL_KHMC", order.CustomerName));
                billOfMaterial.Add(new XElement("MDWL_BH", order.ConstractID));
                billOfMaterial.Add(new XElement("MDWL_WLLX", order.OrderType));
                billOfMaterial.Add(new XElement("MDWL_QDDZ", order.MarketAddress));
                billOfMaterial.Add(new XElement("MDWL_JHRQ"));
                billOfMaterial.Add(new XElement("MDWL_KHLXFS"));
                billOfMaterial.Add(new XElement("MDWL_PACH"));
                billOfMaterial.Add(new XElement("MDWL_CATALOGNO"));
                billOfMaterial.Add(new XElement("MDWL_TGBH"));
                billOfMaterial.Add(new XElement("MDWL_TGMC", order.MarketName));
                billOfMaterial.Add(new XElement("MDWL_LXFS", order.CustomerAddress));
                billOfMaterial.Add(new XElement("MDWL_ONSITE", order.CustomerTel));
                billOfMaterial.Add(new XElement("MDWL_Design00"));
                billOfMaterial.Add(new XElement("MDWL_Design01"));
                billOfMaterial.Add(new XElement("MDWL_Design02"));
                billOfMaterial.Add(new XElement("MDWL_Design03", ""));
                billOfMaterial.Add(new XElement("MDWL_Design04", ""));
                billOfMaterial.Add(new XElement("MDWL_Design05", ""));
                billOfMaterial.Add(new XElement("MDWL_Design06", ""));
                billOfMaterial.Add(new XElement("MDWL_Design07", ""));
                billOfMaterial.Add(new XElement("MDWL_Design08"));
                billOfMaterial.Add(new XElement("MDWL_Design09"));
                billOfMaterial.Add(new XElement("MDWL_Design10"));
                billOfMaterial.Add(new XElement("MDWL_Design11"));
                billOfMaterial.Add(new XElement("MDWL_Design12"));
                billOfMaterial.Add(new XElement("MDWL_Design13"));
                billOfMaterial.Add(new XElement("MDWL_Design14"));
                billOfMaterial.Add(new XElement("MDWL_SYS_Version"));
                billOfMaterial.Add(new XElement("MDWL_Project"));
                billOfMaterial.Add(new XElement("MDWL_PACH4"));
                billOfMaterial.Add(new XElement("MDWL_NAME4"));
                billOfMaterial.Add(new XElement("MDWL_CHANNEL4"));
                // A fixed comment text marks documents produced by this conversion.
                billOfMaterial.Add(new XElement("MDWL_Comment", "由AAXDH直接转换成ppx。"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_STATUS4"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_SAMPLES4"));
                billOfMaterial.Add(new XElement("MDWL_COURSE4"));
                billOfMaterial.Add(new XElement("MDWL_DOWNTIME4"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_SELECTION_ALL4"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_SELECTION4"));
                billOfMaterial.Add(new XElement("MDWL_WIDTH4"));
                billOfMaterial.Add(new XElement("MDWL_HEIGTH4"));
                billOfMaterial.Add(new XElement("MDWL_Preview4"));
                billOfMaterial.Add(new XElement("MDWL_COST4"));
                billOfMaterial.Add(new XElement("MDWL_PLATFORM4"));
                billOfMaterial.Add(new XElement("MDWL_Result4"));
                billOfMaterial.Add(new XElement("MDWL_MODEL_VERSION4"));
                billOfMaterial.Add(new XElement("MDWL_BLOCKS_VERSION4"));
                billOfMaterial.Add(new XElement("MDWL_MATERIAL_VERSION4"));
                billOfMaterial.Add(new XElement("MDWL_RESOURCE_VERSION4"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_STATUS"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_SAMPLES"));
                billOfMaterial.Add(new XElement("MDWL_COURSE"));
                billOfMaterial.Add(new XElement("MDWL_DOWNTIME"));
                billOfMaterial.Add(new XElement("MDWL_RENDER_SELECTION_ALL"));

                // Top-level products get rowId equal to their index ("0", "1", …) and shelf level
                // 1, with all inherited naming and size values empty.
                for (int i = 0; i < root.BOM.Products.Length; i++)
                {
                    // The room name is empty when RoomID is empty. Otherwise it is the Name of the
                    // first room with a matching ID, or null when no room matches.
                    ConvertJsonToXmlContent(root.BOM.Products[i], builderList, i.ToString(),
                        root.BOM.Products[i].RoomID.IsNullOrEmpty() ? string.Empty : root.BOM.Rooms.Where(x => x.ID == root.BOM.Products[i].RoomID)?.FirstOrDefault()?.Name, 1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                }

                doc.Add(CAD11Project);
                return doc;
            }
            else
                throw new Exception("程序错误");
        }
        /// <summary>
        /// Handles one product node and then recurses into its children. The string parameters
        /// carry values inherited from ancestors. Because they are passed by value, a value set at
        /// one node reaches only that node's descendants, never its siblings or parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConvertJsonToXmlContent(Product product, XElement BuilderList, string rowId, string roomName, int shelf, string CPMC, string CPGH, string boxWidth, string boxHeight, string boxDepth, string MDGG, string MDMC, string YMMC)
        {
            //第一步计算第一层参数
            if (shelf == 1)
            {
                // At level 1 a "房间" product only sets CPGH to its name. Any other product sets
                // CPMC and takes its own n_WIDTH/n_HEIGHT/n_DEPTH as the box size for its whole
                // subtree.
                if (product.TypeID == "房间")
                {
                    CPGH = product.Name;
                }
                else
                {
                    // TryGetValue sets the out value to null when the key is missing, so a missing
                    // size key clears the size rather than keeping an inherited one.
                    product.ParamTable.TryGetValue("n_WIDTH", out boxWidth);
                    product.ParamTable.TryGetValue("n_HEIGHT", out boxHeight);
                    product.ParamTable.TryGetValue("n_DEPTH", out boxDepth);
                    CPMC = product.Name;
                }
            }
            else if (shelf == 2)
            {
                // At level 2 the box size and CPMC are taken only under a room-type parent (CPGH
                // set). Its children then become the cabinets. At deeper levels the values are
                // simply inherited.
                if (!CPGH.IsNullOrEmpty())
                {
                    product.ParamTable.TryGetValue("n_WIDTH", out boxWidth);
                    product.ParamTable.TryGetValue("n_HEIGHT", out boxHeight);
                    product.ParamTable.TryGetValue("n_DEPTH", out boxDepth);
                    CPMC = product.Name;
                }
            }
            // A "AAA板件" product sets MDGG to its own "width,height,depth" (for example
            // "600,720,18") and MDMC to its name followed by rowId. Its descendants inherit both.
            if (product.TypeID == "AAA板件")
            {
                string boxWidth_net;
                product.ParamTable.TryGetValue("n_WIDTH", out boxWidth_net);
                string boxHeight_net;
                product.ParamTable.TryGetValue("n_HEIGHT", out boxHeight_net);
                string boxDepth_net;
                product.ParamTable.TryGetValue("n_DEPTH", out boxDepth_net);
                MDGG = boxWidth_net + "," + boxHeight_net + "," + boxDepth_net;
                MDMC = product.Name + rowId;
            }
            if (product.TypeID == "AAA金属板")
            {
                // Produces names such as "Door_1", "Door_2" in visiting order. The counter
                // advances on every match, even when no Item is emitted for the product.
                YMMC = product.Name + "_" + ymmc;
                ymmc += 1;
            }
            var paramTable = product.ParamTable;
            // An Item is written only for products with a non-empty xan_GroupType. Products
            // without one add nothing, but their children are still visited.
            if (paramTable != null && paramTable.ContainsKey("xan_GroupType") && !paramTable["xan_GroupType"].IsNullOrEmpty())
            {
                XElement productNode = new XElement("Item");

                // BuilderList holds only Item elements, so Index is the 1-based position in
                // visiting order, across all products and depths.
                productNode.Add(new XAttribute("Index", BuilderList.Nodes().Count() + 1));
                productNode.Add(new XElement("MatID", paramTable["xan_GroupType"]));
                productNode.Add(new XElement("Num", 1));

                //设置属性
                var attributes = new List<string>();
                // Attributes are collected as ready-made markup strings. The UtilizationRate key
                // carries the row path (e.g. "2_0_1").
                attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "UtilizationRate", rowId));
                string width;
                if (paramTable.TryGetValue("n_WIDTH", out width))
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "boxWidth", width));
                string depth;
                if (paramTable.TryGetValue("n_DEPTH", out depth))
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "boxDepth", depth));
                string height;
                if (paramTable.TryGetValue("n_HEIGHT", out height))
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "boxHeight", height));
                attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "PositionOfRoom", roomName));
                if (!CPGH.IsNullOrEmpty())
                {
                    // Cabinet names take the top-level index, which is the first "_"-separated
                    // part of rowId. For rowId "2_0_1" and CPGH "Kitchen" this gives "Kitchen_2".
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "PPCabinetName", CPGH + "_" + rowId.Split("_", false)[0]));
                }
                if (!CPMC.IsNullOrEmpty())
                {
                    if (CPGH.IsNullOrEmpty())
                    {
                        // Without a room parent, CPMC supplies both the cabinet name and the
                        // standard name, suffixed with the top-level index.
                        attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "PPCabinetName", CPMC + "_" + rowId.Split("_", false)[0]));
                        attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "PPCabinentStandardName", CPMC + "_" + rowId.Split("_", false)[0]));
                    }
                    else
                    {
                        // Under a room parent, the standard name uses the second rowId part, the
                        // child index within the room. For "2_0_1" that is "0".
                        attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "PPCabinentStandardName", CPMC + "_" + rowId.Split("_", false)[1]));
                    }
                }
                if (!MDGG.IsNullOrEmpty())
                {
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "MDGG", MDGG));
                }
                if (!MDMC.IsNullOrEmpty())
                {
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "MDMC", MDMC));
                }
                if (!YMMC.IsNullOrEmpty())
                {
                    attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "YMMC", YMMC));
                }
                // These three always appear, filled from the inherited box size, and can be null
                // when the size keys were missing.
                attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "exdPANELxWIDTH", boxWidth));
                attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "exdPANELyDEPTH", boxDepth));
                attributes.Add(string.Format("<Attribute key=\"{0}\" value=\"{1}\" />", "exdPANELzHEIGHT", boxHeight));
                // Every ParamTable entry is then appended as-is. Keys like n_WIDTH therefore
                // appear again here, after the boxWidth copy added above.
                foreach (KeyValuePair<string, string> keyValue in paramTable)
                {
                    attributes.Add(string.Format(@"<Attribute key=""{0}"" value=""{1}"" />", keyValue.Key, keyValue.Value));
                }
                // The collected strings are concatenated into one value and set as the text of the
                // Attributes element.
                productNode.Add(new XElement("Attributes", string.Join("", attributes.ToArray())));

                // Only the first three comma-separated parts of Pos and Rot are kept. Each value
                // must therefore have at least three parts, or indexing throws.
                productNode.Add(new XElement("Position", string.Join(",",
                    new string[] { product.Pos.Split(",", false)[0], product.Pos.Split(",", false)[1], product.Pos.Split(",", false)[2] })));
                productNode.Add(new XElement("Rotation", string.Join(",",
                    new string[] { product.Rot.Split(",", false)[0], product.Rot.Split(",", false)[1], product.Rot.Split(",", false)[2] })));
                BuilderList.Add(productNode);
            }
            if (product.Products != null && product.Products.Length > 0)
                for (int i = 0; i < product.Products.Length; i++)
                {
                    // Children extend the row path with their index, for example "2_0" then
                    // "2_0_1". They go one shelf level deeper and receive this node's possibly
                    // updated naming and size values.
                    ConvertJsonToXmlContent(product.Products[i], BuilderList, string.Format("{0}_{1}", rowId, i), roomName, shelf + 1, CPMC, CPGH, boxWidth, boxHeight, boxDepth, MDGG, MDMC, YMMC);
                }
        }
    }
}
