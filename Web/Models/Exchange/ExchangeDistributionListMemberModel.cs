/*
 * The member form of one distribution list. It carries the organization ids and a recipient list
 * that is null until assigned.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeDistributionListMemberModel : TemplateModel
    {
        public int ExchangeDistributionListId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public List<RecipientModel> ExchangeRecipients { get; set; }
    }
}
