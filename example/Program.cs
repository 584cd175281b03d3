/*
 * Runs one cashiering session from start to finish against the database that config/ names, and
 * prints each step's Result to the console. The employee ID comes from the first argument, or
 * ADMIN if there is none. Components come from ServerApplication.NewComponent, either by moniker
 * with the signed-in user or by interface with ServerApplication.CurrentUser, so SignIn has to run
 * before any of them. Each object is added before the objects that refer to it are set up: the
 * register group before the register, the register before the drawer, the charge group before the
 * charge setup, and the drawer and setup before the sale's charges.
 */
using System;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.Cashiering.Example
{
	/// <summary>
	/// The start: runs the server application from config/, signs ADMIN in, keeps a code table, opens a
	/// register and a cash drawer, sells two charges for cash and prints the receipt.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			ServerApplication.Start();
			IAccessUser user = ServerApplication.SignIn(args.Length > 0 ? args[0] : "ADMIN");
			Console.WriteLine("Signed in as " + user.Employee.EmployeeID + (user.Employee.IsSupervisor ? " (supervisor)" : ""));
			// The time of day makes this run's codes and names differ from those of earlier runs.
			string tag = DateTime.Now.ToString("HHmmss");

			// Resolved by interface for the current user that SignIn set: IVoidReason maps to the
			// class VoidReason in the same namespace, or else to the first class that implements
			// it.
			IVoidReason reason = ServerApplication.NewComponent<IVoidReason>();
			reason.Code = "EX" + tag;
			Report("Add void reason " + reason.Code, reason.Add());

			RegisterGroupSetup group = (RegisterGroupSetup)ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetup", user);
			group.RegisterGroup = "Front " + tag;
			group.ReceiptHeader = "CITY HALL";
			group.ReceiptFooter = "THANK YOU";
			Report("Add register group " + group.RegisterGroup, group.Add());
			CashRegister register = (CashRegister)ServerApplication.NewComponent("Welririx.Cashiering.CashRegister", user);
			register.RegisterID = "REG" + tag;
			register.RegisterGroupSetupKey = group;
			Report("Add cash register " + register.RegisterID + " with its tender setups", register.Add());

			CashDrawer drawer = (CashDrawer)ServerApplication.NewComponent("Welririx.Cashiering.CashDrawer", user);
			drawer.CashRegister = register;
			drawer.Cashier = user.Employee;
			drawer.CashInAmount = 100m;
			drawer.StopDateTime = DateTime.Now.AddHours(8);
			Report("Add cash drawer", drawer.Add());
			Report("Count in 100.00", drawer.CountIn(100m));
			Report("Log in to the drawer", drawer.Login());

			ChargeGroup chargeGroup = (ChargeGroup)ServerApplication.NewComponent("Welririx.Cashiering.ChargeGroup", user);
			chargeGroup.Code = "CG" + tag;
			Report("Add charge group " + chargeGroup.Code, chargeGroup.Add());
			ChargeSetup setup = (ChargeSetup)ServerApplication.NewComponent("Welririx.Cashiering.ChargeSetup", user);
			setup.ChargeType = "Permit" + tag;
			setup.Description = "Permit fee";
			setup.ChargeGroup = chargeGroup;
			setup.TenderAllowed = (short)CashieringTenderType.AllTender;
			Report("Add charge setup " + setup.ChargeType, setup.Add());

			RegisterTransaction sale = (RegisterTransaction)ServerApplication.NewComponent("Welririx.Cashiering.RegisterTransaction", user);
			sale.CashDrawer = drawer;
			// The two charges, 30.00 and 12.50, total 42.50 against the 50.00 in cash taken below.
			foreach (decimal amount in new[] { 30m, 12.5m })
			{
				Charge charge = (Charge)ServerApplication.NewComponent("Welririx.Cashiering.Charge", user);
				charge.ChargeSetup = setup;
				charge.ChargeDetails = "Permit " + amount.ToString("0.00");
				charge.UnitPrice = amount;
				charge.Subtotal = amount;
				charge.Total = amount;
				charge.TenderType = setup.TenderAllowed;
				Report("Add charge of " + amount.ToString("0.00"), sale.AddCharge(charge));
			}
			IDrawerTransaction cash = ServerApplication.NewComponent<IDrawerTransaction>();
			cash.Tender = CashDrawerTender.CASH;
			cash.TransactionAmount = 50m;
			// cash is passed by ref, so AddPayment may replace it with another object.
			Report("Take 50.00 cash", sale.AddPayment(ref cash, false));
			Report("Finish the sale", sale.FinishTransaction());
			Console.WriteLine(sale.ReceiptDisplay_Text);

			Console.WriteLine("Cash in the drawer: " + drawer.Balances.Cash.Balance.ToString("0.00"));
			return 0;
		}

		/// <summary>
		/// Prints the outcome and lets the run go on; Main returns 0 whatever failed.
		/// </summary>
		private static void Report(string what, Result r)
		{
			Console.WriteLine(what + ": " + (r.IsSuccess ? "ok" : "failed (" + r.Message + ")"));
		}
	}
}
