/*
 * Builds page objects: each static method constructs one page class with its parameterless
 * constructor and returns it typed as object.
 */
namespace __ASP {
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    ///  Helper class that builds an object factory.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class FastObjectFactory_app_web_d4afxrii {
        
        /// <summary>
        /// The private constructor blocks creating instances from outside.
        /// </summary>
        private FastObjectFactory_app_web_d4afxrii() {
        }
        
        /// <summary>
        /// The caller gets a plain object and must cast it to use page members.
        /// </summary>
        private static object Create_ASP__Page_Views_CustomField_ListCustomFields_cshtml() {
            return new ASP._Page_Views_CustomField_ListCustomFields_cshtml();
        }
        
        private static object Create_ASP__Page_Views_CustomField_Index_cshtml() {
            return new ASP._Page_Views_CustomField_Index_cshtml();
        }
        
        private static object Create_ASP__Page_Views_CustomField_AddCustomField_cshtml() {
            return new ASP._Page_Views_CustomField_AddCustomField_cshtml();
        }
    }
}
