/*
 * Finds unpaid-status-filtered fees for building applications and for code-enforcement cases, and
 * turns the matching rows into charges in the caller's collection. Each loader builds a
 * parameterized SQL statement in three parts: select list, FROM joins and WHERE criteria. It then
 * adds optional contact filters and family-specific filters taken from the Search_ properties. The
 * parts go to BuildQueryCriteria, the statement runs through DataServices.ExecSQL, and
 * ConvertFeesToCharges converts the rows. Both loaders alias their columns to the same names, so
 * one converter reads either result set, and every step's outcome is summed into one Result.
 */
using System;
using System.Security;
using System.Text;
using System.Data;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Cashiering;
using System.Transactions;

namespace Welririx.Cashiering
{
    /// <summary>
    /// Main class to deal with charges.
    /// </summary>
    public partial class Charge : ChargeBase
    {
        #region Search

        /// <summary>
        /// Fills p_SearchResults with building-application fees, passing the collection by ref to
        /// ConvertFeesToCharges rather than building it here. The returned Result accumulates the
        /// outcomes of query building, execution and conversion. Nothing checks _Result between
        /// steps, so later steps still run after an earlier one reports failure.
        /// </summary>
        private Result LoadBuildingApplicationFees(
                ref IChargeCollection p_SearchResults)
        {
            Result _Result = Result.Success;

            DBParameterCollection _Parameters = new DBParameterCollection();
            StringBuilder _AppendBuilder = new StringBuilder();
            StringBuilder _AppendFromBuilder = new StringBuilder();
            StringBuilder _AppendCriteriaBuilder = new StringBuilder();
            string _CommandText = null;

            // Rows whose FEE.STAT equals this parameter's value are excluded, and @CDRFAMILY
            // limits fees to the building product family. @CDRFAMILY is reused later by the
            // application-group subquery, so both must stay in the same parameter list.
            _Parameters.Add(new DBParameter("@NOTPAID", "P", DbType.String));
            _Parameters.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(Welririx.CDR.CDRProductFamily.BUILDING), DbType.Int32));

            // Aliases such as CDRKEY, APNUMBER, APTYPE, APPLSTATUS and FEEKEY are the column names
            // the converter sees. LoadCaseFees maps its own columns onto the same aliases, so
            // renaming one here means renaming it there too.
            _AppendBuilder.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APBLDGKEY CDRKEY, CDRAPPL.APNO APNUMBER, APPL.APKEY APKEY, APPLTYPE.APTYPE APTYPE, CDRAPPL.BLDGAPPLSTATUS APPLSTATUS, ");
            _AppendBuilder.Append("CDRAPPL.ADDRKEY ADDRESSKEY, CDRAPPL.PRCLKEY PARCELKEY, CDRAPPL.PROPKEY PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC, FEE.FEECODE FEECODE ");

