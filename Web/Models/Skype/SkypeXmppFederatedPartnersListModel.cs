/*
 * Pages the XMPP federated partners of one Skype server role, given by SkypeServerRoleId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypeXmppFederatedPartnersListModel : PaginationModel
    {
        public int SkypeServerRoleId { get; set; }
        public List<SkypeXmppFederatedPartnersModel> Partners { get; set; }
    }
}
