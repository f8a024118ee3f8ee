// Stand-in for PagedList (not served by any package registry here): IPagedList<T> and
// ToPagedList(pageNumber, pageSize) as the view models call them; it holds one page of the source.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public interface IPagedList<T> : IEnumerable<T>
    {
        int PageCount { get; }
        int TotalItemCount { get; }
        int PageNumber { get; }
        int PageSize { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
    }

    public class PagedList<T> : List<T>, IPagedList<T>
    {
        public PagedList(IEnumerable<T> source, int pageNumber, int pageSize)
        {
            if (pageNumber < 1)
                throw new ArgumentOutOfRangeException("pageNumber");
            if (pageSize < 1)
                throw new ArgumentOutOfRangeException("pageSize");
            // A null source throws here, whereas the PagedList library treats it as empty.
            List<T> all = source.ToList();
            TotalItemCount = all.Count;
            PageNumber = pageNumber;
            PageSize = pageSize;
            PageCount = (TotalItemCount + pageSize - 1) / pageSize;
            AddRange(all.Skip((pageNumber - 1) * pageSize).Take(pageSize));
        }

        public int PageCount { get; private set; }
        public int TotalItemCount { get; private set; }
        public int PageNumber { get; private set; }
        public int PageSize { get; private set; }
        public bool HasPreviousPage { get { return PageNumber > 1; } }
        public bool HasNextPage { get { return PageNumber < PageCount; } }
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IEnumerable<T> source, int pageNumber, int pageSize)
        {
            return new PagedList<T>(source, pageNumber, pageSize);
        }
    }
}
