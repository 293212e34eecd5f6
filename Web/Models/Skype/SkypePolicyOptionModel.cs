namespace BRARENEX.Web.Models.Skype
{
    /// <summary>One policy a user may be given, and whether it is the user's.</summary>
    public class SkypePolicyOptionModel
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public bool IsSelected { get; set; }
    }
}
