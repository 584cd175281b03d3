/*
 * Finds the unpaid fees of business-license and planning applications and turns them into charges
 * for a search. Both private loaders follow the same path. They build fixed SELECT, FROM and WHERE
 * fragments with the @NOTPAID and @CDRFAMILY parameters, then add optional contact filters wrapped
 * in EXISTS subqueries. Next come AddBillingCDRCriteria and the filters for their own product
 * family, and finally BuildQueryCriteria, DataServices.ExecSQL and ConvertFeesToCharges. Every
 * user filter is bound as an upper-cased parameter and compared with LIKE against UPPER of the
 * column, so matching ignores case. Each step's Result is combined into theResult with +=, and the
 * caller's collection is passed by ref to ConvertFeesToCharges.
 */
using System;
using System.Data;
using System.Text;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	/// <summary>
	/// This represents a charge.
	/// </summary>
	public partial class Charge : ChargeBase 
	{
		/// <summary>
		/// Loads the unpaid license application fees.
		/// </summary>
		/// <param name="p_SearchResults">The p_ search results.</param>
		private Result	LoadLicenseApplicationFees( ref IChargeCollection p_SearchResults)
		{
			Result theResult = Result.Success;//store result to return to load method.
			DBParameterCollection theDBParams=new DBParameterCollection();//parameters for the query	
			StringBuilder sSelect = new StringBuilder();//query select
			
			StringBuilder sFrom = new StringBuilder();//query from
			
			StringBuilder sWhere = new StringBuilder();//query where

			// Stays null until BuildQueryCriteria assigns it through its out parameter from the
			// three fragments.
			string SQL = null;
			//SQL must not select the paid charges
			theDBParams.Add(new DBParameter("@NOTPAID","P", DbType.String));
			//SQL must select the CDR billing records
			theDBParams.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(Welririx.CDR.CDRProductFamily.BusinessLicense), DbType.Int32));

			// The column aliases, such as CDRKEY, APNUMBER and APPLSTATUS, are the names the
			// result rows carry into ConvertFeesToCharges; the planning loader selects the same
			// aliases from its own tables.
			sSelect.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APLICKEY CDRKEY, CDRAPPL.LICENSENO APNUMBER, APPL.APKEY APKEY, APPLTYPE.LICENSETYPE APTYPE, CDRAPPL.LICSTATUS APPLSTATUS, ");
			// License applications select the constant 1 as PARCELKEY and PROPERTYKEY, so the
			// result has the same columns as the planning query, which reads them from PRCLKEY and
			// PROPKEY.
			sSelect.Append("CDRAPPL.ADDRKEY ADDRESSKEY, 1 PARCELKEY, 1 PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC, FEE.FEECODE FEECODE ");
			
			
			// The inner joins keep only fees whose application has a license row, a license type
			// and a CDR.AP row; a fee missing any of these is not returned.
			sFrom.Append("FROM CDR.APFEE FEE INNER JOIN CDR_BUSINESSLICENSE.LICAPPL CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
			sFrom.Append("INNER JOIN CDR_BUSINESSLICENSE.LICTYPE APPLTYPE ON (CDRAPPL.APLICDEFNKEY = APPLTYPE.APLICDEFNKEY) ");
			sFrom.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");
			
			// Every later fragment begins with AND, so this WHERE must come first; fees with STAT
			// 'P' are excluded and only the BusinessLicense family value is kept.
			sWhere.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");
			//Add another inner join with acctcntc and contact table and include contact join in selection criteria if first name, last name, middle initial 
			//or phone number is provided.

			StringBuilder sContactJoin = new StringBuilder();
			// Holds the AND-prefixed contact conditions; the same text is pasted into each EXISTS
			// subquery below, which is why each parameter is added only once.
			StringBuilder sContactCriteria = new StringBuilder();
			// Trim only decides whether the field counts as given; the bound value is the
			// untrimmed, upper-cased input. No % is added here, so LIKE matches the whole value
			// unless the user typed wildcards. A null property would throw on Trim.
			if (Search_FirstName.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@FIRSTNAME",Search_FirstName.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
			}
			if (Search_LastName.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@LASTNAME",Search_LastName.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
			}
			if (Search_MiddleInitial.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@MIDDLENAME",Search_MiddleInitial.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
			}
			if (Search_Email.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@EMAIL",Search_Email.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
			}
			// Trimming these characters strips them only from the ends: "( ) -" becomes empty and
			// adds no filter, while "(555) 123" stays non-empty and binds "(555) 123" unchanged
			// against all four phone columns.
			if (Search_PhoneNumber.Trim(new Char[] {'(', ')', '-', ' '}) != string.Empty)
			{
				theDBParams.Add(new DBParameter("@NUMBER",Search_PhoneNumber.ToUpper(), DbType.String));
				sContactCriteria.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
			}
			if (Search_CustomerNumber.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@CUSTNO",Search_CustomerNumber.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
			}
			if (Search_IDLast4.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@IDLAST4",Search_IDLast4.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
			}
			if (Search_ContractorId.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@CONTRACTORID",Search_ContractorId.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
			}

			// The contact group is built only when at least one contact field was given; otherwise
			// sContactJoin stays empty and the check below adds nothing.
			if (sContactCriteria.Length > 0)
			{
				// The EXISTS alternatives are joined with OR inside these parentheses, so the OR
				// cannot detach from the outer chain of AND conditions.
				sContactJoin.Append(" AND ( ");
				//if have billing
				if (UserInfo.HasLicense("CDR Billing"))
				{
					// With the "CDR Billing" license, a contact on the billing account matched by
					// ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY also qualifies; this alternative ends
					// with OR, so another EXISTS must always follow it.
					sContactJoin.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
					sContactJoin.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
					sContactJoin.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
					sContactJoin.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY " + sContactCriteria.ToString() + " ) OR ");
				}
				// Second alternative: a contact linked through CDR_BUILDING.BLDGAPL whose
				// APBLDGKEY equals the license's APLICKEY.
				sContactJoin.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
				sContactJoin.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_BUILDING.BLDGAPL ON (CONTACT.CNTCTKEY = CDR_BUILDING.BLDGAPL.CNTCTKEY) ");
				sContactJoin.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
				sContactJoin.Append("WHERE CDR_BUILDING.BLDGAPL.APBLDGKEY = CDRAPPL.APLICKEY " + sContactCriteria.ToString() + " ) OR ");
				// Last alternative: the contact stored directly on the license application in
				// CDRAPPL.CNTCTKEY; it has no trailing OR, so it closes the list.
				sContactJoin.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
				sContactJoin.Append("FROM RESOURCES.CONTACT CONTACT ");
				sContactJoin.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
				sContactJoin.Append("WHERE CONTACT.CNTCTKEY = CDRAPPL.CNTCTKEY " + sContactCriteria.ToString() + " ) ");
				sContactJoin.Append(") ");
			}


			// This is empty whenever no contact field was given, so the WHERE then keeps only its
			// fixed and later conditions.
			if (sContactJoin.Length > 0)
			{
				sWhere.Append(sContactJoin.ToString());
			}


			// Called after the contact group and before the product filters; it receives all three
			// fragments and the parameters by ref, so anything it appends lands between the two.
			AddBillingCDRCriteria (ref sSelect,ref sFrom ,ref sWhere, ref theDBParams );

			// Product filters apply only when the search targets the License family; a search of
			// another family still gets the fixed, contact and billing conditions. Unlike the
			// contact fields, these checks do not Trim, so a value of only spaces still adds a
			// filter.
			if (Search_Family == ProductFamily.License)
			{
				//Add product specific criteria.
				if (Search_LicenseApplicationNumber != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APNO",Search_LicenseApplicationNumber.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.LICENSENO) LIKE @APNO ");
				}


				if (Search_LicenseApplicationType != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APTYPE",Search_LicenseApplicationType.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(APPLTYPE.LICENSETYPE) LIKE @APTYPE ");
				}


				if (Search_LicenseApplicationCategory != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APCAT",Search_LicenseApplicationCategory.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.LICENSECAT) LIKE @APCAT ");
				}

				if (Search_LicenseApplicationDBAName != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APDBANAME",Search_LicenseApplicationDBAName.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.DBANAME) LIKE @APDBANAME ");
				}

				if (Search_LicenseApplicationStatus != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APSTAT",Search_LicenseApplicationStatus.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.LICSTATUS) LIKE @APSTAT ");
				}

				if (Search_LicenseApplicationName != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APBUSNAME",Search_LicenseApplicationName.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.BUSINESSNAME) LIKE @APBUSNAME ");
				}

				if (Search_LicenseApplicationEndorsementType != string.Empty)
				{
					theDBParams.Add(new DBParameter("@ENDTYPE",Search_LicenseApplicationEndorsementType.ToUpper(), DbType.String));
					// Matches a license with at least one endorsement whose type is LIKE @ENDTYPE.
					// Endorsements are not joined into the main query, so a license with several
					// endorsements still yields each fee once.
					sWhere.Append("AND EXISTS( SELECT * FROM CDR_BUSINESSLICENSE.LICENDR INNER JOIN CDR_BUSINESSLICENSE.LICENDRTYPE ON (CDR_BUSINESSLICENSE.LICENDR.APLICENDRTYPEKEY = CDR_BUSINESSLICENSE.LICENDRTYPE.APLICENDRTYPEKEY) WHERE CDR_BUSINESSLICENSE.LICENDR.APLICKEY = CDRAPPL.APLICKEY AND UPPER(CDR_BUSINESSLICENSE.LICENDRTYPE.ENDRTYPE) LIKE  @ENDTYPE ) ");
				}
			}
			// Combines the fragments into SQL for the License family; its Result is added to
			// theResult before the query runs.
			theResult += BuildQueryCriteria(ProductFamily.License, sSelect ,sFrom,sWhere, out SQL);
			DataSet theData = null;
			// No step here checks theResult before the next one, so the query runs whatever
			// BuildQueryCriteria returned.
			theResult += DataServices.ExecSQL(UserInfo.GetProvider(), SQL,theDBParams, ref theData);
			// theData is filled through ref by ExecSQL and handed, with the caller's collection,
			// to ConvertFeesToCharges.
			theResult += ConvertFeesToCharges(theData, ref p_SearchResults);
			return theResult;
		}
		/// <summary>
		/// Loads the unpaid planning application fees.
		/// </summary>
		/// <param name="p_SearchResults">The p_ search results.</param>
		private Result	LoadPlanningApplicationFees( ref IChargeCollection p_SearchResults)
		{
			Result theResult = Result.Success;//store result to return to load method.
			DBParameterCollection theDBParams=new DBParameterCollection();//parameters for the query	
			StringBuilder sSelect = new StringBuilder();//query select
			
			StringBuilder sFrom = new StringBuilder();//query from
			
			StringBuilder sWhere = new StringBuilder();//query where

			string SQL = null;
			//SQL must not select the paid charges
			theDBParams.Add(new DBParameter("@NOTPAID","P", DbType.String));
			//SQL must select the CDR billing records
			theDBParams.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(Welririx.CDR.CDRProductFamily.Planning), DbType.Int32));

			// Uses the same aliases as the license query, so ConvertFeesToCharges gets one column
			// layout; here APPLANKEY becomes CDRKEY and APNO becomes APNUMBER.
			sSelect.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APPLANKEY CDRKEY, CDRAPPL.APNO APNUMBER, APPL.APKEY APKEY, APPLTYPE.APTYPE APTYPE, CDRAPPL.PLANAPPLSTATUS APPLSTATUS, ");
			// Planning applications supply real parcel and property keys from PRCLKEY and PROPKEY.
			sSelect.Append("CDRAPPL.ADDRKEY ADDRESSKEY, CDRAPPL.PRCLKEY PARCELKEY, CDRAPPL.PROPKEY PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC , FEE.FEECODE FEECODE ");
			
			sFrom.Append("FROM CDR.APFEE FEE INNER JOIN CDR_PLANNING.PLANAPPL CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
			sFrom.Append("INNER JOIN CDR_PLANNING.PLANAPPLTYPE APPLTYPE ON (CDRAPPL.APPLANDEFNKEY = APPLTYPE.APPLANDEFNKEY) ");
			sFrom.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");
			
			// Applies the same fixed filter as the license loader, but @CDRFAMILY holds the
			// Planning family value.
			sWhere.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");
			//Add another inner join with acctcntc and contact table and include contact join in selection criteria if first name, last name, middle initial 
			//or phone number is provided.

			StringBuilder sContactJoin = new StringBuilder();
			StringBuilder sContactCriteria = new StringBuilder();
			if (Search_FirstName.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@FIRSTNAME",Search_FirstName.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
			}
			if (Search_LastName.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@LASTNAME",Search_LastName.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
			}
			if (Search_MiddleInitial.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@MIDDLENAME",Search_MiddleInitial.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
			}
			if (Search_Email.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@EMAIL",Search_Email.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
			}
			// Follows the same end-only trim rule as the license loader; the untrimmed value is
			// bound.
			if (Search_PhoneNumber.Trim(new Char[] {'(', ')', '-', ' '}) != string.Empty)
			{
				theDBParams.Add(new DBParameter("@NUMBER",Search_PhoneNumber.ToUpper(), DbType.String));
				sContactCriteria.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
			}

			if (Search_CustomerNumber.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@CUSTNO",Search_CustomerNumber.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
			}
			if (Search_IDLast4.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@IDLAST4",Search_IDLast4.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
			}
			if (Search_ContractorId.Trim() != string.Empty)
			{
				theDBParams.Add(new DBParameter("@CONTRACTORID",Search_ContractorId.ToUpper(), DbType.String));
				sContactCriteria.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
			}

			// Planning has two contact alternatives, not three: the billing-account one when
			// licensed, and contacts linked through CDR_PLANNING.PLANAPL.
			if (sContactCriteria.Length > 0)
			{
				sContactJoin.Append(" AND ( ");
				//if have billing
				if (UserInfo.HasLicense("CDR Billing"))
				{
					sContactJoin.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
					sContactJoin.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
					sContactJoin.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
					sContactJoin.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY " + sContactCriteria.ToString() + " ) OR ");
				}
				// Matches contacts attached through PLANAPL rows whose APPLANKEY equals the
				// application's; with no trailing OR, this alternative closes the group.
				sContactJoin.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
				sContactJoin.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_PLANNING.PLANAPL ON (CONTACT.CNTCTKEY = CDR_PLANNING.PLANAPL.CNTCTKEY) ");
				sContactJoin.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
				sContactJoin.Append("WHERE CDR_PLANNING.PLANAPL.APPLANKEY = CDRAPPL.APPLANKEY " + sContactCriteria.ToString() + " ) ");
				sContactJoin.Append(") ");
			}


			if (sContactJoin.Length > 0)
			{
				sWhere.Append(sContactJoin.ToString());
			}

			// Sits in the same position as in the license loader: after the contact group and
			// before the planning filters.
			AddBillingCDRCriteria (ref sSelect,ref sFrom ,ref sWhere, ref theDBParams );

			// Runs only for Planning-family searches; values are checked against string.Empty
			// without Trim.
			if (Search_Family == ProductFamily.Planning)
			{
				//Add product specific criteria.
				if (Search_PlanningApplicationNumber != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APNO",Search_PlanningApplicationNumber.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.APNO) LIKE @APNO ");
				}


				if (Search_PlanningApplicationType != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APTYPE",Search_PlanningApplicationType.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(APPLTYPE.APTYPE) LIKE @APTYPE ");
				}

				if (Search_PlanningApplicationGroupName != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APGRP",Search_PlanningApplicationGroupName.ToUpper(), DbType.String));
					// Reuses @CDRFAMILY so only groups of the Planning family count; the
					// application matches if any linked group name is LIKE @APGRP.
					sWhere.Append("AND EXISTS (SELECT * FROM CDR.APGRPLINK APGRPLINK INNER JOIN CDR.APGRP APGRP ON (APGRPLINK.APGRPKEY=APGRP.APGRPKEY) WHERE APGRPLINK.APKEY=APPL.APKEY AND APGRP.CDRPRODFAMILY=@CDRFAMILY AND UPPER(APGRP.APGRPNAME) LIKE @APGRP ) ");
				}

				if (Search_PlanningApplicationStatus != string.Empty)
				{
					theDBParams.Add(new DBParameter("@APSTAT",Search_PlanningApplicationStatus.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.PLANAPPLSTATUS) LIKE @APSTAT ");
				}

				if (Search_PlanningApplicationProjectName != string.Empty)
				{
					theDBParams.Add(new DBParameter("@PROJNAME",Search_PlanningApplicationProjectName.ToUpper(), DbType.String));
					sWhere.Append("AND UPPER(CDRAPPL.PROJNAME) LIKE @PROJNAME ");
				}
			}
			// Ends the same way as the license loader, with Planning passed as the family.
			theResult += BuildQueryCriteria(ProductFamily.Planning, sSelect ,sFrom,sWhere, out SQL);
			DataSet theData = null;
			theResult += DataServices.ExecSQL(UserInfo.GetProvider(), SQL,theDBParams, ref theData);
			theResult += ConvertFeesToCharges(theData, ref p_SearchResults);
			return theResult;
		}
	}
}
