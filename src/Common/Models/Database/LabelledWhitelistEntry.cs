/*
 * A whitelist row pairing an address with a label, tagged with an int TopLevelDomainId.
 */
namespace ZenmeLin.Common.Models.Database;

public class LabelledWhitelistEntry
{
    public int Id { get; set; }
    public int TopLevelDomainId { get; set; }
    public string Address { get; set; } = string.Empty;
    public string Label { get; set; } = string.Empty;
}
