/*
 * A domain name stored with an int Id.
 */
namespace ZenmeLin.Common.Models.Database;

public class LinkedDomain
{
    public int Id { get; set; }
    public string DomainName { get; set; } = string.Empty;
}
