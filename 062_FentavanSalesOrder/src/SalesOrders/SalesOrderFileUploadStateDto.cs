/*
 * Reports one file's upload result. IsSuccess starts true until set false.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderFileUploadStateDto
    {
        public bool IsSuccess { get; set; } = true;
        public string FileName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
