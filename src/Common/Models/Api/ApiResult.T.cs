/*
 * ApiResult with a typed payload; Utils' error builders leave Result at its default.
 */
using System.Net;

namespace ZenmeLin.Common.Models.Api;

public class ApiResult<T> : ApiResult
{
    public ApiResult(bool success, HttpStatusCode? statusCode) : base(success, statusCode)
    {
    }

    public T? Result { get; set; }
}
