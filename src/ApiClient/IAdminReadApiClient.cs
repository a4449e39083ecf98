namespace ZenmeLin.ApiClient;

/// <summary>
/// Public surface of AdminReadApiClient; the class calls no endpoint yet, so it declares none.
/// </summary>
public interface IAdminReadApiClient
{
}
