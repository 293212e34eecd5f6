namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A service plan (app) of a subscription's licence.</summary>
    public class O365ServicePlanModel
    {
        public string ServiceName { get; set; }
        public string TargetType { get; set; }
        public bool IsDisabled { get; set; }
    }
}
