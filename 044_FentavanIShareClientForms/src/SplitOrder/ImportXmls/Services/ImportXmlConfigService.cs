/*
 * Imports article XML and JSON order files into a database through FreeSql, and writes the IMOS
 * article configuration XML that the import needs. ConfigXmlFile prepares that configuration in
 * the system XML folder, writing either one file per article or a single DEFAULT.xml. The
 * file-based ImportFileToWCC parses the file through AnalysisFileExtension, loads any embedded
 * contelem tables with UpdateContelemData, and then hands the parsed XML to
 * ImportFileToWCCDatabase. The queue-based ImportFileToWCC skips parsing and deserializes the XML
 * text that the queue entry already holds. Results and errors come back as OperationResult, and
 * their messages are built from localized keys.
 */
using ELTATO.DataTransform;
using ELTATO.Helpers;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.DataAnnotations;
using Fentavan.Utility.IO;
using Fentavan.Utility.Secutiry;
using Fentavan.Utility.Serialization;
using ELTATO.Version;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.DependencyInjection;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using ProadminUpdateViewModel = Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.ProadminUpdateViewModel;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Services
{
    /// <summary>
    /// Registered as a transient dependency, so each resolve gets a fresh instance. None of its
    /// methods keep state between calls beyond the three injected collaborators.
    /// </summary>
    public class ImportXmlConfigService : IImportXmlConfigService, ITransientDependency
    {
        /// <summary>
        /// L resolves localized message templates by key. The two managers handle the external
        /// contour import and the replacement of contelem tables.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly ExternalContourManager _externalContourManager;
        private readonly ContelemManager _contelemManager;
        public ImportXmlConfigService(ILocalizationConfiguration l, ExternalContourManager externalContourManager, ContelemManager contelemManager)
        {
            _contelemManager = contelemManager;
            _externalContourManager = externalContourManager;
            L = l;
        }

        /// <summary>
        /// Returns Success unless a check or a write fails. The system XML folder must already
        /// exist, because this method creates files in it but never creates the folder itself.
        /// </summary>
        public OperationResult ConfigXmlFile(IJudgeVersion version)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            StringBuilder sb = new StringBuilder();
            if (version.GetSysXmlPath.IsNullOrEmpty() || !DirectoryHelper.IsExistDirectory(version.GetSysXmlPath))
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["SplitOrder::SysXmlPathIsNotExistMsg"];
                return result;
            }

            // Versions below 13 get one generated file per article row. Version 13 and above only
            // need a DEFAULT.xml template, which is created once and never overwritten.
            if (version.GetVersion < 13)
            {
                // Both tables are read in full before the loop starts, so every article file
                // embeds the same VARIABLES list built from all the rows that pass the filter.
                var articles = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Select<ArticlesViewModel>().ToList(false);
                var imos = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Select<ImosViewModel>().ToList(false);
                foreach (var article in articles)
                {
                    string fileName = string.Empty;
                    try
                    {
                        // Any character that cannot appear in a Windows file name aborts the whole
                        // run at once. Files written for earlier articles in this run stay on
                        // disk.
                        if (article.Name.IndexOf("/") > -1 || article.Name.ToString().IndexOf("*") > -1 || article.Name.ToString().IndexOf("\\") > -1 || article.Name.IndexOf("|") > -1 || article.Name.ToString().IndexOf(":") > -1 || article.Name.IndexOf("?") > -1 || article.Name.IndexOf("<") > -1 || article.Name.IndexOf(">") > -1 || article.Name.IndexOf("\\\"") > -1)
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = string.Format(L["SplitOrder::ArticleNameContainInvalidCharacter"], article.Name, "/\\*<>|?:");
                            return result;
                        }

                        // The path is joined by plain concatenation, so GetSysXmlPath must end
                        // with a directory separator. For example, "C:\Sys\" plus "Cab1" gives
                        // "C:\Sys\Cab1.xml".
                        fileName += version.GetSysXmlPath + article.Name + ".xml";
                        if (FileHelper.IsExistFile(fileName))
                        {
                            //存在文件就删了
                            FileHelper.DeleteFile(fileName);
                        }

                        // The article name is written wrapped in literal double quotes. ART_TYPE
                        // is always ANGOLO, and the size axes map to the Width, Depth and Height
                        // parameters.
                        sb.Append("<XML>");
                        sb.Append("<ARTICLE>");
                        sb.Append("<ART_NAME>");
                        sb.Append("\"" + article.Name + "\"");
                        sb.Append("</ART_NAME>");
                        sb.Append("<ART_TYPE>");
                        sb.Append("ANGOLO");
                        sb.Append("</ART_TYPE>");
                        sb.Append("</ARTICLE>");
                        sb.Append("<CONSTRUCTION>");
                        sb.Append("<ARTICLE>");
                        sb.Append("<ART_SIZEX>");
                        sb.Append("<PARAM>Width</PARAM>");
                        sb.Append("</ART_SIZEX>");
                        sb.Append("<ART_SIZEY>");
                        sb.Append("<PARAM>Depth</PARAM>");
                        sb.Append("</ART_SIZEY>");
                        sb.Append("<ART_SIZEZ>");
                        sb.Append("<PARAM>Height</PARAM>");
                        sb.Append("</ART_SIZEZ>");
                        sb.Append("</ARTICLE>");
                        sb.Append("<VARIABLES>");
                        //筛出中文Imos名称
                        foreach (var imo in imos)
                        {
                            // Only names that do not end in CJK ideographs become VAR entries, and
                            // each one uses the name as both the variable name and its value.
                            if (!CheckStringChineseReg(imo.Name))
                            {
                                sb.Append("<VAR name=\"" + imo.Name + "\" value=\"" + imo.Name + "\"/>");
                            }
                        }
                        sb.Append("</VARIABLES>");
                        sb.Append("</CONSTRUCTION>");
                        sb.Append("</XML>");
                        using (FileStream fs = File.Create(fileName))
                        {
                            // The per-article files are encoded as GB2312, while DEFAULT.xml below
                            // uses UTF-8. The builder is reset only after a successful write, so
                            // the next article starts from an empty buffer.
                            byte[] bytes = Encoding.GetEncoding("gb2312").GetBytes(sb.ToString());
                            fs.Write(bytes, 0, bytes.Length);
                            fs.Close();
                            sb = new StringBuilder();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one article is recorded and the loop goes on with the next
                        // one. The message reflects the last failure, and the overall result stays
                        // Error.
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["SplitOrder::ImosConfigFileIsException"], fileName, e.Message);
                    }
                }
            }
            else
            {
                // Path.Combine inserts a separator if needed, so unlike the older branch this one
                // does not depend on a trailing slash.
                string fileName = Path.Combine(version.GetSysXmlPath, "DEFAULT.xml");
                if (!FileHelper.IsExistFile(fileName))
                {
                    sb.Append("<XML version=\"2.0\" type=\"IMOS_ARTICLE\">");
                    sb.Append("<ARTICLE><ART_NAME></ART_NAME><ART_TYPE></ART_TYPE><ART_DESIGN></ART_DESIGN><ART_INFO_LONG></ART_INFO_LONG><ART_INFO_SHORT></ART_INFO_SHORT></ARTICLE>");
                    sb.Append("<DEFINITION> </DEFINITION>");
                    sb.Append("<CONSTRUCTION><ARTICLE_CON><ART_SIZEX><PARAM>Width</PARAM></ART_SIZEX><ART_SIZEY><PARAM>Depth</PARAM></ART_SIZEY><ART_SIZEZ><PARAM>Height</PARAM></ART_SIZEZ></ARTICLE_CON><VARIABLES> </VARIABLES></CONSTRUCTION>");
                    sb.Append("<LOGIC_DEFINITION> </LOGIC_DEFINITION>");
                    sb.Append("</XML>");
                    using (FileStream fs = File.Create(fileName))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString());
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Matches only when the text ends with one or more characters in the range U+4E00 to
        /// U+9FBB. For example, "门板" returns true, but "门板A" returns false because its last
        /// character is Latin.
        /// </summary>
        public bool CheckStringChineseReg(string text)
        {
            var pattern = new Regex("[\u4e00-\u9fbb]+$");
            return pattern.IsMatch(text);
        }
        /// <summary>
        /// Turns a JSON order file into an XML object through DataTransformFactory and returns it
        /// in result.Data. It also returns the contour manager's error result as it stands when the
        /// contour update fails.
        /// </summary>
        public OperationResult AnalysisJsonFile(string filename, bool IsCopyBackupFile, string databaseName, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version, List<string> specialVersions, ImportFileType importFileType)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            // The backup copy goes into a FileBackup folder next to the source file. It happens
            // before the try block, so an exception while copying reaches the caller instead of
            // becoming an error result.
            if (IsCopyBackupFile)
            {
                var fileDir = Path.Combine(Path.GetDirectoryName(filename), "FileBackup");
                DirectoryHelper.CreateDirectory(fileDir);
                FileHelper.CopyFile(filename, Path.Combine(fileDir, Path.GetFileName(filename)));
            }

            try
            {
                // The external contour import runs only when the setting is on, a version list is
                // supplied and the import type is Normal.
                if (splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsJsonOuterContour
                    && specialVersions != null && importFileType == ImportFileType.Normal)
                {
                    result = _externalContourManager.UpdateExternalContourIntoDatabase(splitOrderSettingDto, filename, version);
                    if (result.ResultType == OperationResultType.Error)
                    {
                        return result;
                    }

                    // This adds the flag to the caller's own list, so the caller sees the change
                    // after the call. Calling again with the same list adds a duplicate entry.
                    specialVersions.Add("FreeModelingEnable");
                }

                var xml = DataTransformFactory.Create<XML>(filename, databaseName, specialVersions);
                // At this point result.Data can only hold the contour manager's return value. Its
                // contelem and folder tables are copied onto the XML so that UpdateContelemData
                // can restore them later.
                if (splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsSplitOrderIndependenceDatabase)
                {
                    //备份contelem,contelemFolder
                    if (result.Data is ExternalContourViewModel viewModel)
                    {
                        xml.Contelem = viewModel.ContelemTable;
                        xml.ContelemFolder = viewModel.ContelemFolderTable;
                    }
                }
                // The parsed XML replaces whatever the contour manager put in Data.
                result.Data = xml;
                return result;
            }
            catch (Exception e)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = string.Format(L["SplitOrder::XmlFileFormatIsError"], e.FormatMessage());
                return result;
            }
        }
        /// <summary>
        /// Accepts a .json or an XML file and returns the deserialized XML in result.Data. When
        /// plain parsing fails, it retries on a DES-decrypted copy of the file.
        /// </summary>
        private OperationResult AnalysisFileExtension(string filename, bool IsCopyBackupFile, bool isDeleteXmlFile, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version, List<string> specialVersions)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            string tfn = string.Empty;

            if (IsCopyBackupFile)
            {
                var fileDir = Path.Combine(Path.GetDirectoryName(filename), "FileBackup");
                DirectoryHelper.CreateDirectory(fileDir);
                FileHelper.CopyFile(filename, Path.Combine(fileDir, Path.GetFileName(filename)));
            }

            // Unlike AnalysisJsonFile, this does not check the import type. Any supplied version
            // list with the setting on triggers the contour import, and "FreeModelingEnable" is
            // added to that list.
            if (splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsJsonOuterContour && specialVersions != null)
            {
                result = _externalContourManager.UpdateExternalContourIntoDatabase(splitOrderSettingDto, filename, version);
                if (result.ResultType == OperationResultType.Error)
                {
                    return result;
                }

                specialVersions.Add("FreeModelingEnable");
            }

            // The extension is compared in lower case, so ".JSON" also goes through the
            // conversion.
            string ext = Path.GetExtension(filename.ToLower());
            string newfilename = string.Empty;
            try
            {
                // Converting a JSON file produces a new XML file whose name is returned. Any other
                // extension is parsed in place.
                if (ext == ".json")
                {
                    newfilename = DataTransformFactory.Create(filename, true, false, true, "", specialVersions);
                }
                else
                {
                    newfilename = filename;
                }

                //xml文件
                string errMsg = string.Empty;
                if (XmlUtils.LoadXMLFromFile(newfilename, out errMsg) == null)
                {
                    //文件有错将进行比较，判断是否加密了
                    tfn = Path.Combine(Path.GetDirectoryName(newfilename), Guid.NewGuid().ToString() + ".xml");
                    // The decrypted copy goes to a GUID-named file in the same folder, so
                    // concurrent imports do not collide on the temporary name.
                    DesHelper.DecryptFile(newfilename, tfn, "YOUR_DES_KEY");
                    // If the decrypted copy still does not load, the error message comes from this
                    // second attempt and not from the first one.
                    if (XmlUtils.LoadXMLFromFile(tfn, out errMsg) == null) //找不到节点字段
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["SplitOrder::XmlFileFormatIsError"],
                            errMsg);
                        FileHelper.DeleteFile(tfn);
                        return result;
                    }
                    result.Data = XmlSerializerUtil.XmlDeserialize<XML>(tfn);
                }
                else
                {
                    result.Data = XmlSerializerUtil.XmlDeserialize<XML>(newfilename);
                }
                return result;
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = string.Format(L["SplitOrder::XmlFileFormatIsError"], ex.FormatMessage());
                return result;
            }
            finally
            {
                // The cleanup runs on every exit path, including the early returns. A file that is
                // still locked is left in place rather than causing a failure here.
                if (!tfn.IsNullOrEmpty() && !FileHelper.FileIsUsed(tfn))
                {
                    FileHelper.DeleteFile(tfn);
                }
                // With isDeleteXmlFile set, this removes the file that was parsed. For an XML
                // input that is the caller's original file, and for a JSON input it is the
                // converted file.
                if (isDeleteXmlFile && !newfilename.IsNullOrEmpty()&& !FileHelper.FileIsUsed(newfilename))
                {
                    FileHelper.DeleteFile(newfilename);
                }
            }
        }

        /// <summary>
        /// The order id comes from the file name without its extension. For example,
        /// "D:\in\A1001.json" gives "A1001", which then keys both the head record and its builder
        /// rows.
        /// </summary>
        public OperationResult ImportFileToWCC(string filename, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version, bool IsCopyBackupFile = true, List<string> specialVersions = null)
        {

            OperationResult result = new OperationResult(OperationResultType.Success);
            string orderId = FileHelper.GetFileNameWithoutExtension(filename);

            //解析文件
            result = AnalysisFileExtension(filename, IsCopyBackupFile, false, splitOrderSettingDto, version, specialVersions);

            //文件不正确，退出
            if (result.ResultType == OperationResultType.Error)
            {
                return result;
            }

            // The cast is safe only because AnalysisFileExtension stores an XML object in Data
            // whenever it returns a non-error result.
            XML xml = (XML)result.Data;
            // The contelem tables must be written before the order rows, so that the database
            // holds them by the time the builder rows reference it.
            UpdateContelemData(xml, splitOrderSettingDto, version);

            return ImportFileToWCCDatabase(xml, splitOrderSettingDto, version, orderId);
        }

        /// <summary>
        /// Upserts the order head and then inserts one builder row for each builder entry. The
        /// returned result carries any error, but it never stops the builder inserts.
        /// </summary>
        private OperationResult ImportFileToWCCDatabase(XML xml, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version, string orderId)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            XMLOrder order = xml.Order;
            var bldrlist = order.BuilderList;
            //变更导入数据库
            if (!string.IsNullOrEmpty(order.DataBaseName))
            {
                // Entries 0, 2 and 3 of the current database info are kept, and only the database
                // name is replaced with the one the order names, so later connections target that
                // database.
                var dblist = version.GetDataBaseInfoList;
                version.SetDataBaseInfoIntoINI(dblist[0], order.DataBaseName, dblist[2], dblist[3]);
            }

            var doorlist = order.DoorList;
            // An empty builder list marks the result as an error, but the head is still written
            // below.
            if (bldrlist.Length == 0)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["SplitOrder::XmlFileHaveNotConnetionData"];
            }

            var head = order.Head;
            if (head != null)
            {
                var model = new ProadminUpdateViewModel();
                model.ARTICLENO = head.ARTICLENO;
                model.CLIENT = head.CLIENT;
                // Values are trimmed before validation to the column widths used here, 80
                // characters for colours and info fields and 50 for the custom levels, so ordinary
                // overlong text is cut rather than rejected.
                model.COLOUR1 = head.COLOUR1.GetSubStringLength(80);
                model.COLOUR2 = head.COLOUR2.GetSubStringLength(80);
                model.COLOUR3 = head.COLOUR3.GetSubStringLength(80);
                model.COLOUR4 = head.COLOUR4.GetSubStringLength(80);
                model.COLOUR5 = head.COLOUR5.GetSubStringLength(80);
                model.COMM = head.COMM;
                model.LCHANGE = DateTime.Now;
                model.DATECREATE = DateTime.Now;
                model.LEVEL_1 = head.CUSTOM_INFO1.GetSubStringLength(50);
                model.LEVEL_2 = head.CUSTOM_INFO2.GetSubStringLength(50);
                model.LEVEL_3 = head.CUSTOM_INFO3.GetSubStringLength(50);
                model.LEVEL_4 = head.CUSTOM_INFO4.GetSubStringLength(50);
                model.LEVEL_5 = head.CUSTOM_INFO5.GetSubStringLength(50);
                model.LEVEL_6 = head.CUSTOM_INFO6.GetSubStringLength(50);
                model.LEVEL_7 = head.CUSTOM_INFO7.GetSubStringLength(50);
                model.LEVEL_8 = head.CUSTOM_INFO8.GetSubStringLength(50);
                model.LEVEL_9 = head.CUSTOM_INFO9.GetSubStringLength(50);
                model.LEVEL_10 = head.CUSTOM_INFO10.GetSubStringLength(50);
                model.CUSTOMER = head.CUSTOMER;
                model.EMPLOYEE = head.EMPLOYEE;
                model.INFO1 = head.INFO1.GetSubStringLength(80);
                model.INFO2 = head.INFO2.GetSubStringLength(80);
                model.INFO3 = head.INFO3.GetSubStringLength(80);
                model.INFO4 = head.INFO4.GetSubStringLength(80);
                model.INFO5 = head.INFO5.GetSubStringLength(80);
                model.INFO6 = head.INFO6.GetSubStringLength(80);
                model.INFO7 = head.INFO7.GetSubStringLength(80);
                model.INFO8 = head.INFO8.GetSubStringLength(80);
                // A non-empty billing address takes the place of INFO9 and INFO10. For example,
                // when BILLING_ADDRESS5 is "Dock 3", INFO9 becomes "Dock 3" whatever INFO9 held.
                model.INFO9 = head.BILLING_ADDRESS5.IsNullOrEmpty() ? head.INFO9.GetSubStringLength(80) : head.BILLING_ADDRESS5.GetSubStringLength(80);
                model.INFO10 = head.BILLING_ADDRESS1.IsNullOrEmpty() ? head.INFO10.GetSubStringLength(80) : head.BILLING_ADDRESS1.GetSubStringLength(80);
                model.NAME = orderId;
                model.TEXT_LONG = head.TEXT_LONG;
                model.TEXT_SHORT = head.TEXT_SHORT;
                model.PROGRAM = head.PROGRAM;
                model.TYPE = 173;
                // A validation failure skips the head write and sets the error message, but the
                // builder rows below are still inserted.
                var validationResult = ValidationHelper.ValidateEntity(model);
                if (validationResult.HasError)
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = string.Format(L["SplitOrder::JsonFileLengthIsError"], validationResult.ErrorMessage);
                }
                else
                {
                    // 检查ORDER是否存在，存在则更新记录，不存在则插入新记录
                    var resultObj = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Select<ProadminUpdateViewModel>().Where(s => s.NAME == model.NAME).First();
                    // The head record is matched on NAME, which is the order id, so importing the
                    // same order again updates the record instead of adding one.
                    if (resultObj == null)
                    {
                        FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Insert(model).ExecuteInserted();
                    }
                    else
                    {
                        // On update, ID, DATECREATE and TYPE are excluded, so the record keeps its
                        // key, its original creation time and its type. LCHANGE is refreshed to
                        // now.
                        model.ID = resultObj.ID;
                        FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                            .Update<ProadminUpdateViewModel>()
                            .SetSource(model)
                            .IgnoreColumns(a => new
                            {
                                a.ID,
                                a.DATECREATE,
                                a.TYPE,
                            })
                            .ExecuteAffrows();
                    }
                }
            }

            // Builder rows are inserted one at a time with no existence check, so importing the
            // same order twice adds a second set of rows.
            for (int i = 0; i < bldrlist.Length; i++)
            {
                var bldr = bldrlist[i];
                // PDIMENSION, SFLAGS, SVISUAL and DISPDATE are fixed values. The BOM, DWG and CNC
                // build flags come from the manual import settings even on the queue path, and
                // SOURCE records the database user.
                FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Insert(new BldrListViewModel
                {
                    ORDERID = orderId,
                    LINE_NO = bldr.LineNo,
                    PNAME = bldr.Pname,
                    PVARSTRING = bldr.PVarString,
                    PDIMENSION = "0,0,0",
                    PINSERTION = bldr.PInsertion,
                    PORNTATION = bldr.POrntation,
                    SFLAGS = 2566,
                    SVISUAL = 11,
                    PERRCODE = "",
                    PMISSPRINC = "",
                    BUILD_BOM = splitOrderSettingDto.ManualImportOrderSettingDto.BOM ? 1 : 0,
                    BUILD_DWG = splitOrderSettingDto.ManualImportOrderSettingDto.DWG ? 1 : 0,
                    BUILD_CNC = splitOrderSettingDto.ManualImportOrderSettingDto.CNC ? 1 : 0,
                    CNT = FormatHelper.FormatInteger(bldr.Count),
                    DISPDATE = "1",
                    PROJECT = "",
                    SOURCE = version.GetDbUser,
                    PROFLAG = 0,
                    OPTS = string.Empty,
                }).ExecuteInserted();

            }

            return result;
        }

        /// <summary>
        /// 自动拆单导入Xmlfile
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="splitOrderSettingDto"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public OperationResult ImportFileToWCC(OrderQueueViewModel viewModel, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version)
        {
            // Queue entries carry the XML text that was already produced, so there is no file
            // parse, no backup and no decryption on this path.
            if (!string.IsNullOrEmpty(viewModel.FileXmlContent))
            {
                var xml = XmlSerializerUtil.XmlDeserializeString<XML>(viewModel.FileXmlContent);
                UpdateContelemData(xml, splitOrderSettingDto, version);
                return ImportFileToWCCDatabase(xml, splitOrderSettingDto, version, viewModel.OrderId);
            }

            // A missing or empty XML text is reported with the same message used for an order
            // without builder data.
            return new OperationResult(OperationResultType.Error, L["SplitOrder::XmlFileHaveNotConnetionData"]);
        }

        /// <summary>
        /// This runs only when independent databases are enabled and both serialized tables are
        /// present. Otherwise the existing contelem data is left untouched.
        /// </summary>
        private void UpdateContelemData(XML xml, SplitOrderSettingDto splitOrderSettingDto, IJudgeVersion version)
        {
            if (splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsSplitOrderIndependenceDatabase
                                    && !xml.Contelem.IsNullOrEmpty()
                                    && !xml.ContelemFolder.IsNullOrEmpty())
            {
                DataTable contelemFolder = new DataTable("contelemFolder");
                using (var sr = new StringReader(xml.ContelemFolder))
                {
                    contelemFolder.ReadXml(sr);
                }

                DataTable contelem = new DataTable("contelem");
                using (var sr = new StringReader(xml.Contelem))
                {
                    contelem.ReadXml(sr);
                }
                // The existing tables are cleared before the parsed ones are written. The empty
                // list passes no extra names to SetContelemTable.
                _contelemManager.ClearContelem(version);
                _contelemManager.SetContelemTable(contelem, contelemFolder, new List<string>(),
                    version);
            }
        }

        /// <summary>
        /// The list must hold at least three entries: the executable path, its arguments and a
        /// working directory. An empty working directory keeps the process default.
        /// </summary>
        public OperationResult ExecuteImportFile(List<string> list)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            string fileName = list[0];
            string arguments = list[1];
            string workingDirectory = list[2];

            if (FileHelper.IsExistFile(fileName))
            {
                Process pro = new Process();
                try
                {
                    pro.StartInfo.FileName = fileName;
                    pro.StartInfo.Arguments = arguments;
                    if (!string.IsNullOrEmpty(workingDirectory))
                    {
                        pro.StartInfo.WorkingDirectory = workingDirectory;
                    }
                    // The process is started without waiting for it to exit. Close and Dispose
                    // below only release this handle and do not stop the program that was
                    // launched.
                    pro.Start();
                }
                catch (Exception e)
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = L["SplitOrder::AutoCadIsNotSetup"] + e.FormatMessage();
                }
                finally
                {
                    pro.Close();
                    pro.Dispose();
                }
            }
            else
            {
                // A missing executable and a start failure are both reported under the same
                // AutoCAD-not-installed message, and only the start failure appends the exception
                // text.
                result.Message = L["SplitOrder::AutoCadIsNotSetup"];
                result.ResultType = OperationResultType.Error;
            }

            return result;
        }

        /// <summary>
        /// Parses the JSON with no database name and no version list, and reads the solution
        /// version from the order head's CUSTOM_INFO1 field.
        /// </summary>
        public int GetJsonVersion(string filename)
        {
            try
            {
                var xml = DataTransformFactory.Create<XML>(filename, string.Empty, null);
                var solutionVersion = 0;
                // Text that is not an integer leaves the value at 0. For example, "12" gives 12,
                // while "v12" gives 0.
                int.TryParse(xml.Order.Head.CUSTOM_INFO1, out solutionVersion);
                return solutionVersion;
            }
            catch (Exception)
            {
                // Any parse or conversion failure, including a missing order or head, is also
                // reported as version 0.
                return 0;
            }
        }
    }
}
