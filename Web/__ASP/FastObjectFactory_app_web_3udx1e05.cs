/*
 * Holds one static creator per ActiveDirectory Razor view page class. Each creator builds a fresh
 * instance through that class's parameterless constructor and returns it typed as object. The
 * class keeps no state, so the creators share nothing and can be called in any order, any number
 * of times. Every creator is private and none is called from inside the class, so they can be
 * reached only through reflection, for example by binding a delegate to a method found by its
 * name.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    ///This is a helper class used by System.Web.Compilation.FastObjectFactory.
    ///It contains fast object creator method for all classes in the current assembly that require one
    ///</summary>
    internal class FastObjectFactory_app_web_3udx1e05 {
        /// <summary>
        /// The private constructor stops outside code from creating this holder; it only exists to
        /// contain the static creators.
        /// </summary>
        private FastObjectFactory_app_web_3udx1e05() {
        }

        /// <summary>
        /// Every call builds a new page object rather than returning a stored one, so state set on
        /// one returned page is never seen through another.
        /// </summary>
        private static object Create_ASP__Page_Views_ActiveDirectory_ListTrustOrgnizationsRec_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ListTrustOrgnizationsRec_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdObjectsTreeviewRight_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdObjectsTreeviewRight_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_GroupAdministrator_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_GroupAdministrator_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_ListAdObjectsRadio_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ListAdObjectsRadio_cshtml();
        }

        /// <summary>
        /// The return type is object, so a caller must cast the result to the page's own type, or
        /// to one of its base types, before it can use any page members.
        /// </summary>
        private static object Create_ASP__Page_Views_ActiveDirectory_SubOus_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_SubOus_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AddOrganizationSuffix_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AddOrganizationSuffix_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdObjectGeneralProfile_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdObjectGeneralProfile_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AddUpdateActiveDirectoryTrust_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AddUpdateActiveDirectoryTrust_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_OrganizationSuffixes_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_OrganizationSuffixes_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdObjectAccountSetting_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdObjectAccountSetting_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdObjectMoveTo_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdObjectMoveTo_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdObjectMemberOf_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdObjectMemberOf_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_ListActiveDirectoryTrust_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ListActiveDirectoryTrust_cshtml();
        }

        /// <summary>
        /// Builds the ListOrganizations view page, whose shown constructor has an empty body, so
        /// creating it does nothing beyond the base page construction. The result can be cast to
        /// System.Web.Mvc.WebViewPage of ActiveDirectoryOrganizationsModel, which is its declared
        /// base type.
        /// </summary>
        private static object Create_ASP__Page_Views_ActiveDirectory_ListOrganizations_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ListOrganizations_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AddSubOu_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AddSubOu_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdTreeview_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdTreeview_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_ActiveDirectoryTrust_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ActiveDirectoryTrust_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_ListSubOus_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ListSubOus_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_ListTrustOrgnizations_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_ListTrustOrgnizations_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_GroupMembers_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_GroupMembers_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AddOrganization_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AddOrganization_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdUserResetPassword_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdUserResetPassword_cshtml();
        }

        /// <summary>
        /// Each creator's name is Create_ followed by the full class name with its dot turned into
        /// an underscore. For example, ASP._Page_Views_ActiveDirectory_OrganizationDashboard_cshtml
        /// becomes Create_ASP__Page_Views_ActiveDirectory_OrganizationDashboard_cshtml, where the
        /// double underscore is the replaced dot plus the class name's own leading underscore.
        /// </summary>
        private static object Create_ASP__Page_Views_ActiveDirectory_OrganizationDashboard_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_OrganizationDashboard_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_AdObjectProperties_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_AdObjectProperties_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_Index_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_Index_cshtml();
        }

        private static object Create_ASP__Page_Views_ActiveDirectory_GetObjectDetails_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_GetObjectDetails_cshtml();
        }

        /// <summary>
        /// Adding a view page class means adding a creator here that follows the same naming
        /// pattern, because any lookup by name depends on that pattern matching exactly.
        /// </summary>
        private static object Create_ASP__Page_Views_ActiveDirectory_Organizations_cshtml() {
            return new ASP._Page_Views_ActiveDirectory_Organizations_cshtml();
        }
    }
}
