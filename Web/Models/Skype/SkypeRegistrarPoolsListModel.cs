/*
 * Lists server pools for one user on a server role, together with the user's id and name, without
 * paging.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypeRegistrarPoolsListModel
    {
        public int ServerRoleId { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public List<SkypeServerPoolModel> Pools { get; set; }
    }
}
