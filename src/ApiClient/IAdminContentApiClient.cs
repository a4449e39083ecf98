/*
 * Declares the admin contract for managing Content entries and FAQ records. Every call returns an
 * ApiResult wrapper, and no method takes an authentication token. Paged reads take a Telerik
 * DataSourceRequest and return a DataSourceResponse of the matching record type.
 */
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Database;
using System.Collections.Generic;
using System.Threading.Tasks;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

public interface IAdminContentApiClient
{
    Task<ApiResult> AddContent(Content content);
    Task<ApiResult> AddOrUpdateContent(Content content);
    Task<ApiResult> AddOrUpdateContents(List<Content> contents);
    Task<ApiResult> UpdateContent(Content content);
    Task<ApiResult<DataSourceResponse<Content>>> GetPagedContents(DataSourceRequest dataSourceRequest);
    Task<ApiResult> DeleteContent(int id);

    Task<ApiResult<DataSourceResponse<Faq>>> GetPagedFaqs(DataSourceRequest dataSourceRequest);
    Task<ApiResult> AddFaq(Faq faq);
    Task<ApiResult> UpdateFaq(Faq faq);
    Task<ApiResult> DeleteFaq(int id);
}
