namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>The general profile of a directory user or contact: the same fields as a mailbox user's.</summary>
    public class ActiveDirectoryGeneralProfileModel : BRARENEX.Web.Models.Exchange.ExgUserGeneralProfileModel
    {
        public int UserId { get; set; }
        public int ContactId { get; set; }
    }
}
