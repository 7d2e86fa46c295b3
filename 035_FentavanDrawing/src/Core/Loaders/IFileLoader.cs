/*
 * Loader contract that yields FxmEntity models or pxmPart lists. Every call except LoadPxmXml
 * takes a DisplayType. No method takes the source as an argument, so an implementation must hold
 * that source itself.
 */
using System.Collections.Generic;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Domain.Models;


namespace Fentavan.Drawing.Core.Loaders
{
   public interface IFileLoader
    {
        FxmEntity Load(DisplayType type);
        FxmEntity LoadXmlFromString(DisplayType type);
        List<FxmEntity> LoadXml(DisplayType type);

        List<pxmPart> LoadPxmXml();

        FxmEntity LoadString(DisplayType type);
    }
}
