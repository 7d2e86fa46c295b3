/*
 * Names a work order and an optimize parameter, with no validation attributes on either.
 */
namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    public class RevokePictureNoCancelInput
    {
        public string Wono{ get; set; }
        public string OptimizeParameter { get; set; }
    }
}
