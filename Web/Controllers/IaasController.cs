/*
 * Serves two areas: a step-by-step image picker for the Azure OS template form, and cloud billing
 * built from stored billing lines. Bucket configurations are added, listed and deleted as plain
 * records. Every billing view starts from Lines, which keeps only in-scope lines of the searched
 * period, user and item. Sums then folds those lines into one row per user or per item. The
 * per-user list drills into per-item rows and then the raw lines of one item, and
 * ListGenerateManualInvoice previews what IaasManualInvoice turns into a due invoice with a margin
 * added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Iaas;
using BRARENEX.Web.Models.Invoice;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.User;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Cloud storage buckets holding billing reports (records "IaasBucketConfig") and the billing lines read from them (records "IaasBucketBilling").</summary>
    public class IaasController : Controller
    {
        /// <summary>
        /// These are the backend store's record-type names for bucket configurations and billing
        /// lines.
        /// </summary>
        private const string Config = "IaasBucketConfig";
        private const string Billing = "IaasBucketBilling";

        /// <summary>
        /// Translates the key within its section and wraps it in DatabaseController's script
        /// answer, which this controller's form posts return.
        /// </summary>
        private static JavaScriptResult Answer(bool ok, string section, string key)
        {
            return DatabaseController.Answer(ok, Localizer.T(section, key));
        }

        /// <summary>The Azure template form's image steps (region, publisher, offer, SKU, version): the next step's list after StepName,
        /// from the images the backend knows ("AzureImage") that match the values chosen so far; nothing for another provider.</summary>
        public ActionResult OsTemplateConfigMetaData(string provider = "", string StepName = "", int serverId = 0, int osTemplateId = 0)
        {
            // The image steps in order; each request asks for the list that follows the step just
            // chosen.
            var steps = new[] { "Region", "Publisher", "Offer", "Skus", "Version" };
            // IndexOf gives -1 for an empty or unknown step, so next is 0 and the region list is
            // built. For example, StepName "Offer" gives 3, the SKU list.
            var next = Array.IndexOf(steps, StepName ?? "") + 1;
            // After "Version", next is 5, past the end, so an empty answer ends the chain.
            if (!string.Equals(provider, "Azure", StringComparison.OrdinalIgnoreCase) || next >= steps.Length)
            {
                return Content("");
            }
            // The form posts each choice as a pair of keys, Data[i][SystemName] and
            // Data[i][Value]. For every step up to the current one, this finds the key whose
            // SystemName equals the step and reads its Value. A step that wasn't posted gives
            // null.
            var chosen = steps.Take(next).ToDictionary(s => s, s => Request.Form.AllKeys.Where(k => k != null && k.StartsWith("Data[") && k.EndsWith("[SystemName]") && Request.Form[k] == s)
                .Select(k => Request.Form[k.Replace("[SystemName]", "[Value]")]).FirstOrDefault());
            // An image matches when every chosen step equals its field. A null choice only matches
            // images without that field, since both read as null. Each value of the next step is
            // listed once.
            var values = BackendStore.List<Newtonsoft.Json.Linq.JObject>("AzureImage").Where(i => chosen.All(c => (string)i[c.Key] == c.Value)).Select(i => (string)i[steps[next]]).Distinct();
            // The select's id and data-action hold the next step's name, and data-fields holds the
            // steps up to and including it. For example, after Publisher it is
            // "Region,Publisher,Offer". Values are encoded both as attribute and as text.
            return Content(string.Format("<div class=\"form-group\"><label class=\"col-sm-4 control-label\">{0}</label><div class=\"col-sm-8\"><select id=\"{1}\" class=\"form-control\" data-action=\"{1}\" data-fields=\"{2}\" onchange=\"MetaDataActionHanlder(this);\"><option></option>{3}</select></div></div>",
                HttpUtility.HtmlEncode(Localizer.T("add-ostemplate", steps[next])), steps[next], string.Join(",", steps.Take(next + 1)),
                string.Concat(values.Select(v => string.Format("<option value=\"{0}\">{1}</option>", HttpUtility.HtmlAttributeEncode(v), HttpUtility.HtmlEncode(v))))));
        }

        public ActionResult IaasBucketConfigIndex()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListIaasBucketConfigs(int CurrentPage = 1, string SortBy = "BucketName", string SortOrder = "asc", string BucketName = null)
        {
            var model = new IaasBucketConfigsModel();
            // The name filter is a case-insensitive substring match; a config without a name only
            // shows when no filter is given.
            var all = BackendStore.List<IaasBucketConfigModel>(Config)
                .Where(c => string.IsNullOrEmpty(BucketName) || (c.BucketName ?? "").IndexOf(BucketName, StringComparison.OrdinalIgnoreCase) >= 0);
            model.IaasBucketConfig = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddIaasBucketConfig(int iaasBucketConfigId = 0)
        {
            // Id 0 and an unknown id both give a new config, prefilled with the default report
            // file name that lacks the account prefix.
            var model = BackendStore.Get<IaasBucketConfigModel>(Config, iaasBucketConfigId)
                ?? new IaasBucketConfigModel { FileNameWithOutAccountId = "aws-billing-detailed-line-items.csv" };
            // Derived from the stored id, so an unknown id opens as a new config.
            model.IsUpdate = model.IaasBucketConfigId > 0;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult SaveIaasBucketConfig(IaasBucketConfigModel model)
        {
            if (string.IsNullOrWhiteSpace(model.BucketName) || string.IsNullOrWhiteSpace(model.AccountId) || string.IsNullOrWhiteSpace(model.AccessId) || string.IsNullOrWhiteSpace(model.SecretKey))
            {
                return Answer(false, "iaas-server", "EnterBucketDetails");
            }
            // The stored file name is the trimmed account id, a hyphen, then the suffix. For
            // example, account " 123 " and suffix "report.csv" give "123-report.csv".
            model.FileName = model.AccountId.Trim() + "-" + model.FileNameWithOutAccountId;
            // These view-only properties are reset before saving, so their posted values aren't
            // stored with the record.
            model.IsUpdate = false;
            model.Title = null;
            model.BredCrums = null;
            BackendStore.Save(Config, model);
            return Answer(true, "iaas-server", "BucketConfigSaved");
        }

        [HttpPost]
        public ActionResult DeleteIaasBucketConfig(int iaasBucketConfigId)
        {
            BackendStore.Delete(Config, iaasBucketConfigId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("iaas-server", "BucketConfigDeleted") });
        }

        /// <summary>The billing lines of the period (all when no period is given), narrowed by user and machine.</summary>
        private static List<IaasBucketBillingModel> Lines(IaasBucketBillingSearchModel search)
        {
            // Only lines whose user lies in the signed-in user's owner scope are kept. A date left
            // unbound stays DateTime.MinValue and means no bound. Bounds compare calendar dates of
            // StartTime, so both ends are inclusive: 1 to 31 March keeps a line starting 31 March
            // at 23:00. The user match ignores case and the item match doesn't.
            return BackendStore.List<IaasBucketBillingModel>(Billing).Where(b => OwnerScope.Within(b.UserId))
                .Where(b => search.BillingStartDate == DateTime.MinValue || b.StartTime.Date >= search.BillingStartDate.Date)
                .Where(b => search.BillingEndDate == DateTime.MinValue || b.StartTime.Date <= search.BillingEndDate.Date)
                .Where(b => string.IsNullOrEmpty(search.UserName) || string.Equals(b.UserName, search.UserName, StringComparison.OrdinalIgnoreCase))
                .Where(b => string.IsNullOrEmpty(search.ItemName) || b.ItemName == search.ItemName)
                .ToList();
        }

        /// <summary>One row a group of lines: their sum, over the searched period (else the lines' own).</summary>
        private static IEnumerable<IaasBucketBillingModel> Sums(IEnumerable<IaasBucketBillingModel> lines, Func<IaasBucketBillingModel, string> key, IaasBucketBillingSearchModel search)
        {
            // Names and ids are taken from each group's first line, and prices are summed. Without
            // a searched bound, a row spans its group's earliest StartTime date to latest EndTime
            // date. For example, lines of 3 May to 4 May and 9 May to 10 May give 3 May to 10 May.
            return lines.GroupBy(key).Select(g => new IaasBucketBillingModel
            {
                OwnerName = g.First().OwnerName, UserName = g.First().UserName, UserId = g.First().UserId, ItemName = g.First().ItemName,
                ItemPrice = g.Sum(b => b.ItemPrice),
                BillingStartDate = search.BillingStartDate == DateTime.MinValue ? g.Min(b => b.StartTime).Date : search.BillingStartDate,
                BillingEndDate = search.BillingEndDate == DateTime.MinValue ? g.Max(b => b.EndTime).Date : search.BillingEndDate
            });
        }

        public ActionResult ListAllUsersIaasBucketBillingIndex()
        {
            ViewBag.TopButtons = new List<MenuItemModel>();
            return View(new TemplateModel());
        }

        public ActionResult ListAllUsersIaasBucketBilling(IaasBucketBillingSearchModel search, int CurrentPage = 1, string SortBy = "UserName", string SortOrder = "asc")
        {
            var model = new IaasBucketBillingsModel();
            // Rows are grouped by UserName before ListPage.Of, so sorting and paging work on the
            // per-user totals.
            model.IaasBucketBilling = ListPage.Of(model, Sums(Lines(search), b => b.UserName, search), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult ListUserBucketBillingIndex(IaasBucketBillingSearchModel search)
        {
            return View(new IaasBucketBillingModel { OwnerName = search.OwnerName, UserName = search.UserName, BillingStartDate = search.BillingStartDate, BillingEndDate = search.BillingEndDate });
        }

        public ActionResult ListUserBucketBilling(IaasBucketBillingSearchModel search, int CurrentPage = 1, string SortBy = "ItemName", string SortOrder = "asc")
        {
            // The item filter is cleared so this page shows every item of the user, one summed row
            // each, even if the request carries an ItemName.
            search.ItemName = null;
            var model = new IaasBucketBillingsModel();
            model.IaasBucketBilling = ListPage.Of(model, Sums(Lines(search), b => b.ItemName, search), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult ListVmBillingDetailIndex(IaasBucketBillingSearchModel search)
        {
            var lines = Lines(search);
            // OwnerName falls back to the first matching line's owner when none is passed.
            // ItemPrice here is the total of all lines the detail list shows.
            return View("~/Areas/Iaas/Views/Iaas/ListVmBillingDetailIndex.cshtml", new IaasBucketBillingModel
            {
                OwnerName = search.OwnerName ?? lines.Select(b => b.OwnerName).FirstOrDefault(), UserName = search.UserName, ItemName = search.ItemName,
                BillingStartDate = search.BillingStartDate, BillingEndDate = search.BillingEndDate, ItemPrice = lines.Sum(b => b.ItemPrice)
            });
        }

        public ActionResult ListVmBillingDetail(IaasBucketBillingSearchModel search, int CurrentPage = 1, string SortBy = "StartTime", string SortOrder = "asc")
        {
            ViewBag.VmName = search.ItemName;
            ViewBag.UserName = search.UserName;
            ViewBag.BillingStartDate = search.BillingStartDate;
            ViewBag.BillingEndDate = search.BillingEndDate;
            var model = new IaasBucketBillingsModel();
            // These are raw lines, not sums: one row per billing line of the item.
            model.IaasBucketBilling = ListPage.Of(model, Lines(search), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult ListGenerateManualInvoice(IaasBucketBillingSearchModel search)
        {
            // As in the per-user list, every item of the user is summed, and IaasManualInvoice
            // bills the same grouping.
            search.ItemName = null;
            var lines = Sums(Lines(search), b => b.ItemName, search).ToList();
            return PartialView("~/Areas/Iaas/Views/Iaas/ListGenerateManualInvoice.cshtml", new IaasInvoiceModel
            {
                OwnerName = search.OwnerName, UserName = search.UserName, BillingStartDate = search.BillingStartDate, BillingEndDate = search.BillingEndDate,
                IaasBucketBilling = lines, SubAmount = lines.Sum(b => b.ItemPrice)
            });
        }

        /// <summary>Bills the user's lines of the period, with the margin on top, as one due invoice.</summary>
        [HttpPost]
        public ActionResult IaasManualInvoice(IaasInvoiceModel model)
        {
            // The search is rebuilt from the posted user and period only. The invoice bills sums
            // read again from the store, not the rows the preview posted.
            var search = new IaasBucketBillingSearchModel { UserName = model.UserName, BillingStartDate = model.BillingStartDate, BillingEndDate = model.BillingEndDate };
            var lines = Sums(Lines(search), b => b.ItemName, search).ToList();
            // With no lines there is nothing to bill. A margin of 0 is accepted; a negative one is
            // not.
            if (string.IsNullOrWhiteSpace(model.ItemDescription) || model.MarginRate < 0 || lines.Count == 0)
            {
                return Answer(false, "iaas-billing", "EnterDescriptionAndMargin");
            }
            model.SubAmount = lines.Sum(b => b.ItemPrice);
            var factor = 1 + model.MarginRate / 100;
            // New item ids continue after the highest id of any invoice item or unbilled item, or
            // 0 when there are none; with a maximum of 41, the items get 42, 43 and so on.
            // ++itemId runs once per line as the list is built, and SourceItemId copies it, so
            // each line forms its own group.
            var itemId = BackendStore.List<InvoiceModel>("Invoice").SelectMany(i => i.InvoiceDetails).Concat(BackendStore.List<UnbilledItemModel>("UnbilledItem"))
                .Select(d => d.InvoiceItemId).DefaultIfEmpty(0).Max();
            // lines[0] supplies the billed user and the payer's fallback name, and the signed-in
            // user is owner and payee. The net total is taken from the posted TotalAmount, not
            // summed from the items.
            var invoice = new InvoiceModel
            {
                UserId = lines[0].UserId, OwnerId = SessionObjects.LoginedUserId, UserName = model.UserName, DateAdded = DateTime.Now, InvoiceStatus = "due",
                CurrencySymbol = SessionObjects.BillingCurrencySymbol, NetTotalAmount = model.TotalAmount,
                Payer = Profile(lines[0].UserId, lines[0].OwnerName), Payee = Profile(SessionObjects.LoginedUserId, SessionObjects.UserName),
                InvoiceDetails = lines.Select(b => new InvoiceDetailModel
                {
                    InvoiceItemId = ++itemId, SourceItemId = itemId, InvoiceItemStatus = "due", InvoiceItemType = "iaas", SourceItemName = b.ItemName, Description = model.ItemDescription, Quantity = 1,
                    UnitPrice = b.ItemPrice * factor, SubAmount = b.ItemPrice * factor, Amount = b.ItemPrice * factor, FromDate = b.BillingStartDate, ToDate = b.BillingEndDate
                }).ToList()
            };
            // The first save makes the store assign InvoiceId. The second stores the number built
            // from it; for example, id 57 gives "INV-1057".
            invoice = BackendStore.Save("Invoice", invoice);
            invoice.InvoiceNumber = "INV-" + (1000 + invoice.InvoiceId);
            BackendStore.Save("Invoice", invoice);
            return Answer(true, "iaas-billing", "InvoiceGenerated");
        }

        /// <summary>The user's billing profile as an invoice's payer or payee; one of its name where it has none.</summary>
        private static Models.Invoice.BillingProfileModel Profile(int userId, string name)
        {
            // Returns the first profile stored for the user or, without one, a new profile holding
            // only the id and the given name.
            return BackendStore.List<Models.Invoice.BillingProfileModel>("BillingProfile").FirstOrDefault(p => p.UserId == userId) ?? new Models.Invoice.BillingProfileModel { UserId = userId, FullName = name };
        }
    }
}
