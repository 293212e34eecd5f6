/*
 * Gives the cashflow module's settings named ids instead of bare numbers.
 */
namespace BRARENEX.Web.Common.Enums
{
    public enum CashflowModuleSettings
    {
        CreditCardTypeId = 1
    }
}
