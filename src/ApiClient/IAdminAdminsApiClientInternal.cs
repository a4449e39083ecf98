namespace ZenmeLin.ApiClient;

/// <summary>
/// Refit contract behind AdminAdminsApiClient; no member of the class calls an endpoint, so none is declared.
/// </summary>
internal interface IAdminAdminsApiClientInternal
{
}
