/*
 * Exercises cash drawer transactions end to end against a running server: adding, reading,
 * updating and deleting rows, card checks and storage, gateway authorization, reversal, totals,
 * payment distribution and batch copying. The helpers in the Set-up region build each object in
 * dependency order (register group, register, drawer, open sale) and leave the row ready to add,
 * so each fact starts from its own fresh till. Reads go back through new components keyed by
 * number, so assertions see what was stored rather than the in-memory object. WithSetting swaps
 * the whole server configuration for the duration of one action and restores it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;
using CardTypeCheck = Welririx.Core.ConfigurationNew.Derived.PaymentGatewayProvider.CreditCardTypeValidation;

namespace Welririx.Cashiering.Tests
{
	/// <summary>Drawer transactions.</summary>
	public class DrawerTransactionTests
	{
		#region Set-up

		/// <summary>A register of a new register group, a drawer on it and an open sale, added through their components.</summary>
		private sealed class Till
		{
			public CashRegister Register;
			public CashDrawer Drawer;
			public RegisterTransaction Sale;
		}

		/// <summary>
		/// Passes the result's message as the assertion text, so a failed add or update reports why
		/// the server refused it.
		/// </summary>
		private static void Ok(Result r)
		{
			Assert.True(r.IsSuccess, r.Message);
		}

		/// <summary>
		/// Each object links to the one added before it, so the group must be added before the
		/// register, the register before the drawer and the drawer before the sale.
		/// </summary>
		private static Till NewTill(MerchantAccount creditAccount = null)
		{
			RegisterGroupSetup group = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			group.RegisterGroup = Server.Code("G");
			Ok(group.Add());
			Till till = new Till();
			till.Register = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			till.Register.RegisterID = Server.Code("R");
			till.Register.RegisterGroupSetupKey = group;
			// Only when an account is given does the register's credit setup point at it; without
			// one, credit rows have no merchant account and authorization never reaches a gateway.
			if (creditAccount != null)
				till.Register.CreditSetup.MerchantAccountKey.MerchantAccountKey = creditAccount.MerchantAccountKey;
			Ok(till.Register.Add());
			till.Drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			till.Drawer.CashRegister = till.Register;
			till.Drawer.Cashier = Server.User.Employee;
			// The drawer is open from 8:00 to 17:00 today, which the date-window totals rely on: a
			// window next week falls outside it.
			till.Drawer.StartDateTime = DateTime.Today.AddHours(8);
			till.Drawer.StopDateTime = DateTime.Today.AddHours(17);
			Ok(till.Drawer.Add());
			till.Sale = NewSale(till);
			return till;
		}

		/// <summary>
		/// Each call adds a new open payment sale on the same drawer and register, which lets batch
		/// copies target a second sale.
		/// </summary>
		private static RegisterTransaction NewSale(Till till)
		{
			RegisterTransaction sale = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			sale.CashDrawer = till.Drawer;
			sale.CashRegister = till.Register;
			sale.Cashier = Server.User.Employee;
			sale.Status = CashRegTranStatus.OPEN;
			sale.TransactionType = CashRegTranType.PAYMENT;
			sale.TransactionDateTime = DateTime.Now;
			Ok(sale.Add());
			return sale;
		}

		/// <summary>A drawer transaction of the till's sale, not yet added.</summary>
		private static DrawerTransaction NewRow(Till till, CashDrawerTender tender, decimal amount, CashDrawerTranType type = CashDrawerTranType.Payment)
		{
			DrawerTransaction t = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			t.CashDrawer = till.Drawer;
			t.CashRegister = till.Register;
			t.RegisterTransaction = till.Sale;
			t.TransactionBy = Server.User.Employee;
			t.Cashier = Server.User.Employee;
			t.Tender = tender;
			t.TransactionType = type;
			t.TransactionAmount = amount;
			t.TransactionDateTime = DateTime.Now;
			return t;
		}

		/// <summary>
		/// Same as NewRow but adds the row and asserts success, for rows that only need to exist.
		/// </summary>
		private static DrawerTransaction Pay(Till till, CashDrawerTender tender, decimal amount, CashDrawerTranType type = CashDrawerTranType.Payment)
		{
			DrawerTransaction t = NewRow(till, tender, amount, type);
			Ok(t.Add());
			return t;
		}

		/// <summary>A card payment whose number and type are checked without the gateway section of the configuration.</summary>
		private static DrawerTransaction NewCard(Till till, decimal amount, string number, string type, CardTypeCheck typeCheck = CardTypeCheck.Validation_WithError)
		{
			// The default check, Validation_WithError, refuses a type that does not match the
			// number; Validation_Always instead lets the add go through with the type taken from
			// the number, as the card-check fact shows.
			DrawerTransaction t = NewRow(till, CashDrawerTender.Credit, amount);
			t.CardNumber = number;
			t.CardType = type;
			t.ValidateCreditCardNumber = true;
			t.ValidateCreditCardType = typeCheck;
			return t;
		}

		/// <summary>
		/// The provider string is stored as given; "CardGateway" resolves to a gateway the facts
		/// can authorize against, while "NoSuchGateway" is used where resolving must fail.
		/// </summary>
		private static MerchantAccount NewMerchantAccount(string provider)
		{
			PaymentProcessing processor = Server.New<PaymentProcessing>("Welririx.Cashiering.PaymentProcessing");
			processor.Name = Server.Code("P");
			Ok(processor.Add());
			MerchantAccount account = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			account.AccountName = Server.Code("M");
			account.PaymentProcessing = processor;
			account.PaymentGatewayProvider = provider;
			Ok(account.Add());
			return account;
		}

		/// <summary>A charge of the till's sale; chargeType picks what it is for (a billing account or a CDR fee).</summary>
		private static Charge NewCharge(Till till, string chargeType, decimal price, Action<Charge> pointAt)
		{
			// Every charge gets its own group and setup, so charges in one fact never share a
			// setup.
			ChargeGroup group = Server.New<ChargeGroup>("Welririx.Cashiering.ChargeGroup");
			group.Code = Server.Code("C");
			Ok(group.Add());
			ChargeSetup setup = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			setup.ChargeGroup = group;
			setup.ChargeType = chargeType;
			setup.Description = chargeType;
			Ok(setup.Add());
			Charge charge = Server.New<Charge>("Welririx.Cashiering.Charge");
			charge.ChargeSetup = setup;
			charge.RegisterTransaction = till.Sale;
			charge.UnitPrice = price;
			// The callback sets the charge's target (an account key or a fee key) before the add,
			// since the charge is added with it in place.
			pointAt(charge);
			Ok(charge.Add());
			return charge;
		}

		private static Welririx.Billing.Account NewAccount()
		{
			Welririx.Billing.Account account = Server.New<Welririx.Billing.Account>("Welririx.Billing.Account");
			Ok(account.Add());
			return account;
		}

		/// <summary>Pays part of a charge from a drawer transaction, as the sale's distribution does.</summary>
		private static PaymentDistribution Distribute(Till till, DrawerTransaction payment, Charge charge, decimal amount, TransactionStatus status)
		{
			// The distribution alone does not move the charge; the charge's paid amount is raised
			// and updated separately so the two stay equal, e.g. 25 then 5 on a 30 charge leaves
			// PaymentAmount at 30.
			PaymentDistribution d = Server.New<PaymentDistribution>("Welririx.Cashiering.PaymentDistribution");
			d.Charge = charge;
			d.DrawerTransaction = payment;
			d.RegisterTransaction = till.Sale;
			d.DistributionAmount = amount;
			d.Status = status;
			d.TransactionType = CashieringTransactionType.PAYMENT;
			Ok(d.Add());
			charge.PaymentAmount += amount;
			Ok(charge.Update());
			return d;
		}

		/// <summary>
		/// Only creates the component and sets its key; callers read properties from it directly,
		/// or call LoadByKey where they need to see whether the row still exists.
		/// </summary>
		private static T Read<T>(string moniker, Action<T> key) where T : IComponent
		{
			T c = Server.New<T>(moniker);
			key(c);
			return c;
		}

		private static DrawerTransaction ReadRow(int key)
		{
			return Read<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction", t => t.TransactionNumber = key);
		}

		private static DrawerTransactionCollection Rows(Action<DrawerTransactionCollection> filter)
		{
			DrawerTransactionCollection rows = Server.New<DrawerTransactionCollection>("Welririx.Cashiering.DrawerTransactionCollection");
			filter(rows);
			Result r = rows.Load();
			// No data found counts as success so that an empty filter yields an empty collection
			// with Count 0 instead of failing the assertion.
			Assert.True(r.IsSuccess || r.IsNoDataFound, r.Message);
			return rows;
		}

		/// <summary>Runs an action with one sysconfig setting changed, from a copy of config/.</summary>
		private static void WithSetting(string key, string value, Action action)
		{
			// A signed-in user is required before the server is restarted from another folder.
			Assert.NotNull(Server.User);
			string original = ServerApplication.ConfigFolder;
			string copy = Path.Combine(Path.GetTempPath(), "welririx-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(copy);
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(Path.Combine(original, ServerApplication.ConfigFileName));
			((System.Xml.XmlElement)doc.SelectSingleNode("/welririx/sysconfig/add[@key='" + key + "']")).SetAttribute("value", value);
			doc.Save(Path.Combine(copy, ServerApplication.ConfigFileName));
			try
			{
				// The server runs from the altered copy only while the action runs; the finally
				// block restarts it from the original folder and removes the copy even if the
				// action throws.
				ServerApplication.Start(copy);
				action();
			}
			finally
			{
				ServerApplication.Start(original);
				Directory.Delete(copy, true);
			}
		}

		#endregion

		#region Maintain, links

		/// <summary>
		/// Adds a miscellaneous-tender row with a voucher type, reference and shortage adjustment,
		/// then reads, updates, finds by drawer and deletes it.
		/// </summary>
		[Fact]
		public void DrawerTransactionsAreMaintainedWithTheirLinks()
		{
			Till till = NewTill();
			DrawerAdjustmentType shortage = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			shortage.Code = Server.Code("S");
			shortage.AdjustmentDesignation = AdjustmentType.Shortage;
			Ok(shortage.Add());
			MiscellaneousPaymentType voucher = Server.New<MiscellaneousPaymentType>("Welririx.Cashiering.MiscellaneousPaymentType");
			voucher.Code = Server.Code("M");
			Ok(voucher.Add());
			DrawerTransaction t = NewRow(till, CashDrawerTender.Miscellaneous, 45m);
			t.MiscellaneousType = voucher;
			t.MiscellaneousReferenceNumber = "VCH-1042";
			t.AdjustmentType = shortage;
			Ok(t.Add());
			// Numbers handed out to added rows are asserted to start at 1000 or above.
			Assert.True(t.TransactionNumber >= 1000);

			DrawerTransaction read = ReadRow(t.TransactionNumber);
			Assert.Equal(45m, read.TransactionAmount);
			Assert.Equal(CashDrawerTender.Miscellaneous, read.Tender);
			// For miscellaneous tender the reference read back is the miscellaneous reference
			// number set before the add.
			Assert.Equal("VCH-1042", read.Reference);
			Assert.Equal(voucher.Code, read.MiscellaneousType.Code);
			Assert.Equal(till.Drawer.CashDrawerKey, read.CashDrawer.CashDrawerKey);
			Assert.Equal(till.Register.RegisterID, read.CashRegister.RegisterID);
			Assert.Equal(till.Sale.RegisterTransactionNumber, read.RegisterTransaction.RegisterTransactionNumber);
			Assert.Equal("ADMIN", read.TransactionBy.EmployeeID);
			Assert.Equal(AdjustmentType.Shortage, read.AdjustmentType.AdjustmentDesignation);
			// Links that were never set read back as null records, not as null references, and
			// there are no escrow payments.
			Assert.True(((IComponent)read.VoidReason).IsNullRec);
			Assert.True(((IComponent)read.PaymentServerTransaction).IsNullRec);
			Assert.Equal(0, read.EscrowPayments.Count);

			read.Comments = "Recounted";
			Ok(read.Update());
			// Filtering by drawer finds exactly one row, since the till's drawer is new and only
			// this row was added to it.
			DrawerTransaction ofDrawer = Rows(c => c.CashDrawer = till.Drawer.CashDrawerKey).Cast<DrawerTransaction>().Single();
			Assert.Equal("Recounted", ofDrawer.Comments);

			Ok(ofDrawer.Delete());
			// After Delete a fresh keyed read finds no data, showing the row is gone from storage.
			Assert.True(ReadRow(t.TransactionNumber).LoadByKey().IsNoDataFound);
		}

		/// <summary>
		/// Each add below is refused for one cause, checked by the item code it reports.
		/// </summary>
		[Fact]
		public void DrawerTransactionWithoutCashierOrWithAnUnknownLinkIsRefused()
		{
			Till till = NewTill();
			DrawerTransaction noCashier = NewRow(till, CashDrawerTender.Cash, 5m);
			noCashier.TransactionBy = null;
			Result r = noCashier.Add();
			Assert.Contains(r, i => i.Code == 326383216832733L);

			DrawerTransaction unknownReason = NewRow(till, CashDrawerTender.Cash, 5m);
			// The reason is built but never added, so it is an unknown link.
			IDrawerAdjustmentReason reason = Server.New<IDrawerAdjustmentReason>("Welririx.Cashiering.DrawerAdjustmentReason");
			reason.Code = Server.Code("X");
			unknownReason.AdjustmentReason = reason;
			r = unknownReason.Add();
			Assert.Contains(r, i => i.Code == 326383216832736L);

			DrawerAdjustmentType lapsed = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			lapsed.Code = Server.Code("L");
			lapsed.AdjustmentDesignation = AdjustmentType.Overage;
			// The type expired yesterday, so it is already lapsed when the adjustment row refers
			// to it.
			lapsed.ExpireDate = DateTime.Today.AddDays(-1);
			Ok(lapsed.Add());
			DrawerTransaction expiredType = NewRow(till, CashDrawerTender.Cash, 5m, CashDrawerTranType.Adjust);
			expiredType.AdjustmentType = Read<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType", a => a.Code = lapsed.Code);
			r = expiredType.Add();
			Assert.Contains(r, i => i.Code == 2029L);

			// None of the three refused rows was stored on the drawer.
			Assert.Equal(0, Rows(c => c.CashDrawer = till.Drawer.CashDrawerKey).Count);
		}

		#endregion

		#region Card data

		/// <summary>
		/// Under the default card data setting only the last four digits are stored, while the
		/// in-memory object keeps the full number until it is read back.
		/// </summary>
		[Fact]
		public void CardDataIsKeptByTheCardDataSettingAndTracksAreText()
		{
			Till till = NewTill();
			DrawerTransaction card = NewCard(till, 25m, "4111-1111-1111-1111", "VISA");
			card.CardTrack1Data = Encoding.ASCII.GetBytes("%B4111111111111111^DOE/JANE^2512?");
			Ok(card.Add());
			Assert.Equal("4111-1111-1111-1111", card.CardNumber);
			// The reference is formed from the last four digits, e.g. "4111-1111-1111-1111" gives
			// "*1111".
			Assert.Equal("*1111", card.Reference);

			DrawerTransaction read = ReadRow(card.TransactionNumber);
			Assert.Equal("1111", read.CardNumber);
			// Track 1 is stored as bytes and can be read back both as text and as the same bytes.
			Assert.Equal("%B4111111111111111^DOE/JANE^2512?", read.CardTrack1);
			Assert.Equal(Encoding.ASCII.GetBytes("%B4111111111111111^DOE/JANE^2512?"), read.CardTrack1Data);

			DrawerTransaction full = NewCard(till, 1m, "", "VISA");
			DrawerTransaction none = NewCard(till, 1m, "", "VISA");
			// The setting takes effect when the number is assigned: each row is added only after
			// the original configuration is back, yet "Full" keeps all sixteen digits and "None"
			// keeps an empty string.
			WithSetting("CreditCardDataType", "Full", () => full.CardNumber = "4111111111111111");
			WithSetting("CreditCardDataType", "None", () => none.CardNumber = "4111111111111111");
			Ok(full.Add());
			Ok(none.Add());
			Assert.Equal("4111111111111111", ReadRow(full.TransactionNumber).CardNumber);
			Assert.Equal("", ReadRow(none.TransactionNumber).CardNumber);
			// The configuration is back to its default once WithSetting returns.
			Assert.Equal("LastFour", ServerApplication.SysConfig.CreditCardDataType);
		}

		[Fact]
		public void CardNumberAndTypeAreCheckedBeforeACardPaymentIsAdded()
		{
			Till till = NewTill();
			// This number differs from the accepted one in its last digit only, and the add is
			// refused with the first item's code.
			DrawerTransaction badDigits = NewCard(till, 10m, "4111111111111112", "VISA");
			Assert.Equal(3448095L, badDigits.Add()[0].Code);
			// A valid Visa number with type AMEX is refused under the default type check.
			DrawerTransaction wrongType = NewCard(till, 10m, "4111111111111111", "AMEX");
			Assert.Equal(3448096L, wrongType.Add()[0].Code);
			// Neither refused card row reached the drawer.
			Assert.Equal(0, Rows(c => c.CashDrawer = till.Drawer.CashDrawerKey).Count);

			// Under Validation_Always the mismatched type does not block the add, and the stored
			// type comes from the number, spaces included.
			DrawerTransaction corrected = NewCard(till, 10m, "5555 5555 5555 4444", "AMEX", CardTypeCheck.Validation_Always);
			Ok(corrected.Add());
			Assert.Equal("MASTERCARD", ReadRow(corrected.TransactionNumber).CardType);

			// Card checks apply only to card tenders; a cash row with a meaningless card number is
			// still added.
			DrawerTransaction cash = NewRow(till, CashDrawerTender.Cash, 10m);
			cash.CardNumber = "not a card";
			Ok(cash.Add());
		}

		#endregion

		#region Authorize at the gateway

		/// <summary>
		/// The till's credit setup points at a merchant account whose provider resolves, so
		/// authorizing a card row creates a payment server transaction for it.
		/// </summary>
		[Fact]
		public void CardPaymentIsAuthorizedThroughTheProviderOfItsMerchantAccount()
		{
			MerchantAccount account = NewMerchantAccount("CardGateway");
			Till till = NewTill(account);
			DrawerTransaction card = NewCard(till, 40m, "4111111111111111", "VISA");
			Ok(card.Add());
			Ok(card.AuthorizeDrawerTransaction());
			// The row keeps a link to the gateway attempt, which is read back by its key.
			int key = ReadRow(card.TransactionNumber).PaymentServerTransaction.PaymentServerTransactionKey;
			PaymentServerTransaction attempt = Read<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction", p => p.PaymentServerTransactionKey = key);
			Assert.Equal(TransactionStatus.Approved, attempt.TransactionStatus);
			Assert.Equal(PaymentServerTransactionType.Sale, attempt.TransactionType);
			Assert.Equal(40m, attempt.TransactionAmout);
			Assert.Equal(account.MerchantAccountKey, attempt.MerchantAccount.MerchantAccountKey);
			// The authorization code returned by the gateway is copied onto the drawer row.
			Assert.Equal(attempt.AuthorizationCode, ReadRow(card.TransactionNumber).CardAuthorization);
			Assert.False(card.IsVoided);

			// Voiding the approved sale (its stored number is only the last four digits) is reversed at the gateway.
			decimal refunded;
			// Reversing a single row goes through the gateway when it was authorized there, and
			// the void row records its own approved attempt.
			Ok(ReadRow(card.TransactionNumber).ReverseDrawerTransaction(till.Sale, out refunded, Server.User, null));
			DrawerTransaction reversal = Rows(c => c.ReferenceTransactionNumber = card.TransactionNumber).Cast<DrawerTransaction>().Single();
			Assert.Equal(TransactionStatus.Approved, reversal.PaymentServerTransaction.TransactionStatus);
			Assert.True(card.IsVoided);

			// The stand-in declines a sale above its limit: the payment is offset by a void row.
			DrawerTransaction declined = NewCard(till, 6000m, "4111111111111111", "VISA");
			Ok(declined.Add());
			declined.AuthorizeDrawerTransaction();
			// The result of a declined authorization is not asserted; the voiding of the row is
			// what the fact checks.
			Assert.True(declined.IsVoided);
			// A declined debit sale is offset in its own tender.
			till.Register.DebitSetup.MerchantAccountKey.MerchantAccountKey = account.MerchantAccountKey;
			Ok(till.Register.DebitSetup.Update());
			DrawerTransaction debit = NewRow(till, CashDrawerTender.Debit, 6000m);
			debit.CardNumber = "4111111111111111";
			Ok(debit.Add());
			debit.AuthorizeDrawerTransaction();
			Assert.Equal(CashDrawerTender.Debit, Rows(c => c.ReferenceTransactionNumber = debit.TransactionNumber).Cast<DrawerTransaction>().Single().Tender);

			// A provider that does not resolve fails the call and keeps the attempt as failed.
			DrawerTransaction unknown = NewCard(NewTill(NewMerchantAccount("NoSuchGateway")), 40m, "4111111111111111", "VISA");
			Ok(unknown.Add());
			// A provider that cannot be resolved reports code -1 and the card row is left
			// unvoided.
			Assert.Equal(-1L, unknown.AuthorizeDrawerTransaction()[0].Code);
			Assert.False(unknown.IsVoided);

			// A tender without a merchant account never reaches the gateway.
			DrawerTransaction cash = Pay(till, CashDrawerTender.Cash, 5m);
			// Authorizing a cash row succeeds without creating any attempt.
			Ok(cash.AuthorizeDrawerTransaction());
			Assert.True(ReadRow(cash.TransactionNumber).PaymentServerTransaction.IsNullRec);
		}

		#endregion

		#region Reverse, IsVoided

		/// <summary>
		/// Reverses every row of a sale and checks what happens to the row's distributions, its
		/// charge and a linked billing payment.
		/// </summary>
		[Fact]
		public void ReversingAPaymentVoidsItsDistributionsAndCharges()
		{
			Till till = NewTill();
			Welririx.Billing.Account account = NewAccount();
			Charge charge = NewCharge(till, "Billing.Account", 30m, c => c.InternalCharge.Account.AccountKey = account.AccountKey);
			DrawerTransaction cash = Pay(till, CashDrawerTender.Cash, 30m);
			// The payment is split into 25 approved and 5 pending, so the charge's paid amount
			// reaches 30.
			PaymentDistribution applied = Distribute(till, cash, charge, 25m, TransactionStatus.Approved);
			PaymentDistribution pending = Distribute(till, cash, charge, 5m, TransactionStatus.Pending);
			Welririx.Billing.Payment billing = Server.New<Welririx.Billing.Payment>("Welririx.Billing.Payment");
			billing.CashRegisterDrawerTransNo = cash;
			Ok(billing.Add());
			VoidReason reason = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			reason.Code = Server.Code("V");
			Ok(reason.Add());

			decimal refunded;
			DrawerTransactionCollection sale = Rows(c => c.RegisterTransaction = till.Sale.RegisterTransactionNumber);
			// Reversal runs over the sale's collection; refunded returns the sum of the void rows,
			// here -30 for one cash row of 30.
			Ok(sale.ReverseDrawerTransactions(till.Sale, out refunded, Server.User, reason));
			Assert.Equal(-30m, refunded);
			Assert.True(cash.IsVoided);

			DrawerTransaction reversal = Rows(c => c.ReferenceTransactionNumber = cash.TransactionNumber).Cast<DrawerTransaction>().Single();
			Assert.Equal(CashDrawerTranType.Void, reversal.TransactionType);
			Assert.Equal(-30m, reversal.TransactionAmount);
			Assert.Equal(reason.Code, reversal.VoidReason.Code);
			Assert.Equal("ADMIN", reversal.VoidedBy.EmployeeID);
			// Only the approved 25 is offset, by one -25 distribution marked ReApplied on the void
			// row.
			IPaymentDistribution offset = reversal.PaymentDistributions.Cast<IPaymentDistribution>().Single();
			Assert.Equal(-25m, offset.DistributionAmount);
			Assert.Equal(TransactionStatus.ReApplied, offset.Status);
			// The pending 5 is removed outright rather than offset.
			Assert.True(Read<PaymentDistribution>("Welririx.Cashiering.PaymentDistribution", d => d.DistributionKey = pending.DistributionKey).LoadByKey().IsNoDataFound);
			// The charge's paid amount goes from 30 back to 0, covering both the offset and the
			// removed distribution.
			Assert.Equal(0m, Read<Charge>("Welririx.Cashiering.Charge", c => c.ChargeKey = charge.ChargeKey).PaymentAmount);
			// This is the local object, never reloaded, so it still holds the 25 it was added
			// with.
			Assert.Equal(25m, applied.DistributionAmount);

			// The billing payment is reversed only under a billing licence, which is refused.
			Assert.False(Server.User.HasLicense("Billing"));
			Ok(billing.Load());
			// Without the licence the billing payment keeps its pending status.
			Assert.Equal("PEND", billing.GetDataValue("STATUS"));

			// A voided payment is not reversed again.
			Ok(Rows(c => c.RegisterTransaction = till.Sale.RegisterTransactionNumber).ReverseDrawerTransactions(till.Sale, out refunded, Server.User, reason));
			// The second pass refunds nothing because the only row is already voided.
			Assert.Equal(0m, refunded);
		}

		/// <summary>
		/// A reversal that fails partway leaves the row, its distributions and its charge as they
		/// were.
		/// </summary>
		[Fact]
		public void FailedReversalIsRolledBackWhole()
		{
			MerchantAccount account = NewMerchantAccount("NoSuchGateway");
			Till till = NewTill(account);
			Charge charge = NewCharge(till, "Billing.Account", 20m, c => c.InternalCharge.Account.AccountKey = NewAccount().AccountKey);
			DrawerTransaction cash = Pay(till, CashDrawerTender.Cash, 20m);
			Distribute(till, cash, charge, 20m, TransactionStatus.Approved);

			// The reversing distribution needs the register transaction of the void, and none is given.
			decimal refunded;
			// A null sale is passed while the row has an approved distribution to offset.
			Result r = ReadRow(cash.TransactionNumber).ReverseDrawerTransaction(null, out refunded, Server.User, null);
			Assert.Contains(r, i => i.Code == 326382925731885L);
			Assert.False(cash.IsVoided);
			Assert.Equal(0, Rows(c => c.ReferenceTransactionNumber = cash.TransactionNumber).Count);
			// The charge is still fully paid at 20, so the distribution offset was not kept
			// either.
			Assert.Equal(20m, Read<Charge>("Welririx.Cashiering.Charge", c => c.ChargeKey = charge.ChargeKey).PaymentAmount);

			// A card payment authorized at the gateway is refunded there first; a refund that fails keeps nothing.
			PaymentServerTransaction sale = Server.New<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction");
			sale.MerchantAccount = account;
			sale.TransactionType = PaymentServerTransactionType.Sale;
			sale.TransactionStatus = TransactionStatus.Approved;
			Ok(sale.Add());
			DrawerTransaction card = NewCard(till, 9m, "4111111111111111", "VISA");
			card.PaymentServerTransaction = sale;
			Ok(card.Add());
			// The gateway refund fails with -1 and no void row is written.
			Assert.Equal(-1L, ReadRow(card.TransactionNumber).ReverseDrawerTransaction(till.Sale, out refunded, Server.User, null)[0].Code);
			Assert.False(card.IsVoided);
			Assert.Equal(0, Rows(c => c.ReferenceTransactionNumber = card.TransactionNumber).Count);
		}

		/// <summary>
		/// A deposit carries a negative amount, so its reversal returns a positive one: -50 gives
		/// 50.
		/// </summary>
		[Fact]
		public void ReversedDepositStaysADepositAndCountsAsVoided()
		{
			Till till = NewTill();
			DrawerTransaction deposit = Pay(till, CashDrawerTender.Cash, -50m, CashDrawerTranType.Deposit);
			DrawerTransaction payment = Pay(till, CashDrawerTender.Cash, 50m);
			decimal amount;
			// Voided-by user and void reason may both be null for a single-row reversal.
			Ok(deposit.ReverseDrawerTransaction(till.Sale, out amount, null, null));
			Assert.Equal(50m, amount);
			Assert.True(deposit.IsVoided);
			// Reversing one row leaves the other rows of the same sale untouched.
			Assert.False(payment.IsVoided);
			DrawerTransaction reversal = Rows(c => c.ReferenceTransactionNumber = deposit.TransactionNumber).Cast<DrawerTransaction>().Single();
			// The void row keeps the Deposit type rather than becoming a Void row.
			Assert.Equal(CashDrawerTranType.Deposit, reversal.TransactionType);
		}

		#endregion

		#region Totals

		/// <summary>Cash 20 and 5.50, check 12, debit 7, a cash deposit of -10 and a cash adjustment of -1.</summary>
		private static Till TillWithTakings()
		{
			// Cash nets to 20 + 5.5 - 10 - 1 = 14.5; all six rows net to 33.5; check and debit
			// together make 19.
			Till till = NewTill();
			Pay(till, CashDrawerTender.Cash, 20m);
			Pay(till, CashDrawerTender.Cash, 5.5m);
			Pay(till, CashDrawerTender.Check, 12m);
			Pay(till, CashDrawerTender.Debit, 7m);
			Pay(till, CashDrawerTender.Cash, -10m, CashDrawerTranType.Deposit);
			Pay(till, CashDrawerTender.Cash, -1m, CashDrawerTranType.Adjust);
			return till;
		}

		/// <summary>
		/// Each total is checked against the takings laid out in TillWithTakings.
		/// </summary>
		[Fact]
		public void DrawerTotalsAddUpByTenderTypeDateAndRegister()
		{
			Till till = TillWithTakings();
			int drawer = till.Drawer.CashDrawerKey, register = till.Register.CashRegisterKey;
			CDBProvider db = Server.User.GetProvider();
			DrawerTransaction sums = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			int count;
			decimal sum;
			// "P" with "C" counts only cash payments, 20 and 5.5, so the count is 2; the deposit
			// and adjustment are not payments.
			Ok(sums.CountTotals(db, drawer, "P", "C", out count)); Assert.Equal(2, count);
			// Cash across every type: 20 + 5.5 - 10 - 1 = 14.5.
			Ok(sums.AmountSums(db, drawer, "C", out sum)); Assert.Equal(14.5m, sum);
			Ok(sums.TenderSums(db, drawer, out sum)); Assert.Equal(33.5m, sum);
			// The rest besides cash: check 12 plus debit 7.
			Ok(sums.OtherSums(db, drawer, out sum)); Assert.Equal(19m, sum);
			Ok(sums.DepositTotals(db, drawer, "C", out sum)); Assert.Equal(-10m, sum);
			Ok(sums.AdjustmentTotals(db, drawer, "C", out sum)); Assert.Equal(-1m, sum);
			// The register has only this drawer, so its cash equals the drawer's 14.5.
			Ok(sums.RegisterCashSums(db, register, out sum)); Assert.Equal(14.5m, sum);
			DateTime from = DateTime.Today, to = DateTime.Today.AddDays(1);
			// Today to tomorrow covers the drawer's 8:00 to 17:00 shift, so the windowed sums
			// equal the unwindowed ones.
			Ok(sums.AmountSumsForSpecifiedDate(db, drawer, "C", from, to, out sum)); Assert.Equal(14.5m, sum);
			Ok(sums.OtherSumsForSpecifiedDate(db, drawer, from, to, out sum)); Assert.Equal(19m, sum);
			Ok(sums.RegisterSumsForSpecifiedDate(db, register, from, to, out sum)); Assert.Equal(33.5m, sum);

			DrawerTransactionCollection rows = Rows(c => c.CashDrawer = drawer);
			decimal[] byTender;
			Ok(rows.GetTotalAmountsByTenderType(out byTender));
			// Slot one holds cash, 14.5, and slot two check, 12; the debit 7 appears in none of
			// the six slots.
			Assert.Equal(new[] { 14.5m, 12m, 0m, 0m, 0m, 0m }, byTender);
			Assert.Equal(33.5m, rows.GetTransactionTotal());

			DBOperativeCollection payments = new DBOperativeCollection();
			payments.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.CashDrawer", ComparisonOperator.EqualTo, drawer));
			payments.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.TransactionType", ComparisonOperator.EqualTo, "P"));
			// Only the four payment rows match: 20 + 5.5 + 12 + 7 = 44.5, and the count aggregate
			// returns 4 as a decimal.
			Assert.Equal(44.5m, rows.GetTransactionAggregate(FunctionType.Sum, payments));
			Assert.Equal(4m, rows.GetTransactionAggregate(FunctionType.DBA_Count, payments));
		}

		[Fact]
		public void DateWindowTotalsCountOnlyDrawersOpenInTheWindow()
		{
			Till till = TillWithTakings();
			CDBProvider db = Server.User.GetProvider();
			DrawerTransaction sums = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			decimal sum;
			DateTime nextWeek = DateTime.Today.AddDays(7);
			// A window a week ahead lies after the drawer's stop time, so nothing is counted.
			Ok(sums.AmountSumsForSpecifiedDate(db, till.Drawer.CashDrawerKey, "C", nextWeek, nextWeek.AddDays(1), out sum)); Assert.Equal(0m, sum);
			Ok(sums.RegisterSumsForSpecifiedDate(db, till.Register.CashRegisterKey, nextWeek, nextWeek.AddDays(1), out sum)); Assert.Equal(0m, sum);

			// A drawer still open (no stop time) counts in every later window.
			till.Drawer.StopDateTime = NullDefault.DateTimeDefault;
			Ok(till.Drawer.Update());
			// With no stop time the same later window now counts the check and debit, 12 + 7 = 19.
			Ok(sums.OtherSumsForSpecifiedDate(db, till.Drawer.CashDrawerKey, nextWeek, nextWeek.AddDays(1), out sum)); Assert.Equal(19m, sum);
		}

		[Fact]
		public void AggregateOverAnUnknownFieldThrows()
		{
			DrawerTransactionCollection rows = Server.New<DrawerTransactionCollection>("Welririx.Cashiering.DrawerTransactionCollection");
			DBOperativeCollection wheres = new DBOperativeCollection();
			wheres.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.NoSuchField", ComparisonOperator.EqualTo, 1));
			// An unknown field is raised as a ResultException rather than returned as a failed
			// result.
			Assert.Throws<ResultException>(() => rows.GetTransactionAggregate(FunctionType.Sum, wheres));
		}

		#endregion

		#region Distribution amounts

		/// <summary>
		/// One check of 30 pays a billing account charge of 20 and a CDR fee charge of 10.
		/// </summary>
		[Fact]
		public void DistributedAmountsAddUpPerAccountApplicationAndFee()
		{
			Till till = NewTill();
			Welririx.Billing.Account account = NewAccount();
			Welririx.CDR.Application application = Server.New<Welririx.CDR.Application>("Welririx.CDR.Application");
			Ok(application.Add());
			Welririx.CDR.Fee fee = Server.New<Welririx.CDR.Fee>("Welririx.CDR.Fee");
			fee.Application.ApplicationKey = application.ApplicationKey;
			fee.TotalAmount = 10m;
			Ok(fee.Add());
			Charge water = NewCharge(till, "Billing.Account", 20m, c => c.InternalCharge.Account.AccountKey = account.AccountKey);
			// The fee belongs to the application, so the 10 counts both per fee and per
			// application.
			Charge permit = NewCharge(till, "CDR.Building", 10m, c => c.InternalCharge.Fee.ApplicationFeeKey = fee.ApplicationFeeKey);
			DrawerTransaction check = Pay(till, CashDrawerTender.Check, 30m);
			Distribute(till, check, water, 20m, TransactionStatus.Approved);
			Distribute(till, check, permit, 10m, TransactionStatus.Approved);

			DrawerTransaction read = ReadRow(check.TransactionNumber);
			// ApplyAmount is the whole 30 distributed from the check.
			Assert.Equal(30m, read.ApplyAmount);
			Assert.Equal(20m, read.GetTransactionAmountForAccount(account));
			Assert.Equal(10m, read.GetTransactionAmountForApplication(application));
			Assert.Equal(10m, read.GetTransactionAmountForFee(fee));
			decimal[] applied;
			Ok(Rows(c => c.CashDrawer = till.Drawer.CashDrawerKey).GetAppliedTotalsByTenderType(out applied));
			// The applied 30 falls in slot two, where the tender totals also put check.
			Assert.Equal(new[] { 0m, 30m, 0m, 0m, 0m, 0m }, applied);

			Assert.True(read.IsPaymentDistributable());
			// A line of credit row and a void row cannot be distributed.
			Assert.False(NewRow(till, CashDrawerTender.LineOfCredit, 30m).IsPaymentDistributable());
			Assert.False(NewRow(till, CashDrawerTender.Cash, -30m, CashDrawerTranType.Void).IsPaymentDistributable());
		}

		#endregion

		#region Batch add, copy, key clearing, clean-up

		/// <summary>
		/// Copies a sale's two rows, clears their keys and adds them as new rows of a second sale.
		/// </summary>
		[Fact]
		public void TransactionsAreCopiedAndAddedAsABatchToAnotherSale()
		{
			Till till = NewTill();
			Pay(till, CashDrawerTender.Cash, 8m);
			Pay(till, CashDrawerTender.Check, 4m);
			DrawerTransactionCollection first = Rows(c => c.RegisterTransaction = till.Sale.RegisterTransactionNumber);

			DrawerTransactionCollection copy = Server.New<DrawerTransactionCollection>("Welririx.Cashiering.DrawerTransactionCollection");
			Ok(copy.CopyFrom(first));
			// Without clearing, the copies keep their stored keys and the batch add reports them,
			// as the next fact shows.
			copy.ClearIndexes();
			RegisterTransaction second = NewSale(till);
			Ok(copy.AddDrawerTransactions(second));
			DrawerTransactionCollection added = Rows(c => c.RegisterTransaction = second.RegisterTransactionNumber);
			Assert.Equal(12m, added.GetTransactionTotal());
			// Both original numbers are absent from the new set, so the copies were added as new
			// rows rather than moved.
			Assert.Equal(2, first.Cast<DrawerTransaction>().Select(t => t.TransactionNumber).Except(added.Cast<DrawerTransaction>().Select(t => t.TransactionNumber)).Count());
		}

		/// <summary>
		/// One loaded row still has its key and one new row does not; the batch reports failure but
		/// still adds the new row.
		/// </summary>
		[Fact]
		public void BatchAddOfRowsStillKeyedReportsEachAndGoesOn()
		{
			Till till = NewTill();
			Pay(till, CashDrawerTender.Cash, 8m);
			DrawerTransactionCollection rows = Rows(c => c.RegisterTransaction = till.Sale.RegisterTransactionNumber);
			rows.Add(NewRow(till, CashDrawerTender.Check, 4m));
			RegisterTransaction second = NewSale(till);
			Result r = rows.AddDrawerTransactions(second);
			Assert.False(r.IsSuccess);
			// Only the new row's 4 landed on the second sale; the keyed row of 8 did not.
			Assert.Equal(4m, Rows(c => c.RegisterTransaction = second.RegisterTransactionNumber).GetTransactionTotal());
		}

		/// <summary>
		/// Cleanup turns an attempt left pending into a failed one and voids the card row with an
		/// equal negative offset.
		/// </summary>
		[Fact]
		public void CleanUpClosesACardAuthorizationLeftPending()
		{
			MerchantAccount account = NewMerchantAccount("NoSuchGateway");
			Till till = NewTill(account);
			PaymentServerTransaction pending = Server.New<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction");
			pending.MerchantAccount = account;
			pending.TransactionType = PaymentServerTransactionType.Sale;
			pending.TransactionStatus = TransactionStatus.Pending;
			pending.TransactionAmout = 15m;
			Ok(pending.Add());
			DrawerTransaction card = NewCard(till, 15m, "4111111111111111", "VISA");
			card.PaymentServerTransaction = pending;
			Ok(card.Add());

			// The gateway cannot be resolved, yet cleanup still succeeds and closes the attempt.
			Ok(ReadRow(card.TransactionNumber).CleanUpPendingTransaction());
			Assert.Equal(TransactionStatus.Failed, Read<PaymentServerTransaction>("Welririx.Cashiering.PaymentServerTransaction", p => p.PaymentServerTransactionKey = pending.PaymentServerTransactionKey).TransactionStatus);
			Assert.True(card.IsVoided);
			DrawerTransaction offset = Rows(c => c.ReferenceTransactionNumber = card.TransactionNumber).Cast<DrawerTransaction>().Single();
			Assert.Equal(-15m, offset.TransactionAmount);
			Assert.Equal(CashDrawerTranType.Void, offset.TransactionType);

			// Nothing is left pending any more, and a cash payment has nothing to clean up.
			Ok(ReadRow(card.TransactionNumber).CleanUpPendingTransaction());
			Ok(Pay(till, CashDrawerTender.Cash, 3m).CleanUpPendingTransaction());
			Assert.Equal(1, Rows(c => c.ReferenceTransactionNumber = card.TransactionNumber).Count);
		}

		#endregion
	}
}
