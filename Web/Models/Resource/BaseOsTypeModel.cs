namespace BRARENEX.Web.Models.Resource
{
    /// <summary>A base operating system type of virtual machine templates (the backend's "BaseOsType" record).</summary>
    public class BaseOsTypeModel
    {
        public int BaseOsTypeId { get; set; }
        public string DisplayName { get; set; }
        public string OsFamily { get; set; }
    }
}
