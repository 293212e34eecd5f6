/*
 * Holds one user's desired, allocated and sold quantities of a resource, as decimals.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class ResourceQtyAffectedUserModel
    {
        public string UserName { get; set; }
        public decimal DesiredQty { get; set; }
        public decimal AllocatedQty { get; set; }
        public decimal SoldQty { get; set; }
    }
}
