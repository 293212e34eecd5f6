namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A way of giving policies to a user: "custom" ones or a policy "profile".</summary>
    public class SkypePolicyTypeModel
    {
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
