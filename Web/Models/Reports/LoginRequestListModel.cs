/*
 * Wraps a list of sign-in attempt rows in a PaginationModel-derived type.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Reports
{
    public class LoginRequestListModel : PaginationModel
    {
        public List<LoginRequestModel> LoginRequests { get; set; }
    }
}
