namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
   /// <summary>
   /// Implicit values start at 0, so StockMaterial is 0 and Offcut is 1.
   /// </summary>
   public enum OptimizeBoardsType
    {
        /// <summary>
        /// 备料
        /// </summary>
        StockMaterial,

        /// <summary>
        /// 结余
        /// </summary>
        Offcut
    }
}