            _AppendFromBuilder.Append("FROM CDR.APFEE FEE INNER JOIN CDR_BUILDING.BLDGAPPL CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
            _AppendFromBuilder.Append("INNER JOIN CDR_BUILDING.BLDGAPPLTYPE APPLTYPE ON (CDRAPPL.APBLDGDEFNKEY = APPLTYPE.APBLDGDEFNKEY) ");
            _AppendFromBuilder.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");

            // Every criterion appended after this one begins with AND, so each depends on this
            // WHERE clause already being present.
            _AppendCriteriaBuilder.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");

            // Despite its name, _OrCriteriaBuilder collects conditions that are ANDed together
            // inside each contact subquery. The only OR is the one that joins the billing-account
            // subquery to the application-contact subquery.
            StringBuilder _AndCriteriaBuilder = new StringBuilder();
            StringBuilder _OrCriteriaBuilder = new StringBuilder();

            // Search values are uppercased and compared with LIKE against uppercased columns, so
            // matching ignores case. No wildcard is added here, so "SMI" matches only "SMI" unless
            // the caller supplies "SMI%".
            if (Search_FirstName.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@FIRSTNAME", Search_FirstName.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
            }

            if (Search_LastName.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@LASTNAME", Search_LastName.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
            }

            if (Search_MiddleInitial.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@MIDDLENAME", Search_MiddleInitial.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
            }

            if (Search_Email.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@EMAIL", Search_Email.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
            }

            // Parentheses, hyphens and spaces are trimmed only to decide whether a number was
            // entered, so "( ) -" is skipped. The untrimmed value is what gets bound, so
            // punctuation in the input must match how numbers are stored in any of the four phone
            // columns.
            if (Search_PhoneNumber.Trim("()- ".ToCharArray()) != string.Empty)
            {
                _Parameters.Add(new DBParameter("@NUMBER", Search_PhoneNumber.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
            }

            if (Search_CustomerNumber.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@CUSTNO", Search_CustomerNumber.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
            }

            if (Search_IDLast4.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@IDLAST4", Search_IDLast4.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
            }

            if (Search_ContractorId.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@CONTRACTORID", Search_ContractorId.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
            }

            // Suppose first name "JO%" and last name "SM%" are given. Both conditions land in the
            // same EXISTS, so a single contact must match both. The block yields " AND (
            // EXISTS(...) OR EXISTS(...) ) " with the billing branch, or " AND ( EXISTS(...) ) "
            // without it.
            if (_OrCriteriaBuilder.Length > 0)
            {
                _AndCriteriaBuilder.Append(" AND ( ");

                // The billing-account branch is added only for users holding this license. It
                // correlates on ACCT.ACCOUNTKEY, which is not joined in this method's FROM text,
                // so the final statement must expose an ACCT alias for the subquery to bind.
                if (UserInfo.HasLicense("CDR Billing"))
                {
                    _AndCriteriaBuilder.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                    _AndCriteriaBuilder.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
                    _AndCriteriaBuilder.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                    _AndCriteriaBuilder.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY ");
                    _AndCriteriaBuilder.Append(string.Concat(_OrCriteriaBuilder.ToString(), " ) OR "));
                }

                // Matches contacts attached to this building application through APBLDGKEY. This
                // branch is included whenever any contact term was entered, whatever the license.
                _AndCriteriaBuilder.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                _AndCriteriaBuilder.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_BUILDING.BLDGAPL BLDG ON (CONTACT.CNTCTKEY = BLDG.CNTCTKEY) ");
                _AndCriteriaBuilder.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                _AndCriteriaBuilder.Append("WHERE BLDG.APBLDGKEY = CDRAPPL.APBLDGKEY ");
                _AndCriteriaBuilder.Append(string.Concat(_OrCriteriaBuilder.ToString(), " ) "));
                _AndCriteriaBuilder.Append(") ");
            }

            if (_AndCriteriaBuilder.Length > 0)
            {
                _AppendCriteriaBuilder.Append(_AndCriteriaBuilder.ToString());
            }

            // Called after the contact criteria and before the family-specific ones. All three
            // builders and the parameter list go by ref, so it can extend the select list, joins,
            // criteria and parameters in place.
            AddBillingCDRCriteria(ref _AppendBuilder, ref _AppendFromBuilder, ref _AppendCriteriaBuilder, ref _Parameters);

            // These filters apply only when the search targets the building family. Unlike the
            // contact terms, they are compared to string.Empty without trimming, so a
            // whitespace-only value still adds a LIKE filter.
            if (Search_Family == ProductFamily.Building)
            {
                if (Search_BuildingApplicationNumber != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APNO", Search_BuildingApplicationNumber.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.APNO) LIKE @APNO ");
                }

                if (Search_BuildingApplicationName != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APNAME", Search_BuildingApplicationName.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.APNAME) LIKE @APNAME ");
                }

                if (Search_BuildingApplicationType != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APTYPE", Search_BuildingApplicationType.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(APPLTYPE.APTYPE) LIKE @APTYPE ");
                }

                if (Search_BuildingApplicationStatus != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APSTAT", Search_BuildingApplicationStatus.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.BLDGAPPLSTATUS) LIKE @APSTAT ");
                }

