using System.Net;

namespace ZenmeLin.Common.Models.Api;

/// <summary>
/// What every client call returns instead of throwing: whether it succeeded, the HTTP status (null
/// when no response arrived) and, on failure, a message.
/// </summary>
public class ApiResult
{
    public ApiResult(bool success, HttpStatusCode? statusCode)
    {
        Success = success;
        StatusCode = statusCode;
    }

    public bool Success { get; set; }
    public HttpStatusCode? StatusCode { get; set; }
    public string? ErrorMessage { get; set; }
}
