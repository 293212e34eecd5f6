/*
 * Names a resource component by system and display name and lists the properties it carries.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Resource
{
    public class ResourceComponentModel
    {
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public List<ResourceComponentPropModel> ComponentProps { get; set; }
    }
}
