/*
 * Declares the Refit contract for the /api/authenticated endpoints: domain and ENS lookups, price
 * and availability checks, NFT queries and two whitelist families. Every member is a POST whose
 * last parameter is the token, which Refit sends unchanged as the Authorization header. Route
 * placeholders such as {domainId} or {fullDomain} are filled from the parameter with the same
 * name; other arguments are placed by Refit's default binding. Each labelled whitelist member has
 * a max-quantity counterpart with a parallel route, though parameters and result shapes differ in
 * places, such as a list against a single entry, or a label only one side takes.
 */
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;
using ZenmeLin.Common.Models.NftApi;
using Telerik.DataSource;
using ZenmeLin.Common.Enums;
using Refit;
using System.Numerics;

namespace ZenmeLin.ApiClient;

public interface IAuthenticatedApiClientInternal
{
    /// <summary>
    /// address has no placeholder in this route, so it does not appear in the path; only the token
    /// is bound explicitly, to the Authorization header.
    /// </summary>
    [Post("/api/authenticated/user/ReverseResolve")]
    Task<IApiResponse<string>> ReverseResolve(string address, [Header("Authorization")] string token);

    [Post("/api/authenticated/CheckSubdomainAvailabilityAndPrice")]
    Task<IApiResponse<CheckSubdomainAvailabilityAndPriceResponse>>
        CheckSubdomainAvailabilityAndPrice(CheckSubdomainAvailabilityAndPriceRequest request, [Header("Authorization")] string token);

    /// <summary>
    /// fullDomain is escaped into the path, so CheckSubdomainAvailability("a.b.eth", "t") posts to
    /// .../CheckSubdomainAvailability/a.b.eth. CheckSubdomainAvailable further down has the same
    /// parameter types and its own route; the two are separate members.
    /// </summary>
    [Post("/api/authenticated/CheckSubdomainAvailability/{fullDomain}")]
    Task<IApiResponse<bool>> CheckSubdomainAvailability(string fullDomain, [Header("Authorization")] string token);

    /// <summary>
    /// Neither domainName nor days appears in the route, so both follow Refit's default binding.
    /// The result is a BigInteger, so a price larger than long.MaxValue is still representable.
    /// </summary>
    [Post("/api/authenticated/CalculateEnsRentPrice")]
    Task<IApiResponse<BigInteger>> CalculateEnsRentPrice(string domainName, int days, [Header("Authorization")] string token);

    [Post("/api/authenticated/IsEnsApproved")]
    Task<IApiResponse<bool>> IsEnsApproved([Header("Authorization")] string token);

    [Post("/api/authenticated/GetAllOwnedEnsDomains")]
    Task<IApiResponse<List<DomainInfo>>> GetAllOwnedEnsDomains([Header("Authorization")] string token);

    /// <summary>
    /// The token id is a string here and goes into the path as written, so the caller chooses its
    /// format; GetMerkleRootForDomain and GetWhitelistDomainMintPrice take BigInteger ids instead.
    /// </summary>
    [Post("/api/authenticated/GetDepositCost/{domainTokenId}")]
    Task<IApiResponse<BigInteger>> GetDepositCost(string domainTokenId, [Header("Authorization")] string token);

    /// <summary>
    /// The {tokenId} slot is matched by name to the tokenId parameter, not to token, which stays
    /// bound to the header.
    /// </summary>
    [Post("/api/authenticated/GetDomainOwner/{tokenId}")]
    Task<IApiResponse<string>> GetDomainOwner(string tokenId, [Header("Authorization")] string token);

    [Post("/api/authenticated/GetTokenInfosForUser")]
    Task<IApiResponse<List<TokenInfo>>> GetTokenInfosForUser([Header("Authorization")] string token);

    [Post("/api/authenticated/GetOwnerFunds")]
    Task<IApiResponse<BigInteger>> GetOwnerFunds([Header("Authorization")] string token);

    [Post("/api/authenticated/ResolveEns/{ensAddress}")]
    Task<IApiResponse<string>> ResolveEns(string ensAddress, [Header("Authorization")] string token);

    [Post("/api/authenticated/ResolveEnsBulk")]
    Task<IApiResponse<Dictionary<string, string>>> ResolveEnsBulk(List<TokenInfo> domains, [Header("Authorization")] string token);

    [Post("/api/authenticated/GetSubdomainsForOwner")]
    Task<IApiResponse<List<Subdomain>>> GetSubdomainsForOwner([Header("Authorization")] string token);

    [Post("/api/authenticated/GetSubdomainsImageAndPrettyNames")]
    Task<IApiResponse<GetSubdomainsImageAndPrettyNamesResponse>> GetSubdomainsImageAndPrettyNames(GetSubdomainsImageAndPrettyNamesRequest request, [Header("Authorization")] string token);

    [Post("/api/authenticated/GetDomainController/{domain}")]
    Task<IApiResponse<string>> GetDomainController(string domain, [Header("Authorization")] string token);

