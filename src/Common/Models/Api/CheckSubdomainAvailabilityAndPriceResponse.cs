/*
 * An availability flag and a price; the price is a BigInteger, so it can exceed 64 bits.
 */
using System.Numerics;

namespace ZenmeLin.Common.Models.Api;

public class CheckSubdomainAvailabilityAndPriceResponse
{
    public bool IsAvailable { get; set; }
    public BigInteger Price { get; set; }
}
