/*
 * Resolves a dotted IPv4 string to country and local text from a byte image of a location
 * database. Query validates the input and answers a few fixed ranges directly. Otherwise it
 * binary-searches 7-byte index entries starting at firstIndexOffset, checks the end IP of the
 * record the chosen entry points to, and has ReadCountry follow that record's mode byte and
 * redirects down to ReadString. Stored numbers are little-endian.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Fentavan.Utility.DataCutting.Net
{
    public class IpLocator
    {
        /// <summary>
        /// Whole database image; every offset below indexes into it.
        /// </summary>
        private readonly byte[] data;
        /// <summary>
        /// Position of index entry 0; entry n starts at firstIndexOffset + 7n.
        /// </summary>
        private readonly long firstIndexOffset;
        private readonly Regex ipRegex;
        private long count;
        /// <summary>
        /// Number of index entries, the exclusive upper bound of Query's search.
        /// </summary>
        public long Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return count; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private set { count = value; } }
        private static long IpToLong(string a)
        {
            char[] separator = new char[] { '.' };
            // With only three parts, a lookup string is appended before the second split, so a
            // fourth part exists.
            if (a.Split(separator).Length == 3)
            {
                a += ResourceStrings.Lookup.WofbSNSLgdu(22264);
            }
            string[] k = a.Split(separator);
            long c = long.Parse(k[0]) * 256 * 256 * 256;
            long d = long.Parse(k[1]) * 256 * 256;
            long e = long.Parse(k[2]) * 256;
            long f = long.Parse(k[3]);
            return c + d + e + f;
        }
        /// <summary>
        /// Reverses IpToLong by masking bytes from high to low: 16909060 yields 1, 2, 3, 4, joined
        /// by the string returned for 1854.
        /// </summary>
        private static string LongToIp(long a)
        {
            long b = (a & 4278190080) >> 24;
            if (b < 0) { b += 256; }
            long c = (a & 16711680) >> 16;
            if (c < 0) { c += 256; }
            long d = (a & 65280) >> 8;
            if (d < 0) { d += 256; }
            long e = a & 255;
            if (e < 0) { e += 256; }
            return b.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup.WofbSNSLgdu(1854) + c.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup.WofbSNSLgdu(1854) + d.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup.WofbSNSLgdu(1854) + e.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// 查询IP
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpLocation Query(string ip)
        {
            if (ip == ResourceStrings.Lookup.WofbSNSLgdu(22272)) { ip = ResourceStrings.Lookup.WofbSNSLgdu(22282); }
            // Input that fails ipRegex throws ArgumentException before any parsing.
            if (!ipRegex.Match(ip).Success) { throw new ArgumentException(ResourceStrings.Lookup.WofbSNSLgdu(22304)); }
            long a = IpToLong(ip);
            IpLocation location = new IpLocation() { Ip = ip };
            long c, d = 0, e, f;
            int k;
            // These fixed ranges get a constant Country and an empty Local without reading the
            // database.
            if (a >= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22282)) && a <= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22320))) { location.Country = ResourceStrings.Lookup.WofbSNSLgdu(22354); location.Local = ""; return location; }
            else if ((a >= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22374)) && a <= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22392)))
                || (a >= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22422)) && a <= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22442)))
                || (a >= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22476)) && a <= IpToLong(ResourceStrings.Lookup.WofbSNSLgdu(22496))))
            { location.Country = ResourceStrings.Lookup.WofbSNSLgdu(22528); location.Local = ""; return location; }
            c = Count;
            // d is the low bound, c the exclusive high bound; the loop settles on the last entry
            // whose start is not above a. With Count 10 the first probe is entry 5.
            while (d < c - 1)
            {
                long m = (c + d) / 2;
                e = ReadStartIp(m, out f);
                if (a == e) { d = m; break; }
                else if (a > e) { d = m; }
                else { c = m; }
            }
            e = ReadStartIp(d, out f);
            long l = ReadEndIp(f, out k);
            // A start below a is not enough; a must also be within the record's end IP, or Country
            // gets the unknown string.
            if (e > a || l < a) { location.Country = ResourceStrings.Lookup.WofbSNSLgdu(22576); location.Local = ""; }
            else
            {
                string n;
                location.Country = ReadCountry(f, k, out n);
                location.Local = n.Replace(ResourceStrings.Lookup.WofbSNSLgdu(22544), "");
            }
            return location;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Query2(string ip)
        {
            IpLocation location = Query(ip);
            // Joins country and local, then removes a lookup string.
            return (location.Country + location.Local).Replace(ResourceStrings.Lookup.WofbSNSLgdu(22584), "");
        }
        private long ReadStartIp(long a, out long b)
        {
            // Entry bytes 0-3 hold the start IP (04 03 02 01 reads as 16909060); bytes 4-6 hold
            // the record offset returned through b.
            long c = firstIndexOffset + a * 7;
            byte[] buffer = new byte[7];
            System.Array.Copy(data, c, buffer, 0, 7);
            b = Convert.ToInt64(buffer[4].ToString(CultureInfo.InvariantCulture)) + Convert.ToInt64(buffer[5].ToString(CultureInfo.InvariantCulture)) * 256 + Convert.ToInt64(buffer[6].ToString(CultureInfo.InvariantCulture)) * 256 * 256;
            return Convert.ToInt64(buffer[0].ToString(CultureInfo.InvariantCulture)) + Convert.ToInt64(buffer[1].ToString(CultureInfo.InvariantCulture)) * 256 + Convert.ToInt64(buffer[2].ToString(CultureInfo.InvariantCulture)) * 256 * 256 + Convert.ToInt64(buffer[3].ToString(CultureInfo.InvariantCulture)) * 256 * 256 * 256;
        }
        /// <summary>
        /// The record at a holds a 4-byte end IP, followed by the mode byte returned through b.
        /// </summary>
        private long ReadEndIp(long a, out int b)
        {
            byte[] buffer = new byte[5];
            System.Array.Copy(data, a, buffer, 0, 5);
            b = buffer[4];
            return Convert.ToInt64(buffer[0].ToString(CultureInfo.InvariantCulture)) + Convert.ToInt64(buffer[1].ToString(CultureInfo.InvariantCulture)) * 256 + Convert.ToInt64(buffer[2].ToString(CultureInfo.InvariantCulture)) * 256 * 256 + Convert.ToInt64(buffer[3].ToString(CultureInfo.InvariantCulture)) * 256 * 256 * 256;
        }
        /// <summary>
        /// d starts at a + 4, the record's mode byte.
        /// </summary>
        private string ReadCountry(long a, int b, out string c)
        {
            long d = a + 4;
            string country;
            if (b == 1 || b == 2)
            {
                country = ReadRecordString(ref d, ref b, ref a);
                // A mode-2 byte met while reading sets a to four bytes before it, so a + 8 lands
                // past that byte and its 3-byte offset. If b is still 1, Local is empty.
                d = a + 8;
                c = 1 == b ? "" : ReadRecordString(ref d, ref b, ref a);
            }
            else
            {
                // Both strings lie inline here; ReadString leaves d just after the country's
                // terminating zero.
                country = ReadRecordString(ref d, ref b, ref a);
                c = ReadRecordString(ref d, ref b, ref a);
            }
            return country;
        }
        /// <summary>
        /// A byte of 1 or 2 at a is followed by a 3-byte offset that becomes the new a, so redirect
        /// chains are followed. A 2 also sets b to 2 and c to a - 4.
        /// </summary>
        private string ReadRecordString(ref long a, ref int b, ref long c)
        {
            byte[] buffer = new byte[3];
            while (true)
            {
                long e = a;
                int k = data[e++];
                if (k != 1 && k != 2)
                {
                    // Positions below 12 give an empty string.
                    if (a < 12) { return ""; }
                    return ReadString(ref a);
                }
                System.Array.Copy(data, e, buffer, 0, 3);
                if (k == 2)
                {
                    b = 2;
                    c = a - 4;
                }
                a = Convert.ToInt64(buffer[0].ToString()) + Convert.ToInt64(buffer[1].ToString()) * 256 + Convert.ToInt64(buffer[2].ToString()) * 256 * 256;
            }
        }
        /// <summary>
        /// Reads a zero-terminated string at a and advances a. Bytes up to 127 become single chars;
        /// a higher byte is decoded together with the next byte by the encoding named by a lookup
        /// string.
        /// </summary>
        private string ReadString(ref long a)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            byte[] buffer = new byte[2];
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(ResourceStrings.Lookup.WofbSNSLgdu(22604));
            while (true)
            {
                byte lead = data[a++];
                if (lead == 0) { return builder.ToString(); }
                if (lead <= 127)
                {
                    builder.Append((char)lead);
                }
                else
                {
                    byte trail = data[a++];
                    buffer[0] = lead;
                    buffer[1] = trail;
                    if (trail == 0) { return builder.ToString(); }
                    builder.Append(encoding.GetString(buffer));
                }
            }
        }
    }
}
