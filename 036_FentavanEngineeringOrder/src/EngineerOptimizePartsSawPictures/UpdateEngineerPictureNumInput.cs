/*
 * Carries a picture number update for one saw picture browse entry and work order, together with a
 * cancel flag and a remark. It has no validation attributes, so none of its fields is checked at
 * binding.
 */
using System;

namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public class UpdateEngineerPictureNumInput
    {
        public Guid OptimizeSawPictureBrowseId { get; set; }

        public string Wono { get; set; }

        public string PictureNum { get; set; }

        public bool IsCancel { get; set; }

        public string Remark { get; set; }
    }
}
