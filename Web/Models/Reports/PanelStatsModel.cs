/*
 * Holds eight integer counts for the dashboard's overall-stats widgets; each stays zero unless
 * set.
 */
namespace BRARENEX.Web.Models.Reports
{
    /// <summary>Counts of the dashboard's overall-stats widgets.</summary>
    public class PanelStatsModel
    {
        public int ServicePlans { get; set; }
        public int SoldPlans { get; set; }
        public int Customers { get; set; }
        public int StaffMembers { get; set; }
        public int ClientTickets { get; set; }
        public int Messages { get; set; }
        public int SubscribedPlans { get; set; }
        public int MyTickets { get; set; }
    }
}
