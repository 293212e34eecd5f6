/*
 * A top level domain sold through a registrar, with its prices by year, a transfer price, and
 * connection settings for the registrar's EPP server. Three read-only properties format prices for
 * display, prefixing the billing currency symbol read from SessionObjects on each call.
 */
using System.Collections.Generic;
using System.Linq;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.DomainTLDs
{
    /// <summary>A top level domain a registrar sells (backend record "TLD").</summary>
    public class DomainTLDModel : TemplateModel
    {
        /// <summary>
        /// Starts with an empty price list, so Lowest can query it before any prices are added.
        /// </summary>
        public DomainTLDModel()
        {
            TLDPrices = new List<TLDPriceModel>();
        }

        public int TLDId { get; set; }
        public string TLDName { get; set; }
        public int DomainRegId { get; set; }
        public string DomainRegistrar { get; set; }
        public int UserId { get; set; }
        public decimal TransferPrice { get; set; }
        public List<TLDPriceModel> TLDPrices { get; set; }
        public bool SslEncryption { get; set; }
        public string EppServerUrl { get; set; }
        public int EppServerPort { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string CertificatePassword { get; set; }
        public string FileName { get; set; }

        public string PriceToDisplay { get { return Lowest(false); } }
        public string RenewalPriceToDisplay { get { return Lowest(true); } }
        /// <summary>
        /// Always formatted with two decimals, so a TransferPrice of 12.5 shows as the symbol
        /// followed by 12.50.
        /// </summary>
        public string TransferPriceToDisplay { get { return SessionObjects.BillingCurrencySymbol + TransferPrice.ToString("0.00"); } }

        /// <summary>
        /// Keeps the register prices (renew false) or the renew prices (renew true) and sorts them
        /// by Year. It returns the first one, the shortest term, not the cheapest. With 1 year at
        /// 10 and 2 years at 18 it gives the symbol and 10.00. If there is no price of that kind,
        /// it returns an empty string.
        /// </summary>
        private string Lowest(bool renew)
        {
            var price = TLDPrices.Where(p => p.IsRenewPrice == renew).OrderBy(p => p.Year).FirstOrDefault();
            return price == null ? "" : SessionObjects.BillingCurrencySymbol + price.Price.ToString("0.00");
        }
    }
}
