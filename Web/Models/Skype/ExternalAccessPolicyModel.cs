/*
 * Adds nothing to SkypePolicyModel and gives external access policies their own type.
 */
namespace BRARENEX.Web.Models.Skype
{
    public class ExternalAccessPolicyModel : SkypePolicyModel
    {
    }
}
