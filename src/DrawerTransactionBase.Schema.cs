using System;
using System.Data.OleDb;
using System.CodeDom.Compiler;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
namespace Welririx.Cashiering
{
	public abstract partial class DrawerTransactionBase : Component, IDrawerTransactionBase
	{
		/// <summary>
		/// Builds the schema for DRAWERTRANSACTION once and caches it in the static m_SchemaTable.
		/// Every later call gets that same instance, so a caller that edits the returned table
		/// edits it for all callers. oResult is never reassigned, so this method always returns
		/// Result.Success.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			// This first check runs without the lock so that calls after the first one cost
			// nothing. The check is repeated inside the lock because another thread may have built
			// the table while this one was waiting.
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						// oTable is filled here only on the building path; the assignment after
						// the lock gives the out parameter its value on every path.
						oTable = new SchemaTable();
						// Owner and Name together give the "Owner.Name" form used in FKey strings.
						// For example, REFTRANNO's FKey "Cashiering.DRAWERTRANSACTION" names this
						// same table.
						oTable.Name = @"DRAWERTRANSACTION";
						oTable.Owner = @"Cashiering";
						oTable.CommonID = @"DrawerTransaction";
						oTable.ProductFamily = @"Cashiering";
						// Foreign-key columns below default to a non-empty value: " " for code
						// columns and "1" for integer keys. Plain columns default to "", except
						// ADDDTTM, PAYFLAG, TENDER and TRANTYPE.
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.Cashiering.DrawerTransaction";
						oTable.TableType = TableType.Table|TableType.Raisin;

						// Columns are added in a different order from the indexes in
						// GetColumnIndex. For example, DRWRKEY is added before CASHIER but has
						// index 27 against CASHIER's 17, and DRWRTRANNO is added near the end but
						// has index 28. Never derive a column index from its position here. There
						// are 52 columns, matching base(52) in the data class and indexes 0 to 51.
						// A new column must be added here, in GetColumnIndex, in Copy and in
						// SetDefaultValues, and the count raised in all of them.
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = @"ADDBY";
						ADDBY.CommonID = @"AddedBy";
						// DataType codes follow the data class field types: "V" columns are string
						// fields, "T" are DateTime, "I" are int and "C" (TRANAMT only) is decimal.
						// Only "V" columns carry a nonzero Length.
						ADDBY.DataType = @"V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = (short)30;
						ADDBY.UseSearchOrder = (short)0;
						ADDBY.ShowSearchOrder = (short)0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						// The dictionary key must equal Name and the upper-case case label in
						// GetColumnIndex, because GetColumnIndex upper-cases the name it is given
						// before matching.
						oTable.Columns.Add(@"ADDBY",ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = @"ADDDTTM";
						ADDDTTM.CommonID = @"AddedDateTime";
						ADDDTTM.DataType = @"T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = (short)0;
						ADDDTTM.UseSearchOrder = (short)0;
						ADDDTTM.ShowSearchOrder = (short)0;
						// This default is a database expression, not a literal. SetDefaultValues
						// puts NullDefault.DateTimeDefault in the field instead, so the expression
						// is not applied in memory.
						ADDDTTM.DefaultValue = @"GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM",ADDDTTM);

						SchemaColumn ADDRESSLINE1 = new SchemaColumn();
						ADDRESSLINE1.Name = @"ADDRESSLINE1";
						ADDRESSLINE1.CommonID = @"AddressLine1";
						ADDRESSLINE1.DataType = @"V";
						ADDRESSLINE1.ParentObject = oTable;
						ADDRESSLINE1.Length = (short)40;
						ADDRESSLINE1.UseSearchOrder = (short)0;
						ADDRESSLINE1.ShowSearchOrder = (short)0;
						ADDRESSLINE1.DefaultValue = "";
						ADDRESSLINE1.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDRESSLINE1",ADDRESSLINE1);

						SchemaColumn ADDRESSLINE2 = new SchemaColumn();
						ADDRESSLINE2.Name = @"ADDRESSLINE2";
						ADDRESSLINE2.CommonID = @"AddressLine2";
						ADDRESSLINE2.DataType = @"V";
						ADDRESSLINE2.ParentObject = oTable;
						ADDRESSLINE2.Length = (short)40;
						ADDRESSLINE2.UseSearchOrder = (short)0;
						ADDRESSLINE2.ShowSearchOrder = (short)0;
						ADDRESSLINE2.DefaultValue = "";
						ADDRESSLINE2.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDRESSLINE2",ADDRESSLINE2);

