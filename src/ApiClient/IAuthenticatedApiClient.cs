/*
 * Contract for ENS and subdomain availability, pricing and resolution, owned domains, NFTs and
 * funds, and per-domain management of two whitelist kinds: labelled entries and max-quantity
 * entries. Both kinds share the same set of operations: add one or in bulk, edit, remove one or
 * all, page through, read per address, finalise staged entries, compute Merkle roots and proofs,
 * and revert. Several calls, such as GetOwnerFunds or GetAllOwnedEnsDomains, take no owner
 * argument at all. Every member returns a Task of ApiResult, with or without a payload.
 */
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;
using ZenmeLin.Common.Models.NftApi;
using System.Collections.Generic;
using System.Numerics;
using System.Threading.Tasks;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

public interface IAuthenticatedApiClient
{
    /// <summary>
    /// The bulk add takes the domain id separately from the entries, whereas the single-entry add
    /// takes only the entry; both return an int payload.
    /// </summary>
    Task<ApiResult<int>> AddBulkLabelledWhitelistEntries(int domainId, IEnumerable<LabelledWhitelistEntry> entries);
    Task<ApiResult<int>> AddLabelledWhitelistEntry(LabelledWhitelistEntry entry);
    Task<ApiResult<BigInteger>> CalculateEnsRentPrice(string domainName, int days);
    Task<ApiResult<bool>> CheckSubdomainAvailability(string fullDomain);
    Task<ApiResult<CheckSubdomainAvailabilityAndPriceResponse>> CheckSubdomainAvailabilityAndPrice(CheckSubdomainAvailabilityAndPriceRequest request);
    Task<ApiResult<bool>> CheckSubdomainAvailable(string fullDomain);
    Task<ApiResult> EditLabelledWhitelistEntry(LabelledWhitelistEntry entry);
    Task<ApiResult<List<DomainInfo>>> GetAllOwnedEnsDomains();
    Task<ApiResult<BigInteger>> GetDepositCost(BigInteger domainTokenId);
    Task<ApiResult<string>> GetDomainController(string domain);
    Task<ApiResult<string>> GetDomainOwner(BigInteger tokenId);
    Task<ApiResult<Dictionary<string, bool>>> GetDomainsInitialisation(IEnumerable<string> domains);
    Task<ApiResult<Dictionary<string, string>>> GetDomainsRegistrationRules(IEnumerable<BigInteger> tokenIds);
    Task<ApiResult<Dictionary<string,bool>>> GetNftClaimMappeds(GetNftClaimMappedsRequest request);
    Task<ApiResult<ParentNodeToConfigOutput>> GetOfferedDomainConfig(string domain);
    Task<ApiResult<List<NftInfo>>> GetOwnedNftsFromCollections(List<string> contractAddresses);
    Task<ApiResult<BigInteger>> GetOwnerFunds();
    Task<ApiResult<DataSourceResponse<LabelledWhitelistEntry>>> GetPagedLabelledWhitelistEntries(int topLevelDomainId, DataSourceRequest request);
    Task<ApiResult<List<Subdomain>>> GetSubdomainsForOwner();
    Task<ApiResult<GetSubdomainsImageAndPrettyNamesResponse>> GetSubdomainsImageAndPrettyNames(GetSubdomainsImageAndPrettyNamesRequest request);
    Task<ApiResult<List<TokenInfo>>> GetTokenInfosForUser();
    /// <summary>
    /// Only the domain id is passed, and no address is a parameter even though the name mentions
    /// one.
    /// </summary>
    Task<ApiResult<List<LabelledWhitelistEntry>>> GetLabelledWhitelistEntriesForAddressAndDomain(int domainId);
    Task<ApiResult<bool>> IsEnsApproved();
    Task<ApiResult<ReingestContractResult>> ReingestContract(string contractAddress);
    Task<ApiResult> RemoveAllLabelledWhitelistEntriesForTopLevelDomain(int domainId);
    Task<ApiResult> RemoveLabelledWhitelistEntry(int id);
    Task<ApiResult<string>> ResolveEns(string ensAddress);
    /// <summary>
    /// Takes TokenInfo objects rather than strings and returns a string-to-string dictionary,
    /// whereas ResolveEns takes one name and returns one string.
    /// </summary>
    Task<ApiResult<Dictionary<string, string>>> ResolveEnsBulk(List<TokenInfo> domains);
    Task<ApiResult<string>> ReverseResolve(string address);
    Task<ApiResult> SetTopLevelDomainWhitelistType(int domainId, WhitelistType whitelistType);

    Task<ApiResult<int>> AddMaxQuantityWhitelistEntry(MaxQuantityWhitelistEntry entry);
    Task<ApiResult<int>> AddBulkMaxQuantityWhitelistEntries(int domainId, IEnumerable<MaxQuantityWhitelistEntry> entries);
    Task<ApiResult> RemoveMaxQuantityWhitelistEntry(int id);
    Task<ApiResult> EditMaxQuantityWhitelistEntry(MaxQuantityWhitelistEntry entry);
    Task<ApiResult> RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(int domainId);
    Task<ApiResult<DataSourceResponse<MaxQuantityWhitelistEntry>>> GetPagedMaxQuantityWhitelistEntries(int domainId, DataSourceRequest request);
    /// <summary>
    /// Unlike its labelled counterpart, this returns a single MaxQuantityWhitelistEntry rather than
    /// a list.
    /// </summary>
    Task<ApiResult<MaxQuantityWhitelistEntry>> GetMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId);

    /// <summary>
    /// Takes an int domain id and returns the root as a string, whereas GetMerkleRootForDomain
    /// takes a BigInteger id and returns raw bytes.
    /// </summary>
    Task<ApiResult<string>> GetMerkleRootForLabelledWhitelistEntries(int domainId);
    Task<ApiResult<byte[]>> GetMerkleRootForDomain(BigInteger domainId);
    Task<ApiResult> FinaliseStagedLabelledWhitelistEntries(int domainId);
    Task<ApiResult<Dictionary<string, bool>>> CheckEnsAvailableBulk(IEnumerable<string> domains);
    Task<ApiResult<List<LabelledWhitelistEntry>>> GetFinalLabelledWhitelistEntriesForAddressAndDomain(int domainId);
    Task<ApiResult<BigInteger>> GetWhitelistDomainMintPrice(BigInteger domainId);
    Task<ApiResult<List<byte[]>>> GetProofsForLabelledWhitelistEntry(int domainId, string label);
    Task<ApiResult<bool>> CheckEnsAvailable(string domain);
    Task<ApiResult<string>> GetMerkleRootForMaxQuantityWhitelistEntries(int domainId);
    Task<ApiResult> FinaliseStagedMaxQuantityWhitelistEntries(int domainId);
    /// <summary>
    /// Needs a BigInteger token id besides the int domain id, unlike the labelled GetFinal form,
    /// which takes only the int id.
    /// </summary>
    Task<ApiResult<MaxQuantityWhitelistEntryStateForAddressAndDomain>> GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId, BigInteger tokenId);
    /// <summary>
    /// No label is passed here, only the domain id, unlike the labelled proof call.
    /// </summary>
    Task<ApiResult<List<byte[]>>> GetProofsForMaxQuantityWhitelistEntry(int domainId);
    Task<ApiResult<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(int domainId);
    Task<ApiResult<CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(int domainId);

    Task<ApiResult> RevertLabelledWhitelistData(int domainId);
    Task<ApiResult> RevertMaxQuantityWhitelistData(int domainId);
}
