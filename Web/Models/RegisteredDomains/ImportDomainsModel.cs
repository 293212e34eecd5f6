using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    /// <summary>An import from an uploaded file (FileName, as DomainTLD/UploadFile stored it) for a registrar.</summary>
    public class ImportDomainsModel : TemplateModel
    {
        public int RegistrantId { get; set; }
        public string FileName { get; set; }
    }
}
