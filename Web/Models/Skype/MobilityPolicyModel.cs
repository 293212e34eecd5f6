/*
 * Adds no members to SkypePolicyModel and gives mobility policies their own type.
 */
namespace BRARENEX.Web.Models.Skype
{
    public class MobilityPolicyModel : SkypePolicyModel
    {
    }
}
