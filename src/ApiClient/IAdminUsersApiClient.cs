/*
 * Admin contract for wallet records: listing them page by page, adding one, reading one by id,
 * changing its access level or notes, and a MockUser call that returns a string for a wallet id.
 */
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Database;
using System.Threading.Tasks;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

public interface IAdminUsersApiClient
{
    Task<ApiResult> AddWallet(Wallet wallet);
    Task<ApiResult<DataSourceResponse<Wallet>>> GetPagedWallets(DataSourceRequest dataSourceRequest);
    Task<ApiResult<Wallet>> GetWallet(int id);
    Task<ApiResult<string>> MockUser(int id);
    Task<ApiResult> UpdateWalletAccessLevel(int id, AccessLevel accessLevel);
    Task<ApiResult> UpdateWalletNotes(int id, string notes);
}
