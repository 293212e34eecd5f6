/*
 * Covers listing, editing and adding custom fields. Form builds the post for a new field, with
 * CustomFieldId 0 and a billing, non-optional field. It reads a fresh antiforgery token from the
 * add page each time it is called.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class CustomFieldTests : PanelTest
    {
        public CustomFieldTests(PanelFixture panel) : base(panel) { }

        private Dictionary<string, string> Form(string fieldName)
        {
            // Token pulls the request verification token out of the add page's HTML, so the posted
            // form carries the token that page issued.
            var token = Token(Get("CustomField/AddCustomField"));
            return new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "CustomFieldId", "0" }, { "FieldName", fieldName }, { "IsBilling", "true" }, { "Optional", "false" } };
        }

        [Fact]
        public void CustomFieldsAreListedAddedAndEdited()
        {
            Assert.Contains("CustomFieldGridContainer", Get("CustomField/Index"));
            Assert.Contains("VAT Number", Get("CustomField/ListCustomFields"));
            // Field 1 loads its current name into the edit form's input.
            Assert.Contains("value=\"Company Reg No\"", Get("CustomField/AddCustomField/1"));
            Post("CustomField/SetCustomField", Form("Tax Office"));
            Assert.Contains("Tax Office", Get("CustomField/ListCustomFields"));
        }

        [Fact]
        public void CustomFieldWithoutNameIsRefused()
        {
            // A blank name comes back as FieldNameRequired.
            Assert.Contains("FieldNameRequired", Post("CustomField/SetCustomField", Form("")));
        }
    }
}
