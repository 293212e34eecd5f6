/*
 * Renders the DNS zone structure editor for a DnsAdvEditorModel. It writes one Ajax form with the
 * zone's general settings, name servers, existing DNS records, an add/edit record panel and SOA
 * timing fields, followed by client script. Server-side, Execute writes markup top to bottom in a
 * single pass. It also sets the page title and breadcrumbs on the model, normalizes the four name
 * server values, and builds the record-type list, adding CAA for some server types. Client-side,
 * the script parses validation, hides panels, runs an optional save countdown, and composes SRV
 * name and data strings from their separate input fields.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;

namespace ASP {
    /// <summary>
    /// Strongly typed view page: Model is a DnsAdvEditorModel, and every Html helper lambda below
    /// binds against its properties.
    /// </summary>
    public class _Page_Views_Dns_UpdateDnsZoneStructure_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Dns.DnsAdvEditorModel> {
        public _Page_Views_Dns_UpdateDnsZoneStructure_cshtml() {
        }
        /// <summary>
        /// Exposes the running HttpApplication cast to global_asax; the cast goes through object
        /// first, so a different application type fails at run time with an InvalidCastException
        /// rather than at compile time.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return (global_asax)(object)this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Writes the entire response in document order. Moving a block changes where its markup
        /// appears, and the script at the end selects elements by id that must already have been
        /// written earlier in the same output.
        /// </summary>
        public override void Execute() {
            // The localized template receives the zone name as its format argument, so the title
            // changes per zone; the template needs a {0} placeholder for the name to appear.
            Model.Title = string.Format(@BRARENEX.Web.Common.Localizer.T(this.Html, "dns-structure", "Quick-Link-EditDnsStructure"), this.Model.DnsZoneName);
            // The breadcrumb list is replaced on each render with two localized entries, the DNS
            // zone link text and this page's own label, in that order.
            this.Model.BredCrums = new System.Collections.Generic.List<string>() {
            @BRARENEX.Web.Common.Localizer.T(this.Html, "dns-structure", "Quick-Link1-DNSZone"),
            @BRARENEX.Web.Common.Localizer.T(this.Html, "dns-structure", "Quick-Link-UpdateDnsZoneStructure")
            };
            
            
WriteLiteral("\r\n\r\n");


            
            #line 14 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
 // Ajax options shared by the form below: the request is sent as PUT, the response replaces
 // content, and the client-side Layout.Loading is called with true before the request and with
 // false once it completes.
 var ajaxOpts = new AjaxOptions()
{
	HttpMethod = "Put",
	InsertionMode = InsertionMode.Replace,
	OnBegin = "Layout.Loading(true);",
	OnComplete = "Layout.Loading(false);"
};

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");



            
            #line 24 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
  
	// Copies the four name server values so the text boxes further down get plain strings.
	var NS1 = this.Model.NameServer1;
	var NS2 = this.Model.NameServer2;
	var NS3 = this.Model.NameServer3;
	var NS4 = this.Model.NameServer4;
	// Each of these checks keeps a non-empty value as read from the model and turns null or empty
	// into "". For example, a null NameServer3 renders as an empty third text box.
	if (!string.IsNullOrEmpty(NS1))
	{
		NS1 = this.Model.NameServer1;
	}
	else
	{
		NS1 = "";
	}
	if (!string.IsNullOrEmpty(NS2))
	{
		NS2 = this.Model.NameServer2;
	}
	else
	{
		NS2 = "";
	}
	if (!string.IsNullOrEmpty(NS3))
	{
		NS3 = this.Model.NameServer3;
	}
	else
	{
		NS3 = "";
	}
	if (!string.IsNullOrEmpty(NS4))
	{
		NS4 = this.Model.NameServer4;
	}
	else
	{
		NS4 = "";
	}

            
            #line default
            #line hidden


// Everything written inside this using block lands inside the form element, and disposing it
// writes the closing tag. The form id "updatednszonestructure" is the prefix every script selector
// at the bottom relies on.
using (Ajax.BeginForm("UpdateDnsZoneStructure", "Dns", ajaxOpts, new { @class = "form-horizontal", name = "updatednszonestructure", id = "updatednszonestructure" }))
{
	// The anti-forgery token must travel with the PUT so the receiving action can validate it.
	Write(Html.AntiForgeryToken());
	// These hidden fields carry the serial, zone id, zone name, reload flag and server type back
	// with the submission. None of them has a visible input elsewhere in the form.
	Write(Html.HiddenFor(m => m.SoaSerial));
	Write(Html.HiddenFor(m => m.DnsZoneId));
	Write(Html.HiddenFor(m => m.DnsZoneName));
	Write(Html.HiddenFor(m => m.SaveReload));
	Write(Html.HiddenFor(m => m.DnsServerType));
	// IsAddOperation is always posted as "1" from this form, whatever the user did.
	Write(Html.Hidden("IsAddOperation", "1"));
	
// The hidden container holds spans whose data-value attributes carry localized strings, so client
// script can fetch translated text by element id without another request.
WriteLiteral("    <div");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" id=\"ServiceProtocolPlaceHolder\"");

WriteLiteral(" data-value=\"");

            
            #line 64 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "ServiceProtocolPlaceHolder"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral("></span>\r\n        <span");

WriteLiteral(" id=\"SRVTargetPlaceHolder\"");

WriteLiteral(" data-value=\"");

            
            #line 65 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "SRVTargetPlaceHolder"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral("></span>\r\n        <span");

WriteLiteral(" id=\"RecordNamePlaceHolder\"");

WriteLiteral(" data-value=\"");

            
            #line 66 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordNamePlaceHolder"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral("></span>\r\n        <span");

WriteLiteral(" id=\"RecordNameHelpText\"");

WriteLiteral(" data-value=\"");

            
            #line 67 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordNameHelpText"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral("></span>\r\n    </div>\r\n");


// The general settings heading starts the first visible section.
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 69 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                               Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "GeneralSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");


            
            #line 70 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    // The zone name appears as a read-only label; its value is posted only through the DnsZoneName
    // hidden field above.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "DNSZoneName"), @BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.DnsZoneName, "")));

            
            #line default
            #line hidden
            
            #line 71 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    // The admin email is bound to SoaAdminEmail and gets a validation message slot for its model
    // rules.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "AdminEmailAddress"), Html.TextBoxFor(model => model.SoaAdminEmail, new { @class = "form-control mandatory  control-medium" }), Html.ValidationMessageFor(model => model.SoaAdminEmail)));

            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 72 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                               Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "NameServerSettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");


            
            #line 73 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    // The explicit names "NameServer1" to "NameServer4" must match the model property names for
    // model binding, and the values come from the normalized locals rather than the model. Only
    // the first two servers are mandatory and get validation messages.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "PrimaryNameServer"), Html.TextBox("NameServer1",NS1, new { @class = "form-control mandatory  control-medium" }), Html.ValidationMessageFor(model => model.NameServer1)));

            
            #line default
            #line hidden
            
            #line 74 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "SecondaryNameServer"), Html.TextBox("NameServer2",NS2, new { @class = "form-control mandatory  control-medium" }), Html.ValidationMessageFor(model => model.NameServer2)));

            
            #line default
            #line hidden
            
            #line 76 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    // The third and fourth name servers lack the mandatory class and any validation message, so
    // they may be left empty.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "ThirdNameServer"), Html.TextBox("NameServer3",NS3, new { @class = "form-control  control-medium" })));

            
            #line default
            #line hidden
            
            #line 77 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "FourthNameServer"), Html.TextBox("NameServer4",NS4, new { @class = "form-control  control-medium" })));

            
            #line default
            #line hidden
            
            #line 79 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
	
// The records heading carries the AddDnsRecordLink button; its click handling is wired outside
// this view.
WriteLiteral("    <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 82 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "DNSRecords"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <button type=\"button\" id=\"AddDnsRecordLink\" class=\"btn btn-primary btn-xs pull-right\"><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;");

            
            #line 83 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                                                  Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "AddDnsRecord"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </h3>\r\n    </div>\r\n");


// The records table has four columns: name, type, data and actions. Their Bootstrap column widths
// add up to 11 of 12.
WriteLiteral("    <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n        <thead>\r\n        <tr>\r\n            <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral("><b>");

            
            #line 89 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                  Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordName"));

            
            #line default
            #line hidden
WriteLiteral("</b></th>\r\n            <th");

WriteLiteral(" class=\"col-sm-1\"");

WriteLiteral("><b>");

            
            #line 90 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                  Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordType"));

            
            #line default
            #line hidden
WriteLiteral("</b></th>\r\n            <th");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral("><b>");

            
            #line 91 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                  Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordData"));

            
            #line default
            #line hidden
WriteLiteral("</b></th>\r\n            <th");

WriteLiteral(" class=\"col-sm-2\"");

WriteLiteral("><b>");

            
            #line 92 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                  Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Actions"));

            
            #line default
            #line hidden
WriteLiteral("</b></th>\r\n        </tr>\r\n        </thead>\r\n        <tbody");

// Existing records are rendered into this tbody, which the divDnsRecords class identifies.
WriteLiteral(" class=\"divDnsRecords\"");

WriteLiteral(">\r\n\r\n");

            
            #line 96 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
            
            
            #line default
            #line hidden
            
            #line 96 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
             // One table row is written per record, and an empty collection leaves the tbody with
             // no rows.
             if (Model.RecordsCollection.Count > 0)
            {
                for(int p = 0; p<Model.RecordsCollection.Count; p++)
                {
                    // The displayed type gets any preference appended in parentheses. For example,
                    // Type "MX" with Preference "10" becomes "MX (10)", while a record without a
                    // preference shows just its type.
                    var tempType = Model.RecordsCollection[p].Type;
					if (!string.IsNullOrEmpty(Model.RecordsCollection[p].Preference))
					{
						tempType = tempType + " (" + Model.RecordsCollection[p].Preference + ")";
					}
					
					// The data and name passed to the edit script default to "" and are filled
					// only when Value is non-empty. Value is read through Length here, so it is
					// expected to be non-null.
					var tempData = "";
					var tempName = "";
					if (Model.RecordsCollection[p].Value.Length > 0)
					{
						tempData = Model.RecordsCollection[p].Value;
						// For SRV records this Name is later split on "." by SRVEdit into service
						// and protocol.
						tempName = Model.RecordsCollection[p].Name; //SRV value
					}

            
            #line default
            #line hidden
WriteLiteral("                <tr");

WriteLiteral(" class=\"\"");

// Each row id is "divRecord" plus the loop index, for example divRecord0, divRecord1, so row ids
// follow the order of the collection.
WriteAttribute("id", Tuple.Create(" id=", 4924), Tuple.Create("", 4950)
            
            #line 110 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                    , Tuple.Create(Tuple.Create("", 4928), Tuple.Create<System.Object, System.Int32>("divRecord" + @p
            
            #line default
            #line hidden
, 4928), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                    <td");

WriteLiteral(" class=\"\"");

WriteLiteral(">");

            
            #line 111 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                              // The name cell shows the record name through Write,
                                                              // which HTML-encodes it.
                                                              Write(@Model.RecordsCollection[p].Name);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

WriteLiteral("                    <td");

WriteLiteral(" class=\"\"");

WriteLiteral(">");

            
            #line 112 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                              Write(tempType);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

WriteLiteral("                    <td");

WriteLiteral(" data-val=\"");

            
            #line 113 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                   // data-val keeps the record's raw Value on the cell,
                                                   // while the visible text is tempData, which is ""
                                                   // when Value is empty.
                                                   Write(@Model.RecordsCollection[p].Value);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"\"");

// The narrow max-width combined with break-word lets long values, such as TXT data, wrap instead
// of widening the table.
WriteLiteral(" style=\"max-width: 40px; word-wrap: break-word\"");

WriteLiteral(">");

            
            #line 113 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                                    Write(tempData);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

WriteLiteral("                    <td");

WriteLiteral(" class=\"\"");

WriteLiteral(">");

            
            #line 114 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                              // The edit link's id joins the displayed type,
                                                              // "Record" and the index, for example "MX
                                                              // (10)Record3". Its onclick calls SRVEdit with
                                                              // JavaScript-string-encoded arguments, so quotes or
                                                              // backslashes in the values cannot end the string
                                                              // literals early. SRVEdit compares the type to "SRV"
                                                              // exactly, so a type with an appended preference
                                                              // takes the non-SRV branch.
                                                              Write(Html.ActionLink(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "edit"), null, null, new { @class = "editLink", id = @tempType + "Record" + @p, onclick = "SRVEdit('"+System.Web.HttpUtility.JavaScriptStringEncode(tempType)+"','"+System.Web.HttpUtility.JavaScriptStringEncode(tempName)+"','"+System.Web.HttpUtility.JavaScriptStringEncode(tempData)+"')" }));

            
            #line default
            #line hidden
WriteLiteral(" | ");

            
            #line 114 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                                                                                                                                                                                                                             // Delete links are marked only by the deleteLink
                                                                                                                                                                                                                                                                                             // class; no record identity is put on the link
                                                                                                                                                                                                                                                                                             // itself.
                                                                                                                                                                                                                                                                                             Write(Html.ActionLink(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "delete"), null, null, new { @class = "deleteLink" }));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                </tr>\r\n");

            
            #line 116 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                }
            }

            
            #line default
            #line hidden
WriteLiteral("        </tbody>\r\n    </table>\r\n");


// The add/edit record panel is written here but hidden on load by the script below.
WriteLiteral("    <div");

WriteLiteral(" class=\"divAddDnsRecord\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading addeditdnsrecord\"");

WriteLiteral(">");

            
            #line 121 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                               Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "AddDnsRecord"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n        </div>\r\n\r\n");


            
            #line 124 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
        
            
            #line default
            #line hidden
            
            #line 124 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
         // The record-type options are listed in a fixed order, and A is the preselected default.
         // The Text of the SRV option must stay "SRV (Service Record)", because toggleSRV compares
         // the selected option's text to that exact string.
         List<SelectListItem> selectList = new List<SelectListItem>();
        SelectListItem item1 = new SelectListItem
        {
            Selected = true,
            Text = "A (Host Record)",
            Value = "A"
        };
        
        selectList.Add(item1);

        SelectListItem item2 = new SelectListItem
        {
            Selected = false,
            Text = "AAAA (Host Record)",
            Value = "AAAA"
        };
        
        selectList.Add(item2);

        SelectListItem item3 = new SelectListItem
        {
            Selected = false,
            Text = "CNAME (Name Alias Record)",
            Value = "CNAME"
        };

        selectList.Add(item3);

        SelectListItem item4 = new SelectListItem
        {
            Selected = false,
            Text = "MX (Mail Exchange Record)",
            Value = "MX"
        };

        selectList.Add(item4);

        SelectListItem item5 = new SelectListItem
        {
            Selected = false,
            Text = "TXT (Text Data Record)",
            Value = "TXT"
        };

        
        selectList.Add(item5);

		SelectListItem item7 = new SelectListItem
    	{
        	Selected = false,
        	Text = "SRV (Service Record)",
        	Value = "SRV"
    	};

        
        selectList.Add(item7);
        

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 180 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
  
			// CAA is offered only when DnsServerType is set and, compared case-insensitively, is
			// not "SIMPLEDNS". A null or empty server type therefore also leaves CAA out, and when
			// it is added it comes last in the list.
			if (!string.IsNullOrEmpty(Model.DnsServerType) && Model.DnsServerType.ToUpperInvariant() != "SIMPLEDNS")
  			{
  				

            
            #line default
            #line hidden
            
            #line 182 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       SelectListItem item6 = new SelectListItem
        {
            Selected = false,
            Text = "CAA (Certification Authority Authorization)",
            Value = "CAA"
        };

        
        selectList.Add(item6);

            
            #line default
            #line hidden
            
            #line 193 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"

			}
		
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 194 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
   // Changing the dropdown runs toggleSRV, which shows or hides the SRV fields and locks or
   // unlocks the name and data boxes.
   Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordType"), Html.DropDownList("dnsRecordType", selectList, new { @class = "form-control mandatory", onchange = "toggleSRV()" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 195 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
   // The help text is the localized hint with the zone name appended, so the user sees which zone
   // a relative record name belongs to.
   Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordName"), Html.TextBox("dnsRecordName", "", new { @class = "form-control mandatory" }), null, false, null, null, null, @BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordNameHelpText") + Model.DnsZoneName));

            
            #line default
            #line hidden
// SRVdiv starts hidden and is shown only for SRV. Its service, protocol, priority, weight, port
// and host boxes feed dnsRecordName and dnsRecordData through the keyup handlers below.
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" id=\"SRVdiv\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 200 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Service"), Html.TextBox("service", "", new { @class = "form-control mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 201 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Protocol"), Html.TextBox("protocol", "", new { @class = "form-control mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 202 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       // Priority and weight rows carry localized example text as their help line.
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Priority"), Html.TextBox("priority", "", new { @class = "form-control mandatory control-small" }), null, false, null, null, null, @BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "PriorityExample")));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 203 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Weight"), Html.TextBox("weight", "", new { @class = "form-control mandatory control-small" }), null, false, null, null, null, @BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "WeightExample")));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 204 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Port"), Html.TextBox("port", "", new { @class = "form-control mandatory control-small" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 205 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Host"), Html.TextBox("host", "", new { @class = "form-control mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 207 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                      Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RecordData"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 210 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
               // Two data inputs are written, a single-line dnsRecordData and a multi-line
               // dnsTxtRecordData. Only dnsRecordData is filled and locked by the SRV script.
               Write(Html.TextBox("dnsRecordData", "", new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 211 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
               Write(Html.TextArea("dnsTxtRecordData", "", new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"divMXPreference\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 216 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
       // The MX preference box sits in divMXPreference, which is hidden when the page loads.
       Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "MXPreference"), Html.TextBox("MXPreference", "", new { @class = "form-control control-small mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"AddReocrd\"");

WriteLiteral(" id=\"AddReocrd\"");

WriteLiteral(" class=\"panel-button pull-right btn btn-primary\"");

WriteLiteral(" value=\"add\"");

// Adding a record is handled entirely by the client-side Dns.AddDnsRecord; this button is
// type="button", so it never submits the form.
WriteLiteral(" onclick=\"Dns.AddDnsRecord();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 220 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                                                                                                           Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "AddRecord"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");


// The SOA section collects the zone's refresh, retry, expire and TTL values.
WriteLiteral("    <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

            
            #line 225 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                               Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "SOAettings"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n    </div>\r\n");


            
            #line 227 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    // Each SOA field is bound through TextBoxFor to its model property, so the posted names match
    // and validation messages appear under the matching row.
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "RefreshTime"), Html.TextBoxFor(model => model.SoaRefresh, new { @class = "form-control mandatory control-verysmall" }) , Html.ValidationMessageFor(model => model.SoaRefresh)));

            
            #line default
            #line hidden
            
            #line 228 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "NumberOfRetries"), Html.TextBoxFor(model => model.SoaRetry, new { @class = "form-control mandatory control-verysmall" }), Html.ValidationMessageFor(model => model.SoaRetry)));

            
            #line default
            #line hidden
            
            #line 229 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "ExpireTime"), Html.TextBoxFor(model => model.SoaExpire, new { @class = "form-control mandatory control-small" }), Html.ValidationMessageFor(model => model.SoaExpire)));

            
            #line default
            #line hidden
            
            #line 230 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
    Write(SharedHelpers.RenderFormRow(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "TTL"), Html.TextBoxFor(model => model.SoaTtl, new { @class = "form-control mandatory control-verysmall" }), Html.ValidationMessageFor(model => model.SoaTtl)));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");


WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

// The click handler runs before the form submits. Dns.BindDnsRecords runs first, and
// FormReloadFlag then sets the hidden SaveReload field to true, so every submission through this
// button posts SaveReload=true.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"Saveload\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"Dns.BindDnsRecords(); FormReloadFlag();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 238 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                                                                              Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "SaveReload"));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;<span");

// The empty countdown span inside the Save button is filled by timerfunction and removed when the
// countdown reaches zero.
WriteLiteral(" id=\"countdown\"");

WriteLiteral(" class=\"timer\"");

WriteLiteral("></span></button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel is a plain button that closes the dialog through Layout.CloseModelDialog without posting
// anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 239 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                                                                                                                              Write(@BRARENEX.Web.Common.Localizer.T(Html, "dns-structure", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");


}

// On load, the script registers unobtrusive validation for this form's data-val attributes and
// hides the add panel and MX preference box. It then clears interval ids 1 to 99998 so no earlier
// interval keeps running. In timerfunction, for example, seconds=125 gives minutes round(95/60)=2
// and remainder 5, padded to "05", so it shows "2:05". At zero it stops the interval, re-enables
// Save and removes the span.
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('form#updatednszonestructure');\r\n    $(\'f" +
"orm#updatednszonestructure .divAddDnsRecord\').hide();\r\n    $(\'form#updatedns" +
"zonestructure .divMXPreference\').hide();\r\n\r\n    //clears all previous intervals" +
"\r\n    for (var i = 1; i < 99999; i++) {\r\n        window.clearInterval(i);\r\n  " +
"  }\r\n    var seconds = 0;\r\n    function timerfunction() {\r\n        var minut" +
"es = Math.round((seconds - 30) / 60);\r\n        var remainingSeconds = second" +
"s % 60;\r\n        if (remainingSeconds < 10) {\r\n            remainingSeconds =" +
" \"0\" + remainingSeconds;\r\n        }\r\n        document.getElementById(\'countd" +
"own\').innerHTML = minutes + \":\" + remainingSeconds;\r\n        if (seconds == " +
"0) {\r\n            clearInterval(countdownTimer);\r\n            $(\"form#update" +
"dnszonestructure #Saveload\").removeAttr(\"disabled\");\r\n            document.ge" +
"tElementById(\'countdown\').remove();\r\n        } else {\r\n            seconds--" +
";\r\n        }\r\n    };\r\n   \r\n    var countdownTimer = \"\";\r\n");


            
            #line 278 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
      
        // The countdown starts only when TimeDifference is strictly between 0 and 180. In that
        // case Save is disabled, and seconds becomes 180 minus the quoted value, which JavaScript
        // coerces to a number. For example, a TimeDifference of 60 gives 120 seconds, first shown
        // as "2:00". Values of 0, 180 or more, or negative values leave Save enabled with no
        // timer.
        if (Model.TimeDifference < 180 && Model.TimeDifference > 0) {
        
            
            #line default
            #line hidden
WriteLiteral("            ");

WriteLiteral("\r\n                $(\"form#updatednszonestructure #Saveload\").attr(\"disab" +
"led\", \"disabled\");\r\n                seconds = 180 - \"");

            
            #line 281 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
                          Write(Model.TimeDifference);

            
            #line default
            #line hidden
WriteLiteral("\";\r\n                countdownTimer = setInterval(\'timerfunction()\', 10" +
"00);\r\n    ");

WriteLiteral("\r\n");


            
            #line 283 "..\..\Areas\Dns\Views\Dns\_UpdateDnsZoneStructure.cshtml"
        }
    

            
            #line default
            #line hidden
// SRVEdit splits name on "." and data on single spaces. For example, "_sip._tcp" fills service and
// protocol, and "10 5 5060 host" fills priority, weight, port and host, so stored SRV data must
// use single spaces. SRVname and SRVdata rebuild the same shapes, joining with "." and single
// spaces, on every keyup in the six SRV boxes. The locked name and data fields therefore always
// mirror what was typed.
WriteLiteral("\r\n\r\n    var FormReloadFlag = function () {\r\n\r\n        $(\"form#updatednszonestructure #SaveReload\").val(true);\r\n    };\r\n\r\n" +
"    function toggleSRV() {\r\n        var recordTypeVal = $(\"#dnsRecordType option:selected\").text();\r\n" +
"        if (recordTypeVal == \"SRV (Service Record)\") {\r\n" +
"            var SRVdiv = $('form#updatednszonestructure #SRVdiv').get(0);\r\n" +
"            SRVdiv.style.display = 'block';\r\n" +
"            $('#dnsRecordName').attr('readonly', true);\r\n" +
"            $('#dnsRecordData').attr('readonly', true);\r\n" +
"        }\r\n        else\r\n        {\r\n" +
"            var SRVdiv = $('form#updatednszonestructure #SRVdiv').get(0);\r\n" +
"            SRVdiv.style.display = 'none';\r\n" +
"            $('#dnsRecordName').attr('readonly', false);\r\n" +
"            $('#dnsRecordData').attr('readonly', false);\r\n" +
"        }\r\n        \r\n    }\r\n\r\n" +
"    function SRVEdit(typeToDisplay, name, data) {\r\n        \r\n" +
"        if (typeToDisplay == \"SRV\") {\r\n" +
"            var SRVdiv = $('form#updatednszonestructure #SRVdiv').get(0);\r\n" +
"            SRVdiv.style.display = 'block';\r\n" +
"            $('form#updatednszonestructure #dnsRecordName').attr('readonly', true);\r\n" +
"            $('form#updatednszonestructure #dnsRecordData').attr('readonly', true);\r\n\r\n        \r\n" +
"            var nameArray = name.split('.');\r\n" +
"            $(\"form#updatednszonestructure #service\").val(nameArray[0]);\r\n" +
"            $(\"form#updatednszonestructure #protocol\").val(nameArray[1]);\r\n\r\n" +
"            var dataArray = data.split(' ');//SRV records are saved without extra spaces even when saved using text/file editor\r\n\r\n" +
"            $(\"form#updatednszonestructure #priority\").val(dataArray[0]);\r\n" +
"            $(\"form#updatednszonestructure #weight\").val(dataArray[1]);\r\n" +
"            $(\"form#updatednszonestructure #port\").val(dataArray[2]);\r\n" +
"            $(\"form#updatednszonestructure #host\").val(dataArray[3]);\r\n\r\n" +
"        }\r\n        else\r\n        {\r\n" +
"            var SRVdiv = $('form#updatednszonestructure #SRVdiv').get(0);\r\n" +
"            SRVdiv.style.display = 'none';\r\n" +
"            $('form#updatednszonestructure #dnsRecordName').attr('readonly', false);\r\n" +
"            $('form#updatednszonestructure #dnsRecordData').attr('readonly', false);\r\n" +
"        }\r\n        \r\n    }\r\n\r\n\r\n\r\n" +
"    function SRVname(){\r\n" +
"        var service_txt = $(\"form#updatednszonestructure #service\").val();\r\n" +
"        var protocol_txt = $(\"form#updatednszonestructure #protocol\").val();\r\n" +
"        var nameInput = service_txt + \".\" + protocol_txt;\r\n" +
"        $(\"form#updatednszonestructure #dnsRecordName\").val(nameInput);\r\n" +
"    }  \r\n    \r\n" +
"    function SRVdata(){\r\n" +
"        var priority_txt = $(\"form#updatednszonestructure #priority\").val();\r\n" +
"        var weight_txt = $(\"form#updatednszonestructure #weight\").val();\r\n" +
"        var port_txt = $(\"form#updatednszonestructure #port\").val();\r\n" +
"        var host_txt = $(\"form#updatednszonestructure #host\").val();\r\n" +
"        var dataInput = priority_txt + \" \" + weight_txt + \" \" + port_txt + \" \" + host_txt;\r\n" +
"        $(\"form#updatednszonestructure #dnsRecordData\").val(dataInput);\r\n" +
"    }  \r\n\r\n" +
"    $('form#updatednszonestructure #service').keyup(function(){\r\n        SRVname();\r\n    });\r\n" +
"    $('form#updatednszonestructure #protocol').keyup(function(){\r\n        SRVname();\r\n    });\r\n    \r\n" +
"    $('form#updatednszonestructure #priority').keyup(function(){\r\n        SRVdata();\r\n    });\r\n" +
"    $('form#updatednszonestructure #weight').keyup(function(){\r\n        SRVdata();\r\n    });\r\n" +
"    $('form#updatednszonestructure #port').keyup(function(){\r\n        SRVdata();\r\n    });\r\n" +
"    $('form#updatednszonestructure #host').keyup(function(){\r\n        SRVdata();\r\n    });\r\n" +
"</script>\r\n");


        }
    }
}
#pragma warning restore 1591
