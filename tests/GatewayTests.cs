/*
 * Exercises the payment side of cashiering against a live database. Processors are created, read,
 * updated and deleted. Merchant accounts hang off a processor and carry encrypted credentials and
 * name/value properties, and gateway transaction records hang off an account. The helpers add each
 * record and assert success, so a failing setup stops the test inside the helper rather than at a
 * later assertion. Records are built in a fixed order: a processor first, then an account on it,
 * then a transaction record on that account, which is then sent through AuthorizePayment. The last
 * test starts a local SOAP stub and calls it by operation name through SOAProxy.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Welririx.Cashiering.Stubs;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>Payment processors, merchant accounts, the card gateway and SOAP calls.</summary>
	public class GatewayTests
	{
		/// <summary>
		/// Card number handed to the gateway in the authorization test; that test checks only the
		/// resulting status.
		/// </summary>
		private const string Visa = "4111111111111111";

		/// <summary>
		/// Adds a processor with a generated name. Passing expires sets ExpireDate, and the account
		/// test passes yesterday so the processor is no longer effective; without it the date keeps
		/// the component's default.
		/// </summary>
		private static PaymentProcessing NewProcessor(DateTime? expires = null)
		{
			PaymentProcessing p = Server.New<PaymentProcessing>("Welririx.Cashiering.PaymentProcessing");
			p.Name = Server.Code("P");
			p.Description = "Card processor";
			if (expires != null) p.ExpireDate = expires.Value;
			Assert.True(p.Add().IsSuccess);
			return p;
		}

		/// <summary>
		/// Adds an account on processor. The provider defaults to CardGateway, which the
		/// authorization test expects to approve, while a name such as NoSuchGateway reaches no
		/// provider. The result message goes to the assertion so that a refusal shows its reason.
		/// </summary>
		private static MerchantAccount NewAccount(PaymentProcessing processor, string provider = "CardGateway")
		{
			MerchantAccount a = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			a.AccountName = Server.Code("M");
			a.PaymentProcessing = processor;
			a.PaymentGatewayProvider = provider;
			Result r = a.Add();
			Assert.True(r.IsSuccess, r.Message);
			return a;
		}

		/// <summary>
		/// Creates a fresh component, lets the caller set its key through the delegate, then reads
		/// the row by that key, so assertions see what was stored rather than the object that was
		/// saved.
		/// </summary>
		private static T Load<T>(string moniker, Action<T> key) where T : Component
		{
			T c = Server.New<T>(moniker);
			key(c);
			Assert.True(c.LoadByKey().IsSuccess);
			return c;
		}

		/// <summary>
		/// Adds a Pending transaction record dated now on account; the amount is read back rounded
		/// to four decimal places, as the recording test checks.
		/// </summary>
		private static PaymentServerTransaction NewRecord(MerchantAccount account, PaymentServerTransactionType type, decimal amount)
		{
			PaymentServerTransaction t = Server.New<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction");
			t.MerchantAccount = account;
			t.TransactionType = type;
			t.TransactionStatus = TransactionStatus.Pending;
			t.TransactionDate = DateTime.Now;
			t.TransactionAmout = amount;
			t.IsCardSwiped = "N";
			Result r = t.Add();
			Assert.True(r.IsSuccess, r.Message);
			return t;
		}

		/// <summary>
		/// Builds an unsaved drawer transaction with only a card number and an amount, which is all
		/// AuthorizePayment receives besides the record.
		/// </summary>
		private static IDrawerTransaction CardPayment(string card, decimal amount)
		{
			IDrawerTransaction p = ServerApplication.NewComponent<IDrawerTransaction>();
			p.CardNumber = card;
			p.TransactionAmount = amount;
			return p;
		}

		[Fact]
		public void PaymentProcessorsAreMaintained()
		{
			PaymentProcessing p = NewProcessor();
			// New keys are 1000 or above, a rule several tests here assert.
			Assert.True(p.PaymentProcessingKey >= 1000);
			PaymentProcessing read = Load<PaymentProcessing>("Welririx.Cashiering.PaymentProcessing", x => x.PaymentProcessingKey = p.PaymentProcessingKey);
			Assert.Equal("Card processor", read.Description);
			read.Description = "Renamed";
			Assert.True(read.Update().IsSuccess);
			// With no merchant account attached, the processor may be deleted; the next test shows
			// the opposite case.
			Assert.True(read.CanDeletePaymentServer());

			// The collection filtered by key must return exactly this one row, with the renamed
			// description.
			PaymentProcessingCollection all = Server.New<PaymentProcessingCollection>("Welririx.Cashiering.PaymentProcessingCollection");
			all.PaymentProcessingKey = p.PaymentProcessingKey;
			Assert.True(all.Load().IsSuccess);
			Assert.Equal("Renamed", all.Cast<PaymentProcessing>().Single().Description);
			Assert.True(read.Delete().IsSuccess);
			// After Delete the row is gone, so CheckInDatabase reports failure.
			Assert.False(read.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void ProcessorWithMerchantAccountsIsNotDeleted()
		{
			PaymentProcessing p = NewProcessor();
			MerchantAccount a = NewAccount(p);
			PaymentProcessing read = Load<PaymentProcessing>("Welririx.Cashiering.PaymentProcessing", x => x.PaymentProcessingKey = p.PaymentProcessingKey);
			// One attached account is enough to block deletion: CanDeletePaymentServer says no,
			// Delete returns this code as its first item, and the row stays.
			Assert.False(read.CanDeletePaymentServer());
			Assert.Equal(34550998L, read.Delete()[0].Code);
			Assert.True(read.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void MerchantAccountNeedsAnEffectiveProcessor()
		{
			MerchantAccount none = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			none.AccountName = Server.Code("M");
			// An account with no processor is refused. The code is searched among all items
			// because Add may report more than one.
			Assert.Contains(326383127511468L, none.Add().Select(x => x.Code));

			MerchantAccount expired = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			expired.AccountName = Server.Code("M");
			expired.PaymentProcessing = NewProcessor(DateTime.Today.AddDays(-1));
			// A processor that expired yesterday is no longer effective, so the account is refused
			// with 2029, the same code a transaction on an expired account gets below.
			Assert.Contains(2029L, expired.Add().Select(x => x.Code));
		}

		[Fact]
		public void MerchantAccountsKeepPropertiesAndEncryptedCredentials()
		{
			MerchantAccount a = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			a.AccountName = Server.Code("M");
			a.PaymentProcessing = NewProcessor();
			// The String properties take plain text. The stored AccountPassword differs from it,
			// yet reading the row back returns the plain value through AccountPasswordString.
			a.AccountUserNameString = "shop-7";
			a.AccountPasswordString = "s3cret";
			MerchantAccountCustProp vendor = Server.New<MerchantAccountCustProp>("Welririx.Cashiering.MerchantAccountCustProp");
			vendor.Name = "PARTNER";
			vendor.Value = "local-bank";
			// The property is added through the account's child collection instead of being saved
			// by itself; it gets its own key when the account is added.
			a.MerchantAccountCustPropToMerchantAccount.Add(vendor);
			Result r = a.Add();
			Assert.True(r.IsSuccess, r.Message);
			Assert.True(vendor.MerchantAccountCustPropKey >= 1000);

			MerchantAccount read = Load<MerchantAccount>("Welririx.Cashiering.MerchantAccount", x => x.MerchantAccountKey = a.MerchantAccountKey);
			Assert.NotEqual("s3cret", read.AccountPassword);
			Assert.Equal("s3cret", read.AccountPasswordString);
			Assert.Equal("shop-7", read.AccountUserNameString);
			Assert.Equal("local-bank", read.MerchantAccountCustPropToMerchantAccount.Cast<MerchantAccountCustProp>().Single().Value);
			Assert.True(read.CanDeleteMerchantAccount());

			MerchantAccountCollection ofProcessor = Server.New<MerchantAccountCollection>("Welririx.Cashiering.MerchantAccountCollection");
			// The collection filter takes the processor's int key, not the component.
			ofProcessor.PaymentProcessing = a.PaymentProcessing.PaymentProcessingKey;
			Assert.True(ofProcessor.Load().IsSuccess);
			Assert.Equal(a.MerchantAccountKey, ofProcessor.Cast<MerchantAccount>().Single().MerchantAccountKey);

			// Deleting the account also removes its properties, so the property row is no longer
			// found.
			r = read.Delete();
			Assert.True(r.IsSuccess, r.Message);
			Assert.False(vendor.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void MerchantAccountPropertiesAreMaintained()
		{
			MerchantAccount a = NewAccount(NewProcessor());
			MerchantAccountCustProp prop = Server.New<MerchantAccountCustProp>("Welririx.Cashiering.MerchantAccountCustProp");
			// This time the property is saved on its own and points at an existing account.
			prop.MerchantAccount = a;
			prop.Name = "VENDOR";
			prop.Value = "A";
			Assert.True(prop.Add().IsSuccess);
			MerchantAccountCustProp read = Load<MerchantAccountCustProp>("Welririx.Cashiering.MerchantAccountCustProp", x => x.MerchantAccountCustPropKey = prop.MerchantAccountCustPropKey);
			read.Value = "B";
			Assert.True(read.Update().IsSuccess);

			MerchantAccountCustPropCollection props = Server.New<MerchantAccountCustPropCollection>("Welririx.Cashiering.MerchantAccountCustPropCollection");
			props.MerchantAccount = a.MerchantAccountKey;
			Assert.True(props.Load().IsSuccess);
			Assert.Equal("B", props.Cast<MerchantAccountCustProp>().Single().Value);
			Assert.True(read.Delete().IsSuccess);
			Assert.False(prop.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void GatewayTransactionsAreRecordedAgainstTheirAccount()
		{
			MerchantAccount a = NewAccount(NewProcessor());
			PaymentServerTransaction t = NewRecord(a, PaymentServerTransactionType.Sale, 12.34567m);
			Assert.True(t.PaymentServerTransactionKey >= 1000);

			PaymentServerTransaction read = Load<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction", x => x.PaymentServerTransactionKey = t.PaymentServerTransactionKey);
			// 12.34567 is read back as 12.3457, so the amount column keeps four decimal places.
			Assert.Equal(12.3457m, read.TransactionAmout);
			Assert.Equal(PaymentServerTransactionType.Sale, read.TransactionType);
			read.TransactionStatus = TransactionStatus.Failed;
			Assert.True(read.Update().IsSuccess);

			MerchantAccount account = Load<MerchantAccount>("Welririx.Cashiering.MerchantAccount", x => x.MerchantAccountKey = a.MerchantAccountKey);
			// The account loads its transaction records as a child collection, and that collection
			// reflects the status change just saved.
			Assert.Equal(TransactionStatus.Failed, account.MerchantAccountPmtServerTransaction.Cast<PaymentServerTransaction>().Single().TransactionStatus);
			// A recorded transaction blocks deletion of its account, just as an account blocks
			// deletion of its processor.
			Assert.False(account.CanDeleteMerchantAccount());
			Assert.True(read.Delete().IsSuccess);
		}

		[Fact]
		public void GatewayRecordNeedsATypeAndAnEffectiveAccount()
		{
			PaymentServerTransaction untyped = Server.New<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction");
			untyped.MerchantAccount = NewAccount(NewProcessor());
			untyped.TransactionStatus = TransactionStatus.Pending;
			// No TransactionType is set, so Add refuses the record with this code.
			Assert.Contains(326383845822573L, untyped.Add().Select(x => x.Code));

			MerchantAccount closed = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			closed.AccountName = Server.Code("M");
			closed.PaymentProcessing = NewProcessor();
			// The account itself expired yesterday. Adding it is still accepted, but a new
			// transaction on it is refused with 2029.
			closed.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.True(closed.Add().IsSuccess);
			PaymentServerTransaction late = Server.New<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction");
			late.MerchantAccount = closed;
			late.TransactionType = PaymentServerTransactionType.Sale;
			late.TransactionStatus = TransactionStatus.Pending;
			Assert.Contains(2029L, late.Add().Select(x => x.Code));
		}

		[Fact]
		public void CardPaymentsGoToTheProviderNamedOnTheirAccount()
		{
			MerchantAccount a = NewAccount(NewProcessor());
			PaymentServerTransaction sale = NewRecord(a, PaymentServerTransactionType.Sale, 25m);
			// With the default CardGateway provider the authorization succeeds. Reloading the
			// record shows it was saved as Approved.
			Result r = a.AuthorizePayment(CardPayment(Visa, 25m), sale);
			Assert.True(r.IsSuccess, r.Message);
			PaymentServerTransaction stored = Load<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction", x => x.PaymentServerTransactionKey = sale.PaymentServerTransactionKey);
			Assert.Equal(TransactionStatus.Approved, stored.TransactionStatus);

			MerchantAccount elsewhere = NewAccount(NewProcessor(), "NoSuchGateway");
			PaymentServerTransaction lost = NewRecord(elsewhere, PaymentServerTransactionType.Sale, 10m);
			// An unknown provider name yields a result whose last item has code -1, and the
			// record's status stays Pending in memory.
			r = elsewhere.AuthorizePayment(CardPayment(Visa, 10m), lost);
			Assert.Equal(-1L, r.Last().Code);
			Assert.Equal(TransactionStatus.Pending, lost.TransactionStatus);
		}

		[Fact]
		public void SoapServicesAreCalledFromTheirWsdl()
		{
			// The stub listens on the configured port and is disposed when the block ends, even if
			// an assertion fails.
			using (SoapService service = new SoapService(SoapService.ConfiguredPort()))
			{
				service.Start();
				ISOAProxy proxy = new SOAProxy();
				// The proxy is given the service URL and name and calls an operation by name with
				// positional arguments. The expected values fit amount times rate over a hundred,
				// rounded to cents: 98.7 × 2.5 / 100 = 2.4675 → 2.47, and 10 × 5 / 100 = 0.5.
				Assert.Equal(2.47m, proxy.CallWebService(service.Url, SoapService.ServiceName, "ComputeFee", new object[] { 98.7m, 2.5m }));
				Assert.Equal(0.5m, proxy.CallWebService(service.Url, SoapService.ServiceName, "ComputeFee", new object[] { 10m, 5m }));
				// A call to the operation named Refund is expected to throw
				// NullReferenceException.
				Assert.Throws<NullReferenceException>(() => proxy.CallWebService(service.Url, SoapService.ServiceName, "Refund", new object[] { 1m }));
			}
		}
	}
}
