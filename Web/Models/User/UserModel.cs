using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    /// <summary>A panel user account (the backend's "User" record), as the user screens read it.</summary>
    public class UserModel : TemplateModel
    {
        public int UserId { get; set; }
        public int OwnerId { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RoleName { get; set; }
        public string Description { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>0 enabled; else disabled, as DisableUser says how.</summary>
        public int IsDisabled { get; set; }
        public string DisableUser { get; set; }
        /// <summary>Whether the user shares the servers (1) or has them dedicated (0).</summary>
        public int IsShared { get; set; }
        /// <summary>Set by the screens from the owner's record.</summary>
        public string OwnerName { get; set; }

        public string FullName { get { return (FirstName + " " + LastName).Trim(); } }

        public bool IsSubadmin { get { return (RoleName ?? "").ToUpperInvariant().EndsWith("SUB-ADMIN"); } }
    }
}
