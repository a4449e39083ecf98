/*
 * Builds a Refit proxy for the admins endpoint. The constructor pairs a System.Text.Json
 * serializer using default options with an HttpClient rooted at ApiEndpoints.AdminAdmins, then
 * stores the IAdminAdminsApiClientInternal implementation for later calls.
 */
using System.Text.Json;
using ZenmeLin.Common.Models.Api;
using Refit;

namespace ZenmeLin.ApiClient;

/// <inheritdoc />
public class AdminAdminsApiClient : IAdminAdminsApiClient
{
    private readonly IAdminAdminsApiClientInternal _apiClient;

    /// <summary>
    ///     Constructor.
    /// </summary>
    /// <param name="apiEndpoints"></param>
    public AdminAdminsApiClient(ApiEndpoints apiEndpoints)
    {
        var settings = new RefitSettings
        {
            ContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions())
        };

        // A request still pending after 240 seconds is cancelled by HttpClient, which throws.
        var httpClient = new HttpClient
        {
            BaseAddress = new Uri(apiEndpoints.AdminAdmins),
            Timeout = TimeSpan.FromSeconds(240)
        };

        _apiClient = RestService.For<IAdminAdminsApiClientInternal>(httpClient, settings);
    }
}
