/*
 * Renders the operations table of a control-server form as a partial view, with one row per entry
 * in the model's ControlServersConfiguredOperation list. Execute writes a localized heading and
 * header row. For each operation it then works out per-row style strings, emits hidden fields and
 * a checkbox bound to IsConfigured, and adds either a single localized cell or two dropdowns for
 * start hour and interval. Every field name carries the row index, so a post of the surrounding
 * form can bind values back to the same list positions. After the loop it emits a script that
 * disables the form's add buttons when every row is hidden.
 */
namespace ASP
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.ControlServer;

    /// <summary>
    /// Typed against ControlServersConfiguredOperationsModel; each list item must expose the flags,
    /// StartTime, Interval and IntervalValues that Execute reads.
    /// </summary>
    public class _Page_Views_ControlServer_ManageGeneralOperationPartial_cshtml : System.Web.Mvc.WebViewPage<ControlServersConfiguredOperationsModel>
    {
        /// <summary>
        /// Exposes the running application as global_asax; the cast throws if the application
        /// instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get { return ((global_asax)(Context.ApplicationInstance)); }
        }

        // Page execution method
        public override void Execute() {
         	// No layout page wraps this output, so only the markup below is produced, ready to be
         	// embedded in the page that renders this partial.
         	this.Layout = null;
            
            WriteLiteral("    <h3");
            
            WriteLiteral(" class=\"section-heading\"");
            
            WriteLiteral(">\r\n");
            
            WriteLiteral("        ");
            
            // Heading and column texts are looked up through Localizer under the "control-server"
            // section by key, rather than written as fixed strings.
            Write(BRARENEX.Web.Common.Localizer.T(Html,  "control-server", "OperationsDetails"));
            
            WriteLiteral("\r\n    </h3>\r\n");
            
            WriteLiteral("    <label");
            
            WriteLiteral(" class=\"col-sm-1 control-label\"");
            
            WriteLiteral("></label>\r\n");
            
            WriteLiteral("    <div");
            
            WriteLiteral(" class=\"col-sm-11 table-responsive\"");
            
            WriteLiteral(">\r\n        <table");
            
            WriteLiteral(" class=\"table table-striped\"");
            
            WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th>\r\n");
            
            WriteLiteral("                        ");
            
            Write(BRARENEX.Web.Common.Localizer.T(Html,  "control-server", "OperationName"));
            
            WriteLiteral("\r\n\r\n                    </th>\r\n                    <th>\r\n");
            
            WriteLiteral("                        ");
            
            Write(BRARENEX.Web.Common.Localizer.T(Html,  "control-server", "StartTime"));
            
            WriteLiteral("\r\n\r\n                    </th>\r\n                    <th>\r\n");
            
            WriteLiteral("                        ");
            
            Write(BRARENEX.Web.Common.Localizer.T(Html,  "control-server", "Interval"));
            
            WriteLiteral("\r\n\r\n                    </th>\r\n\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n");
            
                    // These are per-row markup fragments: UpateButttonStyle is inserted as a raw
                    // attribute into the row and both dropdowns, alreadyAssignedTextStyle into the
                    // warning span, and hidden into the row's display style.
                    var UpateButttonStyle = "";
                    var alreadyAssignedTextStyle = "hidden='hidden'";
                    var hidden = "";
            	
            for (int i = 0; i < Model.ControlServersConfiguredOperation.Count; i++)
            {
                // Reset on each iteration; without this, a row that was locked or hidden would
                // pass its state on to every row after it.
                UpateButttonStyle = "";
                        alreadyAssignedTextStyle = "hidden='hidden'";
                        hidden = "";
                        
                // A hidden row is still rendered with all its fields, only with display: none, so
                // its values still take part in a form post; a visible row gets an empty display
                // value.
                if (Model.ControlServersConfiguredOperation[i].IsHidden)
                {
                     hidden = "none";
                }
                // An operation assigned to some server but not configured here is locked: its
                // controls get disabled=disabled and the Already Assigned note is shown by
                // clearing its hidden attribute. For example, IsAssignToAnyServer true with
                // IsConfigured false locks the row, while IsConfigured true leaves it editable.
                if (Model.ControlServersConfiguredOperation[i].IsAssignToAnyServer && !Model.ControlServersConfiguredOperation[i].IsConfigured)
                {
                	UpateButttonStyle = "disabled=disabled";
                    alreadyAssignedTextStyle = "";
                }
            
            WriteLiteral("                            <tr ");
            
            Write(UpateButttonStyle);
            
            WriteLiteral(" style = \"display: ");
            
            Write(hidden);
            
            WriteLiteral("\">\r\n                                <td>\r\n");
            
            WriteLiteral("                                    ");
            
            // These hidden fields carry the row's id, name and role back on post; the indexed
            // lambda puts [i] into the field names, so binding restores them to the same list
            // item.
            Write(Html.HiddenFor(model => Model.ControlServersConfiguredOperation[i].ControlServerOperationId));
            
            WriteLiteral("\r\n");
            
            WriteLiteral("                                    ");
            
            Write(Html.HiddenFor(model => Model.ControlServersConfiguredOperation[i].OperationName));
            
            WriteLiteral("\r\n");
            
            WriteLiteral("                                    ");
            
            Write(Html.HiddenFor(model => Model.ControlServersConfiguredOperation[i].RoleId));
            
            WriteLiteral("\r\n\r\n                                    <div");
            
            WriteLiteral(" class=\"checkbox\"");
            
            WriteLiteral(">\r\n                                        <label>\r\n");
            
            // This is the same lock condition as above; the checkbox gets its disabled attribute
            // here, since UpateButttonStyle is not applied to it. Browsers do not submit disabled
            // controls.
            if (Model.ControlServersConfiguredOperation[i].IsAssignToAnyServer && !Model.ControlServersConfiguredOperation[i].IsConfigured)
                {
            WriteLiteral("                                            ");
            
            Write(Html.CheckBoxFor(model => Model.ControlServersConfiguredOperation[i].IsConfigured, new { disabled = "disabled" }));
            
            WriteLiteral("\r\n");
            
            }
            else
            {
            WriteLiteral("                                            ");
            
            Write(Html.CheckBoxFor(model => Model.ControlServersConfiguredOperation[i].IsConfigured, new { }));
            
            WriteLiteral("\r\n");
            
            }
            WriteLiteral("                                            ");
            
            // Write HTML-encodes the display name before it reaches the label.
            Write(Model.ControlServersConfiguredOperation[i].OperationDisplayName);
            
            WriteLiteral("\r\n                                            <span");
            
            WriteLiteral(" style=\"color: red;\"");
            
            WriteLiteral(" ");
            
            Write(alreadyAssignedTextStyle);
            
            WriteLiteral(">&nbsp;&nbsp;(Already Assigned)</span>\r\n                                        </label>\r\n" +
                    "                                    </div>\r\n                                </td>\r\n");
            
            // Operations that need no time get one cell spanning the Start time and Interval
            // columns with the localized Every10Seconds text and no dropdowns, so no StartTime or
            // Interval field is posted for them.
            if (!Model.ControlServersConfiguredOperation[i].IsTimeRequire)
            {
            WriteLiteral("                                    <td");
            
            WriteLiteral(" colspan=\"2\"");
            
            WriteLiteral(">");
            
            Write(BRARENEX.Web.Common.Localizer.T(Html,  "control-server", "Every10Seconds"));
            
            WriteLiteral("</td>\r\n");
            
            }
            else
            {
            // The dropdowns are written by hand, with names in the same
            // ControlServersConfiguredOperation[i].Property form that the helpers produce, so the
            // chosen values bind to the same row on post.
            WriteLiteral("                                    <td>\r\n                                        <select ");
            
            Write(UpateButttonStyle);
            
            WriteLiteral(" name=\"ControlServersConfiguredOperation[");
            
            Write(i);
            
            WriteLiteral("].StartTime\" id=\"ControlServersConfiguredOperation_[");
            
            Write(i);
            
            WriteLiteral("]__StartTime\" class=\"form-control control-verysmall\">\r\n");
            
            // Offers the hours 0 through 23; the option whose value equals the row's StartTime
            // gets the Selected marker. A StartTime outside 0 to 23 leaves no option marked, so
            // the browser shows the first one.
            for (int Time = 0; Time <= 23; Time++)
                            {
            WriteLiteral("                                                <option");
            
            WriteAttribute("value", Tuple.Create(" value=\"", 4349), Tuple.Create("\"", 4361)
            , Tuple.Create(Tuple.Create("", 4357), Tuple.Create<System.Object, System.Int32>(Time
            , 4357), false)
            );
            
            WriteLiteral(" ");
            
            Write(Model.ControlServersConfiguredOperation[i].StartTime == Time ? "Selected" : "");
            
            WriteLiteral(">");
            
            Write(Time);
            
            WriteLiteral("</option>\r\n");
            
            }
            WriteLiteral("                                        </select>\r\n                                        " +
                    "");
            
            WriteLiteral("\r\n                                    </td>\r\n");
            
            WriteLiteral("                                    <td>\r\n                                        <select " +
                    "");
            
            Write(UpateButttonStyle);
            
            WriteLiteral(" class=\"form-control control-small\" id=\"ControlServersConfiguredOperation_[");
            
            Write(i);
            
            WriteLiteral("]__Interval\" name=\"ControlServersConfiguredOperation[");
            
            Write(i);
            
            WriteLiteral("].Interval\">\r\n");
            
            // Options come from the row's IntervalValues; an empty list falls back to the two
            // fixed choices further down.
            if (Model.ControlServersConfiguredOperation[i].IntervalValues.Count > 0)
                            {
                                foreach (var intervalValue in Model.ControlServersConfiguredOperation[i].IntervalValues)
                                {
                                    var selectValue = "";
                                    // Marks the option that matches the stored Interval; if no
                                    // value matches, nothing is marked as selected.
                                    if (intervalValue == Model.ControlServersConfiguredOperation[i].Interval)
                                    {
                                        selectValue = "selected=\"selected\"";
                                    }
                                    // Integer division turns the value into whole hours for the
                                    // label. Traced: 30 gives hVal 0 and is below 60, so it shows
                                    // 30 min. 60 and 90 both give hVal 1 and also fall through to
                                    // the min label. 120 shows 2 hours, and 150 also shows 2 hours
                                    // because the remainder is dropped. The option value is always
                                    // the raw intervalValue.
                                    var hVal = intervalValue / 60;
                                    if ((hVal == 0 || hVal > 1) && intervalValue >= 60)
                                    {
                                            if (hVal == 0)
                                            {
            WriteLiteral("                                                                <option");
            
            WriteAttribute("value", Tuple.Create(" value=\"", 6419), Tuple.Create("\"", 6432)
            , Tuple.Create(Tuple.Create("", 6427), Tuple.Create<System.Object, System.Int32>(intervalValue
            , 6427), false)
            );
            
            WriteLiteral(" ");
            
            Write(selectValue);
            
            WriteLiteral(">1&nbsp;hour</option>\r\n");
            
                                            }
                                            else
                                            {
            WriteLiteral("                                                                <option");
            
            WriteAttribute("value", Tuple.Create(" value=\"", 6730), Tuple.Create("\"", 6743)
            , Tuple.Create(Tuple.Create("", 6738), Tuple.Create<System.Object, System.Int32>(intervalValue
            , 6738), false)
            );
            
            WriteLiteral(" ");
            
            Write(selectValue);
            
            WriteLiteral(">");
            
            Write(hVal);
            
            WriteLiteral("&nbsp;hours</option>\r\n");
            
                                            }
                                    }
                                    else
                                    {
            WriteLiteral("                                                            <option");
            
            WriteAttribute("value", Tuple.Create(" value=\"", 7092), Tuple.Create("\"", 7105)
            , Tuple.Create(Tuple.Create("", 7100), Tuple.Create<System.Object, System.Int32>(intervalValue
            , 7100), false)
            );
            
            WriteLiteral(" ");
            
            Write(selectValue);
            
            WriteLiteral(">");
            
            Write(intervalValue);
            
            WriteLiteral("&nbsp;min</option>\r\n");
            
                                    }

                                }
                            }
                            
            else
                            {
            // Fallback when IntervalValues is empty: the values 720 and 1440, labelled 12 hours
            // and Daily. Neither is marked selected, so the browser picks the first, whatever
            // Interval the row holds.
            WriteLiteral("                                                    <option");
            
            WriteLiteral(" value=\"720\"");
            
            WriteLiteral(">12 hours</option>\r\n");
            
            WriteLiteral("                                                    <option");
            
            WriteLiteral(" value=\"1440\"");
            
            WriteLiteral(">Daily</option>\r\n");
            
                            }
            WriteLiteral("\r\n                                        </select>\r\n\r\n\r\n\r\n                                 " +
                    "   </td>\r\n");
            
            }
            WriteLiteral("                            </tr>\r\n");
            
            }
            // True when every row is hidden, including an empty list where both counts are 0. The
            // emitted script then calls Disable on the AddButtonsDiv elements inside the form with
            // id managegeneraloperations.
            if (Model.ControlServersConfiguredOperation.Count == Model.ControlServersConfiguredOperation.Count(s => s.IsHidden))
                        {
            WriteLiteral("                    <script>\r\n                        $(\"form#managegeneraloperation" +
                    "s .AddButtonsDiv\").Disable();\r\n                    </script>\r\n");
            
            }
            // Closes the tbody, table and div opened before the loop; when the script above is
            // emitted, it sits inside the tbody.
            WriteLiteral("\r\n            </tbody>\r\n        </table>\r\n    </div>\r\n");
            
            WriteLiteral("\r\n");
            
        }
    }
}
