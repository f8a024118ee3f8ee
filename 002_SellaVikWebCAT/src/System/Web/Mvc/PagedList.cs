using System.Collections.Generic;

namespace System.Web.Mvc
{
    /// <summary>
    /// One page of items for the DataGrid pager row; PageIndex counts from 0.
    /// </summary>
    public class PagedList<T> : List<T>
    {
        public int TotalPageCount { get; set; }
        public int PageIndex { get; set; }
        public string SortExpression { get; set; }
    }
}
