/*
 * Checks the payment gateway screens: listing, editing, adding and configuring gateways. Adding
 * takes two steps. SetGatewaySettings takes a name and a URL and answers with the next step,
 * CustomizeGateway. AddGatewayConfigVariables then stores the configuration values for a gateway.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class GatewayTests : PanelTest
    {
        public GatewayTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void GatewayScreensListTheGateways()
        {
            Assert.Contains("Card gateway", Get("Gateway/Index"));
            // With isHtml=true the index lists the hosted-checkout gateways instead of the card
            // ones.
            Assert.Contains("Hosted checkout", Get("Gateway/Index?isHtml=true"));
            Assert.Contains("Hosted checkout", Get("Gateway/IntegratedGateways"));
        }

        [Fact]
        public void GatewayListsCountFromTheFirstRecord()
        {
            // The pager text must start at record 1. The \s* allows any whitespace between the
            // label and the bold number.
            Assert.Matches("Showing\\s*<b>1</b>", Get("Gateway/ListGateways?IsHTML=false"));
            Assert.Matches("Showing\\s*<b>1</b>", Get("Gateway/ListIntegratedGateways"));
        }

        [Fact]
        public void EditFormShowsTheGatewaysFields()
        {
            Assert.Contains("checkout.example.com", Get("Gateway/EditGateway?gatewayId=2&isHtml=true"));
        }

        [Fact]
        public void AddedGatewayAsksForItsSettingsAndIsListed()
        {
            // A GatewayId of 0 adds a new gateway. Custom variables bind as an indexed list
            // through GatewayCustomVariables[0].DisplayName and .FieldName.
            var step2 = Post("Gateway/SetGatewaySettings", new Dictionary<string, string> { { "GatewayId", "0" }, { "GatewayName", "Bank transfer" }, { "GatewayUrl", "https://bank.example.com/" }, { "AmountMultiplier", "1" }, { "MinCharge", "5" }, { "IsHtml", "true" }, { "GatewayCustomVariables[0].DisplayName", "Amount" }, { "GatewayCustomVariables[0].FieldName", "amt" } });
            Assert.Contains("CustomizeGateway", step2);
            Assert.Contains("Bank transfer", Get("Gateway/ListIntegratedGateways"));
        }

        [Fact]
        public void GatewayWithoutUrlIsAskedAgain()
        {
            // An empty URL sends the user back to the EditGateway step instead of moving on to
            // CustomizeGateway.
            Assert.Contains("EditGateway", Post("Gateway/SetGatewaySettings", new Dictionary<string, string> { { "GatewayId", "0" }, { "GatewayName", "No url" }, { "GatewayUrl", "" } }));
        }

        [Fact]
        public void SettingsWithValuesConfigureTheGateway()
        {
            // Each config variable binds by index through GatewayConfVariables[0]. IsFixed is
            // posted alongside the name, description and value.
            Assert.Contains("GatewayConfigured", Post("Gateway/AddGatewayConfigVariables", new Dictionary<string, string> { { "GatewayId", "1" }, { "GatewayConfVariables[0].VariableDescription", "Merchant id" }, { "GatewayConfVariables[0].VariableName", "merchant_id" }, { "GatewayConfVariables[0].VariableValue", "M-77" }, { "GatewayConfVariables[0].IsFixed", "true" } }));
            // The value stored for gateway 1 then appears on its CustomizeGateway screen.
            Assert.Contains("M-77", Get("Gateway/CustomizeGateway?gatewayId=1"));
        }
    }
}
