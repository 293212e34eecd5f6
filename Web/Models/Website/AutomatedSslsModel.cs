/*
 * Collects what a certificate request for a website's host headers needs: the organization, unit,
 * city, state and country that describe the holder, and a password entered twice.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    public class AutomatedSslsModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public List<string> HostHeaders { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationalUnit { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>
        /// Held beside State; nothing in this class chooses between the two.
        /// </summary>
        public string NewState { get; set; }
        public string Country { get; set; }
        public string CertPassword { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
