/*
 * Holds a list of UserOrganizationModel records.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Organizations
{
    public class UserOrganizationsListModel
    {
        public List<UserOrganizationModel> UserOrganizations { get; set; }
    }
}
