/*
 * Declares the Refit contract for the admin content and FAQ endpoints, one member per route. Refit
 * turns each call into an HTTP request whose Authorization header is the token argument, sent
 * exactly as passed, so any scheme prefix must already be in the string. Paged reads post a
 * Telerik DataSourceRequest and return a DataSourceResponse; the remaining calls return a bare
 * IApiResponse that carries only status and error.
 */
using Telerik.DataSource;
using Refit;
using ZenmeLin.Common.Models.Database;
using ZenmeLin.Common.Models.Api;

namespace ZenmeLin.ApiClient;

public interface IAdminContentApiClientInternal
{
    [Post("/api/admin/content/GetPagedContents")]
    Task<IApiResponse<DataSourceResponse<Content>>> GetPagedContents(DataSourceRequest dataSourceRequest, [Header("Authorization")] string token);
    [Post("/api/admin/content/AddContent")]
    Task<IApiResponse> AddContent(Content content, [Header("Authorization")] string token);

    /// <summary>
    /// Refit fills {id} from the id argument, so UpdateContent(5, c, "t") posts to
    /// /api/admin/content/UpdateContent/5 whatever id c itself holds.
    /// </summary>
    [Post("/api/admin/content/UpdateContent/{id}")]
    Task<IApiResponse> UpdateContent(int id, Content content, [Header("Authorization")] string token);

    [Post("/api/admin/content/RemoveContent/{id}")]
    Task<IApiResponse> RemoveContentFromCache(int id, Content content, [Header("Authorization")] string token);

    [Delete("/api/admin/content/DeleteContent/{id}")]
    Task<IApiResponse> DeleteContent(int id, [Header("Authorization")] string token);

    [Post("/api/admin/content/AddOrUpdateContent")]
    Task<IApiResponse> AddOrUpdateContent(Content content, [Header("Authorization")] string token);

    [Post("/api/admin/content/AddOrUpdateContents")]
    Task<IApiResponse> AddOrUpdateContents(List<Content> content, [Header("Authorization")] string token);

    [Post("/api/admin/faqs/GetPagedFaqs")]
    Task<IApiResponse<DataSourceResponse<Faq>>> GetPagedFaqs(DataSourceRequest dataSourceRequest, [Header("Authorization")] string token);

    [Post("/api/admin/faqs/AddFaq")]
    Task<IApiResponse> AddFaq(Faq faq, [Header("Authorization")] string token);

    [Post("/api/admin/faqs/UpdateFaq/{id}")]
    Task<IApiResponse> UpdateFaq(int id, Faq faq, [Header("Authorization")] string token);

    [Delete("/api/admin/faqs/DeleteFaq/{id}")]
    Task<IApiResponse> DeleteFaq(int id, [Header("Authorization")] string token);

    [Post("/api/admin/faqs/ClearFaqsCache")]
    Task<IApiResponse> ClearFaqsCache([Header("Authorization")] string token);
}
