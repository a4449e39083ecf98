/*
 * Drives the owner-facing client against back-end data whose values are fixed, after signing in as
 * UserAddress, covering name resolution, availability and prices, holdings, NFT queries,
 * registration rules and the two whitelist workflows. Every test signs in first, so each Owner
 * call carries that wallet's token, and results are read from the wrapped response's Result and
 * Success. The whitelist tests keep one order: stage edits, compare current with proposed Merkle
 * root, finalise, check roots and proofs, then remove everything and revert. Later assertions in
 * those tests depend on the state earlier calls in the same test left behind.
 */
using System.Numerics;
using Telerik.DataSource;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;

namespace ZenmeLin.ApiClient.Tests;

/// <summary>
/// AuthenticatedApiClient, signed in as the user wallet, which owns beta, bob.alpha and dan.beta.
/// </summary>
public class OwnerApiTests : BackEndTest
{
    /// <summary>
    /// Collection A is listed and has its claims mapped; collection B is only passed to
    /// re-ingestion.
    /// </summary>
    private const string CollectionA = "0xC011EC70000000000000000000000000000000A1";
    private const string CollectionB = "0xC011EC70000000000000000000000000000000B2";
    /// <summary>
    /// Page 1 with PageSize 0 turns paging off in Telerik's DataSourceRequest, so Total and Data
    /// cover the whole table; the whitelist tests use it to count rows after clearing and
    /// reverting.
    /// </summary>
    private static readonly DataSourceRequest All = new() { Page = 1, PageSize = 0 };

    /// <summary>
    /// Turns the raw root bytes from GetMerkleRootForDomain into the lowercase 0x-prefixed string
    /// form the whitelist root endpoints return, so the two can be compared; for example {0xAB,
    /// 0x01} becomes "0xab01".
    /// </summary>
    private static string Hex(byte[] bytes) => "0x" + Convert.ToHexStringLower(bytes);

    [Fact]
    public async Task Names_ResolveToOwners_AndAddressesToNames()
    {
        await SignIn(UserAddress);

        var resolved = await Owner.ResolveEns("dan.beta");
        // The bulk result is keyed by each TokenInfo's Name, which is why the assertions index it
        // by "alpha" and "carol.alpha".
        var bulk = await Owner.ResolveEnsBulk([new TokenInfo { Name = "alpha" }, new TokenInfo { Name = "carol.alpha" }]);
        // AdminAddress reverse-resolves to erin.beta even though alpha resolves to that same
        // address, so reverse lookup does not simply return an owned top-level name.
        var reverse = await Owner.ReverseResolve(AdminAddress);
        var tokenOwner = await Owner.GetDomainOwner(BobAlphaTokenId);
        var controller = await Owner.GetDomainController("gamma");

        Assert.Equal(UserAddress, resolved.Result);
        Assert.Equal(AdminAddress, bulk.Result!["alpha"]);
        Assert.Equal("0xD0D4000000000000000000000000000000000004", bulk.Result["carol.alpha"]);
        Assert.Equal("erin.beta", reverse.Result);
        Assert.Equal(UserAddress, tokenOwner.Result);
        Assert.Equal(GammaOwnerAddress, controller.Result);
    }

