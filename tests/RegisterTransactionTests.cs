using System;
using System.IO;
using System.Linq;
using System.Xml;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;
using Xunit.Abstractions;

namespace Welririx.Cashiering.Tests
{
	/// <summary>A receipt formula an event handler row names: the register ID and the transaction number.</summary>
	public static class ReceiptFormula
	{
		public static string Number(RegisterTransaction tran)
		{
			return "R-" + tran.CashRegister.RegisterID + "-" + tran.RegisterTransactionNumber;
		}
	}

	/// <summary>Register transactions and payment distributions: P1–P12.</summary>
	public class RegisterTransactionTests
	{
		private readonly ITestOutputHelper _out;
		public RegisterTransactionTests(ITestOutputHelper o) { _out = o; }

		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.Message); }

		/// <summary>A register in a new register group, and a drawer on it counted in and logged into.</summary>
		internal static CashDrawer OpenDrawer()
		{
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
			Ok(drawer.CountIn(0M));
			Ok(drawer.Login());
			return drawer;
		}

		/// <summary>A charge setup that takes every tender, in a new charge group.</summary>
		internal static ChargeSetup NewChargeSetup(bool underpay = true, bool overpay = false)
		{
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
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			tran.CashDrawer = drawer;
			for (int i = 0; i < totals.Length; i++) Ok(tran.AddCharge(NewCharge(setup, totals[i], "Charge " + (i + 1))));
			return tran;
		}

		/// <summary>Takes a payment in a tender through AddPayment.</summary>
		internal static IDrawerTransaction Pay(RegisterTransaction tran, CashDrawerTender tender, decimal amount, bool overpay = false)
		{
			IDrawerTransaction pay = ServerApplication.NewComponent<IDrawerTransaction>();
			pay.Tender = tender;
			pay.TransactionAmount = amount;
			if (tender == CashDrawerTender.CHECK) pay.CheckNumber = "1042";
			Ok(tran.AddPayment(ref pay, overpay));
			return pay;
		}

		internal static RegisterTransaction Read(int number)
		{
			RegisterTransaction t = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			t.RegisterTransactionNumber = number;
			Ok(t.LoadByKey());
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
			found.CashDrawer = drawer.CashDrawerKey;
			found.Cashier = "ADMIN";
			Ok(found.Load());
			Assert.Equal("J. Smith", found.Cast<RegisterTransaction>().Single().TranPayer);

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
			Assert.Equal(((RegisterTransaction)opened).RegisterTransactionNumber.ToString(), Read(((RegisterTransaction)opened).RegisterTransactionNumber).ReceiptNumber);

			Welririx.Core.EventHandler formula = Server.New<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			formula.ClassName = typeof(ReceiptFormula).FullName;
			formula.MethodName = "Number";
			Ok(formula.Add());
			CashieringSetup setup = Server.New<CashieringSetup>("Welririx.Cashiering.CashieringSetup");
			setup.CashieringSetupKey = 1000;
			Ok(setup.LoadByKey());
			setup.ReceiptFormulaKey = formula;
			Ok(setup.Update());
			try
			{
				RegisterTransaction tran = (RegisterTransaction)plain.NewTransaction(Server.User, drawer, CashRegTranType.PAYMENT);
				Assert.Equal("R-" + drawer.CashRegister.RegisterID + "-" + tran.RegisterTransactionNumber, Read(tran.RegisterTransactionNumber).ReceiptNumber);
			}
			finally
			{
				setup.ReceiptFormulaKey = null;
				Ok(setup.Update());
			}
		}

		/// <summary>Runs the action with the application started from a copy of config/ whose cash rounding step is set.</summary>
		internal static void WithCashRounding(string step, Action action)
		{
			Assert.NotNull(Server.User);
			string original = ServerApplication.ConfigFolder;
			string folder = Path.Combine(Path.GetTempPath(), "wx-rounding-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			XmlDocument config = new XmlDocument();
			config.Load(Path.Combine(original, ServerApplication.ConfigFileName));
			XmlElement add = config.CreateElement("add");
			add.SetAttribute("key", Welririx.Billing.BillingCommon.Rounding.IncrementSetting);
			add.SetAttribute("value", step);
			config.DocumentElement.SelectSingleNode("sysconfig").AppendChild(add);
			config.Save(Path.Combine(folder, ServerApplication.ConfigFileName));
			ServerApplication.Start(folder);
			try { action(); }
			finally
			{
				ServerApplication.Start(original);
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void NewTransactionAndNoSaleAreSaved()
		{
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction tran = (RegisterTransaction)Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction")
				.NewTransaction(Server.User, drawer, CashRegTranType.PAYMENT);
			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranStatus.OPEN, read.Status);
			Assert.Equal(drawer.CashRegister.CashRegisterKey, read.CashRegister.CashRegisterKey);
			Assert.Equal("ADMIN", read.Cashier.EmployeeID);

			RegisterTransaction noSale = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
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
			check.TransactionAmount = 0M;
			RegisterTransaction refused = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			Assert.False(refused.AddExchangeTenderTransaction(check).IsSuccess);
			Assert.True(refused.RegisterTransactionNumber < 1000);

			check.TransactionAmount = 40M;
			RegisterTransaction tran = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			Ok(tran.AddExchangeTenderTransaction(check));
			RegisterTransaction read = Read(tran.RegisterTransactionNumber);
			Assert.Equal(CashRegTranType.EXCHANGE_TENDER, read.TransactionType);
			Assert.Equal(CashRegTranStatus.COMPLETE, read.Status);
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
		public void ChangeIsRoundedToTheCashStep()
		{
			WithCashRounding("0.05", () =>
			{
				CashDrawer drawer = OpenDrawer();
				RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 9.97M);
				Pay(tran, CashDrawerTender.CHECK, 20M);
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
			});
		}

		[Fact]
		public void SuspendedTransactionIsListedByRightAndResumedOnAnotherDrawer()
		{
			ChargeSetup setup = NewChargeSetup();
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
			items.AccessGroup = Server.User.GetGroupId("Cashiering/Register Groups/" + second.CashRegister.RegisterGroupSetupKey.RegisterGroup + "/Cash Register", ref r);
			Ok(items.Load());
			IAccessItem right = items.Cast<IAccessItem>().Single(i => i.AccessName == "Suspend and Resume");
			right.HighVersion = "8.1.0.0";
			Ok(right.Update());

			IRegisterTransactionCollection resumable;
			Ok(Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction").GetTransToResume(Server.User, null, out resumable));
			var numbers = resumable.Cast<RegisterTransaction>().Select(t => t.RegisterTransactionNumber).ToList();
			Assert.Contains(keptNumber, numbers);
			Assert.DoesNotContain(barredNumber, numbers);
			Assert.True(resumable.Cast<RegisterTransaction>().All(t => t.Status != CashRegTranStatus.COMPLETE && t.Status != CashRegTranStatus.VOIDED));

			RegisterTransaction resumed = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			Ok(resumed.Resume(keptNumber, third));
			RegisterTransaction read = Read(keptNumber);
			Assert.Equal(CashRegTranStatus.OPEN, read.Status);
			Assert.Equal(third.CashDrawerKey, read.CashDrawer.CashDrawerKey);
			Assert.Equal(third.CashRegister.CashRegisterKey, read.CashRegister.CashRegisterKey);
			Assert.Equal(15M, read.DisplayTotalDue);
		}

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
			RegisterTransaction tran = TransactionWithCharges(drawer, NewChargeSetup(), 30M, 12.5M);
			ICharge[] charges = tran.Charges.Cast<ICharge>().OrderBy(c => c.PaymentOrder).ToArray();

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
			Result refused = tran.AddPayment(ref none, false);
			Assert.Equal(326383216832732L, refused[0].Code);
			Assert.False(refused.IsSuccess, refused.Message);
			Assert.True(none.TransactionNumber < 1000);
		}

		[Fact]
		public void ExtraMoneyGoesAsOverpaymentOnlyWhereTheSetupAllowsIt()
		{
			CashDrawer drawer = OpenDrawer();
			RegisterTransaction refusing = TransactionWithCharges(drawer, NewChargeSetup(), 10M);
			IDrawerTransaction pay = ServerApplication.NewComponent<IDrawerTransaction>();
			pay.Tender = CashDrawerTender.CHECK;
			pay.TransactionAmount = 25M;
			Result r = refusing.AddPayment(ref pay, true);
			Assert.True(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 3461087L);
			Assert.Equal(10M, refusing.DistributionAmount);
			Assert.Equal(0M, refusing.OverpaymentAmount);

			RegisterTransaction taking = TransactionWithCharges(drawer, NewChargeSetup(overpay: true), 10M);
			IDrawerTransaction extra = Pay(taking, CashDrawerTender.CHECK, 25M, overpay: true);
			Assert.Equal(25M, taking.DistributionAmount);
			Assert.Equal(15M, taking.OverpaymentAmount);
			Assert.Equal(25M, taking.Charges.Cast<ICharge>().Single().PaymentAmount);
			Assert.Equal(0M, taking.CheckAvailable);
		}
	}
}
