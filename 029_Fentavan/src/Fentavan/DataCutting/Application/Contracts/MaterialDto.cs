/*
 * Holds one material's values, each labelled by a DisplayName attribute, with a collection of
 * BoardDto items, as a plain data object with no logic.
 */
using Fentavan.DataCutting.Application.Shared;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentavan.DataCutting.Application.Contracts
{
    /// <summary>
    /// All properties are virtual, so a derived type can override any of them, and none checks its
    /// value, so thickness or density may hold zero or negative numbers.
    /// </summary>
    public class MaterialDto
    {

        /// <summary>
        /// The constructor sets nothing, so strings and BoardDtos start as null and numeric values
        /// as zero until a caller assigns them.
        /// </summary>
        public MaterialDto()
        {
           
        }


        /// <summary>
        /// 材料编码 材料编码
        /// </summary>
        [DisplayName("材料编码")]
        public virtual string MaterialsCode { get; set; }

        /// <summary>
        /// 材料描述  
        /// </summary>
        [DisplayName("材料描述")]
        public virtual string MaterialsDescription { get; set; }

        /// <summary>
        /// 材料厚度  
        /// </summary>
        [DisplayName("材料厚度")]
        public virtual decimal MaterialsThickness { get; set; }

        /// <summary>
        /// 材料颗粒  
        /// </summary>
        [DisplayName("材料颗粒")]
        public virtual MaterialsGrainType MaterialsGrain { get; set; }

        /// <summary>
        /// 材料登记高度  
        /// </summary>
        [DisplayName("材料登记高度")]
        public virtual int MaterialsBookHeight { get; set; }

        /// <summary>
        /// 材料参数名称  
        /// </summary>
        [DisplayName("材料参数名称")]
        public virtual string MaterialsParametersName { get; set; }

        /// <summary>
        /// 材料图片文件名  
        /// </summary>
        [DisplayName("材料图片文件名")]
        public virtual string MaterialsPictureFileName { get; set; }

        /// <summary>
        /// 材料类型  
        /// </summary>
        [DisplayName("材料类型")]
        public virtual int MaterialsType { get; set; }

        /// <summary>
        /// 材料密度  
        /// </summary>
        [DisplayName("材料密度")]
        public virtual double MaterialsDensity { get; set; }

        /// <summary>
        /// Unlike the other properties it carries no DisplayName attribute, and enumerating it
        /// before assignment throws a NullReferenceException, since nothing here creates the
        /// collection.
        /// </summary>
        public virtual ICollection<BoardDto> BoardDtos { get; set; }


    }
}
