/*
 * Holds one private static method per Rbx view page, each returning a new instance of that page
 * class as object, with no arguments and no shared state. The class has only a private
 * constructor, so other code cannot create it and its members are reached statically.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_twrefujn {
        
        /// <summary>
        /// The private constructor keeps other code from creating instances.
        /// </summary>
        private FastObjectFactory_app_web_twrefujn() {
        }

        private static object Create_ASP__Page_Views_Rbx_RbxBackupSummary_cshtml() {
            return new ASP._Page_Views_Rbx_RbxBackupSummary_cshtml();
        }         

        private static object Create_ASP__Page_Views_Rbx_BackupLoggingDetails_cshtml() {
            return new ASP._Page_Views_Rbx_BackupLoggingDetails_cshtml();
        }         

        private static object Create_ASP__Page_Views_Rbx_BackupServer_cshtml() {
            return new ASP._Page_Views_Rbx_BackupServer_cshtml();
        }         

        private static object Create_ASP__Page_Views_Rbx_Index_cshtml() {
            return new ASP._Page_Views_Rbx_Index_cshtml();
        }         

        private static object Create_ASP__Page_Views_Rbx_RbxRestoreConflicts_cshtml() {
            return new ASP._Page_Views_Rbx_RbxRestoreConflicts_cshtml();
        }

        /// <summary>
        /// Each call returns a fresh page object, so no instance is shared between callers.
        /// </summary>
        private static object Create_ASP__Page_Views_Rbx_ListRbxServers_cshtml() {
            return new ASP._Page_Views_Rbx_ListRbxServers_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Rbx_RestoreServerPath_cshtml() {
            return new ASP._Page_Views_Rbx_RestoreServerPath_cshtml();
        }
    }
}
