/*
 * Pairs a string Id with a Name, both plain settable strings.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class CIEnumModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

    }
}
