/*
 * Two counts, top-level domains and subdomains, both zero until set.
 */
namespace ZenmeLin.Common.Models.Database;

public class DomainCounts
{
    public int TopLevelDomains { get; set; }
    public int Subdomains { get; set; }
}
