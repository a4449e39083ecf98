/*
 * Refit endpoints behind the wallet admin operations. Each sends its token as a Bearer
 * Authorization header and addresses a single wallet through the {id} route segment where one
 * applies.
 */
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Database;
using Refit;
using System.Threading.Tasks;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

internal interface IAdminUsersApiClientInternal2
{
    [Post("/wallets/paged")]
    Task<IApiResponse<DataSourceResponse<Wallet>>> GetPagedWallets(DataSourceRequest dataSourceRequest, [Authorize("Bearer")] string token);

    [Post("/wallets")]
    Task<IApiResponse> AddWallet(Wallet wallet, [Authorize("Bearer")] string token);

    [Get("/wallets/{id}")]
    Task<IApiResponse<Wallet>> GetWallet(int id, [Authorize("Bearer")] string token);

    [Put("/wallets/{id}/access-level")]
    Task<IApiResponse> UpdateWalletAccessLevel(int id, [Body] AccessLevel accessLevel, [Authorize("Bearer")] string token);

    /// <summary>
    /// Serialized makes Refit encode the notes string through its content serializer instead of
    /// sending it as raw text.
    /// </summary>
    [Put("/wallets/{id}/notes")]
    Task<IApiResponse> UpdateWalletNotes(int id, [Body(BodySerializationMethod.Serialized)] string notes, [Authorize("Bearer")] string token);

    [Get("/wallets/{id}/mock")]
    Task<IApiResponse<string>> MockUser(int id, [Authorize("Bearer")] string token);
}
