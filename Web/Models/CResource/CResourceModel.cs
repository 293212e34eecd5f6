/*
 * A composite resource that groups plan resources and resource components under one display name,
 * owner, category and provider. It also counts the instances sold. Both lists are null until they
 * are assigned.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CResource
{
    /// <summary>A composite resource (the backend's "CResource" record).</summary>
    public class CResourceModel : TemplateModel
    {
        public int CompositeResourceId { get; set; }
        public int OwnerId { get; set; }
        public string DisplayName { get; set; }
        public string CategoryName { get; set; }
        public string CategoryDisplayName { get; set; }
        public string ServerRoleTypes { get; set; }
        public string ProviderName { get; set; }
        /// <summary>
        /// A plain counter set by whoever fills the model; nothing in this class updates it.
        /// </summary>
        public int SoldInstances { get; set; }
        public List<PlanResourceModel> Resources { get; set; }
        public List<PlanResourceComponentModel> ResourceComponents { get; set; }
    }
}