						SchemaColumn ADJREAS = new SchemaColumn();
						ADJREAS.Name = @"ADJREAS";
						ADJREAS.CommonID = @"AdjustmentReason";
						ADJREAS.DataType = @"V";
						ADJREAS.ParentObject = oTable;
						ADJREAS.Length = (short)10;
						ADJREAS.UseSearchOrder = (short)0;
						ADJREAS.ShowSearchOrder = (short)0;
						ADJREAS.DefaultValue = @" ";
						ADJREAS.HasCheckConstraint = false;
						ADJREAS.FKey="Cashiering.DRAWERADJUSTMENTREASON";
						ADJREAS.FKeyAsCommonID="Cashiering.DrawerAdjustmentReason";
						ADJREAS.FKeyColName="CODE";
						oTable.Columns.Add(@"ADJREAS",ADJREAS);

						SchemaColumn ADJTYPE = new SchemaColumn();
						ADJTYPE.Name = @"ADJTYPE";
						ADJTYPE.CommonID = @"AdjustmentType";
						ADJTYPE.DataType = @"V";
						ADJTYPE.ParentObject = oTable;
						ADJTYPE.Length = (short)10;
						ADJTYPE.UseSearchOrder = (short)0;
						ADJTYPE.ShowSearchOrder = (short)0;
						ADJTYPE.DefaultValue = @" ";
						ADJTYPE.HasCheckConstraint = false;
						ADJTYPE.FKey="Cashiering.DRAWERADJUSTMENTTYPE";
						ADJTYPE.FKeyAsCommonID="Cashiering.DrawerAdjustmentType";
						ADJTYPE.FKeyColName="CODE";
						oTable.Columns.Add(@"ADJTYPE",ADJTYPE);

						SchemaColumn AUTH = new SchemaColumn();
						AUTH.Name = @"AUTH";
						AUTH.CommonID = @"Authorization";
						AUTH.DataType = @"V";
						AUTH.ParentObject = oTable;
						AUTH.Length = (short)10;
						AUTH.UseSearchOrder = (short)0;
						AUTH.ShowSearchOrder = (short)0;
						AUTH.DefaultValue = @" ";
						AUTH.HasCheckConstraint = false;
						AUTH.FKey="Cashiering.CASHIERINGAUTH";
						AUTH.FKeyAsCommonID="Cashiering.Authorization";
						AUTH.FKeyColName="CODE";
						oTable.Columns.Add(@"AUTH",AUTH);

						SchemaColumn BGTNO = new SchemaColumn();
						BGTNO.Name = @"BGTNO";
						BGTNO.CommonID = @"BudgetNumber";
						BGTNO.DataType = @"I";
						BGTNO.ParentObject = oTable;
						BGTNO.Length = (short)0;
						BGTNO.UseSearchOrder = (short)0;
						BGTNO.ShowSearchOrder = (short)0;
						// The schema default here is "1", but SetDefaultValues gives BGTNO
						// NullDefault.IntDefault. The same difference holds for every integer
						// foreign key in this table.
						BGTNO.DefaultValue = @"1";
						BGTNO.HasCheckConstraint = false;
						BGTNO.FKey="Resources.BUDGETNUMBER";
						BGTNO.FKeyAsCommonID="Resources.BudgetNumber";
						BGTNO.FKeyColName="BUDGETNUMBERKEY";
						oTable.Columns.Add(@"BGTNO",BGTNO);

						SchemaColumn CARDAUTH = new SchemaColumn();
						CARDAUTH.Name = @"CARDAUTH";
						CARDAUTH.CommonID = @"CardAuthorization";
						CARDAUTH.DataType = @"V";
						CARDAUTH.ParentObject = oTable;
						CARDAUTH.Length = (short)16;
						CARDAUTH.UseSearchOrder = (short)0;
						CARDAUTH.ShowSearchOrder = (short)0;
						CARDAUTH.DefaultValue = "";
						CARDAUTH.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDAUTH",CARDAUTH);

						SchemaColumn CARDCVV = new SchemaColumn();
						CARDCVV.Name = @"CARDCVV";
						CARDCVV.CommonID = @"CardCvv";
						CARDCVV.DataType = @"V";
						CARDCVV.ParentObject = oTable;
						CARDCVV.Length = (short)10;
						CARDCVV.UseSearchOrder = (short)0;
						CARDCVV.ShowSearchOrder = (short)0;
						CARDCVV.DefaultValue = "";
						CARDCVV.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDCVV",CARDCVV);

						SchemaColumn CARDEXP = new SchemaColumn();
						CARDEXP.Name = @"CARDEXP";
						CARDEXP.CommonID = @"CardExpirationDate";
						CARDEXP.DataType = @"T";
						CARDEXP.ParentObject = oTable;
						CARDEXP.Length = (short)0;
						CARDEXP.UseSearchOrder = (short)0;
						CARDEXP.ShowSearchOrder = (short)0;
						CARDEXP.DefaultValue = @"";
						CARDEXP.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDEXP",CARDEXP);

