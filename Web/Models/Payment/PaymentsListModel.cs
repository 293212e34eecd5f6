/*
 * Holds one page of payment transactions, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Payment
{
    public class PaymentsListModel : PaginationModel
    {
        public List<PaymentTransactionModel> Payments { get; set; }
    }
}
