/*
 * Adds no members to SkypePolicyModel and gives persistent chat policies their own type.
 */
namespace BRARENEX.Web.Models.Skype
{
    public class PersistentChatPolicyModel : SkypePolicyModel
    {
    }
}
