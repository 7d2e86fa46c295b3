/*
 * Supplies two lazily filled string-to-string lookup tables and maps integer codes to fixed
 * type-name strings. Both tables live in static fields, so every caller and every instance shares
 * the same two dictionaries. Each getter fills its table only while the table is empty, then
 * returns that same object.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace ELTATO.DataTransform.ViewModels
{
  public class JsonViewModel
  {
    /// <summary>
    /// Shared by all callers. The getter hands out this instance itself, so a caller's changes
    /// persist, and a cleared table is filled again on the next read.
    /// </summary>
    private static Dictionary<string, string> _producatIds = new Dictionary<string, string>();
    private static Dictionary<string, string> _lines = new Dictionary<string, string>();

    public static Dictionary<string, string> GetProducatIds
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Dictionary.Add throws on a repeated key, so every key added below must stay distinct.
        if (_producatIds.Count == 0)
        {
          _producatIds.Add("佪䙬䕮䙰䵲䕴", "佶䙸䕺");
          _producatIds.Add("佾䚀䕂䙄䵆䕈", "佶䙸䕺");
          _producatIds.Add("侀䚂䕄䙆䵈䕊", "佶䙸䕺");
          _producatIds.Add("侊䚌䕎", "佶䙸䕺");
          _producatIds.Add("侌䙎䕐䵒䕔", "侖䙘䕚䵜䕞");
          _producatIds.Add("侰䙲䕴䵶䕸", "侺䙼䕾䶀䖂");
          _producatIds.Add("侄", "倰䛲䝴䡶");
          _producatIds.Add("侤䙦䕨䵪䕬", "侮䙰䕲䵴");
          _producatIds.Add("侶", "侸䙺䕼䵾䖀");
          _producatIds.Add("侾䚀䕂", "俀䚂䕄䵆䖈");
          _producatIds.Add("俉䚋䕍䵏䶑", "俋䚍䕏䵑䶓");
          _producatIds.Add("俔䚖䕘", "俚");
          _producatIds.Add("俜䚞䕠䵢", "俤䚦䕨䵪䶬");
          _producatIds.Add("侀䚂䕄", "倾䛀䝂䢄");
          _producatIds.Add("俶", "俸䛺䚼䜾䞀");
          _producatIds.Add("輬轮辰790", "俾䚀䕂䵄");
          _producatIds.Add("倀䚂", "倄䛦");
          _producatIds.Add("䕬䡮", "倆䛨䝪");
          _producatIds.Add("倐䛒䝔䡖", "倒");
          _producatIds.Add("侖䙘", "倚䛜䝞䡠");
          _producatIds.Add("値䛦䝨", "侤䙦䕨");
          _producatIds.Add("倮䛰䝲", "餮餰");
          _producatIds.Add("倸䛺䝼", "倾䛀");
          _producatIds.Add("倌", "倊䛌䝎䡐");
          _producatIds.Add("倐䛒", "倪䛬䝮");
          _producatIds.Add("倖䛘", "值䛾䝀䡂");
          _producatIds.Add("買乴乶989", "價䛂䝄䡆");
        }
        return _producatIds;
      }
    }

    public static Dictionary<string, string> GetLines
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (_lines.Count == 0)
        {
          // These five pairs repeat five of the pairs in the product table.
          _lines.Add("侌䙎䕐䵒䕔", "侖䙘䕚䵜䕞");
          _lines.Add("侰䙲䕴䵶䕸", "侺䙼䕾䶀䖂");
          _lines.Add("侄", "倰䛲䝴䡶");
          _lines.Add("侤䙦䕨䵪䕬", "侮䙰䕲䵴");
          _lines.Add("侶", "侸䙺䕼䵾䖀");
        }
        return _lines;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public JsonViewModel()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetTypeName(int producateId)
    {
      // Several codes share one result. 747, 748, 780, 782, 783 and 784 return the first string,
      // and 709 and 710 each have their own. Any other value, such as 781, falls to the default.
      switch (producateId)
      {
        case 747:
        case 748:

        case 780:
        case 782:
        case 783:
        case 784:
          return "倐䛒䝔䡖䣘";
        case 709:
          return "倎䛐䝒䡔";
        case 710:
          return "倚䛜䝞䡠";

        default:
          return "偀䜂䠄䤆";
      }
    }
  }
}
