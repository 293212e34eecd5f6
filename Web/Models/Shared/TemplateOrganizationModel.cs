/*
 * Holds one organization's id and name and the server name shown with it.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class TemplateOrganizationModel
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string ServerName { get; set; }
    }
}
