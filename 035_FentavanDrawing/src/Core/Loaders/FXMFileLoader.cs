/*
 * Reads an FXM drawing from a file or from a string and returns an FxmEntity holding the parsed
 * PART and, unless only XML is requested, an SVG rendering. Content that is already XML is
 * deserialized directly. Other content is first converted from FXM to a PART. The constructor
 * stores the source and the file parameters used later when rendering SVG.
 */
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Services;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using Fentavan.Drawing.ViewModels;
using System;
using System.Collections.Generic;
using System.Text;

namespace Fentavan.Drawing.Core.Loaders
{
    /// <summary>
    /// FXM檔轉換器
    /// </summary>
    public class FXMFileLoader: AbstractFileLoader, IFileLoader
    {
        public static LanguagesType LocalLanguage;

        private string _targetPath;
        private FileParameter _fileParameter;
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="file">FXM檔路徑</param>
        public FXMFileLoader(string file, FileParameter fileParameter)
        {
            _targetPath = string.Empty;
            _fileParameter = fileParameter;
            _targetPath = file;
        }
        /// <summary>
        /// 讀取與轉換FXM檔轉換XML.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public FxmEntity Load(DisplayType type)
        {
            FxmEntity data = new FxmEntity();
            // The result is indexed as an array of strings. When it is empty, parsing is skipped
            // and execution still continues to the SVG step with data.Part as the new entity left
            // it.
            var fxmFile = FileHelper.ReadArrayFromFile(_targetPath);
            if (fxmFile.Length > 0)
            {
                try
                {
                    // Only the first entry is checked: if "<?xml" appears anywhere in it, the file
                    // is deserialized as Big5-encoded XML, otherwise it is treated as raw FXM.
                    if (fxmFile[0].IndexOf("<?xml") >= 0)     //主要判斷本機檔案.
                    {
                        //將檔案讀取即可.
                        data.Part = XmlSerializerUtil.XmlDeserialize<PART>(_targetPath, Encoding.GetEncoding("Big5"));
                    }
                    else
                    {
                        //先將FXM檔轉成XML.
                        data.Part = FXMFileConvertToXML.ConvertFxmFileToXml(_targetPath);
                    }
                }
                catch (Exception ex)
                {
                    // Only the inner message is kept; the original exception is not attached as an
                    // inner exception.
                    throw new Exception(string.Format("讀取檔案失敗！{0}", ex.Message));
                }
            }

            // XML mode returns the parsed PART without building any SVG.
            if (type == DisplayType.XML)
            {
                return data;
            }

            //基本上講 應該先來只有 SVG格式比較準確.
            data.Svg = ConvertSVGFromYAxis(data, _fileParameter);
            return data;
        }

        /// <summary>
        /// 轉換SVG與XML格式.(字串).
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public FxmEntity LoadString(DisplayType type)
        {
            FxmEntity data = new FxmEntity();

            try
            {
                // Here _targetPath holds the content itself, not a path. Any failure to parse it
                // as XML falls through to the FXM text conversion below.
                data.Part = XmlSerializerUtil.XmlStringDeserialize<PART>(_targetPath);
                if (type == DisplayType.XML)
                {
                    return data;
                }

            }
            catch
            {
                try
                {
                    //先將FXM檔轉成XML.
                    data.Part = FXMFileConvertToXML.ConvertFxmStringToXml(_targetPath);
                    if (type == DisplayType.XML)
                    {
                        return data;
                    }

                }
                catch (Exception ex)
                {
                    // The XML parse error is discarded; only the FXM conversion error is reported.
                    throw new Exception(string.Format("讀取檔案失敗！{0}", ex.Message));
                }

            }

            //基本上講 應該先來只有 SVG格式比較準確.
            var newService = new FXMPreviewService(_fileParameter);
            // Unlike Load, this path renders SVG through FXMPreviewService and passes the
            // configured font size.
            data.Svg = newService.Load(data.Part, _fileParameter.FontSize);
            return data;
        }

        public List<FxmEntity> LoadXml(DisplayType type)
        {
            // This loader supports none of the XML-list or PXM operations, and each of these
            // methods throws.
            throw new NotSupportedException();
        }

        public FxmEntity LoadXmlFromString(DisplayType type)
        {
            throw new NotSupportedException();
        }

        public List<pxmPart> LoadPxmXml()
        {
            throw new NotSupportedException();
        }
    }
}
