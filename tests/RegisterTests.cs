/*
 * Exercises cash registers, register groups and what hangs off them against a live database. A
 * register is added inside a group and brings six tender setups with it. A group brings its own
 * tender setups and an access group under the Groups path, which is renamed with the group and
 * expired when the group is deleted. Other tests cover searches returning DataSets, cash-in and
 * transaction totals over a time span, hardware setups looked up by type and enabled flag, the
 * register log, and which registers and groups a user may reach. SignInCashier supplies a second
 * user with no rights for the negative checks.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>Registers, register groups and their access groups, hardware, tenders, log.</summary>
	public class RegisterTests
	{
		/// <summary>
		/// Root of the access paths built from a group's name; the group's own rights sit below
		/// this root followed by the name.
		/// </summary>
		private const string Groups = "Cashiering/Register Groups/";

		/// <summary>
		/// Adds a group with a generated name. The result text goes to the assertion so that a
		/// refusal shows its items.
		/// </summary>
		private static RegisterGroupSetup NewGroup()
		{
			RegisterGroupSetup group = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			group.RegisterGroup = Server.Code("G");
			group.Description = "Front counter";
			Result r = group.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return group;
		}

		/// <summary>
		/// Adds a register in group. followsGroup sets IsUsingRegisterGroup, which decides whether
		/// a plain group Update pushes tender settings to this register.
		/// </summary>
		private static CashRegister NewRegister(RegisterGroupSetup group, bool followsGroup = false)
		{
			CashRegister register = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			register.RegisterID = Server.Code("R");
			register.RegisterGroupSetupKey = group;
			register.IsUsingRegisterGroup = followsGroup;
			Result r = register.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return register;
		}

		/// <summary>
		/// Reads a register by key so that assertions see stored values, including its tender,
		/// hardware and log children.
		/// </summary>
		private static CashRegister LoadRegister(int key)
		{
			CashRegister register = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			register.CashRegisterKey = key;
			Assert.True(register.LoadByKey().IsSuccess);
			return register;
		}

		/// <summary>
		/// Adds a drawer for the signed-in user's employee. A null stop leaves the drawer open, and
		/// the totals test relies on that.
		/// </summary>
		private static CashDrawer NewDrawer(CashRegister register, DateTime start, DateTime? stop, decimal cashIn)
		{
			CashDrawer drawer = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			drawer.CashRegister = register;
			drawer.Cashier = Server.User.Employee;
			drawer.StartDateTime = start;
			if (stop.HasValue) drawer.StopDateTime = stop.Value;
			drawer.CashInAmount = cashIn;
			Result r = drawer.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return drawer;
		}

		/// <summary>A new employee without any access right, signed in.</summary>
		private static IAccessUser SignInCashier()
		{
			Employee cashier = Server.New<Employee>("Welririx.Resources.Employee");
			cashier.EmployeeID = Server.Code("E");
			Assert.True(cashier.Add().IsSuccess);
			// The returned user is passed to access checks in place of Server.User.
			return ServerApplication.SignIn(cashier.EmployeeID);
		}

		private static int[] Keys(DataSet ds)
		{
			// Reads the first column of the first table as int keys, in row order.
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
		}

		[Fact]
		public void CashRegisterIsMaintainedWithItsSixTenderSetups()
		{
			CashRegister register = NewRegister(NewGroup());
			IRegisterTenderSetup[] setups = { register.CheckSetup, register.DebitSetup, register.CreditSetup, register.CashSetup, register.EscrowSetup, register.MiscSetup };
			// Each of the six setups must have its own key of at least 1000.
			Assert.Equal(6, setups.Select(s => s.RegistertenderSetupKey).Where(k => k >= 1000).Distinct().Count());
			// Each setup's TenderType, cast to a char and taken in this order, must spell KDRCEM,
			// which ties each property to the setup of its own tender.
			Assert.Equal("KDRCEM", string.Concat(setups.Select(s => (char)((RegisterTenderSetup)s).TenderType)));

			// The interface form gets only a key and is edited without being loaded;
			// UpdateRegister saves the register and its tender setup change together.
			ICashRegister read = ServerApplication.NewComponent<ICashRegister>();
			read.CashRegisterKey = register.CashRegisterKey;
			((CashRegister)read).Location = "Lobby";
			read.CreditSetup.IsTenderAllowed = false;
			Result r = read.UpdateRegister();
			Assert.True(r.IsSuccess, r.ToString());

			CashRegister again = LoadRegister(register.CashRegisterKey);
			Assert.Equal("Lobby", again.Location);
			// Only the credit setup changed; the check setup keeps its default of allowed.
			Assert.False(again.CreditSetup.IsTenderAllowed);
			Assert.True(again.CheckSetup.IsTenderAllowed);

			Assert.True(again.Delete().IsSuccess);
			CashRegister gone = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			gone.CashRegisterKey = register.CashRegisterKey;
			// After Delete, loading by the old key reports no data rather than an error.
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		// A register needs a group and a register ID of its own; its tender setups are rolled back with it.
		[Fact]
		public void CashRegisterWithoutGroupOrWithATakenIDIsRefusedAndLeavesNoTenderSetups()
		{
			CashRegister register = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			register.RegisterID = Server.Code("R");
			// Without a group the add is refused. The check setup it would have created is not
			// found afterwards, so the failed add leaves no tender rows.
			Result r = register.Add();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 326383430778363L);
			Assert.False(register.CheckSetup.CheckInDatabase().IsSuccess);

			CashRegister taken = NewRegister(NewGroup());
			CashRegister twin = Server.New<CashRegister>("Welririx.Cashiering.CashRegister");
			twin.RegisterID = taken.RegisterID;
			twin.RegisterGroupSetupKey = taken.RegisterGroupSetupKey;
			// Reusing an existing ID in the same group is refused with 2031, the code a taken
			// group name also gets.
			r = twin.Add();
			Assert.Contains(r, i => i.Code == 2031L);
			Assert.False(twin.CheckSetup.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void RegistersAreFoundBySupervisorKeyGroupAndRegisterID()
		{
			RegisterGroupSetup group = NewGroup();
			CashRegister first = NewRegister(group);
			CashRegister second = NewRegister(group);
			// Only the second register gets the current user's employee as supervisor.
			second.Supervisor = Server.User.Employee;
			Assert.True(second.Update().IsSuccess);

			DataSet ds;
			// Returns the registers supervised by the user, so the first register, which has no
			// supervisor, is absent.
			Assert.True(first.GetSupervisorsRegisters(Server.User, out ds).IsSuccess);
			Assert.Contains(second.CashRegisterKey, Keys(ds));
			Assert.DoesNotContain(first.CashRegisterKey, Keys(ds));
			// These lookups take the user's provider rather than the user. The group lookup lists
			// both registers in key order, and the ID lookup finds only the second.
			Assert.True(first.GetRegistersByRegisterKey(Server.User.GetProvider(), second.CashRegisterKey, out ds).IsSuccess);
			Assert.Equal(new[] { second.CashRegisterKey }, Keys(ds));
			Assert.True(first.GetRegistersByRegisterGroup(Server.User.GetProvider(), group.RegisterGroupSetupKey, out ds).IsSuccess);
			Assert.Equal(new[] { first.CashRegisterKey, second.CashRegisterKey }, Keys(ds));
			Assert.True(first.GetRegistersByRegisterID(Server.User.GetProvider(), second.RegisterID, out ds).IsSuccess);
			Assert.Equal(new[] { second.CashRegisterKey }, Keys(ds));
			// The group can be found by name from a register or from the group itself, with the
			// same single row either way.
			Assert.True(first.GetRegisterGroupByName(Server.User, group.RegisterGroup, out ds).IsSuccess);
			Assert.Equal(new[] { group.RegisterGroupSetupKey }, Keys(ds));
			Assert.True(group.GetRegisterGroupByName(Server.User, group.RegisterGroup, out ds).IsSuccess);
			Assert.Equal(new[] { group.RegisterGroupSetupKey }, Keys(ds));
		}

		// Drawers count when their span overlaps the period; open drawers count from their start.
		[Fact]
		public void CashInAndTransactionTotalsCoverTheDrawersOfThePeriod()
		{
			RegisterGroupSetup group = NewGroup();
			CashRegister register = NewRegister(group);
			CashRegister other = NewRegister(group);
			// A fixed day keeps the hour offsets below independent of when the test runs.
			DateTime day = new DateTime(2024, 3, 4);
			// Four drawers: on this register one from 8 to 12 with 100, an older one ending 10
			// hours before the day with 1000, and an open one from 13 with 50; on the other
			// register of the group one from 7 to 9 with 25.
			CashDrawer morning = NewDrawer(register, day.AddHours(8), day.AddHours(12), 100m);
			NewDrawer(register, day.AddHours(-20), day.AddHours(-10), 1000m);
			NewDrawer(register, day.AddHours(13), null, 50m);
			NewDrawer(other, day.AddHours(7), day.AddHours(9), 25m);

			decimal sum;
			// For the whole day the 8–12 drawer and the open drawer count: 100 + 50 = 150. The
			// drawer that ended before the day is left out.
			Assert.True(register.SumAllDrawerCashInAmts(Server.User, day, day.AddDays(1), out sum).IsSuccess);
			Assert.Equal(150m, sum);
			// For the group from midnight to 10:00 the 8–12 and 7–9 drawers overlap the span: 100
			// + 25 = 125. The open drawer starts too late to count.
			Assert.True(group.SumAllDrawerCashInAmts(Server.User, day, day.AddHours(10), out sum).IsSuccess);
			Assert.Equal(125m, sum);
			// A span without any drawer gives 0 and still succeeds.
			Assert.True(register.SumAllDrawerCashInAmts(Server.User, day.AddDays(-9), day.AddDays(-8), out sum).IsSuccess);
			Assert.Equal(0m, sum);

			// A 12.5 cash payment on the morning drawer; the group total for the day reads it back
			// from the TOTAL column of the first row.
			DrawerTransaction payment = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			payment.CashDrawer = morning;
			payment.Tender = CashDrawerTender.Cash;
			payment.TransactionType = CashDrawerTranType.Payment;
			payment.TransactionBy = Server.User.Employee;
			payment.TransactionAmount = 12.5m;
			Assert.True(payment.Add().IsSuccess);
			DataSet ds;
			Assert.True(group.SumAllRegisters(Server.User, day, day.AddDays(1), out ds).IsSuccess);
			Assert.Equal(12.5m, ds.Tables[0].Rows[0]["TOTAL"]);
		}

		[Fact]
		public void HardwareAndTenderSetupsAreFoundForARegister()
		{
			CashRegister register = NewRegister(NewGroup());
			RegisterHardwareSetup off = AddHardware(register, POSHardwaretype.PosPrinter, false);
			RegisterHardwareSetup on = AddHardware(register, POSHardwaretype.PosPrinter, true);

			CashRegister read = LoadRegister(register.CashRegisterKey);
			// The two printers differ only by IsEnabled, and the flag argument picks which one
			// comes back.
			Assert.Equal(off.RegisterHardwareSetupKey, ((RegisterHardwareSetup)read.GetHardwareSetup(POSHardwaretype.PosPrinter, false)).RegisterHardwareSetupKey);
			Assert.Equal(on.RegisterHardwareSetupKey, ((RegisterHardwareSetup)read.GetHardwareSetup(POSHardwaretype.PosPrinter, true)).RegisterHardwareSetupKey);
			// A type with no setup returns null instead of failing.
			Assert.Null(read.GetHardwareSetup(POSHardwaretype.Scanner, false));

			// GetSetupForTender maps each tender to the register's matching setup; CreditCard
			// resolves to CreditSetup.
			Assert.Equal(register.CheckSetup.RegistertenderSetupKey, read.GetSetupForTender(CashDrawerTender.Check).RegistertenderSetupKey);
			Assert.Equal(register.CashSetup.RegistertenderSetupKey, read.GetSetupForTender(CashDrawerTender.Cash).RegistertenderSetupKey);
			Assert.Equal(register.CreditSetup.RegistertenderSetupKey, read.GetSetupForTender(CashDrawerTender.CreditCard).RegistertenderSetupKey);
			Assert.Equal(register.EscrowSetup.RegistertenderSetupKey, read.GetSetupForTender(CashDrawerTender.Escrow).RegistertenderSetupKey);
		}

		/// <summary>
		/// Adds a device of the given type for register, with a fixed device name and the given
		/// enabled flag.
		/// </summary>
		private static RegisterHardwareSetup AddHardware(CashRegister register, POSHardwaretype type, bool enabled)
		{
			RegisterHardwareSetup hardware = Server.New<RegisterHardwareSetup>("Welririx.Cashiering.RegisterHardwareSetup");
			hardware.CashRegister = register;
			hardware.POSHardwareType = type;
			hardware.IsEnabled = enabled;
			hardware.DeviceName = "Printer1";
			Result r = hardware.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return hardware;
		}

		[Fact]
		public void RegistersOfAGroupAndRegistersAUserMayAccess()
		{
			RegisterGroupSetup group = NewGroup();
			CashRegister first = NewRegister(group);
			CashRegister second = NewRegister(group);

			CashRegisterCollection ofGroup = Server.New<CashRegisterCollection>("Welririx.Cashiering.CashRegisterCollection");
			// LoadRegisters takes a group key and loads that group's registers in key order.
			Result r = ofGroup.LoadRegisters(group.RegisterGroupSetupKey);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new[] { first.CashRegisterKey, second.CashRegisterKey }, ofGroup.Cast<CashRegister>().Select(c => c.CashRegisterKey));

			IAccessUser cashier = SignInCashier();
			// A specific right path and an empty path are both tried, and the administrator finds
			// the register either way.
			foreach (string path in new[] { "Cash Register/Log In", "" })
			{
				CashRegisterCollection admins = Server.New<CashRegisterCollection>("Welririx.Cashiering.CashRegisterCollection");
				Assert.True(admins.LoadRegistersByAccess(Server.User, path).IsSuccess);
				Assert.Contains(admins.Cast<CashRegister>(), c => c.CashRegisterKey == first.CashRegisterKey);
				CashRegisterCollection cashiers = Server.New<CashRegisterCollection>("Welririx.Cashiering.CashRegisterCollection");
				// The cashier's load result is not asserted, only the absence of this group's
				// registers.
				cashiers.LoadRegistersByAccess(cashier, path);
				Assert.DoesNotContain(cashiers.Cast<CashRegister>(), c => c.RegisterGroupSetupKey.RegisterGroupSetupKey == group.RegisterGroupSetupKey);
			}
		}

		// The group's access group is created from Clone, renamed with the group and expired when it goes.
		[Fact]
		public void RegisterGroupIsMaintainedWithItsAccessGroup()
		{
			IAccessUser admin = Server.User;
			RegisterGroupSetup group = NewGroup();
			Result none = Result.Success;
			// GetGroupId returns a positive id once the group exists, looked up by the access path
			// under Groups.
			Assert.True(admin.GetGroupId(Groups + group.RegisterGroup, ref none) > 0);
			// The administrator already holds rights below the new access group, down to its
			// Suspend and Resume item.
			Assert.True(admin.HaveAccRight(Groups + group.RegisterGroup + "/Cash Register/Suspend and Resume"));
			Assert.True(group.UserHasGroupAccess(admin, false));
			// The group has its own tender setups, with keys of 1000 or more.
			Assert.True(group.CashSetup.RegistertenderSetupKey >= 1000);

			IRegisterGroupSetup byName = ServerApplication.NewComponent<IRegisterGroupSetup>();
			((RegisterGroupSetup)byName).RegisterGroup = group.RegisterGroup;
			// Load with only the name set finds the group by name and fills in its key and access
			// item.
			Assert.True(((RegisterGroupSetup)byName).Load().IsSuccess);
			Assert.Equal(group.RegisterGroupSetupKey, byName.RegisterGroupSetupKey);
			Assert.Equal(group.AccessItem.AccessId, byName.AccessItem.AccessId);

			string oldName = group.RegisterGroup;
			// Only the key, a new name and a receipt header are set, and Update renames the group.
			RegisterGroupSetup renamed = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			renamed.RegisterGroupSetupKey = group.RegisterGroupSetupKey;
			renamed.RegisterGroup = Server.Code("G");
			renamed.ReceiptHeader = "Welcome";
			Result r = renamed.Update();
			Assert.True(r.IsSuccess, r.ToString());
			// After the rename the old path has no group id (0), and the rights follow the new
			// name.
			Assert.Equal(0, admin.GetGroupId(Groups + oldName, ref none));
			Assert.True(admin.HaveAccRight(Groups + renamed.RegisterGroup + "/Cash Register"));

			r = renamed.Delete();
			Assert.True(r.IsSuccess, r.ToString());
			// After Delete the access group carries an _EXP suffix and grants no rights, while
			// rights below Clone remain for the administrator.
			Assert.False(admin.HaveAccRight(Groups + renamed.RegisterGroup + "_EXP/Cash Register"));
			Assert.False(renamed.UserHasGroupAccess(admin, false));
			Assert.True(admin.HaveAccRight(Groups + "Clone/Cash Register/Log In"));
		}

		// Update copies the group's tender settings to the registers that follow the group, or to all of them.
		[Fact]
		public void RegisterGroupPushesItsTenderSettingsToItsRegisters()
		{
			RegisterGroupSetup group = NewGroup();
			CashRegister follows = NewRegister(group, true);
			CashRegister own = NewRegister(group, false);

			// A processor and an account for the group's credit setup to point at.
			PaymentProcessing processor = Server.New<PaymentProcessing>("Welririx.Cashiering.PaymentProcessing");
			processor.Name = Server.Code("P");
			Result r = processor.Add();
			Assert.True(r.IsSuccess, r.ToString());
			MerchantAccount account = Server.New<MerchantAccount>("Welririx.Cashiering.MerchantAccount");
			account.AccountName = Server.Code("M");
			account.PaymentProcessing = processor;
			r = account.Add();
			Assert.True(r.IsSuccess, r.ToString());

			group.CheckSetup.IsTenderAllowed = false;
			group.CashSetup.IsOpendrawerOnTransaction = false;
			// Only the key inside the credit setup's account reference is set.
			group.CreditSetup.MerchantAccountKey.MerchantAccountKey = account.MerchantAccountKey;
			// A plain Update copies all three changes to the register that follows the group and
			// leaves the other register's check setup allowed.
			r = group.Update();
			Assert.True(r.IsSuccess, r.ToString());
			CashRegister pushed = LoadRegister(follows.CashRegisterKey);
			Assert.False(pushed.CheckSetup.IsTenderAllowed);
			Assert.False(pushed.CashSetup.IsOpendrawerOnTransaction);
			Assert.Equal(account.MerchantAccountKey, pushed.CreditSetup.MerchantAccountKey.MerchantAccountKey);
			Assert.True(LoadRegister(own.CashRegisterKey).CheckSetup.IsTenderAllowed);

			// Update(true) pushes the settings to every register of the group and also switches
			// the other register to follow the group.
			r = group.Update(true);
			Assert.True(r.IsSuccess, r.ToString());
			CashRegister now = LoadRegister(own.CashRegisterKey);
			Assert.False(now.CheckSetup.IsTenderAllowed);
			Assert.True(now.IsUsingRegisterGroup);
		}

		// The groups a user may use, read from the access tables.
		[Fact]
		public void RegisterGroupsAUserMayAccess()
		{
			RegisterGroupSetup group = NewGroup();
			IAccessUser cashier = SignInCashier();
			DataSet ds;
			// The administrator's accessible groups include the new one, but the cashier's do not.
			Assert.True(group.GetAccessableRegisterGroups(Server.User, out ds).IsSuccess);
			Assert.Contains(group.RegisterGroupSetupKey, Keys(ds));
			Assert.True(group.GetAccessableRegisterGroups(cashier, out ds).IsSuccess);
			Assert.DoesNotContain(group.RegisterGroupSetupKey, Keys(ds));
			// A component with only its key set is enough for UserHasGroupAccess.
			RegisterGroupSetup read = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			read.RegisterGroupSetupKey = group.RegisterGroupSetupKey;
			Assert.True(read.UserHasGroupAccess(Server.User, false));
			Assert.False(read.UserHasGroupAccess(cashier, false));

#pragma warning disable CS0618 // the obsolete form is still offered to callers
			RegisterGroupSetupCollection any = Server.New<RegisterGroupSetupCollection>("Welririx.Cashiering.RegisterGroupSetupCollection");
			IRegisterGroupSetupCollection viewable;
			// The obsolete lookup gives the same answer: the group is viewable for the
			// administrator and not for the cashier, whose call result is not asserted.
			Assert.True(any.GetViewableGroupsForUser(Server.User, out viewable).IsSuccess);
			Assert.Contains(viewable.Cast<RegisterGroupSetup>(), g => g.RegisterGroupSetupKey == group.RegisterGroupSetupKey);
			any.GetViewableGroupsForUser(cashier, out viewable);
#pragma warning restore CS0618
			Assert.DoesNotContain(viewable.Cast<RegisterGroupSetup>(), g => g.RegisterGroupSetupKey == group.RegisterGroupSetupKey);

			// The same two paths as in the register test, this time loading groups.
			foreach (string path in new[] { "Cash Register/Log In", "" })
			{
				RegisterGroupSetupCollection admins = Server.New<RegisterGroupSetupCollection>("Welririx.Cashiering.RegisterGroupSetupCollection");
				Assert.True(admins.LoadRegisterGroupsByAccess(Server.User, path).IsSuccess);
				Assert.Contains(admins.Cast<RegisterGroupSetup>(), g => g.RegisterGroupSetupKey == group.RegisterGroupSetupKey);
				RegisterGroupSetupCollection cashiers = Server.New<RegisterGroupSetupCollection>("Welririx.Cashiering.RegisterGroupSetupCollection");
				cashiers.LoadRegisterGroupsByAccess(cashier, path);
				Assert.DoesNotContain(cashiers.Cast<RegisterGroupSetup>(), g => g.RegisterGroupSetupKey == group.RegisterGroupSetupKey);
			}
		}

		// A group needs a name of its own; nothing of it stays behind.
		[Fact]
		public void RegisterGroupWithoutNameOrWithATakenNameIsRefusedAndLeavesNoAccessGroup()
		{
			RegisterGroupSetup group = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			group.Description = "No name";
			// Without a name the add is refused with 2027, and no access item is left behind.
			Result r = group.Add();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 2027L);
			Assert.False(group.AccessItem.CheckInDatabase().IsSuccess);

			RegisterGroupSetup taken = NewGroup();
			RegisterGroupSetup twin = Server.New<RegisterGroupSetup>("Welririx.Cashiering.RegisterGroupSetup");
			twin.RegisterGroup = taken.RegisterGroup;
			// A taken name is refused with 2031. Neither the twin's access item nor its cash setup
			// remains, and the original group keeps its access.
			r = twin.Add();
			Assert.Contains(r, i => i.Code == 2031L);
			Assert.False(twin.AccessItem.CheckInDatabase().IsSuccess);
			Assert.False(twin.CashSetup.CheckInDatabase().IsSuccess);
			Assert.True(taken.UserHasGroupAccess(Server.User, false));
		}

		[Fact]
		public void RegisterHardwareSetupsAreMaintained()
		{
			CashRegister register = NewRegister(NewGroup());
			RegisterHardwareSetup hardware = AddHardware(register, POSHardwaretype.Scanner, true);

			// With only the key set, reading the properties returns the stored values.
			RegisterHardwareSetup read = Server.New<RegisterHardwareSetup>("Welririx.Cashiering.RegisterHardwareSetup");
			read.RegisterHardwareSetupKey = hardware.RegisterHardwareSetupKey;
			Assert.Equal(POSHardwaretype.Scanner, read.POSHardwareType);
			Assert.Equal(register.CashRegisterKey, read.CashRegister.CashRegisterKey);
			read.ServiceObjectDescription = "Hand scanner";
			read.IsEnabled = false;
			Assert.True(read.Update().IsSuccess);
			// IsEnabled is now false, so the lookup asks for a disabled scanner.
			Assert.Equal("Hand scanner", ((RegisterHardwareSetup)LoadRegister(register.CashRegisterKey).GetHardwareSetup(POSHardwaretype.Scanner, false)).ServiceObjectDescription);

			Assert.True(read.Delete().IsSuccess);
			// After Delete the register's hardware collection is empty.
			Assert.Empty(LoadRegister(register.CashRegisterKey).RegisterHardwareSetups.Cast<object>());
		}

		// A device needs a register.
		[Fact]
		public void RegisterHardwareSetupWithoutRegisterIsRefused()
		{
			RegisterHardwareSetup hardware = Server.New<RegisterHardwareSetup>("Welririx.Cashiering.RegisterHardwareSetup");
			hardware.POSHardwareType = POSHardwaretype.Msr;
			// Without a register the add is refused with the code asserted below.
			Result r = hardware.Add();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 326382253179043L);
		}

		[Fact]
		public void RegisterTenderSetupsAreMaintained()
		{
			// A tender setup can be added on its own, with no register set.
			RegisterTenderSetup setup = Server.New<RegisterTenderSetup>("Welririx.Cashiering.RegisterTenderSetup");
			setup.TenderType = CashDrawerTender.Debit;
			setup.IsHardwareUsed = true;
			Result added = setup.Add();
			Assert.True(added.IsSuccess, added.ToString());

			IRegisterTenderSetup read = ServerApplication.NewComponent<IRegisterTenderSetup>();
			read.RegistertenderSetupKey = setup.RegistertenderSetupKey;
			// The setup is read by key through the interface and cast to the class to read
			// IsHardwareUsed and TenderType.
			Assert.True(((RegisterTenderSetup)read).IsHardwareUsed);
			Assert.Equal(CashDrawerTender.Debit, ((RegisterTenderSetup)read).TenderType);
			read.IsTenderAllowed = false;
			Assert.True(read.Update().IsSuccess);
			Assert.True(read.Delete().IsSuccess);
			Assert.False(setup.CheckInDatabase().IsSuccess);
		}

		// A setup needs a merchant account that exists.
		[Fact]
		public void RegisterTenderSetupWithUnknownAccountIsRefused()
		{
			RegisterTenderSetup setup = Server.New<RegisterTenderSetup>("Welririx.Cashiering.RegisterTenderSetup");
			setup.TenderType = CashDrawerTender.Credit;
			// The test expects that no account has int.MaxValue as its key.
			setup.MerchantAccountKey.MerchantAccountKey = int.MaxValue;
			Result r = setup.Add();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 326383731747545L);
		}

		// A cashier's log-on stays open until its stop time is set; log rows are never deleted.
		[Fact]
		public void RegisterLogRecordsACashiersLogOn()
		{
			CashRegister register = NewRegister(NewGroup());
			CashDrawer drawer = NewDrawer(register, DateTime.Now, null, 0m);
			IAccessUser cashier = SignInCashier();

			RegisterLog log = Server.New<RegisterLog>("Welririx.Cashiering.RegisterLog");
			// The log row links the register, the drawer and the cashier's employee.
			log.RegisterKey = register;
			log.CashDrawerKey = drawer;
			log.Cashier = cashier.Employee;
			log.StartDateTime = DateTime.Now;
			Result r = log.Add();
			Assert.True(r.IsSuccess, r.ToString());

			DataSet ds;
			// IsUserInRegisterLogTable returns the cashier's open log rows, and only this one
			// exists.
			Assert.True(log.IsUserInRegisterLogTable(cashier, out ds).IsSuccess);
			Assert.Equal(new[] { log.RegisterLogKey }, Keys(ds));
			// The register also lists the row among its log children.
			Assert.Equal(log.RegisterLogKey, LoadRegister(register.CashRegisterKey).RegisterLog.Cast<RegisterLog>().Single().RegisterLogKey);

			// Once StopDateTime is saved, the same lookup still succeeds but returns an empty
			// table.
			log.StopDateTime = DateTime.Now;
			Assert.True(log.Update().IsSuccess);
			Assert.True(log.IsUserInRegisterLogTable(cashier, out ds).IsSuccess);
			Assert.Empty(Keys(ds));
			// The refusal comes back as the first result item, with 2030.
			r = log.Delete();
			Assert.Equal(2030L, r[0].Code);
			Assert.True(log.CheckInDatabase().IsSuccess);
		}

		// A log row needs its drawer.
		[Fact]
		public void RegisterLogWithoutDrawerIsRefused()
		{
			RegisterLog log = Server.New<RegisterLog>("Welririx.Cashiering.RegisterLog");
			log.RegisterKey = NewRegister(NewGroup());
			log.Cashier = Server.User.Employee;
			// No drawer is set, so the add is refused with the code asserted below.
			Result r = log.Add();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 326381823732811L);
		}
	}
}
