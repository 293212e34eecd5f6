using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The policies of one kind.</summary>
    public class SkypeOnlinePoliciesModel
    {
        public List<SkypeOnlinePolicyModel> Policies { get; set; }
    }
}
