/*
 * Exercises the cashiering setup components against the running server: the single cashiering
 * setup record, the tree of selection buttons, links between selections and charge setups, and
 * miscellaneous payment types. Every component comes from Server.New or the generic NewComponent,
 * so it acts as the signed-in ADMIN user. Rows are added for real, with random codes from
 * Server.Code and random button locations from Button, which makes clashes with rows from earlier
 * runs unlikely. Only the cashiering setup test wraps its changes in a transaction and rolls them
 * back; most other rows stay in the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>The cashiering setup.</summary>
	public class SetupTests
	{
		/// <summary>
		/// Separate from the generator in Server and locked in Button, since Random is not
		/// thread-safe.
		/// </summary>
		private static readonly Random Rnd = new Random();

		/// <summary>A button location no other run has used.</summary>
		private static int Button()
		{
			// The upper bound is exclusive, so values run from 100000 to int.MaxValue - 1.
			lock (Rnd) return Rnd.Next(100000, int.MaxValue);
		}

		/// <summary>
		/// Adds a selection under parentKey and asserts the add succeeded, so callers can use its
		/// SelectionKey right away.
		/// </summary>
		private static SelectionSetup NewSelection(int parentKey, int button, string name)
		{
			SelectionSetup s = Server.New<SelectionSetup>("Welririx.Cashiering.SelectionSetup");
			s.SelectionName = name;
			s.ParentKey = parentKey;
			s.ButtonLocation = button;
			Assert.True(s.Add().IsSuccess);
			return s;
		}

		/// <summary>
		/// The group must be added first, because the charge refers to it when it is added itself.
		/// </summary>
		private static ChargeSetup NewChargeSetup()
		{
			ChargeGroup group = Server.New<ChargeGroup>("Welririx.Cashiering.ChargeGroup");
			group.Code = Server.Code("G");
			group.Description = "Permits";
			Assert.True(group.Add().IsSuccess);
			ChargeSetup charge = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			charge.ChargeType = Server.Code("C");
			charge.Description = "Permit fee";
			charge.ChargeGroup = group;
			Result r = charge.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return charge;
		}

		[Fact]
		public void CashieringSetupIsLoadedAddedAndUpdated()
		{
			CashieringSetup setup = Server.New<CashieringSetup>("Welririx.Cashiering.CashieringSetup");
			// Everything below runs inside T_setup, and the finally block rolls it back, so the
			// stored setup is unchanged for the other tests.
			Assert.True(setup.BeginTransaction("T_setup").IsSuccess);
			try
			{
				// LoadByKey takes no key, so the test relies on the setup row having key 1000;
				// after this delete it must report no data.
				setup.GetProvider().Execute("DELETE FROM cashiering.cashieringsetup WHERE cashsukey = @k", new[] { new DBParameter("k", 1000) });
				Assert.True(setup.LoadByKey().IsNoDataFound);
				setup.TaxRate = 0.07;
				setup.BillDenomination1 = 20m;
				setup.CashDrawerStyle = CashDrawerStyle.CashierBased;
				Result r = setup.Add();
				Assert.True(r.IsSuccess, r.ToString());

				// A second component reads the row back, showing that Add stored the values and
				// didn't just keep them in memory.
				ICashieringSetup read = ServerApplication.NewComponent<ICashieringSetup>();
				Assert.True(read.LoadByKey().IsSuccess);
				Assert.Equal(0.07, read.TaxRate);
				Assert.Equal(CashDrawerStyle.CashierBased, read.CashDrawerStyle);
				((CashieringSetup)read).TaxRate = 0.08;
				Assert.True(read.Update().IsSuccess);

				CashieringSetup again = Server.New<CashieringSetup>("Welririx.Cashiering.CashieringSetup");
				Assert.True(again.LoadByKey().IsSuccess);
				Assert.Equal(0.08, again.TaxRate);
				Assert.Equal(20m, again.BillDenomination1);
				Result d = again.Delete();
				// Delete is expected to report code 2030 in its first result item rather than
				// remove the row.
				Assert.Equal(2030L, d[0].Code);
			}
			finally
			{
				setup.RollBackTransaction("T_setup");
			}
		}

		[Fact]
		public void CashieringSetupRefusesAnUnknownBudgetNumber()
		{
			CashieringSetup setup = Server.New<CashieringSetup>("Welririx.Cashiering.CashieringSetup");
			// Needs a stored setup row; the rollback in the previous test leaves the row as it
			// was.
			Assert.True(setup.LoadByKey().IsSuccess);
			Welririx.Resources.IBudgetNumber budget = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", Server.User);
			budget.BudgetNumberKey = 999999;
			setup.CashBudgetNumber = budget;
			Result r = setup.Update();
			Assert.False(r.IsSuccess);
			// Key 999999 is taken to match no budget number, so Update must fail with this code.
			Assert.Equal(326381634764672L, r[0].Code);
		}

		[Fact]
		public void SelectionTreeIsWalked()
		{
			// Builds a three-level chain: top at a random button under parent 1, child at button 1
			// and leaf at button 2.
			int button = Button();
			SelectionSetup top = NewSelection(1, button, "Top");
			SelectionSetup child = NewSelection(top.SelectionKey, 1, "Child");
			SelectionSetup leaf = NewSelection(child.SelectionKey, 2, "Leaf");
			Assert.True(top.HasChildren());
			Assert.False(leaf.HasChildren());

			SelectionSetupCollection level = Server.New<SelectionSetupCollection>("Welririx.Cashiering.SelectionSetupCollection");
			Assert.True(level.LoadChildren(child.SelectionKey).IsSuccess);
			Assert.Equal(leaf.SelectionKey, level.Cast<ISelectionSetup>().Single().SelectionKey);

			// Each LoadParents call moves the collection up one level: first to the level holding
			// child, then to the top level.
			Assert.True(level.LoadParents().IsSuccess);
			Assert.Equal(child.SelectionKey, level.Cast<ISelectionSetup>().Single().SelectionKey);
			Assert.True(level.LoadParents().IsSuccess);
			// The top level also holds selections from other runs, so only membership is checked.
			Assert.Contains(level.Cast<ISelectionSetup>(), s => s.SelectionKey == top.SelectionKey);
			Result atTop = level.LoadParents();
			// At the top level there is no further parent, which is reported as success together
			// with no data found.
			Assert.True(atTop.IsSuccess && atTop.IsNoDataFound);

			ISelectionSetup found = null;
			// Searches the level that is loaded now, which is the top level, by button location.
			Assert.True(level.FindSelection(button, ref found).IsSuccess);
			Assert.Equal(top.SelectionKey, found.SelectionKey);
			Assert.True(level.FindSelection(-3, ref found).IsNoDataFound);

			leaf.SelectionName = "Leaf 2";
			Assert.True(leaf.Update().IsSuccess);
			Assert.True(leaf.Delete().IsSuccess);
			Assert.False(child.HasChildren());
		}

		[Fact]
		public void SelectionTreeTopLevelAndEdges()
		{
			SelectionSetup top = NewSelection(1, Button(), "Top");
			ISelectionSetupCollection byZero = ServerApplication.NewComponent<ISelectionSetupCollection>();
			// Key 0 loads the top level, which holds selections added with parent 1 but not a
			// selection with key 1.
			Assert.True(byZero.LoadChildren(0).IsSuccess);
			List<int> keys = byZero.Cast<ISelectionSetup>().Select(s => s.SelectionKey).ToList();
			Assert.Contains(top.SelectionKey, keys);
			Assert.DoesNotContain(1, keys);

			SelectionSetup read = Server.New<SelectionSetup>("Welririx.Cashiering.SelectionSetup");
			// No load is called; the properties are read after only the key has been set.
			read.SelectionKey = top.SelectionKey;
			Assert.True(read.IsActive);
			Assert.False(read.IncludeParent);

			SelectionSetupCollection empty = Server.New<SelectionSetupCollection>("Welririx.Cashiering.SelectionSetupCollection");
			Result r = empty.LoadParents();
			// On a collection that was never loaded, LoadParents succeeds without reporting no
			// data, unlike at the top level.
			Assert.True(r.IsSuccess && !r.IsNoDataFound);
			ISelectionSetup kept = top;
			Assert.True(empty.FindSelection(top.ButtonLocation, ref kept).IsNoDataFound);
			// When nothing is found, the ref argument keeps the object passed in.
			Assert.Same(top, kept);
		}

		[Fact]
		public void SelectionWithoutNameOrButtonIsRefused()
		{
			SelectionSetup s = Server.New<SelectionSetup>("Welririx.Cashiering.SelectionSetup");
			Result r = s.Add();
			Assert.False(r.IsSuccess);
			// A bare selection is refused with exactly two result items, in this order.
			Assert.Equal(new[] { 326382079098183L, 326382079098187L }, r.Select(i => i.Code));
		}

		[Fact]
		public void SelectionChargesAreLinkedOnce()
		{
			ChargeSetup charge = NewChargeSetup();
			SelectionSetup button = NewSelection(1, Button(), "Fees");
			SelectionCharge link = Server.New<SelectionCharge>("Welririx.Cashiering.SelectionCharge");
			link.ChargeSetup = charge;
			link.SelectionSetup = button;
			Result r = link.Add();
			Assert.True(r.IsSuccess, r.ToString());

			SelectionChargeCollection links = (SelectionChargeCollection)button.SelectionCharges;
			// The overload taking a string checks the charge types linked to this selection.
			Assert.True(links.DuplicateSelectionCharge(charge.ChargeType));
			Assert.False(links.DuplicateSelectionCharge("NONE"));
			SelectionChargeCollection ofCharge = (SelectionChargeCollection)charge.SelectionCharges;
			// The overload taking an int checks the selection keys linked to this charge.
			Assert.True(ofCharge.DuplicateSelectionCharge(button.SelectionKey));
			Assert.False(ofCharge.DuplicateSelectionCharge(button.SelectionKey + 1));

			SelectionCharge twice = Server.New<SelectionCharge>("Welririx.Cashiering.SelectionCharge");
			twice.ChargeSetup = charge;
			twice.SelectionSetup = button;
			// A second link for the same charge and selection is refused.
			Assert.False(twice.Add().IsSuccess);

			SelectionSetup other = NewSelection(1, Button(), "Other fees");
			link.SelectionSetup = other;
			// Updating the link moves it to the other selection; loading by that key then finds
			// just this charge.
			Assert.True(link.Update().IsSuccess);
			ISelectionChargeCollection moved = ServerApplication.NewComponent<ISelectionChargeCollection>();
			moved.SelectionSetup = other.SelectionKey;
			Assert.True(moved.Load().IsSuccess);
			Assert.Equal(charge.ChargeType, moved.Cast<ISelectionCharge>().Single().ChargeSetup.ChargeType);

#pragma warning disable 618
			Assert.True(link.DeleteSelectionCharge().IsSuccess);
			// The link is gone after the first delete, so the second one fails.
			Assert.False(link.DeleteSelectionCharge().IsSuccess);
#pragma warning restore 618
			ISelectionChargeCollection none = ServerApplication.NewComponent<ISelectionChargeCollection>();
			none.SelectionSetup = other.SelectionKey;
			Assert.True(none.Load().IsNoDataFound);
		}

		[Fact]
		public void SelectionChargeNeedsExistingChargeAndSelection()
		{
			SelectionCharge link = Server.New<SelectionCharge>("Welririx.Cashiering.SelectionCharge");
			Result r = link.Add();
			// An empty link is refused with two result items, in this order.
			Assert.Equal(new[] { 326381895963564L, 326381895963565L }, r.Select(i => i.Code));

			ChargeSetup charge = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			charge.ChargeType = Server.Code("X");
			link.ChargeSetup = charge;
			link.SelectionSetup = NewSelection(1, Button(), "Fees");
			// The selection exists but the charge type was never added, so only the third code
			// comes back.
			r = link.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(326381895963566L, r[0].Code);
		}

		[Fact]
		public void MiscellaneousPaymentTypesAreMaintained()
		{
			MiscellaneousPaymentType type = Server.New<MiscellaneousPaymentType>("Welririx.Cashiering.MiscellaneousPaymentType");
			type.Code = Server.Code("M");
			type.Description = "Refund of deposit";
			Assert.True(type.Add().IsSuccess);

			MiscellaneousPaymentType read = (MiscellaneousPaymentType)ServerApplication.NewComponent<IMiscellaneousPaymentType>();
			// Only Code is set; the description read next comes from the stored row.
			read.Code = type.Code;
			Assert.Equal("Refund of deposit", read.Description);
			// A newly added type holds Y for ENDORSE.
			Assert.Equal("Y", read.GetDataValue("ENDORSE"));
			read.SetDataValue("ENDORSE", "N");
			Assert.True(read.Update().IsSuccess);

			MiscellaneousPaymentTypeCollection all = Server.New<MiscellaneousPaymentTypeCollection>("Welririx.Cashiering.MiscellaneousPaymentTypeCollection");
			all.Code = type.Code;
			Assert.True(all.Load().IsSuccess);
			Assert.Equal("N", all.Cast<MiscellaneousPaymentType>().Single().GetDataValue("ENDORSE"));
			Assert.True(read.Delete().IsSuccess);
			Assert.False(read.Delete().IsSuccess);
		}

		[Fact]
		public void MiscellaneousPaymentTypeNeedsAKnownCode()
		{
			MiscellaneousPaymentType blank = Server.New<MiscellaneousPaymentType>("Welririx.Cashiering.MiscellaneousPaymentType");
			blank.Description = "No code";
			// Adding without a code fails with code 2027 in the first result item.
			Assert.Equal(2027L, blank.Add()[0].Code);

			MiscellaneousPaymentType unknown = Server.New<MiscellaneousPaymentType>("Welririx.Cashiering.MiscellaneousPaymentType");
			unknown.Code = Server.Code("M");
			unknown.Description = "Never added";
			// Updating a code that was never added fails with code 2038.
			Assert.Equal(2038L, unknown.Update()[0].Code);
		}
	}
}
