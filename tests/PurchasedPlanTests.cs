/*
 * Checks buying plans from the account balance and the views around bought plans. A purchase posts
 * the plan id, the quantity and the chosen recurring-duration id. Success is read from a
 * ShowMainStatusMsg(1 call in the response, and a quantity the balance can't cover returns
 * InsufficientBalance. One test opens a second HttpClient with its own cookie container, so
 * another user can buy while the shared client keeps its own session, and then checks the sale's
 * next billing date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class PurchasedPlanTests : PanelTest
    {
        public PurchasedPlanTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void PurchasedPlansAreListed()
        {
            Assert.Contains("SoldPlanGridContainer", Get("PurchasedPlan/Index"));
            Assert.Contains("Reseller Starter", Get("PurchasedPlan/ListPurchasedPlans"));
        }

        [Fact]
        public void PurchasedPlanShowsItsDetails()
        {
            var details = Get("PurchasedPlan/PurchasePlanDetails/2");
            Assert.Contains("Provider plan for resellers", details);
            Assert.Contains("50", details);
        }

        [Fact]
        public void PlanIsPurchasedFromTheBalance()
        {
            Assert.Contains("'color: green'>100<", Get("PurchasedPlan/PurchaseAPlanDetails?planId=3"));
            Assert.Contains("ShowMainStatusMsg(1", Post("PurchasedPlan/PurchasePlan", new Dictionary<string, string> { { "PlanId", "3" }, { "Quantity", "1" }, { "ItemRecurringDurations", "3" } }));
            // One unit at duration 3 takes the balance from 100 to 52, a charge of 48.
            Assert.Contains("'color: green'>52<", Get("PurchasedPlan/PurchaseAPlanDetails?planId=3"));
        }

        /// <summary>The purchase form's total reads the price kept under the id of the duration its list offers.</summary>
        [Fact]
        public void PurchaseFormPricesTheDurationItsListOffers()
        {
            Assert.Contains("\"Value\":\"3\"", Get("BillingConfig/GetItemRecurringDurations?PlanId=3&ItemType=plan&OwnerId=0"));
            Assert.Contains("value=\"30.00\" id=\"recctotalamount3\"", Get("PurchasedPlan/PurchaseAPlanDetails?planId=3"));
        }

        /// <summary>A customer (jclient, signed in on a session of its own) buys its owner's quarterly plan; the owner sees the sale billed a quarter on.</summary>
        [Fact]
        public void PurchasedPlanIsNextInvoicedAfterTheChosenDuration()
        {
            using (var customer = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = Client.BaseAddress })
            {
                // AutoLogin signs only this separate client in as user 61. The shared client's
                // cookies are untouched, so the owner-side reads after the block still use the
                // original session.
                Assert.Contains("\"ErrorDescription\":\"\"", customer.PostAsync("User/AutoLogin", new FormUrlEncodedContent(Form("userId", "61"))).Result.Content.ReadAsStringAsync().Result);
                var answer = customer.PostAsync("PurchasedPlan/PurchasePlan", new FormUrlEncodedContent(Form("PlanId", "2801", "Quantity", "1", "ItemRecurringDurations", "2801"))).Result;
                Assert.Contains("ShowMainStatusMsg(1", answer.Content.ReadAsStringAsync().Result);
            }
            // The sale's id is scraped from the first data-soldplanid attribute in the owner's
            // sold-plan list for plan 2801.
            var id = Regex.Match(Get("SoldPlan/ListSoldPlans?planId=2801"), "data-soldplanid=\"(\\d+)\"").Groups[1].Value;
            // The expected date is today plus three months, formatted MM/dd/yyyy with the
            // invariant culture so the text doesn't vary with the machine's locale.
            Assert.Contains("value=\"" + DateTime.Today.AddMonths(3).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), Get("SoldPlan/EditSoldPlan/" + id));
        }

        [Fact]
        public void PlanPurchaseBeyondTheLimitIsRefused()
        {
            Assert.Contains("InsufficientBalance", Post("PurchasedPlan/PurchasePlan", new Dictionary<string, string> { { "PlanId", "3" }, { "Quantity", "50" }, { "ItemRecurringDurations", "3" } }));
        }
    }
}
