using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A telephone line URI of a Skype server (the backend's "LineUri" record).</summary>
    public class LineUriModel : TemplateModel
    {
        public int LineUriId { get; set; }
        public int ServerRoleId { get; set; }
        [Required]
        public string LineURI { get; set; }
        /// <summary>The last digits up to which a range of URIs is added, counting up from LineURI.</summary>
        [Range(0, 999)]
        public int? BulkLimit { get; set; }
        public int UserId { get; set; }
    }
}
