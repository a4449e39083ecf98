/*
 * Two string-to-string maps, images and pretty names, each starting empty rather than null.
 */
namespace ZenmeLin.Common.Models.Api;

public class GetSubdomainsImageAndPrettyNamesResponse
{
    public Dictionary<string, string> Images { get; set; } = new();
    public Dictionary<string, string> PrettyNames { get; set; } = new();
}
