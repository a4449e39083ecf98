/*
 * Names of subdomains to look up; the list starts empty, not null.
 */
namespace ZenmeLin.Common.Models.Api;

public class GetSubdomainsImageAndPrettyNamesRequest
{
    public List<string> Subdomains { get; set; } = new();
}
