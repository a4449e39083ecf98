/*
 * Declares, for Refit, the HTTP calls of the API that need a signed-in caller: reverse resolving
 * addresses, ENS and subdomain lookups, NFT ownership, and the management of labelled and
 * max-quantity whitelists with their Merkle roots and proofs. Refit builds the implementation from
 * the attributes, so each route, verb and parameter binding here is the whole contract with the
 * server. Each method takes a token that [Authorize("Bearer")] sends as a Bearer Authorization
 * header. Results come back as IApiResponse, which carries the status and error instead of
 * throwing on a failed status, so callers must check success before reading Content.
 */
using System.Numerics;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.NftApi;
using Refit;
using Telerik.DataSource;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;

namespace ZenmeLin.ApiClient;

/// <summary>
/// Route placeholders in braces are filled from the parameter of the same name, and Refit escapes
/// them, so a value containing a slash stays inside one path segment.
/// </summary>
internal interface IAuthenticatedApiClientInternal2
{
  // USER INFO
  [Get("/reverse-resolve/{address}")]
  Task<IApiResponse<string>> ReverseResolve(string address, [Authorize("Bearer")] string token);

  // SUBDOMAIN

  [Post("/web3/subdomain/availability-and-price")]
  Task<IApiResponse<CheckSubdomainAvailabilityAndPriceResponse>> CheckSubdomainAvailabilityAndPrice(CheckSubdomainAvailabilityAndPriceRequest request, [Authorize("Bearer")] string token);

  /// <summary>
  /// This is a POST to the singular /subdomain/ route, while CheckSubdomainAvailable below is a GET
  /// to the plural /subdomains/ route, so these are two different endpoints even though both return
  /// bool.
  /// </summary>
  [Post("/web3/subdomain/{fullDomain}/availability")]
  Task<IApiResponse<bool>> CheckSubdomainAvailability(string fullDomain, [Authorize("Bearer")] string token);

  // ENS

  [Post("/web3/domain/{domainName}/rent-price")]
  Task<IApiResponse<BigInteger>> CalculateEnsRentPrice(string domainName, [Body] int days, [Authorize("Bearer")] string token);

  /// <summary>
  /// Takes no domain or address, so the bearer token is the only input sent.
  /// </summary>
  [Get("/web3/ens-approved")]
  Task<IApiResponse<bool>> IsEnsApproved([Authorize("Bearer")] string token);

  [Get("/web3/owned-ens-domains")]
  Task<IApiResponse<List<DomainInfo>>> GetAllOwnedEnsDomains([Authorize("Bearer")] string token);

  /// <summary>
  /// Amounts come back as BigInteger rather than long, so values above long.MaxValue still fit, and
  /// the token id travels as a string path segment.
  /// </summary>
  [Get("/web3/domains/{domainTokenId}/deposit-cost")]
  Task<IApiResponse<BigInteger>> GetDepositCost(string domainTokenId, [Authorize("Bearer")] string token);

  [Get("/web3/domains/{tokenId}/owner")]
  Task<IApiResponse<string>> GetDomainOwner(string tokenId, [Authorize("Bearer")] string token);

  /// <summary>
  /// The '/self' route carries no user id, so the bearer token is the only caller-specific input.
  /// </summary>
  [Get("/web3/token-infos/self")]
  Task<IApiResponse<List<TokenInfo>>> GetTokenInfosForUser([Authorize("Bearer")] string token);

  [Get("/web3/owner-funds")]
  Task<IApiResponse<BigInteger>> GetOwnerFunds([Authorize("Bearer")] string token);

  [Get("/web3/ens/{ensAddress}/resolve")]
  Task<IApiResponse<string>> ResolveEns(string ensAddress, [Authorize("Bearer")] string token);

  /// <summary>
  /// Sends the whole TokenInfo list in one request and gets back a string-to-string map, so an
  /// empty list still costs a round trip.
  /// </summary>
  [Post("/web3/ens/resolve-bulk")]
  Task<IApiResponse<Dictionary<string, string>>> ResolveEnsBulk(List<TokenInfo> domains, [Authorize("Bearer")] string token);

  // SUBDOMAIN

