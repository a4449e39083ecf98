/*
 * Access levels a wallet can hold; User is 0, so an unset field reads as User.
 */
namespace ZenmeLin.Common.Enums;

public enum AccessLevel
{
    User,
    Admin
}
