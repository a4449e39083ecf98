/*
 * A whitelist row pairing an address with an int MaxQuantity, tagged with an int TopLevelDomainId.
 */
namespace ZenmeLin.Common.Models.Database;

public class MaxQuantityWhitelistEntry
{
    public int Id { get; set; }
    public int TopLevelDomainId { get; set; }
    public string Address { get; set; } = string.Empty;
    public int MaxQuantity { get; set; }
}
