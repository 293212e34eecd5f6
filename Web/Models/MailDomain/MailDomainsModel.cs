/*
 * Holds one page of MailDomainModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    public class MailDomainsModel : PaginationModel
    {
        public List<MailDomainModel> MailDomains { get; set; }
    }
}
