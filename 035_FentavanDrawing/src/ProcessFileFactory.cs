/*
 * Converts MPR, FXM, PXM and XML machining data into bitmaps, SVG documents, SVG or XML strings,
 * byte arrays, entity lists and per-part areas, and checks whether MPR data has machining. Almost
 * every method builds a fresh ProcessFile from the caller's FileParameter and forwards to the
 * IProcessFile method of the same name, so the FileParameter object is the only state shared
 * between calls. The two area methods instead create their own FileParameter with IsCutSize off,
 * parse through ConvertFxmAndMprFileFxmEntity or ConvertPxmXml, and measure with
 * MPRXmlPartModelHelper. MPRCoordinateConvert sets IsFilter only for its own call, while
 * ConvertXMLFileDrawSvgDoc sets it to true and leaves it set.
 */
using AutoMapper;
using Fentavan.Drawing.Core;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing
{
    /// <summary>
    /// 大部分使用方法
    /// </summary>
    [Serializable]
    public class ProcessFileFactory
    {
        /// <summary>
        /// Returns the area of one MPR part by first turning the file into an FxmEntity and then
        /// measuring that entity, always with the fixed 100d argument to CalculateAreaFromFXMPart;
        /// nothing in the caller's settings can influence it because the method takes no
        /// FileParameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float CalculateMPRArea(string File)
        {
            // The parse and the helper below share this single parameter object, so both run with
            // IsCutSize false and agree on how the part is read.
            FileParameter fileParameter = new FileParameter();
            fileParameter.IsCutSize = false;
            var partmodel = ConvertFxmAndMprFileFxmEntity(File, fileParameter);
            var Helper = new MPRXmlPartModelHelper(fileParameter);
            return Helper.CalculateAreaFromFXMPart(partmodel, 100d);

        }


        /// <summary>
        /// Returns one entry per part in the PXM file, keyed by the part's barcode, with the area
        /// as the value, measured the same way as in CalculateMPRArea.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, float> CalculatePXMArea(string File)
        {
            
            // Filled in list order while walking the parts, so the dictionary ends up with as many
            // entries as ConvertPxmXml returned parts, provided the barcodes are distinct.
            Dictionary<string, float> dd = new Dictionary<string, float>();
            FileParameter fileParameter = new FileParameter();
            fileParameter.IsCutSize = false;
            var Helper = new MPRXmlPartModelHelper(fileParameter);
            // Parsed with the same IsCutSize-false parameter the helper was built with.
            var res = ProcessFileFactory.ConvertPxmXml(File, fileParameter);
            res.ForEach(c =>
            {
                // A part with no manufacturing data is still listed but reports an area of 0
                // instead of being measured; for example, three parts where one has null
                // manufacturing give three entries, one of them 0.
                float area=0;
                if (c.manufacturing!=null)
                {
                    area = Helper.CalculateAreaFromFXMPart(c, 100d);
                }
               
                // Dictionary.Add throws on a duplicate or null barcode, which ends the whole call
                // without returning the entries added so far.
                dd.Add(c.barcode, area);
            });
            return dd;
        }


        /// <summary>
        /// 旧代码转换mpr bit文件
        /// </summary>
        /// <param name="File"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap ConvertFileDraw(string File, FileParameter fileParameter)
        {
            // A new ProcessFile per call means no conversion result or intermediate state is
            // reused between calls; only the FileParameter passed in carries over.
            IProcessFile process = new ProcessFile(fileParameter);
            var draw = process.ConvertFileDraw(File);
            return draw;
        }


        /// <summary>
        /// 旧代码转换MPR Bitmap
        /// </summary>
        /// <param name="fileContent"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap ConvertFileDraw(string[] fileContent, FileParameter fileParameter)
        {
            // Takes the MPR content already split into lines rather than a path, for data that is
            // not on disk.
            IProcessFile process = new ProcessFile(fileParameter);
            var draw = process.ConvertFileDraw(fileContent);
            return draw;
        }


        /// <summary>
        /// 旧代码转换MPR SVGDocument
        /// </summary>
        /// <param name="File"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Svg.SvgDocument ConvertFileSVG(string File, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            var draw = process.ConvertFileSVG(File);
            return draw;
        }


        /// <summary>
        /// Serializes the SvgDocument returned by ConvertMPRContent with GetXML, so the caller
        /// receives SVG markup text instead of a document object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertMPRContentSvg(string[] str, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
           return process.ConvertMPRContent(str).GetXML();

        }

        /// <summary>
        /// 旧代码静态方法判断MPR是否有钻孔
        /// </summary>
        /// <param name="File"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsHaveMachine(string File, FileParameter fileParameter)
        {
            // Gives a single yes/no answer for the whole file.
            IProcessFile process = new ProcessFile(fileParameter);
            return process.IsHaveMachine(File);
        }

        /// <summary>
        /// 新代码静态方法判断MPR是否有钻孔
        /// </summary>
        /// <param name="File"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, bool> IsHaveMachineDic(string File, FileParameter fileParameter)
        {
            // Gives one flag per key instead of a single answer; the keys come from
            // ProcessFile.IsHaveMachineDic.
            IProcessFile process = new ProcessFile(fileParameter);
            return process.IsHaveMachineDic(File);
        }

        /// <summary>
        ///  FXM文件转换FXM字符串
        /// </summary>
        /// <param name="fxmFile"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertFileXml(string fxmFile, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Reads from a file path, whereas ConvertFxmStringXml below takes the FXM content
            // itself.
            return process.ConvertFileXml(fxmFile);
        }

        /// <summary>
        /// FXM文件转换图片
        /// </summary>
        /// <param name="fxmString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap ConvertFxmStringDraw(string fxmString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            var draw = process.ConvertFxmStringDraw(fxmString);
            return draw;
        }

        /// <summary>
        /// FXM字符串转换XML字符串
        /// </summary>
        /// <param name="fxmString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertFxmStringXml(string fxmString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertFxmStringXml(fxmString);
        }

        /// <summary>
        /// 转换PXMString为字节流
        /// </summary>
        /// <param name="pxmPartString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ConvertPxmPartStringDrawByte(string pxmPartString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Same PXM part string as the SVG and bitmap variants below, returned as raw bytes.
            return process.ConvertPxmPartStringDrawByte(pxmPartString);
        }

        /// <summary>
        /// 转换PXMString为SVG
        /// </summary>
        /// <param name="pxmPartString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Svg.SvgDocument ConvertPxmPartStringDrawSVG(string pxmPartString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertPxmPartStringDrawSVG(pxmPartString);
        }

        /// <summary>
        /// 转换PXMString为SVGString
        /// </summary>
        /// <param name="pxmPartString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertPxmPartStringDrawSVGString(string pxmPartString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Produces the same document as ConvertPxmPartStringDrawSVG and then serializes it
            // with GetXML, so both give the same drawing in two forms.
            return process.ConvertPxmPartStringDrawSVG(pxmPartString).GetXML();
        }

        /// <summary>
        /// 转换PXMString 为Bit
        /// </summary>
        /// <param name="pxmPartString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap ConvertPxmPartStringDrawBitMap(string pxmPartString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertPxmPartStringDrawBitMap(pxmPartString);
        }

        /// <summary>
        /// 转换FxmString字符串同时双面 为FXMString
        /// </summary>
        /// <param name="fxmString"></param>
        /// <param name="backFxmString"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertFxmStringToNanxingXml(string fxmString, string backFxmString, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Takes the front and back FXM strings together and returns one combined string.
            return process.ConvertFxmStringToNanxingXml(fxmString, backFxmString);
        }

        /// <summary>
        /// 转换PXM字符串为Svg
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, Svg.SvgDocument> ConvertXMLFileDrawSvg(string xmlFile, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // The XML file can hold several drawings, so the result is a dictionary of documents
            // whose keys come from ProcessFile.
            return process.ConvertXMLFileDrawSvg(xmlFile);
        }

        /// <summary>
        /// XML文件转换BitMap
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, Bitmap> ConvertXMLFileDrawBitMap(string xmlFile, FileParameter fileParameter)
        {
            // Bitmap counterpart of ConvertXMLFileDrawSvg for the same kind of XML file.
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertXMLFileDrawBitMap(xmlFile);
        }

        /// <summary>
        /// Xml文件转换为字节流
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, byte[]> ConvertXMLFileDraw(string xmlFile, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Byte-array counterpart of the two XML drawing methods above.
            return process.ConvertXMLFileDraw(xmlFile);
        }

        /// <summary>
        /// 通过PXM文件获取MPR
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PART> ConvertXMLTOMprFile(string file, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Returns PART objects, whereas ConvertXMLTOMprFileEntitis below returns FxmEntity
            // objects for the same kind of input.
            return process.ConvertXMLTOMprFile(file);
        }

        /// <summary>
        /// 转换PXM文件为实体对象
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<pxmPart> ConvertPxmXml(string file, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // CalculatePXMArea parses its input through this method before measuring each part.
            return process.ConvertPxmXml(file);
        }

        /// <summary>
        /// 通过PXM文件获取fxmentity
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FxmEntity> ConvertXMLTOMprFileEntitis(string file, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertXMLTOMprFileEntitis(file);
        }

        /// <summary>
        /// MPR文件转FXM字符串，并写入到同文件夹下的文件首尾必须为MPR或OPT
        /// </summary>
        /// <param name="mprFile"></param>
        /// <param name="fileParameter"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertMprToFxmString(string mprFile, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Returns nothing; its output is whatever ProcessFile.ConvertMprToFxmString writes.
            process.ConvertMprToFxmString(mprFile);
        }

        /// <summary>
        /// MPR转换为XML,必须要有FXM文件在同一附件，也支持MPR与FXM同坐标转换
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PART ConvertFxmAndMprFile(string file, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            // Returns a PART, whereas ConvertFxmAndMprFileFxmEntity below returns the FxmEntity
            // that CalculateMPRArea measures.
            return process.ConvertFxmAndMprFile(file);
        }


        /// <summary>
        /// MPR转换为FXM实体模型
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FxmEntity ConvertFxmAndMprFileFxmEntity(string file, FileParameter fileParameter)
        {
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertFxmAndMprFileFxmEntity(file);
        }

        /// <summary>
        /// MPR坐标转换转换，MPR拆长短边坐标。通过FXM文件转换MPR长短边坐标
        /// </summary>
        /// <param name="fileParameter"></param>
        /// <param name="isfilter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MPRCoordinateConvert(string mprFile, FileParameter fileParameter, bool isfilter = true)
        {
            // IsFilter is taken from isfilter for this call only, and the caller's FileParameter
            // gets its previous value back afterwards.
            bool previousFilter = fileParameter.IsFilter;
            // Set before ProcessFile is constructed so that the conversion runs with this call's
            // value. For example, with the caller's IsFilter false and isfilter left at its
            // default true, the conversion runs filtered and the caller's object reads false again
            // after return.
            fileParameter.IsFilter = isfilter;
            try
            {
                IProcessFile process = new ProcessFile(fileParameter);
                return process.MPRCoordinateConvert(mprFile);
            }
            finally
            {
                // In a finally block, so the previous value is put back even when
                // MPRCoordinateConvert throws.
                fileParameter.IsFilter = previousFilter;
            }
        }

        /// <summary>
        /// 转换PXM字符串为Doc
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <param name="fileParameter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, Svg.SvgDocument> ConvertXMLFileDrawSvgDoc(string xmlFile, FileParameter fileParameter)
        {
            // Unlike MPRCoordinateConvert, this sets IsFilter to true on the caller's own
            // FileParameter and does not restore it, so later calls that reuse the same object
            // also see true.
            fileParameter.IsFilter = true;
            IProcessFile process = new ProcessFile(fileParameter);
            return process.ConvertXMLFileDrawSvgDoc(xmlFile);
        }
    }

}
