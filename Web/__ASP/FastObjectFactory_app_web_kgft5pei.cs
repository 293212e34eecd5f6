/*
 * Holds one parameterless static method per MessageCenter view, seven in all. Each method builds a
 * new instance of that view's page class and returns it typed as object. Nothing in the class
 * calls these methods, and it cannot be instantiated.
 */
namespace __ASP {
    /// <summary>
    /// Factory class for ASP.NET types
    /// </summary>
    internal class FastObjectFactory_app_web_kgft5pei
    {
        /// <summary>
        /// The private constructor blocks instances, and every other member is static.
        /// </summary>
        private FastObjectFactory_app_web_kgft5pei()
        {
        }
        #region Factory members for '~/Views/MessageCenter/ShowMessageDetails.cshtml'
        /// <summary>
        /// Each call returns a new page object; nothing is cached or reused.
        /// </summary>
        private static object Create_ASP__Page_Views_MessageCenter_ShowMessageDetails_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_ShowMessageDetails_cshtml();
        }
        #endregion
        #region Factory members for '~/Views/MessageCenter/ReceivedMessages.cshtml'
        private static object Create_ASP__Page_Views_MessageCenter_ReceivedMessages_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_ReceivedMessages_cshtml();
        }
        #endregion
        #region Factory members for '~/Views/MessageCenter/ListSentMessages.cshtml'
        private static object Create_ASP__Page_Views_MessageCenter_ListSentMessages_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_ListSentMessages_cshtml();
        }
        #endregion
        #region Factory members for '~/Views/MessageCenter/ListUserReceivedMessages.cshtml'
        private static object Create_ASP__Page_Views_MessageCenter_ListUserReceivedMessages_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_ListUserReceivedMessages_cshtml();
        }
        #endregion
        #region Factory members for '~/Views/MessageCenter/NewMessage.cshtml'
        private static object Create_ASP__Page_Views_MessageCenter_NewMessage_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_NewMessage_cshtml();
        }
        #endregion
        #region Factory members for '~/Views/MessageCenter/ListReceivedMessages.cshtml'
        /// <summary>
        /// Builds the page class that renders the received-messages grid.
        /// </summary>
        private static object Create_ASP__Page_Views_MessageCenter_ListReceivedMessages_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_ListReceivedMessages_cshtml();
        }
        #endregion
        #region Factory members for '~/Views/MessageCenter/SentMessages.cshtml'
        /// <summary>
        /// Builds the page class that renders the sent-messages screen.
        /// </summary>
        private static object Create_ASP__Page_Views_MessageCenter_SentMessages_cshtml()
        {
            return new ASP._Page_Views_MessageCenter_SentMessages_cshtml();
        }
        #endregion
    }
}