						SchemaColumn CARDNAME = new SchemaColumn();
						CARDNAME.Name = @"CARDNAME";
						CARDNAME.CommonID = @"CardholderName";
						CARDNAME.DataType = @"V";
						CARDNAME.ParentObject = oTable;
						CARDNAME.Length = (short)82;
						CARDNAME.UseSearchOrder = (short)0;
						CARDNAME.ShowSearchOrder = (short)0;
						CARDNAME.DefaultValue = "";
						CARDNAME.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDNAME",CARDNAME);

						SchemaColumn CARDNUMBER = new SchemaColumn();
						CARDNUMBER.Name = @"CARDNUMBER";
						CARDNUMBER.CommonID = @"CardNumber";
						CARDNUMBER.DataType = @"V";
						CARDNUMBER.ParentObject = oTable;
						CARDNUMBER.Length = (short)30;
						CARDNUMBER.UseSearchOrder = (short)0;
						CARDNUMBER.ShowSearchOrder = (short)0;
						CARDNUMBER.DefaultValue = "";
						CARDNUMBER.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDNUMBER",CARDNUMBER);

						SchemaColumn CARDTRACK1 = new SchemaColumn();
						CARDTRACK1.Name = @"CARDTRACK1";
						CARDTRACK1.CommonID = @"CardTrack1";
						CARDTRACK1.DataType = @"V";
						CARDTRACK1.ParentObject = oTable;
						CARDTRACK1.Length = (short)2000;
						CARDTRACK1.UseSearchOrder = (short)0;
						CARDTRACK1.ShowSearchOrder = (short)0;
						CARDTRACK1.DefaultValue = "";
						CARDTRACK1.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDTRACK1",CARDTRACK1);

						SchemaColumn CARDTRACK2 = new SchemaColumn();
						CARDTRACK2.Name = @"CARDTRACK2";
						CARDTRACK2.CommonID = @"CardTrack2";
						CARDTRACK2.DataType = @"V";
						CARDTRACK2.ParentObject = oTable;
						CARDTRACK2.Length = (short)2000;
						CARDTRACK2.UseSearchOrder = (short)0;
						CARDTRACK2.ShowSearchOrder = (short)0;
						CARDTRACK2.DefaultValue = "";
						CARDTRACK2.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDTRACK2",CARDTRACK2);

						SchemaColumn CARDTRACK3 = new SchemaColumn();
						CARDTRACK3.Name = @"CARDTRACK3";
						CARDTRACK3.CommonID = @"CardTrack3";
						CARDTRACK3.DataType = @"V";
						CARDTRACK3.ParentObject = oTable;
						CARDTRACK3.Length = (short)2000;
						CARDTRACK3.UseSearchOrder = (short)0;
						CARDTRACK3.ShowSearchOrder = (short)0;
						CARDTRACK3.DefaultValue = "";
						CARDTRACK3.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDTRACK3",CARDTRACK3);

						SchemaColumn CARDTYPE = new SchemaColumn();
						CARDTYPE.Name = @"CARDTYPE";
						CARDTYPE.CommonID = @"CardType";
						CARDTYPE.DataType = @"V";
						CARDTYPE.ParentObject = oTable;
						CARDTYPE.Length = (short)12;
						CARDTYPE.UseSearchOrder = (short)0;
						CARDTYPE.ShowSearchOrder = (short)0;
						CARDTYPE.DefaultValue = "";
						CARDTYPE.HasCheckConstraint = false;
						oTable.Columns.Add(@"CARDTYPE",CARDTYPE);

						SchemaColumn DRWRKEY = new SchemaColumn();
						DRWRKEY.Name = @"DRWRKEY";
						DRWRKEY.CommonID = @"CashDrawer";
						DRWRKEY.DataType = @"I";
						DRWRKEY.ParentObject = oTable;
						DRWRKEY.Length = (short)0;
						DRWRKEY.UseSearchOrder = (short)0;
						DRWRKEY.ShowSearchOrder = (short)0;
						DRWRKEY.DefaultValue = @"1";
						DRWRKEY.HasCheckConstraint = false;
						// DRWRKEY's FKey refers to a column of the same name in CASHDRAWER, while
						// most other keys point at CODE, EMPID or a differently named key column.
						DRWRKEY.FKey="Cashiering.CASHDRAWER";
						DRWRKEY.FKeyAsCommonID="Cashiering.CashDrawer";
						DRWRKEY.FKeyColName="DRWRKEY";
						oTable.Columns.Add(@"DRWRKEY",DRWRKEY);

