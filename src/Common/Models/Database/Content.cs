/*
 * A row of key and value text, identified by an int Id.
 */
namespace ZenmeLin.Common.Models.Database;

public class Content
{
    public int Id { get; set; }
    public string Key { get; set; } = string.Empty;
    public string Value { get; set; } = string.Empty;
}
