namespace BRARENEX.Web.Controllers
{
    /// <summary>The group dashboard's admin and member forms name ActiveDirectoryGroup (the browser posts them to ActiveDirectoryGroups, as Ajax.BeginForm takes the name as route values): the same actions.</summary>
    public class ActiveDirectoryGroupController : ActiveDirectoryGroupsController
    {
    }
}
