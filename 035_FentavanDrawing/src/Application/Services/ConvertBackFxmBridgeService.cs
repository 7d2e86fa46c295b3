/*
 * Merges machining read from a second FXM source into a PART, and classifies a part by which faces
 * carry vertical drilling or grooving. The source is either an in-memory string or a sibling file
 * whose name is derived from a given file name. In both cases FileLoaderFactory picks a loader,
 * the loader yields an FxmEntity, and the shared private routine copies that entity's ...T drill
 * and groove arrays onto the part's ...B arrays and appends its macro and mill items. The third
 * method only reads a part and reports, through its return value and a ref flag, whether both
 * faces are machined and whether any drill is a through hole.
 */
using AutoMapper;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Loaders;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Application.Services
{
    /// <summary>
    /// 回写Fxm桥接服务
    /// </summary>
    public class ConvertBackFxmBridgeService
    {
        /// <summary>
        /// 检查加工字符串
        /// </summary>
        /// <param name="part"></param>
        /// <param name="fxmString"></param>
        /// <param name="fileParameter"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckBackFxmString(PART part, string fxmString, FileParameter fileParameter)
        {
            // A null or empty string leaves the part untouched.
            if (!string.IsNullOrEmpty(fxmString))
            {
                IFileLoader fileLoader = FileLoaderFactory.Create(fxmString, fileParameter);
                // No loader for this input means nothing is merged and the part keeps its current
                // items.
                if (fileLoader is null)
                {
                    return;
                }
                // LoadString parses the text itself, unlike the file overload, which loads from a
                // path.
                var fxmEntity = fileLoader.LoadString(DisplayType.Part);
                ConvertToFilpPartMachiningItems(part, fxmEntity, fileParameter.languagesType);
            }
        }

        /// <summary>
        /// 检查加工文件
        /// </summary>
        /// <param name="part"></param>
        /// <param name="filename"></param>
        /// <param name="fileParameter"></param>
        /// <param name="fileExtension"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CheckBackFxmFile(PART part, string filename, FileParameter fileParameter, string fileExtension = null)
        {
            // Without an explicit extension, the file's own extension (with its dot) is reused.
            if (string.IsNullOrEmpty(fileExtension))
            {
                fileExtension = Path.GetExtension(filename);
            }
            // Keeps the directory and replaces the first character of the base name with "1", so
            // "C:\p\0ABC.mpr" becomes "C:\p\1ABC.mpr". A base name shorter than one character
            // makes Substring throw.
            var frepath = Path.Combine(Path.GetDirectoryName(filename), "1" + Path.GetFileNameWithoutExtension(filename).
                Substring(1, Path.GetFileNameWithoutExtension(filename).Length - 1) + fileExtension);
            // A missing sibling file returns an empty string and leaves the part unchanged, the
            // same as when no loader is found.
            if (File.Exists(frepath))
            {
                IFileLoader fileLoader = FileLoaderFactory.Create(frepath, fileParameter);
                if (fileLoader is null)
                {
                    return string.Empty;
                }
                var fxmEntity = fileLoader.Load(DisplayType.Part);
                ConvertToFilpPartMachiningItems(part, fxmEntity, fileParameter.languagesType);
                // Returns the merged file's base name, "1ABC" in the example above, so callers can
                // tell which file was used.
                return Path.GetFileNameWithoutExtension(frepath);
            }
            return string.Empty;
        }

        /// <summary>
        /// 检索背部加工文件的后否有通孔
        /// </summary>
        /// <param name="partEntity"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static  bool CheckBackFxmFile(PART partEntity, LanguagesType LocalLanguage,ref bool hasThroughHole)
        {
            // First gate: at least one ...B drill or groove array is non-null and non-empty.
            if ((partEntity.MACHININGITEMS.DRILL_VB != null && partEntity.MACHININGITEMS.DRILL_VB.Length != 0)
                || (partEntity.MACHININGITEMS.GRCUT_VXB != null && partEntity.MACHININGITEMS.GRCUT_VXB.Length != 0)
                || (partEntity.MACHININGITEMS.GRCUT_VYB != null && partEntity.MACHININGITEMS.GRCUT_VYB.Length != 0)
                || (partEntity.MACHININGITEMS.GRCUT_VXYB != null && partEntity.MACHININGITEMS.GRCUT_VXYB.Length != 0))
            {
                // Second gate: a ...T array is also non-empty, so both faces carry machining and
                // the method returns true whatever the drill depths are.
                if ((partEntity.MACHININGITEMS.DRILL_VT != null && partEntity.MACHININGITEMS.DRILL_VT.Length != 0)
      || (partEntity.MACHININGITEMS.GRCUT_VXT != null && partEntity.MACHININGITEMS.GRCUT_VXT.Length != 0)
      || (partEntity.MACHININGITEMS.GRCUT_VYT != null && partEntity.MACHININGITEMS.GRCUT_VYT.Length != 0)
      || (partEntity.MACHININGITEMS.GRCUT_VXYT != null && partEntity.MACHININGITEMS.GRCUT_VXYT.Length != 0))
                {
                    // A drill counts as a through hole when its depth DE reaches the part
                    // thickness SIZE.Z: with Z = 18, DE 18 qualifies and DE 17.9 does not. The
                    // flag is only ever set to true, never reset, so the caller's initial value
                    // stands when no such drill exists.
                    if (partEntity.MACHININGITEMS.DRILL_VB != null && partEntity.MACHININGITEMS.DRILL_VB.Where(a => a.DE >= partEntity.HEADER.SIZE.Z).FirstOrDefault() != null)
                    {  
                        hasThroughHole = true;
                        return true;
                    }
                    else if (partEntity.MACHININGITEMS.DRILL_VT != null && partEntity.MACHININGITEMS.DRILL_VT.Where(a => a.DE >= partEntity.HEADER.SIZE.Z).FirstOrDefault() != null)
                    {
                        hasThroughHole = true;
                        return true;
                    }
                    // Both faces machined but no drill deep enough: true, with the flag left as
                    // the caller passed it.
                    return true;
                }
                                      
            }
            // Reached when only one face, or none, has machining. The result is false, but through
            // holes on either drill array are still reported.
            if (partEntity.MACHININGITEMS.DRILL_VB != null && partEntity.MACHININGITEMS.DRILL_VB.Where(a => a.DE >= partEntity.HEADER.SIZE.Z).FirstOrDefault() != null)
            {
                hasThroughHole = true;
                return false;
            }
            else
            if (partEntity.MACHININGITEMS.DRILL_VT != null && partEntity.MACHININGITEMS.DRILL_VT.Where(a => a.DE >= partEntity.HEADER.SIZE.Z).FirstOrDefault() != null)
            {
                hasThroughHole = true;
                return false;
            }
            return false;
        }

        #region ---private Methods---

        /// <summary>
        /// 向PART实体添加从反面转换而来的加工项目
        /// </summary>
        /// <param name="part"></param>
        /// <param name="fxmEntity"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ConvertToFilpPartMachiningItems(PART part, FxmEntity fxmEntity, LanguagesType languagesType)
        {
            // Each list gathers the part's existing items first and the loaded entity's items
            // after them.
            System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMACRO> addMacro
             = new System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMACRO>();
            System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILL> addMill
                = new System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILL>();
            System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILLIC> addMillIC
                = new System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILLIC>();
            System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILLOC> addMillOC
                = new System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILLOC>();
            // Each map pairs a ...T type with its ...B counterpart so AutoMapper can copy the
            // matching members. The configuration is rebuilt on every call.
            var cfg = new AutoMapper.MapperConfiguration(c =>
            {
                c.CreateMap<PARTMACHININGITEMSDRILL_VT, PARTMACHININGITEMSDRILL_VB>();
                c.CreateMap<PARTMACHININGITEMSGRCUT_VXT, PARTMACHININGITEMSGRCUT_VXB>();
                c.CreateMap<PARTMACHININGITEMSGRCUT_VYT, PARTMACHININGITEMSGRCUT_VYB>();
                c.CreateMap<PARTMACHININGITEMSGRCUT_VXYT, PARTMACHININGITEMSGRCUT_VXYB>();
            });
            var _mapper = cfg.CreateMapper();
            // These four arrays are replaced, not appended, so any ...B items already on the part
            // are overwritten by the loaded ...T items.
            part.MACHININGITEMS.DRILL_VB = _mapper.Map<PARTMACHININGITEMSDRILL_VB[]>(fxmEntity.Part.MACHININGITEMS.DRILL_VT);
            part.MACHININGITEMS.GRCUT_VXB = _mapper.Map<PARTMACHININGITEMSGRCUT_VXB[]>(fxmEntity.Part.MACHININGITEMS.GRCUT_VXT);
            part.MACHININGITEMS.GRCUT_VYB = _mapper.Map<PARTMACHININGITEMSGRCUT_VYB[]>(fxmEntity.Part.MACHININGITEMS.GRCUT_VYT);
            part.MACHININGITEMS.GRCUT_VXYB = _mapper.Map<PARTMACHININGITEMSGRCUT_VXYB[]>(fxmEntity.Part.MACHININGITEMS.GRCUT_VXYT);
            // With 2 existing macros and 3 loaded, the result holds 5, with the existing ones
            // first.
            if (part.MACHININGITEMS.MACRO != null)
            {
                addMacro.AddRange(part.MACHININGITEMS.MACRO);
            }
            if (fxmEntity.Part.MACHININGITEMS.MACRO != null)
            {
                addMacro.AddRange(fxmEntity.Part.MACHININGITEMS.MACRO);
            }
            // When both sources are null, nothing is assigned and the field keeps its null.
            if (addMacro.Count > 0)
            {
                part.MACHININGITEMS.MACRO = addMacro.ToArray();
            }
            // Mill items merge the same way as macros.
            if (part.MACHININGITEMS.MILL != null)
            {
                addMill.AddRange(part.MACHININGITEMS.MILL);
            }
            if (fxmEntity.Part.MACHININGITEMS.MILL != null)
            {
                addMill.AddRange(fxmEntity.Part.MACHININGITEMS.MILL);
            }
            if (addMill.Count > 0)
            {
                part.MACHININGITEMS.MILL = addMill.ToArray();
            }
            // MILLIC follows the same existing-then-loaded order.
            if (part.MACHININGITEMS.MILLIC != null)
            {
                addMillIC.AddRange(part.MACHININGITEMS.MILLIC);
            }
            if (fxmEntity.Part.MACHININGITEMS.MILLIC != null)
            {
                addMillIC.AddRange(fxmEntity.Part.MACHININGITEMS.MILLIC);
            }
            if (addMillIC.Count > 0)
            {
                part.MACHININGITEMS.MILLIC = addMillIC.ToArray();
            }
            // MILLOC uses the same pattern, and an empty result again leaves the field unassigned.
            if (part.MACHININGITEMS.MILLOC != null)
            {
                addMillOC.AddRange(part.MACHININGITEMS.MILLOC);
            }
            if (fxmEntity.Part.MACHININGITEMS.MILLOC != null)
            {
                addMillOC.AddRange(fxmEntity.Part.MACHININGITEMS.MILLOC);
            }
            if (addMillOC.Count > 0)
            {
                part.MACHININGITEMS.MILLOC = addMillOC.ToArray();
            }
        }
        #endregion
    }
}
