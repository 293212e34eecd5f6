/*
 * Holds one static factory method per SharePoint group view page. Each method builds a new
 * instance of its page class with the parameterless constructor and returns it typed as object, so
 * the caller does not need the concrete page type.
 */
namespace __ASP
{
    internal class FastObjectFactory_app_web_jgd2wwzr
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated, since its factory
        /// methods are all static and need no instance.
        /// </summary>
        private FastObjectFactory_app_web_jgd2wwzr()
        {
        }

        private static object Create_ASP__Page_Views_SharePointGroups_AddSharePointGroup_cshtml()
        {
            return new ASP._Page_Views_SharePointGroups_AddSharePointGroup_cshtml();
        }

        private static object Create_ASP__Page_Views_SharePointGroups_SharePointGroupRoles_cshtml()
        {
            return new ASP._Page_Views_SharePointGroups_SharePointGroupRoles_cshtml();
        }

        private static object Create_ASP__Page_Views_SharePointGroups_Index_cshtml()
        {
            return new ASP._Page_Views_SharePointGroups_Index_cshtml();
        }

        private static object Create_ASP__Page_Views_SharePointGroups_EditSharePointGroup_cshtml()
        {
            return new ASP._Page_Views_SharePointGroups_EditSharePointGroup_cshtml();
        }

        /// <summary>
        /// Each call returns a separate new page object, so state set on one rendering, such as its
        /// model, is not shared with another.
        /// </summary>
        private static object Create_ASP__Page_Views_SharePointGroups_SharePointGroupMember_cshtml()
        {
            return new ASP._Page_Views_SharePointGroups_SharePointGroupMember_cshtml();
        }

        private static object Create_ASP__Page_Views_SharePointGroups_ListSharePointGroups_cshtml()
        {
            return new ASP._Page_Views_SharePointGroups_ListSharePointGroups_cshtml();
        }

    }
}
