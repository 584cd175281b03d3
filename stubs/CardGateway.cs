// STAND-IN for the card payment gateway (an outside server). It answers from the request alone:
// a sale is approved when the card number (digits only) passes the Luhn check and the amount is
// above 0 and at most 5,000.00, and declined otherwise; a reversal is approved when the payment that
// it reverses (the void row's ReferenceTransactionNumber) carries a gateway record that was approved,
// and declined otherwise. The answer is written into the payment server transaction and saved.
using System;
using System.Linq;
using Welririx.Core;

namespace Welririx.Cashiering.Stubs
{
	/// <summary>Stand-in card gateway, named in the paymentGatewayProvider section of config/.</summary>
	public class CardGateway : IPaymentGatewayProvider
	{
		public const decimal SaleLimit = 5000m;

		public Result AuthorizePayment(IMerchantAccount merchantAccount, IDrawerTransaction payment, IPaymentServerTransaction authorization)
		{
			string digits = Digits(payment.CardNumber);
			decimal amount = payment.TransactionAmount;
			string refusal = !PassesLuhn(digits) ? "Declined: card number fails the check digit"
				: amount <= 0m || amount > SaleLimit ? "Declined: amount outside 0.01 to " + SaleLimit.ToString("0.00")
				: null;
			return Answer(authorization, digits, amount, refusal, "A");
		}

		public Result ReversePayment(IMerchantAccount merchantAccount, IDrawerTransaction paymentReversal, IPaymentServerTransaction reversalAuthorization)
		{
			DrawerTransaction reversal = paymentReversal as DrawerTransaction;
			IDrawerTransaction payment = reversal == null ? null : reversal.ReferenceTransactionNumber;
			bool approved = payment != null && payment.PaymentServerTransaction != null
				&& payment.PaymentServerTransaction.TransactionStatus == TransactionStatus.Approved;
			return Answer(reversalAuthorization, Digits(paymentReversal.CardNumber), paymentReversal.TransactionAmount,
				approved ? null : "Declined: no approved sale to reverse", "R");
		}

		private static Result Answer(IPaymentServerTransaction record, string digits, decimal amount, string refusal, string kind)
		{
			record.TransactionStatus = refusal == null ? TransactionStatus.Approved : TransactionStatus.Failed;
			record.ResponseMessage = refusal ?? "Approved";
			// The approval code: the kind, the card's last four digits and the amount in cents.
			record.AuthorizationCode = refusal == null
				? kind + (digits.Length > 4 ? digits.Substring(digits.Length - 4) : digits) + ((long)Math.Abs(amount * 100m)).ToString()
				: "";
			return record.Update();
		}

		private static string Digits(string cardNumber)
		{
			return new string((cardNumber ?? "").Where(char.IsDigit).ToArray());
		}

		private static bool PassesLuhn(string digits)
		{
			if (digits.Length < 12) return false;
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int d = digits[digits.Length - 1 - i] - '0';
				if (i % 2 == 1) d = d * 2 > 9 ? d * 2 - 9 : d * 2;
				sum += d;
			}
			return sum % 10 == 0;
		}
	}
}
