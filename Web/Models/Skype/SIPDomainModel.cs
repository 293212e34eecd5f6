namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A SIP domain of an organization (the backend's "SIPDomain" record).</summary>
    public class SIPDomainModel
    {
        public int SIPDomainId { get; set; }
        public int OrganizationId { get; set; }
        public string SIPDomainName { get; set; }
    }
}
