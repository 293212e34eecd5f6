/*
 * Sizes grid paging; CurPage defaults to 1 and is not clamped to TotalPages.
 */
using System;

namespace BRARENEX.Web.Models.Shared
{
    public class GridPages
    {
        public int CurPage { get; set; } = 1;
        public int PageSize { get; set; }
        public int TotalRecords { get; set; }

        public int TotalPages
        {
            // For example, 45 records at 20 per page gives the ceiling of 2.25, which is 3. With
            // PageSize 0 the count is 1 if any records exist, else 0.
            get { return PageSize > 0 ? (int)Math.Ceiling((double)TotalRecords / PageSize) : (TotalRecords > 0 ? 1 : 0); }
        }
    }
}
