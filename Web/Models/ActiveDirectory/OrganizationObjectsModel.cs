/*
 * Wraps a list of directory objects; the list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    public class OrganizationObjectsModel
    {
        public List<OrganizationObjectModel> OrganizationObjects { get; set; }
    }
}
