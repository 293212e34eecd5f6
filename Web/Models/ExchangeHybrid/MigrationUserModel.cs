/*
 * Carries one user's migration state within a batch, with synced and skipped item counts.
 */
namespace BRARENEX.Web.Models.ExchangeHybrid
{
    /// <summary>A user of a migration batch ("MigrationUser" record).</summary>
    public class MigrationUserModel
    {
        public int MigrationUserId { get; set; }
        public string BatchName { get; set; }
        public int O365OrganizationId { get; set; }
        public string Username { get; set; }
        public string StatusWithError { get; set; }
        public string ErrorSummary { get; set; }
        public long SyncedItemCount { get; set; }
        public long SkippedItemCount { get; set; }

        public int ShowRemoveOption
        {
            // Only an exact Completed status hides the remove option with 0; any other status,
            // including null, gives 1.
            get { return StatusWithError == "Completed" ? 0 : 1; }
        }
    }
}
