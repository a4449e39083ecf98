/*
 * Declares, for Refit, the API calls that need no sign-in: authentication, content, FAQ and
 * version lookups, domain counts, paged listings of top-level, linked and subdomain records, and
 * name and token lookups. None of these methods take a token or carry [Authorize], so these
 * declarations set no Authorization header. As in the authenticated interface, each call returns
 * IApiResponse and leaves the status check to the caller.
 */
using System.Numerics;
using System.Text.Json;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Database;
using ZenmeLin.Common.Models.Contract;
using Refit;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

internal interface IBaseApiClientInternal2
{
  [Post("/authenticate")]
  Task<IApiResponse<string>> Authenticate(AuthenticationInformation authentication);

  [Post("/contents/keys")]
  Task<IApiResponse<List<Content>>> GetContentsByKeys(List<string> keys);

  [Get("/version")]
  Task<IApiResponse<string>> ApiVersion();

  [Get("/domain-counts")]
  Task<IApiResponse<DomainCounts>> GetDomainsCounts();

  [Get("/faqs")]
  Task<IApiResponse<List<Faq>>> GetFaqs();

  [Post("/tlds/paged")]
  Task<IApiResponse<DataSourceResponse<TopLevelDomain>>> GetPagedTopLevelDomains(DataSourceRequest request);

  [Post("/web3/ens-or-pretty-names")]
  Task<IApiResponse<Dictionary<string, string>>> GetAddressEnsOrPrettyNames(List<string> addresses);

  /// <summary>
  /// Sends the token ids as a BigInteger list in one request.
  /// </summary>
  [Post("/web3/token-infos")]
  Task<IApiResponse<List<TokenInfo>>> GetTokenInfos(List<BigInteger> tokenIds);

  [Get("/web3/eth-tls/min-duration-in-days")]
  Task<IApiResponse<int>> EthTLSMinDurationInDays();

  [Post("/domains/{domainTokenId}/subdomains/paged")]
  Task<IApiResponse<DataSourceResponse<Subdomain>>> GetPagedSubdomainsForTopLevelDomain(string domainTokenId, DataSourceRequest request);

  [Get("/web3/subdomains/{subdomain}/texts/{key}")]
  Task<IApiResponse<string>> GetSubdoaminText(string subdomain, string key);

  [Get("/web3/domains/{id}")]
  Task<IApiResponse<TopLevelDomain>> GetTopLevelDomainById(int id);

  /// <summary>
  /// searchTerm is a path segment after '/paged/', so an empty term yields a path ending in a
  /// slash. The DataSourceRequest carries the paging, sort and filter settings.
  /// </summary>
  [Post("/linked-domains/paged/{searchTerm}")]
  Task<IApiResponse<DataSourceResponse<LinkedDomain>>> GetPagedLinkedDomains(DataSourceRequest request, string searchTerm);
  
  [Get("/linked-domains/{domainName}")]
  Task<IApiResponse<LinkedDomain>> GetLinkedDomainByDomainName(string domainName);

  /// <summary>
  /// The label is used as the path segment for the lookup.
  /// </summary>
  [Get("/top-level-domains/{label}")]
  Task<IApiResponse<TopLevelDomain>> GetTopLevelDomainByLabel(string label);

  // WHITELISTS

  [Post("/web3/domains/registraion-rules")]
  Task<IApiResponse<string>> GetDomainsRegistrationRules([Body] BigInteger domainId);
}
