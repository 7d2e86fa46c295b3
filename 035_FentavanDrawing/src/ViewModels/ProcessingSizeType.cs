/*
 * Three contour dimensioning modes numbered 0 to 2; contour_cutNoSize is zero, the default.
 */
using System;

namespace Fentavan.Drawing.ViewModels
{
    [Serializable]
    public enum ProcessingSizeType : int
    {
        contour_cutNoSize = 0,//修边不出尺寸
        contour_fin = 1,//切完出尺寸
        contour_cut = 2,//切前出尺寸

    }
}
