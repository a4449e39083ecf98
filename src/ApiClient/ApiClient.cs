/*
 * Wraps a Refit-generated HTTP interface in methods that return an ApiResult instead of throwing.
 * Each method awaits one call on the shared _apiClient and turns a success status into a
 * successful ApiResult that carries the response content. A non-success response goes to
 * Utils.GetErrorResponse, and any thrown exception goes to Utils.GetCaughtExceptionResponse.
 * Authenticate stores the JWT, the credentials and the access level in static members of Utils,
 * and ClearAuthenticationInformation resets them. The constructor builds the serializer settings
 * and the single HttpClient that every call goes through.
 */
using System.Numerics;
using ZenmeLin.Common;
using ZenmeLin.Common.Converters;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using Nethereum.Hex.HexTypes;
using Refit;
using Telerik.DataSource;
using JsonSerializer = System.Text.Json.JsonSerializer;
using JsonSerializerOptions = System.Text.Json.JsonSerializerOptions;
using ContentModel = ZenmeLin.Common.Models.Database.Content;
using FaqModel = ZenmeLin.Common.Models.Database.Faq;
using TopLevelDomainsResponseModel = ZenmeLin.Common.Models.Database.DataSourceResponse<ZenmeLin.Common.Models.Database.TopLevelDomain>;
using TokenInfoModel = ZenmeLin.Common.Models.Contract.TokenInfo;

namespace ZenmeLin.ApiClient;

public class ApiClient : IApiClient
{
    /// <summary>
    /// Created once in the constructor. Every method shares this proxy, so all requests use the
    /// same HttpClient, base address, timeout and JSON settings.
    /// </summary>
    private readonly IBaseApiClientInternal _apiClient;

    public ApiClient(ApiEndpoints apiEndpoints)
    {
        // System.Text.Json cannot handle HexBigInteger or BigInteger without help, so these two
        // converters are registered. Any request or response model that uses those types depends
        // on them.
        JsonSerializerOptions options = new JsonSerializerOptions();
        options.Converters.Add(new HexBigIntegerConverter());
        options.Converters.Add(new BigIntegerConverter());

        // Replacing Refit's content serializer means every body Refit writes or reads goes through
        // the options built above.
        var refitSettings = new RefitSettings()
        {
            ContentSerializer = new SystemTextJsonContentSerializer(options),
        };

        // new Uri throws if apiEndpoints.Base is not a valid absolute URI, so a bad endpoint fails
        // at construction, not on the first call. The 240-second timeout is well above
        // HttpClient's 100-second default. When it expires, the cancellation exception is caught
        // in each method and returned as a failed result.
        _apiClient = RestService.For<IBaseApiClientInternal>(new HttpClient()
        {
            BaseAddress = new Uri(apiEndpoints.Base),
            Timeout = TimeSpan.FromSeconds(240)
        }, refitSettings);
    }

