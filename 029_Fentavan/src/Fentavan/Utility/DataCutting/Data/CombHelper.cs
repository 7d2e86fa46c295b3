/*
 * Makes a GUID whose first ten bytes stay random and whose last six hold the current local date
 * and time, so values made later usually have larger trailing bytes.
 */
using System;
using System.Text;
namespace Fentavan.Utility.DataCutting.Data
{
    /// <summary>
    /// Guid扩展，使GUID更有序
    /// </summary>
    public static class CombHelper
    {
        public static Guid NewComb()
        {
            Guid guid = Guid.NewGuid();
            byte[] destinationArray = guid.ToByteArray();
            DateTime now = new DateTime(0x76c, 1, 1);
            DateTime now2 = DateTime.Now;
            TimeSpan span = new TimeSpan(now2.Ticks - now.Ticks);
            TimeSpan span2 = new TimeSpan(now2.Ticks - new DateTime(now2.Year, now2.Month, now2.Day).Ticks);
            byte[] bytes = BitConverter.GetBytes(span.Days);
            byte[] array = BitConverter.GetBytes((long)(span2.TotalMilliseconds / 3.333333));
            // Reversing to high-order-first on little-endian hosts lets the copies below take the
            // low two bytes of the day count and the low four of the time count.
            Array.Reverse(bytes);
            Array.Reverse(array);
            Array.Copy(bytes, bytes.Length - 2, destinationArray, destinationArray.Length - 6, 2);
            Array.Copy(array, array.Length - 4, destinationArray, destinationArray.Length - 4, 4);
            return new Guid(destinationArray);
        }
    }
}
