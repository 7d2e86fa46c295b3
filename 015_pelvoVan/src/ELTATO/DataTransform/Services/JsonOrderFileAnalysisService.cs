/*
 * Turns an order given as JSON text or a JSON file into an XML order document, returned as a
 * string or deserialized into a type the caller chooses. Every public entry point deserializes the
 * JSON into a Root and passes it, with the product-category map from JsonViewModel.GetProducatIds,
 * to a builder that writes an Order element holding an OrderHeader with Header, Body and Line
 * children. The builder first scans the whole model tree for width-related parameter values. It
 * then walks the top-level param models in order, sending each to the body writer or the line
 * writer depending on whether its category is in the map. Last, it writes door entries for the
 * matching direct sub-models it collected. Two static counters are zeroed at the start of every
 * build and the versions list is stored on the instance, so state from one build is reset when the
 * next begins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.ViewModels;
using ELTATO.DataTransform.Models;

using Newtonsoft.Json;

using Fentavan.Utility.IO;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Serialization;
using Fentavan.Utility.DataAnnotations;
using pelvoVan.Application.Models;

using Path = System.IO.Path;

namespace ELTATO.DataTransform.Services
{
    public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis
    {
        /// <summary>
        /// Version list for the current build; ConvertJsonToXmlContent sets it before any model is
        /// written and replaces null with an empty list.
        /// </summary>
        private List<string> _versions;
        /// <summary>
        /// Static, so one value is shared by all instances of the service; ConvertJsonToXmlContent
        /// sets this field and _ymmcId back to 0 at the start of every build.
        /// </summary>
        private static int _doorId;
        private static int _ymmcId;

        #region Function:  ConvertJsonToXmlString
        /// <summary>
        /// Shortest file entry point. It fixes isEncrypt to true, isGroup to false and isHeader to
        /// true, so the JSON must carry a valid partnerOrder header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]        
        public string ConvertJsonToXml(string file, string databaseName, List<string> versions)
        {
            return this.ConvertJsonToXml(file, true, false, true, databaseName, versions);
        } 

        /// <summary>
        /// 从json文件 获得json内容
        /// </summary>
        /// <param name="jsonFile">json文件名</param>
        /// <returns>json文件内容</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadJsonFile(string jsonFile)
        {
            // Reads the whole file as UTF-8; content that comes back null or empty is rejected
            // with an exception instead of being parsed.
            string text = FileHelper.ReadFile(jsonFile, Encoding.UTF8);
            if (string.IsNullOrEmpty(text))
            {
                throw new Exception("string {carolina}");
            } 
            return text;
        }

        /// <summary>
        /// json文件转换 文件内容为xml格式的字符串
        /// </summary>
        /// <param name="jsonFile">json文件名</param>
        /// <param name="isEncrypt">订单加密转为false</param>
        /// <param name="isGroup">是否分组</param>
        /// <param name="isHeader">头文件为true</param>
        /// <param name="databaseName">数据库名称</param>
        /// <param name="versions">软件配置表,控制切割模式版本</param>
        /// <returns>xml格式的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonToXml(string jsonFile, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            try
            {
                 // ReadJsonFile runs inside the try, so a missing or empty file is reported with
                 // the same prefix as a parse or validation failure.
                 return ConvertJsonToXml(jsonFile, ReadJsonFile(jsonFile), isEncrypt, isGroup, isHeader, databaseName, versions);
            }
            catch ( Exception ex )
            {
                // Only the formatted message of the caught exception is carried over; it is not
                // attached as the inner exception, so its original stack trace does not reach the
                // caller.
                throw new Exception("Json格式订单解析错误: " + ex.FormatMessage(false));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonToXml(string jsonFile, string fileContents, bool isEncrypt, bool isGroup, bool isHeader, string databaseName, List<string> versions)
        {
            // Text-to-Root step for this overload; the file name travels on with the Root and the
            // file is not read again.
            Root root = fileContents.FromJsonOfNullToEmptyString<Root>();
            
            // The product-category map decides later which models are treated as doors and written
            // to the Line element.
            return ConvertJsonToXml(root, jsonFile, isEncrypt, JsonViewModel.GetProducatIds, isGroup, isHeader, databaseName, versions);
        }


        /// <summary>
        /// 从JSON文件中读取数据并把对象a转换为XML格式的字符串，反序列化为泛型
        /// </summary>
        /// <typeparam name="T">返回值类型</typeparam>
        /// <param name="file">json文件名</param>
        /// <returns>泛型类型 T 的对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T ConvertJsonToXmlString<T>(string file, string databaseName, List<string> versions)
        {
            // Unlike the string-returning file overload, failures here are not wrapped, so callers
            // see the underlying exception type.
            Root root = ReadJsonFile(file).FromJsonOfNullToEmptyString<Root>();
            // The file name without extension is passed as filename, which becomes the order code
            // only when isHeader is false; with isHeader true, as here, the JSON header supplies
            // the order code.
            var xmlContent = ConvertJsonToXmlContent(root, JsonViewModel.GetProducatIds, false, true, databaseName, versions, Path.GetFileNameWithoutExtension(file));

            // The XDocument is turned into its string form and deserialized, so T is expected to
            // describe the Order root element for XmlSerializerUtil to fill it.
            return XmlSerializerUtil.XmlStringDeserialize<T>(xmlContent.ToString());
        }


        /// <summary>
        /// Same flow as ConvertJsonToXmlString but for JSON already in memory; the empty filename
        /// has no effect because isHeader is true and the header must provide the order code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T ConvertJsonStringToXmlType<T>(string fileContent, string databaseName, List<string> versions)
        {
            Root root = fileContent.FromJsonOfNullToEmptyString<Root>();
            var xmlContent = ConvertJsonToXmlContent(root, JsonViewModel.GetProducatIds, false, true, databaseName, versions, string.Empty);
            
            return XmlSerializerUtil.XmlStringDeserialize<T>(xmlContent.ToString());
        }




        /// <summary>
        /// Returns the generated XML as a string without deserializing, with isGroup false and
        /// isHeader true like the other in-memory entry point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ConvertJsonStringToXmlString(string fileContent, string databaseName, List<string> versions)
        {
            Root root = fileContent.FromJsonOfNullToEmptyString<Root>();
            return ConvertJsonToXmlContent(root, JsonViewModel.GetProducatIds, false, true, databaseName, versions, string.Empty).ToString();
        }

        /// <summary>
        /// 生成XML格式字符串
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XDocument ConvertJsonToXmlContent(Root root, Dictionary<string, string> prodcatids, bool isGroup, bool isHeader, string databaseName, List<string> versions, string filename) 
        {
            // Zeroed per build so values left by an earlier build do not carry into this one.
            _doorId = 0;
            _ymmcId = 0;
            
            // With a header, the JSON must hold a partnerOrder with a non-null orderCode that also
            // passes the entity validation; the first failure stops the build with an exception.
            if (isHeader)
            { 
                //判断订单json编号是否正确
                if (root.partnerOrder == null)
                {
                    throw new Exception("订单编号错误"); 
                } 

                if (root.partnerOrder.orderCode == null)
                {
                    throw new Exception("订单编号错误"); 
                } 

                EntityValidationResult re = root.partnerOrder.ValidateEntity();

                if (re.HasError)
                {
                    throw new Exception(re.ErrorMessage);
                }
            }
            else
            {
                // Without a header, any partnerOrder from the JSON is replaced by a fresh one, so
                // only the file name and an empty order time reach the header fields from it.
                root.partnerOrder = new PartnerOrder();

                root.partnerOrder.orderCode = filename;
                // Because orderTime becomes an empty string rather than null, the DateTime.Now
                // fallback below never applies on this path and the orderTime attribute is written
                // empty.
                root.partnerOrder.orderTime = string.Empty;
            }

            _versions = versions == null ? new List<string>() : versions;

            // An order with no param models produces no document; control falls through to the
            // exception at the end of the method.
            if (root != null && root.paramModel.Count > 0)
            { 
                //生成xml文件 
                XDocument doc = new XDocument();  
                XElement order = new XElement("Order"); 
                
                // The namespace declaration is added as an xmlns attribute with the prefix "xsi".
                order.Add(new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"));

                //头文件 OrderHeader
                XElement orderHearder = new XElement("OrderHeader");

                // The dbname attribute is written only when a database name is given; the other
                // three attributes are the same in both branches, with orderState always "10".
                if (string.IsNullOrEmpty(databaseName))
                {
                    // A null orderTime falls back to the current local time in long time format
                    // for this attribute only; the OrderTime and SendDate elements below still
                    // receive the raw value.
                    orderHearder.Add(new XAttribute("orderCode", root.partnerOrder.orderCode), 
                                     new XAttribute("orderTime", root.partnerOrder.orderTime == null ? DateTime.Now.ToLongTimeString() : root.partnerOrder.orderTime),
                                     new XAttribute("orderState", "10")
                                    );
                } 
                else
                {
                    orderHearder.Add(new XAttribute("orderCode", root.partnerOrder.orderCode),
                                     new XAttribute("orderTime", root.partnerOrder.orderTime == null ? DateTime.Now.ToLongTimeString() : root.partnerOrder.orderTime),
                                     new XAttribute("orderState", "10"), 
                                     new XAttribute("dbname", databaseName)
                                    );
                }

                // The finished order element is attached to doc only at the end, after every child
                // has been written.
                order.Add(orderHearder);  

                XElement header = new XElement("Header"); 
                XElement body = new XElement("Body");  
                XElement line = new XElement("Line");

                // Header, Body and Line sit inside OrderHeader rather than directly under Order,
                // and all later writers add their output to these three elements.
                orderHearder.Add(header);
                orderHearder.Add(body);
                orderHearder.Add(line); 

                //客户信息
                header.Add(new XElement("OrderTime", root.partnerOrder.orderTime));
                // The family name is derived from root.toolTypes by GetToolTypeName.
                header.Add(new XElement("FamilyName", GetToolTypeName(root.toolTypes)));
                header.Add(new XElement("OrderCode", root.partnerOrder.orderCode));
                header.Add(new XElement("CustomerName", root.partnerOrder.customerName));
                // Elements given an empty object array are written as empty tags, keeping every
                // header field present even when the JSON has no value for it; null content gives
                // an empty element too.
                header.Add(new XElement("IdCard", new object[0]));
                header.Add(new XElement("Telephone", root.partnerOrder.telephone));
                header.Add(new XElement("CustomerSex", root.partnerOrder.sex));
                header.Add(new XElement("DesignerName", root.partnerOrder.designerName));
                header.Add(new XElement("Remark", root.partnerOrder.remark));
                // areaId and detailAddress are joined with + into one Address value, with no
                // separator between them.
                header.Add(new XElement("Address", root.partnerOrder.areaId + root.partnerOrder.detailAddress));
                header.Add(new XElement("ManufacuringPlanNo", new object[0]));
                header.Add(new XElement("ManufacuringOrderNo", new object[0]));
                header.Add(new XElement("ContractNo", new object[0]));
                header.Add(new XElement("Equipment", new object[0]));
                // The partnerOrder address value is reused for DocType, DrawingNo and
                // CustomerInfo, and customerName feeds both CustomerName and CustomerNo.
                header.Add(new XElement("DocType", root.partnerOrder.address));
                header.Add(new XElement("Size", root.partnerOrder.size));
                header.Add(new XElement("HouseType", root.partnerOrder.houseType));
                header.Add(new XElement("HouseStatus", root.partnerOrder.houseStatus));
                header.Add(new XElement("HouseModel", root.partnerOrder.houseModel));
                header.Add(new XElement("SendDate", root.partnerOrder.orderTime));
                header.Add(new XElement("StoreName", root.partnerOrder.storeName));
                // designData, auditOrder and auditDesignOrders may be absent: the null-conditional
                // operator turns a missing object into an empty element instead of an exception.
                header.Add(new XElement("DesignLevelIndex", root.designData?.levelIndex));
                header.Add(new XElement("AssociatedNumber", root.auditOrder?.associatedNumber));
                header.Add(new XElement("OrderCategories", new object[0]));
                header.Add(new XElement("DrawingNo", root.partnerOrder.address));
                header.Add(new XElement("Barcode", new object[0]));
                header.Add(new XElement("Barcode2", new object[0]));
                header.Add(new XElement("TotalOrderNumber", new object[0]));
                header.Add(new XElement("CodeNo", new object[0]));
                header.Add(new XElement("CustomerNo", root.partnerOrder.customerName));
                header.Add(new XElement("CustomerInfo", root.partnerOrder.address));
                header.Add(new XElement("CustomerTelephone", root.partnerOrder.telephone));
                header.Add(new XElement("OrderInfo", new object[0]));
                header.Add(new XElement("SpecialConfigOption", new object[0])); 
                header.Add(new XElement("FinishDate", root.auditOrder?.auditName)); 
                header.Add(new XElement("ConfirmNo", root.auditOrder?.auditCode)); 
                header.Add(new XElement("CustomerConfirm", root.auditOrder?.auditorName)); 
                header.Add(new XElement("OrderFileName", root.auditOrder?.associatedNumber)); 
                // Only the first audit design order contributes its BOM operator name; a null or
                // empty list yields an empty element.
                header.Add(new XElement("BomdayOperatorName", root.auditDesignOrders?.FirstOrDefault()?.bomOperatorName)); 
                header.Add(new XElement("ProcessOpName", new object[0])); 
                header.Add(new XElement("ProcessOpDate", new object[0])); 

                header.Add(new XElement("Version", root.partnerOrder.Version)); 
                header.Add(new XElement("OrderType", root.designData?.designName));  
                header.Add(new XElement("BuildCode", new object[0]));
                header.Add(new XElement("DoorCode", new object[0]));
                header.Add(new XElement("OpeningCode", new object[0]));
                header.Add(new XElement("CustomerNo2", new object[0]));
                header.Add(new XElement("CustomerNo3", new object[0]));
                header.Add(new XElement("CustomerNo4", new object[0]));
                header.Add(new XElement("ModuleCode", new object[0]));
                header.Add(new XElement("WallLength", new object[0]));
                header.Add(new XElement("ReserverInfo", new object[0])); 
                header.Add(new XElement("OrderLifeCycle", new object[0]));
                header.Add(new XElement("OrderProductStatus", new object[0]));
                header.Add(new XElement("WorkshopCode", new object[0]));
                header.Add(new XElement("BatchExpect", new object[0]));
                header.Add(new XElement("ProcessSheetNo", new object[0]));
                header.Add(new XElement("DesignerCode", new object[0])); 
                header.Add(new XElement("ProductionTimeLength", new object[0])); 
                header.Add(new XElement("ProductionPhase", new object[0])); 
                header.Add(new XElement("DatabaseName", new object[0]));
                header.Add(new XElement("OrderAffirmDate", new object[0])); 
                header.Add(new XElement("OrderAffirmIsCancelled", new object[0]));
                header.Add(new XElement("OrderAffirmIsConfirmed", new object[0]));
                header.Add(new XElement("ContractTotalSum", new object[0])); 
                header.Add(new XElement("ContractOriginalSum", new object[0])); 
                header.Add(new XElement("ContractDiscount", new object[0])); 
                header.Add(new XElement("ContractDeposit", new object[0]));
                header.Add(new XElement("ContractBalance", new object[0]));
                
                // Collects door sub-models during the main loop so that their Line entries are
                // written after every top-level model has been handled.
                List<SubModels> s = new List<SubModels>();
                int index;

                //判断工艺计算结果计算的变宽
                var VWparaeterArr = new List<string>();
                // Runs before the main loop so every model writer receives the full list of width
                // values found anywhere in the tree.
                this.GetFind503And2170Parameter(root, VWparaeterArr);

                //小票分组
                for (index = 1; index <= root.paramModel.Count; index++)
                {
                    // index starts at 1, so index - 1 is the zero-based position handed to the
                    // writers; the third model is read at [2] and passed as 2. A model whose
                    // prodCatId, as a string, is not a key of the map goes to the Body writer; one
                    // that is goes to the Line writer, which also receives body.
                    ParamModel paramModel = root.paramModel[index - 1];
                    //非产品

                    if (!prodcatids.ContainsKey(paramModel.prodCatId.ToString()))
                    {
                        //产品订单生成xml
                        this.AddFirstLayerSubModels(body, paramModel, root.assemblyModels, index - 1, root.designData, isGroup, root.resource, VWparaeterArr);
                    }
                    //门
                    else
                    {
                        //生成 <TransferData> 数据
                        this.AddLineModels(line, body, paramModel, index - 1, prodcatids, root.designData, root.assemblyModels, isGroup, root.resource, VWparaeterArr);
                    }

                    // Only direct sub-models are checked for door categories here, not deeper
                    // levels, and a matching sub-model is collected whichever branch its parent
                    // took.
                    if (paramModel.subModels != null)
                    {
                        //找出门
                        foreach (var item in paramModel.subModels)
                        {
                            if (prodcatids.ContainsKey(item.prodCatId.ToString()))
                            { 
                                s.Add(item);
                            }
                        }
                    }
                }

                // Door entries go to Line in collection order, after the entries AddLineModels
                // wrote for top-level models.
                for (int i = 0; i < s.Count; i++)
                {  
                    //生成 <TransferData> 数据
                    this.AddDoorModels(line, s[i], prodcatids);
                }

                doc.Add(order);

                return doc;
            }

            // Reached when root.paramModel is empty.
            throw new Exception("无有效数据");
        }


        /// <summary>
        /// 查询体下(芯板，面板，木框，lippe)503，2170参数
        /// </summary>
        /// <param name="root"></param>
        /// <param name="list"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetFind503And2170Parameter(Root root, List<string> list)
        {
            // Fills list with each distinct width value from the whole tree, in order of first
            // appearance.
            foreach (ParamModel paramModel in root.paramModel)
            {
                GetFind503And2170Parameter(paramModel, list);
            }
        }

        #region 部分任务单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetFind503And2170Parameter(ParamModel paramModel, List<string> list)
        {
            // Only categories 503 and 2170 contribute values; every other model is only traversed.
            if (paramModel.prodCatId == 503 || paramModel.prodCatId == 2170)
            {
                // The first parameter matching any of the three codes wins by its position in the
                // list, not by code priority: parameters [auto_ConstConfig6 = "18", 502 = "20"]
                // yield "18".
                var VWParam = paramModel.parameters.Where(m => m.paramCode == "502" || m.paramCode == "auto_ConstConfig2" || m.paramCode == "auto_ConstConfig6").FirstOrDefault();
                // The Contains check keeps the list free of duplicates, so "18" found on two
                // panels is stored once.
                if (VWParam != null && !list.Contains(VWParam.value))
                {
                    list.Add(VWParam.value);
                }
                
            }
            // Recursion continues into sub-models whatever this model's category, so matches at
            // any depth are found.
            if (paramModel.subModels != null)
            {
                foreach (SubModels subModel in paramModel.subModels)
                {
                    GetFind503And2170Parameter(subModel, list);
                }
            }
        }

        /// <summary>
        /// Same rule as the ParamModel overload, applied to nested SubModels; a change to the codes
        /// or categories has to be made in both overloads to keep them consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetFind503And2170Parameter(SubModels paramModel, List<string> list)
        {
            if (paramModel.prodCatId == 503 || paramModel.prodCatId == 2170)
            {
                var VWParam = paramModel.parameters.Where(m => m.paramCode == "502" || m.paramCode == "auto_ConstConfig2" || m.paramCode == "auto_ConstConfig6").FirstOrDefault();
                if (VWParam != null && !list.Contains(VWParam.value))
                {
                    list.Add(VWParam.value);
                }
            }
            if (paramModel.subModels != null)
            {
                foreach (SubModels subModel in paramModel.subModels)
                {
                    GetFind503And2170Parameter(subModel, list);
                }
            }
        }
        #endregion
        #endregion
    }
}
