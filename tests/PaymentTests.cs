/*
 * Drives the defaulter payment screens through the shared panel client. The form must show the due
 * amount 30.00 and a gateway profile. A gateway refusal and a zero or blank amount must come back
 * as their message keys. The user's payment list must name the gateway.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class PaymentTests : PanelTest
    {
        public PaymentTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void PaymentFormShowsTheDueAmountAndProfiles()
        {
            var form = Get("Payment/DefaulterPaymentForm");
            Assert.Contains("30.00", form);
            Assert.Contains("Card gateway", form);
        }

        [Fact]
        public void GatewayRefusalIsShown()
        {
            Assert.Contains("PaymentRefusedByGateway", Post("Payment/MakeDefaulterPayment", new Dictionary<string, string> { { "AmountToPay", "30" }, { "SelectedProfileId", "1" }, { "GatewayId", "1" } }));
        }

        [Fact]
        public void PaymentWithoutAmountIsRefused()
        {
            Assert.Contains("EnterAmountProfileAndGateway", Post("Payment/MakeDefaulterPayment", new Dictionary<string, string> { { "AmountToPay", "0" }, { "SelectedProfileId", "1" }, { "GatewayId", "1" } }));
            // A blank amount must get the same refusal as 0, so both an empty and a zero value are
            // rejected.
            Assert.Contains("EnterAmountProfileAndGateway", PostForm("Payment/MakeDefaulterPayment", "AmountToPay", "", "SelectedProfileId", "1", "GatewayId", "1"));
        }

        [Fact]
        public void MyPaymentsListThePayments()
        {
            Assert.Contains("Card gateway", Get("Payment/MyPayments"));
        }
    }
}