						SchemaColumn CASHIER = new SchemaColumn();
						CASHIER.Name = @"CASHIER";
						CASHIER.CommonID = @"Cashier";
						CASHIER.DataType = @"V";
						CASHIER.ParentObject = oTable;
						CASHIER.Length = (short)12;
						CASHIER.UseSearchOrder = (short)0;
						CASHIER.ShowSearchOrder = (short)0;
						CASHIER.DefaultValue = @" ";
						CASHIER.HasCheckConstraint = false;
						// CASHIER, TRANBY and VOIDEDBY all reference Resources.EMPLOYEE.EMPID, and
						// each has Length 12 and default " ".
						CASHIER.FKey="Resources.EMPLOYEE";
						CASHIER.FKeyAsCommonID="Resources.Employee";
						CASHIER.FKeyColName="EMPID";
						oTable.Columns.Add(@"CASHIER",CASHIER);

						SchemaColumn REGKEY = new SchemaColumn();
						REGKEY.Name = @"REGKEY";
						REGKEY.CommonID = @"CashRegister";
						REGKEY.DataType = @"I";
						REGKEY.ParentObject = oTable;
						REGKEY.Length = (short)0;
						REGKEY.UseSearchOrder = (short)0;
						REGKEY.ShowSearchOrder = (short)0;
						REGKEY.DefaultValue = @"1";
						REGKEY.HasCheckConstraint = false;
						REGKEY.FKey="Cashiering.CASHREGISTER";
						REGKEY.FKeyAsCommonID="Cashiering.CashRegister";
						REGKEY.FKeyColName="REGKEY";
						oTable.Columns.Add(@"REGKEY",REGKEY);

						SchemaColumn CHECKACCNO = new SchemaColumn();
						CHECKACCNO.Name = @"CHECKACCNO";
						CHECKACCNO.CommonID = @"CheckAccNo";
						CHECKACCNO.DataType = @"V";
						CHECKACCNO.ParentObject = oTable;
						CHECKACCNO.Length = (short)2000;
						CHECKACCNO.UseSearchOrder = (short)0;
						CHECKACCNO.ShowSearchOrder = (short)0;
						CHECKACCNO.DefaultValue = "";
						CHECKACCNO.HasCheckConstraint = false;
						oTable.Columns.Add(@"CHECKACCNO",CHECKACCNO);

						SchemaColumn CHECKNAME = new SchemaColumn();
						CHECKNAME.Name = @"CHECKNAME";
						CHECKNAME.CommonID = @"CheckAccountholderName";
						CHECKNAME.DataType = @"V";
						CHECKNAME.ParentObject = oTable;
						CHECKNAME.Length = (short)82;
						CHECKNAME.UseSearchOrder = (short)0;
						CHECKNAME.ShowSearchOrder = (short)0;
						CHECKNAME.DefaultValue = "";
						CHECKNAME.HasCheckConstraint = false;
						oTable.Columns.Add(@"CHECKNAME",CHECKNAME);

						SchemaColumn CHECKBANK = new SchemaColumn();
						CHECKBANK.Name = @"CHECKBANK";
						CHECKBANK.CommonID = @"CheckIssuingBank";
						CHECKBANK.DataType = @"V";
						CHECKBANK.ParentObject = oTable;
						CHECKBANK.Length = (short)50;
						CHECKBANK.UseSearchOrder = (short)0;
						CHECKBANK.ShowSearchOrder = (short)0;
						CHECKBANK.DefaultValue = "";
						CHECKBANK.HasCheckConstraint = false;
						oTable.Columns.Add(@"CHECKBANK",CHECKBANK);

						SchemaColumn CHECKNO = new SchemaColumn();
						CHECKNO.Name = @"CHECKNO";
						CHECKNO.CommonID = @"CheckNumber";
						CHECKNO.DataType = @"V";
						CHECKNO.ParentObject = oTable;
						CHECKNO.Length = (short)12;
						CHECKNO.UseSearchOrder = (short)0;
						CHECKNO.ShowSearchOrder = (short)0;
						CHECKNO.DefaultValue = "";
						CHECKNO.HasCheckConstraint = false;
						oTable.Columns.Add(@"CHECKNO",CHECKNO);

						SchemaColumn CHECKROUTINGNO = new SchemaColumn();
						CHECKROUTINGNO.Name = @"CHECKROUTINGNO";
						CHECKROUTINGNO.CommonID = @"CheckRoutingNo";
						CHECKROUTINGNO.DataType = @"V";
						CHECKROUTINGNO.ParentObject = oTable;
						CHECKROUTINGNO.Length = (short)50;
						CHECKROUTINGNO.UseSearchOrder = (short)0;
						CHECKROUTINGNO.ShowSearchOrder = (short)0;
						CHECKROUTINGNO.DefaultValue = "";
						CHECKROUTINGNO.HasCheckConstraint = false;
						oTable.Columns.Add(@"CHECKROUTINGNO",CHECKROUTINGNO);

