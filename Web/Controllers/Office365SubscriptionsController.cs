/*
 * Manages an Office 365 organization's subscriptions as "O365Subscription" records. A top-level
 * subscription has ParentSubscriptionId 0, and an add-on points at its parent's id. Listing,
 * activation toggling, quantity edits, upgrades and add-on purchases all read and write whole
 * records through BackendStore and pick offers from "O365Offer" records. Offers are matched by
 * name: an add-on offer's AddOnOf or an upgrade offer's UpgradeOf equals the subscription's
 * ResourceName. A new subscription is built by New and stored by Add, which saves twice so that
 * the record can carry its own id as ResourceId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The subscriptions of an Office 365 organization, their add-ons and upgrades.</summary>
    public class Office365SubscriptionsController : Controller
    {
        /// <summary>
        /// Record type of subscriptions and add-ons alike.
        /// </summary>
        private const string Type = "O365Subscription";
        /// <summary>
        /// Record type of all offers: base offers, add-ons and upgrades.
        /// </summary>
        private const string OfferType = "O365Offer";

        public ActionResult Index(int organizationId = 0)
        {
            var organization = Office365Records.Organization(organizationId);
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = organization.SystemName;
            // The CSP flag is worked out from the organization record by Office365Records.IsCsp.
            ViewBag.IsO365CSP = Office365Records.IsCsp(organization);
            return View(new TemplateModel());
        }

        public ActionResult ListSubscriptions(int id = 0, int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // An id given takes precedence over organizationId, and parent 0 selects only
            // top-level subscriptions.
            return List(id > 0 ? id : organizationId, 0, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListNonCSPSubscriptions(int id = 0, int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // Gives the same listing as ListSubscriptions: the organization's top-level
            // subscriptions.
            return List(id > 0 ? id : organizationId, 0, currentPage, sortBy, sortOrder);
        }

        public ActionResult GetSubscribedAddOns(int organizationId = 0, int subscriptionId = 0)
        {
            // A missing subscription yields an empty model, so the page shows no resource name.
            var subscription = BackendStore.Get<O365SubscriptionModel>(Type, subscriptionId) ?? new O365SubscriptionModel();
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = Office365Records.Organization(organizationId).SystemName;
            ViewBag.SubscriptionId = subscriptionId;
            ViewBag.ResourceName = subscription.ResourceName;
            return View(new TemplateModel());
        }

        public ActionResult ListAddOns(int organizationId = 0, int subscriptionId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.SubscriptionId = subscriptionId;
            // Passing the subscription id as the parent lists only that subscription's add-ons.
            return List(organizationId, subscriptionId, currentPage, sortBy, sortOrder);
        }

        private ActionResult List(int organizationId, int parentId, int currentPage, string sortBy, string sortOrder)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new SubscriptionsModel();
            // Both the organization and the parent id must match, so add-ons never appear in the
            // top-level list.
            var subscriptions = BackendStore.List<O365SubscriptionModel>(Type).Where(s => s.OrganizationId == organizationId && s.ParentSubscriptionId == parentId);
            model.Subscriptions = ListPage.Of(model, subscriptions, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult ChangeActivationStatus(int o365SubscriptionId)
        {
            var subscription = BackendStore.Get<O365SubscriptionModel>(Type, o365SubscriptionId);
            if (subscription == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-Subscriptions", "NoRecordFound") });
            }
            // Each post flips the state, so two posts in a row restore it, and the message follows
            // the new state.
            subscription.IsActive = !subscription.IsActive;
            BackendStore.Save(Type, subscription);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-Subscriptions", subscription.IsActive ? "Activated" : "Suspended") });
        }

        public ActionResult GetSubscriptionAvailableUpgrades(int subscriptionId = 0)
        {
            var subscription = BackendStore.Get<O365SubscriptionModel>(Type, subscriptionId) ?? new O365SubscriptionModel();
            ViewBag.SubscriptionDetails = subscription;
            ViewBag.OrganizationDetails = Office365Records.Organization(subscription.OrganizationId);
            // Upgrade targets are offers whose UpgradeOf names this subscription's ResourceName,
            // and each starts with the current quantity preset.
            var upgrades = BackendStore.List<Office365OfferModel>(OfferType).Where(o => o.UpgradeOf == subscription.ResourceName)
                .Select(o => new Office365SubscriptionUpgradeModel { TargetOffer = o, Quantity = subscription.Quantity }).ToList();
            return PartialView(new Office365SubscriptionUpgradeListModel { SubscriptionUpgrades = upgrades });
        }

        /// <summary>Replaces the subscription by one of the chosen offer; the old one stays, marked upgraded, and its users hold the new one.</summary>
        [HttpPost]
        public ActionResult UpgradeSubscription(int subscriptionId, string offerId, int quantity = 0)
        {
            var subscription = BackendStore.Get<O365SubscriptionModel>(Type, subscriptionId);
            var offer = BackendStore.List<Office365OfferModel>(OfferType).FirstOrDefault(o => o.OfferId == offerId);
            // The quantity may not fall below the current one: with 10 licences, 8 is refused and
            // 10 or 12 are accepted. An omitted quantity defaults to 0 and is refused unless the
            // current quantity is also 0.
            if (subscription == null || offer == null || quantity < subscription.Quantity)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("edit-office365subscription", "NoUpgradeRecordFound") });
            }
            // The new subscription keeps the organization, recurring mode and owner, and takes
            // over the expiry date and the licences in use.
            var upgraded = New(subscription.OrganizationId, offer, quantity, subscription.RecurringMode, subscription.OwnerName);
            upgraded.ExpireDate = subscription.ExpireDate;
            upgraded.ConsumedQuantity = subscription.ConsumedQuantity;
            // The old record is kept but marked upgraded, and its consumed count is zeroed because
            // it has moved to the new one.
            subscription.IsUpgraded = true;
            subscription.ConsumedQuantity = 0;
            BackendStore.Save(Type, subscription);
            // The old record is saved before the new one is added, and the new id is needed to
            // relink the users.
            var upgradedId = Add(upgraded).O365SubscriptionId;
            foreach (var user in BackendStore.List<Office365UserModel>("O365User").Where(u => u.UserSubscriptions != null && u.UserSubscriptions.Contains(subscriptionId)))
            {
                // Each user's list swaps the old id for the new one and keeps its order: upgrading
                // 3 into new id 12 turns [3, 7] into [12, 7].
                RecordUpdate.Of("O365User", user.O365UserId, new { UserSubscriptions = user.UserSubscriptions.Select(id => id == subscriptionId ? upgradedId : id).ToList() });
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("edit-office365subscription", "SubscriptionUpgraded") });
        }

        private static O365SubscriptionModel New(int organizationId, Office365OfferModel offer, int quantity, string recurringMode, string ownerName)
        {
            // Dates are stored as "yyyy-MM-dd" strings of the server's local day, and both the
            // added and purchase dates are today.
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            return new O365SubscriptionModel
            {
                OrganizationId = organizationId, ResourceName = offer.Name, SubscriptionName = offer.Name, FriendlyName = offer.Name, Quantity = quantity,
                IsActive = true, ServicePlans = new List<O365ServicePlanModel>(), RecurringMode = recurringMode, OwnerName = ownerName, DateAdded = today, PurchaseDate = today
            };
        }

        /// <summary>Saves a new subscription; its ResourceId is its own id, as the seed's subscriptions have.</summary>
        private static O365SubscriptionModel Add(O365SubscriptionModel subscription)
        {
            // The first save assigns O365SubscriptionId, which is then copied into ResourceId and
            // stored by a second save, so the record returned carries both ids.
            subscription = BackendStore.Save(Type, subscription);
            subscription.ResourceId = subscription.O365SubscriptionId;
            return BackendStore.Save(Type, subscription);
        }

        public ActionResult AddSubscription(int organizationId = 0)
        {
            // Only base offers are listed, and the form starts at one licence, monthly.
            ViewBag.Offers = BackendStore.List<Office365OfferModel>(OfferType).Where(o => string.IsNullOrEmpty(o.AddOnOf)).ToList();
            return PartialView(new O365SubscriptionModel { OrganizationId = organizationId, Quantity = 1, RecurringMode = "Monthly" });
        }

        /// <summary>Subscribes the organization to the chosen offer, in at least the offer's least quantity.</summary>
        [HttpPost]
        public ActionResult AddSubscription(int organizationId, string offerId, string recurringMode, int quantity = 0)
        {
            var offer = BackendStore.List<Office365OfferModel>(OfferType).FirstOrDefault(o => o.OfferId == offerId && string.IsNullOrEmpty(o.AddOnOf));
            // Add-on offers cannot be subscribed here. The least quantity is the offer's
            // MinQuantity but never below 1: MinQuantity 0 requires 1, and MinQuantity 5 requires
            // 5.
            if (offer == null || quantity < Math.Max(1, offer.MinQuantity))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-Subscriptions", "SelectOfferAndQuantity") });
            }
            // The owner name is taken from the organization record.
            Add(New(organizationId, offer, quantity, recurringMode, Office365Records.Organization(organizationId).OwnerName));
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-Subscriptions", "SubscriptionAdded") });
        }

        /// <summary>The quantity of a subscription or add-on, which can be changed (not below the licences in use).</summary>
        public ActionResult EditSubscription(int subscriptionId = 0)
        {
            return PartialView(BackendStore.Get<O365SubscriptionModel>(Type, subscriptionId) ?? new O365SubscriptionModel());
        }

        [HttpPost]
        public ActionResult EditSubscription(int o365SubscriptionId, int quantity = 0)
        {
            var subscription = BackendStore.Get<O365SubscriptionModel>(Type, o365SubscriptionId);
            // The least quantity is the number of licences in use, but never below 1: with 4
            // consumed, 3 is refused and 4 accepted; with 0 consumed, 0 is refused.
            if (subscription == null || quantity < Math.Max(1, subscription.ConsumedQuantity))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-Subscriptions", "QuantityBelowUsed") });
            }
            subscription.Quantity = quantity;
            BackendStore.Save(Type, subscription);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-Subscriptions", "SubscriptionSaved") });
        }

        public ActionResult PurchaseAddOns(int organizationId = 0, int subscriptionId = 0)
        {
            var subscription = BackendStore.Get<O365SubscriptionModel>(Type, subscriptionId) ?? new O365SubscriptionModel();
            ViewBag.OrganizationId = organizationId;
            ViewBag.SubscriptionDetails = subscription;
            ViewBag.O365Customer = Office365Records.Organization(organizationId).SystemName;
            // Add-ons already bought are those whose parent is this subscription. A subscription
            // id of 0 gives none, so top-level subscriptions are never shown as add-ons.
            ViewBag.SubscribedAddOns = new Office365AddOnSubscriptionsModel { Subscriptions = BackendStore.List<O365SubscriptionModel>(Type).Where(s => s.ParentSubscriptionId == subscriptionId && subscriptionId > 0).ToList() };
            // These are the add-on offers whose AddOnOf names the subscription's ResourceName,
            // each carrying its least quantity for the form.
            var offers = BackendStore.List<Office365OfferModel>(OfferType).Where(o => o.AddOnOf == subscription.ResourceName)
                .Select(o => new Office365AddOnOfferModel { AddOnOfferId = o.OfferId, AddOnOfferName = o.Name, MinQuantity = o.MinQuantity }).ToList();
            return PartialView(new Office365OfferAddOnsModel { AddOnOffers = offers });
        }

        /// <summary>Buys each checked add-on (ResourceIds[]) in the quantity of its Qty field; one bought before gets the new quantity.</summary>
        [HttpPost]
        [ActionName("PurchaseAddOns")]
        public ActionResult PurchaseAddOnsPost(int organizationId, int subscriptionId)
        {
            // The checked boxes post offer ids under "ResourceIds[]", and a post with none checked
            // is refused.
            var offerIds = Request.Form.GetValues("ResourceIds[]") ?? new string[0];
            if (offerIds.Length == 0)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("office365purchaseaddons", "SelectAddOn") });
            }
            // The subscription's current add-ons are read once, before the loop.
            var bought = BackendStore.List<O365SubscriptionModel>(Type).Where(s => s.ParentSubscriptionId == subscriptionId).ToList();
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (var offerId in offerIds)
            {
                // Each offer id keys its own form fields: "OfferNameFor" plus the id gives the
                // name, and "Qty" plus the id gives the quantity.
                var name = Request.Form["OfferNameFor" + offerId];
                int quantity;
                // A missing or unreadable quantity leaves 0.
                int.TryParse(Request.Form["Qty" + offerId], out quantity);
                // An add-on already bought under this FriendlyName is reused and its quantity
                // overwritten; otherwise a new active add-on is made for this organization and
                // parent.
                var addOn = bought.FirstOrDefault(s => s.FriendlyName == name)
                    ?? new O365SubscriptionModel { OrganizationId = organizationId, ParentSubscriptionId = subscriptionId, ResourceName = name, FriendlyName = name, IsActive = true, DateAdded = today, PurchaseDate = today };
                addOn.Quantity = quantity;
                BackendStore.Save(Type, addOn);
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("office365purchaseaddons", "AddOnsPurchased") });
        }
    }
}
