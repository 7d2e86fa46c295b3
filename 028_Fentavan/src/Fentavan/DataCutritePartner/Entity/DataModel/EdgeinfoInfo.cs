/*
 * Serializable empty class with no fields, properties or methods.
 */
using System;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    [Serializable]
    public class EdgeinfoInfo
    {
    }
}
