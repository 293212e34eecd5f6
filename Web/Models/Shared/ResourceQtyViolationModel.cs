/*
 * Reports a resource's desired, allocated and sold quantities and lists the quantities of the
 * users affected.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class ResourceQtyViolationModel
    {
        public string ResourceDisplayName { get; set; }
        public decimal DesiredQty { get; set; }
        public decimal AllocatedQty { get; set; }
        public decimal SoldQty { get; set; }
        /// <summary>
        /// Each sub-resource can carry its own SubResources, so readers walk this as a tree.
        /// </summary>
        public List<ResourceQtyViolationModel> SubResources { get; set; }
        public List<ResourceQtyAffectedUserModel> AffactedUsers { get; set; }
    }
}
