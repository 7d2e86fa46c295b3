/*
 * Wraps a list of material codes passed as one request input.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{
   public class BaseMaterielsForCodesInput
    {
       public  List<string> Codes { get; set; }
    }
}
