/*
 * Turns owner-only HTTP calls into ApiResult values through one Refit proxy built in the
 * constructor. The constructor pairs a single HttpClient with a System.Text.Json serializer that
 * carries the big-integer converters. Each method then follows the same path: it forwards its
 * arguments plus the static Utils.JwtToken, wraps a success status and its body in ApiResult,
 * hands any other response to Utils.GetErrorResponse, and hands any thrown exception to
 * Utils.GetCaughtExceptionResponse. The token is read when each call starts, so a call sends
 * whatever value is stored at that moment. No other state is kept between calls beyond the proxy
 * and its HttpClient.
 */
using System.Numerics;
using System.Text.Json;
using ZenmeLin.Common.Converters;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;
using ZenmeLin.Common.Models.NftApi;
using Nethereum.Hex.HexTypes;
using Refit;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

/// <summary>
/// Calls for signed-in owners. Built like ApiClient: every call sends the current Utils.JwtToken
/// and returns an ApiResult instead of throwing.
/// </summary>
public class AuthenticatedApiClient : IAuthenticatedApiClient
{
    /// <summary>
    /// Refit proxy built once in the constructor and shared by every method. The HttpClient created
    /// there is reachable only through it.
    /// </summary>
    private readonly IAuthenticatedApiClientInternal _apiClient;

    /// <summary>
    /// Each instance creates its own HttpClient with a 240-second timeout. A request that runs
    /// longer throws inside the calling method and comes back as a caught-exception result instead
    /// of failing the caller.
    /// </summary>
    public AuthenticatedApiClient(ApiEndpoints apiEndpoints)
    {
        // These are plain options, not the web defaults. Property names are written as declared
        // and matched case-sensitively on read, so a JSON member whose casing differs from the
        // model is left unfilled.
        JsonSerializerOptions options = new JsonSerializerOptions();
        // BigInteger and HexBigInteger values, such as token ids and prices, need these converters.
        options.Converters.Add(new HexBigIntegerConverter());
        options.Converters.Add(new BigIntegerConverter());

        // The same serializer handles request bodies and response bodies, so the two converters
        // apply in both directions.
        var refitSettings = new RefitSettings()
        {
            ContentSerializer = new SystemTextJsonContentSerializer(options),
        };

        // The /api/authenticated routes live on the same base address as the public ones.
        _apiClient = RestService.For<IAuthenticatedApiClientInternal>(new HttpClient()
        {
            BaseAddress = new Uri(apiEndpoints.Base),
            Timeout = TimeSpan.FromSeconds(240)
        }, refitSettings);
    }

    /// <summary>
    /// The domain id is sent as its own argument. Each entry's TopLevelDomainId is not read here,
    /// unlike AddLabelledWhitelistEntry, which routes by it.
    /// </summary>
    public async Task<ApiResult<int>> AddBulkLabelledWhitelistEntries(int domainId, IEnumerable<LabelledWhitelistEntry> entries)
    {
        try
        {
            var response = await _apiClient.AddLabelledBulkWhitelistEntries(domainId, entries, Utils.JwtToken);

            // For an int result only the status is checked, and Result is whatever Content holds.
            // For example, a 200 with body 5 gives Success true and Result 5.
            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<int>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            // Any non-success status, such as 401 when the token is missing or stale, is handed
            // over as the whole response for Utils.GetErrorResponse to turn into a failed result.
            return Utils.GetErrorResponse<int>(response);
        }
        catch (Exception ex)
        {
            // Catches every exception type, so timeouts and cancellations are reported the same
            // way as transport errors, and this method rethrows nothing.
            return Utils.GetCaughtExceptionResponse<int>(ex);
        }
    }

