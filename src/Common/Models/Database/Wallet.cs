/*
 * A wallet address with its access level and optional notes; AccessLevel defaults to User.
 */
using ZenmeLin.Common.Enums;

namespace ZenmeLin.Common.Models.Database;

public class Wallet
{
    public int Id { get; set; }
    public string Address { get; set; } = string.Empty;
    public AccessLevel AccessLevel { get; set; }
    public string? Notes { get; set; }
}
