/*
 * Cut size and input file kinds; InputType has no zero member.
 */
namespace Fentavan.DataCutritePartner.Entity.Enums
{
    public enum CutSizeType
    {
        FinishSize,
        BoardCutSize
    }

    public enum InputType
    {
        MprType = 1, //MPR文件
        FXMType = 2 //FXM文件
    }
}
