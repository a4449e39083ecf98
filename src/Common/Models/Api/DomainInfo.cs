/*
 * A domain name paired with its token id, a BigInteger so that ids past 64 bits fit.
 */
using System.Numerics;

namespace ZenmeLin.Common.Models.Api;

public class DomainInfo
{
    public string Name { get; set; } = string.Empty;
    public BigInteger TokenId { get; set; }
}
