namespace BRARENEX.Web.Controllers
{
    /// <summary>The group dashboard's admin and member forms post to ActiveDirectoryGroup: the actions of ActiveDirectoryGroups.</summary>
    public class ActiveDirectoryGroupController : ActiveDirectoryGroupsController
    {
    }
}
