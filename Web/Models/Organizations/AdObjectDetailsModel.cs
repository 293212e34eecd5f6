/*
 * Describes one directory object of an organization: its distinguished and canonical names, its
 * class, timestamps kept as strings, its sequence numbers and a protection flag.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>The properties of a directory object.</summary>
    public class AdObjectDetailsModel : TemplateModel
    {
        public int OrganizationId { get; set; }
        public string ObjectDn { get; set; }
        public string CanonicalName { get; set; }
        public string Class { get; set; }
        public string Created { get; set; }
        public string Modified { get; set; }
        public AdSequenceNumbersModel SequenceNumbers { get; set; }
        public bool Protection { get; set; }
    }
}
