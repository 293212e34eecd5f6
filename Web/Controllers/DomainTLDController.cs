/*
 * Manages the top level domains each registrar sells, kept as "TLD" records in BackendStore with
 * registration, renewal and transfer prices. The add form posts a name plus numbered Price/Year
 * fields that become price rows. A file import takes two calls: UploadFile stores the file and
 * answers a generated name, then ImportTlds reads that name back from the uploads folder. Saves
 * and deletes answer JSON with a localized message, and every parsed amount goes through Number,
 * so unreadable text becomes zero.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.DomainRegistrant;
using BRARENEX.Web.Models.DomainTLDs;
using BRARENEX.Web.Models.RegisteredDomains;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The top level domains each registrar sells (records "TLD") and their prices.</summary>
    public class DomainTLDController : Controller
    {
        private const string Tld = "TLD";

        /// <summary>The TLDs screen of a registrar (its row's ManageTlds).</summary>
        public ActionResult Index(int DomainRegId)
        {
            // An unknown registrar ID answers 404 instead of an empty screen.
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", DomainRegId);
            if (registrar == null)
            {
                return HttpNotFound();
            }
            ViewBag.DomainRegId = DomainRegId;
            ViewBag.RegistrantName = registrar.RegistrantName;
            return View(new TemplateModel());
        }

        public ActionResult ListDomainTLDs(int? DomainRegId, int CurrentPage = 1, string SortBy = "TLDName", string SortOrder = "asc")
        {
            ViewBag.DomainRegId = DomainRegId;
            var model = new DomainTLDsModel();
            // A null DomainRegId keeps every registrar's TLDs, otherwise only that registrar's;
            // ListPage.Of does the paging and sorting.
            var all = BackendStore.List<DomainTLDModel>(Tld).Where(t => DomainRegId == null || t.DomainRegId == DomainRegId);
            model.DomainTLDs = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddTLD(int domainRegId = 0, int tldId = 0)
        {
            // With tldId 0 or an unknown ID a blank record for domainRegId is shown; an existing
            // record keeps its own registrar, and the name is empty if that registrar is gone.
            var model = BackendStore.Get<DomainTLDModel>(Tld, tldId) ?? new DomainTLDModel { DomainRegId = domainRegId };
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", model.DomainRegId);
            ViewBag.RegistrantName = registrar == null ? "" : registrar.RegistrantName;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult AddTLD(DomainTLDModel model, FormCollection form)
        {
            // Normalizes the name: " COM " becomes ".com". An empty name or a lone "." stays under
            // two characters and is refused below, as is a registrar ID with no record.
            var name = (model.TLDName ?? "").Trim().ToLowerInvariant();
            if (name.Length > 0 && !name.StartsWith("."))
            {
                name = "." + name;
            }
            if (name.Length < 2 || BackendStore.Get<DomainRegistrantModel>("DomainReg", model.DomainRegId) == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("add-tld", "EnterTLDName") });
            }
            // The record being edited is excluded by its TLDId, so saving an edit without renaming
            // is not a duplicate.
            if (BackendStore.List<DomainTLDModel>(Tld).Any(t => t.TLDName == name && t.DomainRegId == model.DomainRegId && t.TLDId != model.TLDId))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("add-tld", "TLDExists") });
            }
            var existing = BackendStore.Get<DomainTLDModel>(Tld, model.TLDId);
            model.TLDName = name;
            // An edit keeps the creator as owner; DeleteTLD later checks this owner.
            model.UserId = existing == null ? SessionObjects.LoginedUserId : existing.UserId;
            // Keys Price<n> and RenewPrice<n> take their year from Year<n> and RenewYear<n>:
            // Price2=9.50 with Year2=2 gives a 2-year registration price of 9.50. The year is
            // truncated to int, and a missing or unparsable year gives 0, which drops the row.
            // Registration rows come before renewal rows, then rows are ordered by year.
            model.TLDPrices = form.AllKeys.Select(k => Regex.Match(k ?? "", "^(Renew)?Price([0-9]+)$")).Where(m => m.Success)
                .Select(m => new TLDPriceModel
                {
                    TLDId = model.TLDId, IsRenewPrice = m.Groups[1].Success,
                    Price = Number(form[m.Value]), Year = (int)Number(form[m.Groups[1].Value + "Year" + m.Groups[2].Value])
                })
                .Where(p => p.Year > 0).OrderBy(p => p.IsRenewPrice).ThenBy(p => p.Year).ToList();
            // Page title and breadcrumb values bound from the form are cleared so they are not
            // saved with the record.
            model.Title = null;
            model.BredCrums = null;
            BackendStore.Save(Tld, model);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("add-tld", existing == null ? "TLDAdded" : "TLDSaved") });
        }

        [HttpPost]
        public ActionResult DeleteTLD(int tldId)
        {
            var tld = BackendStore.Get<DomainTLDModel>(Tld, tldId);
            // Only the owner may delete; anyone else gets the same not-found answer as a missing
            // ID.
            if (tld == null || tld.UserId != SessionObjects.LoginedUserId)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("domain-tlds", "TLDNotFound") });
            }
            BackendStore.Delete(Tld, tldId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("domain-tlds", "TLDDeleted") });
        }

        /// <summary>The registration prices of a TLD, for the period list of the registration form.</summary>
        public ActionResult GetTldPrices(int tldId)
        {
            var tld = BackendStore.Get<DomainTLDModel>(Tld, tldId);
            // Renewal rows are left out, and an unknown TLD gives an empty list; AllowGet is
            // needed because MVC's Json refuses GET by default.
            var prices = tld == null ? Enumerable.Empty<TLDPriceModel>() : tld.TLDPrices.Where(p => !p.IsRenewPrice);
            return Json(prices.Select(p => new { p.Year, Price = SessionObjects.BillingCurrencySymbol + p.Price.ToHCDecimalFormat() }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Tries the registry's EPP account; the registry stand-in refuses unless the backend reports it accepted.</summary>
        [HttpPost]
        public ActionResult CheckTldAccountConnection(string eppServerUrl, int eppServerPort = 0, string userName = null)
        {
            var registrar = BackendStore.List<DomainRegistrantModel>("DomainReg").FirstOrDefault(r => r.RegistrantName == "ZA Registry");
            // Connected only when the registrar of that exact name exists, a URL was given and
            // RegistrarAccepts approves it.
            var ok = registrar != null && !string.IsNullOrEmpty(eppServerUrl) && DomainRegistrationController.RegistrarAccepts(registrar.DomainRegId);
            return Json(new { isConnected = ok ? "true" : "false", ErrorCode = ok ? "" : "RefusedByRegistrar" });
        }

        public ActionResult ImportTlds(int registrantId)
        {
            return PartialView(new ImportDomainsModel { RegistrantId = registrantId });
        }

        /// <summary>Adds the TLDs of the uploaded file, one a line: name, registration price, renewal price, transfer price.</summary>
        [HttpPost]
        public ActionResult ImportTlds(ImportDomainsModel model)
        {
            // Path.GetFileName drops any directory part, so only a file directly in the uploads
            // folder is read.
            var path = string.IsNullOrEmpty(model.FileName) ? null : Path.Combine(Uploads(), Path.GetFileName(model.FileName));
            if (path == null || !System.IO.File.Exists(path) || BackendStore.Get<DomainRegistrantModel>("DomainReg", model.RegistrantId) == null)
            {
                return DomainRegistrationController.Answer(false, "UploadTldsFile");
            }
            // Each imported name is added here too, so a name repeated in the file is imported
            // once.
            var known = BackendStore.List<DomainTLDModel>(Tld).Where(t => t.DomainRegId == model.RegistrantId).Select(t => t.TLDName).ToList();
            var added = 0;
            // Only lines with exactly four comma cells whose first cell starts with "." are used,
            // so a header row is skipped. ".org, 10, 12, 8" gives one-year prices of 10 for
            // registration and 12 for renewal, and a transfer price of 8.
            foreach (var cells in System.IO.File.ReadAllLines(path).Select(l => l.Split(',').Select(c => c.Trim()).ToArray()).Where(c => c.Length == 4 && c[0].StartsWith(".")))
            {
                if (known.Contains(cells[0].ToLowerInvariant()))
                {
                    continue;
                }
                var tld = new DomainTLDModel { TLDName = cells[0].ToLowerInvariant(), DomainRegId = model.RegistrantId, UserId = SessionObjects.LoginedUserId, TransferPrice = Number(cells[3]) };
                tld.TLDPrices.Add(new TLDPriceModel { Year = 1, Price = Number(cells[1]) });
                tld.TLDPrices.Add(new TLDPriceModel { Year = 1, Price = Number(cells[2]), IsRenewPrice = true });
                BackendStore.Save(Tld, tld);
                known.Add(tld.TLDName);
                added++;
            }
            return DomainRegistrationController.Answer(added > 0, added > 0 ? "TldsImported" : "NoTldsInFile");
        }

        /// <summary>Keeps an uploaded file under App_Data/Uploads and answers its stored name.</summary>
        [HttpPost]
        public ActionResult UploadFile()
        {
            var file = Request.Files.Count > 0 ? Request.Files[0] : null;
            if (file == null || file.ContentLength == 0)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("domain-tlds", "ChooseFile") });
            }
            // The 32-digit GUID prefix keeps two uploads with the same name from overwriting each
            // other; ImportTlds later receives this stored name as FileName.
            var name = Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(file.FileName);
            file.SaveAs(Path.Combine(Uploads(), name));
            return Json(new { IsSuccess = true, FileName = name });
        }

        private string Uploads()
        {
            var folder = Server.MapPath("~/App_Data/Uploads");
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static decimal Number(string text)
        {
            decimal value;
            // Uses the invariant culture with NumberStyles.Number, so "1,234.50" is 1234.50 on any
            // server; null or unparsable text gives 0.
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
