/*
 * Serves the payment gateway screens: lists split by whether a gateway is HTML based, a two-step
 * add/edit dialog, a currency popup and deletion. Step one, SetGatewaySettings, saves the
 * definition and custom form fields, then calls CustomizeGateway with the saved id to render step
 * two. AddGatewayConfigVariables then stores the setting values and derives IsConfigured from
 * them. Each step's form carries only part of the record, so the other parts are copied from the
 * stored gateway before saving. Only a host may save a definition or delete a gateway, and
 * ViewBag.IsAllowed hands that flag to the views.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Currency;
using BRARENEX.Web.Models.Gateway;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The payment gateways: the host integrates them (name, url, fields, settings); each owner configures their settings' values.</summary>
    public class GatewayController : Controller
    {
        public ActionResult Index(bool isHtml = false)
        {
            ViewBag.IsAllowed = SessionObjects.IsHost;
            ViewBag.IsHTML = isHtml;
            return View(new TemplateModel());
        }

        public ActionResult ListGateways(GatewaySearchModel search, bool? IsHTML = null, int CurrentPage = 1, string SortBy = "GatewayName", string SortOrder = "asc")
        {
            // An explicit IsHTML query value wins over the search model's flag. For example,
            // IsHTML=true with IsHtmlBased false still lists HTML-based gateways.
            var isHtml = IsHTML ?? search.IsHtmlBased;
            ViewBag.IsAllowed = SessionObjects.IsHost;
            ViewBag.IsHTML = isHtml;
            ViewBag.Flag = isHtml ? "HTML_BASED" : "NON_HTML_BASED";
            var model = new GatewaysModel();
            model.Gateways = ListPage.Of(model, BackendStore.List<GatewayModel>("Gateway").Where(g => g.IsHtml == isHtml), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult IntegratedGateways()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListIntegratedGateways(int CurrentPage = 1, string SortBy = "GatewayName", string SortOrder = "asc")
        {
            var model = new GatewaysModel();
            model.Gateways = ListPage.Of(model, BackendStore.List<GatewayModel>("Gateway"), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult EditGateway(int gatewayId = 0, bool isHtml = false)
        {
            // An id of 0 or below gives a new gateway of the requested kind. A positive id the
            // store doesn't hold gives null and a 404.
            var gateway = gatewayId > 0 ? BackendStore.Get<GatewayModel>("Gateway", gatewayId) : new GatewayModel { IsHtml = isHtml };
            if (gateway == null)
            {
                return HttpNotFound();
            }
            ViewBag.IsExisting = gatewayId > 0 ? 1 : 0;
            return PartialView(gateway);
        }

        /// <summary>Step 1 (name, url, amounts, form fields) of adding or editing a gateway; answers with step 2, its settings.</summary>
        [HttpPost]
        public ActionResult SetGatewaySettings(GatewayModel model)
        {
            if (!SessionObjects.IsHost)
            {
                return new HttpStatusCodeResult(403);
            }
            // A positive id that the store lacks leaves existing null; the check below catches
            // that together with invalid input.
            var existing = model.GatewayId > 0 ? BackendStore.Get<GatewayModel>("Gateway", model.GatewayId) : null;
            if (existing != null)
            {
                // An existing gateway keeps its stored name whatever the form posts. Its
                // validation entry is removed so a missing name in the post doesn't block the
                // edit.
                model.GatewayName = existing.GatewayName;
                ModelState.Remove("GatewayName");
            }
            // On failure, step one is rendered again with the model state's messages instead of
            // saving.
            if (!ModelState.IsValid || (model.GatewayId > 0 && existing == null))
            {
                ViewBag.IsExisting = model.GatewayId > 0 ? 1 : 0;
                return PartialView("EditGateway", model);
            }
            if (existing != null)
            {
                // Step one's form doesn't post the configured flag, accepted cards or setting
                // values. Without this copy, saving step one would wipe what step two stored.
                model.IsConfigured = existing.IsConfigured;
                model.AcceptedCreditCards = existing.AcceptedCreditCards;
                model.GatewayConfVariables = existing.GatewayConfVariables;
            }
            // Rows with an empty field name are dropped and the rest renumbered from 1 in posted
            // order. For example, rows A, blank, B become ids 1 and 2, so ids follow row position
            // rather than earlier ids.
            model.GatewayCustomVariables = (model.GatewayCustomVariables ?? new List<GatewayCustomVariableModel>()).Where(v => !string.IsNullOrEmpty(v.FieldName)).ToList();
            for (var i = 0; i < model.GatewayCustomVariables.Count; i++)
            {
                model.GatewayCustomVariables[i].CustomVariableId = i + 1;
            }
            // The record returned by Save is used from here on, so the id passed to step two is
            // the one the store holds.
            model = BackendStore.Save("Gateway", model);
            // This is set before the direct call because CustomizeGateway shares this controller's
            // ViewBag and so sees true on an add. A plain GET of CustomizeGateway falls back to
            // false.
            ViewBag.IsAddGateway = existing == null;
            // It is called as a method, not redirected to, so this same post answers with the step
            // two form.
            return CustomizeGateway(model.GatewayId);
        }

        public ActionResult CustomizeGateway(int gatewayId)
        {
            var gateway = BackendStore.Get<GatewayModel>("Gateway", gatewayId);
            if (gateway == null)
            {
                return HttpNotFound();
            }
            ViewBag.IsExisting = 1;
            ViewBag.IsAddGateway = ViewBag.IsAddGateway ?? false;
            // A gateway without settings gets an empty list rather than null.
            return PartialView("CustomizeGateway", new GatewayConfigVariablesModel { GatewayId = gateway.GatewayId, GatewayConfVariables = gateway.GatewayConfVariables ?? new List<GatewayConfigVariableModel>() });
        }

        /// <summary>Saves the gateway's settings; it is configured once each setting has a value.</summary>
        [HttpPost]
        public ActionResult AddGatewayConfigVariables(GatewayConfigVariablesModel model)
        {
            var gateway = BackendStore.Get<GatewayModel>("Gateway", model.GatewayId);
            if (gateway == null)
            {
                return Status(false, Localizer.T("customize-gateway", "GatewayNotFound"));
            }
            // The same drop-and-renumber rule as the custom fields applies: blank variable names
            // are discarded and ids run 1 to n in posted order.
            gateway.GatewayConfVariables = (model.GatewayConfVariables ?? new List<GatewayConfigVariableModel>()).Where(v => !string.IsNullOrEmpty(v.VariableName)).ToList();
            for (var i = 0; i < gateway.GatewayConfVariables.Count; i++)
            {
                gateway.GatewayConfVariables[i].GatewayConfigVariableId = i + 1;
            }
            // All is true on an empty list, so a gateway with no settings counts as configured.
            // Values "key" and "" give false.
            gateway.IsConfigured = gateway.GatewayConfVariables.All(v => !string.IsNullOrEmpty(v.VariableValue));
            BackendStore.Save("Gateway", gateway);
            return Status(true, Localizer.T("customize-gateway", gateway.IsConfigured ? "GatewayConfigured" : "GatewaySaved"));
        }

        /// <summary>The answer to a form whose target is the form itself: a script that shows the status; a save closes the dialog and reloads the list.</summary>
        private JavaScriptResult Status(bool ok, string message)
        {
            // The message is JSON-serialized so quotes and line breaks in a translation become a
            // valid script string literal. The 1 or 0 tells the status box whether it succeeded.
            return JavaScript("Layout.ShowMainStatusMsg(" + (ok ? 1 : 0) + ", " + Newtonsoft.Json.JsonConvert.SerializeObject(message) + ");" + (ok ? " Layout.CloseModelDialog(); Grid.Reload(Gateway.Container);" : ""));
        }

        /// <summary>The popup of the currencies (the active ones) a gateway charges in.</summary>
        public ActionResult GatewayCurrencySetting(int gatewayId)
        {
            // The record is read untyped, so the whole stored document passes to the view, and is
            // saved back with only CurrencyIds changed.
            var gateway = BackendStore.Get<JObject>("Gateway", gatewayId);
            if (gateway == null)
            {
                return HttpNotFound();
            }
            ViewBag.Currencies = BackendStore.List<CurrencyModel>("Currency").Where(c => c.IsActivated).ToList();
            return PartialView(gateway);
        }

        [HttpPost]
        public ActionResult GatewayCurrencySetting(int gatewayId, int[] currencyIds)
        {
            var gateway = BackendStore.Get<JObject>("Gateway", gatewayId);
            if (gateway == null)
            {
                return HttpNotFound();
            }
            // A post with no box checked carries no array. Storing an empty array clears the
            // earlier selection instead of keeping it.
            gateway["CurrencyIds"] = new JArray(currencyIds ?? new int[0]);
            BackendStore.Save("Gateway", gateway);
            ViewBag.Message = Localizer.T("list-gateway", "CurrenciesSaved");
            // The popup is rendered again through the GET action, which reloads the record just
            // saved and shows the message.
            return GatewayCurrencySetting(gatewayId);
        }

        [HttpPost]
        public ActionResult DeleteGateway(int gatewayId)
        {
            // A non-host never reaches Delete. Both that case and a failed delete answer ErrorCode
            // 1 with GatewayNotFound.
            var deleted = SessionObjects.IsHost && BackendStore.Delete("Gateway", gatewayId);
            return Json(new { ErrorCode = deleted ? 0 : 1, ErrorDescription = Localizer.T("integrated-gateways", deleted ? "GatewayDeleted" : "GatewayNotFound") });
        }
    }
}
