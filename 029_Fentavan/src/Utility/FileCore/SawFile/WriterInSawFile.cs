/*
 * Writes text line by line into a StringBuilder and, when isWriteFile is set, also into a
 * StreamWriter, so both hold the same lines. sb must be assigned before any write call, and sw
 * whenever isWriteFile is true.
 */
using System.Collections.Generic;
using System.IO;

namespace Utility.FileCore.SawFile
{
    /// <summary>
    /// 作用:文件转换类
    /// </summary>
    public class WriterInSawFile
    {
        private FileStream fstream;
        public StreamWriter sw;
        /// <summary>
        /// Decides whether each write also goes to sw; sb is always written.
        /// </summary>
        private bool isWriteFile;
        public System.Text.StringBuilder sb;

        /// <summary>
        /// LineCount empty lines are added; zero or negative adds none.
        /// </summary>
        public void WriterNextLine(int LineCount = 1)
        {
            for (int i = 0; i < LineCount; i++)
            {
                if (isWriteFile)
                {
                    sw.WriteLine();
                }
                sb.AppendLine();
            }
        }

        /// <summary>
        /// 关闭流
        /// </summary>
        public void Close()
        {
            // Only the stream is closed; text already in sb stays available after Close.
            if (isWriteFile)
            {
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// 写文件:行写
        /// </summary>
        /// <param name="writerString"></param>
        public void WriterString(string writerString)
        {
            if (isWriteFile)
            {
                sw.WriteLine(writerString);
            }
            sb.AppendLine(writerString);
        }

        /// <summary>
        /// 写文件:连写
        /// </summary>
        /// <param name="writerList">要逐行写入的内容</param>
        public void WriterString(List<string> writerList)
        {
            foreach (var item in writerList)
            {
                if (isWriteFile)
                {
                    sw.WriteLine(item);
                }
                sb.AppendLine(item);
            }
        }
    }
}
