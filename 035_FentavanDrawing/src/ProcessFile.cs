/*
 * Turns drawing input (file paths, in-memory file lines, or XML part strings) into SVG documents,
 * bitmaps, PNG byte arrays, SVG markup text or part models. Most public methods first validate the
 * input and the FileParameter size. They then get a loader from FileLoaderFactory, or build an
 * MPRFileLoader directly for line arrays, and load with DisplayType.Svg for drawing or
 * DisplayType.Part for model data. Drawing results pass through SvgDocument.Draw, then
 * ImageHelper.ResizeImage, and optionally SerializeBitmap for PNG bytes. Methods reading
 * multi-part XML key their results by each part's HEADER.BARCODE. The one FileParameter given to
 * the constructor is shared by every call, so a change to it, such as the one
 * ConvertFxmAndMprFileFxmEntity makes, affects all later conversions on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Fentavan.Drawing.ViewModels;
using Fentavan.Drawing.Core.Loaders;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Uility;
using System.Drawing.Imaging;
using Fentavan.Drawing.Application.Services;
using Svg;

namespace Fentavan.Drawing
{
    /// <summary>
    /// Implements IProcessFile; its only state is _fileParameter, so one instance can run many
    /// conversions in sequence with the same size and option settings.
    /// </summary>
    public class ProcessFile : IProcessFile
    {
        /// <summary>
        /// 参数
        /// </summary>
        public FileParameter _fileParameter;
        #region contructor
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="fileParameter">文件参数</param>
        public ProcessFile(FileParameter fileParameter)
        {
            // The constructor does not check the argument; the methods below read Width, Height,
            // IsFilter and IsIgnoreMark from it or pass it on to the loaders.
            _fileParameter = fileParameter;
        }
        #endregion

        #region api
        /// <summary>
        ///  转换XML字符串为SVG
        /// </summary>
        /// <param name="xmlFile">xml文件路径(*.xml)</param>
        /// <returns></returns>
        public Dictionary<string, SvgDocument> ConvertXMLFileDrawSvg(string xmlFile)
        {
            // Maps each part's barcode to its SVG. Dictionary.Add throws on a duplicate or null
            // barcode, so a file holding two parts with the same barcode fails as a whole instead
            // of returning part of the result.
            var result = new Dictionary<string, SvgDocument>(); 
            CommUility.CheckNotNull(xmlFile, nameof(xmlFile));
            // Width and Height must be positive even though nothing is resized here; the same
            // parameter object also goes to the loader.
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // LoadXml yields one FxmEntity per part found in the XML file; DisplayType.Svg is
            // passed so that the Svg property read below is filled.
            foreach (FxmEntity fxmentity in FileLoaderFactory.Create(xmlFile, _fileParameter).LoadXml(DisplayType.Svg))
            {
                var svg = fxmentity.Svg;
                result.Add(fxmentity.Part.HEADER.BARCODE, svg);
            }
            return result;
        }

        /// <summary>
        /// Encodes the bitmap as PNG in memory and copies the encoded bytes into an array sized to
        /// the stream length, so the result holds exactly the PNG data and nothing else.
        /// </summary>
        private byte[] SerializeBitmap(System.Drawing.Bitmap bitmap)
        {
            MemoryStream ms = new MemoryStream();
            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            byte[] byteImage = new Byte[ms.Length];
            // Save leaves the stream position at its end; without rewinding to 0, Read would start
            // at the end and copy no bytes into the array.
            ms.Position = 0;
            ms.Read(byteImage, 0, (int)ms.Length);
            // Close the stream
            ms.Close();
            // Return the serialized object
            return byteImage;
        }
        /// <summary>
        ///  转换XML字符串为BitMap
        /// </summary>
        /// <param name="xmlFile">xml文件路径(*.xml)</param>
        /// <returns></returns>
        public Dictionary<string, System.Drawing.Bitmap> ConvertXMLFileDrawBitMap(string xmlFile)
        {
            var result = new Dictionary<string, System.Drawing.Bitmap>();
            CommUility.CheckNotNull(xmlFile, nameof(xmlFile));
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            foreach (FxmEntity fxmentity in FileLoaderFactory.Create(xmlFile, _fileParameter).LoadXml(DisplayType.Svg))
            {
                // Draw renders the SVG at the document's own size; ResizeImage then scales the
                // bitmap using _fileParameter, which is why Width and Height are checked first.
                var bitMap = fxmentity.Svg.Draw();
                bitMap = ImageHelper.ResizeImage(bitMap, _fileParameter);
                result.Add(fxmentity.Part.HEADER.BARCODE, bitMap);
            }
            return result;
        }

        /// <summary>
        ///  转换XML字符串为SVG
        /// </summary>
        /// <param name="xmlFile">xml文件路径(*.xml)</param>
        /// <returns></returns>
        public Dictionary<string, SvgDocument> ConvertXMLFileDrawSvgDoc(string xmlFile)
        {
            // Follows the same steps as ConvertXMLFileDrawSvg: barcode-keyed SvgDocuments with no
            // rendering or resizing.
            var result = new Dictionary<string, SvgDocument>();
            CommUility.CheckNotNull(xmlFile, nameof(xmlFile));
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            foreach (FxmEntity fxmentity in FileLoaderFactory.Create(xmlFile, _fileParameter).LoadXml(DisplayType.Svg))
            {
                var svg = fxmentity.Svg;
                result.Add(fxmentity.Part.HEADER.BARCODE, svg);
            }
            return result;
        }

        /// <summary>
        ///  转换XML字符串为Byte[]
        /// </summary>
        /// <param name="xmlFile">xml文件路径(*.xml)</param>
        public Dictionary<string, byte[]> ConvertXMLFileDraw(string xmlFile)
        {
            var result = new Dictionary<string, byte[]>();
            CommUility.CheckNotNull(xmlFile, nameof(xmlFile));
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            foreach (FxmEntity fxmentity in FileLoaderFactory.Create(xmlFile, _fileParameter).LoadXml(DisplayType.Svg))
            {
                // Each part is rendered, resized and then PNG-encoded in that order, so every byte
                // array is a standalone PNG at the size taken from _fileParameter.
                var bitMap = fxmentity.Svg.Draw();
                bitMap = ImageHelper.ResizeImage(bitMap, _fileParameter);
                byte[] buffer = this.SerializeBitmap(bitMap);
                result.Add(fxmentity.Part.HEADER.BARCODE, buffer);
            }
            return result;
        }

        /// <summary>
        ///  转换File字符串为BitMap
        /// </summary>
        /// <param name="fileContent">文件内容</param>
        /// <returns>转换后的bitmap</returns>
        public Bitmap ConvertFileDraw(string[] fileContent)
        {
            // There is no null check on fileContent; only the target size is validated before
            // loading.
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // 加载
            MPRFileLoader loader = new MPRFileLoader(fileContent,_fileParameter);
            // 调整大小
            return ImageHelper.ResizeImage(loader.Load(DisplayType.Svg).Svg.Draw(),_fileParameter);
        }

        /// <summary>
        ///  转换文件为BitMap
        /// </summary>
        /// <param name="fxmFile">文件路径(*.mpr)(*.fxm)</param>
        /// <returns>转换后的bitmap</returns>
        public System.Drawing.Bitmap ConvertFileDraw(string fxmFile)
        {
            // 空验证
            CommUility.CheckNotNull(fxmFile, nameof(fxmFile));
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // Load returns a single FxmEntity here, unlike LoadXml, so exactly one drawing comes
            // back even for a path the factory accepts.
            return ImageHelper.ResizeImage(FileLoaderFactory.Create(fxmFile, _fileParameter).Load(DisplayType.Svg).Svg.Draw(), _fileParameter);
        }

        /// <summary>
        ///  转换文件为Xml
        /// </summary>
        /// <param name="fxmFile">文件路径(*.mpr)(*.fxm)</param>
        /// <returns>转换后的xml</returns>
        public string ConvertFileXml(string fxmFile)
        {
            // 空验证
            CommUility.CheckNotNull(fxmFile, nameof(fxmFile));
            // Width and Height are not checked because no bitmap is produced; GetXML returns the
            // SVG markup as text.
            return FileLoaderFactory.Create(fxmFile, _fileParameter).Load(DisplayType.Svg).Svg.GetXML();
        }
        
        /// <summary>
        ///  转换File字符串为SVG
        /// </summary>
        /// <param name="partString">文件内容</param>
        /// <returns>转换后的Svg</returns>
        public SvgDocument ConvertPxmPartStringDrawSVG(string partString)
        {
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // CreateXMLString takes the XML text itself instead of a path and pairs with
            // LoadXmlFromString; the SVG is returned without rendering.
            return FileLoaderFactory.CreateXMLString(partString, _fileParameter).LoadXmlFromString(DisplayType.Svg).Svg;
        }

        /// <summary>
        ///  转换File字符串为BitMap
        /// </summary>
        /// <param name="partString">文件内容</param>
        /// <returns>转换后的bitmap</returns>
        public Bitmap ConvertPxmPartStringDrawBitMap(string partString)
        {
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            return ImageHelper.ResizeImage(FileLoaderFactory.CreateXMLString(partString, _fileParameter).LoadXmlFromString(DisplayType.Svg).Svg.Draw(), _fileParameter);
        }

        /// <summary>
        /// 转换xml格式字符串为Byte[]
        /// </summary>
        /// <param name="partString">xml格式字符串</param>
        /// <returns>转换后的图片</returns>
        public byte[] ConvertPxmPartStringDrawByte(string partString)
        {
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // Uses the same render, resize and encode chain as ConvertXMLFileDraw, applied to a
            // single part supplied as a string.
            var bitMap = FileLoaderFactory.CreateXMLString(partString, _fileParameter).LoadXmlFromString(DisplayType.Svg).Svg.Draw();
            bitMap = ImageHelper.ResizeImage(bitMap, _fileParameter);
            return this.SerializeBitmap(bitMap);

        }

        /// <summary>
        ///  转换文件字符串为BitMap
        /// </summary>
        /// <param name="fxmFile">格式为fxm的内容字符串</param>
        /// <returns>转换后的bitmap</returns>
        public System.Drawing.Bitmap ConvertFxmStringDraw(string fxmFile)
        {
            // 空验证
            CommUility.CheckNotNull(fxmFile, nameof(fxmFile));
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // Create receives the content string, and LoadString reads it as content rather than
            // opening a file.
            return ImageHelper.ResizeImage(FileLoaderFactory.Create(fxmFile,_fileParameter).LoadString(DisplayType.Svg).Svg.Draw(), _fileParameter);
        }

        /// <summary>
        ///  转换文件字符串为SVG
        /// </summary>
        /// <param name="fxmFile">格式为fxm的内容字符串</param>
        /// <returns>转换后的svg</returns>
        public SvgDocument ConvertFileSVG(string fxmFile)
        {
            // 空验证
            CommUility.CheckNotNull(fxmFile, nameof(fxmFile));
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            // This calls Load, the same call ConvertFileDraw(string) makes with a file path, not
            // LoadString as in ConvertFxmStringDraw.
            return FileLoaderFactory.Create(fxmFile, _fileParameter).Load(DisplayType.Svg).Svg;
        }
        /// <summary>
        ///  转换文件字符串为Xml
        /// </summary>
        /// <param name="fxmFile">格式为fxm的内容字符串</param>
        /// <returns></returns>
        public string ConvertFxmStringXml(string fxmFile)
        {
            // 空验证
            CommUility.CheckNotNull(fxmFile, nameof(fxmFile));
            // This is the content-string counterpart of ConvertFileXml and also skips the size
            // checks, since no bitmap is produced.
            return FileLoaderFactory.Create(fxmFile, _fileParameter).LoadString(DisplayType.Svg).Svg.GetXML();
        }
        /// <summary>
        ///  将fxm转换为nanxing xml
        /// </summary>
        /// <param name="fxmString">fxm字符串</param>
        /// <param name="backFxmString">反面fxm字符串</param>
        /// <returns></returns>
        public string ConvertFxmStringToNanxingXml(string fxmString, string backFxmString)
        {
            // The front part is loaded only when fxmString is non-empty. The back string is
            // checked only when both strings are non-empty, so an empty front string means nothing
            // is loaded or checked.
            if (!string.IsNullOrEmpty(fxmString))
            {
                // 加载正面
                var part = FileLoaderFactory.Create(fxmString, _fileParameter).LoadString(DisplayType.Part);
                if (!string.IsNullOrEmpty(backFxmString))
                {
                    // Receives the PART model loaded with DisplayType.Part, not an SVG, together
                    // with the back content and the shared parameters.
                    ConvertBackFxmBridgeService.CheckBackFxmString(part.Part, backFxmString, _fileParameter);
                }
            }
            return string.Empty;
        }

        /// <summary>
        ///  转换MPR文件为fxm的string
        /// </summary>
        /// <param name="mprFile">mpr文件</param>
        public void ConvertMprToFxmString(string mprFile)
        {
            // When IsExistFile reports false, nothing is loaded or written and the method simply
            // returns.
            if (FileHelper.IsExistFile(mprFile))
            {
                string ErrorMessage = string.Empty;
                var result = FileLoaderFactory.Create(mprFile, _fileParameter).Load(DisplayType.Part).Part;
                // The output keeps the directory and base name and swaps the extension, for
                // example dir/panel.mpr becomes dir/panel.fxm; its content is the PART model
                // serialized to XML.
                FileHelper.WriteToFile(Path.Combine(Path.GetDirectoryName(mprFile), Path.GetFileNameWithoutExtension(mprFile) + ".fxm"), XmlSerializerUtil.XmlSerialize(result), false, out ErrorMessage);
            }
        }

        /// <summary>
        ///  加载xml文件
        /// </summary>
        /// <param name="file">文件路径</param>
        public List<PART> ConvertXMLTOMprFile(string file)
        {
            // There are no null or size checks here; the list keeps the order in which LoadXml
            // yields the parts.
            var loader = FileLoaderFactory.Create(file, _fileParameter);
            var result = new List<PART>();
            foreach (FxmEntity fxmentity in loader.LoadXml(DisplayType.Part))
            {
                result.Add(fxmentity.Part);
            }
            return result;
        }

        /// <summary>
        /// 加载fxm
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public List<pxmPart> ConvertPxmXml(string file)
        {
            var loader = FileLoaderFactory.Create(file, _fileParameter);
            var result = new List<pxmPart>();
            // LoadPxmXml yields pxmPart items directly rather than FxmEntity wrappers, and takes
            // no DisplayType.
            foreach (var fxmentity in loader.LoadPxmXml())
            {
                result.Add(fxmentity);
            }
            return result;
        }

        /// <summary>
        /// 加载fxmEntities
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public List<FxmEntity> ConvertXMLTOMprFileEntitis(string file)
        {
            var loader = FileLoaderFactory.Create(file, _fileParameter);
            var result = new List<FxmEntity>();
            // Like ConvertXMLTOMprFile, but keeps the whole FxmEntity so callers also get whatever
            // else the loader filled besides Part.
            foreach (FxmEntity fxmentity in loader.LoadXml(DisplayType.Part))
            {
                result.Add(fxmentity);
            }
            return result;
        }

        /// <summary>
        ///  加载mpr文件时包含part实体和svg实体
        /// </summary>
        /// <param name="file">路径</param>
        /// <returns></returns>
        public PART ConvertFxmAndMprFile(string file)
        {
            // Loads with DisplayType.Part and returns only the PART model, discarding the rest of
            // the entity.
            return FileLoaderFactory.Create(file, _fileParameter).Load(DisplayType.Part).Part;
        }

        /// <summary>
        ///  加载mpr文件时包含part实体和svg实体
        /// </summary>
        /// <param name="file">路径</param>
        /// <returns></returns>
        public FxmEntity ConvertFxmAndMprFileFxmEntity(string file)
        {
            // This sets the flag on the shared parameter object and never resets it, so every
            // later call on this instance also loads with IsIgnoreMark true.
            _fileParameter.IsIgnoreMark = true;
            return FileLoaderFactory.Create(file, _fileParameter).Load(DisplayType.Svg);
        }

        /// <summary>
        ///  MPR坐标转换(包含镜像坐标转换和第五轴补偿)
        /// </summary>
        /// <param name="mprFile">文件路径</param>
        /// <returns></returns>
        public string MPRCoordinateConvert(string mprFile)
        {
            // Only the file path and IsFilter are passed on; the size settings play no part in
            // this conversion.
            return MPRCoordinateConvertService.MPRAutoSpin(mprFile, _fileParameter.IsFilter);
        }

        /// <summary>
        ///  检查Machining是否包含开槽、锯商、开孔加工
        /// </summary>
        /// <param name="File">文件路径</param>
        /// <returns>根据traits标签下的参数判断对象。</returns>
        public bool IsHaveMachine(string File)
        {
            // Stays false when the file does not exist, so a missing file and a plain part give
            // the same answer.
            var result = false;
            // 验证文件是否存在
            if (FileHelper.IsExistFile(File))
            {
                var fxmEntity = FileLoaderFactory.Create(File, _fileParameter).Load(DisplayType.Part);
                result = HaveSpecialMachining(fxmEntity);
            }
            return result;
        }
        /// <summary>
        ///  检查Machining是否包含开槽、锯商、开孔加工
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>根据traits标签下的参数判断对象。</returns>
        private bool HaveSpecialMachining(FxmEntity entity)
        {
            // Returns true at the first drilling, grooving, MACRO, MDR or milling array that is
            // both non-null and non-empty. The order of the checks does not change the result,
            // because any hit returns true.
            var traites = entity.Part.MACHININGITEMS;
            if (traites.DRILL_HXN != null && traites.DRILL_HXN.Length != 0)
            {
                // 横向开孔
                return true;
            }
            if (traites.DRILL_HXP != null && traites.DRILL_HXP.Length != 0)
            {
                // 横向开孔
                return true;
            }
            if (traites.DRILL_HYN != null && traites.DRILL_HYN.Length != 0)
            {
                // 横向开孔
                return true;
            }
            if (traites.DRILL_HYP != null && traites.DRILL_HYP.Length != 0)
            {
                // 横向开孔
                return true;
            }
            if (traites.DRILL_VB != null && traites.DRILL_VB.Length != 0)
            {
                // 垂直开孔
                return true;
            }
            if (traites.DRILL_VT != null && traites.DRILL_VT.Length != 0)
            {
                // 垂直开孔
                return true;
            }
            if (traites.GRCUT_VXB != null && traites.GRCUT_VXB.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.GRCUT_VXT != null && traites.GRCUT_VXT.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.GRCUT_VXYB != null && traites.GRCUT_VXYB.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.GRCUT_VXYT != null && traites.GRCUT_VXYT.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.GRCUT_VYB != null && traites.GRCUT_VYB.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.GRCUT_VYT != null && traites.GRCUT_VYT.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MACRO != null && traites.MACRO.Length != 0)
            {
                // 锯商
                return true;
            }
            if (traites.MDR_VXB != null && traites.MDR_VXB.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MDR_VXT != null && traites.MDR_VXT.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MDR_VXYB != null && traites.MDR_VXYB.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MDR_VXYT != null && traites.MDR_VXYT.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MDR_VYB != null && traites.MDR_VYB.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MDR_VYT != null && traites.MDR_VYT.Length != 0)
            {
                // 开槽
                return true;
            }
            if (traites.MILL != null && traites.MILL.Length != 0)
            {
                return true;
            }
            if (traites.MILLIC != null && traites.MILLIC.Length != 0)
            {
                return true;
            }
            if (traites.MILLOC != null && traites.MILLOC.Length != 0)
            {
                return true;
            }
            // A part with no listed machining still counts as special when its contour does not
            // have exactly 4 items: 4 returns false, while 3 or 6 returns true.
            if (entity.Part.CONTOUR.Items.Length != 4)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查Machining是否包含开槽、锯商、开孔加工
        /// </summary>
        /// <param name="File">文件路径</param>
        /// <returns>条码对应的逻辑字典</returns>
        public Dictionary<string, bool> IsHaveMachineDic(string File)
        {
            // Maps each barcode in the XML file to the HaveSpecialMachining result; as with the
            // other barcode-keyed dictionaries, a repeated barcode makes Add throw.
            var loader = FileLoaderFactory.Create(File, _fileParameter);
            Dictionary<string, bool> dic = new Dictionary<string, bool>();
            foreach (FxmEntity fxmentity in loader.LoadXml(DisplayType.Part))
            {
                dic.Add(fxmentity.Part.HEADER.BARCODE, HaveSpecialMachining(fxmentity));
            }
            return dic;
        }

        /// <summary>
        ///  转换MPR内容为SVG
        /// </summary>
        /// <param name="mprStr">mpr文件内容</param>
        /// <returns>转换后的Svg</returns>
        public SvgDocument ConvertMPRContent(string[] mprStr)
        {
            // Uses the same MPRFileLoader path as ConvertFileDraw(string[]) but returns the SVG
            // unrendered, although it still checks Width and Height.
            CommUility.CheckGreaterThan(_fileParameter.Width, nameof(_fileParameter.Width), 0);
            CommUility.CheckGreaterThan(_fileParameter.Height, nameof(_fileParameter.Height), 0);
            MPRFileLoader loader = new MPRFileLoader(mprStr, _fileParameter);
            return loader.Load(DisplayType.Svg).Svg;
        }
        #endregion
    }
}
