/*
 * Report response with overlapping status and message members: integer IState and Code, a string
 * Success, and the ErrorMessage, Message and Msg texts.
 */
namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 出板统计Dto
    /// </summary>
    public class OutBoardReportDto
    {
        public int IState { get; set; }

        public string Data { get; set; }

        public string ErrorMessage { get; set; }

        public string Success { get; set; }

        public string Message { get; set; }

        public string Result { get; set; }

        public int Code { get; set; }

        public string Msg { get; set; }
    }
}
