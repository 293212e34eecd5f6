/*
 * Holds one factory method per listed view page, each private, static, parameterless and returning
 * object, so all share one signature and can be bound to the same delegate shape. Every call
 * builds a new page instance and nothing is cached, so no state is shared between calls and no
 * call order is required.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    internal class FastObjectFactory_app_web_lgh3z4xg {
        
        /// <summary>
        /// This is the only constructor and it is private, so nothing outside the class can create
        /// an instance; its members are reached only as statics.
        /// </summary>
        private FastObjectFactory_app_web_lgh3z4xg() {
        }
        
        /// <summary>
        /// The page's own constructor is empty, so this only allocates the object. The form markup
        /// is written later, when Execute runs on the returned page.
        /// </summary>
        private static object Create_ASP__Page_Views_SkypeServer_CreateSkypeLocationPolicy_cshtml() {
            return new ASP._Page_Views_SkypeServer_CreateSkypeLocationPolicy_cshtml();
        }

        /// <summary>
        /// Like the method above, it returns a fresh page on every call, so two requests never
        /// share one page object or its model.
        /// </summary>
        private static object Create_ASP__Page_Views_SkypeServer_ListAllLineUri_cshtml() {
            return new ASP._Page_Views_SkypeServer_ListAllLineUri_cshtml();
        }

        private static object Create_ASP__Page_Views_SkypeServer_EditSkypeDialPlanPolicy_cshtml() {
            return new ASP._Page_Views_SkypeServer_EditSkypeDialPlanPolicy_cshtml();
        }

        private static object Create_ASP__Page_Views_SkypeServer_SkypeUsersLineURIs_cshtml() {
            return new ASP._Page_Views_SkypeServer_SkypeUsersLineURIs_cshtml();
        }
                
        private static object Create_ASP__Page_Views_SkypeServer_AssignUserPolicies_cshtml() {
            return new ASP._Page_Views_SkypeServer_AssignUserPolicies_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_AddFederatedDomain_cshtml() {
            return new ASP._Page_Views_SkypeServer_AddFederatedDomain_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_ListSkypePersistantChatPolicies_cshtml() {
            return new ASP._Page_Views_SkypeServer_ListSkypePersistantChatPolicies_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_CreateSkypePolicyProfile_cshtml() {
            return new ASP._Page_Views_SkypeServer_CreateSkypePolicyProfile_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_ListSkypePinPolicies_cshtml() {
            return new ASP._Page_Views_SkypeServer_ListSkypePinPolicies_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_ManageSkypeExternalAccessPoliciesIndex_cshtml() {
            return new ASP._Page_Views_SkypeServer_ManageSkypeExternalAccessPoliciesIndex_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_ListSkypeVoicePolicies_cshtml() {
            return new ASP._Page_Views_SkypeServer_ListSkypeVoicePolicies_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_ListSkypeExternalAccessPolicies_cshtml() {
            return new ASP._Page_Views_SkypeServer_ListSkypeExternalAccessPolicies_cshtml();
        }
        
        private static object Create_ASP__Page_Views_SkypeServer_CreateSkypeMobilityPolicy_cshtml() {
            return new ASP._Page_Views_SkypeServer_CreateSkypeMobilityPolicy_cshtml();
        }
        
        /// <summary>
        /// A new view page needs another method of this same shape here, because each method names
        /// its concrete page type directly.
        /// </summary>
        private static object Create_ASP__Page_Views_SkypeServer_ListAllSIPFederatedDomains_cshtml() {
            return new ASP._Page_Views_SkypeServer_ListAllSIPFederatedDomains_cshtml();
        }
    }
}
