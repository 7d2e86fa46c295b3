/*
 * Carries one placed part of a standard order out of the service: its order id and barcode, a
 * size, a position with Orx, Ory and Orz, the same six values again under the Article prefix with
 * an Article size, a box size and box position, part XML or its id, and its contour list. Id and
 * audit fields come from ABP's AuditedEntityDto with a Guid key, and the class holds no logic.
 */
using System;
using System.Collections.Generic;
using Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// A placed part of a standard order as the service returns it; it is sent back whole when its
    /// barcode is updated.
    /// </summary>
    public class StandardOrderItemDetailTransformDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Because the whole object is sent back on a barcode update, every other field must come
        /// back unchanged in that call.
        /// </summary>
        public string Barcode { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Depth { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float Orx { get; set; }
        public float Ory { get; set; }
        public float Orz { get; set; }
        public float ArticleX { get; set; }
        public float ArticleY { get; set; }
        public float ArticleZ { get; set; }
        public float ArticleOrx { get; set; }
        public float ArticleOry { get; set; }
        public float ArticleOrz { get; set; }
        public string Origin { get; set; }
        public float ArticleWidth { get; set; }
        public float ArticleHeight { get; set; }
        public float ArticleDepth { get; set; }
        public bool IsNoStandard { get; set; }
        public string PartXml { get; set; }
        public string ErrorUid { get; set; }
        public float BoxSizeX { get; set; }
        public float BoxSizeY { get; set; }
        public float BoxSizeZ { get; set; }
        public string ProductName { get; set; }
        public string RowId { get; set; }
        public float BoxPOSX { get; set; }
        public float BoxPOSY { get; set; }
        public float BoxPOSZ { get; set; }
        public string PackageCode { get; set; }
        public string Matname { get; set; }
        public string DetailName { get; set; }
        public int DetailType { get; set; }
        public bool IsHidden { get; set; }
        /// <summary>
        /// PartXml holds XML text while PartXmlId is a nullable Guid, and nothing here keeps the
        /// two in step.
        /// </summary>
        public Guid? PartXmlId { get; set; }
        public int PartSequenceNo { get; set; }
        public string Matgrid { get; set; }
        /// <summary>
        /// Not initialised, so it stays null unless filled; treat null as a part with no contours.
        /// </summary>
        public List<StandardOrderItemDetailTransformContourDto> ItemDetailTransformContourDtos { get; set; }
    }
}
