/*
 * Contract with a settable error code, description, message and success flag for any implementer.
 */
namespace NetOpenX.Rest.Client.Model
{
    public interface IErrorResult
    {
        string ErrorCode { get; set; }
        string ErrorDesc { get; set; }
        string Message { get; set; }
        bool IsSuccessful { get; set; }
    }
}
