/*
 * Tests that the admin content and user clients change what the back end serves, against a fresh
 * server for each test. Each test signs in as the admin wallet first. It then usually reads a page
 * before making changes and checks the outcome through the public client or the sign-in result.
 * Calls return a wrapper whose Result, Success and StatusCode are asserted.
 */
using System.Net;
using Telerik.DataSource;
using ZenmeLin.Common;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Database;

namespace ZenmeLin.ApiClient.Tests;

/// <summary>
/// The admin clients, signed in as the admin wallet.
/// </summary>
public class AdminApiTests : BackEndTest
{
    /// <summary>
    /// Page 1 with PageSize 0 asks for every row on one page.
    /// </summary>
    private static readonly DataSourceRequest All = new() { Page = 1, PageSize = 0 };

    [Fact]
    public async Task Contents_ArePagedAddedUpdatedAndDeleted()
    {
        await SignIn(AdminAddress);

        // With 4 seeded contents and PageSize 3, Total still counts all 4 rows while Data holds
        // only 3.
        var page = await AdminContent.GetPagedContents(new DataSourceRequest { Page = 1, PageSize = 3 });
        await AdminContent.AddContent(new Content { Key = "new.key", Value = "first" });
        await AdminContent.UpdateContent(new Content { Id = 1, Key = "home.title", Value = "Retitled" });
        await AdminContent.DeleteContent(3);
        // A second upsert on new.key replaces "first" with "second" instead of adding a duplicate.
        await AdminContent.AddOrUpdateContent(new Content { Key = "new.key", Value = "second" });
        await AdminContent.AddOrUpdateContents([new Content { Key = "home.subtitle", Value = "Resubtitled" }, new Content { Key = "other.key", Value = "third" }]);
        // footer.text is requested but must not come back, so the expected list requires it to be
        // gone after id 3 is deleted.
        var contents = await Api.GetContentByKeys(["home.title", "home.subtitle", "footer.text", "new.key", "other.key"]);

        Assert.Equal((4, 3), (page.Result!.Total, page.Result.Data.Count));
        Assert.Equal(
            ["home.title=Retitled", "home.subtitle=Resubtitled", "new.key=second", "other.key=third"],
            contents.Result!.Select(c => $"{c.Key}={c.Value}"));
    }

    [Fact]
    public async Task Faqs_ArePagedAddedUpdatedAndDeleted()
    {
        await SignIn(AdminAddress);

        var page = await AdminContent.GetPagedFaqs(All);
        await AdminContent.AddFaq(new Faq { Question = "New?", Answer = "Yes." });
        await AdminContent.UpdateFaq(new Faq { Id = 1, Question = "Changed?", Answer = "Indeed." });
        await AdminContent.DeleteFaq(2);
        var faqs = await Api.GetFaqs();

        Assert.Equal(3, page.Result!.Total);
        // Data[2] is the third FAQ read before the changes; after FAQ 2 is deleted, the order is
        // changed 1, old third, new.
        Assert.Equal(["Changed?", page.Result.Data[2].Question, "New?"], faqs.Result!.Select(f => f.Question));
    }

    [Fact]
    public async Task Wallets_ArePagedAddedAndUpdated_AndTheNewLevelHoldsAtSignIn()
    {
        await SignIn(AdminAddress);

        var page = await AdminUsers.GetPagedWallets(All);
        await AdminUsers.AddWallet(new Wallet { Address = "0xE0E5000000000000000000000000000000000005", AccessLevel = AccessLevel.User });
        // Id 4 is the wallet just added, since the page counted 3 seeded wallets.
        await AdminUsers.UpdateWalletAccessLevel(4, AccessLevel.Admin);
        await AdminUsers.UpdateWalletNotes(4, "moved & promoted");
        var wallet = await AdminUsers.GetWallet(4);
        // Signing in as the promoted wallet shows the new level is read at sign-in; this also
        // replaces the shared sign-in state.
        var signIn = await Api.Authenticate(new() { Address = "0xE0E5000000000000000000000000000000000005" });

        Assert.Equal(3, page.Result!.Total);
        Assert.Equal("0xE0E5000000000000000000000000000000000005", wallet.Result!.Address);
        Assert.Equal((AccessLevel.Admin, "moved & promoted"), (wallet.Result.AccessLevel, wallet.Result.Notes));
        Assert.Equal(AccessLevel.Admin, signIn.Result!.AccessLevel);
    }

    [Fact]
    public async Task MockUser_ActsAsTheTargetWallet()
    {
        await SignIn(AdminAddress);

        // The returned token becomes the shared Utils.JwtToken, so every later call acts as wallet
        // 2, and the admin call is Forbidden.
        var mock = await AdminUsers.MockUser(2);
        var subdomains = await Owner.GetSubdomainsForOwner();
        var adminCall = await AdminUsers.GetPagedWallets(All);

        Assert.Equal(mock.Result, Utils.JwtToken);
        Assert.Equal(["bob.alpha", "dan.beta"], subdomains.Result!.Select(s => s.Name));
        Assert.Equal((false, HttpStatusCode.Forbidden), (adminCall.Success, adminCall.StatusCode));
    }
}
