/*
 * Exercises the public client, mostly without signing in, covering authentication state, site
 * content, top-level domain and subdomain queries, name lookups and failure handling. Authenticate
 * records the token, access level and credentials in Utils, and ClearAuthenticationInformation
 * empties all three; a rejected sign-in clears the access level but leaves an earlier token in
 * place. Failures come back as results with Success false instead of exceptions: HTTP errors carry
 * the status code and the server's message, and a failed connection carries a message with no
 * status code.
 */
using System.Net;
using Telerik.DataSource;
using ZenmeLin.Common;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;

namespace ZenmeLin.ApiClient.Tests;

public class PublicApiTests : BackEndTest
{
    [Fact]
    public async Task SignIn_StoresTokenAccessLevelAndCredentials_AndSignOutClearsThem()
    {
        // Only the address is sent; the access level comes back in the result and is also recorded
        // in Utils.
        var result = await Api.Authenticate(new AuthenticationInformation { Address = UserAddress });

        Assert.True(result.Success);
        Assert.Equal(HttpStatusCode.OK, result.StatusCode);
        Assert.Equal(AccessLevel.User, result.Result!.AccessLevel);
        Assert.Equal(AccessLevel.User, Utils.LastAccessLevel);
        Assert.Equal(UserAddress, Utils.LastSuccessfulAuthenticationInformation!.Address);
        // The stored JWT carries the wallet in an "address" claim; Single fails if that claim is
        // missing or repeated.
        Assert.Equal(UserAddress, Utils.ExtractJwtToken(Utils.JwtToken!).Claims.Single(c => c.Type == "address").Value);

        Api.ClearAuthenticationInformation();

        Assert.Null(Utils.JwtToken);
        Assert.Null(Utils.LastSuccessfulAuthenticationInformation);
        Assert.Null(Utils.LastAccessLevel);
    }

    [Fact]
    public async Task SiteContent_ComesByKeys_WithFaqsAndVersion()
    {
        var contents = await Api.GetContentByKeys(["home.title", "footer.text"]);
        var faqs = await Api.GetFaqs();
        var version = await Api.ApiVersion();

        // Sorting then reversing makes the check independent of server order: ascending gives
        // footer.text, home.title, and reversing matches the requested order.
        Assert.Equal(["home.title", "footer.text"], contents.Result!.Select(c => c.Key).Order().Reverse());
        Assert.Equal(3, faqs.Result!.Count);
        Assert.Equal("0.9.0-standin", version.Result);
    }

    [Fact]
    public async Task TopLevelDomains_ArePagedAndFoundByIdAndLabel_WithCountsRulesAndMinDuration()
    {
        // Page 2 of size 2 over three top-level domains holds only the third, gamma, while Total
        // stays 3.
        var page = await Api.GetPagedTopLevelDomains(new DataSourceRequest { Page = 2, PageSize = 2 });
        var byId = await Api.GetTopLevelDomainById(2);
        var byLabel = await Api.GetTopLevelDomainByLabel("alpha");
        var counts = await Api.GetDomainsCounts();
        var rules = await Api.GetDomainsRegistrationRules(BetaTokenId);
        var minDuration = await Api.GetEthTLSMinDurationInDays();

        Assert.Equal(3, page.Result!.Total);
        Assert.Equal("gamma", Assert.Single(page.Result.Data).Label);
        Assert.Equal("beta", byId.Result!.Label);
        Assert.Equal(AlphaTokenId, byLabel.Result!.TokenId);
        Assert.Equal((3, 4), (counts.Result!.TopLevelDomains, counts.Result.Subdomains));
        Assert.Equal("beta: whitelisted wallets only, up to their max quantity", rules.Result);
        Assert.Equal(28, minDuration.Result);
    }

    [Fact]
    public async Task Subdomains_AreListedByTokenIdSentInHex()
    {
        var alpha = await Api.GetPagedSubdomainsForTopLevelDomain(new DataSourceRequest { Page = 1, PageSize = 0 }, AlphaTokenId);
        // 4660 is 0x1234: sent as decimal text, it would be read as the unknown 0x4660.
        var gamma = await Api.GetPagedSubdomainsForTopLevelDomain(new DataSourceRequest { Page = 1, PageSize = 0 }, GammaTokenId);

        Assert.Equal(["bob.alpha", "carol.alpha"], alpha.Result!.Data.Select(s => s.Name));
        Assert.Equal(2, alpha.Result.Total);
        // Gamma's request must succeed with an empty list, which is how the token id's hex form is
        // checked.
        Assert.True(gamma.Success);
        Assert.Empty(gamma.Result!.Data);
    }

