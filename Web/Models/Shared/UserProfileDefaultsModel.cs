namespace BRARENEX.Web.Models.Shared
{
    /// <summary>One profile-defaults field: its default value and whether it is shown, required or locked.</summary>
    public class UserProfileDefaultsModel
    {
        public int UserProfileDefaultsId { get; set; }
        public int OrganizationId { get; set; }
        public string PropertyName { get; set; }
        public string DefaultValue { get; set; }
        public bool IsVisible { get; set; }
        public bool IsRequired { get; set; }
        public bool IsDisabled { get; set; }
    }
}
