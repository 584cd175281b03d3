using System;
using System.Data;
using System.Linq;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>Cash drawers: D1–D8.</summary>
	public class DrawerTests
	{
		internal static CashRegister NewRegister()
		{
			RegisterGroupSetup group = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			group.RegisterGroup = Server.Code("G");
			Result r = group.Add();
			Assert.True(r.IsSuccess, r.Message);
			CashRegister register = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			register.RegisterID = Server.Code("REG");
			register.RegisterGroupSetupKey = group;
			r = register.Add();
			Assert.True(r.IsSuccess, r.Message);
			return register;
		}

		/// <summary>A drawer of ADMIN open from an hour ago for eight hours.</summary>
		internal static CashDrawer NewDrawer(CashRegister register = null, decimal cashIn = 100m)
		{
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashRegister = register ?? NewRegister();
			drawer.Cashier = Server.User.Employee;
			drawer.CashInAmount = cashIn;
			drawer.StartDateTime = DateTime.Now.AddHours(-1);
			drawer.StopDateTime = DateTime.Now.AddHours(8);
			Result r = drawer.Add();
			Assert.True(r.IsSuccess, r.Message);
			return drawer;
		}

		/// <summary>A drawer counted in and logged into: Activated.</summary>
		internal static CashDrawer NewActiveDrawer(CashRegister register = null)
		{
			CashDrawer drawer = NewDrawer(register);
			Assert.True(drawer.CountIn(drawer.CashInAmount).IsSuccess);
			Assert.True(drawer.Login().IsSuccess);
			Assert.Equal(CashDrawerStatus.Activated, Reload(drawer.CashDrawerKey).DrawerStatus);
			return drawer;
		}

		internal static CashDrawer Reload(int key)
		{
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashDrawerKey = key;
			Assert.True(drawer.LoadByKey().IsSuccess);
			return drawer;
		}

		internal static void Post(ICashDrawer drawer, CashDrawerTender tender, decimal amount, CashDrawerTranType type = CashDrawerTranType.Payment)
		{
			DrawerTransaction t = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			t.CashDrawer = drawer;
			t.Tender = tender;
			t.TransactionType = type;
			t.TransactionAmount = amount;
			t.TransactionBy = Server.User.Employee;
			t.TransactionDateTime = DateTime.Now;
			Result r = t.Add();
			Assert.True(r.IsSuccess, r.Message);
		}

		private static int[] Keys(DataSet ds)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().Select(row => Convert.ToInt32(row[0])).ToArray();
		}

		// D1
		[Fact]
		public void DrawersAreAddedUpdatedAndLoadedButNeverDeleted()
		{
			CashDrawer drawer = NewDrawer(null, 150m);
			Assert.True(drawer.CashDrawerKey >= 1000);
			Assert.Equal(CashDrawerStatus.Initialized, drawer.DrawerStatus);

			CashDrawer read = Reload(drawer.CashDrawerKey);
			Assert.Equal(150m, read.CashInAmount);
			Assert.Equal("ADMIN", read.Cashier.EmployeeID);
			Assert.Equal(drawer.CashRegister.CashRegisterKey, read.CashRegister.CashRegisterKey);
			read.CashLimitAmt = 500m;
			Assert.True(read.Update().IsSuccess);
			Assert.Equal(500m, Reload(drawer.CashDrawerKey).CashLimitAmt);

			Result r = read.Delete();
			Assert.Equal(2030L, r[0].Code);
			Assert.True(read.CheckInDatabase().IsSuccess);
		}

		// D1
		[Fact]
		public void DrawerOnAnUnknownRegisterIsRefused()
		{
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashRegister.CashRegisterKey = 987654;
			drawer.Cashier = Server.User.Employee;
			Assert.False(drawer.Add().IsSuccess);
			Assert.True(NewDrawer().CashDrawerKey > 1);
		}

		// D2
		[Fact]
		public void DrawerGoesFromCountInThroughLogInAndOutToClosed()
		{
			CashDrawer drawer = NewDrawer();
			Assert.Equal("CountIn,Close", string.Join(",", ((CashDrawerState)drawer.CurrentState).AvailableActions));
			Assert.Equal("Count In", drawer.Action);

			Assert.True(drawer.CountIn(100m).IsSuccess);
			Assert.Equal(CashDrawerStatus.InActivated, Reload(drawer.CashDrawerKey).DrawerStatus);
			Assert.True(drawer.Login().IsSuccess);
			CashDrawer active = Reload(drawer.CashDrawerKey);
			Assert.Equal(CashDrawerStatus.Activated, active.DrawerStatus);
			Assert.Equal("Log Out", active.Action);
			Assert.Contains(active.RegisterLog.Cast<RegisterLog>(), log => log.Cashier.EmployeeID == "ADMIN" && log.StopDateTime == NullDefault.DateTimeDefault);

			Assert.True(drawer.LogOut().IsSuccess);
			Assert.Equal(CashDrawerStatus.InActivated, Reload(drawer.CashDrawerKey).DrawerStatus);
			Assert.DoesNotContain(Reload(drawer.CashDrawerKey).RegisterLog.Cast<RegisterLog>(), log => log.StopDateTime == NullDefault.DateTimeDefault);

			drawer.CashOutAmount = 100m;
			Assert.True(drawer.CountOut().IsSuccess);
			CashDrawer closed = Reload(drawer.CashDrawerKey);
			Assert.Equal(CashDrawerStatus.Closed, closed.DrawerStatus);
			Assert.Equal("None", closed.Action);
		}

		// D2
		[Fact]
		public void WrongCountInAmountAndLogOutOfAClosedDrawerChangeNothing()
		{
			CashDrawer drawer = NewDrawer();
			Result r = drawer.CountIn(99m);
			Assert.Equal(2030L, r[0].Code);
			Assert.Equal(CashDrawerStatus.Initialized, Reload(drawer.CashDrawerKey).DrawerStatus);

			Assert.True(drawer.Close().IsSuccess);
			Assert.Equal(CashDrawerStatus.Closed, Reload(drawer.CashDrawerKey).DrawerStatus);
			Assert.False(drawer.LogOut().IsSuccess);
			Assert.Equal(CashDrawerStatus.Closed, Reload(drawer.CashDrawerKey).DrawerStatus);
		}

		// D2, D3
		[Fact]
		public void ShortCountLeavesDrawerPendingUntilAdjustedAndClosedBySupervisor()
		{
			CashDrawer drawer = NewDrawer();
			Assert.True(drawer.CountIn(100m).IsSuccess);
			Post(drawer, CashDrawerTender.Cash, 40m);
			Post(drawer, CashDrawerTender.Check, 25m);

			drawer.CashOutAmount = 135m;
			drawer.CheckAmount = 30m;
			Assert.True(drawer.CountOut().IsSuccess);
			CashDrawer pending = Reload(drawer.CashDrawerKey);
			Assert.Equal(CashDrawerStatus.Pending, pending.DrawerStatus);

			DrawerTransaction computed = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			computed.CashTotal = pending.CashBalance;
			computed.CheckTotal = pending.CheckBalance;
			Assert.True(pending.Adjust(computed).IsSuccess);

			CashDrawer adjusted = Reload(drawer.CashDrawerKey);
			Assert.Equal(135m, adjusted.CashBalance);
			Assert.Equal(30m, adjusted.CheckBalance);
			Assert.Equal(2, adjusted.Balances.Adjustments.Count);
			Assert.Equal("SHORT", adjusted.CashTransactions.Cast<DrawerTransaction>().Single(t => t.TransactionType == CashDrawerTranType.Adjust).AdjustmentType.Code);
			Assert.Equal(5m, adjusted.CheckTransactions.Cast<DrawerTransaction>().Single(t => t.TransactionType == CashDrawerTranType.Adjust).TransactionAmount);

			Assert.True(adjusted.CountOut().IsSuccess);
			Assert.Equal(CashDrawerStatus.Closed, Reload(drawer.CashDrawerKey).DrawerStatus);
		}

		// D4
		[Fact]
		public void BalancesAddCashInPaymentsAdjustmentsAndDepositsPerTender()
		{
			CashDrawer drawer = NewDrawer(null, 50m);
			Post(drawer, CashDrawerTender.Cash, 20m);
			Post(drawer, CashDrawerTender.Cash, -30m, CashDrawerTranType.Deposit);
			Post(drawer, CashDrawerTender.CreditCard, 12.5m);
			Post(drawer, CashDrawerTender.Miscellaneous, -2m, CashDrawerTranType.Adjust);
			Post(NewDrawer(), CashDrawerTender.Cash, 1000m);

			CashDrawer read = Reload(drawer.CashDrawerKey);
			Assert.Equal(40m, read.CashBalance);
			Assert.Equal(70m, read.Balances.Cash.Total);
			Assert.Equal(12.5m, read.CreditBalance);
			Assert.Equal(-2m, read.MiscBalance);
			Assert.Equal(30m, read.DepositBalance);
			Assert.Equal(-2m, read.AdjustmentBalance);
			Assert.Equal(4, ((CashDrawerBalances)read.Balances).Count);
			Assert.Equal(50.5m, read.TotalBalance);
			Assert.Equal(0.5m, read.GetTransactionTotal(new DBOperativeCollection()));
			DBOperativeCollection credit = new DBOperativeCollection();
			credit.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.Tender", ComparisonOperator.Equal, "R"));
			Assert.Equal(12.5m, read.GetTransactionTotal(credit));
			Assert.Single(read.CreditTransactions.Cast<IDrawerTransaction>());

			read.CashLimitAmt = 40m;
			Assert.True(read.IsOverCashAmount);
			read.CashLimitAmt = 0m;
			Assert.False(read.IsOverCashAmount);
		}
			// D5
		[Fact]
		public void DrawersAreFoundByCashierStatusAndRegister()
		{
			CashRegister register = NewRegister();
			CashDrawer active = NewActiveDrawer(register);
			CashDrawer fresh = NewDrawer(register);
			DataSet ds;

			Assert.True(active.GetCashiersActiveDrawer(Server.User, out ds).IsSuccess);
			Assert.Contains(active.CashDrawerKey, Keys(ds));
			Assert.DoesNotContain(fresh.CashDrawerKey, Keys(ds));
			Assert.True(active.DoesCashierHaveAnActiveDrawer(Server.User, "ADMIN"));
			Assert.True(fresh.GetCashiersDrawer(Server.User, CashDrawerStatus.Initialized, out ds).IsSuccess);
			Assert.Contains(fresh.CashDrawerKey, Keys(ds));
			Assert.DoesNotContain(active.CashDrawerKey, Keys(ds));

			Assert.True(active.GetDrawersByRegisterKey(Server.User.GetProvider(), register.CashRegisterKey, CashDrawerStatus.Activated, out ds).IsSuccess);
			Assert.Equal(new[] { active.CashDrawerKey }, Keys(ds));
			Assert.True(active.GetDrawersByRegisterKey(Server.User.GetProvider(), DateTime.Today, DateTime.Today.AddDays(1), register.CashRegisterKey, out ds).IsSuccess);
			Assert.Equal(new[] { active.CashDrawerKey, fresh.CashDrawerKey }, Keys(ds));
			Assert.True(active.GetDrawersByRegisterID(Server.User.GetProvider(), register.RegisterID));
			Assert.False(active.GetDrawersByRegisterID(Server.User.GetProvider(), NewRegister().RegisterID));

			Assert.True(active.SearchStartStopDate(DateTime.Today.ToString(), Server.User, register.CashRegisterKey + ",x", out ds).IsSuccess);
			Assert.Equal(new[] { active.CashDrawerKey, fresh.CashDrawerKey }, Keys(ds));
			Assert.True(active.SearchStartStopDate(DateTime.Today.AddDays(-2).ToString(), Server.User, register.CashRegisterKey.ToString(), out ds).IsNoDataFound);

			ICashDrawerCollection all;
			Assert.True(fresh.LoadActiveCashDrawers(out all).IsSuccess);
			Assert.Contains(all.Cast<ICashDrawer>(), d => d.CashDrawerKey == active.CashDrawerKey);
			Assert.Contains(all.Cast<ICashDrawer>(), d => d.CashDrawerKey == fresh.CashDrawerKey);
		}
	}
}
