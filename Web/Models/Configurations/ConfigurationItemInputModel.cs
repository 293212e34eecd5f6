namespace BRARENEX.Web.Models.Configurations
{
    /// <summary>A stored value of a setting's field.</summary>
    public class ConfigurationItemInputModel
    {
        public string SystemName { get; set; }
        public string Value { get; set; }
    }
}