                if (Search_BuildingApplicationGroupName != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APGRP", Search_BuildingApplicationGroupName.ToUpper(), DbType.String));
                    // Keeps the application only if it is linked to a group of the same product
                    // family whose name matches. The subquery correlates on APPL.APKEY and reuses
                    // @CDRFAMILY from the base criteria.
                    _AppendCriteriaBuilder.Append("AND EXISTS (SELECT * FROM CDR.APGRPLINK APGRPLINK INNER JOIN CDR.APGRP APGRP ON (APGRPLINK.APGRPKEY=APGRP.APGRPKEY) WHERE APGRPLINK.APKEY=APPL.APKEY AND APGRP.CDRPRODFAMILY=@CDRFAMILY AND UPPER(APGRP.APGRPNAME) LIKE @APGRP ) ");
                }
            }

            // BuildQueryCriteria assembles the final statement from the three builders for the
            // building family and returns it through _CommandText. ExecSQL then runs that
            // statement with every parameter collected above.
            _Result += BuildQueryCriteria(ProductFamily.Building, _AppendBuilder, _AppendFromBuilder, _AppendCriteriaBuilder, out _CommandText);

            DataSet _DataSet = null;
            _Result += DataServices.ExecSQL(UserInfo.GetProvider(), _CommandText.ToString(), _Parameters, ref _DataSet);
            // Hands the returned rows to ConvertFeesToCharges, which receives the results
            // collection by ref; its Result is added to the total like the others.
            _Result += ConvertFeesToCharges(_DataSet, ref p_SearchResults);
            return _Result;
        }
        private Result LoadCaseFees(
                ref IChargeCollection p_SearchResults)
        {
            Result _Result = Result.Success;

            DBParameterCollection _Parameters = new DBParameterCollection();
            StringBuilder _AppendBuilder = new StringBuilder();
            StringBuilder _AppendFromBuilder = new StringBuilder();
            StringBuilder _AppendCriteriaBuilder = new StringBuilder();
            string _CommandText = null;

            _Parameters.Add(new DBParameter("@NOTPAID", "P", DbType.String));
            _Parameters.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(Welririx.CDR.CDRProductFamily.CODE), DbType.Int32));

            _AppendBuilder.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APCASEKEY CDRKEY, CDRAPPL.APNO APNUMBER, APPL.APKEY APKEY, APPLTYPE.CASETYPE APTYPE, CDRAPPL.CASEINFOSTATUS APPLSTATUS, ");
            _AppendBuilder.Append("CDRAPPL.ADDRKEY ADDRESSKEY, CDRAPPL.PRCLKEY PARCELKEY, CDRAPPL.PROPKEY PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC, FEE.FEECODE FEECODE ");

            _AppendFromBuilder.Append("FROM CDR.APFEE FEE INNER JOIN CDR_CODEENFORCEMENT.CASEINFO CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
            _AppendFromBuilder.Append("INNER JOIN CDR_CODEENFORCEMENT.CASETYPE APPLTYPE ON (CDRAPPL.APCASEDEFNKEY = APPLTYPE.APCASEDEFNKEY) ");
            _AppendFromBuilder.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");

            // Uses the same status exclusion as the building query; only the family value bound to
            // @CDRFAMILY differs.
            _AppendCriteriaBuilder.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");

            StringBuilder _AndCriteriaBuilder = new StringBuilder();
            StringBuilder _OrCriteriaBuilder = new StringBuilder();

            if (Search_FirstName.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@FIRSTNAME", Search_FirstName.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
            }

            if (Search_LastName.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@LASTNAME", Search_LastName.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
            }

            if (Search_MiddleInitial.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@MIDDLENAME", Search_MiddleInitial.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
            }

            if (Search_Email.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@EMAIL", Search_Email.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
            }

            if (Search_PhoneNumber.Trim("()- ".ToCharArray()) != string.Empty)
            {
                _Parameters.Add(new DBParameter("@NUMBER", Search_PhoneNumber.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
            }

            if (Search_CustomerNumber.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@CUSTNO", Search_CustomerNumber.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
            }

            if (Search_IDLast4.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@IDLAST4", Search_IDLast4.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
            }

            if (Search_ContractorId.Trim() != string.Empty)
            {
                _Parameters.Add(new DBParameter("@CONTRACTORID", Search_ContractorId.ToUpper(), DbType.String));
                _OrCriteriaBuilder.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
            }

            // Built the same way as the building contact block, so the same AND-inside, OR-between
            // shape applies.
            if (_OrCriteriaBuilder.Length > 0)
            {
                _AndCriteriaBuilder.Append(" AND ( ");

                if (UserInfo.HasLicense("CDR Billing"))
                {
                    _AndCriteriaBuilder.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                    _AndCriteriaBuilder.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
                    _AndCriteriaBuilder.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                    _AndCriteriaBuilder.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY ");
                    _AndCriteriaBuilder.Append(string.Concat(_OrCriteriaBuilder.ToString(), " ) OR "));
                }

                // Matches contacts linked to the case through CASEAPL on APCASEKEY. This subquery
                // names the table by its full schema-qualified name instead of an alias, so any
                // column added here must be qualified the same way.
                _AndCriteriaBuilder.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                _AndCriteriaBuilder.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_CODEENFORCEMENT.CASEAPL ON (CONTACT.CNTCTKEY = CDR_CODEENFORCEMENT.CASEAPL.CNTCTKEY) ");
                _AndCriteriaBuilder.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                _AndCriteriaBuilder.Append("WHERE CDR_CODEENFORCEMENT.CASEAPL.APCASEKEY = CDRAPPL.APCASEKEY ");
                _AndCriteriaBuilder.Append(string.Concat(_OrCriteriaBuilder.ToString(), " ) "));
                _AndCriteriaBuilder.Append(") ");
            }

            if (_AndCriteriaBuilder.Length > 0)
            {
                _AppendCriteriaBuilder.Append(_AndCriteriaBuilder.ToString());
            }

            AddBillingCDRCriteria(ref _AppendBuilder, ref _AppendFromBuilder, ref _AppendCriteriaBuilder, ref _Parameters);

            // Case filters apply only when the search targets the code family. They compare to
            // string.Empty without trimming, so whitespace-only input still filters. This family
            // has two filters the building search lacks: case group and resolution code.
            if (Search_Family == ProductFamily.Code)
            {
                if (Search_CaseNumber != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APNO", Search_CaseNumber.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.APNO) LIKE @APNO ");
                }

                if (Search_CaseName != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APNAME", Search_CaseName.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.CASENAME) LIKE @APNAME ");
                }

                if (Search_CaseType != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APTYPE", Search_CaseType.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(APPLTYPE.CASETYPE) LIKE @APTYPE ");
                }

                if (Search_CaseStatus != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APSTAT", Search_CaseStatus.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.CASEINFOSTATUS) LIKE @APSTAT ");
                }

                // CASEGRP is matched as a plain column on the case row. Search_CaseGroupName
                // further down instead goes through the group-link tables.
                if (Search_CaseGroup != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@CASEGRP", Search_CaseGroup.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.CASEGRP) LIKE @CASEGRP ");
                }

                if (Search_CaseResolution != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@RESCODE", Search_CaseResolution.ToUpper(), DbType.String));
                    _AppendCriteriaBuilder.Append("AND UPPER(CDRAPPL.RESCODE) LIKE @RESCODE ");
                }

                if (Search_CaseGroupName != string.Empty)
                {
                    _Parameters.Add(new DBParameter("@APGRP", Search_CaseGroupName.ToUpper(), DbType.String));
                    // Uses the same group-link subquery as the building search; it is bound to
                    // this method's @CDRFAMILY, so it only finds code-family groups.
                    _AppendCriteriaBuilder.Append("AND EXISTS (SELECT * FROM CDR.APGRPLINK APGRPLINK INNER JOIN CDR.APGRP APGRP ON (APGRPLINK.APGRPKEY=APGRP.APGRPKEY) WHERE APGRPLINK.APKEY=APPL.APKEY AND APGRP.CDRPRODFAMILY=@CDRFAMILY AND UPPER(APGRP.APGRPNAME) LIKE @APGRP ) ");
                }
            }

            // Passing ProductFamily.Code selects how BuildQueryCriteria assembles the case
            // statement, which is returned through _CommandText.
            _Result += BuildQueryCriteria(ProductFamily.Code, _AppendBuilder, _AppendFromBuilder, _AppendCriteriaBuilder, out _CommandText);

            DataSet _DataSet = null;
            _Result += DataServices.ExecSQL(UserInfo.GetProvider(), _CommandText.ToString(), _Parameters, ref _DataSet);
            // The converter sees the same column aliases as in the building search, so it can read
            // case rows without knowing which loader produced them.
            _Result += ConvertFeesToCharges(_DataSet, ref p_SearchResults);
            return _Result;
        }
        #endregion
    }
}
