/*
 * Finds internal charges for a cashiering search and turns billing accounts, donations and
 * external charge setups into unpaid charges. SearchInternalCharges resets the shared
 * `_addressQuery` and `_searchCount` fields and turns the caller's address column/value pairs into
 * an SQL fragment. It then runs one loader per product family, each gated by family, license,
 * access right and the result cap. AddBillingSiteQueryCriteria and BuildQueryCriteria read
 * `_addressQuery` and the Search_ location properties to add address, parcel and property filters
 * to SQL text. ConvertAccountToCharge raises `_searchCount`, which ReachedMaxResultLimit compares
 * with the configured cap.
 */
namespace Welririx.Cashiering {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.Serialization;
    using Welririx.Billing;
    using Welririx.Core;
    using Welririx.Core.Business;

    public partial class Charge : ChargeBase, ICharge, IChargeBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager {

        /// <summary>
        /// Gets/Sets the UseApplicationNumber to search on
        /// </summary>
        public String Search_UseApplicationNumber {
            get {
                return m_Search_UseApplicationNumber;
            }

            set {
                m_Search_UseApplicationNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets the UseApplicationType to search on
        /// </summary>
        public String Search_UseApplicationType {
            get {
                return m_Search_UseApplicationType;
            }

            set {
                m_Search_UseApplicationType = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Cashier Use Application Status.
        /// </summary>
        public String Search_UseApplicationStatus {
            get {
                return m_Search_UseApplicationStatus;
            }

            set {
                m_Search_UseApplicationStatus = value;
            }
        }

        /// <summary>
        /// Gets/Sets the UseApplication Name to search on
        /// </summary>
        public String Search_UseApplicationName {
            get {
                return m_Search_UseApplicationName;
            }

            set {
                m_Search_UseApplicationName = value;
            }
        }

        /// <summary>
        /// Gets/Sets the status of the account search on
        /// </summary>
        public Welririx.Billing.AccountStatus Search_AccountStatus {
            get {
                return m_Search_AccountStatus;
            }

            set {
                m_Search_AccountStatus = value;
            }
        }

        /// <summary>
        /// Gets/Sets the account billing status to search on
        /// </summary>
        public String Search_Account_BillingStatus {
            get {
                return m_Search_Account_BillingStatus;
            }

            set {
                m_Search_Account_BillingStatus = value;
            }
        }

        /// <summary>
        /// Gets/Sets the AccountNumber to search on
        /// </summary>
        public String Search_AccountNumber {
            get {
                return m_Search_AccountNumber;
            }

            set {
                m_Search_AccountNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets the AccountBillNumber to search on
        /// </summary>
        public String Search_AccountBillNumber {
            get {
                return m_Search_AccountBillNumber;
            }

            set {
                m_Search_AccountBillNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets the AccountBillType to search on
        /// </summary>
        public String Search_AccountBillType {
            get {
                return m_Search_AccountBillType;
            }

            set {
                m_Search_AccountBillType = value;
            }
        }

        /// <summary>
        /// Searches on Internal Charge Types
        /// </summary>
        public Welririx.Core.Result SearchInternalCharges(System.Collections.Generic.Dictionary<String, String> oAddressWhere, ref IChargeCollection SearchResults) {
            // Results from every step are combined with +=. Any failure along the way therefore
            // stops the final copy into SearchResults, while the loaders that follow still run.
            Welririx.Core.Result Result = Welririx.Core.Result.Success;
            // Both fields are reset first because the loaders and criteria builders read them.
            // Without the reset, a previous search's address filter or count would carry into this
            // one.
            _addressQuery = string.Empty;
            _searchCount = 0;

            // oAddressWhere must not be null: its Count is read here, before BuildAddressWhereSQL
            // gets the chance to do its own null check. An empty dictionary leaves `_addressQuery`
            // empty, so no address filter is applied.
            if (oAddressWhere.Count > 0) {
                string strAddressWhere = BuildAddressWhereSQL(oAddressWhere);
                if (strAddressWhere != string.Empty) {
                    _addressQuery = strAddressWhere;
                }
            }

            // Found charges are gathered in a separate collection first. This leaves SearchResults
            // untouched unless the whole search succeeds.
            IChargeCollection newCharges = (IChargeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.ChargeCollection", UserInfo);

            // Utility billing charges are loaded only for the AllLicenses or UtilityBilling
            // family, and only when the user holds this access right.
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.UtilityBilling) {
                if (UserInfo.HasAccess(36168)) {
                    // The cap is tested only before a loader starts. Once `_searchCount` reaches
                    // it, every later family in this method is skipped.
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadUtilityBillingCharges(ref newCharges);
                    }
                }
            }
            // Each of the seven blocks from here on runs for AllLicenses, for its own family, or
            // for UtilityBilling when the user has the "CDR Billing" license and
            // Search_INC_SpecificBillingCharges is true. For example, Search_Family UtilityBilling
            // with both of those lets all eight loaders run, still subject to each access right
            // and the cap.
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.BuildingPermit
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36171)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadBuildingApplicationFees(ref newCharges);
                    }
                }
            }
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.BusinessLicense
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36172)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadLicenseApplicationFees(ref newCharges);
                    }
                }
            }
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.CaseManagement
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36173)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadCaseFees(ref newCharges);
                    }
                }
            }

            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.Planning
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36174)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadPlanningApplicationFees(ref newCharges);
                    }
                }
            }
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.Project
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36175)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadProjectApplicationFees(ref newCharges);
                    }
                }
            }
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.TradeLicense
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36176)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadTradeLicenseFees(ref newCharges);
                    }
                }
            }
            if (Search_Family == ProductFamily.AllLicenses
                || Search_Family == ProductFamily.UseApplication
                || (Search_Family == ProductFamily.UtilityBilling && UserInfo.HasLicense("CDR Billing") && Search_INC_SpecificBillingCharges)) {
                if (UserInfo.HasAccess(36177)) {
                    if (!this.ReachedMaxResultLimit()) {
                        Result += this.LoadUseApplicationFees(ref newCharges);
                    }
                }
            }

            // On failure, SearchResults is neither cleared nor refilled, so it keeps whatever it
            // held before the call.
            if (Result.IsSuccess) {
                Result += SearchResults.Clear();
                // arrCurrent holds a "ChargeType_BackOfficeRecordKey" string for each charge
                // already in SelectedCharges. For example, a selected charge of type
                // "Billing.Account" with record key 42 gives "Billing.Account_42", and any found
                // charge producing the same string is dropped so it is not offered twice. Contains
                // is a linear scan, so the cost grows with selected times found charges.
                ArrayList arrCurrent = new ArrayList();
                if (SelectedCharges != null) {
                    foreach (ICharge charge in SelectedCharges) {
                        arrCurrent.Add((charge.ChargeSetup).ChargeType + "_" + charge.BackOfficeRecordKey.ToString());
                    }
                }

                foreach (ICharge charge in newCharges) {
                    if (!arrCurrent.Contains((charge.ChargeSetup).ChargeType + "_" + charge.BackOfficeRecordKey.ToString())) {
                        // Every charge that is added gets a quantity of one, whatever the loader
                        // set.
                        charge.Quantity = 1.00;
                        Result += SearchResults.Add(charge);
                    }
                }
            }
            return Result;
        }

        private string BuildAddressWhereSQL(System.Collections.Generic.Dictionary<String, String> AddressWheres) {
            // Each accepted entry adds one clause of the form " AND UPPER(ADDRESS.KEY)  LIKE
            // 'VALUE' ". For example, {"STREETNAME": "o'neil%"} gives " AND
            // UPPER(ADDRESS.STREETNAME)  LIKE  'O''NEIL%' ". The clauses are ANDed, so an address
            // must match every entry. Wildcards in the values are passed through unchanged.
            StringBuilder sb = new StringBuilder();
            if (AddressWheres != null) {
                foreach(KeyValuePair<string, string> kvp in AddressWheres){
                    // The key goes into the SQL as a bare column name, so only keys that pass
                    // IsColumnName are used. Any other key is dropped without an error.
                    if (!IsColumnName(kvp.Key)) {
                        continue;
                    }
                    // Values must not be null, since Replace is called on them. Single quotes are
                    // doubled so the value stays inside its SQL string literal.
                    sb.AppendFormat(" AND UPPER(ADDRESS.{0}) {1} '{2}' ", 
                        kvp.Key.ToString().ToUpper(), 
                        " LIKE ", 
                        kvp.Value.Replace("'", "''").ToString().ToUpper());
                }
            }

            // Returns an empty string when the dictionary is null or empty, or when every key was
            // rejected.
            return sb.ToString();
        }

        /// <summary>
        /// Accepts a name only if it starts with a letter and every other character is a letter, a
        /// digit, '_', '$' or '#'. For example, "ADDR_1" passes, while "1ADDR" and "STREET NAME"
        /// fail. char.IsLetter also accepts non-ASCII letters.
        /// </summary>
        private static bool IsColumnName(string name) {
            if (string.IsNullOrEmpty(name) || !char.IsLetter(name[0])) {
                return false;
            }
            foreach (char c in name) {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '$' && c != '#') {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Appends location filters to wheres and always returns Success. Each fragment starts with
        /// "AND" and ends with a space, so wheres must already hold a condition for the text to
        /// join correctly.
        /// </summary>
        private Welririx.Core.Result AddBillingSiteQueryCriteria(ProductFamily oFamily, ref StringBuilder wheres) {

            Welririx.Core.Result Result = Welririx.Core.Result.Success;            

            // Utility billing filters the ACCOUNT row by its address and parcel keys. Other
            // families filter the CDRAPPL row instead.
            if (oFamily == ProductFamily.UtilityBilling) {
                // `_addressQuery` comes from SearchInternalCharges, so this must run after it has
                // been set for the current search. Address keys of 1 or less are excluded from the
                // subquery.
                if (_addressQuery != string.Empty) {
                    wheres.Append("AND ACCOUNT.ADDRKEY IN (SELECT COMPADDR.ADDRKEY FROM " +
                        "PROPERTY.ADDRESS COMPADDR WHERE COMPADDR.ADDRKEY > 1 " + _addressQuery + ") ");
                }
                // Search_ParcelID must not be null because Trim is called on it. A whitespace-only
                // value adds no filter. The value is upper-cased with its quotes doubled and
                // compared with LIKE, so a caller's wildcards work.
                if (Search_ParcelID.Trim() != string.Empty) {
                    wheres.Append("AND ACCOUNT.PARCELKEY IN (SELECT COMPPRCL.PRCLKEY FROM " +
                        "PROPERTY.PARCEL COMPPRCL WHERE UPPER(COMPPRCL.PRCLID) LIKE '" + Search_ParcelID.Replace("'", "''").ToUpper() + "') ");
                }
            }
            else {
                if (_addressQuery != string.Empty) {
                    wheres.Append("AND CDRAPPL.ADDRKEY IN (SELECT COMPADDR.ADDRKEY FROM " +
                        "PROPERTY.ADDRESS COMPADDR WHERE COMPADDR.ADDRKEY > 1 " + _addressQuery + ") ");
                }
                // Business licenses are filtered by address only; parcel and property criteria are
                // not added for them.
                if (oFamily != ProductFamily.BusinessLicense) {
                    if (Search_ParcelID.Trim() != string.Empty) {
                        wheres.Append("AND CDRAPPL.PRCLKEY IN (SELECT COMPPRCL.PRCLKEY FROM " +
                            "PROPERTY.PARCEL COMPPRCL WHERE UPPER(COMPPRCL.PRCLID) LIKE '" + Search_ParcelID.Replace("'", "''").ToUpper() + "') ");
                    }

                    // Property ID and property name are combined into one subquery condition. When
                    // both are given, a property must match both.
                    string strPropInfo = string.Empty;
                    if (Search_PropertyID.Trim() != string.Empty) {
                        strPropInfo = "UPPER(COMPPROP.PROPID) LIKE '" + Search_PropertyID.Replace("'", "''").ToUpper() + "'";
                    }

                    if (Search_PropertyName.Trim() != string.Empty) {
                        if (strPropInfo != string.Empty) {
                            strPropInfo = strPropInfo + "AND UPPER(COMPPROP.PROPNAME) LIKE '" + Search_PropertyName.Replace("'", "''").ToUpper() + "'";
                        }
                        else {
                            strPropInfo = "UPPER(COMPPROP.PROPNAME) LIKE '" + Search_PropertyName.Replace("'", "''").ToUpper() + "'";
                        }
                    }
                    if (strPropInfo != string.Empty) {
                        wheres.Append("AND CDRAPPL.PROPKEY IN (SELECT COMPPROP.PROPKEY FROM " +
                            "PROPERTY.PROPERTYINFORMATION COMPPROP WHERE " + strPropInfo + ") ");
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// For utility billing, FinalStatement is only a WHERE fragment that starts with " AND ("
        /// and is meant to be appended by the caller; select, dbfrom and wheres are not used. For
        /// any other family, it is a full statement built from select, dbfrom, a location join and
        /// wheres, ending in ORDER BY FEEKEY.
        /// </summary>
        private Welririx.Core.Result BuildQueryCriteria(ProductFamily oFamily, StringBuilder select, StringBuilder dbfrom, StringBuilder wheres, out string FinalStatement) {
            Welririx.Core.Result Result = Welririx.Core.Result.Success;
            bool AppendUnionChildProp = false;
            bool AppendUnionChildPrcl = false;
            StringBuilder strSelect = new StringBuilder();
            StringBuilder strNew = new StringBuilder();
            StringBuilder strChildProp = new StringBuilder();
            StringBuilder strChildParcel = new StringBuilder();
            StringBuilder strPropWhere = new StringBuilder();
            StringBuilder strPrclWhere = new StringBuilder();

            // Unlike AddBillingSiteQueryCriteria, these checks do not trim. A value of spaces
            // still produces a LIKE filter, and a null value fails at Replace.
            if (Search_PropertyID != string.Empty) {
                strPropWhere.Append(" AND UPPER(PROP.PROPID) LIKE '" + Search_PropertyID.Replace("'", "''").ToUpper() + "' ");
            }
            if (Search_ParcelID != string.Empty) {
                strPrclWhere.Append(" AND UPPER(PARCEL.PRCLID) LIKE '" + Search_ParcelID.Replace("'", "''").ToUpper() + "' ");
            }

            // The comparisons are exact and case-sensitive, so at most one of the three is true.
            // m_locationSearchType must not be null, since Equals is called on it.
            bool SearchAddress = m_locationSearchType.Equals("Address");
            bool SearchParcel = m_locationSearchType.Equals("Parcel");
            bool SearchProp = m_locationSearchType.Equals("Property");

            // The three copies all take AppendUnionChildAddress's value of false, so every OR and
            // UNION branch guarded by them is skipped and only the primary location filter is
            // emitted. Setting that one value would turn them all on together.
            bool AppendUnionChildAddress = false;
            bool AppendUnionAddress, AppendUnionParcel;
            bool AppendUnionAddressProp = AppendUnionChildAddress;
            AppendUnionParcel = AppendUnionChildAddress;
            AppendUnionAddress = AppendUnionChildAddress;

            FinalStatement = string.Empty;
            if (oFamily == ProductFamily.UtilityBilling) {
                // For example, an address search with an address filter set gives " AND
                // (ACCOUNT.ADDRKEY IN (SELECT ... " followed by that filter, then ") ) ". The
                // opening parenthesis is closed by the ") " appended below.
                if (SearchAddress && _addressQuery != string.Empty) {
                    FinalStatement += " AND (ACCOUNT.ADDRKEY IN (SELECT ADDRESS.ADDRKEY ADDRKEY FROM " +
                        "PROPERTY.ADDRESS ADDRESS WHERE ADDRESS.ADDRKEY>1 " + _addressQuery + ") ";
                    if (oFamily != ProductFamily.BusinessLicense) {
                        if (AppendUnionParcel) {
                            FinalStatement += " OR ACCOUNT.PARCELKEY IN (SELECT DISTINCT PARCEL.PRCLKEY PRCLKEY ";
                            FinalStatement += " FROM PROPERTY.ADDRESS ADDRESS INNER JOIN PROPERTY.ADDRPRCL PARCEL ON (ADDRESS.ADDRKEY = PARCEL.ADDRKEY) ";
                            FinalStatement += " WHERE PARCEL.PRCLKEY>1 AND ADDRESS.ADDRKEY>1 " + _addressQuery + " )) ";
                        }
                        else {
                            FinalStatement += ") ";
                        }
                    }
                }
                else if (SearchParcel && Search_ParcelID != string.Empty) {
                    // Matches the named parcel and its direct children in PRCLHIER, one level
                    // down. UNION removes any key found both ways.
                    FinalStatement += " AND (ACCOUNT.PARCELKEY IN (";
                    FinalStatement += "    SELECT DISTINCT SUB.PKEY PRCLKEY ";
                    FinalStatement += "    FROM ";
                    FinalStatement += "        (SELECT PARCEL.PRCLKEY PKEY ";
                    FinalStatement += "        FROM PROPERTY.PARCEL PARCEL ";
                    FinalStatement += "        WHERE PARCEL.PRCLKEY>1 " + strPrclWhere;
                    FinalStatement += "        UNION";
                    FinalStatement += "        SELECT CHILDPARCEL.CHILDKEY PKEY ";
                    FinalStatement += "        FROM PROPERTY.PARCEL PARCEL ";
                    FinalStatement += "            INNER JOIN PROPERTY.PRCLHIER CHILDPARCEL ON (PARCEL.PRCLKEY=CHILDPARCEL.PARENTKEY) ";
                    FinalStatement += "        WHERE PARCEL.PRCLKEY>1 " + strPrclWhere;
                    FinalStatement += "        ) SUB ";
                    FinalStatement += "    ) ";
                    if (AppendUnionAddress) {
                        FinalStatement += " OR ACCOUNT.PARCELKEY IN ";
                        FinalStatement += "    (SELECT DISTINCT ADDRPARCEL.ADDRKEY ADDRKEY ";
                        FinalStatement += "    FROM PROPERTY.PARCEL PARCEL ";
                        FinalStatement += "    INNER JOIN PROPERTY.ADDRPRCL ADDRPARCEL ON (ADDRPARCEL.PRCLKEY = PARCEL.PRCLKEY) ";
                        FinalStatement += "    WHERE ADDRPARCEL.PRCLKEY>1 AND ADDRPARCEL.ADDRKEY >1 AND UPPER(PARCEL.PRCLID) LIKE '" + Search_ParcelID.Replace("'", "''").ToUpper() + "'";
                        FinalStatement += "    )) ";

                    }
                    else {
                        FinalStatement += ") ";
                    }
                }
            }
            else {                
                // Trade licenses get no address join. An address search for them therefore falls
                // through to select, dbfrom and wheres with no location filter.
                if (SearchAddress && _addressQuery.Length > 0 && oFamily != ProductFamily.TradeLicense) {
                    // The inner join to the SITES subquery keeps only CDRAPPL rows whose address
                    // key matches the address filter.
                    strNew.Append(" INNER JOIN (SELECT ADDRESS.ADDRKEY ADDRKEY FROM " +
                        "PROPERTY.ADDRESS ADDRESS WHERE ADDRESS.ADDRKEY>1 " + _addressQuery + ") SITES ON (CDRAPPL.ADDRKEY=SITES.ADDRKEY) ");
                    if (oFamily != ProductFamily.BusinessLicense) {
                        if (AppendUnionParcel) {
                            AppendUnionChildProp = true;
                            strChildProp.Append(" INNER JOIN (SELECT DISTINCT PARCEL.PRCLKEY PRCLKEY ");
                            strChildProp.Append(" FROM PROPERTY.PARCEL PARCEL, pROPERTY.ADDRESS ADDRESS INNER JOIN PROPERTY.ADDRPRCL ADDRPRCL ON (ADDRESS.ADDRKEY = ADDRPRCL.ADDRKEY) ");
                            strChildProp.Append(" WHERE PARCEL.PRCLKEY>1 " + strPrclWhere + _addressQuery + " ) SITES ON (CDRAPPL.PRCLKEY=SITES.PRCLKEY) ");
                        }
                        if (AppendUnionAddressProp) {
                            AppendUnionChildPrcl = true;
                            strChildParcel.Append(" INNER JOIN (SELECT DISTINCT PROP.PROPKEY PROPKEY ");
                            strChildParcel.Append(" FROM PROPERTY.PROPERTYINFORMATION PROPIN, PROPERTY.ADDRESS ADDRESS INNER JOIN PROPERTY.PROPADDRESS PROP ON (ADDRESS.ADDRKEY = PROP.ADDRKEY) ");
                            strChildParcel.Append(" WHERE PROP.PROPKEY>1 " + strPropWhere + _addressQuery + ") SITES ON (CDRAPPL.PROPKEY=SITES.PROPKEY) ");
                        }
                    }
                }
                else if (SearchParcel && strPrclWhere.Length > 0) {
                    // As in the utility billing case, this matches the named parcel plus its
                    // direct children, and keeps only CDRAPPL rows on one of those parcels.
                    strNew.Append(" INNER JOIN ");
                    strNew.Append("    (SELECT DISTINCT SUB.PKEY PRCLKEY ");
                    strNew.Append("    FROM ");
                    strNew.Append("        (SELECT PARCEL.PRCLKEY PKEY ");
                    strNew.Append("        FROM PROPERTY.PARCEL PARCEL ");
                    strNew.Append("        WHERE PARCEL.PRCLKEY>1 " + strPrclWhere);
                    strNew.Append("        UNION ");
                    strNew.Append("        SELECT CHILDPARCEL.CHILDKEY PKEY ");
                    strNew.Append("        FROM PROPERTY.PARCEL PARCEL ");
                    strNew.Append("            INNER JOIN PROPERTY.PRCLHIER CHILDPARCEL ON (PARCEL.PRCLKEY=CHILDPARCEL.PARENTKEY)");
                    strNew.Append("        WHERE PARCEL.PRCLKEY>1 " + strPrclWhere);
                    strNew.Append("        ) SUB ");
                    strNew.Append("    ) SITES ON (CDRAPPL.PRCLKEY=SITES.PRCLKEY) ");
                    if (oFamily != ProductFamily.BusinessLicense) {
                        if (AppendUnionAddress) {
                            AppendUnionChildProp = true;
                            strChildProp.Append(" INNER JOIN ");
                            strChildProp.Append("    (SELECT DISTINCT ADDRPARCEL.ADDRKEY ADDRKEY ");
                            strChildProp.Append("    FROM PROPERTY.ADDRESS ADDRESS, PROPERTY.PARCEL PARCEL ");
                            strChildProp.Append("        INNER JOIN PROPERTY.ADDRPRCL ADDRPARCEL ON (ADDRPARCEL.PRCLKEY = PARCEL.PRCLKEY) ");
                            strChildProp.Append("    WHERE ADDRPARCEL.PRCLKEY>1 AND  ADDRPARCEL.ADDRKEY >1 " + strPrclWhere + _addressQuery);
                            strChildProp.Append("    ) SITES ON (CDRAPPL.ADDRKEY=SITES.ADDRKEY) ");
                        }
                        if (AppendUnionAddressProp) {
                            AppendUnionChildPrcl = true;
                            strChildParcel.Append(" INNER JOIN ");
                            strChildParcel.Append("    (SELECT DISTINCT PRCLPROP.PROPKEY PROPKEY ");
                            strChildParcel.Append("    FROM PROPERTY.PARCEL PARCEL ");
                            strChildParcel.Append("        INNER JOIN PROPERTY.PROPPARCEL PRCLPROP ON (PRCLPROP.PRCLKEY = PARCEL.PRCLKEY) ");
                            strChildParcel.Append("    WHERE PRCLPROP.PRCLKEY>1 AND  PRCLPROP.PROPKEY >1  " + strPropWhere + _addressQuery);
                            strChildParcel.Append("    ) SITES ON (CDRAPPL.PROPKEY=SITES.PROPKEY) ");
                        }
                    }
                }
                else if (SearchProp && strPropWhere.Length > 0) {
                    // Matches the named property plus its direct children in PROPHIER, and keeps
                    // only CDRAPPL rows on one of those properties.
                    strNew.Append(" INNER JOIN (SELECT DISTINCT SUB.PRKEY PROPKEY ");
                    strNew.Append("            FROM ");
                    strNew.Append("                (SELECT PROP.PROPKEY PRKEY ");
                    strNew.Append("                FROM PROPERTY.PROPERTYINFORMATION PROP WHERE PROP.PROPKEY>1 " + strPropWhere);
                    strNew.Append("                UNION ");
                    strNew.Append("                SELECT CHILDPROP.CHILDKEY PRKEY ");
                    strNew.Append("                FROM PROPERTY.PROPERTYINFORMATION PROP ");
                    strNew.Append("                    INNER JOIN PROPERTY.PROPHIER CHILDPROP ON (PROP.PROPKEY=CHILDPROP.PARENTKEY) ");
                    strNew.Append("                WHERE PROP.PROPKEY>1 " + strPropWhere);
                    strNew.Append("                )SUB ");
                    strNew.Append("            )SITES ON (CDRAPPL.PROPKEY= SITES.PROPKEY) ");
                    if (oFamily != ProductFamily.BusinessLicense) {
                        if (AppendUnionParcel) {
                            AppendUnionChildProp = true;
                            strChildProp.Append(" INNER JOIN (SELECT DISTINCT PRCLPROP.PRCLKEY PARCLKEY ");
                            strChildProp.Append("    FROM PROPERTY.PROPERTYINFORMATION PROP, PROPERTY.PARCEL PARCEL ");
                            strChildProp.Append("        INNER JOIN PROPERTY.PROPPARCEL PRCLPROP ON (PRCLPROP.PRCLKEY = PARCEL.PRCLKEY) ");
                            strChildProp.Append("    WHERE PRCLPROP.PRCLKEY>1 AND  PRCLPROP.PROPKEY >1 " + strPropWhere);
                            strChildProp.Append("    ) SITES ON (CDRAPPL.PRCLKEY=SITES.PARCLKEY) ");
                        }
                        if (AppendUnionAddress) {
                            AppendUnionChildPrcl = true;
                            strChildParcel.Append(" INNER JOIN (SELECT DISTINCT ADDRPROP.ADDRKEY ADDRKEY ");
                            strChildParcel.Append("            FROM PROPERTY.PROPERTYINFORMATION PROP ");
                            strChildParcel.Append(" INNER JOIN PROPERTY.PROPADDRESS ADDRPROP ON (ADDRPROP.PROPKEY = PROP.PROPKEY) ");
                            strChildParcel.Append("            WHERE ADDRPROP.PROPKEY>1 AND ADDRPROP.ADDRKEY >1  " + strPropWhere);
                            strChildParcel.Append("            ) SITES ON (CDRAPPL.ADDRKEY=SITES.ADDRKEY) ");
                        }
                    }
                }
                if (oFamily != ProductFamily.UtilityBilling) {
                    strSelect.Append(select);
                    strSelect.Append(dbfrom);
                    // When a location type is set but its criteria are empty (for example, Parcel
                    // with no parcel ID), strNew stays empty. The statement is then the same as
                    // one with no location search.
                    if (SearchAddress || SearchParcel || SearchProp) {
                        strSelect.Append(strNew);
                        strSelect.Append(wheres);
                        // Each extra UNION branch repeats select, dbfrom and wheres with a
                        // different join, so all branches return the same columns. UNION also
                        // removes rows that more than one branch finds.
                        if (AppendUnionChildProp) {
                            strSelect.Append(" UNION ");
                            strSelect.Append(select);
                            strSelect.Append(dbfrom);
                            strSelect.Append(strChildProp);
                            strSelect.Append(wheres);
                        }
                        if (AppendUnionChildPrcl) {
                            strSelect.Append(" UNION ");
                            strSelect.Append(select);
                            strSelect.Append(dbfrom);
                            strSelect.Append(strChildParcel);
                            strSelect.Append(wheres);
                        }
                    }
                    else {
                        strSelect.Append(wheres);
                    }
                    // The ordering applies to the whole UNION result, so select must expose a
                    // FEEKEY column.
                    strSelect.Append(" ORDER BY FEEKEY ");

                    FinalStatement = strSelect.ToString();
                }
            }
 
            return Result;
        }
 
         /// <summary>
         /// Needs the "Billing" license; without it, error 21 is returned and oCharge is left as it
         /// was. With the license, oCharge is always replaced by a new charge, even when the loads
         /// below fail.
         /// </summary>
         public Welririx.Core.Result ConvertDonations(object AccountKey, ref ICharge oCharge) {
             Welririx.Core.Result Result = Welririx.Core.Result.Success;
             if (UserInfo.HasLicense("Billing")) {
                 oCharge = ((ICharge)(Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.Charge", UserInfo)));
                 Welririx.Billing.IAccount oAccount = (Welririx.Billing.IAccount)(Welririx.Core.ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo));
                 // The account key is cast to an integer before the account is loaded by key.
                 oAccount.AccountKey = Converter.CastToInt(AccountKey);
                 Result += oAccount.LoadByKey();

                 IChargeSetup mcharge = ((IChargeSetup)(Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.ChargeSetup", UserInfo)));
                 mcharge.ChargeType = "Billing.Donation";
                 Result += mcharge.LoadByKey();

                 Welririx.Billing.ILineItemSetup LISetup = (Welririx.Billing.ILineItemSetup)(Welririx.Core.ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", UserInfo));
                 Result += LISetup.LoadDonationOneoffChargeLineItemSetup();

                 // The charge is filled in only when every load succeeded and both the account and
                 // the donation setup report being loaded. Otherwise error 100 is added and
                 // oCharge stays a blank new charge.
                 if (Result.IsSuccess && oAccount.IsLoaded && mcharge.IsLoaded && oCharge != null) {
                     oCharge.InternalCharge.Account.AccountKey = oAccount.AccountKey;
                     Result += oCharge.InternalCharge.Account.LoadByKey();
                     oCharge.Name = oAccount.Customer;
                     oCharge.ChargeKey = 0;
                     oCharge.ChargedDateTime = System.DateTime.Now;
                     oCharge.ChargeStatus = "Unpaid";
                     // Total and Subtotal both take the donation setup's amount, and Quantity is
                     // one, so the charge costs that amount once.
                     oCharge.Total = mcharge.Amount;
                     oCharge.Subtotal = mcharge.Amount;
                     oCharge.Detail = "Welririx.Billing.AccountInformationViewerApplet";
                     oCharge.TenderType = (short)CashieringTenderType.AllTender;
                     oCharge.ChargeSetup = mcharge;
                     oCharge.Quantity = 1;
                     oCharge.ChargeDetails = LISetup.Description;
                     oCharge.PaymentOrder = -1;
                     string sz = string.Empty;
                     // The address text is written to sz by AsString and then copied onto the
                     // charge.
                     Result += oAccount.Address.AsString(out sz);
                     oCharge.Address = sz;
                     Result += this.DiscoverAccountContacts(oCharge.InternalCharge.Account, ref oCharge);
                 }
                 else {
                     Result += new Result((short)100, ResultSeverity.Error, "Object Creation Error");
                 }
             }
             else {
                 Result += new Result((short)21, ResultSeverity.Error, "Access denied due to licensing.");
             }
             return Result;
         }

         /// <summary>
         /// A setup that is not yet loaded is loaded by key. If that load fails, the error is added
         /// but the fields are still copied from the setup.
         /// </summary>
         public Result ConvertExternalChargetoCharge(ref ICharge oExternalCharge, IChargeSetup oCSetup) {
             Result Result = Result.Success;
             if (!oCSetup.IsLoaded) {
                Result += oCSetup.LoadByKey();
             }
             oExternalCharge.ChargeSetup = oCSetup;
             oExternalCharge.Address = "";
             oExternalCharge.ChargeDetails = oCSetup.Description;
             oExternalCharge.ChargedDateTime = System.DateTime.Now;
             oExternalCharge.Comments = oCSetup.Comments;
             oExternalCharge.ChargeStatus = "Unpaid";
             oExternalCharge.Detail = "Welririx.Cashiering.ChargeViewerApplet";
             oExternalCharge.ChargeKey = 1;
             oExternalCharge.Name = "";
             oExternalCharge.ParentKey = 1;
             // The allowed tenders start from the setup. The check below may remove the AR bit.
             oExternalCharge.TenderType = oCSetup.TenderAllowed;
             oExternalCharge.Quantity = 1;
             oExternalCharge.UnitPrice = oCSetup.Amount;
             oExternalCharge.PaymentOrder = 1;
             if (UserInfo.HasLicense("CDR Billing") ||
                 (UserInfo.HasLicense("Utility Billing") && HasChargeSetup("Billing"))) {
                 // The AR flag is read from this object's TenderType, not from the setup. When it
                 // is set, AR is taken out of the new charge's tenders, so such charges cannot be
                 // paid on account.
                 if ((this.TenderType & (short)CashieringTenderType.ARTender) == (short)CashieringTenderType.ARTender) {
                    // Only the AR bit is cleared, so all other tender bits from the setup are
                    // kept.
                    oExternalCharge.TenderType = (short)(Convert.ToInt16(oExternalCharge.TenderType) & ~Convert.ToInt16(CashieringTenderType.ARTender));
                 }
             }

             // SetupExternalCharge runs last, after every field above has been set on the external
             // charge.
             Result += oExternalCharge.SetupExternalCharge();

             return Result;
         }

         /// <summary>
         /// Builds one unpaid charge for an account and adds it to oCharges unless that collection
         /// already holds a duplicate. Errors from the loads are combined into Result, but they do
         /// not stop the charge from being built or added.
         /// </summary>
         private Result ConvertAccountToCharge(Welririx.Billing.IAccount account, ref IChargeCollection oCharges) {
             Result Result = Result.Success;
             ICharge mCharge = ((ICharge)(Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.Charge", base.UserInfo)));
             mCharge.InternalCharge.Account.AccountKey = account.AccountKey;
             Result += mCharge.InternalCharge.Account.LoadByKey();
             mCharge.ParentKey = account.AccountKey;
             mCharge.Name = account.Customer;
             // The setup is chosen by type "Billing.Account" and loaded by ID, not by key as in
             // ConvertDonations.
             mCharge.ChargeSetup.ChargeType = "Billing.Account";
             Result += mCharge.ChargeSetup.LoadByID();
             mCharge.ChargeDetails = "Account Charge";
             mCharge.ChargedDateTime = System.DateTime.Now;
             mCharge.ChargeKey = 0;
             mCharge.ChargeStatus = "Unpaid";
             // This is zero with two decimal places (0.00), and it receives the account balance.
             decimal dTemp = new decimal(0, 0, 0, false, (byte)2);
             Result += account.GetAccountBalance(account.AccountKey, ref dTemp);
             // A negative balance is clamped to zero. For example, -25.00 becomes 0.00, while
             // 130.50 stays 130.50, so a credit never becomes a negative charge.
             if (dTemp < new decimal(0, 0, 0, false, (byte)2)) {
                 dTemp = new decimal(0, 0, 0, false, (byte)2);
             }
             mCharge.Total = dTemp;
             mCharge.Subtotal = dTemp;
             mCharge.Detail = "Welririx.Billing.AccountInformationViewerApplet";
             mCharge.TenderType = (short)CashieringTenderType.AllTender;

             string szAccount = string.Empty;
             Result += account.Address.AsString(out szAccount);
             mCharge.Address = szAccount;
             Result += this.DiscoverAccountContacts(mCharge.InternalCharge.Account, ref mCharge);
             // The key of 0 set above is kept only until this point. A charge that is not a
             // duplicate gets a key from GetSeregateChargeKey before it is added.
             if (!oCharges.IsDuplicateCharge(mCharge)) {
                 mCharge.ChargeKey = GetSeregateChargeKey(oCharges);                 
                 Result += oCharges.Add(mCharge);
                 // Only charges that are actually added count toward the result cap.
                 _searchCount++;
             }
             return Result;
         }

         /// <summary>
         /// A MaximumUnPagedLookups of 0 means no cap, so the result is then always false. For
         /// example, with a cap of 500, the result is true once `_searchCount` reaches 500.
         /// </summary>
         private bool ReachedMaxResultLimit() {
             return (this._searchCount >= Welririx.Core.ServerApplication.SysConfig.MaximumUnPagedLookups)
                     && (Welririx.Core.ServerApplication.SysConfig.MaximumUnPagedLookups != 0);
         }
    }
}
