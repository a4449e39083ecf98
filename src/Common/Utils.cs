using System.IdentityModel.Tokens.Jwt;
using Refit;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;

namespace ZenmeLin.Common;

/// <summary>
/// The sign-in state that every client shares, and the shaping of failed calls into ApiResults.
/// </summary>
public static class Utils
{
    public static string? JwtToken { get; set; }
    public static AuthenticationInformation? LastSuccessfulAuthenticationInformation { get; set; }
    public static AccessLevel? LastAccessLevel { get; set; }

    /// <summary>
    /// Reads the token's header and claims; the signature is not checked.
    /// </summary>
    public static JwtSecurityToken ExtractJwtToken(string token)
    {
        return new JwtSecurityTokenHandler().ReadJwtToken(token);
    }

    public static ApiResult GetErrorResponse(IApiResponse response)
    {
        return new ApiResult(false, response.StatusCode) { ErrorMessage = GetErrorMessage(response) };
    }

    public static ApiResult<T> GetErrorResponse<T>(IApiResponse response)
    {
        return new ApiResult<T>(false, response.StatusCode) { ErrorMessage = GetErrorMessage(response) };
    }

    public static ApiResult<T> GetErrorResponse<T, TContent>(IApiResponse<TContent> response)
    {
        return GetErrorResponse<T>(response);
    }

    public static ApiResult GetCaughtExceptionResponse(Exception ex)
    {
        return new ApiResult(false, null) { ErrorMessage = ex.Message };
    }

    public static ApiResult<T> GetCaughtExceptionResponse<T>(Exception ex)
    {
        return new ApiResult<T>(false, null) { ErrorMessage = ex.Message };
    }

    /// <summary>
    /// The body the server sent with the failure, else the reason phrase; when no response arrived
    /// (Refit hands back a request error instead of throwing), the error's message.
    /// </summary>
    private static string? GetErrorMessage(IApiResponse response)
    {
        var content = (response.Error as ApiException)?.Content;
        return !string.IsNullOrEmpty(content) ? content : response.ReasonPhrase ?? response.Error?.Message;
    }
}
