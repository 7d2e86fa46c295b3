using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Domain.Models;
using Svg;
using System.Collections.Generic;
using System.Drawing;

namespace Fentavan.Drawing
{
    /// <summary>
    /// Entry point for turning machining programs and part-list XML into drawings. The Dictionary
    /// results are keyed by string, one entry per part.
    /// </summary>
    public interface IProcessFile
    {
        /// <summary>
        /// partString 转成PartSvg
        /// </summary>
        /// <param name="partString"></param>
        /// <returns></returns>
        SvgDocument ConvertPxmPartStringDrawSVG(string partString);

        /// <summary>
        /// partString 转成图片
        /// </summary>
        /// <param name="partString"></param>
        /// <returns></returns>
        Bitmap ConvertPxmPartStringDrawBitMap(string partString);

        /// <summary>
        /// ppr（或xml也包含ppr）文件转成Byte[]
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns></returns>
        Dictionary<string, byte[]> ConvertXMLFileDraw(string xmlFile);
        /// <summary>
        /// partString 转成byte[]
        /// </summary>
        /// <param name="partString"></param>
        /// <returns></returns>
        byte[] ConvertPxmPartStringDrawByte(string partString);
        /// <summary>
        /// ppr（或xml也包含ppr）文件转成图片
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns></returns>
        Dictionary<string, Bitmap> ConvertXMLFileDrawBitMap(string xmlFile);
        /// <summary>
        /// ppr（或xml也包含ppr）文件转成SvgDocument
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns></returns>
        Dictionary<string, SvgDocument> ConvertXMLFileDrawSvg(string xmlFile);
        /// <summary>
        /// mpr文件转成图片
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        Bitmap ConvertFileDraw(string File);
        /// <summary>
        /// Mpr内容数组转成图片
        /// </summary>
        /// <param name="fileContent"></param>
        /// <returns></returns>
        Bitmap ConvertFileDraw(string[] fileContent);
        /// <summary>
        /// Mpr转svg
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        SvgDocument ConvertFileSVG(string File);
        /// <summary>
        /// mpr是否有加工信息 是返回true 否返回false
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        bool IsHaveMachine(string File);
        /// <summary>
        /// mpr是否有加工信息 返回Dictionary<是否有加工，是否是背面>
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        Dictionary<string, bool> IsHaveMachineDic(string File);
        /// <summary>
        /// xml格式转换(TOP BOTTOM)
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        string ConvertFileXml(string File);

        /// <summary>
        /// Fxm字符串转成图片
        /// </summary>
        /// <param name="fxmString"></param>
        /// <returns></returns>
        Bitmap ConvertFxmStringDraw(string fxmString);
    
        /// <summary>
        /// 用于报价的Xml（FxmString  to ZaldalioXml）
        /// </summary>
        /// <param name="fxmString"></param>
        /// <returns></returns>
        string ConvertFxmStringXml(string fxmString);


        /// <summary>
        /// Fxm转为Zaldalio格式的Xml
        /// </summary>
        /// <param name="fxmString"></param>
        /// <param name="backFxmString"></param>
        /// <returns></returns>
        string ConvertFxmStringToNanxingXml(string fxmString, string backFxmString);


        /// <summary>
        /// Returns nothing, so any conversion result is kept as a side effect rather than handed
        /// back to the caller.
        /// </summary>
        void ConvertMprToFxmString(string mprFile);


        /// <summary>
        /// Accepts a single file path and yields one PART.
        /// </summary>
        PART ConvertFxmAndMprFile(string file);




        /// <summary>
        /// Same input as ConvertFxmAndMprFile, but returns the FxmEntity model instead of a PART.
        /// </summary>
        FxmEntity ConvertFxmAndMprFileFxmEntity(string file);


        /// <summary>
        /// A single XML file can hold several parts, hence the list result.
        /// </summary>
        List<PART> ConvertXMLTOMprFile(string file);

        /// <summary>
        /// Returns pxmPart models, which differ from the PART and FxmEntity types used by the other
        /// XML readers.
        /// </summary>
        List<pxmPart> ConvertPxmXml(string file);


        /// <summary>
        /// FxmEntity counterpart of ConvertXMLTOMprFile.
        /// </summary>
        List<FxmEntity> ConvertXMLTOMprFileEntitis(string file);


        /// <summary>
        /// Takes an mpr file and returns the converted content as a string.
        /// </summary>
        string MPRCoordinateConvert(string mprFile);


        /// <summary>
        /// Takes program lines that are already split, so the caller handles reading the file.
        /// </summary>
        SvgDocument ConvertMPRContent(string[] mprStr);

        /// <summary>
        /// Same signature as ConvertXMLFileDrawSvg; both return SVG documents keyed per part.
        /// </summary>
        Dictionary<string, SvgDocument> ConvertXMLFileDrawSvgDoc(string xmlFile);
    }
}
