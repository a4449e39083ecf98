namespace ZenmeLin.ApiClient;

/// <summary>
/// Public surface of AdminAdminsApiClient; the class calls no endpoint yet, so it declares none.
/// </summary>
public interface IAdminAdminsApiClient
{
}