						SchemaColumn CHECKID = new SchemaColumn();
						CHECKID.Name = @"CHECKID";
						CHECKID.CommonID = @"CheckwriterID";
						CHECKID.DataType = @"V";
						CHECKID.ParentObject = oTable;
						CHECKID.Length = (short)20;
						CHECKID.UseSearchOrder = (short)0;
						CHECKID.ShowSearchOrder = (short)0;
						CHECKID.DefaultValue = "";
						CHECKID.HasCheckConstraint = false;
						oTable.Columns.Add(@"CHECKID",CHECKID);

						SchemaColumn CITY = new SchemaColumn();
						CITY.Name = @"CITY";
						CITY.CommonID = @"City";
						CITY.DataType = @"V";
						CITY.ParentObject = oTable;
						CITY.Length = (short)30;
						CITY.UseSearchOrder = (short)0;
						CITY.ShowSearchOrder = (short)0;
						CITY.DefaultValue = "";
						CITY.HasCheckConstraint = false;
						oTable.Columns.Add(@"CITY",CITY);

						SchemaColumn COMMENTS = new SchemaColumn();
						COMMENTS.Name = @"COMMENTS";
						COMMENTS.CommonID = @"Comments";
						COMMENTS.DataType = @"V";
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length = (short)300;
						COMMENTS.UseSearchOrder = (short)0;
						COMMENTS.ShowSearchOrder = (short)0;
						COMMENTS.DefaultValue = "";
						COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add(@"COMMENTS",COMMENTS);

						SchemaColumn COUNTRY = new SchemaColumn();
						COUNTRY.Name = @"COUNTRY";
						COUNTRY.CommonID = @"Country";
						COUNTRY.DataType = @"V";
						COUNTRY.ParentObject = oTable;
						COUNTRY.Length = (short)20;
						COUNTRY.UseSearchOrder = (short)0;
						COUNTRY.ShowSearchOrder = (short)0;
						COUNTRY.DefaultValue = "";
						COUNTRY.HasCheckConstraint = false;
						oTable.Columns.Add(@"COUNTRY",COUNTRY);

						SchemaColumn ESCROWACCTKEY = new SchemaColumn();
						ESCROWACCTKEY.Name = @"ESCROWACCTKEY";
						ESCROWACCTKEY.CommonID = @"EscrowAccount";
						ESCROWACCTKEY.DataType = @"I";
						ESCROWACCTKEY.ParentObject = oTable;
						ESCROWACCTKEY.Length = (short)0;
						ESCROWACCTKEY.UseSearchOrder = (short)0;
						ESCROWACCTKEY.ShowSearchOrder = (short)0;
						ESCROWACCTKEY.DefaultValue = @"1";
						ESCROWACCTKEY.HasCheckConstraint = false;
						ESCROWACCTKEY.FKey="Resources.ESCROWACCT";
						ESCROWACCTKEY.FKeyAsCommonID="Resources.EscrowAccount";
						ESCROWACCTKEY.FKeyColName="ESCROWACCTKEY";
						oTable.Columns.Add(@"ESCROWACCTKEY",ESCROWACCTKEY);

						SchemaColumn FIRSTNAME = new SchemaColumn();
						FIRSTNAME.Name = @"FIRSTNAME";
						FIRSTNAME.CommonID = @"FirstName";
						FIRSTNAME.DataType = @"V";
						FIRSTNAME.ParentObject = oTable;
						FIRSTNAME.Length = (short)35;
						FIRSTNAME.UseSearchOrder = (short)0;
						FIRSTNAME.ShowSearchOrder = (short)0;
						FIRSTNAME.DefaultValue = "";
						FIRSTNAME.HasCheckConstraint = false;
						oTable.Columns.Add(@"FIRSTNAME",FIRSTNAME);

						SchemaColumn PAYFLAG = new SchemaColumn();
						PAYFLAG.Name = @"PAYFLAG";
						PAYFLAG.CommonID = @"IsPayment";
						PAYFLAG.DataType = @"V";
						PAYFLAG.ParentObject = oTable;
						PAYFLAG.Length = (short)1;
						PAYFLAG.UseSearchOrder = (short)0;
						PAYFLAG.ShowSearchOrder = (short)0;
						PAYFLAG.DefaultValue = @"Y";
						// Only PAYFLAG, TENDER and TRANTYPE set HasCheckConstraint to true. They
						// are also the only columns whose schema defaults ("Y", "C", "P")
						// SetDefaultValues copies as literals, so a changed default must be
						// changed in both places.
						PAYFLAG.HasCheckConstraint = true;
						oTable.Columns.Add(@"PAYFLAG",PAYFLAG);

						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = @"MODBY";
						MODBY.CommonID = @"LastModifiedBy";
						MODBY.DataType = @"V";
						MODBY.ParentObject = oTable;
						MODBY.Length = (short)30;
						MODBY.UseSearchOrder = (short)0;
						MODBY.ShowSearchOrder = (short)0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY",MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = @"MODDTTM";
						MODDTTM.CommonID = @"LastModifiedDateTime";
						MODDTTM.DataType = @"T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = (short)0;
						MODDTTM.UseSearchOrder = (short)0;
						MODDTTM.ShowSearchOrder = (short)0;
						MODDTTM.DefaultValue = @"";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM",MODDTTM);

