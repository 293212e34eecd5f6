namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>The update sequence numbers of a directory object.</summary>
    public class AdSequenceNumbersModel
    {
        public long Current { get; set; }
        public long Original { get; set; }
    }
}