    [Fact]
    public async Task Availability_AndPrices_FollowTheDomains()
    {
        await SignIn(UserAddress);

        var free = await Owner.CheckSubdomainAvailability("new.alpha");
        var taken = await Owner.CheckSubdomainAvailable("bob.alpha");
        // The request-object variant also returns a price; 25 followed by 18 zeros is beyond the
        // largest long (about 9.2 × 10^18), hence BigInteger.
        var withPrice = await Owner.CheckSubdomainAvailabilityAndPrice(new CheckSubdomainAvailabilityAndPriceRequest { FullDomain = "new.beta" });
        var ensFree = await Owner.CheckEnsAvailable("delta");
        var ensBulk = await Owner.CheckEnsAvailableBulk(["alpha", "delta"]);
        var rent = await Owner.CalculateEnsRentPrice("beta", 10);
        var deposit = await Owner.GetDepositCost(AlphaTokenId);
        var mintPrice = await Owner.GetWhitelistDomainMintPrice(BetaTokenId);
        var offered = await Owner.GetOfferedDomainConfig("alpha");
        // Zeta comes back as a false entry rather than being left out, so the map holds every
        // requested label.
        var initialised = await Owner.GetDomainsInitialisation(["beta", "zeta"]);

        Assert.True(free.Result);
        Assert.False(taken.Result);
        Assert.True(withPrice.Result!.IsAvailable);
        Assert.Equal(BigInteger.Parse("25000000000000000000"), withPrice.Result.Price);
        Assert.True(ensFree.Result);
        // xUnit compares dictionaries by content, so an extra or missing key fails the assertion
        // just as a wrong flag does.
        Assert.Equal(new Dictionary<string, bool> { ["alpha"] = false, ["delta"] = true }, ensBulk.Result);
        Assert.Equal(BigInteger.Parse("30000000000000000"), rent.Result);
        Assert.Equal(BigInteger.Parse("50000000000000000"), deposit.Result);
        Assert.Equal(BigInteger.Parse("30000000000000000000"), mintPrice.Result);
        // Packing Enabled and Price into a tuple checks both fields in one assertion.
        Assert.Equal((true, BigInteger.Parse("10000000000000000")), (offered.Result!.Enabled, offered.Result.Price));
        Assert.Equal(new Dictionary<string, bool> { ["beta"] = true, ["zeta"] = false }, initialised.Result);
    }

    [Fact]
    public async Task Holdings_AreTheSignedInOwners()
    {
        await SignIn(UserAddress);

        // Only beta counts as an owned ENS domain here; the subdomains bob.alpha and dan.beta
        // appear only through the token-info and subdomain calls.
        var domains = await Owner.GetAllOwnedEnsDomains();
        var tokens = await Owner.GetTokenInfosForUser();
        var funds = await Owner.GetOwnerFunds();
        var subdomains = await Owner.GetSubdomainsForOwner();
        var images = await Owner.GetSubdomainsImageAndPrettyNames(new GetSubdomainsImageAndPrettyNamesRequest { Subdomains = ["bob.alpha", "dan.beta"] });
        var approved = await Owner.IsEnsApproved();

        // Assert.Single fails on zero or on several domains, so exactly one owned domain is
        // required.
        Assert.Equal(BetaTokenId, Assert.Single(domains.Result!).TokenId);
        Assert.Equal(["beta", "bob.alpha", "dan.beta"], tokens.Result!.Select(t => t.Name));
        // About 1.2 × 10^21, well beyond long's range, so the funds are compared as a BigInteger.
        Assert.Equal(BigInteger.Parse("1234567890123456789012"), funds.Result);
        Assert.Equal(["bob.alpha", "dan.beta"], subdomains.Result!.Select(s => s.Name));
        Assert.Equal("https://images.beta.test/dan.png", images.Result!.Images["dan.beta"]);
        // Only one of the two requested subdomains has a pretty name, while images are keyed by
        // full subdomain name.
        Assert.Equal("Bob of alpha", Assert.Single(images.Result.PrettyNames).Value);
        Assert.True(approved.Result);
    }

    [Fact]
    public async Task Nfts_AreListedReingestedAndTheirClaimsMapped()
    {
        await SignIn(UserAddress);

        var owned = await Owner.GetOwnedNftsFromCollections([CollectionA]);
        var reingested = await Owner.ReingestContract(CollectionB);
        // Token ids are sent as numbers, but the claim flags come back keyed by their decimal
        // text, "1" and "2".
        var claims = await Owner.GetNftClaimMappeds(new GetNftClaimMappedsRequest { ContractAddress = CollectionA, TokenIds = [1, 2] });

        // The cast to int lets the ids compare against the int literals.
        Assert.Equal([1, 2], owned.Result!.Select(n => (int)n.TokenId));
        Assert.Equal(2, reingested.Result!.TokenCount);
        Assert.Equal(new Dictionary<string, bool> { ["1"] = true, ["2"] = false }, claims.Result);
    }

