/*
 * Exercises register transactions: opening and saving them, adding and deleting charges, taking
 * payments and spreading them over charges in pay order, cash rounding, overpayment, suspend and
 * resume, finishing with change, voiding, receipts, escrow links and direct upkeep of payment
 * distributions. Formulas holds static methods that event handler rows name by class and method.
 * Its payment and reversal methods record each run in static lists shared by all tests in the
 * process, so each test picks out its entries by its own charge type. The helpers build an
 * activated drawer, a charge setup, charges and payments. WithConfig restarts the application from
 * an edited copy of its config and, in a finally block, restarts it from the original.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>The formulas that event handler rows name in these tests.</summary>
	public static class Formulas
	{
		/// <summary>A receipt formula: the register ID and the transaction number.</summary>
		public static string Number(RegisterTransaction tran)
		{
			// Builds R-, the register ID, a dash and the transaction number; the receipt test
			// expects exactly this as ReceiptNumber once the cashiering setup names this method.
			return "R-" + tran.CashRegister.RegisterID + "-" + tran.RegisterTransactionNumber;
		}

		/// <summary>The charge types and transactions the payment formula was run for.</summary>
		public static readonly System.Collections.Generic.List<string> Payments = new System.Collections.Generic.List<string>();

		/// <summary>The charge types and transactions the reversal formula was run for.</summary>
		public static readonly System.Collections.Generic.List<string> Reversals = new System.Collections.Generic.List<string>();

		/// <summary>A reversal formula: records the charge type and the transaction.</summary>
		public static Result Reversed(ChargeSetup setup, RegisterTransaction tran)
		{
			// Each run appends one entry made of the charge type, a space and the transaction
			// number. The list is never cleared, so the void test counts only entries that start
			// with its own charge type.
			Reversals.Add(setup.ChargeType + " " + tran.RegisterTransactionNumber);
			return Result.Success;
		}

		/// <summary>A payment formula: records the charge type and the transaction.</summary>
		public static Result Paid(ChargeSetup setup, RegisterTransaction tran)
		{
			// The finishing test expects a single entry for a transaction with two charges of the
			// same type, so the formula runs once per charge type rather than once per charge.
			Payments.Add(setup.ChargeType + " " + tran.RegisterTransactionNumber);
			return Result.Success;
		}
	}

	/// <summary>Register transactions and payment distributions.</summary>
	public class RegisterTransactionTests
	{
		/// <summary>
		/// Passing r.Message makes a failed step show its reason in the test output.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.Message); }

		/// <summary>A register in a new register group, and a drawer on it counted in and logged into.</summary>
		internal static CashDrawer OpenDrawer()
		{
			// The receipt test expects this header as the first line of the receipt text and this
			// footer as the last. Each call makes a new group, register and drawer.
			RegisterGroupSetup group = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			group.RegisterGroup = Server.Code("G");
			group.ReceiptHeader = "CITY HALL";
			group.ReceiptFooter = "THANK YOU";
			Ok(group.Add());

			CashRegister register = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			register.RegisterID = Server.Code("R");
			register.RegisterGroupSetupKey = group;
			Ok(register.Add());

			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashRegister = register;
			drawer.Cashier = Server.User.Employee;
			drawer.StopDateTime = DateTime.Now.AddDays(1);
			Ok(drawer.Add());
			// Counting in zero and logging in leave the drawer Activated with no cash in it, so
			// the amounts the tests check come only from their own transactions.
			Ok(drawer.CountIn(0M));
			Ok(drawer.Login());
			return drawer;
		}

		/// <summary>A charge setup that takes every tender, in a new charge group.</summary>
		internal static ChargeSetup NewChargeSetup(bool underpay = true, bool overpay = false)
		{
			// Each call makes its own charge group and a charge type from Server.Code.
			// Underpayment is allowed and overpayment refused unless the caller says otherwise.
			// TenderAllowed takes the AllTender flag value cast to short.
			ChargeGroup group = Server.New<ChargeGroup>("Welririx.Cashiering.ChargeGroup");
			group.Code = Server.Code("CG");
			Ok(group.Add());
			ChargeSetup setup = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			setup.ChargeType = Server.Code("Fee");
			setup.Description = "Permit fee";
			setup.ChargeGroup = group;
			setup.TenderAllowed = (short)CashieringTenderType.AllTender;
			setup.IsUnderPaymentAllowed = underpay;
			setup.IsOverpaymentAllowed = overpay;
			Ok(setup.Add());
			return setup;
		}

		/// <summary>A charge of the setup for an amount, not yet on a transaction.</summary>
		internal static Charge NewCharge(ChargeSetup setup, decimal total, string details)
		{
			// Unit price, subtotal and total are all the given amount, so the charge carries no
			// tax unless the caller lowers Subtotal and sets TaxRate, as the receipt test does.
			// The tender type is copied from the setup, and the charge is not saved here.
			Charge charge = Server.New<Charge>("Welririx.Cashiering.Charge");
			charge.ChargeSetup = setup;
			charge.ChargeDetails = details;
			charge.UnitPrice = total;
			charge.Subtotal = total;
			charge.Total = total;
			charge.TenderType = setup.TenderAllowed;
			return charge;
		}

		/// <summary>A transaction opened on the drawer by adding the charges of the amounts to it.</summary>
		internal static RegisterTransaction TransactionWithCharges(CashDrawer drawer, ChargeSetup setup, params decimal[] totals)
		{
			// Pay orders follow the order of the amounts, so the first amount gets 1. Details read
			// Charge 1, Charge 2 and so on.
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			tran.CashDrawer = drawer;
			for (int i = 0; i < totals.Length; i++) Ok(tran.AddCharge(NewCharge(setup, totals[i], "Charge " + (i + 1))));
			return tran;
		}

		/// <summary>Takes a payment in a tender through AddPayment.</summary>
		internal static IDrawerTransaction Pay(RegisterTransaction tran, CashDrawerTender tender, decimal amount, bool overpay = false)
		{
			// A check payment gets number 1042, which the receipt prints as CHECK #1042. pay goes
			// by ref, so the caller sees the transaction number and type that AddPayment fills in.
			// The overpay flag decides whether money beyond the charges is applied as overpayment.
			IDrawerTransaction pay = ServerApplication.NewComponent<IDrawerTransaction>();
			pay.Tender = tender;
			pay.TransactionAmount = amount;
			if (tender == CashDrawerTender.CHECK) pay.CheckNumber = "1042";
			Ok(tran.AddPayment(ref pay, overpay));
			return pay;
		}

		/// <summary>Takes a payment in a tender without distributing it.</summary>
		internal static IDrawerTransaction Taken(RegisterTransaction tran, CashDrawerTender tender, decimal amount)
		{
			IDrawerTransaction pay = ServerApplication.NewComponent<IDrawerTransaction>();
			pay.Tender = tender;
			pay.TransactionAmount = amount;
			// The third argument, false, stores the payment without spreading it over the charges,
			// so DistributionAmount stays 0 until ReApplyPayment is called for it, as in the
			// reapply test.
			Ok(tran.AddPayment(ref pay, false, false));
			return pay;
		}

		internal static RegisterTransaction Read(int number)
		{
			// Loads a fresh copy by number; both the load result and IsLoaded must be true.
			RegisterTransaction t = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			t.RegisterTransactionNumber = number;
			Ok(t.LoadByKey());
			Assert.True(t.IsLoaded);
			return t;
		}

		[Fact]
		public void RegisterTransactionsAreMaintainedAndWorkOutTheirAmount()
		{
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			tran.CashDrawer = drawer;
			tran.CashRegister = drawer.CashRegister;
			tran.Cashier = Server.User.Employee;
			tran.TransactionType = CashRegTranType.PAYMENT;
			tran.Status = CashRegTranStatus.OPEN;
			tran.TransactionDateTime = DateTime.Now;
			// The 99 set here is not kept. The stored amount reads 0 right after the add, and 25
			// once the 25 cash payment is taken and the transaction updated, so the amount follows
			// the payments.
			tran.TransactionAmount = 99M;
			Ok(tran.AddRegisterTransaction());
			Assert.True(tran.RegisterTransactionNumber >= 1000);
			Assert.Equal(0M, Read(tran.RegisterTransactionNumber).TransactionAmount);

			Pay(tran, CashDrawerTender.CASH, 25M);

			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			read.TranPayer = "J. Smith";
			Ok(read.Update());
			Assert.Equal(25M, Read(tran.RegisterTransactionNumber).TransactionAmount);

			RegisterTransactionCollection found = Server.New<RegisterTransactionCollection>("Welririx.Cashiering.RegisterTransactionCollection");
			// The collection filters on drawer key and cashier ID. At this point the only
			// transaction on this new drawer is the one updated with the payer.
			found.CashDrawer = drawer.CashDrawerKey;
			found.Cashier = "ADMIN";
			Ok(found.Load());
			Assert.Equal("J. Smith", found.Cast<RegisterTransaction>().Single().TranPayer);

			// NewTransaction saves a second transaction. After Delete, loading its number gives
			// NoDataFound.
			RegisterTransaction gone = (RegisterTransaction)tran.NewTransaction(Server.User, drawer, CashRegTranType.PAYMENT);
			Ok(gone.Delete());
			RegisterTransaction again = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			again.RegisterTransactionNumber = gone.RegisterTransactionNumber;
			Assert.True(again.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void ReceiptNumberComesFromTheFormulaOrIsTheTransactionNumber()
		{
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction plain = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			IRegisterTransaction opened = plain.NewTransaction(Server.User, drawer, CashRegTranType.PAYMENT);
			// Without a receipt formula, the receipt number is the transaction number as text.
			Assert.Equal(((RegisterTransaction)opened).RegisterTransactionNumber.ToString(), Read(((RegisterTransaction)opened).RegisterTransactionNumber).ReceiptNumber);

			Welririx.Core.EventHandler formula = Server.New<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			formula.ClassName = typeof(Formulas).FullName;
			formula.MethodName = "Number";
			Ok(formula.Add());
			// The receipt formula lives on cashiering setup 1000, which every test here loads, so
			// the finally block clears it again even when the assertion fails.
			CashieringSetup setup = Server.New<CashieringSetup>("Welririx.Cashiering.CashieringSetup");
			setup.CashieringSetupKey = 1000;
			Ok(setup.LoadByKey());
			setup.ReceiptFormulaKey = formula;
			Ok(setup.Update());
			try
			{
				// With the formula set, a new transaction's stored receipt number is what
				// Formulas.Number built.
				RegisterTransaction tran = (RegisterTransaction)plain.NewTransaction(Server.User, drawer, CashRegTranType.PAYMENT);
				Assert.Equal("R-" + drawer.CashRegister.RegisterID + "-" + tran.RegisterTransactionNumber, Read(tran.RegisterTransactionNumber).ReceiptNumber);
			}
			finally
			{
				setup.ReceiptFormulaKey = null;
				Ok(setup.Update());
			}
		}

		/// <summary>Runs the action with the application started from a copy of config/ that the edit changed.</summary>
		internal static void WithConfig(Action<XmlElement> edit, Action action)
		{
			Assert.NotNull(Server.User);
			string original = ServerApplication.ConfigFolder;
			// Each call gets its own folder under the temp path, named with a fresh GUID, so
			// repeated runs never write into one another's folder.
			string folder = Path.Combine(Path.GetTempPath(), "wx-config-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			XmlDocument config = new XmlDocument();
			// Only the main config file is carried over. It is loaded from the current folder,
			// changed in memory by edit on its root element, saved under the same file name in the
			// new folder, and the application is then started from there.
			config.Load(Path.Combine(original, ServerApplication.ConfigFileName));
			edit(config.DocumentElement);
			config.Save(Path.Combine(folder, ServerApplication.ConfigFileName));
			ServerApplication.Start(folder);
			try { action(); }
			finally
			{
				ServerApplication.Start(original);
				Directory.Delete(folder, true);
			}
		}

		/// <summary>Runs the action with the cash rounding step set in the sysconfig settings.</summary>
		internal static void WithCashRounding(string step, Action action)
		{
			WithConfig(root =>
			{
				// Appends an add element whose key is the billing rounding increment setting and
				// whose value is the step. The root must have a sysconfig child for the append to
				// work.
				XmlElement add = root.OwnerDocument.CreateElement("add");
				add.SetAttribute("key", Welririx.Billing.BillingCommon.Rounding.IncrementSetting);
				add.SetAttribute("value", step);
				root.SelectSingleNode("sysconfig").AppendChild(add);
			}, action);
		}

		[Fact]
		public void NewTransactionAndNoSaleAreSaved()
		{
			CashDrawer drawer = OpenDrawer();
			// NewTransaction saves an OPEN payment transaction on the drawer's register, with the
			// user's employee as cashier.
			RegisterTransaction tran = (RegisterTransaction)Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction")
				.NewTransaction(Server.User, drawer, CashRegTranType.PAYMENT);
			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranStatus.OPEN, read.Status);
			Assert.Equal(drawer.CashRegister.CashRegisterKey, read.CashRegister.CashRegisterKey);
			Assert.Equal("ADMIN", read.Cashier.EmployeeID);

			RegisterTransaction noSale = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			// A no-sale is complete at once and records a single zero cash drawer transaction of
			// type NO_SALE. Its display status reads No Sale...Complete.
			Ok(noSale.AddNoSaleTransaction(Server.User, drawer, CashRegTranType.NO_SALE));
			Assert.Equal("No Sale...Complete", noSale.DisplayTransacationStatus);
			read = Read(noSale.RegisterTransactionNumber);
			Assert.Equal(CashRegTranType.NO_SALE, read.TransactionType);
			Assert.Equal(CashRegTranStatus.COMPLETE, read.Status);
			IDrawerTransaction opening = read.DrawerTransactions.Cast<IDrawerTransaction>().Single();
			Assert.Equal(CashDrawerTranType.NO_SALE, opening.TransactionType);
			Assert.Equal(CashDrawerTender.CASH, opening.Tender);
			Assert.Equal(0M, opening.TransactionAmount);
		}

		[Fact]
		public void ExchangeOfTenderTakesACheckAndPaysOutCash()
		{
			CashDrawer drawer = OpenDrawer();
			IDrawerTransaction check = ServerApplication.NewComponent<IDrawerTransaction>();
			check.CashDrawer = drawer;
			check.CashRegister = drawer.CashRegister;
			check.Tender = CashDrawerTender.CHECK;
			check.CheckNumber = "2201";
			// A zero amount is refused with the message below. The same object at 40 is then
			// refused again because the associated employee is the cashier. Neither attempt saves
			// the transaction, so its number stays below 1000.
			check.TransactionAmount = 0M;
			RegisterTransaction refused = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			Assert.Equal("Missing or Invalid Values.", refused.AddExchangeTenderTransaction(check)[0].Message);
			check.TransactionAmount = 40M;
			refused.AssociatedEmployee = Server.User.Employee;
			Assert.Equal("Employee ID cannot equal Cashier ID.", refused.AddExchangeTenderTransaction(check)[0].Message);
			Assert.True(refused.RegisterTransactionNumber < 1000);

			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			// A fresh transaction with no associated employee goes through and is COMPLETE at
			// once.
			Ok(tran.AddExchangeTenderTransaction(check));
			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranType.EXCHANGE_TENDER, read.TransactionType);
			Assert.Equal(CashRegTranStatus.COMPLETE, read.Status);
			// Sorting by amount puts the check row first: check +40 carrying number 2201, then
			// cash -40. The exchange nets to zero, and both rows have type EXCHANGE_TENDER.
			var rows = read.DrawerTransactions.Cast<IDrawerTransaction>().OrderByDescending(d => d.TransactionAmount).ToList();
			Assert.Equal(2, rows.Count);
			Assert.True(rows.All(d => d.TransactionType == CashDrawerTranType.EXCHANGE_TENDER));
			Assert.Equal(CashDrawerTender.CHECK, rows[0].Tender);
			Assert.Equal(40M, rows[0].TransactionAmount);
			Assert.Equal("2201", rows[0].CheckNumber);
			Assert.Equal(CashDrawerTender.CASH, rows[1].Tender);
			Assert.Equal(-40M, rows[1].TransactionAmount);
		}

		[Fact]
		public void CashIsRoundedToTheStepInPaymentsAndChange()
		{
			// Everything in this block runs under a cash rounding step of 0.05, set by restarting
			// the application from an edited config.
			WithCashRounding("0.05", () =>
			{
				CashDrawer drawer = OpenDrawer();
				RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 9.97M);
				Pay(tran, CashDrawerTender.CHECK, 20M);
				// A 9.97 charge paid with a 20 check leaves 10.03 change. Paid in cash at a 0.05
				// step, that becomes -10.05. The extra 0.02 paid out shows as a -0.02 distribution
				// from the change onto charge key 1 and as the transaction's RoundAmount, while
				// the real charge keeps its 9.97 distributed.
				Ok(tran.AddChangeTransaction(-10.03M, Server.User));
				RegisterTransaction read = Read(tran.RegisterTransactionNumber);
				IDrawerTransaction change = read.DrawerTransactions.Cast<IDrawerTransaction>().Single(d => d.TransactionType == CashDrawerTranType.CHANGE);
				Assert.Equal(-10.05M, change.TransactionAmount);
				Assert.Equal(CashDrawerTender.CASH, change.Tender);
				IPaymentDistribution rounding = read.PaymentDistributions.Cast<IPaymentDistribution>().Single(p => p.DrawerTransaction.TransactionNumber == change.TransactionNumber);
				Assert.Equal(1, rounding.Charge.ChargeKey);
				Assert.Equal(-0.02M, rounding.DistributionAmount);
				Assert.Equal(-0.02M, read.RoundAmount);
				Assert.Equal(9.97M, read.DistributionAmount);

				// Underpayment is refused, yet 10 cash still finishes a 10.02 charge, because
				// 10.02 rounds to 10.00. The charge shows 10.02 paid, RoundAmount is -0.02 and no
				// change is due.
				RegisterTransaction shortBy2 = TransactionWithCharges(drawer, NewChargeSetup(underpay: false), 10.02M);
				Pay(shortBy2, CashDrawerTender.CASH, 10M);
				Ok(shortBy2.FinishTransaction());
				read = Read(shortBy2.RegisterTransactionNumber);
				Assert.Equal(10.02M, read.Charges.Cast<ICharge>().Single().PaymentAmount);
				Assert.Equal(-0.02M, read.RoundAmount);
				Assert.Equal(0M, read.Change);

				// 42.48 rounds up to 42.50, so 50 cash gives 7.50 change, a RoundAmount of +0.02
				// and a transaction amount of 42.50.
				RegisterTransaction over = TransactionWithCharges(drawer, NewChargeSetup(), 42.48M);
				Pay(over, CashDrawerTender.CASH, 50M);
				Ok(over.FinishTransaction());
				read = Read(over.RegisterTransactionNumber);
				Assert.Equal(7.5M, read.Change);
				Assert.Equal(0.02M, read.RoundAmount);
				Assert.Equal(42.5M, read.TransactionAmount);
			});
		}

		[Fact]
		public void SuspendedTransactionIsListedByRightAndResumedOnAnotherDrawer()
		{
			ChargeSetup setup = NewChargeSetup();
			// Each drawer is on its own new register and register group. Suspend clears the
			// in-memory transaction number but keeps the drawer, and the stored status becomes
			// SUSPENDED. That is why the number is saved in keptNumber first.
			CashDrawer first = OpenDrawer(), second = OpenDrawer(), third = OpenDrawer();
			RegisterTransaction kept = TransactionWithCharges(first, setup, 15M);
			int keptNumber = kept.RegisterTransactionNumber;
			Ok(kept.Suspend());
			Assert.Equal(0, kept.RegisterTransactionNumber);
			Assert.Equal(first.CashDrawerKey, kept.CashDrawer.CashDrawerKey);
			Assert.Equal(CashRegTranStatus.SUSPENDED, Read(keptNumber).Status);
			RegisterTransaction barred = TransactionWithCharges(second, setup, 8M);
			int barredNumber = barred.RegisterTransactionNumber;
			Ok(barred.Suspend());

			Result r = new Result(0, ResultSeverity.None, (string)null);
			AccessItemCollection items = Server.New<AccessItemCollection>("Welririx.Core.AccessControl.AccessItemCollection");
			// GetGroupId takes the access group path of the second register group's Cash Register
			// node and reports through the ref Result. Setting HighVersion on that group's Suspend
			// and Resume right is what the test expects to keep the second drawer's suspended
			// transaction out of the resumable list.
			items.AccessGroup = Server.User.GetGroupId("Cashiering/Register Groups/" + second.CashRegister.RegisterGroupSetupKey.RegisterGroup + "/Cash Register", ref r);
			Ok(items.Load());
			IAccessItem right = items.Cast<IAccessItem>().Single(i => i.AccessName == "Suspend and Resume");
			right.HighVersion = "8.1.0.0";
			Ok(right.Update());

			IRegisterTransactionCollection resumable;
			// The resumable list holds the first suspended transaction but not the barred one, and
			// nothing COMPLETE or VOIDED.
			Ok(Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction").GetTransToResume(Server.User, null, out resumable));
			var numbers = resumable.Cast<RegisterTransaction>().Select(t => t.RegisterTransactionNumber).ToList();
			Assert.Contains(keptNumber, numbers);
			Assert.DoesNotContain(barredNumber, numbers);
			Assert.True(resumable.Cast<RegisterTransaction>().All(t => t.Status != CashRegTranStatus.COMPLETE && t.Status != CashRegTranStatus.VOIDED));

			RegisterTransaction resumed = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			// Resuming onto the third drawer reopens the transaction and moves it to that drawer
			// and its register, keeping its 15 due.
			Ok(resumed.Resume(keptNumber, third));
			RegisterTransaction read = Read(keptNumber);
			Assert.Equal(CashRegTranStatus.OPEN, read.Status);
			Assert.Equal(third.CashDrawerKey, read.CashDrawer.CashDrawerKey);
			Assert.Equal(third.CashRegister.CashRegisterKey, read.CashRegister.CashRegisterKey);
			Assert.Equal(15M, read.DisplayTotalDue);
		}

		/// <summary>
		/// Sums the distributions of one payment onto one charge; a pair with no rows gives 0. Any
		/// overpayment applied from that payment to that charge is included in the sum.
		/// </summary>
		private static decimal Distributed(RegisterTransaction tran, IDrawerTransaction payment, ICharge charge)
		{
			return tran.PaymentDistributions.Cast<IPaymentDistribution>()
				.Where(p => p.DrawerTransaction.TransactionNumber == payment.TransactionNumber && p.Charge.ChargeKey == charge.ChargeKey)
				.Sum(p => p.DistributionAmount);
		}

		[Fact]
		public void PaymentsAreTakenAndDistributedOverTheChargesInPayOrder()
		{
			CashDrawer drawer = OpenDrawer();
			// Charges of 30 and 12.5 are sorted by PaymentOrder, so index 0 is the first to be
			// paid.
			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 30M, 12.5M);
			ICharge[] charges = tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).ToArray();

			// The 20 check goes wholly to the first charge. The 30 cash pays that charge's
			// remaining 10 and then the whole 12.5 second charge, leaving 7.5 cash undistributed,
			// which CashAvailable reports; nothing of the check is left over.
			IDrawerTransaction check = Pay(tran, CashDrawerTender.CHECK, 20M);
			IDrawerTransaction cash = Pay(tran, CashDrawerTender.CASH, 30M);
			Assert.Equal(CashDrawerTranType.PAYMENT, check.TransactionType);
			Assert.Equal(tran.RegisterTransactionNumber, check.RegisterTransaction.RegisterTransactionNumber);
			Assert.Equal(20M, Distributed(tran, check, charges[0]));
			Assert.Equal(0M, Distributed(tran, check, charges[1]));
			Assert.Equal(10M, Distributed(tran, cash, charges[0]));
			Assert.Equal(12.5M, Distributed(tran, cash, charges[1]));
			Assert.Equal(new[] { 30M, 12.5M }, tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).Select(c => c.PaymentAmount));
			Assert.Equal(7.5M, tran.CashAvailable);
			Assert.Equal(0M, tran.CheckAvailable);

			IDrawerTransaction none = ServerApplication.NewComponent<IDrawerTransaction>();
			none.Tender = CashDrawerTender.NONE;
			none.TransactionAmount = 5M;
			// A NONE tender is refused with the code below, and the payment gets no saved number,
			// so it stays below 1000.
			Result refused = tran.AddPayment(ref none, false);
			Assert.Equal(326383216832732L, refused[0].Code);
			Assert.False(refused.IsSuccess, refused.Message);
			Assert.True(none.TransactionNumber < 1000);

			// A transaction with no drawer that was never saved cannot take a payment either, and
			// the payment stays unnumbered.
			RegisterTransaction unsaved = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			IDrawerTransaction early = ServerApplication.NewComponent<IDrawerTransaction>();
			early.Tender = CashDrawerTender.CASH;
			early.TransactionAmount = 5M;
			Assert.False(unsaved.AddPayment(ref early, false).IsSuccess);
			Assert.True(early.TransactionNumber < 1000);
		}

		[Fact]
		public void ExtraMoneyGoesAsOverpaymentOnlyWhereTheSetupAllowsIt()
		{
			CashDrawer drawer = OpenDrawer();
			// With overpayment refused by the setup, asking for it still succeeds but adds item
			// 3461087. Only 10 of the 25 check is distributed, 15 stays available, and finishing
			// then fails.
			RegisterTransaction refusing = TransactionWithCharges(drawer, NewChargeSetup(), 10M);
			IDrawerTransaction pay = ServerApplication.NewComponent<IDrawerTransaction>();
			pay.Tender = CashDrawerTender.CHECK;
			pay.TransactionAmount = 25M;
			Result r = refusing.AddPayment(ref pay, true);
			Assert.True(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 3461087L);
			Assert.Equal(10M, refusing.DistributionAmount);
			Assert.Equal(0M, refusing.OverpaymentAmount);
			Assert.Equal(15M, refusing.CheckAvailable);
			Assert.False(refusing.FinishTransaction().IsSuccess);

			// When the setup allows overpayment, the extra 15 is distributed as overpayment on the
			// charge. The charge then shows 25 paid and nothing of the check is left.
			RegisterTransaction taking = TransactionWithCharges(drawer, NewChargeSetup(overpay: true), 10M);
			IDrawerTransaction extra = Pay(taking, CashDrawerTender.CHECK, 25M, overpay: true);
			Assert.Equal(25M, taking.DistributionAmount);
			Assert.Equal(15M, taking.OverpaymentAmount);
			Assert.Equal(25M, taking.Charges.Cast<ICharge>().Single().PaymentAmount);
			Assert.Equal(0M, taking.CheckAvailable);
		}

		[Fact]
		public void ChargesAreAddedDeletedAndKeepTheirPayOrder()
		{
			CashDrawer drawer = OpenDrawer();
			ChargeSetup setup = NewChargeSetup();
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			tran.CashDrawer = drawer;
			// AddCharges takes a whole collection and gives pay orders 1, 2 and 3 in collection
			// order.
			ChargeCollection three = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			foreach (decimal total in new[] { 10M, 20M, 5M }) Ok(three.Add(NewCharge(setup, total, "Item " + total)));
			Ok(tran.AddCharges(three));
			Assert.Equal(new[] { 10M, 20M, 5M }, tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).Select(c => c.Total));
			Assert.Equal(new[] { 1, 2, 3 }, tran.Charges.Cast<ICharge>().Select(c => c.PaymentOrder).OrderBy(o => o));

			// 12 cash pays the 10 charge and 2 of the 20 charge. Deleting the 20 charge renumbers
			// the rest to 1 and 2 and frees its 2, which shows up as CashAvailable.
			IDrawerTransaction cash = Pay(tran, CashDrawerTender.CASH, 12M);
			ICharge second = tran.Charges.Cast<ICharge>().Single(c => c.Total == 20M);
			Assert.Equal(2M, second.PaymentAmount);
			Ok(tran.DeleteCharge(second.ChargeKey));
			Assert.Equal(new[] { 10M, 5M }, tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).Select(c => c.Total));
			Assert.Equal(new[] { 1, 2 }, tran.Charges.Cast<ICharge>().Select(c => c.PaymentOrder).OrderBy(o => o));
			Assert.Equal(10M, tran.DistributionAmount);
			Assert.Equal(2M, tran.CashAvailable);

			// A charge added later gets the next pay order, 3, and the free 2 of cash goes onto it
			// straight away, leaving no cash available.
			Ok(tran.AddCharge(NewCharge(setup, 7M, "Added late")));
			ICharge late = tran.Charges.Cast<ICharge>().Single(c => c.Total == 7M);
			Assert.Equal(3, late.PaymentOrder);
			Assert.Equal(2M, late.PaymentAmount);
			Assert.Equal(2M, Distributed(tran, cash, late));
			Assert.Equal(0M, tran.CashAvailable);
		}

		[Fact]
		public void PaymentsAreReappliedRedistributedAndCleared()
		{
			CashDrawer drawer = OpenDrawer();
			// Overpayment is allowed here. Taken stores the 20 check and the 30 cash without
			// distributing either.
			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(overpay: true), 30M, 12.5M);
			ICharge[] charges = tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).ToArray();
			IDrawerTransaction check = Taken(tran, CashDrawerTender.CHECK, 20M);
			IDrawerTransaction cash = Taken(tran, CashDrawerTender.CASH, 30M);
			Assert.Equal(0M, tran.DistributionAmount);

			// ReApplyPayment distributes one payment at a time in pay order. The check gives 20 to
			// the first charge; the cash gives 10 to the first and 12.5 to the second. That makes
			// 42.5 in all, with 7.5 cash left over.
			Ok(tran.ReApplyPayment(check.TransactionNumber));
			Ok(tran.ReApplyPayment(cash.TransactionNumber));
			Assert.Equal(42.5M, tran.DistributionAmount);
			Assert.Equal(10M, Distributed(tran, cash, charges[0]));
			// ApplyOverpayment puts the leftover 7.5 on the first charge, so the cash there rises
			// from 10 to 17.5.
			Ok(tran.ApplyOverpayment(cash.TransactionNumber));
			Assert.Equal(7.5M, tran.OverpaymentAmount);
			Assert.Equal(17.5M, Distributed(tran, cash, charges[0]));
			Assert.Equal(0M, tran.CashAvailable);

			// Clearing the cash payment's distributions leaves only the check's 20. The reload
			// shows the cleared amounts were written to the charges as 20 and 0.
			Ok(tran.ClearDistributionsForPayment(cash.TransactionNumber));
			Assert.Equal(20M, tran.DistributionAmount);
			Assert.Equal(new[] { 20M, 0M }, Read(tran.RegisterTransactionNumber).Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).Select(c => c.PaymentAmount));

			// RedistributeAllPayments spreads both payments again to 42.5 but does not bring the
			// overpayment back. Clearing the first charge removes its 30 and leaves 12.5 on the
			// second. Clearing all of them returns both tenders to fully available.
			Ok(tran.RedistributeAllPayments());
			Assert.Equal(42.5M, tran.DistributionAmount);
			Assert.Equal(20M, Distributed(tran, check, charges[0]));
			Assert.Equal(0M, tran.OverpaymentAmount);
			Ok(tran.ClearDistributionsForCharge(charges[0].ChargeKey));
			Assert.Equal(12.5M, tran.DistributionAmount);
			Assert.Equal(0M, Read(tran.RegisterTransactionNumber).Charges.Cast<ICharge>().Single(c => c.ChargeKey == charges[0].ChargeKey).PaymentAmount);
			Ok(tran.ClearAllDistributions());
			Assert.Equal(0M, tran.DistributionAmount);
			Assert.Equal(30M, tran.CashAvailable);
			Assert.Equal(20M, tran.CheckAvailable);
		}

		/// <summary>
		/// Saves an event handler row naming Formulas and the given method, for a charge setup
		/// formula to point at.
		/// </summary>
		private static Welririx.Core.EventHandler Handler(string method)
		{
			Welririx.Core.EventHandler handler = Server.New<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			handler.ClassName = typeof(Formulas).FullName;
			handler.MethodName = method;
			Ok(handler.Add());
			return handler;
		}

		[Fact]
		public void FinishedTransactionPaysOutChangeAndRunsThePaymentFormulaOncePerChargeType()
		{
			// The payment formula is set on the setup before any charge uses it.
			CashDrawer drawer = OpenDrawer();
			ChargeSetup setup = NewChargeSetup();
			setup.PaymentFormula = Handler("Paid");
			Ok(setup.Update());
			RegisterTransaction tran = TransactionWithCharges(drawer, setup, 30M, 12.5M);
			Pay(tran, CashDrawerTender.CHECK, 20M);
			Pay(tran, CashDrawerTender.CASH, 30M);
			// The 20 check and 30 cash pay 42.5. Finishing therefore records a -7.5 cash CHANGE
			// transaction, sets Change to 7.5, marks every distribution COMPLETED and runs the
			// formula once for the charge type, although the transaction has two charges of that
			// type.
			Ok(tran.CheckTransactionBeforePay());
			Ok(tran.FinishTransaction());

			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranStatus.COMPLETE, read.Status);
			Assert.Equal(7.5M, read.Change);
			Assert.Equal(42.5M, read.TransactionAmount);
			Assert.Equal(-7.5M, read.DrawerTransactions.Cast<IDrawerTransaction>().Single(d => d.TransactionType == CashDrawerTranType.CHANGE).TransactionAmount);
			Assert.True(read.PaymentDistributions.Cast<IPaymentDistribution>().All(p => p.Status == TransactionStatus.COMPLETED));
			Assert.Equal(new[] { setup.ChargeType + " " + tran.RegisterTransactionNumber }, Formulas.Payments.Where(p => p.StartsWith(setup.ChargeType)));
		}

		[Fact]
		public void FinishingWithoutPaymentOrWithABalanceLeftIsRefused()
		{
			CashDrawer drawer = OpenDrawer();
			// Underpayment is refused. Finishing with no payment fails with code 3461083 first.
			// After 20 of 30 it fails with 3461981 among the items, and the transaction stays OPEN
			// with no change row and 10 still owing.
			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(underpay: false), 30M);
			Result r = tran.FinishTransaction();
			Assert.False(r.IsSuccess);
			Assert.Equal(3461083L, r[0].Code);

			Pay(tran, CashDrawerTender.CASH, 20M);
			r = tran.FinishTransaction();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 3461981L);
			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranStatus.OPEN, read.Status);
			Assert.DoesNotContain(read.DrawerTransactions.Cast<IDrawerTransaction>(), d => d.TransactionType == CashDrawerTranType.CHANGE);
			Assert.Equal(10M, read.TransactionBalance);
		}

		[Fact]
		public void VoidedTransactionReversesItsPaymentsAndRunsTheReversalFormula()
		{
			CashDrawer drawer = OpenDrawer();
			ChargeSetup setup = NewChargeSetup();
			setup.ReversalFormula = Handler("Reversed");
			Ok(setup.Update());
			RegisterTransaction tran = TransactionWithCharges(drawer, setup, 30M, 12.5M);
			Pay(tran, CashDrawerTender.CHECK, 20M);
			Pay(tran, CashDrawerTender.CASH, 30M);
			Ok(tran.FinishTransaction());
			// VoidTransaction takes a stored void reason.
			VoidReason reason = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			reason.Code = Server.Code("V");
			Ok(reason.Add());

			RegisterTransaction voiding = Read(tran.RegisterTransactionNumber);
			// Voiding the finished transaction marks it VOIDED with who voided it and why. It adds
			// three VOIDED drawer rows against the check 20, the cash 30 and the change -7.5, so
			// all rows sum to zero. It clears every charge's paid amount and runs the reversal
			// formula once for the charge type.
			Ok(voiding.VoidTransaction(Server.User, reason));
			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranStatus.VOIDED, read.Status);
			Assert.Equal("ADMIN", read.VoidedBy.EmployeeID);
			Assert.Equal(reason.Code, read.VoidReason.Code);
			Assert.True(read.IsVoided);
			var rows = read.DrawerTransactions.Cast<IDrawerTransaction>().ToList();
			Assert.Equal(3, rows.Count(d => d.TransactionType == CashDrawerTranType.VOIDED));
			Assert.Equal(0M, rows.Sum(d => d.TransactionAmount));
			Assert.True(read.Charges.Cast<ICharge>().All(c => c.PaymentAmount == 0M));
			Assert.Equal(new[] { setup.ChargeType + " " + tran.RegisterTransactionNumber }, Formulas.Reversals.Where(p => p.StartsWith(setup.ChargeType)));

			// A second void of the same transaction is refused with code -1.
			Result again = read.VoidTransaction(Server.User, reason);
			Assert.False(again.IsSuccess);
			Assert.Equal(-1L, again[0].Code);
		}

		[Fact]
		public void TotalsAndTheReceiptShowChargesPaymentsAndChange()
		{
			Welririx.Resources.ContactIdentity identity = Server.New<Welririx.Resources.ContactIdentity>("Welririx.Resources.ContactIdentity");
			// The contact's identity carries a first and last name, which the receipt prints as
			// the payer.
			Ok(identity.SetDataValue("NAMEFIRST", "Ann"));
			Ok(identity.SetDataValue("NAMELAST", "Lee"));
			Ok(identity.Add());
			Welririx.Resources.Contact payer = Server.New<Welririx.Resources.Contact>("Welririx.Resources.Contact");
			Ok(payer.SetDataValue("IDKEY", identity.IdentityKey));
			Ok(payer.Add());

			CashDrawer drawer = OpenDrawer();
			ChargeSetup setup = NewChargeSetup();
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			tran.CashDrawer = drawer;
			tran.Contact = payer;
			Ok(tran.AddCharge(NewCharge(setup, 30M, "Dog <b>tag</b>")));
			// The taxed charge totals 21.6 on a 20 subtotal at 0.08, so tax is 1.6. Total due is
			// 51.6 and net 50, that is 30 + 20. After the 20 check, 31.6 is owing and there is no
			// change. The 40 cash makes 60 paid, so change is 8.4 and nothing is owing.
			Charge taxed = NewCharge(setup, 21.6M, "Building permit fee");
			taxed.Subtotal = 20M;
			taxed.TaxRate = 0.08;
			Ok(tran.AddCharge(taxed));
			Pay(tran, CashDrawerTender.CHECK, 20M);
			Assert.Equal(51.6M, tran.DisplayTotalDue);
			Assert.Equal(1.6M, tran.DisplayTaxApplied);
			Assert.Equal(50M, tran.DisplayNetDue);
			Assert.Equal(20M, tran.DisplayTotalPaid);
			Assert.Equal(31.6M, tran.TransactionBalance);
			Assert.Equal(0M, tran.DisplayChange);
			Pay(tran, CashDrawerTender.CASH, 40M);
			Assert.Equal(8.4M, tran.DisplayChange);
			Assert.Equal(0M, tran.TransactionBalance);
			Ok(tran.FinishTransaction());

			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			string text = read.ReceiptDisplay_Text;
			// Expected amounts use the current culture's currency format, the same one the receipt
			// text is compared against, so the checks do not depend on the culture the tests run
			// under.
			Func<decimal, string> c = d => d.ToString("C");
			// The receipt opens with the group's header, a line holding a single space, the
			// register ID and the cashier. With no receipt formula there is no Receipt # line.
			Assert.StartsWith("CITY HALL\n \nRegister ID: " + drawer.CashRegister.RegisterID + "\nCashier: ADMIN\n", text);
			Assert.Contains("\nTran # " + tran.RegisterTransactionNumber + "\nPayer: Ann Lee\n", text);
			Assert.DoesNotContain("Receipt #", text);
			// Charge rows pad the description left to 17 characters, then give two right-aligned
			// amounts 11 wide; markup in a description is printed as written. A description longer
			// than 17 has its first 17 characters on a line of their own and the rest on the
			// amount row, and a taxed charge's row ends in *.
			Assert.Contains(string.Format("{0,-17}{1,11}{2,11}\n", "Dog <b>tag</b>", c(30M), c(30M)), text);
			Assert.Contains("Building permit f\n" + string.Format("{0,-17}{1,11}{2,11}*\n", "ee", c(21.6M), c(21.6M)), text);
			// Payment rows use 28- and 11-character columns, with the check number after CHECK #,
			// and a dash line follows the last payment. Totals use 17 and 22, and the text ends
			// with the change, a blank line and the group's footer.
			Assert.Contains(string.Format("{0,-28}{1,11}\n", "CHECK #1042", c(20M)) + string.Format("{0,-28}{1,11}\n", "CASH", c(40M)) + "-", text);
			Assert.Contains(string.Format("{0,-17}{1,22}\n", "Subtotal:", c(50M)) + string.Format("{0,-17}{1,22}\n", "Tax:", c(1.6M)), text);
			Assert.EndsWith(string.Format("{0,-17}{1,22}\n", "Change:", c(8.4M)) + "\nTHANK YOU\n", text);
			// The HTML form encodes the text first, so the description's markup shows as text.
			// Only then are spaces turned into &nbsp and newlines into <br />, which keeps those
			// added pieces from being encoded. It is all wrapped in a Courier paragraph.
			Assert.Equal("<p style=\"font-family:Courier;font-size:10pt;\">" + System.Net.WebUtility.HtmlEncode(text).Replace(" ", "&nbsp").Replace("\n", "<br />") + "</p>", read.ReceiptDisplay_HTML);

			RegisterTransaction blank = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			blank.CashDrawer = drawer;
			// A receipt can be built for an unfinished transaction. An empty description pads to
			// 17 spaces, and the row after the line ending PAID shows the 5 total and nothing
			// paid.
			Ok(blank.AddCharge(NewCharge(setup, 5M, string.Empty)));
			Assert.Contains(string.Format("PAID\n{0,-17}{1,11}{2,11}\n-", "", c(5M), c(0M)), blank.ReceiptDisplay_Text);
		}

		[Fact]
		public void EscrowPaymentLinksAreAddedAndUpdatedButNeverDeleted()
		{
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 40M);
			IDrawerTransaction cash = Pay(tran, CashDrawerTender.CASH, 25M);
			IDrawerTransaction check = Pay(tran, CashDrawerTender.CHECK, 15M);
			// The escrow account and payment are filled through SetDataValue by column name before
			// Add.
			Welririx.Resources.EscrowAccount account = Server.New<Welririx.Resources.EscrowAccount>("Welririx.Resources.EscrowAccount");
			Ok(account.SetDataValue("ACCTNO", Server.Code("E")));
			Ok(account.Add());
			Welririx.Resources.EscrowPayment payment = Server.New<Welririx.Resources.EscrowPayment>("Welririx.Resources.EscrowPayment");
			Ok(payment.SetDataValue("ESCROWACCTKEY", account.EscrowAccountKey));
			Ok(payment.SetDataValue("PAYAMT", 40M));
			Ok(payment.Add());

			RegisterTransactionEscrowPaymentLink link = Server.New<RegisterTransactionEscrowPaymentLink>("Welririx.Cashiering.RegisterTransactionEscrowPaymentLink");
			link.EscrowPayment = payment;
			link.RegisterTransaction = tran;
			link.EscrowAccount = account;
			link.DrawerTransaction = cash;
			// The link is added on the cash payment and moved to the check by Update, and Delete
			// is refused with code 2030. Loading by escrow account then finds the one link,
			// pointing at the check.
			Ok(link.Add());
			link.DrawerTransaction = check;
			Ok(link.Update());
			Result refused = link.Delete();
			Assert.False(refused.IsSuccess);
			Assert.Equal(2030L, refused[0].Code);

			RegisterTransactionEscrowPaymentLinkCollection links = Server.New<RegisterTransactionEscrowPaymentLinkCollection>("Welririx.Cashiering.RegisterTransactionEscrowPaymentLinkCollection");
			links.EscrowAccount = account.EscrowAccountKey;
			Ok(links.Load());
			IRegisterTransactionEscrowPaymentLink read = links.Cast<IRegisterTransactionEscrowPaymentLink>().Single();
			Assert.Equal(check.TransactionNumber, ((RegisterTransactionEscrowPaymentLink)read).DrawerTransaction.TransactionNumber);
			Assert.Equal(40M, read.EscrowPayment.PaymentAmount);
			Assert.Equal(payment.EscrowPaymentKey, Read(tran.RegisterTransactionNumber).EscrowPayments.Cast<IRegisterTransactionEscrowPaymentLink>().Single().EscrowPayment.EscrowPaymentKey);
		}

		[Fact]
		public void PaymentDistributionsAreMaintained()
		{
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 30M);
			IDrawerTransaction cash = Taken(tran, CashDrawerTender.CASH, 30M);
			ICharge charge = tran.Charges.Cast<ICharge>().Single();

			// Taken leaves the 30 cash undistributed, so this row is the only distribution.
			// AmountDue is the charge's 30, and BalanceAmount is what remains after the 12, so 18.
			PaymentDistribution added = Server.New<PaymentDistribution>("Welririx.Cashiering.PaymentDistribution");
			added.Charge = charge;
			added.DrawerTransaction = cash;
			added.RegisterTransaction = tran;
			added.Status = TransactionStatus.INCOMPLETE;
			added.TransactionType = CashieringTransactionType.PAYMENT;
			added.DistributionAmount = 12M;
			Ok(added.AddPaymentDistribution());
			Assert.True(added.DistributionKey >= 1000);
			Assert.Equal(30M, added.AmountDue);
			Assert.Equal(18M, added.BalanceAmount);

			PaymentDistribution read = Server.New<PaymentDistribution>("Welririx.Cashiering.PaymentDistribution");
			// The row is read back by setting only DistributionKey. Raising it to 30 and COMPLETED
			// leaves a balance of 0.
			read.DistributionKey = added.DistributionKey;
			Assert.Equal(12M, read.DistributionAmount);
			read.DistributionAmount = 30M;
			read.Status = TransactionStatus.COMPLETED;
			Ok(read.Update());

			PaymentDistributionCollection found = Server.New<PaymentDistributionCollection>("Welririx.Cashiering.PaymentDistributionCollection");
			found.DrawerTransaction = cash.TransactionNumber;
			Ok(found.Load());
			IPaymentDistribution only = found.Cast<IPaymentDistribution>().Single();
			Assert.Equal(30M, only.DistributionAmount);
			Assert.Equal(TransactionStatus.COMPLETED, only.Status);
			Assert.Equal(charge.ChargeKey, only.Charge.ChargeKey);
			Assert.Equal(0M, ((PaymentDistribution)only).BalanceAmount);

			// After Delete no distribution is left on the cash payment, so the load gives
			// NoDataFound.
			Ok(read.Delete());
			found = Server.New<PaymentDistributionCollection>("Welririx.Cashiering.PaymentDistributionCollection");
			found.DrawerTransaction = cash.TransactionNumber;
			Assert.True(found.Load().IsNoDataFound);
		}

		[Fact]
		public void DistributionsAreSummedByTenderAndFoundByChargeAndPayment()
		{
			CashDrawer drawer = OpenDrawer();
			// With overpayment allowed, the 20 check goes to the first charge. The 30 cash gives
			// 10 to the first charge, 12.5 to the second and 7.5 overpayment to the first.
			ChargeSetup setup = NewChargeSetup(overpay: true);
			RegisterTransaction tran = TransactionWithCharges(drawer, setup, 30M, 12.5M);
			ICharge[] charges = tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).ToArray();
			IDrawerTransaction check = Pay(tran, CashDrawerTender.CHECK, 20M);
			IDrawerTransaction cash = Pay(tran, CashDrawerTender.CASH, 30M, overpay: true);
			PaymentDistributionCollection paid = (PaymentDistributionCollection)tran.PaymentDistributions;

			decimal[] byTender;
			// Totals by tender come in six slots, with cash first and check second: cash 30, check
			// 20, the rest 0. The distribution total is 50 including the 7.5 overpayment, and
			// nothing came from rounding.
			Ok(paid.GetAppliedTotalsByTenderType(out byTender));
			Assert.Equal(new[] { 30M, 20M, 0M, 0M, 0M, 0M }, byTender);
			Assert.Equal(50M, paid.GetDistributionTotal());
			Assert.Equal(0M, paid.GetRoundDistributionTotal());
			Assert.Equal(7.5M, paid.GetOverpaymentAmount());
			// For the first charge and the cash, FindDistribution gives 17.5, the 10 and the
			// overpayment together. Where a charge and payment have no row, it returns null.
			Assert.Equal(17.5M, paid.FindDistribution(charges[0], cash).DistributionAmount);
			Assert.Null(paid.FindDistribution(charges[1], check));

			ArrayList keys;
			// The charge type without its first three characters still finds three keys. An
			// unknown type gives NoDataFound and sets the list to null.
			Ok(paid.FindChargesByType(setup.ChargeType.Substring(3), out keys));
			Assert.Equal(3, keys.Count);
			Assert.True(paid.FindChargesByType("NoSuchType", out keys).IsNoDataFound);
			Assert.Null(keys);

			// ClearDistribution leaves two rows, one per charge, totalling 0, rather than emptying
			// the collection. ClearIndexes then sets every DistributionKey to 0.
			Ok(paid.ClearDistribution());
			Assert.Equal(2, paid.Count);
			Assert.Equal(0M, paid.GetDistributionTotal());
			Assert.Equal(new[] { charges[0].ChargeKey, charges[1].ChargeKey }, paid.Cast<IPaymentDistribution>().Select(p => p.Charge.ChargeKey).OrderBy(k => k));
			paid.ClearIndexes();
			Assert.True(paid.Cast<IPaymentDistribution>().All(p => p.DistributionKey == 0));
		}

		/// <summary>The charge setup of a back-office charge type (keyed by the type, so made once).</summary>
		private static ChargeSetup BackOfficeSetup(string chargeType)
		{
			// Looks the setup up by charge type and returns it when found. Only on NoDataFound is
			// it created, in the charge group of a new setup made for the purpose, so later calls
			// for the same type reuse the stored row.
			ChargeSetup setup = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			setup.ChargeType = chargeType;
			if (!setup.LoadByKey().IsNoDataFound) return setup;
			ChargeSetup made = NewChargeSetup();
			setup = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			setup.ChargeType = chargeType;
			setup.ChargeGroup = made.ChargeGroup;
			setup.TenderAllowed = (short)CashieringTenderType.AllTender;
			setup.IsUnderPaymentAllowed = true;
			Ok(setup.Add());
			return setup;
		}

		[Fact]
		public void FinishPostsEscrowDepositsWhileBillingPostingIsRefusedWithoutItsLicence()
		{
			Welririx.Resources.EscrowAccount account = Server.New<Welririx.Resources.EscrowAccount>("Welririx.Resources.EscrowAccount");
			Ok(account.SetDataValue("ACCTNO", Server.Code("E")));
			Ok(account.Add());
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			tran.CashDrawer = drawer;
			// A billing account charge of 25 and an escrow deposit of 40 pointing at the new
			// account are paid together with 65 cash.
			Ok(tran.AddCharge(NewCharge(BackOfficeSetup("Billing.Account"), 25M, "Water bill")));
			Charge deposit = NewCharge(BackOfficeSetup("EscrowAccount"), 40M, "Escrow deposit");
			deposit.InternalCharge.EscrowAccount.EscrowAccountKey = account.EscrowAccountKey;
			Ok(tran.AddCharge(deposit));
			Pay(tran, CashDrawerTender.CASH, 65M);

			// GroupDistributions returns a single group holding only the escrow deposit's
			// distribution; the billing charge's distribution is in no group. The user holds no
			// Billing licence.
			ArrayList groups = tran.PaymentDistributions.GroupDistributions();
			IPaymentDistributionCollection group = (IPaymentDistributionCollection)groups.Cast<object>().Single();
			Assert.Equal("EscrowAccount", ((IPaymentDistribution)group[0]).Charge.ChargeSetup.ChargeType);
			Assert.Equal(1, group.Count);
			Assert.False(Server.User.HasLicense("Billing"));

			// Finishing succeeds and posts the 40 to the escrow account, whose balance reads 40.
			// It also links the transaction to a new escrow payment of 40.
			Ok(tran.FinishTransaction());
			Welririx.Resources.EscrowAccount read = Server.New<Welririx.Resources.EscrowAccount>("Welririx.Resources.EscrowAccount");
			read.EscrowAccountKey = account.EscrowAccountKey;
			Assert.Equal(40M, read.AccountBalance);
			IRegisterTransactionEscrowPaymentLink link = Read(tran.RegisterTransactionNumber).EscrowPayments.Cast<IRegisterTransactionEscrowPaymentLink>().Single();
			Assert.Equal(account.EscrowAccountKey, link.EscrowAccount.EscrowAccountKey);
			Assert.Equal(40M, link.EscrowPayment.PaymentAmount);
		}

		[Fact]
		public void CardPaymentIsDistributedOnlyWhenTheGatewayApprovesIt()
		{
			// A credit merchant account on a new processor is attached to the register's credit
			// tender setup before any card payment is taken.
			PaymentProcessing processor = Server.New<PaymentProcessing>("Welririx.Cashiering.PaymentProcessing");
			processor.Name = Server.Code("P");
			Ok(processor.Add());
			MerchantAccount account = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			account.AccountName = Server.Code("M");
			account.PaymentProcessing = processor;
			account.PaymentGatewayProvider = "CardGateway";
			account.IsCredit = true;
			Ok(account.Add());
			CashDrawer drawer = OpenDrawer();
			CashRegister register = (CashRegister)drawer.CashRegister;
			((RegisterTenderSetup)register.CreditSetup).MerchantAccountKey = account;
			Ok(register.Update());

			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 30M, 12.5M);
			// The approved 30 card takes its CardAuthorization from the gateway's authorization
			// code and is distributed in full to the 30 charge. The 5012.5 card, which the test
			// expects the gateway to decline, ends Failed with nothing distributed. The stored
			// credit-card drawer rows add up to only the approved 30.
			IDrawerTransaction approved = Card(tran, 30M);
			Assert.Equal(TransactionStatus.APPROVED, approved.PaymentServerTransaction.TransactionStatus);
			Assert.Equal(approved.PaymentServerTransaction.AuthorizationCode, approved.CardAuthorization);
			IDrawerTransaction declined = Card(tran, 5012.5M);
			Assert.Equal(TransactionStatus.Failed, declined.PaymentServerTransaction.TransactionStatus);
			Assert.Equal(30M, tran.DistributionAmount);
			Assert.Equal(30M, Distributed(tran, approved, tran.Charges.Cast<ICharge>().Single(c => c.Total == 30M)));
			Assert.Equal(0M, tran.PaymentDistributions.Cast<IPaymentDistribution>().Where(p => p.DrawerTransaction.TransactionNumber == declined.TransactionNumber).Sum(p => p.DistributionAmount));
			Assert.Equal(30M, Read(tran.RegisterTransactionNumber).DrawerTransactions.Cast<IDrawerTransaction>().Where(d => d.Tender == CashDrawerTender.CREDIT_CARD).Sum(d => d.TransactionAmount));
		}

		/// <summary>
		/// Ok is asserted even for the card the test expects to be declined, so AddPayment reports
		/// success on a decline and the outcome is read from PaymentServerTransaction instead. The
		/// card expires two years from today.
		/// </summary>
		private static IDrawerTransaction Card(RegisterTransaction tran, decimal amount)
		{
			IDrawerTransaction card = ServerApplication.NewComponent<IDrawerTransaction>();
			card.Tender = CashDrawerTender.CREDIT_CARD;
			card.TransactionAmount = amount;
			card.CardNumber = "4111111111111111";
			card.CardType = "VISA";
			card.CardholderName = "Ann Lee";
			card.CardExpirationDate = DateTime.Today.AddYears(2);
			Ok(tran.AddPayment(ref card, false));
			return card;
		}
	}
}
