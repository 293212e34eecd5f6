/*
 * Wraps the ASP.NET session for the signed-in user. SignIn loads the backend "User" record and its
 * owner record into the session and issues a fresh token. Every other member reads those two
 * stored records, falling back to empty records when none are stored, so the reads never throw
 * without a signed-in user. Role checks compare the uppercased RoleName, and the "Condition" id
 * switches sub-admins to their owner's records.
 */
using System;
using System.Web;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Auth;

namespace BRARENEX.Web.Common
{
    /// <summary>The signed-in user of the session and what the screens read of it.</summary>
    public static class SessionObjects
    {
        /// <summary>The backend's "User" record, as far as the session reads it.</summary>
        public class SessionUser
        {
            public int UserId { get; set; }
            public int OwnerId { get; set; }
            public string UserName { get; set; }
            public string RoleName { get; set; }
            public string ThemeColor { get; set; }
            public bool BillingEnabled { get; set; }
            public string CurrencySymbol { get; set; }
            public string CurrencyCode { get; set; }
            public int BillingScale { get; set; }
            public string BillingStatus { get; set; }
        }

        private static HttpSessionStateBaseProxy Session
        {
            // A new, stateless proxy on each access: every read goes to the current request's
            // session.
            get { return new HttpSessionStateBaseProxy(); }
        }

        /// <summary>Signs the session in as the backend's user with this id; a sign-in as another user than the session's is recorded (a "Token": when and from where).</summary>
        public static void SignIn(int userId)
        {
            // An unknown id returns without touching the session, so any previous user stays
            // signed in.
            var user = BackendStore.Get<SessionUser>("User", userId);
            if (user == null)
            {
                return;
            }
            // With nobody signed in, User falls back to UserId 0, so a session's first sign-in
            // also records a Token for any nonzero id.
            if (User.UserId != userId)
            {
                // IssuedOn uses the sortable "s" pattern in local server time.
                BackendStore.Save("Token", new TokenModel { UserId = userId, IssuedOn = DateTime.Now.ToString("s"), IPAddress = HttpContext.Current.Request.UserHostAddress });
            }
            // Needs a live request with a session: the proxy's setter writes to
            // HttpContext.Current.Session directly.
            Session["User"] = user;
            // The owner record is looked up by the user's OwnerId and feeds the Owner* billing
            // members.
            Session["Owner"] = BackendStore.Get<SessionUser>("User", user.OwnerId);
            // A new 32-hex-digit token ("N" format) on every sign-in.
            Session["UserToken"] = Guid.NewGuid().ToString("N");
        }

        private static SessionUser User
        {
            // The fallback record has RoleName "" so role checks compare an empty string.
            get { return (Session["User"] as SessionUser) ?? new SessionUser { RoleName = "" }; }
        }

        private static SessionUser Owner
        {
            get { return (Session["Owner"] as SessionUser) ?? new SessionUser(); }
        }

        public static int LoginedUserId { get { return User.UserId; } }

        /// <summary>The user whose records the screens act on: a sub-admin acts for its owner.</summary>
        public static int ConditionLoginedUserId { get { return IsSubadmin ? User.OwnerId : User.UserId; } }

        public static string UserName { get { return User.UserName; } }

        public static string UserRole { get { return User.RoleName ?? ""; } }

        public static string UserToken { get { return Convert.ToString(Session["UserToken"]); } }

        /// <summary>
        /// A host is a stored user with no owner. The empty fallback record, with UserId 0, is not
        /// a host.
        /// </summary>
        public static bool IsHost { get { return User.UserId != 0 && User.OwnerId == 0; } }

        public static bool IsClient { get { return UserRole.ToUpperInvariant() == "CLIENT"; } }

        public static bool IsReseller { get { return UserRole.ToUpperInvariant() == "RESELLER"; } }

        /// <summary>
        /// EndsWith matches any role ending in "SUB-ADMIN", for example "GLOBAL SUB-ADMIN" as well
        /// as "RESELLER SUB-ADMIN".
        /// </summary>
        public static bool IsSubadmin { get { return UserRole.ToUpperInvariant().EndsWith("SUB-ADMIN"); } }

        public static bool IsAdminAndGlobalSubadmin
        {
            get { return UserRole.ToUpperInvariant() == "GLOBAL ADMIN" || UserRole.ToUpperInvariant() == "GLOBAL SUB-ADMIN"; }
        }

        public static bool UserBillingEnabled { get { return User.BillingEnabled; } }

        public static string BillingCurrencySymbol { get { return User.CurrencySymbol; } }

        public static string BillingCurrencyCode { get { return User.CurrencyCode; } }

        public static int BillingScale { get { return User.BillingScale; } }

        public static string BillingStatus { get { return User.BillingStatus; } }

        /// <summary>
        /// Owner values come from the record stored at sign-in, so they read as false, null or 0
        /// when none was stored.
        /// </summary>
        public static bool OwnerBillingEnabled { get { return Owner.BillingEnabled; } }

        public static string OwnerBillingCurrencySymbol { get { return Owner.CurrencySymbol; } }

        public static string OwnerBillingCurrencyCode { get { return Owner.CurrencyCode; } }

        public static int OwnerBillingScale { get { return Owner.BillingScale; } }

        /// <summary>Whether the panel checks the managed servers' services before operations.</summary>
        public static bool PerformPmChecks { get { return Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["PerformPmChecks"]); } }

        public static int RecordsPerPage
        {
            // Defaults to 20 when unset. The cast expects the int the setter stores.
            get { return Session["RecordsPerPage"] == null ? 20 : (int)Session["RecordsPerPage"]; }
            set { Session["RecordsPerPage"] = value; }
        }

        public static ThemeModel Theme
        {
            // The theme name is always "Elegant"; only the color comes from the user.
            get { return new ThemeModel { Name = "Elegant", Color = User.ThemeColor }; }
        }

        /// <summary>Reads the current request's session; outside a request it holds nothing.</summary>
        private class HttpSessionStateBaseProxy
        {
            public object this[string key]
            {
                // Outside a request, or without session state, reads return null and so hit the
                // fallbacks above.
                get { return HttpContext.Current == null || HttpContext.Current.Session == null ? null : HttpContext.Current.Session[key]; }
                set { HttpContext.Current.Session[key] = value; }
            }
        }
    }

    public class ThemeModel
    {
        public string Name { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// BasePath is app-relative ("~/Themes/Elegant") for server-side resolution; the two paths
        /// below are root-relative URLs.
        /// </summary>
        public string BasePath { get { return "~/Themes/" + Name; } }
        public string CSSBasePath { get { return "/Themes/" + Name + "/Content"; } }
        public string ContentImagesPath { get { return "/Themes/" + Name + "/Content/images"; } }
    }
}
