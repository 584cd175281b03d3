using System;
using System.Text;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data;
using CDRProductFamily = Welririx.CDR.CDRProductFamily;

namespace Welririx.Cashiering
{
    public partial class Charge : ChargeBase, ICharge
    {
        //---------------------------------------------------------------------
        private Result LoadProjectApplicationFees(ref IChargeCollection p_SearchResults)
        {
            // Searches project-application fees and passes p_SearchResults by ref to
            // ConvertFeesToCharges, which receives the found rows. Each step's Result is added
            // into lr_Result, and no check here stops the query from running when an earlier step
            // reports a problem.
            Result lr_Result = Result.Success;

            // One collection holds every parameter for the outer query and all its subqueries, so
            // each placeholder name is added only once; the contact conditions below reuse their
            // names inside several EXISTS clauses instead of adding them again.
            DBParameterCollection parameters = new DBParameterCollection();

            // The three clause builders stay separate until BuildQueryCriteria joins them, so
            // AddBillingCDRCriteria can still add columns, joins and conditions to each part after
            // the base text is written.
            StringBuilder select = new StringBuilder();
            StringBuilder from = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string strQuery = null;

            // Fees whose STAT equals "P" are excluded. The family parameter is reused by the
            // application-group subquery further down, so it has to stay in the collection under
            // this name.
            parameters.Add(new DBParameter("@NOTPAID", "P", DbType.String));
            parameters.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(CDRProductFamily.ProjectApplication), DbType.Int32));

            // The column aliases match those in the trade-license and use-application searches, so
            // ConvertFeesToCharges sees the same column names whichever family produced the
            // DataSet.
            select.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APPROJKEY CDRKEY, CDRAPPL.APNO APNUMBER, APPL.APKEY APKEY, APPLTYPE.APTYPE APTYPE, CDRAPPL.PROJAPPLICATIONSTATUS APPLSTATUS, ");
            select.Append("CDRAPPL.ADDRKEY ADDRESSKEY, CDRAPPL.PRCLKEY PARCELKEY, CDRAPPL.PROPKEY PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC, FEE.FEECODE FEECODE ");
            // Inner joins drop any fee whose application row, application type or base AP row is
            // missing, so only fees attached to a complete project application are returned.
            from.Append("FROM CDR.APFEE FEE INNER JOIN CDR_PROJECT.PROJAPPL CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
            from.Append("INNER JOIN CDR_PROJECT.PROJAPPLTYPE APPLTYPE ON (CDRAPPL.APPROJDEFNKEY = APPLTYPE.APPROJDEFNKEY) ");
            from.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");
            where.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");

            //--- always append the contact 
            StringBuilder whereContact = new StringBuilder();
            // whereContactIDs collects only the AND-prefixed contact conditions; its text is
            // copied into each EXISTS subquery below, where the CONTACT and CONTACTID aliases are
            // defined. Trim is called on every Search_ value here, so none of these properties may
            // be null.
            StringBuilder whereContactIDs = new StringBuilder();
            // A whitespace-only value is skipped, but a non-blank value is bound untrimmed and
            // upper-cased; for example " ab% " is bound as " AB% ", and its surrounding spaces
            // take part in the LIKE match.
            if (Search_FirstName.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@FIRSTNAME", Search_FirstName.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
            }

            if (Search_LastName.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@LASTNAME", Search_LastName.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
            }

            if (Search_MiddleInitial.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@MIDDLENAME", Search_MiddleInitial.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
            }

            // Email and phone conditions read the CONTACT alias while the others read CONTACTID,
            // so every subquery that receives whereContactIDs must join both tables.
            if (Search_Email.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@EMAIL", Search_Email.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
            }

            // For the phone number only leading and trailing brackets, dashes and spaces are
            // stripped for the emptiness test, so input such as "( ) -" adds no filter. The bound
            // value is the original text upper-cased, matched against four phone columns inside
            // one OR group.
            if (Search_PhoneNumber.Trim(new char[] { '(', ')', '-', ' ' }) != string.Empty)
            {
                parameters.Add(new DBParameter("@NUMBER", Search_PhoneNumber.ToUpper(), DbType.String));
                whereContactIDs.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
            }

            if (Search_CustomerNumber.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@CUSTNO", Search_CustomerNumber.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
            }

            if (Search_IDLast4.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@IDLAST4", Search_IDLast4.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
            }
            if (Search_ContractorId.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@CONTRACTORID", Search_ContractorId.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
            }
            // The wrapper is built only when at least one contact condition exists. With first and
            // last name given, whereContactIDs holds two AND conditions and the clause becomes AND
            // ( [billing EXISTS OR] application-contact EXISTS ), so a fee matches when one linked
            // contact meets all given conditions at once.
            if (whereContactIDs.Length > 0)
            {
                whereContact.Append(" AND ( ");
                // With this license, contacts on the billing account are searched as well, joined
                // to the application-contact test with OR. The subquery is correlated on
                // ACCT.ACCOUNTKEY, so the final query must expose an ACCT alias whenever this
                // branch is taken.
                if (UserInfo.HasLicense("CDR Billing"))
                {
                    whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                    whereContact.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
                    whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                    // The conditions are pasted into the subquery text rather than bound again;
                    // their placeholders refer to the parameters already added above.
                    whereContact.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY " + whereContactIDs.ToString() + " ) OR ");
                }
                // Looks for contacts linked to the project application through
                // CDR_PROJECT.PROJAPL, correlated on APPROJKEY with the outer CDRAPPL row.
                whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                whereContact.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_PROJECT.PROJAPL ON (CONTACT.CNTCTKEY = CDR_PROJECT.PROJAPL.CNTCTKEY) ");
                whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                whereContact.Append("WHERE CDR_PROJECT.PROJAPL.APPROJKEY = CDRAPPL.APPROJKEY " + whereContactIDs.ToString() + " ) ");
                whereContact.Append(") ");
            }