    /// <summary>
    /// Only a success status with a non-null body counts. The body is treated as the raw JWT
    /// string, and it must carry an accessLevel claim before anything is stored.
    /// </summary>
    public async Task<ApiResult<AuthenticationResult>> Authenticate(AuthenticationInformation authentication)
    {
        try
        {
            // Parsing errors from ExtractJwtToken or Enum.Parse, as well as network failures, all
            // fall into the catch below. That catch clears only the access level.
            var response = await _apiClient.Authenticate(authentication);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                var jwtToken = Utils.ExtractJwtToken(response.Content);
                // If the token carries several accessLevel claims, only the first is used.
                var accessLevelClaim = jwtToken.Claims.FirstOrDefault(x => x.Type == "accessLevel");

                if (accessLevelClaim != null)
                {
                    // Enum.Parse throws if the claim holds a name not in AccessLevel; that
                    // exception is caught below and returned as a failed result, before the token
                    // and the credentials are stored.
                    Utils.LastAccessLevel = Enum.Parse<AccessLevel>(accessLevelClaim.Value);
                    // The stored token is the raw response string, not the parsed jwtToken, so
                    // later requests get exactly what the server sent.
                    Utils.JwtToken = response.Content;
                    Utils.LastSuccessfulAuthenticationInformation = authentication;
                    
                    // Result is read back from Utils.LastAccessLevel, which was just set on the
                    // line above, so the Value access cannot hit null here.
                    return new ApiResult<AuthenticationResult>(true, response.StatusCode)
                    {
                        Result = new AuthenticationResult(Utils.LastAccessLevel.Value)
                    };
                }
                
                // A token without an accessLevel claim is treated as a failed sign-in and is not
                // stored.
                Utils.LastAccessLevel = null;
                Utils.LastSuccessfulAuthenticationInformation = null;
                
                // Here the flag is false while the status code is a success code. Callers must
                // test the flag, not the status.
                return new ApiResult<AuthenticationResult>(false, response.StatusCode)
                {
                    ErrorMessage = "Unable to parse claims"
                };
            }

            // On a non-success status, only the access level is reset. Any token and credentials
            // stored by an earlier successful sign-in stay in place.
            Utils.LastAccessLevel = null;

            // Unlike every other method here, this uses the GetErrorResponse overload that takes
            // string as a second type argument.
            return Utils.GetErrorResponse<AuthenticationResult, string>(response);
        }
        catch (Exception ex)
        {
            Utils.LastAccessLevel = null;
            return Utils.GetCaughtExceptionResponse<AuthenticationResult>(ex);
        }
    }

    /// <summary>
    /// These values are static on Utils, so clearing them affects every ApiClient instance in the
    /// process, not just this one.
    /// </summary>
    public void ClearAuthenticationInformation()
    {
        Utils.JwtToken = null;
        Utils.LastSuccessfulAuthenticationInformation = null;
        Utils.LastAccessLevel = null;
    }

    /// <summary>
    /// A success status with a null body still goes to GetErrorResponse, so a successful result
    /// always carries a list, possibly empty.
    /// </summary>
    public async Task<ApiResult<List<ContentModel>>> GetContentByKeys(List<string> keys)
    {
        try
        {
            var response = await _apiClient.GetContentsByKeys(keys);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<ContentModel>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<ContentModel>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<ContentModel>>(ex);
        }
    }

    /// <summary>
    /// Only the status is checked, so a successful result may carry whatever Content holds,
    /// including null.
    /// </summary>
    public async Task<ApiResult<string>> ApiVersion()
    {
        try
        {
            var response = await _apiClient.ApiVersion();

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<string>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<string>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<string>(ex);
        }
    }
    
    /// <summary>
    /// As with ApiVersion, a success status alone makes the result successful, even with no
    /// content.
    /// </summary>
    public async Task<ApiResult<Common.Models.Database.DomainCounts>> GetDomainsCounts()
    {
        try
        {
            var response = await _apiClient.GetDomainsCounts();

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<Common.Models.Database.DomainCounts>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Common.Models.Database.DomainCounts>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Common.Models.Database.DomainCounts>(ex);
        }
    }

    /// <summary>
    /// Requires both a success status and a non-null body, the same as GetContentByKeys.
    /// </summary>
    public async Task<ApiResult<List<FaqModel>>> GetFaqs()
    {
        try
        {
            var response = await _apiClient.GetFaqs();

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<FaqModel>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<FaqModel>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<FaqModel>>(ex);
        }
    }

    /// <summary>
    /// The Telerik DataSourceRequest is passed through unchanged. A success status alone is enough,
    /// so Result may be null.
    /// </summary>
    public async Task<ApiResult<TopLevelDomainsResponseModel>> GetPagedTopLevelDomains(DataSourceRequest dataSourceRequest)
    {
        try
        {
            var response = await _apiClient.GetPagedTopLevelDomains(dataSourceRequest);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<TopLevelDomainsResponseModel>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<TopLevelDomainsResponseModel>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<TopLevelDomainsResponseModel>(ex);
        }
    }

    /// <summary>
    /// Succeeds only with a non-null dictionary. Addresses the server leaves out simply have no key
    /// in the result.
    /// </summary>
    public async Task<ApiResult<Dictionary<string, string>>> GetAddressEnsOrPrettyNames(List<string> addresses)
    {
        try
        {
            var response = await _apiClient.GetAddressEnsOrPrettyNames(addresses);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<Dictionary<string, string>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Dictionary<string, string>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Dictionary<string, string>>(ex);
        }
    }

    /// <summary>
    /// The token ids are BigInteger, so they rely on the BigInteger converter registered in the
    /// constructor wherever Refit serializes them.
    /// </summary>
    public async Task<ApiResult<List<TokenInfoModel>>> GetTokenInfos(List<BigInteger> tokenIds)
    {
        try
        {
            var response = await _apiClient.GetTokenInfos(tokenIds);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<TokenInfoModel>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<TokenInfoModel>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<TokenInfoModel>>(ex);
        }
    }

    /// <summary>
    /// Content is an int here, so only the status is checked and a successful result always holds a
    /// number.
    /// </summary>
    public async Task<ApiResult<int>> GetEthTLSMinDurationInDays()
    {
        try
        {
            var response = await _apiClient.EthTLSMinDurationInDays();

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<int>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<int>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<int>(ex);
        }
    }

    public async Task<ApiResult<Common.Models.Database.DataSourceResponse<Common.Models.Database.Subdomain>>> GetPagedSubdomainsForTopLevelDomain(DataSourceRequest dataSourceRequest, BigInteger domainTokenId)
    {
        try
        {
            // The token id is sent as a hex string, e.g. 255 becomes "0xff".
            // GetDomainsRegistrationRules, by contrast, passes its BigInteger id as it is.
            var hexDomainTokenId = domainTokenId.ToHexBigInteger().HexValue;
            var response = await _apiClient.GetPagedSubdomainsForTopLevelDomain(hexDomainTokenId, dataSourceRequest);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<Common.Models.Database.DataSourceResponse<Common.Models.Database.Subdomain>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Common.Models.Database.DataSourceResponse<Common.Models.Database.Subdomain>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Common.Models.Database.DataSourceResponse<Common.Models.Database.Subdomain>>(ex);
        }
    }

    public async Task<ApiResult<string>> GetSubdomainText(string subdomain, string key)
    {
        try
        {
            // The subdomain and key are forwarded as given, and the body is read as a plain
            // string, not as JSON.
            var response = await _apiClient.GetSubdoaminText(subdomain, key);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                // An empty body becomes a null Result. Otherwise every double quote is removed,
                // including any inside the text: a body of "abc" in quotes yields abc.
                return new ApiResult<string>(true, response.StatusCode)
                {
                    Result = response.Content.Length > 0 ? response.Content.Replace("\"", "") : null
                };
            }

            return Utils.GetErrorResponse<string>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<string>(ex);
        }
    }

    /// <summary>
    /// Requires a non-null body, unlike GetTopLevelDomainByLabel, which accepts a success status
    /// with empty content.
    /// </summary>
    public async Task<ApiResult<Common.Models.Database.TopLevelDomain>> GetTopLevelDomainById(int id)
    {
        try
        {
            var response = await _apiClient.GetTopLevelDomainById(id);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<Common.Models.Database.TopLevelDomain>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Common.Models.Database.TopLevelDomain>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Common.Models.Database.TopLevelDomain>(ex);
        }
    }

    /// <summary>
    /// searchTerm may be null and is forwarded unchanged alongside the paging request.
    /// </summary>
    public async Task<ApiResult<Common.Models.Database.DataSourceResponse<Common.Models.Database.LinkedDomain>>> GetPagedLinkedDomains(DataSourceRequest dataSourceRequest, string? searchTerm)
    {
        try
        {
            var response = await _apiClient.GetPagedLinkedDomains(dataSourceRequest, searchTerm);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<Common.Models.Database.DataSourceResponse<Common.Models.Database.LinkedDomain>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Common.Models.Database.DataSourceResponse<Common.Models.Database.LinkedDomain>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Common.Models.Database.DataSourceResponse<Common.Models.Database.LinkedDomain>>(ex);
        }
    }

    /// <summary>
    /// Only the status is checked, so a successful result can still hold a null LinkedDomain.
    /// </summary>
    public async Task<ApiResult<Common.Models.Database.LinkedDomain>> GetLinkedDomainByDomainName(string domainName)
    {
        try
        {
            var response = await _apiClient.GetLinkedDomainByDomainName(domainName);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<Common.Models.Database.LinkedDomain>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Common.Models.Database.LinkedDomain>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Common.Models.Database.LinkedDomain>(ex);
        }
    }

    /// <summary>
    /// The label is forwarded unchanged, and a success status with no body yields a successful
    /// result with a null TopLevelDomain.
    /// </summary>
    public async Task<ApiResult<Common.Models.Database.TopLevelDomain>> GetTopLevelDomainByLabel(string label)
    {
        try
        {
            var response = await _apiClient.GetTopLevelDomainByLabel(label);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<Common.Models.Database.TopLevelDomain>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Common.Models.Database.TopLevelDomain>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Common.Models.Database.TopLevelDomain>(ex);
        }
    }

    /// <summary>
    /// Needs a non-null body. Unlike GetSubdomainText, an empty body stays an empty string instead
    /// of becoming null.
    /// </summary>
    public async Task<ApiResult<string>> GetDomainsRegistrationRules(BigInteger domainId)
    {
        try
        {
            var response = await _apiClient.GetDomainsRegistrationRules(domainId);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<string>(true, response.StatusCode)
                {
                    // API returns the string with quotes still '""'
                    Result = response.Content.Replace("\"", "")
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
