using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmSearchModel
    {
        public string OwnerName { get; set; }
        public string DisplayName { get; set; }
        public string ProviderName { get; set; }
    }
}
