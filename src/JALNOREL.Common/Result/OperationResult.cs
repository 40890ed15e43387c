/*
 * Pairs a ResultCode, fixed at construction, with an optional Text message that starts as null.
 */
namespace JALNOREL.Common.Result
{
    /// <summary>
    /// İşlem sonucu ve mesajı
    /// </summary>
    public class OperationResult
    {
        public OperationResult(ResultCode resultCode)
        {
            this.ResultCode = resultCode;
        }

        public ResultCode ResultCode { get; set; }
        public string Text { get; set; }
    }
}
