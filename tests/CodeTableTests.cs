/*
 * Round-trip tests for the cashiering code tables. Each test adds a record through Server.New or
 * ServerApplication.NewComponent, then reads it back through a new object, changes it and checks
 * what was stored. A new object is given only its key, either Code or a numeric key, and the tests
 * expect its other properties to come from the stored row without any explicit load call. Delete
 * is expected to work for void reasons, register types, detail types and check validations, but to
 * be refused for authorizations. An expire date in the past makes IsEffective false.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>The code tables.</summary>
	public class CodeTableTests
	{
		[Fact]
		public void VoidReasonsAreMaintained()
		{
			// Every object below is keyed by this one code, so each of them addresses the record
			// added here.
			string code = Server.Code("V");
			VoidReason added = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			added.Code = code;
			added.Description = "Wrong amount";
			Assert.True(added.Add().IsSuccess);
			// After Add, the audit field holds the signed-in user's ID, which these tests expect
			// to be ADMIN.
			Assert.Equal("ADMIN", added.AddedBy);

			VoidReason read = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			read.Code = code;
			// No load call is made: setting Code alone is expected to fill Description from the
			// stored row.
			Assert.Equal("Wrong amount", read.Description);
			read.Description = "Keyed wrong";
			Assert.True(read.Update().IsSuccess);

			VoidReasonCollection all = Server.New<VoidReasonCollection>("Welririx.Cashiering.VoidReasonCollection");
			all.Code = code;
			Assert.True(all.Load().IsSuccess);
			// Filtering the collection by this code must yield exactly one row, and that row must
			// carry the updated text.
			Assert.Equal("Keyed wrong", all.Cast<VoidReason>().Single().Description);

			Assert.True(read.Delete().IsSuccess);
			VoidReason gone = Server.New<VoidReason>("Welririx.Cashiering.VoidReason");
			gone.Code = code;
			// After deletion, a key lookup reports no data rather than failure, and a second
			// Delete fails because no row is left to remove.
			Assert.True(gone.LoadByKey().IsNoDataFound);
			Assert.False(gone.Delete().IsSuccess);
		}

		[Fact]
		public void CashRegisterTypesAreMaintained()
		{
			ICashRegisterType type = ServerApplication.NewComponent<ICashRegisterType>();
			type.Code = Server.Code("R");
			Assert.True(type.Add().IsSuccess);
			// Adding the same code twice is refused.
			Assert.False(type.Add().IsSuccess);
			Assert.True(type.CheckInDatabase().IsSuccess);
			Assert.True(type.Delete().IsSuccess);
			// CheckInDatabase reports whether the keyed row exists, so it turns to failure once
			// the row is deleted.
			Assert.False(type.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void DrawerAdjustmentTypesAreMaintainedAndExpire()
		{
			DrawerAdjustmentType type = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			type.Code = Server.Code("A");
			type.AdjustmentDesignation = AdjustmentType.Shortage;
			Assert.True(type.Add().IsSuccess);

			DrawerAdjustmentType read = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			read.Code = type.Code;
			Assert.Equal(AdjustmentType.Shortage, read.AdjustmentDesignation);
			// With no expire date set, the type counts as effective.
			Assert.True(read.IsEffective);
			// An expire date of yesterday, once stored, makes a later read of the same code report
			// the type as not effective.
			read.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.True(read.Update().IsSuccess);

			DrawerAdjustmentType expired = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			expired.Code = type.Code;
			Assert.False(expired.IsEffective);
		}

		[Fact]
		public void DrawerAdjustmentTypeWithoutDesignationIsRefused()
		{
			DrawerAdjustmentType type = Server.New<DrawerAdjustmentType>("Welririx.Cashiering.DrawerAdjustmentType");
			type.Code = Server.Code("A");
			// Add must refuse the NotAValue designation and report the error code checked below as
			// its first result item.
			type.AdjustmentDesignation = AdjustmentType.NotAValue;
			Result r = type.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(326384051762057L, r[0].Code);
		}

		[Fact]
		public void CashieringDetailTypesTakeSequenceKeys()
		{
			// Neither detail type is given a key; Add assigns keys of 1000 or more, and the later
			// record gets the larger key.
			CashieringDetailType first = Server.New<CashieringDetailType>("Welririx.Cashiering.CashieringDetailType");
			first.Description = "Receipt page";
			first.PagePath = "receipt.aspx";
			Assert.True(first.Add().IsSuccess);
			CashieringDetailType second = Server.New<CashieringDetailType>("Welririx.Cashiering.CashieringDetailType");
			second.Description = "Summary page";
			// This type expires three days back, so reading it by key must report it as not
			// effective.
			second.ExpireDate = DateTime.Today.AddDays(-3);
			Assert.True(second.Add().IsSuccess);
			Assert.True(first.CashieringDetailTypeKey >= 1000);
			Assert.True(second.CashieringDetailTypeKey > first.CashieringDetailTypeKey);

			ICashieringDetailType read = ServerApplication.NewComponent<ICashieringDetailType>();
			read.CashieringDetailTypeKey = second.CashieringDetailTypeKey;
			Assert.False(read.IsEffective);
			Assert.True(second.Delete().IsSuccess);

			first.PagePath = "receipt2.aspx";
			Assert.True(first.Update().IsSuccess);
			CashieringDetailTypeCollection found = Server.New<CashieringDetailTypeCollection>("Welririx.Cashiering.CashieringDetailTypeCollection");
			found.CashieringDetailTypeKey = first.CashieringDetailTypeKey;
			Assert.True(found.Load().IsSuccess);
			Assert.Equal("receipt2.aspx", found.Cast<CashieringDetailType>().Single().PagePath);
		}

		[Fact]
		public void AuthorizationKindsAreKeptAndNeverDeleted()
		{
			Authorization auth = Server.New<Authorization>("Welririx.Cashiering.Authorization");
			auth.Code = Server.Code("U");
			Assert.True(auth.Add().IsSuccess);
			// Authorizations refuse Delete with 2030 as the first result item, and the row stays
			// in the database.
			Result r = auth.Delete();
			Assert.False(r.IsSuccess);
			Assert.Equal(2030L, r[0].Code);
			Assert.True(auth.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void CheckValidationRecordsAreMaintained()
		{
			// Check validation records also get keys of 1000 or more from Add.
			CheckValidation bank = Server.New<CheckValidation>("Welririx.Cashiering.CheckValidation");
			bank.BankName = "First Local";
			bank.BankRoutingNumber = "021000021";
			Assert.True(bank.Add().IsSuccess);
			Assert.True(bank.CheckValidationKey >= 1000);

			CheckValidation read = Server.New<CheckValidation>("Welririx.Cashiering.CheckValidation");
			read.CheckValidationKey = bank.CheckValidationKey;
			Assert.Equal("021000021", read.BankRoutingNumber);
			read.BankName = "First Regional";
			Assert.True(read.Update().IsSuccess);

			CheckValidationCollection found = Server.New<CheckValidationCollection>("Welririx.Cashiering.CheckValidationCollection");
			found.CheckValidationKey = bank.CheckValidationKey;
			Assert.True(found.Load().IsSuccess);
			Assert.Contains(found.Cast<CheckValidation>(), c => c.CheckValidationKey == bank.CheckValidationKey && c.BankName == "First Regional");
			Assert.True(read.Delete().IsSuccess);
		}
	}
}
