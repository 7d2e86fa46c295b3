/*
 * Produces NC machining XML for order item details from MPR drilling files. GetKnifeXmlDocument
 * builds the tool table once. It takes the knives from the knives service or, when that list is
 * empty, from a Knifeset.xml file beside the executable that is seeded from a built-in template.
 * That document is then passed into GenerateItemDetailNCProgram for each item, which finds the
 * item's MPR file and calls GetNCProgramAsync to parse it and build the XML through
 * GenerateChildData. The program, work position, mill flag and barcodes are written back onto the
 * DTO, and both public methods do nothing when NC generation is disabled in the import settings.
 */
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    using ELTATO.Helpers;
    using Fentavan.Utility.IO;
    using Fentavan.iShare.Client.Core.Localizations;
    using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
    using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
    using Fentavan.SplitOrder.Assemblies;
    using Fentavan.SplitOrder.Knives;
    using Fentavan.SplitOrder.OrderItemDetails;
    using Fentavan.SplitOrder.Settings;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Xml;

    public partial class GenerateNCProgramMananger:ITransientDependency
    {
        private readonly IKnivesAppService _kniveAppService;
        /// <summary>
        /// Localization lookup, used here only to format the wrapped error message in
        /// GenerateItemDetailNCProgram.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IAssemblyAppService _assemblyAppService;//装配
        public GenerateNCProgramMananger(
            ILocalizationConfiguration l,
            IKnivesAppService knivesAppService,
            IAssemblyAppService assemblyAppService)
        {
            _assemblyAppService = assemblyAppService;
            _kniveAppService = knivesAppService;
            L = l;
        }

        /// <summary>
        /// Returns an empty document when NC generation is off; GenerateItemDetailNCProgram checks
        /// the same flag and then does nothing, so that empty document is not read there.
        /// </summary>
        public async System.Threading.Tasks.Task<XmlDocument> GetKnifeXmlDocument(SplitOrderSettingDto splitSettingDto)
        {
            System.Xml.XmlDocument knifeset = new System.Xml.XmlDocument();
            if (splitSettingDto.ImportOrderSettingDto.EnableGenerateNC)
            {
                var knivelist = await _kniveAppService.GetAllListAsync();
                // Service knives take priority; the file on disk is consulted only when the
                // service returns no knives at all.
                if (knivelist.Any())
                {
                    var knifeinfo = new KnifeInfo();
                    var knivelistxml = new System.Collections.Generic.List<KnifeInfoKnife>();
                    // Copies each knife's five fields into the serializable KnifeInfoKnife shape,
                    // giving the same layout as GetKnifeXml: a KnifeInfo root with Knife children.
                    foreach (var k in knivelist)
                    {
                        var nk = new KnifeInfoKnife();
                        nk.BackNumber = k.BackNumber;
                        nk.KnifeNO = k.KnifeNO;
                        nk.Diameter = k.Diameter;
                        nk.Number = k.Nubmer;
                        nk.KnifeName = k.KnifeName;
                        knivelistxml.Add(nk);
                    }
                    knifeinfo.Knife = knivelistxml.ToArray();
                    var strknife = ELTATO.Helpers.XmlHelper.XmlSerialize(knifeinfo, false);
                    // If serialization yields null or empty text the document stays empty, and a
                    // later lookup of the KnifeInfo node finds nothing.
                    if (!strknife.IsNullOrEmpty()) { knifeset.LoadXml(strknife); }
                }
                else
                {
                    var sknifepath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Knifeset", "Knifeset.xml");
                    // The Knifeset folder must exist before the template can be saved into it
                    // below.
                    DirectoryHelper.CreateDirectory(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Knifeset"));
                    // The template is written only when the file is missing, so edits made to
                    // Knifeset.xml on disk persist across runs.
                    if (!FileHelper.IsExistFile(sknifepath))
                    {
                        knifeset.LoadXml(GetKnifeXml());
                        knifeset.Save(sknifepath);
                    }
                    // Loading from disk even right after saving means this branch always returns
                    // the file's current content.
                    knifeset.Load(sknifepath);
                }
            }
            return knifeset;
        }

        /// <summary>
        /// Fills the DTO's NC program fields for one item. It proceeds only when the MPR file
        /// exists or the DTO already carries a first CNC barcode. Any exception inside, including
        /// from parsing, is rethrown with a localized message built from the file path and the
        /// original message.
        /// </summary>
        public void GenerateItemDetailNCProgram(OrderItemDetailCreateDto dto, SplitOrderSettingDto splitSettingDto, XmlDocument knifeset)
        {
            if (splitSettingDto.ImportOrderSettingDto.EnableGenerateNC)
            {
                var filePath = string.Empty;
                // Example with MPRPath "D:\mpr", OrderId "A100", machine "M1", Ncno "1005": PXM
                // mode gives D:\mpr\A100\M1\A1001005.mpr, the other mode
                // D:\mpr\M1\A100\A1001005.mpr; only the order and machine folders swap.
                if (splitSettingDto.ImportOrderSettingDto.IsPXM)//PXM模式
                {
                    filePath = System.IO.Path.Combine(
                                       splitSettingDto.ImportOrderSettingDto.MPRPath,
                                       dto.OrderId,
                                       splitSettingDto.ImportOrderSettingDto.StandardMachineName,
                                       dto.OrderId + dto.Ncno + ".mpr");
                }
                else { 
                        filePath = System.IO.Path.Combine(
                                       splitSettingDto.ImportOrderSettingDto.MPRPath,
                                       splitSettingDto.ImportOrderSettingDto.StandardMachineName,
                                       dto.OrderId,
                                       dto.OrderId + dto.Ncno + ".mpr");
                }

                if (FileHelper.IsExistFile(filePath) || !string.IsNullOrWhiteSpace(dto.CncBarcode1))
                {
                    try
                    {
                        bool hasmill = false;
                        bool hasb1 = false;
                        bool hasb2 = false;
                        // Work position 5 is set before parsing and stays when parsing yields an
                        // empty program.
                        dto.AssemblyCreateDto.WorkPosition = "5";
                        dto.AssemblyCreateDto.NCProgram = GetNCProgramAsync("", filePath, ref hasmill, ref hasb1, ref hasb2, knifeset, dto);//加工X文件
                        // An empty program, for example after the MPR could not be read and
                        // ExceptionMsg was set, leaves the barcodes and mill flag untouched.
                        if (!string.IsNullOrWhiteSpace(dto.AssemblyCreateDto.NCProgram))
                        {
                            // Only a back-side job without a second side moves to work position 8
                            // and turns the 水平SideText placeholder into 背面 (back); every other
                            // flag combination, including both sides, turns it into 正面 (front).
                            if (!hasb2 && hasb1)
                            {
                                dto.AssemblyCreateDto.WorkPosition = "8";
                                dto.AssemblyCreateDto.NCProgram = dto.AssemblyCreateDto.NCProgram.Replace("水平SideText", "背面");
                            }
                            else
                            {
                                dto.AssemblyCreateDto.NCProgram = dto.AssemblyCreateDto.NCProgram.Replace("水平SideText", "正面");
                            }
                            dto.CncBarcode1 = dto.OrderId + dto.Ncno;
                            // A second barcode replaces Ncno's first character with "2": OrderId
                            // "A100" and Ncno "1005" give "A100" + "2" + "005" = "A1002005". An
                            // empty Ncno makes Substring throw, which the catch below wraps.
                            if (hasb1 && hasb2)
                            {
                                dto.CncBarcode2 = dto.OrderId + "2" + dto.Ncno.Substring(1);
                            }
                            dto.AssemblyCreateDto.HasMill = hasmill;
                        }
                    }
                    catch (Exception exp)
                    {
                        // The localized format takes the MPR path as its first argument and the
                        // inner message as its second.
                        throw new Exception(string.Format(L["SplitOrder::NCProgrameGenerateMsg"].ToString(), filePath, exp.Message));
                    }
                }
            }
        }

        //分析钻孔程序，返回钻孔加工XML代码
        private string GetNCProgramAsync(string drFxmString, string mprFilepath, ref bool Hasmill, ref bool hasb1, ref bool hasb2, XmlDocument knifeset, OrderItemDetailCreateDto dto)
        {
            // Polls at most five times, sleeping one second each, while the file is in use; after
            // about five seconds reading is attempted whether or not the file was freed. The waits
            // block the calling thread.
            int i;
            for (i = 0; FileHelper.FileIsUsed(mprFilepath) && i < 5; i++)
            {
                Thread.Sleep(1000);
            }
            MprHelperForProcess mprHelper;
            // One retry after a further second; a second failure records the reason on
            // dto.ExceptionMsg and returns an empty string instead of throwing, so the caller
            // skips the item.
            try
            {
                mprHelper = new MprHelperForProcess(mprFilepath);
            }
            catch (Exception)
            {
                Thread.Sleep(1000);
                try
                {
                    mprHelper = new MprHelperForProcess(mprFilepath);
                }
                catch (Exception ex)
                {
                    dto.ExceptionMsg = "MPR文件读取失败：" + ex.Message;
                    return "";
                }
            }

            var wblong = "";
            var wbwide = "";
            var wbhight = "";
            // Default variable names for length, width and thickness, kept when the MPR has no
            // WerkStck entry.
            var plablongk = "l";
            var plawidek = "b";
            var plathickk = "t";
            // Groups processing entries by type, keeps only WerkStck, then groups again by that
            // key, so list holds at most one group whose elements are the inner type groups.
            var list = from e in mprHelper.Processing
                       group e by e.Type into grp
                       where grp.Key == MprHelperForProcess.ProcessingType.WerkStck
                       group grp by grp.Key;
            if (list.Count() > 0)
            {
                // If several WerkStck entries exist, the last one's LA, BR and DI parameters win.
                foreach (var processGroup in list.First())
                {
                    foreach (var p in processGroup)
                    {
                        plablongk = p.Parameters["LA"];
                        plawidek = p.Parameters["BR"];
                        plathickk = p.Parameters["DI"];
                    }
                }
            }

            // Length tries the variable named by LA (or "l"), then "L", then "l".
            if (mprHelper.VarTable.Keys.Contains<String>(plablongk))
                wblong = mprHelper.VarTable[plablongk];
            else if (mprHelper.VarTable.Keys.Contains<String>("L"))
                wblong = mprHelper.VarTable["L"];
            else
                wblong = mprHelper.VarTable["l"];
            // Width tries the variable named by BR, then B, W, b and w in that order; if none is
            // present it stays empty.
            if (mprHelper.VarTable.Keys.Contains<String>(plawidek))
                wbwide = mprHelper.VarTable[plawidek];
            else if (mprHelper.VarTable.Keys.Contains<String>("B"))
                wbwide = mprHelper.VarTable["B"];
            else if (mprHelper.VarTable.Keys.Contains<String>("W"))
                wbwide = mprHelper.VarTable["W"];
            else if (mprHelper.VarTable.Keys.Contains("b"))
                wbwide = mprHelper.VarTable["b"];
            else if (mprHelper.VarTable.Keys.Contains("w"))
                wbwide = mprHelper.VarTable["w"];
            // An empty DI name falls back to the _BSZ variable; a DI name absent from the table
            // leaves the thickness empty.
            if (string.IsNullOrEmpty(plathickk))
                wbhight = mprHelper.VarTable["_BSZ"];
            else if (mprHelper.VarTable.Keys.Contains(plathickk))
                wbhight = mprHelper.VarTable[plathickk];

            // doc keeps the full template including its sample nodes, while ModuleFlip becomes the
            // output document.
            XmlDocument doc = new XmlDocument();
            var ModuleFlip = new XmlDocument();
            var innerXml = GetXmlModel();
            doc.LoadXml(innerXml);
            var rootNode = doc.SelectSingleNode("ModulePlankProcessInfo");
            var knifenode = knifeset.SelectSingleNode("KnifeInfo");
            // Only the empty-input path builds output; a non-empty drFxmString leaves ModuleFlip
            // unloaded, so the method then returns an empty string.
            if (string.IsNullOrEmpty(drFxmString))
            {
                drFxmString = innerXml;
                ModuleFlip.LoadXml(drFxmString);
                System.Xml.XmlElement Flipnode = (System.Xml.XmlElement)ModuleFlip.SelectSingleNode("ModulePlankProcessInfo");
                // RemoveAll drops the template's children and attributes; copying the root
                // attributes back restores the xsi and xsd namespace declarations on an otherwise
                // empty root.
                Flipnode.RemoveAll();
                foreach (System.Xml.XmlAttribute attr in rootNode.Attributes)
                {
                    Flipnode.SetAttribute(attr.Name, attr.Value);
                }
                // GenerateChildData receives the emptied output root, the template root, the
                // KnifeInfo node, the resolved dimensions and their variable names, and sets the
                // three flags by reference.
                GenerateChildData(knifenode, dto, mprHelper, Flipnode, rootNode, ModuleFlip, 1, null, 0, wbhight, plathickk, wblong, plablongk, wbwide, plawidek, ref Hasmill, ref hasb1, ref hasb2, null, null, System.Guid.Empty.ToString());
            }
            drFxmString = ModuleFlip.InnerXml;
            return drFxmString;
        }

        /// <summary>
        /// Template for the process document: beside the root and its namespace declarations it
        /// holds one sample hole, groove and milling entry and an attach-info entry.
        /// GetNCProgramAsync keeps only the root attributes for its output and passes the full
        /// template root on to GenerateChildData.
        /// </summary>
        private string GetXmlModel()
        {
            return @"<?xml version=""1.0"" encoding=""utf-16""?>
<ModulePlankProcessInfo xmlns:xsi = ""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd = ""http://www.w3.org/2001/XMLSchema"">
<ListHoleGroupID/>  
                  <ListHole> 
                    <Hole> 
                      <ID>72bd3b12-69c1-4ef7-b9a6-57ce7ecaf63d</ID>  
                      <HoleClass>孔位</HoleClass>  
                      <Diameter>15</Diameter>  
                      <Depth>13</Depth>  
                      <ProcessToolID/>  
                      <Angle>90</Angle>  
                      <SiteX>22</SiteX>  
                      <SiteY>64</SiteY>  
                      <SiteZ>0</SiteZ>  
                      <SideText>背面</SideText>  
                      <Count>1</Count>  
                      <Distance>32</Distance>  
                      <ArrayAngle>90</ArrayAngle>  
                      <CustomerVar/>  
                      <ConfigSetting/>  
                      <IsHoleSelf>false</IsHoleSelf>  
                      <IsHardware>true</IsHardware>  
                      <SystemInfo>{HoleDirection:X+}</SystemInfo> 
                    </Hole>   
                  </ListHole>  
                  <ListGroove> 
                    <Groove> 
                      <ID>23b87383-c593-4400-9765-39c678d0c088</ID>  
                      <Width>13.2</Width>  
                      <Depth>5</Depth>  
                      <ProcessToolIDX/>  
                      <ProcessToolIDXName/>  
                      <ProcessToolIDY/>  
                      <ProcessToolIDYName/>  
                      <Angle>90</Angle>  
                      <SiteStartX>0</SiteStartX>  
                      <SiteStartY>12.9</SiteStartY>  
                      <SiteEndX>600</SiteEndX>  
                      <SiteEndY>12.9</SiteEndY>  
                      <SideText>正面</SideText>  
                      <ArrayAngle>0</ArrayAngle>  
                      <ConfigSetting/>  
                      <SystemInfo/>  
                      <IsParallel>false</IsParallel> 
                      <ZValue>0</ZValue>
                    </Groove> 
                  </ListGroove>  
                  <ListCutaway/>  
                  <ListMilling> 
                    <Milling> 
                      <ID>427fdbd0-f145-439c-a3f5-5b1f3bf7f712</ID>  
                      <Width>10.5</Width>  
                      <StartDepth>0</StartDepth>  
                      <EndDepth>0</EndDepth>  
                      <SideText>正面</SideText>  
                      <ProcessToolID/>  
                      <StartX>0</StartX>  
                      <StartY>0</StartY>  
                      <EndX>0</EndX>  
                      <EndY>0</EndY>  
                      <RadiusX>0</RadiusX>  
                      <RadiusY>0</RadiusY>  
                      <IsClockwise>false</IsClockwise>  
                      <ConfigSetting/>  
                      <SystemInfo>{MillingToolPosFlag:0}</SystemInfo>  
                      <GroupID>00000000-0000-0000-0000-000000000000</GroupID>  
                      <IsPocketing>false</IsPocketing>  
                      <ProcessToolName/>  
                      <MillingToolPosition>Center</MillingToolPosition> 
                    </Milling>   
                  </ListMilling>  
                  <DicAttachInfo> 
                    <IngoDictionary> 
                      <key> 
                        <string>DefaultWD</string> 
                      </key>  
                      <value> 
                        <string>厚边朝后</string> 
                      </value> 
                    </IngoDictionary>  
                  </DicAttachInfo> 
                </ModulePlankProcessInfo>
                ";
        }

        /// <summary>
        /// Default tool table written to Knifeset.xml when the service has no knives and the file
        /// is missing. It holds seven knives; Numbers 999 and 998 reuse KnifeNO 128 and 126 with
        /// the same diameters as those tools.
        /// </summary>
        private string GetKnifeXml()
        {
            return @"<?xml version=""1.0"" encoding=""utf-16""?>
<KnifeInfo xmlns:xsi = ""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd = ""http://www.w3.org/2001/XMLSchema"">
 
   <Knife> 
      <Number>128</Number>  
      <BackNumber>1281</BackNumber>  
      <KnifeNO>128</KnifeNO>  
      <Diameter>6</Diameter>
      <KnifeName></KnifeName>
    </Knife>  
    <Knife> 
      <Number>129</Number>  
      <BackNumber>1291</BackNumber> 
      <KnifeNO>129</KnifeNO>    
      <Diameter>29</Diameter>
      <KnifeName></KnifeName>  
    </Knife> 
    <Knife> 
      <Number>130</Number>  
      <BackNumber>1301</BackNumber> 
      <KnifeNO>130</KnifeNO>    
      <Diameter>30</Diameter>
      <KnifeName></KnifeName>   
    </Knife> 
    <Knife> 
      <Number>222</Number>  
      <BackNumber>2221</BackNumber>  
      <KnifeNO>222</KnifeNO> 
      <Diameter>38</Diameter> 
      <KnifeName></KnifeName>    
    </Knife>  
    <Knife> 
      <Number>999</Number>  
      <BackNumber>9991</BackNumber>  
      <KnifeNO>128</KnifeNO>    
      <Diameter>6</Diameter>
      <KnifeName></KnifeName>  
    </Knife>
    <Knife> 
      <Number>126</Number>  
      <BackNumber>1261</BackNumber> 
      <KnifeNO>126</KnifeNO>   
      <Diameter>4</Diameter> 
      <KnifeName></KnifeName>   
    </Knife>  
    <Knife> 
      <Number>998</Number>  
      <BackNumber>9981</BackNumber> 
      <KnifeNO>126</KnifeNO>   
      <Diameter>4</Diameter>  
      <KnifeName></KnifeName>  
    </Knife>   
</KnifeInfo>
";
        }
    }
}
