/*
 * Declares the Refit contract for the admin wallet endpoints: every call is a POST to a fixed
 * route, fills any {id} segment from the id argument and sends the token argument unchanged as the
 * Authorization header. Results come back as IApiResponse, so a failing HTTP status is read from
 * the response rather than caught.
 */
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Database;
using Refit;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

public interface IAdminUsersApiClientInternal
{
    [Post("/api/admin/users/GetPagedWallets")]
    Task<IApiResponse<DataSourceResponse<Wallet>>> GetPagedWallets(DataSourceRequest dataSourceRequest, [Header("Authorization")] string token);
    [Post("/api/admin/users/AddWallet")]
    Task<IApiResponse> AddWallet(Wallet wallet, [Header("Authorization")] string token);

    [Post("/api/admin/users/GetWallet/{id}")]
    Task<IApiResponse<Wallet>> GetWallet(int id, [Header("Authorization")] string token);

    [Post("/api/admin/users/UpdateWalletAccessLevel/{id}")]
    Task<IApiResponse> UpdateWalletAccessLevel(int id, AccessLevel accessLevel, [Header("Authorization")] string token);

    [Post("/api/admin/users/UpdateWalletNotes/{id}")]
    Task<IApiResponse> UpdateWalletNotes(int id, string notes, [Header("Authorization")] string token);

    [Post("/api/admin/users/MockUser/{id}")]
    Task<IApiResponse<string>> MockUser(int id, [Header("Authorization")] string token);
}
