/*
 * Integration tests that put back-office rows (CDR applications with fees, utility accounts with
 * bills, contacts, escrow accounts) straight into the database through parameterized SQL, then
 * drive the cashiering components made by Server.New over them. Most tests follow one path: a
 * search or a setup produces charges, a saved register transaction on a freshly opened drawer is
 * attached, the charges are added, and Post pays them with a drawer transaction. Post groups the
 * payment distributions, has each group's payment method queue its back-office work in the static
 * ChargeSetup.ActionQueue, and only then runs the queue. Because that queue is static and shared,
 * Post and the queue test clear it before filling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	/// <summary>The charges.</summary>
	public class ChargeTests
	{
		#region Set-up helpers

		/// <summary>Runs SQL with the values as @p0, @p1, … and returns the first column of the first row.</summary>
		private static object Sql(string sql, params object[] values)
		{
			// Parameter names are built as p0, p1, … so each value binds to the @pN with the same
			// position. For example, Sql("… @p0 … @p1", acct, 5) binds p0 to acct and p1 to 5.
			// Only values are bound; table and column names concatenated into the text are not
			// parameters.
			DBParameterCollection ps = new DBParameterCollection();
			for (int i = 0; i < values.Length; i++) ps.Add(new DBParameter("p" + i, values[i]));
			// Scalar gives back an untyped object. Callers convert keys with Convert.ToInt32 and
			// compare PostgreSQL count(*) results, which are bigint, with long literals such as
			// 0L.
			return Server.User.GetProvider().Scalar(sql, ps);
		}

		/// <summary>A CDR product family's tables: application (key, number, type key, status) and type (key, name).</summary>
		private static readonly Dictionary<int, string[]> CdrTables = new Dictionary<int, string[]>
		{
			{ 1, new[] { "cdr_building.bldgappl", "apbldgkey", "apno", "apbldgdefnkey", "bldgapplstatus", "cdr_building.bldgappltype", "aptype" } },
			{ 4, new[] { "cdr_planning.planappl", "applankey", "apno", "applandefnkey", "planapplstatus", "cdr_planning.planappltype", "aptype" } },
		};

		/// <summary>Makes an application of a CDR family with its type and status and one unpaid fee per amount; returns its number.</summary>
		private static string CdrApplication(int family, string type, string status, params decimal[] fees)
		{
			// Column layout of a CdrTables row: 0 application table, 1 key column, 2 number
			// column, 3 type-key column, 4 status column, 5 type table, 6 type-name column. Only
			// families 1 and 4 have rows, so any other family makes the indexer throw
			// KeyNotFoundException.
			string[] t = CdrTables[family];
			// The same generated number goes into both cdr.ap and the family table, and later
			// searches and updates find the application by it.
			string number = Server.Code("AP");
			// Only the exact text "GENERAL" maps to type key 2; anything else, such as
			// "RESTRICTED", maps to 3. The restricted-search test relies on an application of type
			// 3 returning nothing.
			int typeKey = type == "GENERAL" ? 2 : 3;
			// ON CONFLICT DO NOTHING lets many calls reuse type keys 2 and 3 without failing. The
			// first name stored for a key stays even if a later call passes a different type text.
			Sql("INSERT INTO " + t[5] + " (" + t[3] + ", " + t[6] + ") VALUES (@p0, @p1) ON CONFLICT DO NOTHING", typeKey, type);
			// RETURNING hands back the key drawn from the sequence, so the family row and the fees
			// can point at this cdr.ap row.
			int ap = Convert.ToInt32(Sql("INSERT INTO cdr.ap (apkey, apno, cdrprodfamily) VALUES (nextval('cdr.zeq_ap'), @p0, @p1) RETURNING apkey", number, family));
			// The family's sequence name is derived from its table name by prefixing the table
			// part. For example, "cdr_building.bldgappl" becomes "cdr_building.zeq_bldgappl".
			Sql("INSERT INTO " + t[0] + " (" + t[1] + ", apkey, " + t[2] + ", " + t[3] + ", " + t[4] + ") VALUES (nextval('" + t[0].Replace(".", ".zeq_") + "'), @p0, @p1, @p2, @p3)",
				ap, number, typeKey, status);
			// Each amount becomes one fee, coded in order. For example, fees 120 and 30.5 give F1
			// = 120 and F2 = 30.5, and search results come back in that order. The pay-method flag
			// is fixed for every fee.
			for (int i = 0; i < fees.Length; i++)
				Sql("INSERT INTO cdr.apfee (apfeekey, apkey, cdrprodfamily, feecode, feedesc, feeamt, paymethodflag, applieddttm) VALUES (nextval('cdr.zeq_apfee'), @p0, @p1, @p2, @p3, @p4, 15, now())",
					ap, family, "F" + (i + 1), "Fee " + (i + 1), fees[i]);
			// The caller gets the application number, not the key. Tests that need the key read it
			// back from cdr.ap by number.
			return number;
		}

		/// <summary>An active utility-billing account on a parcel with one unpaid water bill of the amount; returns its key.</summary>
		private static int UtilityAccount(string number, decimal amount, int parcel)
		{
			// Each account gets its own newly inserted WATER bill type, so bill types are never
			// shared between accounts.
			int bt = Convert.ToInt32(Sql("INSERT INTO billing.billtype (billtypekey, billtype, billingfamily) VALUES (nextval('billing.zeq_billtype'), 'WATER', 'U') RETURNING billtypekey"));
			// Status 'A' is the status that searches with AccountStatus.Active expect to find. The
			// parcel key places the account for parcel searches.
			int acct = Convert.ToInt32(Sql("INSERT INTO billing.account (accountkey, accountnumber, accountstatus, parcelkey) VALUES (nextval('billing.zeq_account'), @p0, 'A', @p1) RETURNING accountkey", number, parcel));
			int bill = Convert.ToInt32(Sql("INSERT INTO billing.bill (billkey, billno, accountkey, billtypekey, ispaid, duedate) VALUES (nextval('billing.zeq_bill'), @p0, @p1, @p2, 'N', now()) RETURNING billkey", number, acct, bt));
			// @p1 is used twice, so the unpaid amount starts equal to the full line amount.
			Sql("INSERT INTO billing.lineitem (lineitemkey, billkey, amount, unpaidamt) VALUES (nextval('billing.zeq_lineitem'), @p0, @p1, @p1)", bill, amount);
			return acct;
		}

		/// <summary>A contact with a name of its own; returns its key.</summary>
		private static int NewContact(string last)
		{
			// The first name is always 'Pat', which is why the display test expects "Pat Builder"
			// for the applicant made with the last name "Builder".
			int id = Convert.ToInt32(Sql("INSERT INTO resources.cntctid (idkey, namefirst, namelast) VALUES (nextval('resources.zeq_cntctid'), 'Pat', @p0) RETURNING idkey", last));
			// The contact row points at the name row just made; the key returned is the contact
			// key that charge-contact links use.
			return Convert.ToInt32(Sql("INSERT INTO resources.contact (cntctkey, idkey) VALUES (nextval('resources.zeq_contact'), @p0) RETURNING cntctkey", id));
		}

		/// <summary>A saved register transaction on a newly opened drawer, to hang charges on, paid by a contact.</summary>
		private static IRegisterTransaction NewRegisterTransaction(int payer = 1)
		{
			// Each call opens a new drawer, so the register transactions made here do not share a
			// drawer.
			CashDrawer drawer = RegisterTransactionTests.OpenDrawer();
			Welririx.Resources.Contact contact = Server.New<Welririx.Resources.Contact>("Welririx.Resources.Contact");
			// Only the key is set on the payer component; this helper inserts no contact row for
			// it.
			contact.ContactKey = payer;
			RegisterTransaction rt = Server.New<RegisterTransaction>("Welririx.Cashiering.RegisterTransaction");
			rt.CashDrawer = drawer;
			rt.CashRegister = drawer.CashRegister;
			rt.Cashier = Server.User.Employee;
			rt.Contact = contact;
			rt.TransactionType = CashRegTranType.PAYMENT;
			rt.Status = CashRegTranStatus.OPEN;
			rt.TransactionDateTime = DateTime.Now;
			// Saving gives the register transaction the RegisterTransactionNumber that later
			// queries filter on. The assertion message carries the Result text so a failed save
			// shows why.
			Result r = rt.AddRegisterTransaction();
			Assert.True(r.IsSuccess, r.ToString());
			return rt;
		}

		/// <summary>The unpaid building fees of a new application whose applicant is a new contact (primary), as search results.</summary>
		private static List<ICharge> BuildingFeeCharges(out int applicant, params decimal[] fees)
		{
			string number = CdrApplication(1, "GENERAL", "OPEN", fees);
			applicant = NewContact("Builder");
			// INSERT … SELECT looks up the building row by application number and links the new
			// contact as primary ('Y'). CdrApplication makes one family row per number, so exactly
			// one link is added.
			Sql("INSERT INTO cdr_building.bldgapl (apbldgaplkey, apbldgkey, cntctkey, isprimary) SELECT nextval('cdr_building.zeq_bldgapl'), apbldgkey, @p1, 'Y' FROM cdr_building.bldgappl WHERE apno = @p0", number, applicant);
			Charge search = NewSearch();
			search.Search_Family = ProductFamily.Building;
			search.Search_BuildingApplicationNumber = number;
			// These are unsaved search results; their ChargeKey values are numbered by position
			// (1, 2, …) until Add gives them stored keys.
			return Search(search).Cast<ICharge>().ToList();
		}

		/// <summary>A new effective charge group.</summary>
		private static ChargeGroup NewChargeGroup()
		{
			ChargeGroup group = Server.New<ChargeGroup>("Welririx.Cashiering.ChargeGroup");
			// The generated code is what collections filter on later. The description "Counter
			// charges" is checked when groups are listed.
			group.Code = Server.Code("G");
			group.Description = "Counter charges";
			Assert.True(group.Add().IsSuccess);
			return group;
		}

		/// <summary>A new charge setup of an external type, in a new group.</summary>
		private static ChargeSetup NewChargeSetup(decimal amount, short tenders)
		{
			ChargeSetup setup = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			// Each setup gets a generated charge type and its own new group, so setups made by
			// separate calls share neither.
			setup.ChargeType = Server.Code("COPY");
			setup.ChargeGroup = NewChargeGroup();
			setup.Description = "Copies";
			setup.Amount = amount;
			// TenderAllowed is stored as given, and priced charges take their TenderType from it.
			setup.TenderAllowed = tenders;
			Result r = setup.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return setup;
		}

		/// <summary>A charge priced from a setup, on a register transaction, as the counter makes one.</summary>
		private static ICharge PricedCharge(IChargeSetup setup, IRegisterTransaction rt)
		{
			// One Charge serves only as the converter; the second is filled in through the ref
			// argument.
			Charge maker = Server.New<Charge>("Welririx.Cashiering.Charge");
			ICharge charge = Server.New<ICharge>("Welririx.Cashiering.Charge");
			Result r = maker.ConvertExternalChargetoCharge(ref charge, setup);
			Assert.True(r.IsSuccess, r.ToString());
			// A null rt leaves the charge without a register transaction, which is how the batch
			// test makes one charge that the batch refuses.
			if (rt != null) charge.RegisterTransaction = rt;
			return charge;
		}

		/// <summary>A payment of a register transaction in its drawer.</summary>
		private static IDrawerTransaction NewDrawerTransaction(IRegisterTransaction rt, string tender, decimal amount)
		{
			DrawerTransaction dt = Server.New<DrawerTransaction>("Welririx.Cashiering.DrawerTransaction");
			dt.CashDrawer = rt.CashDrawer;
			dt.CashRegister = rt.CashRegister;
			dt.RegisterTransaction = rt;
			dt.TransactionBy = Server.User.Employee;
			dt.Cashier = Server.User.Employee;
			// The tender is the enum value whose number is the character code of the string's
			// first letter, so "C" and "K" pick different tenders. An empty string throws
			// IndexOutOfRangeException.
			dt.Tender = (CashDrawerTender)tender[0];
			dt.TransactionType = CashDrawerTranType.Payment;
			dt.TransactionAmount = amount;
			dt.TransactionDateTime = DateTime.Now;
			// A check tender is given a check number; the other tenders get none.
			if (dt.Tender == CashDrawerTender.Check) dt.CheckNumber = "1042";
			Result r = dt.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return dt;
		}

		/// <summary>Posts what a drawer transaction pays of each charge, as finishing a register transaction does: per group, then the queued actions.</summary>
		private static Result Post(IRegisterTransaction rt, IDrawerTransaction dt, params ICharge[] charges)
		{
			// One distribution per charge, each paying the charge's whole Total from the same
			// drawer transaction. For example, fees of 80 and 20 give distributions of 80 and 20,
			// which together match a 100 drawer transaction.
			PaymentDistributionCollection paid = Server.New<PaymentDistributionCollection>("Welririx.Cashiering.PaymentDistributionCollection");
			foreach (ICharge charge in charges)
			{
				PaymentDistribution pd = Server.New<PaymentDistribution>("Welririx.Cashiering.PaymentDistribution");
				pd.Charge = charge;
				pd.DrawerTransaction = dt;
				pd.RegisterTransaction = rt;
				pd.DistributionAmount = charge.Total;
				paid.Add(pd);
			}
			// Clearing first keeps actions queued by an earlier call or test from running with
			// this posting.
			ChargeSetup.ActionQueue.Clear();
			Result r = Result.Success;
			foreach (IPaymentDistributionCollection group in paid.GroupDistributions())
				r += Server.New<IChargeSetup>("Welririx.Cashiering.ChargeSetup").InvokePaymentMethod(group);
			// Queued actions run only when every group succeeded; after a failure the queue is
			// left as it is.
			return r.IsSuccess ? r + ChargeSetup.RunActions() : r;
		}

		private static Charge NewSearch()
		{
			Charge search = Server.New<Charge>("Welririx.Cashiering.Charge");
			// Search criteria are set only after initialization. Initialization itself can change
			// them, as the licence test shows with Search_AccountStatus staying Undefined.
			Assert.True(search.InitializeSearchComponents().IsSuccess);
			return search;
		}

		/// <summary>Runs a search without address criteria; it must succeed.</summary>
		private static IChargeCollection Search(Charge search)
		{
			IChargeCollection found = Server.New<IChargeCollection>("Welririx.Cashiering.ChargeCollection");
			// An empty dictionary means no address criteria; the collection is filled through the
			// ref argument.
			Result r = search.SearchInternalCharges(new Dictionary<string, string>(), ref found);
			Assert.True(r.IsSuccess, r.ToString());
			return found;
		}

		#endregion

		// Charges: add with internal charge and contacts, delete, external charges one by one and as a batch

		[Fact]
		public void ChargesAreAddedWithTheirInternalChargeAndContactsAndDeleted()
		{
			int applicant;
			// The application has exactly one fee, so Single holds.
			ICharge found = BuildingFeeCharges(out applicant, 80m).Single();
			found.RegisterTransaction = NewRegisterTransaction();
			Result r = found.Add();
			Assert.True(r.IsSuccess, r.ToString());
			// After Add the key is a stored key of at least 1000, unlike the positional 1, 2, …
			// that search results carry.
			Assert.True(found.ChargeKey >= 1000);

			// Only ChargeKey is set on this component, and the reads below get the saved total,
			// internal charge and contact link from it.
			Charge read = Server.New<Charge>("Welririx.Cashiering.Charge");
			read.ChargeKey = found.ChargeKey;
			Assert.Equal(80m, read.Total);
			Assert.Equal(found.BackOfficeRecordKey, read.InternalCharge.Fee.ApplicationFeeKey);
			IChargeContactLink link = read.ChargeContacts.Cast<IChargeContactLink>().Single();
			Assert.Equal(applicant, link.Contact.ContactKey);
			Assert.True(link.IsPrimary);
			int internalKey = read.InternalCharge.InternalChargesKey;
			Assert.True(internalKey >= 1000);

			// Delete must remove the charge's contact links, its internal charge and the charge
			// itself. Each is checked by counting rows, and count(*) comes back as a long.
			r = read.Delete();
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(0L, Sql("SELECT count(*) FROM cashiering.chargecontact WHERE charge = @p0", found.ChargeKey));
			Assert.Equal(0L, Sql("SELECT count(*) FROM cashiering.internalcharge WHERE internalchargeskey = @p0", internalKey));
			Assert.Equal(0L, Sql("SELECT count(*) FROM cashiering.charge WHERE chargekey = @p0", found.ChargeKey));
		}

		[Fact]
		public void ExternalChargesAreAddedOneByOneAndAsABatch()
		{
			// Every charge priced from this setup is 7.25, so three charges must total 3 × 7.25 =
			// 21.75.
			ChargeSetup setup = NewChargeSetup(7.25m, 3);
			IRegisterTransaction rt = NewRegisterTransaction();
#pragma warning disable 618
			Charge single = (Charge)PricedCharge(setup, rt);
			Assert.True(single.AddExternalCharge().IsSuccess);
#pragma warning restore 618
			ChargeCollection batch = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			batch.Add(PricedCharge(setup, rt));
			batch.Add(PricedCharge(setup, rt));
			Result r = batch.AddExternalChargeCollection();
			Assert.True(r.IsSuccess, r.ToString());

			ChargeCollection saved = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			saved.RegisterTransaction = rt.RegisterTransactionNumber;
			Assert.True(saved.Load().IsSuccess);
			Assert.Equal(3, saved.Count);
			Assert.Equal(21.75m, saved.CalculateChargeTotal(false));
			// Once charges use the setup, it can no longer be deleted.
			Assert.False(setup.CanDeleteChargeSetup());
		}

		[Fact]
		public void ChargeBatchIsUndoneWhenOneChargeIsRefused()
		{
			ChargeSetup setup = NewChargeSetup(4m, 1);
			IRegisterTransaction rt = NewRegisterTransaction();
			ChargeCollection batch = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			batch.Add(PricedCharge(setup, rt));
			// This charge has no register transaction, and the batch is expected to refuse it.
			batch.Add(PricedCharge(setup, null));
			Result r = batch.AddExternalChargeCollection();
			Assert.False(r.IsSuccess);
			// Zero rows for the transaction shows the first charge, which did have one, was not
			// kept either.
			Assert.Equal(0L, Sql("SELECT count(*) FROM cashiering.charge WHERE regtranno = @p0", rt.RegisterTransactionNumber));
		}

		// Searching payable charges

		[Fact]
		public void SearchFindsUnpaidFeesOfTwoFamilies()
		{
			string building = CdrApplication(1, "GENERAL", "OPEN", 120m, 30.5m);
			Charge search = NewSearch();
			search.Search_Family = ProductFamily.Building;
			search.Search_BuildingApplicationNumber = building;
			List<ICharge> found = Search(search).Cast<ICharge>().ToList();
			// Totals come back in fee insertion order; ChargeKey 1 and 2 are positions within the
			// result, not stored keys.
			Assert.Equal(new[] { 120m, 30.5m }, found.Select(c => c.Total));
			Assert.All(found, c => Assert.Equal("CDR.Building", c.ChargeSetup.ChargeType));
			Assert.Equal(new[] { 1, 2 }, found.Select(c => c.ChargeKey));
			Assert.Equal("AP# " + building, found[0].ParentRecordDisplay);

			string planning = CdrApplication(4, "GENERAL", "OPEN", 10m, 20m, 30m);
			search = NewSearch();
			search.Search_Family = ProductFamily.Planning;
			search.Search_PlanningApplicationNumber = planning;
			found = Search(search).Cast<ICharge>().ToList();
			// The planning fees 10 + 20 + 30 give 60.
			Assert.Equal(60m, found.Sum(c => c.Total));
			Assert.All(found, c => Assert.Equal("CDR.Planning", c.ChargeSetup.ChargeType));
		}

		[Fact]
		public void SearchFindsNothingForTypesNotGrantedOrUnknownNames()
		{
			// The type text "RESTRICTED" gets type key 3, and the search returns no fees for an
			// application of that type.
			string restricted = CdrApplication(1, "RESTRICTED", "OPEN", 99m);
			Charge search = NewSearch();
			search.Search_Family = ProductFamily.Building;
			search.Search_BuildingApplicationNumber = restricted;
			Assert.Equal(0, Search(search).Count);
			search = NewSearch();
			search.Search_Family = ProductFamily.AllLicenses;
			// The last name is made from a fresh application number, so no contact has it and the
			// result must be empty.
			search.Search_LastName = "Nobody" + restricted;
			search.Search_PhoneNumber = "(555) 0100";
			Assert.Equal(0, Search(search).Count);
		}

		[Fact]
		public void SearchByAddressFindsFeesAtTheAddress()
		{
			string street = Server.Code("Elm");
			int address = Convert.ToInt32(Sql("INSERT INTO property.address (addrkey, houseno, streetname, city) VALUES (nextval('property.zeq_address'), '12', @p0, 'Springfield') RETURNING addrkey", street));
			string there = CdrApplication(4, "GENERAL", "OPEN", 45m);
			// A second planning application without the address shows that the search does not
			// return every planning fee.
			CdrApplication(4, "GENERAL", "OPEN", 55m);
			Sql("UPDATE cdr_planning.planappl SET addrkey = @p0 WHERE apno = @p1", address, there);
			Charge search = NewSearch();
			search.Search_Family = ProductFamily.Planning;
			search.Search_LocationType = "Address";
			IChargeCollection found = Server.New<IChargeCollection>("Welririx.Cashiering.ChargeCollection");
			// The street is passed in lower case, and a criterion whose key starts with a digit is
			// included. The search must still succeed and return only the one fee at the address.
			Result r = search.SearchInternalCharges(new Dictionary<string, string> { { "STREETNAME", street.ToLower() }, { "1BAD", "x" } }, ref found);
			Assert.True(r.IsSuccess, r.ToString());
			Charge fee = found.Cast<Charge>().Single();
			Assert.Equal(45m, fee.Total);
			// The address is shown as house number, street and city in this form: "12 <street>,
			// Springfield".
			Assert.Equal("12 " + street + ", Springfield", fee.Address);
		}

		[Fact]
		public void SearchByParcelOrPropertyCoversTheirChildren()
		{
			string parent = Server.Code("P");
			int parcel = Convert.ToInt32(Sql("INSERT INTO property.parcel (prclkey, prclid) VALUES (nextval('property.zeq_parcel'), @p0) RETURNING prclkey", parent));
			int child = Convert.ToInt32(Sql("INSERT INTO property.parcel (prclkey, prclid) VALUES (nextval('property.zeq_parcel'), @p0) RETURNING prclkey", parent + "-1"));
			// The hierarchy row makes the second parcel a child of the first.
			Sql("INSERT INTO property.prclhier (parentkey, childkey) VALUES (@p0, @p1)", parcel, child);
			string onChild = CdrApplication(1, "GENERAL", "OPEN", 17m);
			Sql("UPDATE cdr_building.bldgappl SET prclkey = @p0 WHERE apno = @p1", child, onChild);
			Charge search = NewSearch();
			search.Search_Family = ProductFamily.Building;
			search.Search_LocationType = "Parcel";
			// The search names the parent, in lower case, yet it must find the fee on the child
			// parcel.
			search.Search_ParcelID = parent.ToLower();
			Assert.Equal(17m, Search(search).Cast<ICharge>().Single().Total);

			// Utility billing: the accounts on the parcel and on its child, not one on another parcel.
			int elsewhere = Convert.ToInt32(Sql("INSERT INTO property.parcel (prclkey, prclid) VALUES (nextval('property.zeq_parcel'), @p0) RETURNING prclkey", Server.Code("P")));
			UtilityAccount(Server.Code("UB"), 11m, parcel);
			UtilityAccount(Server.Code("UB"), 12m, child);
			// The account on an unrelated parcel must not appear, so it is left out of both
			// expected lists.
			UtilityAccount(Server.Code("UB"), 13m, elsewhere);
			foreach (ProductFamily family in new[] { ProductFamily.UtilityBilling, ProductFamily.AllLicenses })
			{
				search = NewSearch();
				search.Search_Family = family;
				search.Search_LocationType = "Parcel";
				search.Search_ParcelID = parent;
				search.Search_AccountStatus = Welririx.Billing.AccountStatus.Active;
				// Under UtilityBilling only the two bills on the parent and child parcels come
				// back (11 and 12). AllLicenses also returns the building fee of 17 on the child.
				decimal[] expected = family == ProductFamily.UtilityBilling ? new[] { 11m, 12m } : new[] { 11m, 12m, 17m };
				// Totals are sorted before comparing, so the result order does not matter here.
				Assert.Equal(expected, Search(search).Cast<ICharge>().Select(c => c.Total).OrderBy(t => t));
			}

			search = NewSearch();
			search.Search_Family = ProductFamily.BusinessLicense;
			search.Search_LocationType = "Property";
			search.Search_PropertyID = "NO-SUCH";
			Assert.Equal(0, Search(search).Count);
		}

		[Fact]
		public void SearchLeavesOutChargesAlreadySelected()
		{
			int applicant;
			List<ICharge> found = BuildingFeeCharges(out applicant, 9m, 8m);
			Charge search = NewSearch();
			search.Search_Family = ProductFamily.Building;
			// Searching by last name can also match "Builder" applicants from other tests, so only
			// membership is checked, not a count.
			search.Search_LastName = "Builder";
			ChargeCollection selected = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			selected.Add(found[0]);
			// The already-selected charge must be left out of the new results, matched by its
			// back-office record key.
			search.SelectedCharges = selected;
			List<ICharge> again = Search(search).Cast<ICharge>().ToList();
			Assert.DoesNotContain(again, c => c.BackOfficeRecordKey == found[0].BackOfficeRecordKey);
			Assert.Contains(again, c => c.BackOfficeRecordKey == found[1].BackOfficeRecordKey);
		}

		[Fact]
		public void UtilityBillingSearchFindsBillsButNoFeesWithoutTheCdrBillingLicence()
		{
			string number = Server.Code("UB");
			// The account is placed on parcel key 1, a parcel this test does not create.
			int acct = UtilityAccount(number, 75m, 1);
			// A one-off account transaction with 10 unpaid, shown as a second charge beside the 75
			// bill.
			Sql("INSERT INTO billing.accttran (accttrankey, accountkey, lineitemkey, typeindicator, sourcekey, description, unpaidamt) VALUES (nextval('billing.zeq_accttran'), @p0, 1, 'O', 1, 'Meter', 10)", acct);
			// A CDR fee exists too, and the utility-billing search must not return it.
			CdrApplication(1, "GENERAL", "OPEN", 1m);
			Charge search = NewSearch();
			// The licence checks refuse: no account search component, and no CDR fees under utility billing.
			Assert.Equal(Welririx.Billing.AccountStatus.Undefined, search.Search_AccountStatus);
			search.Search_Family = ProductFamily.UtilityBilling;
			search.Search_AccountNumber = number;
			search.Search_AccountStatus = Welririx.Billing.AccountStatus.Active;
			List<ICharge> found = Search(search).Cast<ICharge>().ToList();
			// The one-off transaction comes first and the bill second, which the totals 10 then 75
			// confirm.
			Assert.Equal(new[] { "Billing.OneOff", "Billing.Bill" }, found.Select(c => c.ChargeSetup.ChargeType));
			Assert.Equal(new[] { 10m, 75m }, found.Select(c => c.Total));

			// By the account's address: the hand-written criteria name the account table.
			string street = Server.Code("Oak");
			int address = Convert.ToInt32(Sql("INSERT INTO property.address (addrkey, houseno, streetname, city) VALUES (nextval('property.zeq_address'), '7', @p0, 'Springfield') RETURNING addrkey", street));
			// The address is attached to the account itself, and the address search must find both
			// of its charges.
			Sql("UPDATE billing.account SET addrkey = @p0 WHERE accountkey = @p1", address, acct);
			Charge byAddress = NewSearch();
			byAddress.Search_Family = ProductFamily.UtilityBilling;
			byAddress.Search_LocationType = "Address";
			byAddress.Search_AccountStatus = Welririx.Billing.AccountStatus.Active;
			IChargeCollection atAddress = Server.New<IChargeCollection>("Welririx.Cashiering.ChargeCollection");
			Result r = byAddress.SearchInternalCharges(new Dictionary<string, string> { { "STREETNAME", street.ToLower() } }, ref atAddress);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new[] { 10m, 75m }, atAddress.Cast<ICharge>().Select(c => c.Total));
		}

		// Donation, priced and escrow top-up charges

		[Fact]
		public void ChargesArePricedFromSetupsWithTax()
		{
			ChargeSetup own = NewChargeSetup(40m, 3);
			own.IsTaxable = true;
			// The setup's own rate: 40 × 0.0825 = 3.30 tax, so the total is 43.30.
			own.NonStandardTaxRate = 0.0825;
			Assert.True(own.Update().IsSuccess);
			ICharge charge = PricedCharge(own, null);
			Assert.Equal(3.30m, charge.Tax);
			Assert.Equal(43.30m, charge.Total);
			// The charge's tender type comes from the setup's TenderAllowed of 3.
			Assert.Equal((short)3, charge.TenderType);
			Assert.Equal("Unpaid", charge.ChargeStatus);

			ChargeSetup shared = NewChargeSetup(10.10m, 1);
			shared.IsTaxable = true;
			Assert.True(shared.Update().IsSuccess);
			// Without its own rate, the taxable setup is priced with the TaxRate of the cashiering
			// setup whose key is 1000.
			ICashieringSetup cashiering = ServerApplication.NewComponent<ICashieringSetup>();
			cashiering.CashieringSetupKey = 1000;
			// The tax is expected to be rounded to cents with Math.Round's default half-to-even
			// rule. For example, a rate of 0.05 would give 0.505, which rounds to 0.50.
			decimal tax = Math.Round(10.10m * (decimal)cashiering.TaxRate, 2);
			Assert.True(tax > 0);
			Assert.Equal(10.10m + tax, PricedCharge(shared, null).Total);
		}

		[Fact]
		public void DonationChargesNeedTheBillingLicence()
		{
			Charge maker = Server.New<Charge>("Welririx.Cashiering.Charge");
			ICharge donation = null;
			// The expected result code goes with no donation charge being made, so the ref
			// argument stays null.
			Result r = maker.ConvertDonations(1000, ref donation);
			Assert.Equal(21L, r.Code);
			Assert.Null(donation);
		}

		[Fact]
		public void EscrowTopUpChargeFillsTheAccountToItsMaximum()
		{
			int holder = NewContact("Holder");
			// Maximum 500 and balance 120, so the top-up charge must be 500 − 120 = 380.
			int account = Convert.ToInt32(Sql("INSERT INTO resources.escrowacct (escrowacctkey, acctno, acctholder, description, maxbal, balance) "
				+ "VALUES (nextval('resources.zeq_escrowacct'), @p0, @p1, 'Permit escrow', 500, 120) RETURNING escrowacctkey", Server.Code("E"), holder));
			Charge charge = Server.New<Charge>("Welririx.Cashiering.Charge");
			Assert.True(charge.GetEscrowCharges(account).IsSuccess);
			Assert.Equal(380m, charge.Total);
			Assert.Equal("EscrowAccount", charge.ChargeSetup.ChargeType);
			Assert.Equal((short)15, charge.TenderType);
			// The charge's back-office record key is the escrow account key, and its only contact
			// link is the primary account holder.
			Assert.Equal(account, charge.BackOfficeRecordKey);
			IChargeContactLink link = charge.ChargeContacts.Cast<IChargeContactLink>().Single();
			Assert.True(link.IsPrimary);
			Assert.Equal(holder, link.Contact.ContactKey);
		}

		// Copies, parents and children, picks, totals, contacts, duplicates, display values

		[Fact]
		public void ChargesAreCopiedWithContactsAndBackOfficeRecords()
		{
			int applicant;
			List<ICharge> found = BuildingFeeCharges(out applicant, 15m, 25m);
			ChargeCollection source = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			found.ForEach(c => source.Add(c));
			ChargeCollection copy = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			// The copy keeps the charges' order, back-office records, totals and contacts.
			Assert.True(copy.CopyFrom(source).IsSuccess);
			List<ICharge> copies = copy.Cast<ICharge>().ToList();
			Assert.Equal(found.Select(c => c.BackOfficeRecordKey), copies.Select(c => c.BackOfficeRecordKey));
			Assert.Equal(new[] { 15m, 25m }, copies.Select(c => c.Total));
			Assert.All(copies, c => Assert.Equal(applicant, c.ChargeContacts.Cast<IChargeContactLink>().Single().Contact.ContactKey));
			// Each copy counts as a duplicate both in the copy and in the collection it came from.
			Assert.All(copies, c => Assert.True(copy.IsDuplicateCharge(c) && source.IsDuplicateCharge(c)));
		}

		[Fact]
		public void ParentAndChildrenAreFoundByParentKey()
		{
			int applicant;
			List<Charge> found = BuildingFeeCharges(out applicant, 1m, 2m, 3m).Cast<Charge>().ToList();
			// All three fees share one ParentKey, the application's key; marking the first as
			// parent is what FindParentRecord looks for.
			found[0].IsParent = true;
			ChargeCollection all = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			found.ForEach(c => all.Add(c));
			ICharge parent;
			Assert.True(all.FindParentRecord(out parent).IsSuccess);
			Assert.Equal(found[0].BackOfficeRecordKey, parent.BackOfficeRecordKey);
			IChargeCollection children;
			Assert.True(all.FindChildrenRecords(found[0].ParentKey, out children).IsSuccess);
			// The children are the other two fees; the one marked as parent is left out although
			// it has the same ParentKey.
			Assert.Equal(new[] { 2m, 3m }, children.Cast<ICharge>().Select(c => c.Total));

			found[0].IsParent = false;
			// With no charge marked as parent, the result is NoDataFound and the out value is
			// null.
			Assert.True(all.FindParentRecord(out parent).IsNoDataFound);
			Assert.Null(parent);
		}

		[Fact]
		public void ChargesArePickedByPayOrderAndTender()
		{
			int applicant;
			List<Charge> found = BuildingFeeCharges(out applicant, 10m, 20m, 30m).Cast<Charge>().ToList();
			// Pay orders 10, 2, −1 and tender values 1, 3, 2; only the first two charges are
			// selected.
			int[] orders = { 10, 2, -1 };
			short[] tenders = { 1, 3, 2 };
			ChargeCollection all = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			for (int i = 0; i < 3; i++)
			{
				found[i].PaymentOrder = orders[i];
				found[i].TenderType = tenders[i];
				found[i].IsSelectedForPayment = i < 2;
				all.Add(found[i]);
			}
			IChargeCollection picked;
			Assert.True(all.GetSelectedChargesByPayOrder(out picked).IsSuccess);
			// The selected charges come back in ascending pay order: 20 (order 2) before 10 (order
			// 10). The third is unselected and left out despite its order of −1.
			Assert.Equal(new[] { 20m, 10m }, picked.Cast<ICharge>().Select(c => c.Total));
			Assert.True(all.GetChargesByTender(CashDrawerTender.Check, out picked).IsSuccess);
			// For check, the charges with tender values 2 and 3 are returned (30 then 20), and the
			// one with 1 is not.
			Assert.Equal(new[] { 30m, 20m }, picked.Cast<ICharge>().Select(c => c.Total));
			// Only selected charges count toward the selected total: 10 + 20 = 30.
			Assert.Equal(30m, all.CalculateSelectedChargeTotal());
		}

		[Fact]
		public void ContactsOfChargesAreListedOnce()
		{
			int applicant;
			List<ICharge> found = BuildingFeeCharges(out applicant, 5m, 6m);
			IRegisterTransaction rt = NewRegisterTransaction();
			ChargeCollection all = Server.New<ChargeCollection>("Welririx.Cashiering.ChargeCollection");
			found.ForEach(c => { c.RegisterTransaction = rt; all.Add(c); });
			Welririx.Resources.IContactCollection contacts = Server.New<Welririx.Resources.IContactCollection>("Welririx.Resources.ContactCollection");
			Assert.True(all.GetChargeContacts(ref contacts).IsSuccess);
			// Two fees with the same applicant yield that contact only once, with the position
			// "Primary".
			Welririx.Resources.IContact only = contacts.Cast<Welririx.Resources.IContact>().Single();
			Assert.Equal(applicant, only.ContactKey);
			Assert.Equal("Primary", only.Position);
			IChargeContactLinkCollection links;
			Assert.True(all.GetChargeContacts(out links).IsSuccess);
			Assert.Equal(applicant, links.Cast<IChargeContactLink>().Single().Contact.ContactKey);
		}

		[Fact]
		public void DisplayValuesComeFromTheBackOfficeRecord()
		{
			int applicant;
			Charge fee = (Charge)BuildingFeeCharges(out applicant, 50m).Single();
			// Name comes from the applicant's name row ("Pat" plus the last name), and Product and
			// Detail from the building family.
			Assert.Equal("Pat Builder", fee.Name);
			Assert.Equal("Building", fee.Product);
			Assert.Equal("Welririx.CDR.Building.BldgApplicationViewerApplet", fee.Detail);
			Assert.Equal(fee.InternalCharge.Application.CDRProductFamilyApplicationKey, fee.ParentKey);
			Assert.True(fee.isDuplicateContact(applicant));
			// Contact key 1 is not linked to this fee, so it is not a duplicate contact.
			Assert.False(fee.isDuplicateContact(1));
			Assert.Equal("Unpaid", fee.ChargeStatus);
			// The status follows PaymentAmount against the total of 50: 0 is Unpaid, 20 Partial,
			// 50 Paid, 60 Over.
			fee.PaymentAmount = 20m;
			Assert.Equal("Partial", fee.ChargeStatus);
			fee.PaymentAmount = 50m;
			Assert.Equal("Paid", fee.ChargeStatus);
			fee.PaymentAmount = 60m;
			Assert.Equal("Over", fee.ChargeStatus);
		}

		// Charge setups

		[Fact]
		public void ChargeSetupsAreMaintained()
		{
			ChargeSetup setup = NewChargeSetup(12.5m, 0);
			setup.IsCashAllowed = true;
			setup.IsCKAllowed = true;
			setup.IsMiscAllowed = true;
			// Check is switched on and then off again, so the saved setup must allow cash and misc
			// only.
			setup.IsCKAllowed = false;
			Assert.True(setup.Update().IsSuccess);

			ChargeSetup read = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			read.ChargeType = setup.ChargeType;
			Assert.True(read.DoesChargeSetupExist());
			// The read-back TenderAllowed value has to reflect exactly the cash and misc flags set
			// above.
			Assert.Equal((short)33, read.TenderAllowed);
			Assert.True(read.IsCashAllowed && read.IsMiscAllowed && !read.IsCKAllowed && !read.IsCCAllowed);
			// No charges use this setup, so deleting it is allowed.
			Assert.True(read.CanDeleteChargeSetup());
			Assert.True(read.Delete().IsSuccess);
			Assert.False(read.DoesChargeSetupExist());
		}

		[Fact]
		public void ChargeSetupThatExistsIsNotAddedAgain()
		{
			ChargeSetup setup = NewChargeSetup(5m, 1);
			ChargeSetup again = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			again.ChargeType = setup.ChargeType;
			again.ChargeGroup = setup.ChargeGroup;
			Result r = again.Add();
			// Adding a type that already exists gives this code with warning severity, not an
			// error.
			Assert.Equal(3442999L, r.Code);
			Assert.Equal(ResultSeverity.Warning, r[0].Severity);
		}

		[Fact]
		public void BackOfficeChargeSetupsCannotBeDeleted()
		{
			ChargeSetup cdr = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			// Only the charge type is set and nothing is saved, yet the CDR.Building setup type
			// must refuse deletion.
			cdr.ChargeType = "CDR.Building";
			Assert.False(cdr.CanDeleteChargeSetup());
		}

		[Fact]
		public void ChargeSetupListsExpireAndKeepExternalTypes()
		{
			ChargeSetup one = NewChargeSetup(1m, 1);
			ChargeSetup two = NewChargeSetup(2m, 1);
			// Moving the second setup into the first's group puts both in one list.
			two.ChargeGroup = one.ChargeGroup;
			Assert.True(two.Update().IsSuccess);
			ChargeSetupCollection list = Server.New<ChargeSetupCollection>("Welririx.Cashiering.ChargeSetupCollection");
			list.ChargeGroup = one.ChargeGroup.Code;
			Assert.True(list.Load().IsSuccess);
			IChargeSetupCollection external;
			Assert.True(list.LoadExternalChargeSetups(out external).IsSuccess);
			Assert.Equal(2, external.Count);
			// Expiring the group's setups sets today's date as the expiry of each one, checked on
			// the second.
			Assert.True(list.ExpireChargeSetups().IsSuccess);
			ChargeSetup read = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			read.ChargeType = two.ChargeType;
			Assert.Equal(DateTime.Today, read.ExpireDate.Date);
		}

		[Fact]
		public void ChargeSetupExpiryIsUndoneWhenOneFails()
		{
			ChargeSetup one = NewChargeSetup(1m, 1);
			ChargeSetup two = NewChargeSetup(2m, 1);
			two.ChargeGroup = one.ChargeGroup;
			Assert.True(two.Update().IsSuccess);
			ChargeSetupCollection list = Server.New<ChargeSetupCollection>("Welririx.Cashiering.ChargeSetupCollection");
			list.ChargeGroup = one.ChargeGroup.Code;
			Assert.True(list.Load().IsSuccess);
			// The second setup is deleted after the list loaded it, so expiring it fails.
			Assert.True(two.Delete().IsSuccess);
			Assert.False(list.ExpireChargeSetups().IsSuccess);
			ChargeSetup read = Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup");
			read.ChargeType = one.ChargeType;
			// The first setup keeps its default expiry date, so the failed expiry kept none of its
			// changes.
			Assert.Equal(NullDefault.DateTimeDefault, read.ExpireDate);
		}

		// Posting payments to the back office

		[Fact]
		public void PaidFeesArePostedToTheirApplication()
		{
			int applicant;
			List<ICharge> fees = BuildingFeeCharges(out applicant, 80m, 20m);
			IRegisterTransaction rt = NewRegisterTransaction(applicant);
			foreach (ICharge fee in fees)
			{
				fee.RegisterTransaction = rt;
				Result added = fee.Add();
				Assert.True(added.IsSuccess, added.ToString());
			}
			// A cash payment of 100 covers both fees exactly: 80 + 20.
			Result r = Post(rt, NewDrawerTransaction(rt, "C", 100m), fees.ToArray());
			Assert.True(r.IsSuccess, r.ToString());
			int ap = fees[0].InternalCharge.Fee.Application.ApplicationKey;
			// Both fees must be marked paid in full; the application must show its fees paid; and
			// the fee payments for this register transaction, in cash, must sum to 100.
			Assert.Equal(2L, Sql("SELECT count(*) FROM cdr.apfee WHERE apkey = @p0 AND stat = 'P' AND paidamt = feeamt", ap));
			Assert.Equal("Y", Sql("SELECT feespaid FROM cdr.ap WHERE apkey = @p0", ap));
			Assert.Equal(100m, Sql("SELECT sum(payamt) FROM cdr.feepayment WHERE apkey = @p0 AND paymethod = 'C' AND regtranno = @p1", ap, rt.RegisterTransactionNumber));
			// RunActions empties the queue after running it.
			Assert.Empty(ChargeSetup.ActionQueue);
			Assert.Equal(0L, Sql("SELECT count(*) FROM billing.payment WHERE regtranno = @p0", rt.RegisterTransactionNumber));
		}

		[Fact]
		public void EscrowTopUpIsDepositedAndBillingChargesNeedTheLicence()
		{
			int holder = NewContact("Holder");
			// Maximum 300 and balance 50, so the top-up is 250, paid below by a 250 drawer
			// transaction.
			int account = Convert.ToInt32(Sql("INSERT INTO resources.escrowacct (escrowacctkey, acctno, acctholder, maxbal, balance) "
				+ "VALUES (nextval('resources.zeq_escrowacct'), @p0, @p1, 300, 50) RETURNING escrowacctkey", Server.Code("E"), holder));
			IRegisterTransaction rt = NewRegisterTransaction(holder);
			Charge topUp = Server.New<Charge>("Welririx.Cashiering.Charge");
			Assert.True(topUp.GetEscrowCharges(account).IsSuccess);
			topUp.RegisterTransaction = rt;
			Assert.True(topUp.Add().IsSuccess);
			Result r = Post(rt, NewDrawerTransaction(rt, "K", 250m), topUp);
			Assert.True(r.IsSuccess, r.ToString());
			// After posting, the balance reaches the maximum of 300.
			Assert.Equal(300m, Sql("SELECT balance FROM resources.escrowacct WHERE escrowacctkey = @p0", account));

			Charge bill = Server.New<Charge>("Welririx.Cashiering.Charge");
			// The bill charge is built in memory only: key 5 and type Billing.Bill, never saved.
			bill.ChargeKey = 5;
			bill.ChargeSetup.ChargeType = "Billing.Bill";
			bill.Total = 12m;
			object before = Sql("SELECT count(*) FROM billing.payment");
			Assert.True(Post(rt, NewDrawerTransaction(rt, "C", 12m), bill).IsSuccess);
			// Posting succeeds, yet the billing.payment row count is unchanged.
			Assert.Equal(before, Sql("SELECT count(*) FROM billing.payment"));
			// A reversal with an empty table of arguments must still succeed.
			Assert.True(Server.New<ChargeSetup>("Welririx.Cashiering.ChargeSetup").InvokeReversalMethod(new System.Collections.Hashtable()).IsSuccess);
		}

		[Fact]
		public void QueuedActionsStopAtTheFirstFailureAndAreCleared()
		{
			bool ranAfterFailure = false;
			ChargeSetup.ActionQueue.Clear();
			// Keys 1, 2 and 3 set the run order; the second action fails with its own code.
			ChargeSetup.ActionQueue.Add(1, () => Result.Success);
			ChargeSetup.ActionQueue.Add(2, () => new Result(2028, ResultSeverity.Error, "Application gone"));
			ChargeSetup.ActionQueue.Add(3, () => { ranAfterFailure = true; return Result.Success; });
			// The first result carried back is the failing action's code, and the action after the
			// failure is not run.
			Assert.Equal(2028L, ChargeSetup.RunActions()[0].Code);
			Assert.False(ranAfterFailure);
			// The queue is emptied even though a run failed.
			Assert.Empty(ChargeSetup.ActionQueue);
		}

		// Charge-contact links

		[Fact]
		public void ChargeContactLinksAreMaintained()
		{
			ICharge charge = PricedCharge(NewChargeSetup(3m, 1), NewRegisterTransaction());
			Assert.True(charge.Add().IsSuccess);
			ChargeContactLink link = Server.New<ChargeContactLink>("Welririx.Cashiering.ChargeContactLink");
			link.Charge = charge;
			link.Contact.ContactKey = NewContact("Payer");
			link.IsPrimary = true;
			Result r = link.Add();
			Assert.True(r.IsSuccess, r.ToString());
			// The link is saved as primary and then updated to non-primary; the load below must
			// see the update.
			link.IsPrimary = false;
			Assert.True(link.Update().IsSuccess);

			ChargeContactLinkCollection links = Server.New<ChargeContactLinkCollection>("Welririx.Cashiering.ChargeContactLinkCollection");
			links.Charge = charge.ChargeKey;
			Assert.True(links.Load().IsSuccess);
			Assert.False(links.Cast<IChargeContactLink>().Single().IsPrimary);
			Assert.True(link.Delete().IsSuccess);
			// Once the only link is deleted, loading by charge key gives NoDataFound.
			Assert.True(links.Load().IsNoDataFound);
		}

		[Fact]
		public void ChargeContactLinkToAMissingContactIsRefused()
		{
			ICharge charge = PricedCharge(NewChargeSetup(3m, 1), NewRegisterTransaction());
			Assert.True(charge.Add().IsSuccess);
			ChargeContactLink link = Server.New<ChargeContactLink>("Welririx.Cashiering.ChargeContactLink");
			link.Charge = charge;
			// The link names a contact key for which this test makes no contact, and the add is
			// refused.
			link.Contact.ContactKey = 999999;
			Assert.False(link.Add().IsSuccess);
		}

		// Internal and external charges

		[Fact]
		public void InternalAndExternalChargesAreMaintained()
		{
			// CdrApplication returns a number, so the application key is read back from cdr.ap.
			int apkey = Convert.ToInt32(Sql("SELECT apkey FROM cdr.ap WHERE apno = @p0", CdrApplication(4, "GENERAL", "OPEN", 11m)));
			InternalCharge inner = Server.New<InternalCharge>("Welririx.Cashiering.InternalCharge");
			// Only the application key is set before the internal charge is added.
			inner.Application.ApplicationKey = apkey;
			Result r = inner.Add();
			Assert.True(r.IsSuccess, r.ToString());
			InternalChargeCollection inners = Server.New<InternalChargeCollection>("Welririx.Cashiering.InternalChargeCollection");
			inners.Application = apkey;
			Assert.True(inners.Load().IsSuccess);
			Assert.Equal(inner.InternalChargesKey, inners.Cast<IInternalCharge>().Single().InternalChargesKey);
			Assert.True(inner.Delete().IsSuccess);

			ChargeSetup setup = NewChargeSetup(2m, 1);
			ExternalCharge outer = Server.New<ExternalCharge>("Welririx.Cashiering.ExternalCharge");
			outer.ChargeSetup = setup;
			outer.ChargeDetails = "Parking ticket 77";
			outer.TenderType = 1;
			// Details, tender and total are given here; the next test shows an add without details
			// is refused.
			outer.Total = 35m;
			r = outer.Add();
			Assert.True(r.IsSuccess, r.ToString());
			// The paid flag is updated and then read back through a collection filtered by the
			// setup's charge type.
			outer.Paid = true;
			Assert.True(outer.Update().IsSuccess);
			ExternalChargeCollection outers = Server.New<ExternalChargeCollection>("Welririx.Cashiering.ExternalChargeCollection");
			outers.ChargeSetup = setup.ChargeType;
			Assert.True(outers.Load().IsSuccess);
			Assert.True(outers.Cast<ExternalCharge>().Single().Paid);
			Assert.True(outer.Delete().IsSuccess);
		}

		[Fact]
		public void ExternalChargeWithoutDetailsIsRefused()
		{
			ExternalCharge outer = Server.New<ExternalCharge>("Welririx.Cashiering.ExternalCharge");
			outer.ChargeSetup = NewChargeSetup(2m, 1);
			outer.TenderType = 1;
			// Without ChargeDetails the add fails, and its first result carries this code.
			Assert.Equal(326382568028333L, outer.Add()[0].Code);
		}

		// Charge groups

		[Fact]
		public void ChargeGroupsAreListed()
		{
			ChargeGroup first = NewChargeGroup();
			ChargeGroupCollection groups = Server.New<ChargeGroupCollection>("Welririx.Cashiering.ChargeGroupCollection");
			// Filtering by the group's generated code gives exactly that group.
			groups.Code = first.Code;
			Assert.True(groups.Load().IsSuccess);
			Assert.Equal("Counter charges", groups.Cast<ChargeGroup>().Single().Description);
			ChargeGroupCollection all = Server.New<ChargeGroupCollection>("Welririx.Cashiering.ChargeGroupCollection");
			Assert.True(all.Load().IsSuccess);
			List<string> codes = all.Cast<ChargeGroup>().Select(g => g.Code).ToList();
			Assert.Contains(first.Code, codes);
			// The unfiltered list also holds the BACKOFFICE group.
			Assert.Contains("BACKOFFICE", codes);
			// No group code in the list is a single space.
			Assert.DoesNotContain(" ", codes);
		}
	}
}
