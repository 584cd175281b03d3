/*
 * Exercises cash drawers from creation through counting in, logging in and out, counting out and
 * closing, along with their per-tender balances, the queries that find them, the templates that
 * generate them for a day and the batch groups that give them billing payment batches. The static
 * helpers build fixtures through Server.New and assert each Add, so a broken fixture fails at the
 * step that broke rather than in a later assertion. Reload reads a drawer back by key, and most
 * assertions run on that fresh copy so they check what was stored rather than what the in-memory
 * object holds. Most tests start from a new register, so queries by register see only that test's
 * drawers.
 */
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
	/// <summary>Cash drawers.</summary>
	public class DrawerTests
	{
		/// <summary>
		/// Each call adds a new register group and then a register pointing at it through
		/// RegisterGroupSetupKey, so the register is added against a group that is already stored.
		/// </summary>
		internal static CashRegister NewRegister()
		{
			RegisterGroupSetup group = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			group.RegisterGroup = Server.Code("G");
			Result r = group.Add();
			// Passing r.Message makes a failed Add show its reason in the test output.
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
			// A null register builds a new one for the drawer, so drawers from separate calls do
			// not share a register. The window from an hour ago to eight hours ahead contains the
			// present moment, which the active-drawer lists and the date searches later in this
			// class rely on. The cashier is the logged-in user's employee, whose ID the tests
			// expect to be ADMIN.
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashRegister = register ?? NewRegister();
			drawer.Cashier = Server.User.Employee;
			// CashInAmount is what CountIn later has to match: counting in 99 against the default
			// 100 is refused.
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
			// Counting in exactly CashInAmount moves the drawer to InActivated, and Login then
			// makes it Activated. The status is checked on a reloaded copy, so the helper only
			// returns a drawer whose Activated state was saved.
			CashDrawer drawer = NewDrawer(register);
			Assert.True(drawer.CountIn(drawer.CashInAmount).IsSuccess);
			Assert.True(drawer.Login().IsSuccess);
			Assert.Equal(CashDrawerStatus.Activated, Reload(drawer.CashDrawerKey).DrawerStatus);
			return drawer;
		}

		internal static CashDrawer Reload(int key)
		{
			// Setting only the key and calling LoadByKey fills the new object from storage; a
			// failed load fails the calling test here.
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashDrawerKey = key;
			Assert.True(drawer.LoadByKey().IsSuccess);
			return drawer;
		}

		/// <summary>
		/// Posts one drawer transaction with the amount exactly as given, so callers pass negative
		/// amounts for change, deposits and adjustments taken out. The register transaction link is
		/// set only when a sale is passed, which lets the balance test tie each posting to a sale
		/// of a chosen status.
		/// </summary>
		internal static void Post(ICashDrawer drawer, CashDrawerTender tender, decimal amount, CashDrawerTranType type = CashDrawerTranType.Payment, IRegisterTransaction sale = null)
		{
			DrawerTransaction t = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			t.CashDrawer = drawer;
			if (sale != null) t.RegisterTransaction = sale;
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
			// Takes the first column of every row in the first table as an int, so the queries
			// tested here are expected to return the drawer key first; Convert.ToInt32 accepts
			// whichever integer type the column holds.
			return ds.Tables[0].Rows.Cast<DataRow>().Select(row => Convert.ToInt32(row[0])).ToArray();
		}

		[Fact]
		public void DrawersAreAddedUpdatedAndLoadedButNeverDeleted()
		{
			CashDrawer drawer = NewDrawer(null, 150m);
			// The test expects new drawer keys to start at 1000.
			Assert.True(drawer.CashDrawerKey >= 1000);
			Assert.Equal(CashDrawerStatus.Initialized, drawer.DrawerStatus);

			CashDrawer read = Reload(drawer.CashDrawerKey);
			Assert.Equal(150m, read.CashInAmount);
			// ADMIN is the employee ID of Server.User, which NewDrawer sets as the cashier.
			Assert.Equal("ADMIN", read.Cashier.EmployeeID);
			Assert.Equal(drawer.CashRegister.CashRegisterKey, read.CashRegister.CashRegisterKey);
			read.CashLimitAmt = 500m;
			Assert.True(read.Update().IsSuccess);
			// Reloading after Update confirms the limit was written, not just set on the object.
			Assert.Equal(500m, Reload(drawer.CashDrawerKey).CashLimitAmt);

			// Delete is refused with code 2030 in the first result item, and CheckInDatabase
			// confirms the row is still stored.
			Result r = read.Delete();
			Assert.Equal(2030L, r[0].Code);
			Assert.True(read.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void DrawerOnAnUnknownRegisterIsRefused()
		{
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			// No register with key 987654 is added by the test, so Add fails with the code below
			// and the drawer is not marked loaded.
			drawer.CashRegister.CashRegisterKey = 987654;
			drawer.Cashier = Server.User.Employee;
			Assert.Equal(326384133258511L, drawer.Add()[0].Code);
			Assert.False(drawer.IsLoaded);
		}

		[Fact]
		public void DrawerGoesFromCountInThroughLogInAndOutToClosed()
		{
			CashDrawer drawer = NewDrawer();
			// A new drawer is Initialized and offers exactly CountIn and Close, in that order.
			// Action reads Count In here, Log Out once the drawer is active and None once it is
			// closed.
			Assert.Equal("CountIn,Close", string.Join(",", ((CashDrawerState)drawer.CurrentState).AvailableActions));
			Assert.Equal("Count In", drawer.Action);

			// Counting in the full 100 gives InActivated, not Activated. The drawer becomes
			// Activated only at Login, which also opens a register log entry for the cashier whose
			// StopDateTime is still NullDefault.DateTimeDefault.
			Assert.True(drawer.CountIn(100m).IsSuccess);
			Assert.Equal(CashDrawerStatus.InActivated, Reload(drawer.CashDrawerKey).DrawerStatus);
			Assert.True(drawer.Login().IsSuccess);
			CashDrawer active = Reload(drawer.CashDrawerKey);
			Assert.Equal(CashDrawerStatus.Activated, active.DrawerStatus);
			Assert.Equal("Log Out", active.Action);
			Assert.Contains(active.RegisterLog.Cast<RegisterLog>(), log => log.Cashier.EmployeeID == "ADMIN" && log.StopDateTime == NullDefault.DateTimeDefault);

			// LogOut returns the drawer to InActivated and stamps a stop time on the open log
			// entry, so no entry keeps the default stop time.
			Assert.True(drawer.LogOut().IsSuccess);
			Assert.Equal(CashDrawerStatus.InActivated, Reload(drawer.CashDrawerKey).DrawerStatus);
			Assert.DoesNotContain(Reload(drawer.CashDrawerKey).RegisterLog.Cast<RegisterLog>(), log => log.StopDateTime == NullDefault.DateTimeDefault);

			// With 100 counted in and nothing posted, counting out 100 balances exactly, so
			// CountOut closes the drawer outright; the short-count test below takes the Pending
			// path instead.
			drawer.CashOutAmount = 100m;
			Assert.True(drawer.CountOut().IsSuccess);
			CashDrawer closed = Reload(drawer.CashDrawerKey);
			Assert.Equal(CashDrawerStatus.Closed, closed.DrawerStatus);
			Assert.Equal("None", closed.Action);
		}

		[Fact]
		public void WrongCountInAmountAndLogOutOfAClosedDrawerChangeNothing()
		{
			CashDrawer drawer = NewDrawer();
			// CountIn must equal CashInAmount: 99 against 100 is refused with code 2030, and the
			// stored status stays Initialized.
			Result r = drawer.CountIn(99m);
			Assert.Equal(2030L, r[0].Code);
			Assert.Equal(CashDrawerStatus.Initialized, Reload(drawer.CashDrawerKey).DrawerStatus);

			// Close is allowed straight from Initialized, one of the two actions a new drawer
			// offers. A LogOut on the closed drawer then fails and leaves it Closed.
			Assert.True(drawer.Close().IsSuccess);
			Assert.Equal(CashDrawerStatus.Closed, Reload(drawer.CashDrawerKey).DrawerStatus);
			Assert.False(drawer.LogOut().IsSuccess);
			Assert.Equal(CashDrawerStatus.Closed, Reload(drawer.CashDrawerKey).DrawerStatus);
		}

		[Fact]
		public void ShortCountLeavesDrawerPendingUntilAdjustedAndClosedBySupervisor()
		{
			// Expected cash is 100 counted in plus 40 posted, so 140, and expected checks are 25.
			// Counting out 135 cash and 30 in checks leaves cash 5 short and checks 5 over, so
			// CountOut succeeds but the drawer goes Pending instead of Closed.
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
			// The totals handed to Adjust are the pending drawer's balances, 140 cash and 25
			// check. After Adjust the stored balances equal the counted 135 and 30, reached
			// through two Adjust transactions: a cash one of type SHORT and a check one for 5.
			computed.CashTotal = pending.CashBalance;
			computed.CheckTotal = pending.CheckBalance;
			Assert.True(pending.Adjust(computed).IsSuccess);

			CashDrawer adjusted = Reload(drawer.CashDrawerKey);
			Assert.Equal(135m, adjusted.CashBalance);
			Assert.Equal(30m, adjusted.CheckBalance);
			Assert.Equal(2, adjusted.Balances.Adjustments.Count);
			Assert.Equal("SHORT", adjusted.CashTransactions.Cast<DrawerTransaction>().Single(t => t.TransactionType == CashDrawerTranType.Adjust).AdjustmentType.Code);
			Assert.Equal(5m, adjusted.CheckTransactions.Cast<DrawerTransaction>().Single(t => t.TransactionType == CashDrawerTranType.Adjust).TransactionAmount);

			// Once the balances match the counts, a second CountOut closes the drawer.
			Assert.True(adjusted.CountOut().IsSuccess);
			Assert.Equal(CashDrawerStatus.Closed, Reload(drawer.CashDrawerKey).DrawerStatus);
		}

		[Fact]
		public void BalancesAddCashInPaymentsAdjustmentsAndDepositsPerTender()
		{
			// The cash balance of 40 is 50 counted in, plus 25 paid, less 5 change and 30
			// deposited. Balances.Cash.Total is 70 because it leaves the deposit out, and
			// DepositBalance reports that deposit as a positive 30. TotalBalance, 50.5, is cash 40
			// plus credit 12.5 less the miscellaneous 2.
			CashDrawer drawer = NewDrawer(null, 50m);
			Post(drawer, CashDrawerTender.Cash, 25m);
			Post(drawer, CashDrawerTender.Cash, -5m, CashDrawerTranType.CHANGE);
			Post(drawer, CashDrawerTender.Cash, -30m, CashDrawerTranType.Deposit);
			Post(drawer, CashDrawerTender.CreditCard, 12.5m);
			Post(drawer, CashDrawerTender.Miscellaneous, -2m, CashDrawerTranType.Adjust);
			// A 1000 posting on another drawer changes none of the figures below, so balances
			// count only this drawer's transactions.
			Post(NewDrawer(), CashDrawerTender.Cash, 1000m);

			CashDrawer read = Reload(drawer.CashDrawerKey);
			Assert.Equal(40m, read.CashBalance);
			Assert.Equal(70m, read.Balances.Cash.Total);
			Assert.Equal(12.5m, read.CreditBalance);
			Assert.Equal(-2m, read.MiscBalance);
			Assert.Equal(30m, read.DepositBalance);
			Assert.Equal(-2m, read.AdjustmentBalance);
			Assert.Equal(5, ((CashDrawerBalances)read.Balances).Count);
			Assert.Equal(50.5m, read.TotalBalance);
			// With no filter, GetTransactionTotal sums the postings but not the cash-in: 25 - 5 -
			// 30 + 12.5 - 2 = 0.5. Filtering DrawerTransaction.Tender on R keeps only the 12.5
			// credit card payment.
			Assert.Equal(0.5m, read.GetTransactionTotal(new DBOperativeCollection()));
			DBOperativeCollection credit = new DBOperativeCollection();
			credit.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.Tender", ComparisonOperator.Equal, "R"));
			Assert.Equal(12.5m, read.GetTransactionTotal(credit));
			Assert.Single(read.CreditTransactions.Cast<IDrawerTransaction>());

			// With the cash balance at 40, a limit of 40 reports over; a zero limit reports not
			// over.
			read.CashLimitAmt = 40m;
			Assert.True(read.IsOverCashAmount);
			read.CashLimitAmt = 0m;
			Assert.False(read.IsOverCashAmount);
		}
		[Fact]
		public void BalancesCountCompletedSalesButNotSuspendedOrIncompleteOnes()
		{
			// The drawer starts from zero cash, so only the sales' postings add to its balance.
			CashDrawer drawer = NewDrawer(null, 0m);
			decimal amount = 10m;
			foreach (CashRegTranStatus status in new[] { CashRegTranStatus.COMPLETE, CashRegTranStatus.SUSPENDED, CashRegTranStatus.INCOMPLETE })
			{
				RegisterTransaction sale = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
				sale.CashDrawer = drawer;
				sale.CashRegister = drawer.CashRegister;
				sale.Cashier = Server.User.Employee;
				sale.TransactionType = CashRegTranType.PAYMENT;
				sale.Status = status;
				Assert.True(sale.Add().IsSuccess);
				Post(drawer, CashDrawerTender.Cash, amount, CashDrawerTranType.Payment, sale);
				// Doubling makes the three sales post 10, 20 and 40, so a cash balance of 10 shows
				// that only the COMPLETE sale counted, with the SUSPENDED and INCOMPLETE ones left
				// out.
				amount *= 2;
			}
			Assert.Equal(10m, Reload(drawer.CashDrawerKey).CashBalance);
		}

		[Fact]
		public void DrawersAreFoundByCashierStatusAndRegister()
		{
			// Both drawers share one new register, so the register queries can be checked for
			// exact contents. The active drawer is found as the cashier's active drawer; the fresh
			// one shows only under the Initialized status.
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
			// By status, only the active drawer is on the register. Over the window from today to
			// tomorrow both are, and the test expects active before fresh.
			Assert.Equal(new[] { active.CashDrawerKey }, Keys(ds));
			Assert.True(active.GetDrawersByRegisterKey(Server.User.GetProvider(), DateTime.Today, DateTime.Today.AddDays(1), register.CashRegisterKey, out ds).IsSuccess);
			Assert.Equal(new[] { active.CashDrawerKey, fresh.CashDrawerKey }, Keys(ds));
			// GetDrawersByRegisterID answers whether a register has drawers; a register just made
			// has none.
			Assert.True(active.GetDrawersByRegisterID(Server.User.GetProvider(), register.RegisterID));
			Assert.False(active.GetDrawersByRegisterID(Server.User.GetProvider(), NewRegister().RegisterID));

			// The register list is a comma-separated string, and a trailing x next to the key
			// still finds both drawers. A date two days back finds neither, since both drawers run
			// from an hour ago.
			Assert.True(active.SearchStartStopDate(DateTime.Today.ToString(), Server.User, register.CashRegisterKey + ",x", out ds).IsSuccess);
			Assert.Equal(new[] { active.CashDrawerKey, fresh.CashDrawerKey }, Keys(ds));
			Assert.True(active.SearchStartStopDate(DateTime.Today.AddDays(-2).ToString(), Server.User, register.CashRegisterKey.ToString(), out ds).IsNoDataFound);

			ICashDrawerCollection all;
			// LoadActiveCashDrawers lists the Initialized drawer as well as the Activated one.
			Assert.True(fresh.LoadActiveCashDrawers(out all).IsSuccess);
			Assert.Contains(all.Cast<ICashDrawer>(), d => d.CashDrawerKey == active.CashDrawerKey);
			Assert.Contains(all.Cast<ICashDrawer>(), d => d.CashDrawerKey == fresh.CashDrawerKey);
		}
			/// <summary>
			/// Cashiering setup key 1000 must already exist; the drawer lists and GenerateDrawer
			/// take it as an argument.
			/// </summary>
			private static ICashieringSetup Setup()
		{
			ICashieringSetup setup = Server.New<ICashieringSetup>("Welririx.Cashiering.CashieringSetup");
			setup.CashieringSetupKey = 1000;
			Assert.True(setup.LoadByKey().IsSuccess);
			return setup;
		}

		private static int[] Keys(ICashDrawerCollection drawers)
		{
			return drawers.Cast<ICashDrawer>().Select(d => d.CashDrawerKey).ToArray();
		}

		[Fact]
		public void DrawerListsFollowStatusAndTimeWindow()
		{
			CashRegister register = NewRegister();
			CashDrawer active = NewActiveDrawer(register);
			CashDrawer fresh = NewDrawer(register);
			// This drawer starts at 8:00 tomorrow and is given no stop time, so it is still
			// Initialized but lies outside the current window.
			CashDrawer tomorrow = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			tomorrow.CashRegister = register;
			tomorrow.Cashier = Server.User.Employee;
			tomorrow.StartDateTime = DateTime.Today.AddDays(1).AddHours(8);
			Assert.True(tomorrow.Add().IsSuccess);

			CashDrawerCollection drawers = Server.New<CashDrawerCollection>("Welririx.Cashiering.CashDrawerCollection");
			// LoadDrawers filters on status alone, so the future drawer is listed along with the
			// fresh one.
			Assert.True(drawers.LoadDrawers(Setup(), Server.User, new object[] { CashDrawerStatus.Initialized }).IsSuccess);
			Assert.Contains(fresh.CashDrawerKey, Keys(drawers));
			Assert.Contains(tomorrow.CashDrawerKey, Keys(drawers));
			Assert.DoesNotContain(active.CashDrawerKey, Keys(drawers));

			// LoadActiveDrawers also applies the time window: the future drawer drops out even
			// though Initialized is among the statuses asked for.
			Assert.True(drawers.LoadActiveDrawers(Setup(), Server.User, new object[] { CashDrawerStatus.Initialized, CashDrawerStatus.Activated }).IsSuccess);
			Assert.Contains(fresh.CashDrawerKey, Keys(drawers));
			Assert.Contains(active.CashDrawerKey, Keys(drawers));
			Assert.DoesNotContain(tomorrow.CashDrawerKey, Keys(drawers));

			// With an empty register group, the active drawer is listed and the Initialized one is
			// not. Naming this register's group keeps out a drawer that is active on another
			// register's group.
			Assert.True(drawers.LoadDrawersToMonitor(string.Empty, new[] { CashDrawerStatus.Activated }).IsSuccess);
			Assert.Contains(active.CashDrawerKey, Keys(drawers));
			Assert.DoesNotContain(fresh.CashDrawerKey, Keys(drawers));
			CashDrawer elsewhere = NewActiveDrawer();
			Assert.True(drawers.LoadDrawersToMonitor(register.RegisterGroupSetupKey.RegisterGroup, new[] { CashDrawerStatus.Activated }).IsSuccess);
			Assert.Contains(active.CashDrawerKey, Keys(drawers));
			Assert.DoesNotContain(elsewhere.CashDrawerKey, Keys(drawers));
		}

		/// <summary>
		/// The template runs 8:00 to 17:00 and names the register's group as DefaultRegisterGroup,
		/// which GenerateDrawer needs. Only the hours carry over: the generated drawer takes them
		/// on the requested day.
		/// </summary>
		private static DrawerGeneration NewTemplate(CashRegister register)
		{
			DrawerGeneration template = Server.New<DrawerGeneration>("Welririx.Cashiering.DrawerGeneration");
			template.Cashier = Server.User.Employee;
			template.CashRegister = register;
			template.DefaultRegisterGroup = register.RegisterGroupSetupKey;
			template.CashInAmount = 75m;
			template.StartTime = DateTime.Today.AddHours(8);
			template.StopTime = DateTime.Today.AddHours(17);
			Result r = template.Add();
			Assert.True(r.IsSuccess, r.Message);
			return template;
		}

		[Fact]
		public void TemplatesAreMaintainedAndGenerateADrawerForADay()
		{
			CashRegister register = NewRegister();
			DrawerGeneration template = NewTemplate(register);
			Assert.True(template.DrawerGenerationKey >= 1000);
			Welririx.Resources.BudgetNumber shortage = Server.New<Welririx.Resources.BudgetNumber>("Welririx.Resources.BudgetNumber");
			shortage.Code = Server.Code("SHORT-");
			Assert.True(shortage.Add().IsSuccess);
			// The shortage budget number and the cash-in of 80 written by this Update are what the
			// generated drawer is expected to carry.
			template.ShortageBudgetNumber = shortage;
			template.CashInAmount = 80m;
			Assert.True(template.Update().IsSuccess);

			DrawerGenerationCollection templates = Server.New<DrawerGenerationCollection>("Welririx.Cashiering.DrawerGenerationCollection");
			// GenerateDrawer is called on this loaded collection with the template key. After the
			// template changes further down, the collection is loaded again before the next
			// generation.
			Assert.True(templates.LoadDrawerGenerationsForUser().IsSuccess);
			Assert.Contains(templates.Cast<IDrawerGeneration>(), t => ((DrawerGeneration)t).DrawerGenerationKey == template.DrawerGenerationKey);
			DataSet ds;
			Assert.True(template.SearchDrawerGeneration(Server.User.GetProvider(), out ds).IsSuccess);
			// DataTable.Select picks this template's row out of everything the search returns, and
			// the row shows the register ID and a DrawerStatus of I.
			DataRow saved = ds.Tables[0].Select("DrawerGenerationKey = " + template.DrawerGenerationKey)[0];
			Assert.Equal(register.RegisterID, saved["RegisterID"]);
			Assert.Equal("I", saved["DrawerStatus"]);

			ICashieringSetup setup = Setup();
			// The generated drawer takes the template's hours on the requested day, 8:00 to 17:00,
			// and starts Initialized with the template's cash-in, default group and shortage
			// budget number. No overage budget number was set, so it is a null record.
			DateTime day = DateTime.Today.AddDays(3);
			Result r = templates.GenerateDrawer(ref setup, template.DrawerGenerationKey, day);
			Assert.True(r.IsSuccess, r.Message);
			CashDrawerCollection drawers = Server.New<CashDrawerCollection>("Welririx.Cashiering.CashDrawerCollection");
			// The register is new, so its only drawer is the one just generated, which Single
			// relies on.
			drawers.CashRegister = register.CashRegisterKey;
			Assert.True(drawers.Load().IsSuccess);
			CashDrawer made = drawers.Cast<CashDrawer>().Single();
			Assert.Equal(80m, made.CashInAmount);
			Assert.Equal(day.AddHours(8), made.StartDateTime);
			Assert.Equal(day.AddHours(17), made.StopDateTime);
			Assert.Equal(CashDrawerStatus.Initialized, made.DrawerStatus);
			Assert.Equal(register.RegisterGroupSetupKey.RegisterGroupSetupKey, made.DefaultRegisterGroup.RegisterGroupSetupKey);
			Assert.Equal(shortage.BudgetNumberKey, made.ShortageBudgetNumber.BudgetNumberKey);
			Assert.True(made.OverageBudgetNumber.IsNullRec);

			// Generating for the same day again is refused with code 21, because a drawer already
			// covers those hours.
			Assert.Equal(21L, templates.GenerateDrawer(ref setup, template.DrawerGenerationKey, day)[0].Code);
			// A drawer that starts before the requested span and ends inside it overlaps; one wholly later does not.
			Assert.Equal(21L, templates.GenerateDrawer(ref setup, template.DrawerGenerationKey, day.AddHours(12), day.AddHours(20))[0].Code);
			// The day before succeeds: its drawer ends at 17:00 on that day, before the requested
			// day's 8:00 start.
			Assert.True(templates.GenerateDrawer(ref setup, template.DrawerGenerationKey, day.AddDays(-1)).IsSuccess);
			// A night template's stop rolls into the next day.
			template.StartTime = DateTime.Today.AddHours(22);
			// For day+1 the night drawer starts at 22:00 that day and stops at 06:00 the next,
			// which is what the Contains check looks for.
			template.StopTime = DateTime.Today.AddHours(6);
			Assert.True(template.Update().IsSuccess);
			Assert.True(templates.LoadDrawerGenerationsForUser().IsSuccess);
			Assert.True(templates.GenerateDrawer(ref setup, template.DrawerGenerationKey, day.AddDays(1)).IsSuccess);
			Assert.True(drawers.Load().IsSuccess);
			Assert.Contains(drawers.Cast<CashDrawer>(), d => d.StartDateTime == day.AddDays(1).AddHours(22) && d.StopDateTime == day.AddDays(2).AddHours(6));
			// Unlike drawers and batch groups, a template can be deleted.
			Assert.True(template.Delete().IsSuccess);
		}

		[Fact]
		public void TemplateWithoutDefaultRegisterGroupGeneratesNothing()
		{
			CashRegister register = NewRegister();
			DrawerGeneration template = NewTemplate(register);
			// Pointing the default group at key 1 makes GenerateDrawer report the code and message
			// checked below. Contains looks for that item anywhere in the result, not only in
			// first place.
			template.DefaultRegisterGroup.RegisterGroupSetupKey = 1;
			Assert.True(template.Update().IsSuccess);
			DrawerGenerationCollection templates = Server.New<DrawerGenerationCollection>("Welririx.Cashiering.DrawerGenerationCollection");
			Assert.True(templates.LoadDrawerGenerationsForUser().IsSuccess);
			ICashieringSetup setup = Setup();
			Result r = templates.GenerateDrawer(ref setup, template.DrawerGenerationKey, DateTime.Today);
			Assert.Contains(r, item => item.Code == 326382602908613L && item.Message == "The drawer template names no default register group.");
		}

		[Fact]
		public void BatchGroupsAreKeptAndGiveDrawersBillingBatches()
		{
			// The batch group is added with a batch source and marked combined, then updated.
			// Delete is refused with code 2030, as it is for drawers.
			PayBatchSource source = Server.New<PayBatchSource>("Welririx.Billing.PayBatchSource");
			source.Code = Server.Code("S");
			Assert.True(source.Add().IsSuccess);
			DrawerBatchGroup group = Server.New<DrawerBatchGroup>("Welririx.Cashiering.DrawerBatchGroup");
			group.Code = Server.Code("B");
			group.BatchSource = source;
			group.IsCombinedBatch = true;
			Assert.True(group.Add().IsSuccess);
			group.Description = "Front counter";
			Assert.True(group.Update().IsSuccess);
			Assert.Equal(2030L, group.Delete()[0].Code);

			DrawerBatchGroup read = Server.New<DrawerBatchGroup>("Welririx.Cashiering.DrawerBatchGroup");
			// The group is read back by setting only Code, and the test expects the stored
			// description and flags. IsEffective holds until ExpireBatchGroup runs.
			read.Code = group.Code;
			Assert.Equal("Front counter", read.Description);
			Assert.True(read.IsCombinedBatch);
			Assert.True(read.IsEffective);

			CashDrawer drawer = NewActiveDrawer();
			IPaymentBatch batch;
			// The billing batch is saved Open, tied to the group and its source, with reversal
			// reason CshR.
			Result r = drawer.GenerateBillingPaymentBatch(read, out batch);
			Assert.True(r.IsSuccess, r.Message);
			PaymentBatch saved = Server.New<PaymentBatch>("Welririx.Billing.PaymentBatch");
			saved.BatchKey = batch.BatchKey;
			Assert.True(saved.LoadByKey().IsSuccess);
			Assert.Equal(group.Code, saved.DrawerBatchGroup.Code);
			Assert.Equal(source.Code, saved.Source.Code);
			Assert.Equal("CshR", saved.ReversalReasonCode.Code);
			Assert.Equal(PaymentBatchStatus.Open, saved.BatchStatus);

			// Once this drawer carries the batch, a drawer on a different register finds the same
			// batch through the group instead of getting a new one.
			drawer.UtilityPaymentBatch = batch;
			Assert.True(drawer.Update().IsSuccess);
			IPaymentBatch reused;
			Assert.True(NewDrawer().GetExistingBatchForGroup(read, out reused).IsSuccess);
			Assert.Equal(batch.BatchKey, reused.BatchKey);

			// ExpireBatchGroup sets the expire date to today, read back through a fresh object.
			Assert.True(group.ExpireBatchGroup().IsSuccess);
			DrawerBatchGroup expired = Server.New<DrawerBatchGroup>("Welririx.Cashiering.DrawerBatchGroup");
			expired.Code = group.Code;
			Assert.Equal(DateTime.Today, expired.ExpireDate.Date);
		}

		[Fact]
		public void BatchGroupPathsNeedTheBillingLicence()
		{
			DrawerBatchGroup group = Server.New<DrawerBatchGroup>("Welririx.Cashiering.DrawerBatchGroup");
			group.Code = Server.Code("B");
			Assert.True(group.Add().IsSuccess);
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashRegister = NewRegister();
			drawer.Cashier = Server.User.Employee;
			DrawerGenerationCollection generator = Server.New<DrawerGenerationCollection>("Welririx.Cashiering.DrawerGenerationCollection");
			// The drawer is not added beforehand: GenerateDrawer saves it and fills in
			// CashDrawerKey, which the reload uses. The stop time is kept and no utility payment
			// batch is attached, and SwapExistingBatchGroup with the group set is refused with
			// code 3440012.
			Assert.True(generator.GenerateDrawer(group, drawer, DateTime.Today.AddHours(9), DateTime.Today.AddHours(18)).IsSuccess);
			CashDrawer read = Reload(drawer.CashDrawerKey);
			Assert.Equal(DateTime.Today.AddHours(18), read.StopDateTime);
			Assert.True(read.UtilityPaymentBatch.IsNullRec);
			read.BatchGroup = group;
			Assert.Equal(3440012L, read.SwapExistingBatchGroup()[0].Code);
		}
	}
}
