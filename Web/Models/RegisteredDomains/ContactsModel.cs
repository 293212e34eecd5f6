/*
 * Holds one page of domain contacts with their details, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class ContactsModel : PaginationModel
    {
        public List<DomainContactModel> ContactsWithDetails { get; set; }
    }
}
