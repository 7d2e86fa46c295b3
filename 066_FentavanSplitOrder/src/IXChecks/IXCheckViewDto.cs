/*
 * Bundles a version string, the model parts and two error lists. Every member starts non-null, so
 * a new instance can be filled without creating lists first.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class IXCheckViewDto
    {
        public string Version = "";

        public List<IXCheckModelPartDto> ModelPartList = new List<IXCheckModelPartDto>();

        public List<IXCheckErrorView> ErrorList = new List<IXCheckErrorView>();

        public List<IXCheckErrorView> ExtendErrorList = new List<IXCheckErrorView>();
    }
}
