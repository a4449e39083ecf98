/*
 * Route settings: one string for the base and one per admin area, each empty rather than null
 * until set.
 */
namespace ZenmeLin.Common.Models.Api;

public class ApiEndpoints
{
    public string Base { get; set; } = string.Empty;
    public string AdminContent { get; set; } = string.Empty;
    public string AdminUsers { get; set; } = string.Empty;
    public string AdminAdmins { get; set; } = string.Empty;
    public string AdminRead { get; set; } = string.Empty;
}
