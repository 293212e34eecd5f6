using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A page of an organization's mail contacts.</summary>
    public class Office365MailContactsModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public List<Office365MailContactModel> ContactsList { get; set; }
    }
}
