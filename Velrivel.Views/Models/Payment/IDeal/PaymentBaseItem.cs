/*
 * Carries one payment through the flow: the order id, amount, currency, paid flag, and a Completed
 * callback that PaymentModel awaits once the order is found paid; the IDeal subtype adds the
 * chosen issuer.
 */
using System;
using System.Threading.Tasks;

namespace Velrivel.Views.Models.Payment.IDeal
{
    public abstract class PaymentBaseItem
    {
        public int WebshopOrderId { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public bool IsPaid { get; set; }

        public Func<PaymentBaseItem, Task> Completed { get; set; }
    }

    public class IDealPaymentItem : PaymentBaseItem
    {
        public MobileCMSServiceReference.Issuer Issuer { get; set; }
    }
}