    [Post("/api/authenticated/GetOffereddomainConfig/{domain}")]
    Task<IApiResponse<ParentNodeToConfigOutput>> GetOffereddomainConfig(string domain, [Header("Authorization")] string token);

    /// <summary>
    /// The domain names have no route slot; the result is a string-to-bool dictionary, the same
    /// shape that CheckEnsAvailableBulk and GetNftClaimMappeds return.
    /// </summary>
    [Post("/api/authenticated/GetDomainsInitialisation")]
    Task<IApiResponse<Dictionary<string, bool>>> GetDomainsInitialisation(IEnumerable<string> domains, [Header("Authorization")] string token);

    [Post("/api/authenticated/GetOwnedNftsFromCollections")]
    Task<IApiResponse<List<NftInfo>>> GetOwnedNftsFromCollections(List<string> contractAddresses, [Header("Authorization")] string token);

    [Post("/api/authenticated/ReingestContract/{contractAddress}")]
    Task<IApiResponse<ReingestContractResult>> ReingestContract(string contractAddress, [Header("Authorization")] string token);

    [Post("/api/authenticated/CheckSubdomainAvailable/{fullDomain}")]
    Task<IApiResponse<bool>> CheckSubdomainAvailable(string fullDomain, [Header("Authorization")] string token);

    [Post("/api/authenticated/availability/GetNftClaimMappeds")]
    Task<IApiResponse<Dictionary<string, bool>>> GetNftClaimMappeds(GetNftClaimMappedsRequest request, [Header("Authorization")] string token);

    /// <summary>
    /// Same member name as the public GetDomainsRegistrationRules, but this one takes many ids and
    /// returns a dictionary, while the public one takes a single BigInteger and returns one string.
    /// </summary>
    [Post("/api/authenticated/availability/GetDomainsRegistrationRules")]
    Task<IApiResponse<Dictionary<string, string>>> GetDomainsRegistrationRules(IEnumerable<BigInteger> tokenIds, [Header("Authorization")] string token);

