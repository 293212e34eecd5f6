/*
 * Carries one pool MAC address with its server, a string Limit and the machine using it, and
 * renders its assignment as an HTML label.
 */
using System.Web;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>A MAC address of a server's pool (record "MacAddress"), free or given to a machine.</summary>
    public class MacAddressModel : TemplateModel
    {
        public int MacAddressId { get; set; }
        public int ServerId { get; set; }
        public string SeverDisplayName { get; set; }
        public string MACAddress { get; set; }
        public string Limit { get; set; }
        public int VirtualMachineId { get; set; }
        public string VmName { get; set; }

        public string StatusWithVmName
        {
            get
            {
                // A VirtualMachineId above 0 gives Assigned plus the HTML-encoded VmName; 0 or
                // less gives Free.
                return VirtualMachineId > 0
                    ? "<span class=\"label label-primary\">Assigned</span> " + HttpUtility.HtmlEncode(VmName)
                    : "<span class=\"label label-default\">Free</span>";
            }
        }
    }
}
