/*
 * A model part with its barcode, sizes, contour points and two optional float matrices. Copy
 * builds a new part whose contour list, points and matrices are separate objects from the
 * source's.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class IXCheckModelPartDto
    {
        public string Id { get; set; }

        public string Origin { get; set; }

        public string Barcode { get; set; }

        public string Seq { get; set; }

        public float SizeX { get; set; }

        public float SizeY { get; set; }

        public float SizeZ { get; set; }

        public string PartType { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new part has a usable Contour. Copy requires it to be
        /// non-null, because ForEach is called on it directly.
        /// </summary>
        public List<IXCheckModelPointDto> Contour { get; set; } = new List<IXCheckModelPointDto>();

        public string RowId { get; set; }



        public float[] Matrix { get; set; }

        public float[] ArticleMatrix { get; set; }


        public IXCheckModelPartDto Copy()
        {
            IXCheckModelPartDto dto = new IXCheckModelPartDto();
            dto.Id = Id;
            dto.Barcode = Barcode;
            dto.Seq = Seq;
            dto.SizeX = SizeX;
            dto.SizeY = SizeY;
            dto.SizeZ = SizeZ;
            dto.PartType = PartType;
            dto.RowId = RowId;
            // A fresh list filled with copied points, so moving a point in the copy leaves the
            // source's point where it was.
            dto.Contour = new List<IXCheckModelPointDto>();
            this.Contour.ForEach(item =>
            {
                dto.Contour.Add(item.Copy());
            });

            // A null Matrix stays null in the copy; ArticleMatrix below behaves the
            // same way.
            dto.Matrix = (float[])this.Matrix?.Clone();

            dto.ArticleMatrix = (float[])this.ArticleMatrix?.Clone();

            return dto;
        }
    }
}
