/*
 * Two counts, MaxQuantity and Claimed, both zero until they are set.
 */
namespace ZenmeLin.Common.Models.Api;

public class MaxQuantityWhitelistEntryStateForAddressAndDomain
{
    public int MaxQuantity { get; set; }
    public int Claimed { get; set; }
}
