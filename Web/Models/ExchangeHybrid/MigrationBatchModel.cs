/*
 * Carries one migration batch with its progress counts, dates and endpoints. Dates and durations
 * are kept as preformatted strings. Status decides which row actions show: ShowResumeOption is a
 * bool, while ShowCompleteOption is the int 1 or 0.
 */
namespace BRARENEX.Web.Models.ExchangeHybrid
{
    /// <summary>A migration batch of an endpoint ("MigrationBatch" record); Identity is its name.</summary>
    public class MigrationBatchModel
    {
        public int MigrationBatchId { get; set; }
        public int EndpointId { get; set; }
        public string Identity { get; set; }
        public string Status { get; set; }
        public string BatchDirection { get; set; }
        public bool IsOffBoarding { get; set; }
        public int TotalCount { get; set; }
        public int SyncedCount { get; set; }
        public int FinalizedCount { get; set; }
        public int FailedCount { get; set; }
        public string OwnerName { get; set; }
        public string CreatedBy { get; set; }
        public string CreationDateTime { get; set; }
        public string StartDateTime { get; set; }
        public string CompleteAfter { get; set; }
        public string InitialSyncDateTime { get; set; }
        public string InitialSyncDuration { get; set; }
        public string LastSyncedTime { get; set; }
        public string SourceEndPoint { get; set; }
        public string TargetEndPoint { get; set; }
        public string TargetDeliveryDomain { get; set; }

        public bool ShowResumeOption
        {
            // Uses exact, case-sensitive matches: only Stopped or Failed gives true, while
            // Syncing, a lowercase stopped, or null give false.
            get { return Status == "Stopped" || Status == "Failed"; }
        }

        public int ShowCompleteOption
        {
            // Synced gives 1; every other status, including null, gives 0.
            get { return Status == "Synced" ? 1 : 0; }
        }
    }
}
