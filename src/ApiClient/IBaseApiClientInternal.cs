/*
 * Declares the Refit contract for the /api/public endpoints. No member takes a token or declares
 * an Authorization header, and every member is a POST. Paged reads post a Telerik
 * DataSourceRequest, and placeholders such as {id}, {label} or {domainTokenId} are filled from the
 * parameter with the same name.
 */
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Database;
using Telerik.DataSource;
using Refit;
using System.Numerics;

namespace ZenmeLin.ApiClient;

public interface IBaseApiClientInternal
{
    [Post("/api/public/user/authenticate")]
    Task<IApiResponse<string>> Authenticate(AuthenticationInformation authentication);

    [Post("/api/public/content/GetContentsByKeys")]
    Task<IApiResponse<List<Content>>> GetContentsByKeys(List<string> keys);

    [Post("/api/public/ApiVersion")]
    Task<IApiResponse<string>> ApiVersion();

    [Post("/api/public/GetDomainsCounts")]
    Task<IApiResponse<DomainCounts>> GetDomainsCounts();

    [Post("/api/public/faqs/GetFaqs")]
    Task<IApiResponse<List<Faq>>> GetFaqs();

    [Post("/api/public/domains/GetPagedTopLevelDomains")]
    Task<IApiResponse<DataSourceResponse<TopLevelDomain>>> GetPagedTopLevelDomains(DataSourceRequest request);

    /// <summary>
    /// The member name and the route differ: the implementation finds the call by
    /// GetAddressEnsOrPrettyNames, and the attribute alone supplies the reverseResolveBulk path.
    /// </summary>
    [Post("/api/public/user/reverseResolveBulk")]
    Task<IApiResponse<Dictionary<string,string>>> GetAddressEnsOrPrettyNames(List<string> addresses);

    [Post("/api/public/GetTokenInfos")]
    Task<IApiResponse<List<TokenInfo>>> GetTokenInfos(List<BigInteger> tokenIds);

    [Post("/api/public/GetEthTLSMinDurationInDays")]
    Task<IApiResponse<int>> EthTLSMinDurationInDays();

    [Post("/api/public/GetPagedSubdomainsForTopLevelDomain/{domainTokenId}")]
    Task<IApiResponse<DataSourceResponse<Subdomain>>> GetPagedSubdomainsForTopLevelDomain(string domainTokenId, DataSourceRequest request);

    [Post("/api/public/subdomain/GetSubdomainText/{subdomain}/{key}")]
    Task<IApiResponse<string>> GetSubdoaminText(string subdomain, string key);

    [Post("/api/public/domains/GetTopLevelDomainById/{id}")]
    Task<IApiResponse<TopLevelDomain>> GetTopLevelDomainById(int id);

    [Post("/api/public/domains/GetPagedLinkedDomains")]
    Task<IApiResponse<DataSourceResponse<LinkedDomain>>> GetPagedLinkedDomains(DataSourceRequest request, string? searchTerm);

    [Post("/api/public/domains/GetLinkedDomainByDomainName/{domainName}")]
    Task<IApiResponse<LinkedDomain>> GetLinkedDomainByDomainName(string domainName);

    [Post("/api/public/domains/GetTopLevelDomainByLabel/{label}")]
    Task<IApiResponse<TopLevelDomain>> GetTopLevelDomainByLabel(string label);


    /// <summary>
    /// Shares its name with an authenticated member that takes many ids and returns a dictionary;
    /// this one takes one BigInteger, returns one string, and its route has no {domainId} slot, so
    /// the id is not part of the path.
    /// </summary>
    [Post("/api/public/GetDomainsRegistrationRules")]
    Task<IApiResponse<string>> GetDomainsRegistrationRules(BigInteger domainId);
}