            // The contact clause is appended before AddBillingCDRCriteria and the attribute
            // filters, so all of them end up ANDed after the fixed status and family conditions.
            if (whereContact.Length > 0) { where.Append(whereContact.ToString()); }

            //Adding merged account criteria
            AddBillingCDRCriteria(ref select, ref from, ref where, ref parameters);
     
            //Adding primary attribute searching criteria   
            if (Search_Family == ProductFamily.ProjectApplication)
            {
                // Attribute filters apply only when the search targets project applications; for
                // any other Search_Family this query is narrowed only by status, family, contact
                // and billing criteria. These checks compare with string.Empty without trimming,
                // so a value of a single space still adds a filter.
                if (Search_ProjectApplicationNumber != string.Empty)
                {
                    parameters.Add(new DBParameter("@APNO", Search_ProjectApplicationNumber.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.APNO) LIKE @APNO ");
                }

                if (Search_ProjectApplicationType != string.Empty)
                {
                    parameters.Add(new DBParameter("@APTYPE", Search_ProjectApplicationType.ToUpper(), DbType.String));
                    where.Append("AND UPPER(APPLTYPE.APTYPE) LIKE @APTYPE ");
                }

                // The phase name input is matched against the PHASENO column.
                if (Search_ProjectApplicationPhaseName != string.Empty)
                {
                    parameters.Add(new DBParameter("@PHASE", Search_ProjectApplicationPhaseName.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.PHASENO) LIKE @PHASE ");
                }

                if (Search_ProjectApplicationStatus != string.Empty)
                {
                    parameters.Add(new DBParameter("@STAT", Search_ProjectApplicationStatus.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.PROJAPPLICATIONSTATUS) LIKE @STAT ");
                }

                if (Search_ProjectApplicationSubdivision != string.Empty)
                {
                    parameters.Add(new DBParameter("@SUBDIV", Search_ProjectApplicationSubdivision.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.SUBDIVCODE) LIKE @SUBDIV ");
                }

                if (Search_ProjectApplicationGroupName != string.Empty)
                {
                    // Matches when the application belongs to any group of this same product
                    // family whose name fits the pattern; @CDRFAMILY here is the parameter added
                    // at the start of the method.
                    parameters.Add(new DBParameter("@APGRP", Search_ProjectApplicationGroupName.ToUpper(), DbType.String));
                    where.Append("AND EXISTS (SELECT * FROM CDR.APGRPLINK APGRPLINK INNER JOIN CDR.APGRP APGRP ON (APGRPLINK.APGRPKEY=APGRP.APGRPKEY) WHERE APGRPLINK.APKEY=APPL.APKEY AND APGRP.CDRPRODFAMILY=@CDRFAMILY AND UPPER(APGRP.APGRPNAME) LIKE @APGRP ) ");
                }

                if (Search_ProjectApplicationName != string.Empty)
                {
                    parameters.Add(new DBParameter("@PROJNAME", Search_ProjectApplicationName.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.PROJNAME) LIKE @PROJNAME ");
                }
            }

            //Lets build the query
            lr_Result += BuildQueryCriteria(ProductFamily.ProjectApplication, select, from, where, out strQuery);

            //Lets query the DB
            DataSet liDs_Rs = null;
            // strQuery is set by BuildQueryCriteria through its out parameter; the DataSet is
            // filled through ref and handed on to ConvertFeesToCharges as it is.
            lr_Result += DataServices.ExecSQL(UserInfo.GetProvider(), strQuery.ToString(), parameters, ref liDs_Rs);

            //Lets convert the fee DataSet to Charge Objects
            lr_Result += ConvertFeesToCharges(liDs_Rs, ref p_SearchResults);

            // Returns the combined Result; the charges themselves reach the caller only through
            // p_SearchResults.
            return lr_Result;
        }

        //---------------------------------------------------------------------
        private Result LoadTradeLicenseFees(ref IChargeCollection p_SearchResults)
        {
            // Same search shape as the project-application method, but against the trade-license
            // tables.
            Result lr_Result = Result.Success;

            DBParameterCollection parameters = new DBParameterCollection();

            StringBuilder select = new StringBuilder();
            StringBuilder from = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string strQuery = null;

            // When _addressQuery holds any text, the whole search is skipped: no parameters, SQL
            // or database call, and the method returns Result.Success without touching
            // p_SearchResults.
            if (_addressQuery == string.Empty)
            {
                parameters.Add(new DBParameter("@NOTPAID", "P", DbType.String));
                parameters.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(CDRProductFamily.TradeLicense), DbType.Int32));

                // LICENSENO and LICENSETYPE are aliased as APNUMBER and APTYPE so the result
                // columns line up with the other two searches.
                select.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APTRADEKEY CDRKEY, CDRAPPL.LICENSENO APNUMBER, APPL.APKEY APKEY, APPLTYPE.LICENSETYPE APTYPE, CDRAPPL.TRADELICSTATUS APPLSTATUS, ");
                // The three location keys are the literal 1 rather than table columns, so every
                // trade-license row reports 1 for address, parcel and property while the column
                // list keeps the shape of the other searches.
                select.Append("1 ADDRESSKEY, 1 PARCELKEY, 1 PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC, FEE.FEECODE FEECODE ");
                from.Append("FROM CDR.APFEE FEE INNER JOIN CDR_TRADELICENSE.TRADELICENSE CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
                from.Append("INNER JOIN CDR_TRADELICENSE.TRADELICTYPE APPLTYPE ON (CDRAPPL.APTRADEDEFNKEY = APPLTYPE.APTRADEDEFNKEY) ");
                from.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");
                where.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");

                //--- always append the contact 
                StringBuilder whereContact = new StringBuilder();
                // The contact conditions are assembled exactly as in the project search, with the
                // same parameter names and trimming rules.
                StringBuilder whereContactIDs = new StringBuilder();
                if (Search_FirstName.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@FIRSTNAME", Search_FirstName.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
                }

                if (Search_LastName.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@LASTNAME", Search_LastName.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
                }

                if (Search_MiddleInitial.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@MIDDLENAME", Search_MiddleInitial.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
                }

                if (Search_Email.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@EMAIL", Search_Email.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
                }

                if (Search_PhoneNumber.Trim(new char[] { '(', ')', '-', ' ' }) != string.Empty)
                {
                    parameters.Add(new DBParameter("@NUMBER", Search_PhoneNumber.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
                }

                if (Search_CustomerNumber.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@CUSTNO", Search_CustomerNumber.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
                }

                if (Search_IDLast4.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@IDLAST4", Search_IDLast4.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
                }
                if (Search_ContractorId.Trim() != string.Empty)
                {
                    parameters.Add(new DBParameter("@CONTRACTORID", Search_ContractorId.ToUpper(), DbType.String));
                    whereContactIDs.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
                }
                if (whereContactIDs.Length > 0)
                {
                    whereContact.Append(" AND ( ");
                    if (UserInfo.HasLicense("CDR Billing"))
                    {
                        whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                        whereContact.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
                        whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                        whereContact.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY " + whereContactIDs.ToString() + " ) OR ");
                    }
                    // Trade licenses test two more contact paths than project applications:
                    // contacts linked through TRADECONTACT on APTRADEKEY, and the contact
                    // referenced directly by the license row.
                    whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                    whereContact.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_TRADELICENSE.TRADECONTACT ON (CONTACT.CNTCTKEY = CDR_TRADELICENSE.TRADECONTACT.CNTCTKEY) ");
                    whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                    whereContact.Append("WHERE CDR_TRADELICENSE.TRADECONTACT.APTRADEKEY = CDRAPPL.APTRADEKEY " + whereContactIDs.ToString() + " ) OR ");
                    // This third EXISTS uses no link table; it checks the contact whose key equals
                    // CDRAPPL.CNTCTKEY, so a license with a null CNTCTKEY can match only through
                    // the other branches.
                    whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                    whereContact.Append("FROM RESOURCES.CONTACT CONTACT ");
                    whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                    whereContact.Append("WHERE CONTACT.CNTCTKEY = CDRAPPL.CNTCTKEY " + whereContactIDs.ToString() + " ) ");
                    whereContact.Append(") ");
                }

                if (whereContact.Length > 0) { where.Append(whereContact.ToString()); }

                //Adding merged account criteria
                AddBillingCDRCriteria(ref select, ref from, ref where, ref parameters);
                
                // Trade-license filters cover number, type, status and category; there are no
                // phase, subdivision, group or name filters for this family.
                if (Search_Family == ProductFamily.TradeLicense)
                {
                    if (Search_TradeLicenseNumber != string.Empty)
                    {
                        parameters.Add(new DBParameter("@APNO", Search_TradeLicenseNumber.ToUpper(), DbType.String));
                        where.Append("AND UPPER(CDRAPPL.LICENSENO) LIKE @APNO ");
                    }

                    if (Search_TradeLicenseType != string.Empty)
                    {
                        parameters.Add(new DBParameter("@APTYPE", Search_TradeLicenseType.ToUpper(), DbType.String));
                        where.Append("AND UPPER(APPLTYPE.LICENSETYPE) LIKE @APTYPE ");
                    }

                    if (Search_TradeLicenseStatus != string.Empty)
                    {
                        // The status parameter is named @APSTAT here while the other searches use
                        // @STAT; each method builds its own collection, so the names never
                        // collide.
                        parameters.Add(new DBParameter("@APSTAT", Search_TradeLicenseStatus.ToUpper(), DbType.String));
                        where.Append("AND UPPER(CDRAPPL.TRADELICSTATUS) LIKE @APSTAT ");
                    }

                    if (Search_TradeLicenseCategory != string.Empty)
                    {
                        parameters.Add(new DBParameter("@APCAT", Search_TradeLicenseCategory.ToUpper(), DbType.String));
                        where.Append("AND UPPER(CDRAPPL.LICENSECAT) LIKE @APCAT ");
                    }
                }

                //Lets build the query
                lr_Result += BuildQueryCriteria(ProductFamily.TradeLicense, select, from, where, out strQuery);

                //Lets query the DB
                DataSet liDs_Rs = null;
                // Query execution and conversion sit inside the _addressQuery check, so they run
                // only when the SQL text above was built.
                lr_Result += DataServices.ExecSQL(UserInfo.GetProvider(), strQuery.ToString(), parameters, ref liDs_Rs);

                //Lets convert the fee DataSet to Charge Objects
                lr_Result += ConvertFeesToCharges(liDs_Rs, ref p_SearchResults);
            }
            return lr_Result;
        }

        //---------------------------------------------------------------------
        private Result LoadUseApplicationFees(ref IChargeCollection p_SearchResults)
        {
            // Use-application fee search, following the project-application method step for step
            // with the CDR_USE tables, APUSEKEY as the key and USEAPPLSTATUS as the status column.
            Result lr_Result = Result.Success;

            DBParameterCollection parameters = new DBParameterCollection();

            StringBuilder select = new StringBuilder();
            StringBuilder from = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string strQuery = null;

            parameters.Add(new DBParameter("@NOTPAID", "P", DbType.String));
            parameters.Add(new DBParameter("@CDRFAMILY", Converter.CastToInt(CDRProductFamily.UseApplication), DbType.Int32));

            // APUSEKEY becomes CDRKEY, giving ConvertFeesToCharges the same column name it
            // receives for project and trade fees.
            select.Append("SELECT FEE.CDRPRODFAMILY CDRPRODFAMILY, CDRAPPL.APUSEKEY CDRKEY, CDRAPPL.APNO APNUMBER, APPL.APKEY APKEY, APPLTYPE.APTYPE APTYPE, CDRAPPL.USEAPPLSTATUS APPLSTATUS, ");
            select.Append("CDRAPPL.ADDRKEY ADDRESSKEY, CDRAPPL.PRCLKEY PARCELKEY, CDRAPPL.PROPKEY PROPERTYKEY, FEE.APFEEKEY FEEKEY, FEE.FEEDESC FEEDESC, FEE.FEECODE FEECODE ");
            from.Append("FROM CDR.APFEE FEE INNER JOIN CDR_USE.USEAPPL CDRAPPL ON (FEE.APKEY=CDRAPPL.APKEY) ");
            from.Append("INNER JOIN CDR_USE.USEAPPLTYPE APPLTYPE ON (CDRAPPL.APUSEDEFNKEY = APPLTYPE.APUSEDEFNKEY) ");
            from.Append("INNER JOIN CDR.AP APPL ON (CDRAPPL.APKEY=APPL.APKEY) ");
            where.Append("WHERE FEE.STAT <> @NOTPAID AND FEE.CDRPRODFAMILY= @CDRFAMILY ");

            //--- always append the contact 
            StringBuilder whereContact = new StringBuilder();
            StringBuilder whereContactIDs = new StringBuilder();
            if (Search_FirstName.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@FIRSTNAME", Search_FirstName.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.NAMEFIRST) LIKE @FIRSTNAME ");
            }

            if (Search_LastName.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@LASTNAME", Search_LastName.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.NAMELAST) LIKE @LASTNAME ");
            }

            if (Search_MiddleInitial.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@MIDDLENAME", Search_MiddleInitial.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.NAMEMID) LIKE @MIDDLENAME ");
            }

            if (Search_Email.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@EMAIL", Search_Email.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACT.EMAIL) LIKE @EMAIL ");
            }

            if (Search_PhoneNumber.Trim(new char[] { '(', ')', '-', ' ' }) != string.Empty)
            {
                parameters.Add(new DBParameter("@NUMBER", Search_PhoneNumber.ToUpper(), DbType.String));
                whereContactIDs.Append("AND (UPPER(CONTACT.EVEPHN) LIKE @NUMBER OR UPPER(CONTACT.DAYPHN) LIKE @NUMBER OR UPPER(CONTACT.FAX) LIKE @NUMBER OR UPPER(CONTACT.MOBILE) LIKE @NUMBER ) ");
            }

            if (Search_CustomerNumber.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@CUSTNO", Search_CustomerNumber.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.CUSTOMERNO) LIKE @CUSTNO ");
            }