    [Fact]
    public async Task BulkRegistrationRules_AreKeyedByTokenId_AndTheWhitelistTypeIsSet()
    {
        await SignIn(UserAddress);

        // The rules map is keyed by each token id's decimal text: gamma's entry sits under the
        // literal "4660" and alpha's under AlphaTokenId.ToString().
        var rules = await Owner.GetDomainsRegistrationRules([AlphaTokenId, GammaTokenId]);
        var set = await Owner.SetTopLevelDomainWhitelistType(3, WhitelistType.MaxQuantity);
        // The new whitelist type is read back through the public client by the same id, 3, that it
        // was set on.
        var gamma = await Api.GetTopLevelDomainById(3);

        Assert.Equal("gamma: closed for now", rules.Result!["4660"]);
        Assert.StartsWith("alpha:", rules.Result[AlphaTokenId.ToString()]);
        Assert.True(set.Success);
        Assert.Equal(WhitelistType.MaxQuantity, gamma.Result!.WhitelistType);
    }

    [Fact]
    public async Task LabelledWhitelist_IsStagedFinalisedProvedAndReverted()
    {
        await SignIn(UserAddress);

        // The returned Result is the new entry's id; the edit below targets it, and the removal
        // targets the id one above it.
        var added = await Owner.AddLabelledWhitelistEntry(new LabelledWhitelistEntry { TopLevelDomainId = 1, Address = UserAddress, Label = "bobby" });
        var bulk = await Owner.AddBulkLabelledWhitelistEntries(1, [new() { Address = UserAddress, Label = "b2" }, new() { Address = AdminAddress, Label = "a2" }]);
        await Owner.EditLabelledWhitelistEntry(new LabelledWhitelistEntry { Id = added.Result, TopLevelDomainId = 1, Address = UserAddress, Label = "robert" });
        await Owner.RemoveLabelledWhitelistEntry(added.Result + 1);
        // Page 2 of size 2 holds the third and fourth rows, while Total still counts all five rows
        // that remain after the edits.
        var page = await Owner.GetPagedLabelledWhitelistEntries(1, new DataSourceRequest { Page = 2, PageSize = 2 });
        // Lists the signed-in wallet's entries on domain 1; the staged edit to robert already
        // shows here before finalising.
        var staged = await Owner.GetLabelledWhitelistEntriesForAddressAndDomain(1);
        var before = await Owner.GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(1);

        Assert.Equal(2, bulk.Result);
        Assert.Equal(5, page.Result!.Total);
        Assert.Equal(["dave", "robert"], page.Result.Data.Select(e => e.Label));
        Assert.Equal(["bob", "robert"], staged.Result!.Select(e => e.Label));
        // Staging has moved the proposed root away from the current one; finalising must promote
        // the proposal.
        Assert.NotEqual(before.Result!.CurrentMerkleRoot, before.Result.ProposedMerkleRoot);

        // After finalising, the final list matches what was staged and the current root equals the
        // earlier proposal.
        await Owner.FinaliseStagedLabelledWhitelistEntries(1);
        var final = await Owner.GetFinalLabelledWhitelistEntriesForAddressAndDomain(1);
        var root = await Owner.GetMerkleRootForLabelledWhitelistEntries(1);
        var domainRoot = await Owner.GetMerkleRootForDomain(AlphaTokenId);
        var proof = await Owner.GetProofsForLabelledWhitelistEntry(1, "robert");

        Assert.Equal(["bob", "robert"], final.Result!.Select(e => e.Label));
        Assert.Equal(before.Result.ProposedMerkleRoot, root.Result);
        // GetMerkleRootForDomain takes AlphaTokenId while the whitelist calls take id 1, so this
        // ties both ids to the same root.
        Assert.Equal(root.Result, Hex(domainRoot.Result!));
        Assert.NotEmpty(proof.Result!);
        // A proof for "robert" must exist, and each element must be 32 bytes, one node hash of the
        // tree.
        Assert.All(proof.Result!, p => Assert.Equal(32, p.Length));

        await Owner.RemoveAllLabelledWhitelistEntriesForTopLevelDomain(1);
        var cleared = await Owner.GetPagedLabelledWhitelistEntries(1, All);
        // Removing all entries leaves zero rows; the revert then brings back the five rows counted
        // before finalising.
        await Owner.RevertLabelledWhitelistData(1);
        var reverted = await Owner.GetPagedLabelledWhitelistEntries(1, All);

        Assert.Equal(0, cleared.Result!.Total);
        Assert.Equal(5, reverted.Result!.Total);
    }

