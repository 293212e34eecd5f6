namespace BRARENEX.Web.Models.Office365
{
    /// <summary>Whether a service of a resource is on.</summary>
    public class O365ServiceFlagModel
    {
        public bool Enabled { get; set; }
    }
}
