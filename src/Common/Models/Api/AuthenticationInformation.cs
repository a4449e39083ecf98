/*
 * Holds only a wallet address; Utils keeps one as part of the shared sign-in state.
 */
namespace ZenmeLin.Common.Models.Api;

public class AuthenticationInformation
{
    public string Address { get; set; } = string.Empty;
}
