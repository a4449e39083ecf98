/*
 * Builds a Refit proxy for the read endpoint. The constructor pairs a System.Text.Json serializer
 * using default options with an HttpClient rooted at ApiEndpoints.AdminRead, then stores the
 * IAdminReadApiClientInternal implementation for later calls.
 */
using System.Text.Json;
using ZenmeLin.Common.Models.Api;
using Refit;

namespace ZenmeLin.ApiClient;

/// <inheritdoc />
public class AdminReadApiClient : IAdminReadApiClient
{
    private readonly IAdminReadApiClientInternal _apiClient;

    /// <summary>
    ///     Constructor.
    /// </summary>
    /// <param name="apiEndpoints"></param>
    public AdminReadApiClient(ApiEndpoints apiEndpoints)
    {
        var settings = new RefitSettings
        {
            ContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions())
        };

        // A request still pending after 240 seconds is cancelled by HttpClient, which throws.
        var httpClient = new HttpClient
        {
            BaseAddress = new Uri(apiEndpoints.AdminRead),
            Timeout = TimeSpan.FromSeconds(240)
        };

        _apiClient = RestService.For<IAdminReadApiClientInternal>(httpClient, settings);
    }
}