    /// <summary>
    /// The route id comes from entry.TopLevelDomainId, so the caller must fill it before adding;
    /// the same entry is also sent as the body.
    /// </summary>
    public async Task<ApiResult<int>> AddLabelledWhitelistEntry(LabelledWhitelistEntry entry)
    {
        try
        {
            var response = await _apiClient.AddLabelledWhitelistEntry(entry.TopLevelDomainId, entry, Utils.JwtToken);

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

    /// <summary>
    /// domainName and days are forwarded unchecked, so zero or negative days reach the back end as
    /// they are. A success status alone decides the result.
    /// </summary>
    public async Task<ApiResult<BigInteger>> CalculateEnsRentPrice(string domainName, int days)
    {
        try
        {
            var response = await _apiClient.CalculateEnsRentPrice(domainName, days, Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<BigInteger>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<BigInteger>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<BigInteger>(ex);
        }
    }

    /// <summary>
    /// This and CheckSubdomainAvailable both take a full domain and return a bool, but each calls
    /// its own interface member; neither calls the other.
    /// </summary>
    public async Task<ApiResult<bool>> CheckSubdomainAvailability(string fullDomain)
    {
        try
        {
            var response = await _apiClient.CheckSubdomainAvailability(fullDomain, Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<bool>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<bool>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<bool>(ex);
        }
    }

    public async Task<ApiResult<CheckSubdomainAvailabilityAndPriceResponse>> CheckSubdomainAvailabilityAndPrice(CheckSubdomainAvailabilityAndPriceRequest request)
    {
        try
        {
            var response = await _apiClient.CheckSubdomainAvailabilityAndPrice(request, Utils.JwtToken);

            // Reference-typed results also require a body. A success status with a null body goes
            // to Utils.GetErrorResponse even though the status was a success.
            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<CheckSubdomainAvailabilityAndPriceResponse>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<CheckSubdomainAvailabilityAndPriceResponse>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<CheckSubdomainAvailabilityAndPriceResponse>(ex);
        }
    }

    public async Task<ApiResult<bool>> CheckSubdomainAvailable(string fullDomain)
    {
        try
        {
            var response = await _apiClient.CheckSubdomainAvailable(fullDomain, Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<bool>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<bool>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<bool>(ex);
        }
    }

    /// <summary>
    /// The route id comes from entry.Id, and the whole entry is the body. The plain ApiResult
    /// carries only success and status, so any response body is dropped.
    /// </summary>
    public async Task<ApiResult> EditLabelledWhitelistEntry(LabelledWhitelistEntry entry)
    {
        try
        {
            var response = await _apiClient.EditLabelledWhitelistEntry(entry.Id, entry, Utils.JwtToken);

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
    /// No address is passed; the only per-user input sent is the token, so the list returned
    /// follows whoever Utils.JwtToken belongs to.
    /// </summary>
    public async Task<ApiResult<List<DomainInfo>>> GetAllOwnedEnsDomains()
    {
        try
        {
            var response = await _apiClient.GetAllOwnedEnsDomains(Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<DomainInfo>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<DomainInfo>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<DomainInfo>>(ex);
        }
    }

    public async Task<ApiResult<BigInteger>> GetDepositCost(BigInteger domainTokenId)
    {
        try
        {
            // The id is sent as a Nethereum hex string, so 255 becomes "0xff". The conversion sits
            // inside the try, so a failure here also becomes a caught-exception result.
            var hexDomainTokenId = domainTokenId.ToHexBigInteger().HexValue;
            var response = await _apiClient.GetDepositCost(hexDomainTokenId, Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<BigInteger>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<BigInteger>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<BigInteger>(ex);
        }
    }

    /// <summary>
    /// The domain string is forwarded as given. A null body, even with a success status, is
    /// reported through Utils.GetErrorResponse.
    /// </summary>
    public async Task<ApiResult<string>> GetDomainController(string domain)
    {
        try
        {
            var response = await _apiClient.GetDomainController(domain, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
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

    public async Task<ApiResult<string>> GetDomainOwner(BigInteger tokenId)
    {
        try
        {
            // The id is converted to hex the same way as in GetDepositCost, so a token id of 16 is
            // sent as "0x10".
            var hexTokenId = tokenId.ToHexBigInteger().HexValue;
            var response = await _apiClient.GetDomainOwner(hexTokenId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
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
    /// The returned dictionary is keyed by string; whatever keys the back end sends are passed
    /// through untouched.
    /// </summary>
    public async Task<ApiResult<Dictionary<string, bool>>> GetDomainsInitialisation(IEnumerable<string> domains)
    {
        try
        {
            var response = await _apiClient.GetDomainsInitialisation(domains, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<Dictionary<string, bool>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Dictionary<string, bool>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Dictionary<string, bool>>(ex);
        }
    }

    /// <summary>
    /// The token ids are passed as BigInteger values with no hex conversion, unlike GetDepositCost
    /// and GetDomainOwner, and the result is a string-to-string dictionary.
    /// </summary>
    public async Task<ApiResult<Dictionary<string, string>>> GetDomainsRegistrationRules(IEnumerable<BigInteger> tokenIds)
    {
        try
        {
            var response = await _apiClient.GetDomainsRegistrationRules(tokenIds, Utils.JwtToken);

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
    /// The request object is forwarded whole, and the bool dictionary comes back unchanged when the
    /// body is present.
    /// </summary>
    public async Task<ApiResult<Dictionary<string,bool>>> GetNftClaimMappeds(GetNftClaimMappedsRequest request)
    {
        try
        {
            var response = await _apiClient.GetNftClaimMappeds(request, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<Dictionary<string,bool>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Dictionary<string,bool>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Dictionary<string,bool>>(ex);
        }
    }

    public async Task<ApiResult<ParentNodeToConfigOutput>> GetOfferedDomainConfig(string domain)
    {
        try
        {
            // Calls the interface member spelled GetOffereddomainConfig; that spelling must be
            // kept when either side is renamed.
            var response = await _apiClient.GetOffereddomainConfig(domain, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<ParentNodeToConfigOutput>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<ParentNodeToConfigOutput>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<ParentNodeToConfigOutput>(ex);
        }
    }

    /// <summary>
    /// Addresses are forwarded as a list. An empty list still makes the request, and an empty reply
    /// list counts as success, since only null fails the body check.
    /// </summary>
    public async Task<ApiResult<List<NftInfo>>> GetOwnedNftsFromCollections(List<string> contractAddresses)
    {
        try
        {
            var response = await _apiClient.GetOwnedNftsFromCollections(contractAddresses, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<NftInfo>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<NftInfo>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<NftInfo>>(ex);
        }
    }

    /// <summary>
    /// Like the other BigInteger results, only the status is checked. The value arrives through the
    /// converters registered in the constructor.
    /// </summary>
    public async Task<ApiResult<BigInteger>> GetOwnerFunds()
    {
        try
        {
            var response = await _apiClient.GetOwnerFunds(Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<BigInteger>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<BigInteger>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<BigInteger>(ex);
        }
    }

    /// <summary>
    /// Paging, sorting and filtering come from the Telerik DataSourceRequest. A page request such
    /// as Page 1, PageSize 10 is forwarded unchanged, and the paged reply is returned as is.
    /// </summary>
    public async Task<ApiResult<DataSourceResponse<LabelledWhitelistEntry>>> GetPagedLabelledWhitelistEntries(int topLevelDomainId, DataSourceRequest request)
    {
        try
        {
            var response = await _apiClient.GetPagedLabelledWhitelistEntries(topLevelDomainId, request, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<DataSourceResponse<LabelledWhitelistEntry>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<DataSourceResponse<LabelledWhitelistEntry>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<DataSourceResponse<LabelledWhitelistEntry>>(ex);
        }
    }

    public async Task<ApiResult<List<Subdomain>>> GetSubdomainsForOwner()
    {
        try
        {
            // Sends only the token. The example program calls this after signing in and treats a
            // null Result as an empty list.
            var response = await _apiClient.GetSubdomainsForOwner(Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<Subdomain>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<Subdomain>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<Subdomain>>(ex);
        }
    }

    public async Task<ApiResult<GetSubdomainsImageAndPrettyNamesResponse>> GetSubdomainsImageAndPrettyNames(GetSubdomainsImageAndPrettyNamesRequest request)
    {
        try
        {
            var response = await _apiClient.GetSubdomainsImageAndPrettyNames(request, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<GetSubdomainsImageAndPrettyNamesResponse>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<GetSubdomainsImageAndPrettyNamesResponse>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<GetSubdomainsImageAndPrettyNamesResponse>(ex);
        }
    }

    /// <summary>
    /// The list has the element type that ResolveEnsBulk accepts, so its result can be passed
    /// straight to that method.
    /// </summary>
    public async Task<ApiResult<List<TokenInfo>>> GetTokenInfosForUser()
    {
        try
        {
            var response = await _apiClient.GetTokenInfosForUser(Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<TokenInfo>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<TokenInfo>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<TokenInfo>>(ex);
        }
    }

    public async Task<ApiResult<List<LabelledWhitelistEntry>>> GetLabelledWhitelistEntriesForAddressAndDomain(int domainId)
    {
        try
        {
            // Only the domain id and the token are sent; the address in the method name is not a
            // parameter.
            var response = await _apiClient.GetLabelledWhitelistEntriesForAddressAndDomain(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<LabelledWhitelistEntry>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<LabelledWhitelistEntry>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<LabelledWhitelistEntry>>(ex);
        }
    }

    /// <summary>
    /// A bool result checks only the status, so a success reply yields whatever Content holds, true
    /// or false.
    /// </summary>
    public async Task<ApiResult<bool>> IsEnsApproved()
    {
        try
        {
            var response = await _apiClient.IsEnsApproved(Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<bool>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<bool>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<bool>(ex);
        }
    }

    /// <summary>
    /// The contract address is forwarded as given, and a result is returned only when the success
    /// reply has a body.
    /// </summary>
    public async Task<ApiResult<ReingestContractResult>> ReingestContract(string contractAddress)
    {
        try
        {
            var response = await _apiClient.ReingestContract(contractAddress, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<ReingestContractResult>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<ReingestContractResult>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<ReingestContractResult>(ex);
        }
    }

    public async Task<ApiResult> RemoveAllLabelledWhitelistEntriesForTopLevelDomain(int domainId)
    {
        try
        {
            // Success here reports only the status code. How many entries were removed is not
            // returned.
            var response = await _apiClient.RemoveAllLabelledWhitelistEntriesForTopLevelDomain(domainId, Utils.JwtToken);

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

    public async Task<ApiResult> RemoveLabelledWhitelistEntry(int id)
    {
        try
        {
            // Removes one labelled entry by its own id, with no domain id needed in this call.
            var response = await _apiClient.RemoveLabelledWhitelistEntry(id, Utils.JwtToken);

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

    public async Task<ApiResult<string>> ResolveEns(string ensAddress)
    {
        try
        {
            // A success status with a null body, such as a name with nothing to resolve to,
            // becomes an error result rather than a success with a null Result.
            var response = await _apiClient.ResolveEns(ensAddress, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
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

    public async Task<ApiResult<Dictionary<string, string>>> ResolveEnsBulk(List<TokenInfo> domains)
    {
        try
        {
            // The TokenInfo list is forwarded whole, and the returned dictionary is keyed by
            // string.
            var response = await _apiClient.ResolveEnsBulk(domains, Utils.JwtToken);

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

    public async Task<ApiResult<string>> ReverseResolve(string address)
    {
        try
        {
            // This is the reverse of ResolveEns, taking an address and returning a string. The
            // same null-body rule applies.
            var response = await _apiClient.ReverseResolve(address, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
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

    public async Task<ApiResult> SetTopLevelDomainWhitelistType(int domainId, WhitelistType whitelistType)
    {
        try
        {
            // The enum value is forwarded to the interface as it is; only the status decides the
            // result.
            var response = await _apiClient.SetTopLevelDomainWhitelistType(domainId, whitelistType, Utils.JwtToken);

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

    public async Task<ApiResult<int>> AddMaxQuantityWhitelistEntry(MaxQuantityWhitelistEntry entry)
    {
        try
        {
            // Routes by entry.TopLevelDomainId, as AddLabelledWhitelistEntry does, and returns the
            // int body on a success status.
            var response = await _apiClient.AddMaxQuantityWhitelistEntry(entry.TopLevelDomainId, entry, Utils.JwtToken);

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

    public async Task<ApiResult<int>> AddBulkMaxQuantityWhitelistEntries(int domainId, IEnumerable<MaxQuantityWhitelistEntry> entries)
    {
        try
        {
            // The domain id is given separately, and each entry's TopLevelDomainId is not
            // consulted here.
            var response = await _apiClient.AddMaxQuantityBulkWhitelistEntries(domainId, entries, Utils.JwtToken);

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

    public async Task<ApiResult> RemoveMaxQuantityWhitelistEntry(int id)
    {
        try
        {
            var response = await _apiClient.RemoveMaxQuantityWhitelistEntry(id, Utils.JwtToken);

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

    public async Task<ApiResult> EditMaxQuantityWhitelistEntry(MaxQuantityWhitelistEntry entry)
    {
        try
        {
            // Routes by entry.Id and drops any response body, matching EditLabelledWhitelistEntry.
            var response = await _apiClient.EditMaxQuantityWhitelistEntry(entry.Id, entry, Utils.JwtToken);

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

    public async Task<ApiResult> RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(int domainId)
    {
        try
        {
            var response = await _apiClient.RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(domainId, Utils.JwtToken);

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

    public async Task<ApiResult<DataSourceResponse<MaxQuantityWhitelistEntry>>> GetPagedMaxQuantityWhitelistEntries(int domainId, DataSourceRequest request)
    {
        try
        {
            // The same paged pattern as the labelled list. Without a body, a success status still
            // becomes an error result.
            var response = await _apiClient.GetPagedMaxQuantityWhitelistEntries(domainId, request, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<DataSourceResponse<MaxQuantityWhitelistEntry>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<DataSourceResponse<MaxQuantityWhitelistEntry>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<DataSourceResponse<MaxQuantityWhitelistEntry>>(ex);
        }
    }

    public async Task<ApiResult<MaxQuantityWhitelistEntry>> GetMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId)
    {
        try
        {
            // Returns a single MaxQuantityWhitelistEntry, not a list, and calls the interface
            // member spelled GetMaxQuantityWhitelisEntryForAddressAndDomain.
            var response = await _apiClient.GetMaxQuantityWhitelisEntryForAddressAndDomain(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<MaxQuantityWhitelistEntry>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<MaxQuantityWhitelistEntry>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<MaxQuantityWhitelistEntry>(ex);
        }
    }

    public async Task<ApiResult<string>> GetMerkleRootForLabelledWhitelistEntries(int domainId)
    {
        try
        {
            // The root comes back as a string here, whereas GetMerkleRootForDomain returns raw
            // bytes.
            var response = await _apiClient.GetMerkleRootForLabelledWhitelistEntries(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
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

    public async Task<ApiResult<byte[]>> GetMerkleRootForDomain(BigInteger domainId)
    {
        try
        {
            // The domain id is a BigInteger passed without hex conversion, and the body is
            // returned as a byte array.
            var response = await _apiClient.GetMerkleRootForDomain(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<byte[]>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<byte[]>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<byte[]>(ex);
        }
    }

    public async Task<ApiResult> FinaliseStagedLabelledWhitelistEntries(int domainId)
    {
        try
        {
            // Only the status is read. Fetching a root afterwards is a separate call, such as
            // GetMerkleRootForLabelledWhitelistEntries.
            var response = await _apiClient.FinaliseStagedLabelledWhitelistEntries(domainId, Utils.JwtToken);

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

    public async Task<ApiResult<Dictionary<string, bool>>> CheckEnsAvailableBulk(IEnumerable<string> domains)
    {
        try
        {
            // This is the bulk form of CheckEnsAvailable: one request for many names, returning a
            // string-to-bool dictionary keyed by string.
            var response = await _apiClient.CheckEnsAvailableBulk(domains, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<Dictionary<string, bool>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<Dictionary<string, bool>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<Dictionary<string, bool>>(ex);
        }
    }

    public async Task<ApiResult<List<LabelledWhitelistEntry>>> GetFinalLabelledWhitelistEntriesForAddressAndDomain(int domainId)
    {
        try
        {
            // A separate interface call from GetLabelledWhitelistEntriesForAddressAndDomain, with
            // the same arguments and the same result type.
            var response = await _apiClient.GetFinalLabelledWhitelistEntriesForAddressAndDomain(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<LabelledWhitelistEntry>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<LabelledWhitelistEntry>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<LabelledWhitelistEntry>>(ex);
        }
    }

    public async Task<ApiResult<BigInteger>> GetWhitelistDomainMintPrice(BigInteger domainId)
    {
        try
        {
            // domainId is a BigInteger passed without hex conversion, and only the status decides
            // success.
            var response = await _apiClient.GetWhitelistDomainMintPrice(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<BigInteger>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<BigInteger>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<BigInteger>(ex);
        }
    }

    public async Task<ApiResult<List<byte[]>>> GetProofsForLabelledWhitelistEntry(int domainId, string label)
    {
        try
        {
            // The label is forwarded with the domain id. A null body fails the check, while an
            // empty list of proofs is still returned as a success.
            var response = await _apiClient.GetProofsForLabelledWhitelistEntry(domainId, label, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<byte[]>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<byte[]>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<byte[]>>(ex);
        }
    }

    public async Task<ApiResult<bool>> CheckEnsAvailable(string domain)
    {
        try
        {
            // The single-name form: only the status is checked, and the bool is taken from
            // Content.
            var response = await _apiClient.CheckEnsAvailable(domain, Utils.JwtToken);

            if (response.IsSuccessStatusCode)
            {
                return new ApiResult<bool>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<bool>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<bool>(ex);
        }
    }

    public async Task<ApiResult<string>> GetMerkleRootForMaxQuantityWhitelistEntries(int domainId)
    {
        try
        {
            // The max-quantity counterpart of GetMerkleRootForLabelledWhitelistEntries, also
            // returning a string.
            var response = await _apiClient.GetMerkleRootForMaxQuantityWhitelistEntries(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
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

    public async Task<ApiResult> FinaliseStagedMaxQuantityWhitelistEntries(int domainId)
    {
        try
        {
            // Mirrors FinaliseStagedLabelledWhitelistEntries for max-quantity entries and reports
            // only the status.
            var response = await _apiClient.FinaliseStagedMaxQuantityWhitelistEntries(domainId, Utils.JwtToken);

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

    public async Task<ApiResult<MaxQuantityWhitelistEntryStateForAddressAndDomain>> GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId, BigInteger tokenId)
    {
        try
        {
            // Sends both ids, with tokenId as a BigInteger rather than a hex string as in
            // GetDomainOwner.
            var response = await _apiClient.GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(domainId, tokenId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<MaxQuantityWhitelistEntryStateForAddressAndDomain>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<MaxQuantityWhitelistEntryStateForAddressAndDomain>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<MaxQuantityWhitelistEntryStateForAddressAndDomain>(ex);
        }
    }

    public async Task<ApiResult<List<byte[]>>> GetProofsForMaxQuantityWhitelistEntry(int domainId)
    {
        try
        {
            // Only the domain id is sent, with no label, unlike
            // GetProofsForLabelledWhitelistEntry.
            var response = await _apiClient.GetProofsForMaxQuantityWhitelistEntry(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<List<byte[]>>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<List<byte[]>>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<List<byte[]>>(ex);
        }
    }

    public async Task<ApiResult<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(int domainId)
    {
        try
        {
            // Both roots arrive in one CurrentAndProposedMerkleRootsResult body. A success status
            // without a body becomes an error result.
            var response = await _apiClient.GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<CurrentAndProposedMerkleRootsResult>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<CurrentAndProposedMerkleRootsResult>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<CurrentAndProposedMerkleRootsResult>(ex);
        }
    }

    public async Task<ApiResult<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(int domainId)
    {
        try
        {
            // The max-quantity counterpart of the call above, returning the same result type.
            var response = await _apiClient.GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(domainId, Utils.JwtToken);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                return new ApiResult<CurrentAndProposedMerkleRootsResult>(true, response.StatusCode)
                {
                    Result = response.Content
                };
            }

            return Utils.GetErrorResponse<CurrentAndProposedMerkleRootsResult>(response);
        }
        catch (Exception ex)
        {
            return Utils.GetCaughtExceptionResponse<CurrentAndProposedMerkleRootsResult>(ex);
        }
    }

    public async Task<ApiResult> RevertLabelledWhitelistData(int domainId)
    {
        try
        {
            // Reports only the status; nothing from the reply body is kept.
            var response = await _apiClient.RevertLabelledWhitelistData(domainId, Utils.JwtToken);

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

    public async Task<ApiResult> RevertMaxQuantityWhitelistData(int domainId)
    {
        try
        {
            // The max-quantity counterpart of RevertLabelledWhitelistData, with the same
            // status-only result.
            var response = await _apiClient.RevertMaxQuantityWhitelistData(domainId, Utils.JwtToken);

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
}
