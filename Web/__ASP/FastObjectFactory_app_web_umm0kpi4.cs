/*
 * A private static factory method returns a new roles view page, and the private constructor keeps
 * the class itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_umm0kpi4
    {
        private FastObjectFactory_app_web_umm0kpi4()
        {
        }
        private static object Create_ASP__Page_Views_Roles_Roles_cshtml()
        {
            return new ASP._Page_Views_Roles_Roles_cshtml();
        }
    }
}

#pragma warning restore 1591
