/*
 * Package cut settings whose only value, MaxNumberSheets, defaults to one sheet.
 */
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class PackageCut
    {
        public int MaxNumberSheets { get; set; }

        public PackageCut()
        {
            MaxNumberSheets = 1;
        }
    }
}
