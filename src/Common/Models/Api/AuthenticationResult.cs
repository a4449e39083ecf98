/*
 * Wraps the access level that authentication grants, which the only constructor requires as its
 * argument.
 */
using ZenmeLin.Common.Enums;

namespace ZenmeLin.Common.Models.Api;

public class AuthenticationResult
{
    public AuthenticationResult(AccessLevel accessLevel)
    {
        AccessLevel = accessLevel;
    }

    public AccessLevel AccessLevel { get; set; }
}