            if (Search_IDLast4.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@IDLAST4", Search_IDLast4.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.IDLAST4) LIKE @IDLAST4 ");
            }
            if (Search_ContractorId.Trim() != string.Empty)
            {
                parameters.Add(new DBParameter("@CONTRACTORID", Search_ContractorId.ToUpper(), DbType.String));
                whereContactIDs.Append("AND UPPER(CONTACTID.CONTRACTORID) LIKE @CONTRACTORID ");
            }
            if (whereContactIDs.Length > 0)
            {
                whereContact.Append(" AND ( ");
                if (UserInfo.HasLicense("CDR Billing"))
                {
                    whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                    whereContact.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN BILLING.ACCTCNTC ACCTCNTC ON (CONTACT.CNTCTKEY = ACCTCNTC.CNTCTKEY) ");
                    whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                    whereContact.Append("WHERE ACCTCNTC.ACCOUNTKEY = ACCT.ACCOUNTKEY " + whereContactIDs.ToString() + " ) OR ");
                }
                // Application contacts are found through CDR_USE.USEAPL correlated on APUSEKEY;
                // unlike trade licenses there is no test against a contact key on the application
                // row itself.
                whereContact.Append("EXISTS(SELECT CONTACT.CNTCTKEY ");
                whereContact.Append("FROM RESOURCES.CONTACT CONTACT INNER JOIN CDR_USE.USEAPL ON (CONTACT.CNTCTKEY = CDR_USE.USEAPL.CNTCTKEY) ");
                whereContact.Append("INNER JOIN RESOURCES.CNTCTID CONTACTID ON (CONTACT.IDKEY=CONTACTID.IDKEY) ");
                whereContact.Append("WHERE CDR_USE.USEAPL.APUSEKEY = CDRAPPL.APUSEKEY  " + whereContactIDs.ToString() + " ) ");
                whereContact.Append(") ");
            }

            if (whereContact.Length > 0) { where.Append(whereContact.ToString()); }

            //Adding merged account criteria
            AddBillingCDRCriteria(ref select, ref from, ref where, ref parameters);
            
            //Adding primary attribute searching criteria   
            if (Search_Family == ProductFamily.UseApplication)
            {
                // As in the project search, these untrimmed checks add filters only when the
                // search targets use applications; the name filter reads APNAME, where project
                // applications read PROJNAME.
                if (Search_UseApplicationNumber != string.Empty)
                {
                    parameters.Add(new DBParameter("@APNO", Search_UseApplicationNumber.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.APNO) LIKE @APNO ");
                }

                if (Search_UseApplicationType != string.Empty)
                {
                    parameters.Add(new DBParameter("@APTYPE", Search_UseApplicationType.ToUpper(), DbType.String));
                    where.Append("AND UPPER(APPLTYPE.APTYPE) LIKE @APTYPE ");
                }

                if (Search_UseApplicationStatus != string.Empty)
                {
                    parameters.Add(new DBParameter("@STAT", Search_UseApplicationStatus.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.USEAPPLSTATUS) LIKE @STAT ");
                }

                if (Search_UseApplicationName != string.Empty)
                {
                    parameters.Add(new DBParameter("@APNAME", Search_UseApplicationName.ToUpper(), DbType.String));
                    where.Append("AND UPPER(CDRAPPL.APNAME) LIKE @APNAME ");
                }
            }

            //Lets build the query
            lr_Result += BuildQueryCriteria(ProductFamily.UseApplication, select, from, where, out strQuery);

            //Lets query the DB
            DataSet liDs_Rs = null;
            // The one parameter collection serves the outer query and every EXISTS subquery
            // appended above.
            lr_Result += DataServices.ExecSQL(UserInfo.GetProvider(), strQuery.ToString(), parameters, ref liDs_Rs);

            //Lets convert the fee DataSet to Charge Objects
            lr_Result += ConvertFeesToCharges(liDs_Rs, ref p_SearchResults);

            // Returns the combined Result; the charges reach the caller only through
            // p_SearchResults.
            return lr_Result;
        }
    }
}
