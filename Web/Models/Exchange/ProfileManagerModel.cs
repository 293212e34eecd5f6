/*
 * Identifies a user's manager by id, email and a ManagerType string.
 */
namespace BRARENEX.Web.Models.Exchange
{
    public class ProfileManagerModel
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public string ManagerType { get; set; }
    }
}
