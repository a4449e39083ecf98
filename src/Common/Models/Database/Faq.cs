/*
 * A question with its answer text, identified by an int Id.
 */
namespace ZenmeLin.Common.Models.Database;

public class Faq
{
    public int Id { get; set; }
    public string Question { get; set; } = string.Empty;
    public string Answer { get; set; } = string.Empty;
}
