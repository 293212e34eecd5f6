using System.Collections.Generic;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The resources taken up from offers.</summary>
    public class O365ResourcesModel
    {
        public List<O365ResourceModel> Resources { get; set; }
    }
}
