/*
 * A token id paired with its name; the id is a BigInteger, so it can exceed 64 bits.
 */
using System.Numerics;

namespace ZenmeLin.Common.Models.Contract;

public class TokenInfo
{
    public BigInteger TokenId { get; set; }
    public string Name { get; set; } = string.Empty;
}
