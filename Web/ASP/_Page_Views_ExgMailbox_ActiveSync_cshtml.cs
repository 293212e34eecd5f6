/*
 * Renders the ActiveSync part of a mailbox view as HTML: rows pairing a fixed English label with a
 * value cell that holds only an empty span, under a password-settings heading. Execute writes
 * everything in one fixed order, alternating raw literal chunks with strings from Localizer.T for
 * the heading and the unit suffixes. No model data is written, so every value span leaves the page
 * empty. The ids such as anprovdev, devpassenb or minpasslen are the only handles the markup gives
 * for reaching those cells.
 */
namespace ASP {
    /// <summary>
    /// Typed as WebViewPage&lt;object&gt;, but Execute never reads the model, so any model,
    /// including null, renders the same markup.
    /// </summary>
    public class _Page_Views_ExgMailbox_ActiveSync_cshtml : System.Web.Mvc.WebViewPage<object> {

        /// <summary>
        /// Empty constructor; all output is produced later by Execute.
        /// </summary>
        public _Page_Views_ExgMailbox_ActiveSync_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax, which throws InvalidCastException
        /// if it is of another type; Execute does not use this property.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Emits the fragment strictly top to bottom. WriteLiteral sends its text unchanged, while
        /// Write passes each localized value through the page's value-writing path.
        /// </summary>
        public override void Execute() {
            this.WriteLiteral("\r\n\r\n          \r\n");
            // The first two rows place their ids at different depths: anprovdev is on the col-sm-6
            // wrapper, but attenabled is on the inner checkbox div. A script or style that finds a
            // row by id must allow for this difference.
            this.WriteLiteral(
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\">Allow Non Provisionable Devices</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"anprovdev\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\"> Attachments Enabled</label>\r\n" +
"                            <div class=\"col-sm-6\">\r\n" +
"                                <div class=\"checkbox\" id=\"attenabled\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"\r\n" +
"                        <h3 class=\"section-heading\">\r\n" +
"                            ");
            // Supplies the heading text from the async-settings group. The literal before it opens
            // the h3 and the literal after it closes the h3, so only the localized text sits
            // between the tags.
            this.Write(BRARENEX.Web.Common.Localizer.T(base.Html, "async-settings", "PasswordSettings"));
            // From here on, every password row puts its id on the col-sm-6 wrapper. Minimum
            // Password Length and the rows after it give their spans an empty class attribute.
            this.WriteLiteral("\r\n" +
"                        </h3> \r\n" +
"\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\">Device Password Enabled</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"devpassenb\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\">Alphanumeric Device Password Required</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"alpdevpasreq\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\">Password Recovery Enabled</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"passrecenb\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\">Require Device Encryption</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"reqdevenc\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\"> Allow Simple Password</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"asimpass\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\"> Minimum Password Length</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"minpasslen\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span class=\"\"></span>\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\"> Max Inactivity Time Device Lock</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"maxinacdevlock\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span class=\"\"></span> [");
            // The opening bracket ends the previous literal and the closing bracket starts the
            // next one, so the localized Minutes unit appears in brackets right after the empty
            // span.
            this.Write(BRARENEX.Web.Common.Localizer.T(base.Html, "add-exgmailbox", "Minutes"));
            this.WriteLiteral("]\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\"> Device Password Expiration </label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"devpassexp\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span class=\"\"></span> [");
            // Adds the same bracketed unit suffix for the expiration row, this time taking Days
            // from the add-exgmailbox group.
            this.Write(BRARENEX.Web.Common.Localizer.T(base.Html, "add-exgmailbox", "Days"));
            this.WriteLiteral("]\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                        <div class=\"form-group\">\r\n" +
"                            <label class=\"col-sm-6 control-label\"> Enforce Password History</label>\r\n" +
"                            <div class=\"col-sm-6\" id=\"enfpasshis\">\r\n" +
"                                <div class=\"checkbox\">\r\n" +
"                                    <span class=\"\"></span> [");
            // The password history row reuses the same add-exgmailbox Days key, so its suffix
            // matches the expiration row's.
            this.Write(BRARENEX.Web.Common.Localizer.T(base.Html, "add-exgmailbox", "Days"));
            // Closes the last row. The trailing whitespace literal ends the fragment, and no
            // closing container tag is written.
            this.WriteLiteral("]\r\n" +
"                                </div>\r\n" +
"                            </div>\r\n" +
"                        </div>\r\n" +
"                      \r\n");
        }
    }
}
