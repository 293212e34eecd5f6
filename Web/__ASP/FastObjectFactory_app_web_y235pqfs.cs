#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory class.
    /// <para>Auto-generated helper to create instances of objects faster than using Activator.CreateInstance.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "4.0.0.0")]
    internal class FastObjectFactory_app_web_y235pqfs {
        
        private FastObjectFactory_app_web_y235pqfs() {
        }
        
        
        
        private static object Create_ASP__Page_Views_CResource_GetCResourceResources_cshtml() {
            return new ASP._Page_Views_CResource_GetCResourceResources_cshtml();
        }
        
        
        private static object Create_ASP__Page_Views_CResource_AddCResource_cshtml() {
            return new ASP._Page_Views_CResource_AddCResource_cshtml();
        }
        
        private static object Create_ASP__Page_Views_CResource_ListCResources_cshtml() {
            return new ASP._Page_Views_CResource_ListCResources_cshtml();
        }
    }
}

#pragma warning restore 1591