  [Get("/web3/subdomains/self")]
  Task<IApiResponse<List<Subdomain>>> GetSubdomainsForOwner([Authorize("Bearer")] string token);

  [Post("/web3/subdomains/image-and-pretty-names")]
  Task<IApiResponse<GetSubdomainsImageAndPrettyNamesResponse>> GetSubdomainsImageAndPrettyNames(GetSubdomainsImageAndPrettyNamesRequest request, [Authorize("Bearer")] string token);

  [Get("/web3/domains/{domain}/controller")]
  Task<IApiResponse<string>> GetDomainController(string domain, [Authorize("Bearer")] string token);

  [Get("/web3/domains/{domain}/offered-config")]
  Task<IApiResponse<ParentNodeToConfigOutput>> GetOffereddomainConfig(string domain, [Authorize("Bearer")] string token);

  /// <summary>
  /// Despite the Get prefix this is a POST, because the domain names travel in the request content
  /// rather than the URL, and the result is a string-to-bool map.
  /// </summary>
  [Post("/web3/domains/initialisation")]
  Task<IApiResponse<Dictionary<string, bool>>> GetDomainsInitialisation(IEnumerable<string> domains, [Authorize("Bearer")] string token);

  // NFT

  [Post("/web3/nfts/owned/collections")]
  Task<IApiResponse<List<NftInfo>>> GetOwnedNftsFromCollections(List<string> contractAddresses, [Authorize("Bearer")] string token);

  /// <summary>
  /// Sent as a GET with only the contract address in the path and no content.
  /// </summary>
  [Get("/web3/contracts/{contractAddress}/reingest")]
  Task<IApiResponse<ReingestContractResult>> ReingestContract(string contractAddress, [Authorize("Bearer")] string token);

  [Get("/web3/subdomains/{fullDomain}/availability")]
  Task<IApiResponse<bool>> CheckSubdomainAvailable(string fullDomain, [Authorize("Bearer")] string token);

  /// <summary>
  /// Takes a request object and returns a string-keyed bool map, the same result shape as
  /// GetDomainsInitialisation and CheckEnsAvailableBulk.
  /// </summary>
  [Post("/web3/subdomains/claim-maps")]
  Task<IApiResponse<Dictionary<string, bool>>> GetNftClaimMappeds(GetNftClaimMappedsRequest request, [Authorize("Bearer")] string token);

  // WHITELISTS

  [Post("/web3/domains/registration-rules/bulk")]
  Task<IApiResponse<Dictionary<string, string>>> GetDomainsRegistrationRules(IEnumerable<BigInteger> tokenIds, [Authorize("Bearer")] string token);

  /// <summary>
  /// The add calls for both whitelist kinds return an int. The single and bulk variants share the
  /// domainId prefix, and the bulk variant adds '/bulk'.
  /// </summary>
  [Post("/web3/domains/{domainId}/labelled-whitelist-entries")]
  Task<IApiResponse<int>> AddLabelledWhitelistEntry(int domainId, LabelledWhitelistEntry entry, [Authorize("Bearer")] string token);

  /// <summary>
  /// Sends the whole sequence in one request rather than one call per entry.
  /// </summary>
  [Post("/web3/domains/{domainId}/labelled-whitelist-entries/bulk")]
  Task<IApiResponse<int>> AddLabelledBulkWhitelistEntries(int domainId, IEnumerable<LabelledWhitelistEntry> entries, [Authorize("Bearer")] string token);

  /// <summary>
  /// Edit and remove calls address an entry by its own id, not by domainId. They return
  /// IApiResponse without content, so success can only be read from the status.
  /// </summary>
  [Put("/web3/labelled-whitelist-entries/{id}")]
  Task<IApiResponse> EditLabelledWhitelistEntry(int id, LabelledWhitelistEntry entry, [Authorize("Bearer")] string token);

  [Delete("/web3/labelled-whitelist-entries/{id}")]
  Task<IApiResponse> RemoveLabelledWhitelistEntry(int id, [Authorize("Bearer")] string token);

