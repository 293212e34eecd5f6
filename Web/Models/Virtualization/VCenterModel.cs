/*
 * Carries one vCenter's connection details, display text and virtual machine count between views
 * and controllers, with the server roles it manages held as ids.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>A vCenter and the virtualization server roles it manages.</summary>
    public class VCenterModel : TemplateModel
    {
        public int VCenterId { get; set; }
        public string DisplayName { get; set; }
        public string ServerApiUrl { get; set; }
        public string VCenterUser { get; set; }
        public string VCenterPassword { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new or unbound model has no roles rather than null.
        /// </summary>
        public List<int> ServerRolesList { get; set; } = new List<int>();
        public string DisplayNodes { get; set; }
        public int VirtualMachinesCount { get; set; }
    }
}