						SchemaColumn LASTNAME = new SchemaColumn();
						LASTNAME.Name = @"LASTNAME";
						LASTNAME.CommonID = @"LastName";
						LASTNAME.DataType = @"V";
						LASTNAME.ParentObject = oTable;
						LASTNAME.Length = (short)50;
						LASTNAME.UseSearchOrder = (short)0;
						LASTNAME.ShowSearchOrder = (short)0;
						LASTNAME.DefaultValue = "";
						LASTNAME.HasCheckConstraint = false;
						oTable.Columns.Add(@"LASTNAME",LASTNAME);

						SchemaColumn MISCISSUED = new SchemaColumn();
						MISCISSUED.Name = @"MISCISSUED";
						MISCISSUED.CommonID = @"MiscellaneousIssuedBy";
						MISCISSUED.DataType = @"V";
						MISCISSUED.ParentObject = oTable;
						MISCISSUED.Length = (short)12;
						MISCISSUED.UseSearchOrder = (short)0;
						MISCISSUED.ShowSearchOrder = (short)0;
						MISCISSUED.DefaultValue = "";
						MISCISSUED.HasCheckConstraint = false;
						oTable.Columns.Add(@"MISCISSUED",MISCISSUED);

						SchemaColumn MISCREFNO = new SchemaColumn();
						MISCREFNO.Name = @"MISCREFNO";
						MISCREFNO.CommonID = @"MiscellaneousReferenceNumber";
						MISCREFNO.DataType = @"V";
						MISCREFNO.ParentObject = oTable;
						MISCREFNO.Length = (short)12;
						MISCREFNO.UseSearchOrder = (short)0;
						MISCREFNO.ShowSearchOrder = (short)0;
						MISCREFNO.DefaultValue = "";
						MISCREFNO.HasCheckConstraint = false;
						oTable.Columns.Add(@"MISCREFNO",MISCREFNO);

						SchemaColumn MISCTYPE = new SchemaColumn();
						MISCTYPE.Name = @"MISCTYPE";
						MISCTYPE.CommonID = @"MiscellaneousType";
						MISCTYPE.DataType = @"V";
						MISCTYPE.ParentObject = oTable;
						MISCTYPE.Length = (short)10;
						MISCTYPE.UseSearchOrder = (short)0;
						MISCTYPE.ShowSearchOrder = (short)0;
						MISCTYPE.DefaultValue = @" ";
						MISCTYPE.HasCheckConstraint = false;
						MISCTYPE.FKey="Resources.MISCELLANEOUSPAYMENTTYPE";
						MISCTYPE.FKeyAsCommonID="Resources.MiscellaneousPaymentType";
						MISCTYPE.FKeyColName="CODE";
						oTable.Columns.Add(@"MISCTYPE",MISCTYPE);

						SchemaColumn PAYSERVERTRAN = new SchemaColumn();
						PAYSERVERTRAN.Name = @"PAYSERVERTRAN";
						PAYSERVERTRAN.CommonID = @"PaymentServerTransaction";
						PAYSERVERTRAN.DataType = @"I";
						PAYSERVERTRAN.ParentObject = oTable;
						PAYSERVERTRAN.Length = (short)0;
						PAYSERVERTRAN.UseSearchOrder = (short)0;
						PAYSERVERTRAN.ShowSearchOrder = (short)0;
						PAYSERVERTRAN.DefaultValue = @"1";
						PAYSERVERTRAN.HasCheckConstraint = false;
						PAYSERVERTRAN.FKey="Cashiering.PAYMENTSERVERTRANSACTION";
						PAYSERVERTRAN.FKeyAsCommonID="Cashiering.PaymentServerTransaction";
						PAYSERVERTRAN.FKeyColName="PAYSERVERTRANKEY";
						oTable.Columns.Add(@"PAYSERVERTRAN",PAYSERVERTRAN);

						SchemaColumn POSTALCODE = new SchemaColumn();
						POSTALCODE.Name = @"POSTALCODE";
						POSTALCODE.CommonID = @"PostalCode";
						POSTALCODE.DataType = @"V";
						POSTALCODE.ParentObject = oTable;
						POSTALCODE.Length = (short)20;
						POSTALCODE.UseSearchOrder = (short)0;
						POSTALCODE.ShowSearchOrder = (short)0;
						POSTALCODE.DefaultValue = "";
						POSTALCODE.HasCheckConstraint = false;
						oTable.Columns.Add(@"POSTALCODE",POSTALCODE);

