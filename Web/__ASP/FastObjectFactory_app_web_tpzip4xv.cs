/*
 * Holds factory methods that build instances of the three failover cluster view classes (Add,
 * ListFailoverClusters and Index) by direct construction. Each method returns the new view typed
 * as object, and the holding class itself cannot be instantiated from outside.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.Mvc;
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web;
    
    #line 2 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 3 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "C:\Sources_2016\Hybrid\HybridCloud_Master_Repo\HybridCloud\source\HC.Web\Views\FailoverCluster\Add.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Carries only private static methods and no fields, so there is no shared state and each call
    /// stands alone.
    /// </summary>
    internal class FastObjectFactory_app_web_tpzip4xv {
        
        /// <summary>
        /// The private parameterless constructor blocks creating this class from outside it.
        /// </summary>
        private FastObjectFactory_app_web_tpzip4xv() {
        }
        
        /// <summary>
        /// Create an instance of the ASP._Page_Views_FailoverCluster_Add_cshtml class.  This method is faster than calling Activator.CreateInstance.
        /// </summary>
        private static object Create_ASP__Page_Views_FailoverCluster_Add_cshtml() {
            // Each call constructs a new Add view; no instance is cached or reused between calls.
            return new ASP._Page_Views_FailoverCluster_Add_cshtml();
        }
        
        /// <summary>
        /// Create an instance of the ASP._Page_Views_FailoverCluster_ListFailoverClusters_cshtml class.  This method is faster than calling Activator.CreateInstance.
        /// </summary>
        private static object Create_ASP__Page_Views_FailoverCluster_ListFailoverClusters_cshtml() {
            // Returns the list view typed as object, so a caller must cast it back to the view
            // type to use its members.
            return new ASP._Page_Views_FailoverCluster_ListFailoverClusters_cshtml();
        }
        
        /// <summary>
        /// Create an instance of the ASP._Page_Views_FailoverCluster_Index_cshtml class.  This method is faster than calling Activator.CreateInstance.
        /// </summary>
        private static object Create_ASP__Page_Views_FailoverCluster_Index_cshtml() {
            // Same pattern for the Index view, whose Execute fills the page model and renders the
            // list through a child action.
            return new ASP._Page_Views_FailoverCluster_Index_cshtml();
        }
    }
}
