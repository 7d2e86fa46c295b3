using System;
using Fentavan.DataCutritePartner.Entity.Enums;
using Fentavan.DataCutritePartner.Entity.DataModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 工作组数据模型
    /// </summary>
    [Serializable]
    public class WorkgroupInfo
    {
     
    }
}
