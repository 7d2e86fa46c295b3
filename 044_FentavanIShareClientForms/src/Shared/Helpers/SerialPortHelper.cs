/*
 * Reads text replies from a serial port in two ways: line by line, ending at either CR or LF, or
 * by collecting raw bytes until the data ends with CR LF and turning each byte into one character.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Threading.Tasks;
using Fentavan.IShare.Client.Core.Logs;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class SerialPortHelper
    {
        public static string ReadWithAnyLineEnding(SerialPort port, ILogFile _logFile)
        {
            StringBuilder returnBuffer = new StringBuilder();
            while (true)
            {
                // ReadChar blocks until a character arrives or the port's ReadTimeout expires, in
                // which case it throws TimeoutException.
                char inByte = (char)port.ReadChar();
                // If we don't have a newline character in this line
                if (inByte != '\n' && inByte != '\r')
                {
                    returnBuffer.Append(inByte);
                }
                else
                {
                    // If the ending is \r\n then get rid of the \n on the \r\n
                    if (inByte == '\r' && port.BytesToRead > 0)
                    {
                        // Remove the \n and return the buffer
                        ushort stripNewline = (ushort)port.ReadChar();
                    }
                    // The line ending is never part of the returned text; an empty string comes
                    // back when the first character read is a line ending.
                    return returnBuffer.ToString();
                }
            }
        }
        /// <summary>
        /// Polls BytesToRead and appends each chunk as space-separated hex, writing the whole
        /// accumulated hex to the package log after every pass, and keeps polling until the text
        /// ends with "0D 0A".
        /// </summary>
        public static async Task<string> ReadExistingAsync(SerialPort port, ILogFile _logFile)
        {
            string hex = string.Empty;
            int count;
            byte[] data;
            do
            {
                count = port.BytesToRead;
                data = new byte[count];
                port.Read(data, 0, count);
                if (count > 0 && hex.Length > 0)
                {
                    hex += " ";
                }
                hex += BitConverter.ToString(data).Replace("-", " ");
                _logFile.WritePackageLogsFile(hex);
            }
            while (!hex.ToUpper().EndsWith("0D 0A"));

            // Each hex pair maps to one char code, so the bytes 41 42 0D 0A give "AB" followed by
            // CR LF, ending included; bytes above 7F become the Unicode char of the same number
            // rather than a decoded character.
            var xx = hex.Split(' ');

            StringBuilder sbilder = new StringBuilder();
            foreach (string s in xx)
            {
                var xx2 = Convert.ToInt32(s, 16);
                sbilder.Append(Convert.ToChar(xx2));

            }
            return sbilder.ToString();
        }
    }
}
