/*
 * Contract for the client's general calls: API version, content lookups by key, FAQs, domain
 * counts, top-level domain and subdomain queries, address name lookups and token info.
 * Authenticate exchanges AuthenticationInformation for an AuthenticationResult.
 * ClearAuthenticationInformation is the only member that is synchronous and returns nothing; all
 * others return a Task of ApiResult.
 */
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;
using System.Collections.Generic;
using System.Numerics;
using System.Threading.Tasks;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

public interface IApiClient
{
    void ClearAuthenticationInformation();
    Task<ApiResult<string>> ApiVersion();
    Task<ApiResult<List<Content>>> GetContentByKeys(List<string> keys);
    Task<ApiResult<DomainCounts>> GetDomainsCounts();
    Task<ApiResult<AuthenticationResult>> Authenticate(AuthenticationInformation authentication);
    Task<ApiResult<List<Faq>>> GetFaqs();
    Task<ApiResult<DataSourceResponse<TopLevelDomain>>> GetPagedTopLevelDomains(DataSourceRequest dataSourceRequest);
    Task<ApiResult<Dictionary<string, string>>> GetAddressEnsOrPrettyNames(List<string> addresses);
    Task<ApiResult<List<TokenInfo>>> GetTokenInfos(List<BigInteger> tokenIds);
    Task<ApiResult<int>> GetEthTLSMinDurationInDays();
    /// <summary>
    /// Paging combines the DataSourceRequest with the parent domain's BigInteger token id.
    /// </summary>
    Task<ApiResult<DataSourceResponse<Subdomain>>> GetPagedSubdomainsForTopLevelDomain(DataSourceRequest dataSourceRequest, BigInteger domainTokenId);
    Task<ApiResult<string>> GetSubdomainText(string subdomain, string key);
    Task<ApiResult<TopLevelDomain>> GetTopLevelDomainById(int id);
    Task<ApiResult<DataSourceResponse<LinkedDomain>>> GetPagedLinkedDomains(DataSourceRequest dataSourceRequest, string searchTerm);
    Task<ApiResult<LinkedDomain>> GetLinkedDomainByDomainName(string domainName);
    Task<ApiResult<TopLevelDomain>> GetTopLevelDomainByLabel(string label);
    /// <summary>
    /// Takes one BigInteger domain id and returns one string; IAuthenticatedApiClient has a plural
    /// form that takes many token ids and returns a dictionary.
    /// </summary>
    Task<ApiResult<string>> GetDomainsRegistrationRules(BigInteger domainId);
}
