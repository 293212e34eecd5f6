/*
 * Adds no members to SkypePolicyModel and gives PIN policies their own type.
 */
namespace BRARENEX.Web.Models.Skype
{
    public class PinPolicyModel : SkypePolicyModel
    {
    }
}
