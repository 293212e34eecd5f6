namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A manager of a managed workflow.</summary>
    public class SkypeWorkflowRecipientModel
    {
        public string EmailAddress { get; set; }
        public string DisplayName { get; set; }
    }
}
