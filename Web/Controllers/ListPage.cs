using System.Collections.Generic;
using System.Linq;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Sorts and pages the records of a grid screen as its Grid partial asks (CurrentPage, SortBy, SortOrder); the picker's PageSize stays the session's page size.</summary>
    public static class ListPage
    {
        public static List<T> Of<T>(PaginationModel model, IEnumerable<T> all, int currentPage, string sortBy, string sortOrder)
        {
            var records = all.ToList();
            var property = string.IsNullOrEmpty(sortBy) ? null : typeof(T).GetProperty(sortBy);
            if (property != null)
            {
                records = sortOrder == "desc"
                    ? records.OrderByDescending(r => property.GetValue(r, null)).ToList()
                    : records.OrderBy(r => property.GetValue(r, null)).ToList();
            }
            model.CurrentPage = currentPage < 1 ? 1 : currentPage;
            int pageSize;
            if (int.TryParse(System.Web.HttpContext.Current.Request["PageSize"], out pageSize))
            {
                SessionObjects.RecordsPerPage = pageSize;
            }
            model.PageSize = SessionObjects.RecordsPerPage;
            model.TotalRecords = records.Count;
            model.SortBy = sortBy;
            // A sort field without an order sorts ascending, and says so to the grid's order button.
            model.SortOrder = property != null && sortOrder != "desc" ? "asc" : sortOrder;
            return records.Skip((model.CurrentPage - 1) * model.PageSize).Take(model.PageSize).ToList();
        }
    }
}
