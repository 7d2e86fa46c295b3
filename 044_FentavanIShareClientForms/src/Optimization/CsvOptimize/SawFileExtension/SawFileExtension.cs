/*
 * Writes saw data as a text file named after the supplement number, then signs that file with
 * DataSignFactory. Writing and closing finish before signing starts, and any signing failure
 * propagates to the caller.
 */
using ELTATO.DataSign;
using System;
using System.IO;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.SawFileExtension
{
    public static class SawFileExtension
    {
        /// <summary>
        /// 写入Saw文件
        /// </summary>
        /// <param name="supplementNo">补充单号</param>
        /// <param name="sawData">Saw数据</param>
        public static void SaveSawFile(string filePath, string supplementNo, string sawData)
        {
            // For supplementNo A01 the file is A01.saw inside filePath; FileMode.Create below
            // overwrites an existing file of that name.
            string _filePath = Path.Combine(filePath, $"{supplementNo}.saw");
            using (var fs = new FileStream(_filePath, FileMode.Create, FileAccess.Write))
            {
                using (var sw = new StreamWriter(fs, System.Text.Encoding.Default))
                {
                    // WriteLine adds a line terminator after the data; leaving the using blocks
                    // flushes and closes the file before it is signed.
                    sw.WriteLine(sawData);
                }
            }
            if (File.Exists(_filePath))
            {
                try
                {
                    DataSignFactory.SignSawFile(_filePath, false, false);
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }
        }
    }
}