    [Fact]
    public async Task MaxQuantityWhitelist_IsStagedFinalisedProvedAndReverted()
    {
        await SignIn(UserAddress);

        // This add returns id 3 (asserted below), yet the edit targets id 1, moving it to the
        // signed-in wallet with quantity 4, and the removal targets 3 + 1 = 4.
        var added = await Owner.AddMaxQuantityWhitelistEntry(new MaxQuantityWhitelistEntry { TopLevelDomainId = 2, Address = AdminAddress, MaxQuantity = 5 });
        var bulk = await Owner.AddBulkMaxQuantityWhitelistEntries(2, [new() { Address = "0x1", MaxQuantity = 1 }, new() { Address = "0x2", MaxQuantity = 2 }]);
        await Owner.EditMaxQuantityWhitelistEntry(new MaxQuantityWhitelistEntry { Id = 1, TopLevelDomainId = 2, Address = UserAddress, MaxQuantity = 4 });
        await Owner.RemoveMaxQuantityWhitelistEntry(added.Result + 1);
        var page = await Owner.GetPagedMaxQuantityWhitelistEntries(2, All);
        var mine = await Owner.GetMaxQuantityWhitelistEntriesForAddressAndDomain(2);
        // Before finalising, the claim state for BetaTokenId still shows the final values, max 3
        // with 1 claimed, because the change to 4 is only staged.
        var stateBefore = await Owner.GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(2, BetaTokenId);
        var before = await Owner.GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(2);

        Assert.Equal(3, added.Result);
        Assert.Equal(2, bulk.Result);
        Assert.Equal(4, page.Result!.Total);
        Assert.Equal(4, mine.Result!.MaxQuantity);
        Assert.Equal((3, 1), (stateBefore.Result!.MaxQuantity, stateBefore.Result.Claimed));
        Assert.NotEqual(before.Result!.CurrentMerkleRoot, before.Result.ProposedMerkleRoot);

        await Owner.FinaliseStagedMaxQuantityWhitelistEntries(2);
        // Finalising makes the staged quantity of 4 the one the claim state reports.
        var stateAfter = await Owner.GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(2, BetaTokenId);
        var root = await Owner.GetMerkleRootForMaxQuantityWhitelistEntries(2);
        var domainRoot = await Owner.GetMerkleRootForDomain(BetaTokenId);
        var proof = await Owner.GetProofsForMaxQuantityWhitelistEntry(2);

        Assert.Equal(4, stateAfter.Result!.MaxQuantity);
        Assert.Equal(before.Result.ProposedMerkleRoot, root.Result);
        // Domain id 2 and BetaTokenId must share one root, compared through Hex.
        Assert.Equal(root.Result, Hex(domainRoot.Result!));
        Assert.Equal(2, proof.Result!.Count);

        await Owner.RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(2);
        var cleared = await Owner.GetPagedMaxQuantityWhitelistEntries(2, All);
        // Clearing leaves zero rows, and the revert restores the four counted before finalising.
        await Owner.RevertMaxQuantityWhitelistData(2);
        var reverted = await Owner.GetPagedMaxQuantityWhitelistEntries(2, All);

        Assert.Equal(0, cleared.Result!.Total);
        Assert.Equal(4, reverted.Result!.Total);
    }
}
