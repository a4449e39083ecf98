using System.Numerics;
using Microsoft.AspNetCore.Builder;
using ZenmeLin.ApiClient;
using ZenmeLin.Common.Models.Api;

// Utils holds the sign-in state that every client shares, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenmeLin.ApiClient.Tests;

/// <summary>
/// Starts a fresh stand-in back end on 127.0.0.1 for each test and points every client at it, as a
/// program using the library would; the values below are the ones stubs/ApiServer/seed.json holds.
/// </summary>
public abstract class BackEndTest : IAsyncLifetime
{
    protected const string AdminAddress = "0xAdA1000000000000000000000000000000000001";
    protected const string UserAddress = "0xBeB2000000000000000000000000000000000002";
    protected const string GammaOwnerAddress = "0xCeC3000000000000000000000000000000000003";
    protected static readonly BigInteger AlphaTokenId = BigInteger.Parse("18446744073709551717");
    protected static readonly BigInteger BetaTokenId = BigInteger.Parse("4722366482869645213703");
    protected static readonly BigInteger GammaTokenId = 4660;
    protected static readonly BigInteger BobAlphaTokenId = BigInteger.Parse("1208925819614629174706177");

    private WebApplication _server = null!;
    protected ApiEndpoints Endpoints = null!;
    protected ApiClient Api = null!;
    protected AuthenticatedApiClient Owner = null!;
    protected AdminContentApiClient AdminContent = null!;
    protected AdminUsersApiClient AdminUsers = null!;

    public async Task InitializeAsync()
    {
        _server = StandInServer.Create(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
        await _server.StartAsync();
        var baseAddress = _server.Urls.First();
        Endpoints = new ApiEndpoints
        {
            Base = baseAddress, AdminContent = baseAddress, AdminUsers = baseAddress, AdminAdmins = baseAddress, AdminRead = baseAddress
        };
        Api = new ApiClient(Endpoints);
        Api.ClearAuthenticationInformation();
        Owner = new AuthenticatedApiClient(Endpoints);
        AdminContent = new AdminContentApiClient(Endpoints);
        AdminUsers = new AdminUsersApiClient(Endpoints);
    }

    public async Task DisposeAsync() => await _server.DisposeAsync();

    protected async Task SignIn(string address)
    {
        var result = await Api.Authenticate(new AuthenticationInformation { Address = address });
        Assert.True(result.Success, result.ErrorMessage);
    }
}