						SchemaColumn REFTRANNO = new SchemaColumn();
						REFTRANNO.Name = @"REFTRANNO";
						REFTRANNO.CommonID = @"ReferenceTransactionNumber";
						REFTRANNO.DataType = @"I";
						REFTRANNO.ParentObject = oTable;
						REFTRANNO.Length = (short)0;
						REFTRANNO.UseSearchOrder = (short)0;
						REFTRANNO.ShowSearchOrder = (short)0;
						REFTRANNO.DefaultValue = @"1";
						REFTRANNO.HasCheckConstraint = false;
						// This key points back at this same table's primary key DRWRTRANNO, so one
						// drawer transaction can refer to another.
						REFTRANNO.FKey="Cashiering.DRAWERTRANSACTION";
						REFTRANNO.FKeyAsCommonID="Cashiering.DrawerTransaction";
						REFTRANNO.FKeyColName="DRWRTRANNO";
						oTable.Columns.Add(@"REFTRANNO",REFTRANNO);

						SchemaColumn REGTRANNO = new SchemaColumn();
						REGTRANNO.Name = @"REGTRANNO";
						REGTRANNO.CommonID = @"RegisterTransaction";
						REGTRANNO.DataType = @"I";
						REGTRANNO.ParentObject = oTable;
						REGTRANNO.Length = (short)0;
						REGTRANNO.UseSearchOrder = (short)0;
						REGTRANNO.ShowSearchOrder = (short)0;
						REGTRANNO.DefaultValue = @"1";
						REGTRANNO.HasCheckConstraint = false;
						REGTRANNO.FKey="Cashiering.REGISTERTRANSACTION";
						REGTRANNO.FKeyAsCommonID="Cashiering.RegisterTransaction";
						REGTRANNO.FKeyColName="REGTRANNO";
						oTable.Columns.Add(@"REGTRANNO",REGTRANNO);

						SchemaColumn STATE = new SchemaColumn();
						STATE.Name = @"STATE";
						STATE.CommonID = @"State";
						STATE.DataType = @"V";
						STATE.ParentObject = oTable;
						STATE.Length = (short)30;
						STATE.UseSearchOrder = (short)0;
						STATE.ShowSearchOrder = (short)0;
						STATE.DefaultValue = "";
						STATE.HasCheckConstraint = false;
						oTable.Columns.Add(@"STATE",STATE);

						SchemaColumn TENDER = new SchemaColumn();
						TENDER.Name = @"TENDER";
						TENDER.CommonID = @"Tender";
						TENDER.DataType = @"V";
						TENDER.ParentObject = oTable;
						TENDER.Length = (short)6;
						TENDER.UseSearchOrder = (short)0;
						TENDER.ShowSearchOrder = (short)0;
						TENDER.DefaultValue = @"C";
						TENDER.HasCheckConstraint = true;
						oTable.Columns.Add(@"TENDER",TENDER);

						SchemaColumn TRANAMT = new SchemaColumn();
						TRANAMT.Name = @"TRANAMT";
						TRANAMT.CommonID = @"TransactionAmount";
						TRANAMT.DataType = @"C";
						TRANAMT.ParentObject = oTable;
						TRANAMT.Length = (short)0;
						TRANAMT.UseSearchOrder = (short)0;
						TRANAMT.ShowSearchOrder = (short)0;
						TRANAMT.DefaultValue = "";
						TRANAMT.HasCheckConstraint = false;
						oTable.Columns.Add(@"TRANAMT",TRANAMT);

						SchemaColumn TRANBY = new SchemaColumn();
						TRANBY.Name = @"TRANBY";
						TRANBY.CommonID = @"TransactionBy";
						TRANBY.DataType = @"V";
						TRANBY.ParentObject = oTable;
						TRANBY.Length = (short)12;
						TRANBY.UseSearchOrder = (short)0;
						TRANBY.ShowSearchOrder = (short)0;
						TRANBY.DefaultValue = @" ";
						TRANBY.HasCheckConstraint = false;
						TRANBY.FKey="Resources.EMPLOYEE";
						TRANBY.FKeyAsCommonID="Resources.Employee";
						TRANBY.FKeyColName="EMPID";
						oTable.Columns.Add(@"TRANBY",TRANBY);

						SchemaColumn TRANDTTM = new SchemaColumn();
						TRANDTTM.Name = @"TRANDTTM";
						TRANDTTM.CommonID = @"TransactionDateTime";
						TRANDTTM.DataType = @"T";
						TRANDTTM.ParentObject = oTable;
						TRANDTTM.Length = (short)0;
						TRANDTTM.UseSearchOrder = (short)0;
						TRANDTTM.ShowSearchOrder = (short)0;
						TRANDTTM.DefaultValue = "";
						TRANDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(@"TRANDTTM",TRANDTTM);

