/*
 * Holds one node of a nested model description as plain settable properties with no logic of its
 * own. Each node can carry a list of child nodes of the same type, so a whole assembly forms a
 * tree that callers walk through the subModels property.
 */
using System;
using System.Collections.Generic;

namespace ELTATO.DataTransform.Models
{
    /// <summary>
    /// The Serializable attribute lets serializers that require it persist instances; every
    /// referenced type must also be serializable for a whole tree to serialize.
    /// </summary>
    [Serializable]
    public class SubModels
    {
        public int prodCatId { get; set; }
        public Path path { get; set; }
        public double textureAngle { get; set; }
        public List<Points> points { get; set; }
        public double thickness { get; set; }
        public Scale scale { get; set; }
        public Position position { get; set; }
        public bool ignore { get; set; }
        /// <summary>
        /// parameters, constParameters and ignoreParameters share one item type, so the same
        /// element can appear in any of the three lists; nothing here keeps them apart.
        /// </summary>
        public List<ConstParametersItem> parameters { get; set; }
        public Center center { get; set; }
        public string modelInstanceId { get; set; }
        public Rotate rotate { get; set; }
        public AbsPosition absPosition { get; set; }
        public AbsRotation absRotation { get; set; }
        public bool accessoryModel { get; set; }
        public bool deleted { get; set; }
        public List<ConstParametersItem> constParameters { get; set; }
        public List<ConstParametersItem> ignoreParameters { get; set; }
        public bool modelAvailable { get; set; }
        public bool textureAvailable { get; set; }
        public ModelCostInfo modelCostInfo { get; set; }
        public string textureObsBrandGoodId { get; set; }
        public string modelName { get; set; }
        public string modelBrandGoodCode { get; set; }
        public string modelBrandGoodName { get; set; }
        public string modelProductNumber { get; set; }
        public BoxSize boxSize { get; set; }
        public string textureName { get; set; }
        public Size size { get; set; }
        /// <summary>
        /// customSize reuses the Size type of size; the two are independent references, and either
        /// may be null when unset.
        /// </summary>
        public Size customSize { get; set; }
        public string id { get; set; }
        /// <summary>
        /// Children are the same type, so nesting depth is unbounded; recursive walkers must handle
        /// a null list at any level.
        /// </summary>
        public List<SubModels> subModels { get; set; }
        public int modelTypeId { get; set; }
        public string remark { get; set; }
        public string[] brushMaterialBgId { get; set; }
        public string[] bottomBrushMaterialBgId { get; set; }
        /// <summary>
        /// These nullable flags keep an unset value (null) apart from an explicit false, unlike the
        /// plain bool flags above, which default to false.
        /// </summary>
        public bool? nonReviewComponent { get; set; }
        public bool? needQuotation { get; set; }
        public string customCode { get; set; }
        public bool? isEdited { get; set; }
        public List<ProfileSegmentsItem> profileSegments { get; set; }
        public string textureCustomCode { get; set; }
        public string textureBrandGoodCode { get; set; }
        public List<ProfilesItem> profiles { get; set; }
        public string modelNumber { get; set; }
        public string baseTexture { get; set; }
        public string channel { get; set; }
        public bool? pathNotRectangle { get; set; }
        public bool? holeExist { get; set; }
        public string installationCode { get; set; }
        /// <summary>
        /// rotateDegree uses the same Rotate type as rotate; the class neither links nor converts
        /// the two, so each must be set separately.
        /// </summary>
        public Rotate rotateDegree { get; set; }
    }
}
