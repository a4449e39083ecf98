/*
 * A subdomain row: name, owner, its own token id and its parent's token id, both BigInteger so
 * that ids past 64 bits fit.
 */
using System.Numerics;

namespace ZenmeLin.Common.Models.Database;

public class Subdomain
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public BigInteger TokenId { get; set; }
    public BigInteger ParentTokenId { get; set; }
    public string Owner { get; set; } = string.Empty;
}