    [Fact]
    public async Task SubdomainText_ComesUnquoted_AndAMissingRecordAsNull()
    {
        var url = await Api.GetSubdomainText("bob.alpha", "url");
        // A record that does not exist is a success with a null Result, not a failure.
        var missing = await Api.GetSubdomainText("erin.beta", "avatar");

        // The expected value has no surrounding quotes, so any quoting in the response body must
        // be stripped.
        Assert.Equal("https://bob.alpha.test", url.Result);
        Assert.True(missing.Success);
        Assert.Null(missing.Result);
    }

    [Fact]
    public async Task LinkedDomains_AreSearchedAndFoundByName()
    {
        var search = await Api.GetPagedLinkedDomains(new DataSourceRequest { Page = 1, PageSize = 10 }, "alpha");
        var byName = await Api.GetLinkedDomainByDomainName("beta.test");

        Assert.Equal(["alpha.test", "alphabet.test"], search.Result!.Data.Select(d => d.DomainName));
        Assert.Equal(2, byName.Result!.Id);
    }

    [Fact]
    public async Task Names_AreReverseResolvedInBulk_AndTokenInfosFound()
    {
        // An address with no name falls back to a shortened form: the first six and last four
        // characters joined by three dots, as 0x1234...5678 shows.
        var names = await Api.GetAddressEnsOrPrettyNames([UserAddress, GammaOwnerAddress, "0x1234000000000000000000000000000000005678"]);
        var tokenInfos = await Api.GetTokenInfos([AlphaTokenId, BobAlphaTokenId]);

        Assert.Equal("bob.alpha", names.Result![UserAddress]);
        Assert.Equal("gamma", names.Result[GammaOwnerAddress]);
        Assert.Equal("0x1234...5678", names.Result["0x1234000000000000000000000000000000005678"]);
        Assert.Equal(["alpha", "bob.alpha"], tokenInfos.Result!.Select(t => t.Name));
    }

    [Fact]
    public async Task AFailedStatus_BecomesAFailedResult_WithTheStatusAndTheServersMessage()
    {
        // The admin sign-in gives a token to compare against after the rejected sign-in below.
        await SignIn(AdminAddress);
        var adminToken = Utils.JwtToken;

        var signIn = await Api.Authenticate(new AuthenticationInformation { Address = "0x9999000000000000000000000000000000000009" });
        var missingDomain = await Api.GetTopLevelDomainById(99);
        // The owner client is included to show it maps a 404 the same way as the public client.
        var missingEntry = await Owner.RemoveLabelledWhitelistEntry(99);

        Assert.False(signIn.Success);
        Assert.Equal(HttpStatusCode.Unauthorized, signIn.StatusCode);
        Assert.Contains("Unknown wallet", signIn.ErrorMessage);
        // The failed sign-in cleared the stored access level but kept the admin's token.
        Assert.Null(Utils.LastAccessLevel);
        Assert.Equal(adminToken, Utils.JwtToken);
        Assert.Equal((false, HttpStatusCode.NotFound), (missingDomain.Success, missingDomain.StatusCode));
        Assert.Contains("99", missingDomain.ErrorMessage);
        Assert.Equal((false, HttpStatusCode.NotFound), (missingEntry.Success, missingEntry.StatusCode));
        Assert.Contains("99", missingEntry.ErrorMessage);
    }

    [Fact]
    public async Task AnUnreachableBackEnd_GivesAFailedResult_NotAThrow()
    {
        // Both endpoints point at loopback port 1, where the test expects the connection to fail.
        var nowhere = new ApiEndpoints { Base = "http://127.0.0.1:1", AdminContent = "http://127.0.0.1:1" };

        var version = await new ApiClient(nowhere).ApiVersion();
        var added = await new AdminContentApiClient(nowhere).AddContent(new() { Key = "k", Value = "v" });

        Assert.False(version.Success);
        // With no response there is no status code, unlike the HTTP failures in the previous test.
        Assert.Null(version.StatusCode);
        Assert.False(string.IsNullOrEmpty(version.ErrorMessage));
        // The admin content client must likewise return a failed result with a message instead of
        // throwing.
        Assert.False(added.Success);
        Assert.False(string.IsNullOrEmpty(added.ErrorMessage));
    }
}
