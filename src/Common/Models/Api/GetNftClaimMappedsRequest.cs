/*
 * One contract address and the token ids asked about; the list starts empty, not null.
 */
using System.Numerics;

namespace ZenmeLin.Common.Models.Api;

public class GetNftClaimMappedsRequest
{
    public string ContractAddress { get; set; } = string.Empty;
    public List<BigInteger> TokenIds { get; set; } = new();
}
