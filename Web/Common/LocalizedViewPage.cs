namespace BRARENEX.Web.Common
{
    /// <summary>The page base of views that name their texts by key alone, T(key): the section is the view's controller.</summary>
    public abstract class LocalizedViewPage<TModel> : System.Web.Mvc.WebViewPage<TModel>
    {
        public string T(string key)
        {
            return Localizer.T((string)ViewContext.RouteData.Values["controller"], key);
        }
    }

    public abstract class LocalizedViewPage : LocalizedViewPage<dynamic>
    {
    }
}
