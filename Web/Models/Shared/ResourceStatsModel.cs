/*
 * Holds a resource's name, an IsCresource flag and its allocated, used and sold quantities.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class ResourceStatsModel
    {
        public string ResourceName { get; set; }
        public bool IsCresource { get; set; }
        public decimal AllocatedQuantity { get; set; }
        public decimal UsedQuantity { get; set; }
        public decimal SoldQuantity { get; set; }
    }
}
