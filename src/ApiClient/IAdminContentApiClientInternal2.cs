/*
 * Refit declaration of the HTTP endpoints behind the content and FAQ admin operations. Each method
 * maps to one verb and route. Every method also takes a token, which Refit sends as a Bearer
 * Authorization header. Paged reads use POST so that the DataSourceRequest travels in the request
 * body.
 */
using ZenmeLin.Common.Models.Database;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using Telerik.DataSource;

namespace ZenmeLin.ApiClient;

internal interface IAdminContentApiClientInternal2
{
    [Post("/contents/paged")]
    Task<IApiResponse<DataSourceResponse<Content>>> GetPagedContents(DataSourceRequest dataSourceRequest,
        [Authorize("Bearer")] string token);

    [Post("/contents")]
    Task<IApiResponse> AddContent(Content content, [Authorize("Bearer")] string token);

    [Put("/contents/{id}")]
    Task<IApiResponse> UpdateContent(int id, Content content, [Authorize("Bearer")] string token);

    /// <summary>
    /// The id fills the {id} route segment, and the Content object is serialized as the request
    /// body.
    /// </summary>
    [Post("/contents/{id}/cache")]
    Task<IApiResponse> RemoveContentFromCache(int id, Content content, [Authorize("Bearer")] string token);

    [Delete("/contents/{id}")]
    Task<IApiResponse> DeleteContent(int id, [Authorize("Bearer")] string token);

    /// <summary>
    /// PUT goes to the collection route with no id, so the record itself decides between insert and
    /// update; the bulk form below differs only in its route and its list body.
    /// </summary>
    [Put("/contents")]
    Task<IApiResponse> AddOrUpdateContent(Content content, [Authorize("Bearer")] string token);

    [Put("/contents/bulk")]
    Task<IApiResponse> AddOrUpdateContents(List<Content> content, [Authorize("Bearer")] string token);

    [Post("/faqs/paged")]
    Task<IApiResponse<DataSourceResponse<Faq>>> GetPagedFaqs(DataSourceRequest dataSourceRequest,
        [Authorize("Bearer")] string token);

    [Post("/faqs")]
    Task<IApiResponse> AddFaq(Faq faq, [Authorize("Bearer")] string token);

    [Put("/faqs/{id}")]
    Task<IApiResponse> UpdateFaq(int id, Faq faq, [Authorize("Bearer")] string token);

    [Delete("/faqs/{id}")]
    Task<IApiResponse> DeleteFaq(int id, [Authorize("Bearer")] string token);

    [Delete("/faqs/cache")]
    Task<IApiResponse> ClearFaqsCache([Authorize("Bearer")] string token);
}
