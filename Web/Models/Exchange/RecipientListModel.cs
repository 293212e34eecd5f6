using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>One recipient list widget of a dashboard (Shared/RecipientList view): the action its form posts to, with the owner's id under the name the action takes.</summary>
    public class RecipientListModel
    {
        public string Controller { get; set; }
        public string Action { get; set; }
        public string IdName { get; set; }
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public List<RecipientModel> ExchangeRecipients { get; set; }
    }
}
