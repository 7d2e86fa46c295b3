using Fentavan.Drawing.Domain.Enums;

namespace Fentavan.Drawing.Domain.Enums
{
    /// <summary>
    /// KP is 0 and the rest follow implicitly, so order defines each value.
    /// </summary>
    public enum ContourMoveType
    {
        KP = 0,//线段
        KL,//直线
        KA,//圆弧
        KR,//椭圆
        KF,//样条曲线
        KSL,//多行文本
        KDA,//尺寸线
    }
}
