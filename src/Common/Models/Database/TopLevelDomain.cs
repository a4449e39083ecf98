/*
 * A top-level domain row: label, owner, a BigInteger token id and the whitelist type that applies;
 * WhitelistType defaults to Labelled, the enum's zero.
 */
using System.Numerics;
using ZenmeLin.Common.Enums;

namespace ZenmeLin.Common.Models.Database;

public class TopLevelDomain
{
    public int Id { get; set; }
    public string Label { get; set; } = string.Empty;
    public BigInteger TokenId { get; set; }
    public string Owner { get; set; } = string.Empty;
    public WhitelistType WhitelistType { get; set; }
}