  /// <summary>
  /// Clears every labelled entry under the domainId in one call, whereas
  /// RemoveLabelledWhitelistEntry targets a single entry id.
  /// </summary>
  [Delete("/web3/domains/{domainId}/labelled-whitelist-entries")]
  Task<IApiResponse> RemoveAllLabelledWhitelistEntriesForTopLevelDomain(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// This paged read is a POST so that the Telerik DataSourceRequest, with its page, sort and
  /// filter settings, can travel as content. The DataSourceResponse holds the page of entries and
  /// the total count.
  /// </summary>
  [Post("/web3/domains/{domainId}/labelled-whitelist-entries/paged")]
  Task<IApiResponse<DataSourceResponse<LabelledWhitelistEntry>>> GetPagedLabelledWhitelistEntries(int domainId, DataSourceRequest request, [Authorize("Bearer")] string token);

  /// <summary>
  /// Returns a list of labelled entries, whereas the max-quantity counterpart returns a single
  /// entry. Neither route carries an address, so only the bearer token differs between callers.
  /// </summary>
  [Get("/web3/domains/{domainId}/labelled-whitelist-entries/address")]
  Task<IApiResponse<List<LabelledWhitelistEntry>>> GetLabelledWhitelistEntriesForAddressAndDomain(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// The WhitelistType enum is sent as the PUT content through [Body], so its form on the wire
  /// depends on the serializer the Refit client uses.
  /// </summary>
  [Put("/web3/domains/{domainId}/whitelist-type")]
  Task<IApiResponse> SetTopLevelDomainWhitelistType(int domainId, [Body] WhitelistType whitelistType, [Authorize("Bearer")] string token);

  [Post("/web3/domains/{domainId}/max-quantity-whitelist-entries")]
  Task<IApiResponse<int>> AddMaxQuantityWhitelistEntry(int domainId, MaxQuantityWhitelistEntry entry, [Authorize("Bearer")] string token);

  [Post("/web3/domains/{domainId}/max-quantity-whitelist-entries/bulk")]
  Task<IApiResponse<int>> AddMaxQuantityBulkWhitelistEntries(int domainId, IEnumerable<MaxQuantityWhitelistEntry> entries, [Authorize("Bearer")] string token);

  [Put("/web3/max-quantity-whitelist-entries/{id}")]
  Task<IApiResponse> EditMaxQuantityWhitelistEntry(int id, MaxQuantityWhitelistEntry entry, [Authorize("Bearer")] string token);

  [Delete("/web3/max-quantity-whitelist-entries/{id}")]
  Task<IApiResponse> RemoveMaxQuantityWhitelistEntry(int id, [Authorize("Bearer")] string token);

  [Delete("/web3/domains/{domainId}/max-quantity-whitelist-entries")]
  Task<IApiResponse> RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(int domainId, [Authorize("Bearer")] string token);

  [Post("/web3/domains/{domainId}/max-quantity-whitelist-entries/paged")]
  Task<IApiResponse<DataSourceResponse<MaxQuantityWhitelistEntry>>> GetPagedMaxQuantityWhitelistEntries(int domainId, DataSourceRequest request, [Authorize("Bearer")] string token);

  /// <summary>
  /// Returns one MaxQuantityWhitelistEntry, not a list, for the caller and domain.
  /// </summary>
  [Get("/web3/domains/{domainId}/max-quantity-whitelist-entries/address")]
  Task<IApiResponse<MaxQuantityWhitelistEntry>> GetMaxQuantityWhitelisEntryForAddressAndDomain(int domainId, [Authorize("Bearer")] string token);

  // MERKLE ROOTS AND PROOFS

  [Get("/web3/domains/{domainId}/labelled-whitelist-entries/merkle-root")]
  Task<IApiResponse<string>> GetMerkleRootForLabelledWhitelistEntries(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// The per-kind Merkle root calls take an int domainId in the path and return a string. This call
  /// instead posts a BigInteger domainId as content and returns raw bytes.
  /// </summary>
  [Post("/web3/domains/whitelist/merkle-root")]
  Task<IApiResponse<byte[]>> GetMerkleRootForDomain([Body]BigInteger domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// A GET with no content that returns only a status.
  /// </summary>
  [Get("/web3/domains/{domainId}/labelled-whitelist-entries/finalise")]
  Task<IApiResponse> FinaliseStagedLabelledWhitelistEntries(int domainId, [Authorize("Bearer")] string token);

  [Post("/web3/ens/available/bulk")]
  Task<IApiResponse<Dictionary<string, bool>>> CheckEnsAvailableBulk(IEnumerable<string> domains, [Authorize("Bearer")] string token);

  /// <summary>
  /// Uses the 'final-' route, whereas GetLabelledWhitelistEntriesForAddressAndDomain reads the
  /// route without it, though both return a list of labelled entries.
  /// </summary>
  [Get("/web3/domains/{domainId}/final-labelled-whitelist-entries/address")]
  Task<IApiResponse<List<LabelledWhitelistEntry>>> GetFinalLabelledWhitelistEntriesForAddressAndDomain(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// The domain id is the only content, sent as a BigInteger through [Body], and the price also
  /// comes back as BigInteger.
  /// </summary>
  [Post("/web3/domains/whitelist/mint-cost")]
  Task<IApiResponse<BigInteger>> GetWhitelistDomainMintPrice(
    [Body] BigInteger domainId,
    [Authorize("Bearer")] string token);

  /// <summary>
  /// Each proof element is a byte array. The label is a path segment, so Refit escapes it into the
  /// URL.
  /// </summary>
  [Get("/web3/domains/{domainId}/labelled-whitelist-entries/{label}/proofs")]
  Task<IApiResponse<List<byte[]>>> GetProofsForLabelledWhitelistEntry(int domainId, string label, [Authorize("Bearer")] string token);

  [Get("/web3/ens/{domain}/available")]
  Task<IApiResponse<bool>> CheckEnsAvailable(string domain, [Authorize("Bearer")] string token);

  // MAX QUANTITY WHITELISTS

  [Get("/web3/domains/{domainId}/max-quantity-whitelist-entries/merkle-root")]
  Task<IApiResponse<string>> GetMerkleRootForMaxQuantityWhitelistEntries(int domainId, [Authorize("Bearer")] string token);

  [Get("/web3/domains/{domainId}/max-quantity-whitelist-entries/finalise")]
  Task<IApiResponse> FinaliseStagedMaxQuantityWhitelistEntries(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// A POST whose content is the BigInteger tokenId, with domainId in the path. It returns a state
  /// object rather than the list that the labelled counterpart returns.
  /// </summary>
  [Post("/web3/domains/{domainId}/final-max-quantity-whitelist-entries/address")]
  Task<IApiResponse<MaxQuantityWhitelistEntryStateForAddressAndDomain>> GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId, [Body] BigInteger tokenId, [Authorize("Bearer")] string token);

  /// <summary>
  /// Unlike the labelled proofs call, no label is sent, so only the domainId and the bearer token
  /// identify the entry.
  /// </summary>
  [Get("/web3/domains/{domainId}/max-quantity-whitelist-entries/proofs")]
  Task<IApiResponse<List<byte[]>>> GetProofsForMaxQuantityWhitelistEntry(int domainId, [Authorize("Bearer")] string token);

  // MERKLE ROOT CHANGE REVIEW

  [Get("/web3/domains/{domainId}/labelled-whitelist-entries/merkle-root/current-and-proposed")]
  Task<IApiResponse<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// Both current-and-proposed calls return CurrentAndProposedMerkleRootsResult, so the same code
  /// can handle the results for both whitelist kinds.
  /// </summary>
  [Get("/web3/domains/{domainId}/max-quantity-whitelist-entries/merkle-root/current-and-proposed")]
  Task<IApiResponse<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(int domainId, [Authorize("Bearer")] string token);

  /// <summary>
  /// Like finalise, revert is a GET without content that returns only a status.
  /// </summary>
  [Get("/web3/domains/{domainId}/labelled-whitelist-entries/revert")]
  Task<IApiResponse> RevertLabelledWhitelistData(int domainId, [Authorize("Bearer")] string token);

  [Get("/web3/domains/{domainId}/max-quantity-whitelist-entries/revert")]
  Task<IApiResponse> RevertMaxQuantityWhitelistData(int domainId, [Authorize("Bearer")] string token);
}
