/*
 * One DNS record row of type, preference, name and data, all kept as strings.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class DnsRecord
    {
        public string Type { get; set; }
        public string Preference { get; set; }
        public string Name { get; set; }
        public string Data { get; set; }
    }
}
