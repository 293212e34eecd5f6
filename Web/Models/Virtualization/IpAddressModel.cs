/*
 * Carries one pool IP address with its network settings, server and cluster, type, public flag,
 * and the machine and user holding it. Two read-only properties render assignment badges through
 * one shared helper.
 */
using System.Web;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>An address of the IP pool (record "IpAddress"): its server, and the machine and user it is given to.</summary>
    public class IpAddressModel : TemplateModel
    {
        public int IpAddressId { get; set; }
        public string IpAddress { get; set; }
        public int? Limit { get; set; }
        public string SubnetMask { get; set; }
        public string Gateway { get; set; }
        public string PreferredDns { get; set; }
        public string AlternateDns { get; set; }
        public string NATAddress { get; set; }
        public string MACAddress { get; set; }
        public int ServerId { get; set; }
        public int ServerClusterId { get; set; }
        public string SeverDisplayName { get; set; }
        public string IpType { get; set; }
        public bool IsPublic { get; set; }
        public int VirtualMachineId { get; set; }
        public string VmName { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// A VirtualMachineId above 0 counts as assigned and shows VmName; 0 or less shows Free.
        /// </summary>
        public string StatusWithVmName { get { return Status(VirtualMachineId > 0, VmName); } }
        /// <summary>
        /// Uses the same rule keyed on UserId, so an address can show Assigned to a user while its
        /// machine column shows Free.
        /// </summary>
        public string StatusWithUserName { get { return Status(UserId > 0, UserName); } }

        private static string Status(bool assigned, string name)
        {
            // The name is HTML-encoded after a fixed primary label; the Free label ignores the
            // name.
            return assigned ? "<span class=\"label label-primary\">Assigned</span> " + HttpUtility.HtmlEncode(name) : "<span class=\"label label-default\">Free</span>";
        }
    }
}
