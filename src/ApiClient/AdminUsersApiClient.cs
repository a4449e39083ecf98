/*
 * Wraps the admin user and wallet API in calls that return ApiResult instead of throwing. The
 * constructor builds a Refit proxy over an HttpClient rooted at ApiEndpoints.AdminUsers. Every
 * method sends Utils.JwtToken with its request, maps 2xx responses to success results, and routes
 * other statuses and exceptions through the shared Utils helpers. MockUser also writes the
 * returned token back into Utils.JwtToken, which changes the identity used by later calls.
 */
using System.Text.Json;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Database;
using Refit;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

/// <inheritdoc />
public class AdminUsersApiClient : IAdminUsersApiClient
{
    private readonly IAdminUsersApiClientInternal _apiClient;

    /// <summary>
    ///     Constructor.
    /// </summary>
    /// <param name="apiEndpoints"></param>
    public AdminUsersApiClient(ApiEndpoints apiEndpoints)
    {
        var settings = new RefitSettings
        {
            ContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions())
        };

        var httpClient = new HttpClient
        {
            BaseAddress = new Uri(apiEndpoints.AdminUsers),
            Timeout = TimeSpan.FromSeconds(240)
        };

        // Built once here and shared by every method of this instance.
        _apiClient = RestService.For<IAdminUsersApiClientInternal>(httpClient, settings);
    }

    /// <summary>
    /// Returns one page of wallets shaped by the filters, sorts and paging in the Telerik
    /// DataSourceRequest.
    /// </summary>
    public async Task<ApiResult<DataSourceResponse<Wallet>>> GetPagedWallets(DataSourceRequest dataSourceRequest)
    {
        try
        {
            var response = await _apiClient.GetPagedWallets(dataSourceRequest, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<DataSourceResponse<Wallet>>(true, response.StatusCode)
                {
                    Result = response.Content!
                };
            }

            return Utils.GetErrorResponse<DataSourceResponse<Wallet>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<DataSourceResponse<Wallet>>(ex);
        }
    }

    public async Task<ApiResult> AddWallet(Wallet wallet)
    {
        try
        {
            var response = await _apiClient.AddWallet(wallet, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult(true, response.StatusCode);
            }

            return Utils.GetErrorResponse(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse(ex);
        }
    }

    /// <summary>
    /// On success Result is the single deserialized Wallet. A non-2xx status such as 404 goes to
    /// GetErrorResponse of Wallet rather than returning an empty wallet.
    /// </summary>
    public async Task<ApiResult<Wallet>> GetWallet(int id)
    {
        try
        {
            var response = await _apiClient.GetWallet(id, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<Wallet>(true, response.StatusCode)
                {
                    Result = response.Content!
                };
            }

            return Utils.GetErrorResponse<Wallet>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Wallet>(ex);
        }
    }

    /// <summary>
    ///     Updates a wallet.
    /// </summary>
    /// <returns></returns>
    public async Task<ApiResult> UpdateWalletAccessLevel(int id, AccessLevel accessLevel)
    {
        try
        {
            // The id and the new AccessLevel are sent as separate arguments, and no Wallet object
            // is read or sent.
            var response = await _apiClient.UpdateWalletAccessLevel(id, accessLevel, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult(true, response.StatusCode);
            }

            return Utils.GetErrorResponse(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse(ex);
        }
    }

    public async Task<ApiResult> UpdateWalletNotes(int id, string notes)
    {
        try
        {
            // Only the notes string is sent, so no other wallet field is part of this request.
            var response = await _apiClient.UpdateWalletNotes(id, notes, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult(true, response.StatusCode);
            }

            return Utils.GetErrorResponse(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse(ex);
        }
    }

    /// <summary>
    ///     Mocks a user.
    /// </summary>
    /// <returns></returns>
    public async Task<ApiResult<string>> MockUser(int id)
    {
        try
        {
            // This call is authorized with the current token, which is replaced below only if the
            // call succeeds.
            var response = await _apiClient.MockUser(id, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                // Every client here reads Utils.JwtToken on each call, so after this line all of
                // them act as the target user. The previous token is not kept, and on a failed
                // status or an exception the token stays unchanged.
                Utils.JwtToken = response.Content!; // replace with JWT that has target user info
                return new ApiResult<string>(true, response.StatusCode)
                {
                    Result = response.Content!
                };
            }

            return Utils.GetErrorResponse<string>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<string>(ex);
        }
    }
}
