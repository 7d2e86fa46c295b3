namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    /// <summary>
    /// The values are persisted as numbers. Zero (LastMachiningPosition) is the default.
    /// </summary>
    public enum FMType
    {
        /// <summary> 最后一次位置加工</summary>
        LastMachiningPosition = 0,
        /// <summary>右加工</summary>
        Right = 1,
        /// <summary > 左加工</summary>
        Left = 2,
       /// <summary >中心加工</summary>
        Center = 3,
        /// <summary >X左右翻转</summary>
        RightX = 4,
        ///<summary >  X右左翻转</summary>
        LeftX = 5
    }
}
