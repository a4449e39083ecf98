using System.Numerics;

namespace ZenmeLin.Common.Models.NftApi;

public class NftInfo
{
    public string ContractAddress { get; set; } = string.Empty;
    /// <summary>
    /// A BigInteger, so token ids wider than 64 bits fit without overflow.
    /// </summary>
    public BigInteger TokenId { get; set; }
}
