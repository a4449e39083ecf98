// Stand-in for Telerik's DataSourceRequest (Telerik.DataSource), which no served package provides:
// only the paging members the clients and the stand-in back end use.
namespace Telerik.DataSource;

public class DataSourceRequest
{
    /// <summary>1-based page number.</summary>
    public int Page { get; set; }

    /// <summary>Rows a page; 0 means all.</summary>
    public int PageSize { get; set; }
}
