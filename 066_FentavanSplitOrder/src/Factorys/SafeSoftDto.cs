/*
 * Pairs a request carrying a factory code with a result holding a numeric code and message.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Factorys
{
    public class SettingFactoryDto
    {
        public string FCode { get; set; }
    }

    public class SettingFactoryResultDto
    {
        public int Code { get; set; }
        public string Msg { get; set; }
    }
}
