namespace BRARENEX.Web.Models.Databases
{
    public class DatabaseSearchModel
    {
        public string OwnerName { get; set; }
        public string DatabaseName { get; set; }
    }
}
