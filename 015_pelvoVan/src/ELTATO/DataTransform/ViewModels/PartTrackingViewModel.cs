/*
 * A Serializable data holder of six string properties for a tracked part; it validates nothing, so
 * each value defaults to null.
 */
using System;

namespace ELTATO.DataTransform.ViewModels
{
    [Serializable]
    public class PartTrackingViewModel
    {
        public string FileName { get; set; }

        public string BatchNo { get; set; }

        public string PartName { get; set; }

        public string Barcode { get; set; }

        public string Id { get; set; }

        public string PictureNumber { get; set; }
    }
}
