/*
 * Rows of T in Data plus an int Total; Data starts as an empty list.
 */
namespace ZenmeLin.Common.Models.Database;

public class DataSourceResponse<T>
{
    public List<T> Data { get; set; } = new();
    public int Total { get; set; }
}