						SchemaColumn DRWRTRANNO = new SchemaColumn();
						DRWRTRANNO.Name = @"DRWRTRANNO";
						DRWRTRANNO.CommonID = @"TransactionNumber";
						DRWRTRANNO.DataType = @"I";
						DRWRTRANNO.ParentObject = oTable;
						DRWRTRANNO.Length = (short)0;
						DRWRTRANNO.UseSearchOrder = (short)0;
						DRWRTRANNO.ShowSearchOrder = (short)0;
						DRWRTRANNO.DefaultValue = "";
						DRWRTRANNO.HasCheckConstraint = false;
						// DRWRTRANNO is the only primary key column. It is added to PrimaryKeyColl
						// as well as to Columns, and both use the same name.
						DRWRTRANNO.Key=@"PRIMARY";
						DRWRTRANNO.RefTable="ZEQ_DRAWERTRANSACTION";
						oTable.PrimaryKeyColl.Add(@"DRWRTRANNO");
						oTable.Columns.Add(@"DRWRTRANNO",DRWRTRANNO);

						SchemaColumn TRANTYPE = new SchemaColumn();
						TRANTYPE.Name = @"TRANTYPE";
						TRANTYPE.CommonID = @"TransactionType";
						TRANTYPE.DataType = @"V";
						TRANTYPE.ParentObject = oTable;
						TRANTYPE.Length = (short)4;
						TRANTYPE.UseSearchOrder = (short)0;
						TRANTYPE.ShowSearchOrder = (short)0;
						TRANTYPE.DefaultValue = @"P";
						TRANTYPE.HasCheckConstraint = true;
						oTable.Columns.Add(@"TRANTYPE",TRANTYPE);

						SchemaColumn VOIDDTTM = new SchemaColumn();
						VOIDDTTM.Name = @"VOIDDTTM";
						VOIDDTTM.CommonID = @"VoidDateTime";
						VOIDDTTM.DataType = @"T";
						VOIDDTTM.ParentObject = oTable;
						VOIDDTTM.Length = (short)0;
						VOIDDTTM.UseSearchOrder = (short)0;
						VOIDDTTM.ShowSearchOrder = (short)0;
						VOIDDTTM.DefaultValue = @"";
						VOIDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(@"VOIDDTTM",VOIDDTTM);

						SchemaColumn VOIDEDBY = new SchemaColumn();
						VOIDEDBY.Name = @"VOIDEDBY";
						VOIDEDBY.CommonID = @"VoidedBy";
						VOIDEDBY.DataType = @"V";
						VOIDEDBY.ParentObject = oTable;
						VOIDEDBY.Length = (short)12;
						VOIDEDBY.UseSearchOrder = (short)0;
						VOIDEDBY.ShowSearchOrder = (short)0;
						VOIDEDBY.DefaultValue = @" ";
						VOIDEDBY.HasCheckConstraint = false;
						VOIDEDBY.FKey="Resources.EMPLOYEE";
						VOIDEDBY.FKeyAsCommonID="Resources.Employee";
						VOIDEDBY.FKeyColName="EMPID";
						oTable.Columns.Add(@"VOIDEDBY",VOIDEDBY);

						SchemaColumn VOIDREAS = new SchemaColumn();
						VOIDREAS.Name = @"VOIDREAS";
						VOIDREAS.CommonID = @"VoidReason";
						VOIDREAS.DataType = @"V";
						VOIDREAS.ParentObject = oTable;
						VOIDREAS.Length = (short)10;
						VOIDREAS.UseSearchOrder = (short)0;
						VOIDREAS.ShowSearchOrder = (short)0;
						VOIDREAS.DefaultValue = @" ";
						VOIDREAS.HasCheckConstraint = false;
						VOIDREAS.FKey="Cashiering.VOIDREASON";
						VOIDREAS.FKeyAsCommonID="Cashiering.VoidReason";
						VOIDREAS.FKeyColName="CODE";
						oTable.Columns.Add(@"VOIDREAS",VOIDREAS);

						// The shared field is set only after all 52 columns are added, so the
						// check outside the lock finds either null or a fully built table.
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Maps a child collection's foreign-key CommonID to the qualified name of the child table.
		/// The comparison is exact, case-sensitive and culture-aware. Any other value, including a
		/// case variant, returns null, and a null argument throws before any comparison.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo(@"PaymentDistributions") == 0)
				return @"Cashiering.PaymentDistribution";
			return null;
		}

		/// <summary>
		/// The instance override starts from the shared static schema and adds the parent class's
		/// columns to it. The call is skipped when the schema could not be obtained, and that
		/// failing result is returned unchanged.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				// oTable is passed by ref, so the call can leave the caller holding a different
				// table from the cached one. This method returns whatever oTable holds after the
				// call.
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
	}
}
