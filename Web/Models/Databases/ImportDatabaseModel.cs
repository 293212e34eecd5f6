using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Databases
{
    public class ImportDatabaseModel : TemplateModel
    {
        public string UserName { get; set; }
    }
}
