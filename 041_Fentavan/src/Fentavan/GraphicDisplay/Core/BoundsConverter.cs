/*
 * A WPF binding converter that turns a bound Visual3D into its 3D bounding box using
 * HelixToolkit's Visual3DHelper.FindBounds; conversion back is not supported.
 */
using HelixToolkit.Wpf;
using System.Windows.Data;
using System.Windows.Media.Media3D;

namespace Fentavan.GraphicDisplay.Core
{
    [ValueConversion(typeof(Visual3D), typeof(Rect3D))]
    public class BoundsConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not a Visual3D, null included, yields Rect3D.Empty. Bounds are
            // measured with an identity transform, so no extra placement is applied.
            return value is Visual3D visual ? Visual3DHelper.FindBounds(visual, Transform3D.Identity) : Rect3D.Empty;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
