/*
 * Checks the data-layer query rules that the cashiering jobs build on. Where clauses are made of
 * IDOperativeByCommonID items addressed by dotted paths, nests group items, and the file also
 * covers In lists, MaxRecords paging, empty loads, named nested transactions and child components
 * loaded on first use. Each test adds its own rows with generated codes or keys and filters by
 * them, so the assertions expect the filters to match only rows added by the same test. Expected
 * lists are ordered, so the assertions also rely on rows coming back in code or key order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>The framework rules the jobs rest on: where clauses, nests, paging, nested transactions.</summary>
	public class QueryTests
	{
		/// <summary>
		/// Adds an adjustment type with the given code and designation and returns the code for
		/// later comparison.
		/// </summary>
		private static string AddAdjustmentType(string code, AdjustmentType designation)
		{
			DrawerAdjustmentType type = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			type.Code = code;
			type.AdjustmentDesignation = designation;
			Assert.True(type.Add().IsSuccess);
			return code;
		}

		/// <summary>
		/// Loads every adjustment type matching wheres and returns their codes in load order.
		/// </summary>
		private static List<string> Codes(DBOperativeCollection wheres)
		{
			DrawerAdjustmentTypeCollection all = Server.New<DrawerAdjustmentTypeCollection>("Welririx.Cashiering.DrawerAdjustmentTypeCollection");
			Assert.True(all.Load(wheres).IsSuccess);
			return all.Cast<DrawerAdjustmentType>().Select(t => t.Code).ToList();
		}

		[Fact]
		public void NestsJoinTheirItemsInBothArgumentOrders()
		{
			// The first five characters of a generated code form a prefix that each code added by
			// this test starts with.
			string prefix = Server.Code("N").Substring(0, 5);
			string shortage = AddAdjustmentType(prefix + "S", AdjustmentType.Shortage);
			string overage = AddAdjustmentType(prefix + "O", AdjustmentType.Overage);
			DBOperativeCollection either = new DBOperativeCollection();
			// Designations are compared here with the strings S and O, while the third query below
			// compares with the AdjustmentType value itself; the test expects both forms to work.
			either.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.AdjustmentDesignation", ComparisonOperator.Equal, "S"));
			either.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.AdjustmentDesignation", ComparisonOperator.Equal, "O"));

			DBOperativeCollection capitalised = new DBOperativeCollection();
			capitalised.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.Code", ComparisonOperator.BeginsWith, prefix));
			// The nest groups its two items after the prefix filter. A row has a single
			// designation, so getting both rows back requires the two items inside the nest to be
			// joined by OR, giving prefix AND (S OR O).
			capitalised.Add(new IDOpNestCollection(either, Concatinator.Or, Concatinator.And));
			Assert.Equal(new[] { overage, shortage }, Codes(capitalised));

			DBOperativeCollection lowerCase = new DBOperativeCollection();
			lowerCase.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.Code", ComparisonOperator.BeginsWith, prefix));
			// The same nest, given lower-case connectors in a different order, must yield the same
			// two rows.
			lowerCase.Add(new IDOpNestCollection(either, Concatinator.and, Concatinator.none));
			Assert.Equal(new[] { overage, shortage }, Codes(lowerCase));

			// Clone gives an independent copy: adding the NotEqual filter to the copy leaves
			// lowerCase with its two items, as the last assertion checks.
			DBOperativeCollection onlyShortage = (DBOperativeCollection)lowerCase.Clone();
			onlyShortage.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.AdjustmentDesignation", ComparisonOperator.NotEqual, AdjustmentType.Overage));
			Assert.Equal(new[] { shortage }, Codes(onlyShortage));
			Assert.Equal(2, lowerCase.Count);
		}

		[Fact]
		public void ListsPagingAndEmptyLoads()
		{
			string prefix = Server.Code("L").Substring(0, 5);
			// Three codes in order A, B, C, the third with the other designation.
			string a = AddAdjustmentType(prefix + "A", AdjustmentType.Shortage);
			string b = AddAdjustmentType(prefix + "B", AdjustmentType.Shortage);
			string c = AddAdjustmentType(prefix + "C", AdjustmentType.Overage);

			DBOperativeCollection listed = new DBOperativeCollection();
			// In takes a list of values. B is not in the list, so only A and C come back.
			listed.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.Code", ComparisonOperator.In, new List<string> { a, c }));
			Assert.Equal(new[] { a, c }, Codes(listed));

			DBOperativeCollection all = new DBOperativeCollection();
			all.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.Code", ComparisonOperator.BeginsWith, prefix));
			DrawerAdjustmentTypeCollection page = Server.New<DrawerAdjustmentTypeCollection>("Welririx.Cashiering.DrawerAdjustmentTypeCollection");
			// MaxRecords limits the load to the first two matching rows, A and B, so C is left
			// out.
			page.MaxRecords = 2;
			Assert.True(page.Load(all).IsSuccess);
			Assert.Equal(new[] { a, b }, page.Cast<DrawerAdjustmentType>().Select(t => t.Code));

			DBOperativeCollection none = new DBOperativeCollection();
			none.Add(new IDOperativeByCommonID("Cashiering", "DrawerAdjustmentType.Code", ComparisonOperator.Equal, prefix + "Z"));
			DrawerAdjustmentTypeCollection empty = Server.New<DrawerAdjustmentTypeCollection>("Welririx.Cashiering.DrawerAdjustmentTypeCollection");
			// A load that matches nothing still succeeds; IsNoDataFound marks the empty case, and
			// the collection stays empty.
			Result r = empty.Load(none);
			Assert.True(r.IsSuccess);
			Assert.True(r.IsNoDataFound);
			Assert.Equal(0, empty.Count);
		}

		/// <summary>
		/// Reports whether a void reason with this code is in the database.
		/// </summary>
		private static bool Exists(string code)
		{
			VoidReason reason = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			reason.Code = code;
			return reason.CheckInDatabase().IsSuccess;
		}

		/// <summary>
		/// Adds a void reason and returns the result without asserting, so the caller can expect a
		/// failure.
		/// </summary>
		private static Result AddVoidReason(string code)
		{
			VoidReason reason = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			reason.Code = code;
			return reason.Add();
		}

		[Fact]
		public void NestedTransactionsSurviveAFailedStatementAndRollBackWhole()
		{
			VoidReason outer = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			string first = Server.Code("T"), second = Server.Code("T");
			// Transactions are named, and the same name Outer is passed again to end the one that
			// was begun.
			Assert.True(outer.BeginTransaction("Outer").IsSuccess);
			Assert.True(AddVoidReason(first).IsSuccess);
			// Adding the same code twice fails, but the transaction stays usable: the next add
			// succeeds and is visible inside it.
			Assert.False(AddVoidReason(first).IsSuccess);
			Assert.True(AddVoidReason(second).IsSuccess);
			Assert.True(Exists(second));
			// Rolling back undoes every add made since BeginTransaction, including the ones that
			// succeeded.
			Assert.True(outer.RollBackTransaction("Outer").IsSuccess);
			Assert.False(Exists(first));
			Assert.False(Exists(second));

			Assert.True(outer.BeginTransaction("Outer").IsSuccess);
			Assert.True(AddVoidReason(first).IsSuccess);
			// By contrast, committing keeps the row after the transaction ends.
			Assert.True(outer.CommitTransaction("Outer").IsSuccess);
			Assert.True(Exists(first));
		}

		/// <summary>
		/// Loads the drawers matching wheres and returns their keys in load order.
		/// </summary>
		private static List<int> DrawerKeys(DBOperativeCollection wheres)
		{
			CashDrawerCollection drawers = Server.New<CashDrawerCollection>("Welririx.Cashiering.CashDrawerCollection");
			Assert.True(drawers.Load(wheres).IsSuccess);
			return drawers.Cast<CashDrawer>().Select(d => d.CashDrawerKey).ToList();
		}

		[Fact]
		public void PathsOfForeignKeysBecomeJoins()
		{
			CashRegister first = DrawerTests.NewRegister(), second = DrawerTests.NewRegister();
			CashDrawer a = DrawerTests.NewDrawer(first), b = DrawerTests.NewDrawer(first), c = DrawerTests.NewDrawer(second);
			int group = first.RegisterGroupSetupKey.RegisterGroupSetupKey;

			DBOperativeCollection byKey = new DBOperativeCollection();
			// Each segment after CashDrawer follows a foreign key, from drawer to register to
			// register group, and the path ends at a column of the group. The expectation needs
			// the two helper registers to sit in different groups, so only a and b match.
			byKey.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey", ComparisonOperator.Equal, group));
			Assert.Equal(new[] { a.CashDrawerKey, b.CashDrawerKey }, DrawerKeys(byKey));

			DBOperativeCollection byName = new DBOperativeCollection();
			// A path may end at any column of the joined table, here the group name instead of its
			// key.
			byName.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashRegister.RegisterGroupSetupKey.RegisterGroup", ComparisonOperator.Equal, second.RegisterGroupSetupKey.RegisterGroup));
			Assert.Equal(new[] { c.CashDrawerKey }, DrawerKeys(byName));

			DBOperativeCollection notFirst = new DBOperativeCollection();
			// The two filters are joined by AND: both registers pass the In list, and the NotEqual
			// on the group name drops the first register's drawers, leaving c.
			notFirst.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashRegister.RegisterID", ComparisonOperator.In, new List<string> { first.RegisterID, second.RegisterID }));
			notFirst.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashRegister.RegisterGroupSetupKey.RegisterGroup", ComparisonOperator.NotEqual, first.RegisterGroupSetupKey.RegisterGroup));
			Assert.Equal(new[] { c.CashDrawerKey }, DrawerKeys(notFirst));
		}

		[Fact]
		public void ChildrenAreMadeOnFirstUseAndLoadedByTheirKey()
		{
			CashRegister register = DrawerTests.NewRegister();
			CashDrawer drawer = DrawerTests.NewDrawer(register);

			// Only the key is set, and no LoadByKey call comes before the child is read.
			CashDrawer read = Server.New<CashDrawer>("Welririx.Cashiering.CashDrawer");
			read.CashDrawerKey = drawer.CashDrawerKey;
			// The child register is created on first access, and the same instance is returned
			// afterwards.
			Assert.Same(read.CashRegister, read.CashRegister);
			// Its values, and those of its own group child, are loaded by the key stored in the
			// drawer row.
			Assert.Equal(register.RegisterID, read.CashRegister.RegisterID);
			Assert.Equal(register.RegisterGroupSetupKey.RegisterGroup, read.CashRegister.RegisterGroupSetupKey.RegisterGroup);

			CashRegister other = DrawerTests.NewRegister();
			// Assigning another register and updating stores the new key, as reloading the drawer
			// shows.
			read.CashRegister = other;
			Assert.True(read.Update().IsSuccess);
			Assert.Equal(other.RegisterID, DrawerTests.Reload(drawer.CashDrawerKey).CashRegister.RegisterID);
		}
	}
}
