using System.Collections.Generic;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The policies of one kind.</summary>
    public class SkypeOnlinePoliciesModel
    {
        public List<SkypeOnlinePolicyModel> Policies { get; set; }
    }
}
