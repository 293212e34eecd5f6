/*
 * The recipient list of a distribution list's send-on-behalf form, with the list id and
 * OrganizationMSOLId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeDistributionListSendOnBehalfModel : TemplateModel
    {
        public int ExchangeDistributionListId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public List<RecipientModel> ExchangeRecipients { get; set; }
    }
}
