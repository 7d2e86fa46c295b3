/*
 * Settings that control how an uploaded delimited file is parsed and which of its rows are
 * returned.
 */
using System.Text;

namespace Fentavan.Aspose.Asposes
{
  public  class AsposeSettingModel
    {
        public string FileFormatType { get; set; }

        public char Separator { get; set; }

        public string WorkSheet { get; set; }

        public Encoding Encoding { get; set; }

        public bool IsLimitd { get; set; }

        /// <summary>
        /// ReadCount is the exclusive upper row index, and ReadRows is the first row index kept.
        /// </summary>
        public int ReadCount { get; set; } = 10;

        public int ReadRows { get; set; }
    }
}