    /// <summary>
    /// Fills {domainId} with an int and returns an int; the bulk add below keeps the same route
    /// slot and the same result type.
    /// </summary>
    [Post("/api/authenticated/whitelist/AddLabelledWhitelistEntry/{domainId}")]
    Task<IApiResponse<int>> AddLabelledWhitelistEntry(int domainId, LabelledWhitelistEntry entry, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/AddLabelledBulkWhitelistEntries/{domainId}")]
    Task<IApiResponse<int>> AddLabelledBulkWhitelistEntries(int domainId, IEnumerable<LabelledWhitelistEntry> entries, [Header("Authorization")] string token);

    /// <summary>
    /// Edit and single-remove members are keyed by an entry {id}, not by {domainId}, so
    /// EditLabelledWhitelistEntry(40, e, "t") posts to .../EditLabelledWhitelistEntry/40.
    /// </summary>
    [Post("/api/authenticated/whitelist/EditLabelledWhitelistEntry/{id}")]
    Task<IApiResponse> EditLabelledWhitelistEntry(int id, LabelledWhitelistEntry entry, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/RemoveLabelledWhitelistEntry/{id}")]
    Task<IApiResponse> RemoveLabelledWhitelistEntry(int id, [Header("Authorization")] string token);

    /// <summary>
    /// The remove-all members take the domain id, in contrast to the single-entry removes keyed by
    /// entry id.
    /// </summary>
    [Post("/api/authenticated/whitelist/RemoveAllLabelledWhitelistEntriesForTopLevelDomain/{domainId}")]
    Task<IApiResponse> RemoveAllLabelledWhitelistEntriesForTopLevelDomain(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetPagedLabelledWhitelistEntries/{domainId}")]
    Task<IApiResponse<DataSourceResponse<LabelledWhitelistEntry>>> GetPagedLabelledWhitelistEntries(int domainId, DataSourceRequest request, [Header("Authorization")] string token);

    /// <summary>
    /// Despite the name, the only inputs are the domain id and the token; there is no address
    /// parameter, so the request carries nothing else.
    /// </summary>
    [Post("/api/authenticated/whitelist/GetLabelledWhitelistEntriesForAddressAndDomain/{domainId}")]
    Task<IApiResponse<List<LabelledWhitelistEntry>>> GetLabelledWhitelistEntriesForAddressAndDomain(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/SetTopLevelDomainWhitelistType/{domainId}")]
    Task<IApiResponse> SetTopLevelDomainWhitelistType(int domainId, WhitelistType whitelistType, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/AddMaxQuantityWhitelistEntry/{domainId}")]
    Task<IApiResponse<int>> AddMaxQuantityWhitelistEntry(int domainId, MaxQuantityWhitelistEntry entry, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/AddMaxQuantityBulkWhitelistEntries/{domainId}")]
    Task<IApiResponse<int>> AddMaxQuantityBulkWhitelistEntries(int domainId, IEnumerable<MaxQuantityWhitelistEntry> entries, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/EditMaxQuantityWhitelistEntry/{id}")]
    Task<IApiResponse> EditMaxQuantityWhitelistEntry(int id, MaxQuantityWhitelistEntry entry, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/RemoveMaxQuantityWhitelistEntry/{id}")]
    Task<IApiResponse> RemoveMaxQuantityWhitelistEntry(int id, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain/{domainId}")]
    Task<IApiResponse> RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetPagedMaxQuantityWhitelistEntries/{domainId}")]
    Task<IApiResponse<DataSourceResponse<MaxQuantityWhitelistEntry>>> GetPagedMaxQuantityWhitelistEntries(int domainId, DataSourceRequest request, [Header("Authorization")] string token);

    /// <summary>
    /// Returns one entry, where the labelled counterpart returns a list. The member is spelled
    /// GetMaxQuantityWhitelisEntryForAddressAndDomain, and the implementing class looks it up by
    /// that exact string, so a rename has to change both.
    /// </summary>
    [Post("/api/authenticated/whitelist/GetMaxQuantityWhitelisEntryForAddressAndDomain/{domainId}")]
    Task<IApiResponse<MaxQuantityWhitelistEntry>> GetMaxQuantityWhitelisEntryForAddressAndDomain(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetMerkleRootForLabelledWhitelistEntries/{domainId}")]
    Task<IApiResponse<string>> GetMerkleRootForLabelledWhitelistEntries(int domainId, [Header("Authorization")] string token);

    /// <summary>
    /// Takes a BigInteger rather than the int domain ids used around it and returns raw bytes,
    /// while the two GetMerkleRootFor...WhitelistEntries members return strings. Refit writes the
    /// id in decimal, so 42 gives .../GetMerkleRootForDomain/42.
    /// </summary>
    [Post("/api/authenticated/whitelist/GetMerkleRootForDomain/{domainId}")]
    Task<IApiResponse<byte[]>> GetMerkleRootForDomain(BigInteger domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/FinaliseStagedLabelledWhitelistEntries/{domainId}")]
    Task<IApiResponse> FinaliseStagedLabelledWhitelistEntries(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/CheckEnsAvailableBulk")]
    Task<IApiResponse<Dictionary<string, bool>>> CheckEnsAvailableBulk(IEnumerable<string> domains, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetFinalLabelledWhitelistEntriesForAddressAndDomain/{domainId}")]
    Task<IApiResponse<List<LabelledWhitelistEntry>>> GetFinalLabelledWhitelistEntriesForAddressAndDomain(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetWhitelistDomainMintPrice/{domainId}")]
    Task<IApiResponse<BigInteger>> GetWhitelistDomainMintPrice(BigInteger domainId, [Header("Authorization")] string token);

    /// <summary>
    /// Both placeholders are filled: GetProofsForLabelledWhitelistEntry(3, "abc", "t") posts to
    /// .../GetProofsForLabelledWhitelistEntry/3/abc, and each proof comes back as a byte array.
    /// </summary>
    [Post("/api/authenticated/whitelist/GetProofsForLabelledWhitelistEntry/{domainId}/{label}")]
    Task<IApiResponse<List<byte[]>>> GetProofsForLabelledWhitelistEntry(int domainId, string label, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/CheckEnsAvailable/{domain}")]
    Task<IApiResponse<bool>> CheckEnsAvailable(string domain, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetMerkleRootForMaxQuantityWhitelistEntries/{domainId}")]
    Task<IApiResponse<string>> GetMerkleRootForMaxQuantityWhitelistEntries(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/FinaliseStagedMaxQuantityWhitelistEntries/{domainId}")]
    Task<IApiResponse> FinaliseStagedMaxQuantityWhitelistEntries(int domainId, [Header("Authorization")] string token);

    /// <summary>
    /// Two numeric slots, an int and a BigInteger: (3, 1000, "t") posts to
    /// .../GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain/3/1000.
    /// </summary>
    [Post("/api/authenticated/whitelist/GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain/{domainId}/{tokenId}")]
    Task<IApiResponse<MaxQuantityWhitelistEntryStateForAddressAndDomain>> GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId, BigInteger tokenId, [Header("Authorization")] string token);

    /// <summary>
    /// Unlike its labelled counterpart this takes no label, so the route holds only the domain id.
    /// </summary>
    [Post("/api/authenticated/whitelist/GetProofsForMaxQuantityWhitelistEntry/{domainId}")]
    Task<IApiResponse<List<byte[]>>> GetProofsForMaxQuantityWhitelistEntry(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries/{domainId}")]
    Task<IApiResponse<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries/{domainId}")]
    Task<IApiResponse<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/RevertLabelledWhitelistData/{domainId}")]
    Task<IApiResponse> RevertLabelledWhitelistData(int domainId, [Header("Authorization")] string token);

    [Post("/api/authenticated/whitelist/RevertMaxQuantityWhitelistData/{domainId}")]
    Task<IApiResponse> RevertMaxQuantityWhitelistData(int domainId, [Header("Authorization")] string token);

}
