/*
 * Holds one static factory per editor-template page class. Each factory returns a new instance
 * typed as object, and the methods share no state, so calls are independent and may run in any
 * order.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_yt3cpdat {
        
        /// <summary>
        /// The private constructor and the lack of instance members mean the class is only used
        /// through its static methods.
        /// </summary>
        private FastObjectFactory_app_web_yt3cpdat() {
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_OUBrowse_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_OUBrowse_cshtml();
        }
        
        /// <summary>
        /// Returns a new password editor page on each call. That page's constructor does no work,
        /// so rendering state comes only from its later Execute call.
        /// </summary>
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_Password_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_Password_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_WebsiteBrowse_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_WebsiteBrowse_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_AutoComplete_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_AutoComplete_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_Decimal_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_Decimal_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_ActiveDirectoryGeneralProfile_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_ActiveDirectoryGeneralProfile_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_EditorTemplates_Browse_cshtml() {
            return new ASP._Page_Views_Shared_EditorTemplates_Browse_cshtml();
        }
    }
}
