using System.Collections.Generic;

namespace BRARENEX.Web.Models.DomainRegistrant
{
    /// <summary>A domain registrar the panel sells through (backend record "DomainReg"); its settings are the registrar's own variables.</summary>
    public class DomainRegistrantModel
    {
        public int DomainRegId { get; set; }
        public string RegistrantName { get; set; }
        public bool Activated { get; set; }
        public bool Configured { get; set; }
        public Dictionary<string, string> Settings { get; set; }

        public bool ActivationStatus { get { return Activated; } }
    }
}
