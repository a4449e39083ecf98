/*
 * Wraps the admin content API behind calls that return an ApiResult instead of throwing. The
 * constructor builds a Refit proxy over an HttpClient rooted at ApiEndpoints.AdminContent. Each
 * public method then forwards its arguments plus the current Utils.JwtToken to the matching proxy
 * method and folds the outcome into an ApiResult. A 2xx response yields a success result with the
 * status code and, for paged reads, the deserialized body. Any other status goes through
 * Utils.GetErrorResponse, and any exception goes through Utils.GetCaughtExceptionResponse.
 * Content, seed and FAQ operations all follow this one pattern.
 */
using System.Text.Json;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Database;
using Refit;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

/// <inheritdoc />
public class AdminContentApiClient : IAdminContentApiClient
{
    /// <summary>
    /// Created once in the constructor and reused by every method, so all calls share one
    /// HttpClient and its base address.
    /// </summary>
    private readonly IAdminContentApiClientInternal _apiClient;

    /// <summary>
    ///     Constructor.
    /// </summary>
    /// <param name="apiEndpoints"></param>
    public AdminContentApiClient(ApiEndpoints apiEndpoints)
    {
        // New JsonSerializerOptions keep System.Text.Json defaults, under which property names are
        // matched case-sensitively.
        var settings = new RefitSettings
        {
            ContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions())
        };

        // The Uri(string) constructor needs an absolute URI and throws on a relative or malformed
        // AdminContent value, so a bad endpoint fails here rather than on the first request.
        var httpClient = new HttpClient
        {
            BaseAddress = new Uri(apiEndpoints.AdminContent),
            Timeout = TimeSpan.FromSeconds(240)
        };

        _apiClient = RestService.For<IAdminContentApiClientInternal>(httpClient, settings);
    }

    #region Content

    public async Task<ApiResult<DataSourceResponse<Content>>> GetPagedContents(DataSourceRequest dataSourceRequest)
    {
        try
        {
            // The token is read at call time, so a token replaced elsewhere, for example by
            // AdminUsersApiClient.MockUser, applies to the very next request.
            var response = await _apiClient.GetPagedContents(dataSourceRequest, Utils.JwtToken);
            // IsSuccessStatusCode is true only for 200–299, so a 404 or 500 falls through to the
            // error path below instead of being read as data.
            if (response.IsSuccessStatusCode)
            {
                // Result takes the body Refit deserialized into a DataSourceResponse of Content,
                // the page that the Telerik DataSourceRequest asked for.
                return new ApiResult<DataSourceResponse<Content>>(true, response.StatusCode)
                {
                    Result = response.Content!
                };
            }

            return Utils.GetErrorResponse<DataSourceResponse<Content>>(response);
        }
        catch (Exception ex)
        {
            // Covers failures that produce no response at all, such as a network error or the
            // 240-second timeout cancelling the request.
            return Utils.GetCaughtExceptionResponse<DataSourceResponse<Content>>(ex);
        }
    }

    /// <summary>
    /// Add, update and delete return a plain ApiResult with no payload, so callers learn only
    /// success and the status code.
    /// </summary>
    public async Task<ApiResult> AddContent(Content content)
    {
        try
        {
            var response = await _apiClient.AddContent(content, Utils.JwtToken);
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

    public async Task<ApiResult> UpdateContent(Content content)
    {
        try
        {
            // The id is passed separately from the body, so the request targets whatever
            // content.Id holds at call time.
            var response = await _apiClient.UpdateContent(content.Id, content, Utils.JwtToken);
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
    /// Deletes by id alone, and no Content object is sent.
    /// </summary>
    public async Task<ApiResult> DeleteContent(int id)
    {
        try
        {
            var response = await _apiClient.DeleteContent(id, Utils.JwtToken);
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

    #endregion

    #region Seed

    /// <summary>
    /// Seed operations send the whole object and leave the choice between adding and updating to
    /// the server.
    /// </summary>
    public async Task<ApiResult> AddOrUpdateContent(Content content)
    {
        try
        {
            var response = await _apiClient.AddOrUpdateContent(content, Utils.JwtToken);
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
    /// One request carries the whole list, so a single ApiResult covers every item in it.
    /// </summary>
    public async Task<ApiResult> AddOrUpdateContents(List<Content> contents)
    {
        try
        {
            var response = await _apiClient.AddOrUpdateContents(contents, Utils.JwtToken);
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

    #endregion

    #region Faqs

    /// <summary>
    /// Same paged-read pattern as GetPagedContents, typed for Faq.
    /// </summary>
    public async Task<ApiResult<DataSourceResponse<Faq>>> GetPagedFaqs(DataSourceRequest dataSourceRequest)
    {
        try
        {
            var response = await _apiClient.GetPagedFaqs(dataSourceRequest, Utils.JwtToken);
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<DataSourceResponse<Faq>>(true, response.StatusCode)
                {
                    Result = response.Content!
                };
            }

            return Utils.GetErrorResponse<DataSourceResponse<Faq>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<DataSourceResponse<Faq>>(ex);
        }
    }

    public async Task<ApiResult> AddFaq(Faq faq)
    {
        try
        {
            var response = await _apiClient.AddFaq(faq, Utils.JwtToken);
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
    /// As in UpdateContent, the route id comes from faq.Id.
    /// </summary>
    public async Task<ApiResult> UpdateFaq(Faq faq)
    {
        try
        {
            var response = await _apiClient.UpdateFaq(faq.Id, faq, Utils.JwtToken);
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

    public async Task<ApiResult> DeleteFaq(int id)
    {
        try
        {
            var response = await _apiClient.DeleteFaq(id, Utils.JwtToken);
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

    #endregion
}
