/*
 * Carries a template's id and name, an IsAssignedToAll flag and a list of organizations with their
 * server names.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class TemplateOrganizationListModel
    {
        public int TemplateId { get; set; }
        public string TemplateName { get; set; }
        public bool IsAssignedToAll { get; set; }
        public List<TemplateOrganizationModel> OrganizationList { get; set; }
    }
}
