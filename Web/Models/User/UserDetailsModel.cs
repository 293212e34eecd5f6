/*
 * Pairs a user's UserModel info with their general profile for one view.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    public class UserDetailsModel : TemplateModel
    {
        public UserModel UserInfo { get; set; }
        public UserProfileModel GeneralProfile { get; set; }
    }
}
