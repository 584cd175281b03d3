/*
 * Turns unpaid items into cashier charges: rows of unbilled billing charges, unpaid bills and
 * unpaid application fees each become an ICharge that is added to a caller-owned collection. Every
 * converter creates a Charge component, fills in the amount, "Unpaid" status, tender type and
 * links, discovers contacts, skips duplicates through IsDuplicateCharge, gives each new charge the
 * next sequential key, and bumps the shared _searchCount. The row and fee converters also stop
 * once ReachedMaxResultLimit reports true. Fee contacts come through
 * DiscoverCDRApplicationContacts and AddChargeContact, which use the matching Search_ application
 * component, plus account contacts when the "CDR Billing" license is held. AddBillingCDRCriteria
 * appends billing columns, joins and filters to a fee query the caller builds, and those columns
 * are the ones ConvertFeesToCharges later reads from each row.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR;

using Welririx.Billing;
using Welririx.Property;
using Welririx.Resources;
using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.TradeLicense;
using Welririx.CDR.Use;


namespace Welririx.Cashiering
{
    public partial class Charge : ChargeBase
    {
        #region private members

        /// <summary>
        /// Each row must supply UNPAIDAMT, DESCRIPTION, TYPEINDICATOR and KeyValue, and each
        /// becomes one charge for the given account. A null table or null Rows returns Success and
        /// adds nothing. Failures are collected into result with +=, and the check below means that
        /// once the account load or any row's address or contact step fails, no later row is added.
        /// </summary>
        private Result ConvertUnbilledChargesToCharges(IAccount account, DataTable unbilledCharges, ref IChargeCollection oCharges)
        {
            Result result = Result.Success;

            if (unbilledCharges != null && unbilledCharges.Rows != null)
            {
                // The account is loaded once, before the loop, so every row's charge shares the
                // same loaded account object.
                if (!account.IsLoaded)
                {
                    result += account.LoadByKey();
                }

                foreach (DataRow rowUnbilledCharges in unbilledCharges.Rows)
                {
                    var tempCharge = ServerApplication.NewComponent<ICharge>("Welririx.Cashiering.Charge", UserInfo);

                    // Convert.ToDecimal throws on DBNull, so a row with a null UNPAIDAMT stops the
                    // whole conversion with an exception rather than a failed Result.
                    decimal unpaidAmount = Convert.ToDecimal(rowUnbilledCharges["UNPAIDAMT"]);
                    string sLineItemSetupName = Convert.ToString(rowUnbilledCharges["DESCRIPTION"]);

                    tempCharge.PaymentOrder = 1;
                    tempCharge.InternalCharge.Account = account;

                    // Key 0 is a placeholder. The real key is given only after the duplicate check
                    // passes, so a duplicate never uses up a key.
                    tempCharge.ChargeKey = 0;
                    tempCharge.ChargedDateTime = DateTime.Now;
                    tempCharge.ChargeStatus = "Unpaid";
                    tempCharge.Total = unpaidAmount;
                    tempCharge.Subtotal = unpaidAmount;
                    tempCharge.TenderType = (short)LineItemSetupPaymentMethodType.Any;
                    tempCharge.ChargeDetails = sLineItemSetupName;

                    // The type and source key are set before the duplicate comparison below, so
                    // that comparison sees a fully typed charge.
                    SetChargeType(rowUnbilledCharges, tempCharge);

                    // The result here includes every earlier row's outcome, not only this row's.
                    if (result.IsSuccess)
                    {
                        IAccount AccountBilledInformation = ServerApplication.NewComponent<IAccount>("Welririx.Billing.Account", UserInfo);

                        tempCharge.InternalCharge.Account = account;
                        tempCharge.ParentKey = account.AccountKey;
                        tempCharge.Name = AccountBilledInformation.Customer;

                        //Address Info
                        string sAddress = string.Empty;
                        result += AccountBilledInformation.Address.AsString(out sAddress);
                        tempCharge.Address = sAddress;
                        // Adds the account's contacts to this charge's ChargeContacts. Its result
                        // joins the running result, so a failure here blocks later rows.
                        result += DiscoverAccountContacts(tempCharge.InternalCharge.Account, ref tempCharge);

                        if (!oCharges.IsDuplicateCharge(tempCharge))
                        {
                            // The key is the collection size plus one; for example, with three
                            // charges already present, this charge gets key 4.
                            tempCharge.ChargeKey = GetSeregateChargeKey(oCharges);
                            result += oCharges.Add(tempCharge);
                            _searchCount++;

                            // The limit is checked only after a successful add, so skipped
                            // duplicates never end the loop.
                            if (ReachedMaxResultLimit())
                            {
                                //Exit out of the foreach loop is max matches are reached
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// TYPEINDICATOR may hold an enum member name or a numeric string. Enum.Parse throws
        /// ArgumentException for an unknown name, while any number parses. Indicators without a
        /// case leave ChargeType unset. For example, "OneOffCharge" with KeyValue 42 gives type
        /// "Billing.OneOff" and OneoffChargeKey 42.
        /// </summary>
        private void SetChargeType(DataRow data, ICharge charge)
        {

            LineItemSetupTypeIndicator eSetupTypeIndicator = (LineItemSetupTypeIndicator)Enum.Parse(typeof(LineItemSetupTypeIndicator), Converter.CastToString(data["TYPEINDICATOR"]));
            // KeyValue is converted for every row, even those whose indicator matches no case, so
            // a null KeyValue throws here regardless.
            int iSourceKey = Convert.ToInt32(data["KeyValue"]);
            switch (eSetupTypeIndicator)
            {
                case LineItemSetupTypeIndicator.Adjustment:
                    charge.ChargeSetup.ChargeType = "Billing.Adjustment";
                    charge.InternalCharge.AdjustmentKey.AdjustmentKey = iSourceKey;
                    break;
                case LineItemSetupTypeIndicator.DepositCharge:
                    charge.ChargeSetup.ChargeType = "Billing.Deposit";
                    charge.InternalCharge.DepositKey.DepositChargeKey = iSourceKey;
                    break;
                case LineItemSetupTypeIndicator.DepositAdjustment:
                    charge.ChargeSetup.ChargeType = "Billing.DepositAdj";
                    charge.InternalCharge.DepositAdjKey.DepositAdjustmentKey = iSourceKey;
                    break;
                case LineItemSetupTypeIndicator.OneOffCharge:
                    charge.ChargeSetup.ChargeType = "Billing.OneOff";
                    charge.InternalCharge.OneOffKey.OneoffChargeKey = iSourceKey;
                    break;
            }
        }

        /// <summary>
        /// Only bills whose CurrentUnpaidAmount is above zero become charges; a zero or negative
        /// amount returns Success and adds nothing. Unlike the other two converters, no
        /// result-limit check follows the add, although _searchCount is still incremented.
        /// </summary>
        private Result ConvertBillToCharge(IBill oUnpaidBill, ref IChargeCollection oCharges)
        {
            Result oResult = Result.Success;
            if (oUnpaidBill.CurrentUnpaidAmount() > 0)
            {
                ICharge oCharge = (ICharge)ServerApplication.NewComponent("Welririx.Cashiering.Charge", UserInfo);

                //Account
                oCharge.ParentKey = oUnpaidBill.Account.AccountKey;
                // The charge gets its own account and bill components, loaded by key, rather than
                // reusing the bill's objects.
                oCharge.InternalCharge.Account.AccountKey = oUnpaidBill.Account.AccountKey;
                oResult += oCharge.InternalCharge.Account.LoadByKey();

                //Bill
                oCharge.InternalCharge.Bill.BillKey = oUnpaidBill.BillKey;
                oResult += oCharge.InternalCharge.Bill.LoadByKey();

                oCharge.PaymentOrder = 1;
                oCharge.ChargeSetup.ChargeType = "Billing.Bill";
                // The setup is fixed to "Billing.Bill" and loaded by its ID, so every bill charge
                // shares that setup.
                oResult += oCharge.ChargeSetup.LoadByID();

                //Charge details
                oCharge.Name = oUnpaidBill.Account.Customer;
                // For BillKey 1057 this gives " Bill# 1057", with the leading space kept.
                oCharge.ChargeDetails = " Bill# " + oUnpaidBill.BillKey.ToString();
                oCharge.ChargedDateTime = oUnpaidBill.PostedDateTime;

                //address
                oCharge.Address = oUnpaidBill.Account.Address.StringRepresentation;

                //other details
                oCharge.ChargeKey = 0;
                oCharge.ChargeStatus = "Unpaid";
                // The unpaid amount is read a second time here, and this reading is the one stored
                // in Total and Subtotal.
                decimal amount = Convert.ToDecimal(oUnpaidBill.CurrentUnpaidAmount());
                oCharge.Total = amount;
                oCharge.Subtotal = amount;
                oCharge.Detail = "";

                //payment type
                oCharge.TenderType = (short)LineItemSetupPaymentMethodType.Any;

                //Discover all contacts for charge
                oResult += DiscoverAccountContacts(oCharge.InternalCharge.Account, ref oCharge);

                // When the account has an address, its AsString form replaces the value set above.
                // Because oResult also carries every earlier load, any earlier failure blanks the
                // address. Without an account address, a non-empty PropertyAddress is used;
                // otherwise the earlier value stays.
                if (oUnpaidBill.Account.Address != null)
                {
                    string sTmpAddress = String.Empty;
                    oResult += oUnpaidBill.Account.Address.AsString(out sTmpAddress);
                    oCharge.Address = oResult.IsSuccess ? sTmpAddress : "";
                }
                else if (oUnpaidBill.PropertyAddress != string.Empty)
                {
                    oCharge.Address = oUnpaidBill.PropertyAddress;
                }

                //add item to collection
                if (!oCharges.IsDuplicateCharge(oCharge))
                {
                    oCharge.ChargeKey = GetSeregateChargeKey(oCharges);
                    oResult += oCharges.Add(oCharge);
                    _searchCount++;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Checks to ensure that contact is not a duplicate(i.e. Not already discovered)
        /// </summary>
        public bool isDuplicateContact(int contactKey)
        {
            bool IsDuplicate = false;

            foreach (IChargeContactLink contactLink in ChargeContacts)
            {
                if (contactLink.Contact.ContactKey == contactKey)
                {
                    IsDuplicate = true;
                    break;
                }
            }

            return IsDuplicate;
        }

        /// <summary>
        /// Reads only the first table of UnpaidFees. Each row's product family decides three
        /// things: the access rights checked, the ChargeType and the viewer applet name stored in
        /// Detail. A row becomes a charge only when the user holds the rights, the fee loads, it is
        /// not an at-cost fee, its unpaid total is above zero and its charge setup loads.
        /// </summary>
        private Result ConvertFeesToCharges(DataSet UnpaidFees, ref IChargeCollection oCharges)
        {
            Result result = Result.Success;
            ICharge oCharge = null;

            // A null DataSet, a DataSet with no tables, or an empty first table returns Success
            // with nothing added.
            if (UnpaidFees != null && UnpaidFees.Tables.Count > 0 && UnpaidFees.Tables[0].Rows.Count > 0)
            {
                var reviewerCEKeys = new Hashtable();

                foreach (DataRow row in UnpaidFees.Tables[0].Rows)
                {
                    int intCdrProdFamily = Converter.CastToInt(row["CDRPRODFAMILY"]);
                    int CDRKey = Converter.CastToInt(row["CDRKEY"]);
                    string apNumber = row["APNUMBER"].ToString();
                    int appKey = Converter.CastToInt(row["APKEY"]);
                    string apType = row["APTYPE"].ToString();
                    string apStatus = row["APPLSTATUS"].ToString();
                    int addKey = Converter.CastToInt(row["ADDRESSKEY"]);
                    int parcelKey = Converter.CastToInt(row["PARCELKEY"]);
                    int propKey = Converter.CastToInt(row["PROPERTYKEY"]);

                    // FEEKEY drives the fee load below; FEEDESC and FEECODE only build the display
                    // text.
                    int feeKey = Converter.CastToInt(row["FEEKEY"]);
                    string feeDesc = row["FEEDESC"].ToString();
                    string feeCode = row["FEECODE"].ToString();

                    string chargeType = string.Empty;
                    string detail = string.Empty;

                    bool checkAuth = false;
                    // The integer is parsed from its string form, so any number parses. A value
                    // that matches no case leaves checkAuth false and the row is skipped.
                    switch ((CDRProductFamily)Enum.Parse(typeof(CDRProductFamily), intCdrProdFamily.ToString()))
                    {
                        case CDRProductFamily.BuildingPermit:
                            // Both paths are built from the row's type and status. For example,
                            // apType "Residential" with status "Issued" ends the second path in
                            // ".../Pay Fees/Status/Issued". The row proceeds only if HaveAccRight
                            // returns true.
                            if (UserInfo.HaveAccRight("CDR/Building/Application Types/" + apType + "/Application/View Application/View Fees/Pay Fees",
                                "CDR/Building/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.Building";
                            detail = "Welririx.CDR.Building.BldgApplicationViewerApplet";
                            break;
                        case CDRProductFamily.Licensing:
                            if (UserInfo.HaveAccRight("CDR/Business License/Application Types/" + apType + "/License/View License/View Fees/Pay Fees",
                                "CDR/Business License/Status Codes/License/View License/View Fees/Pay Fees/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.License";
                            detail = "Welririx.CDR.BusinessLicense.LicApplicationViewerApplet";
                            break;
                        case CDRProductFamily.CodeEnforcement:
                            // The Code Enforcement and Trade paths end in "Pay Fee" (singular), so
                            // they must match the configured right names exactly as written.
                            if (UserInfo.HaveAccRight("CDR/Code Enforcement/Case Types/"
                                + apType + "/Case/View Case/View Fees/Pay Fee",
                                "CDR/Code Enforcement/Status Codes/Case/View Case/View Fees/Pay Fee/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.Case";
                            detail = "Welririx.CDR.CodeEnforcement.CaseViewerApplet";
                            break;
                        case CDRProductFamily.Planning:
                            if (UserInfo.HaveAccRight("CDR/Planning/Application Types/" + apType + "/Application/View Application/View Fees/Pay Fees",
                                "CDR/Planning/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.Planning";
                            detail = "Welririx.CDR.Planning.PlanApplicationViewerApplet";
                            break;
                        case CDRProductFamily.Project:
                            if (UserInfo.HaveAccRight("CDR/Project/Application Types/" + apType + "/Application/View Application/View Fees/Pay Fees",
                                "CDR/Project/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.Project";
                            detail = "Welririx.CDR.Project.ProjApplicationViewerApplet";
                            break;
                        case CDRProductFamily.Trade:
                            if (UserInfo.HaveAccRight("CDR/Trade License/License Types/" + apType + "/License/View License/View Fees/Pay Fee",
                                "CDR/Trade License/Status Codes/License/View License/View Fees/Pay Fee/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.Trade";
                            detail = "Welririx.CDR.TradeLicense.TradeLicenseViewerApplet";
                            break;
                        case CDRProductFamily.Use:
                            if (UserInfo.HaveAccRight("CDR/Use/Application Types/" + apType + "/Application/View Application/View Fees/Pay Fees",
                                "CDR/Use/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + apStatus))
                            {
                                checkAuth = true;
                            }
                            chargeType = "CDR.Use";
                            detail = "Welririx.CDR.Use.UseApplicationViewerApplet";
                            break;
                    }
                    // The fee and charge components are created only for authorized rows.
                    if (checkAuth)
                    {
                        IFee oLicFeeApplication = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", UserInfo);
                        oCharge = (ICharge)ServerApplication.NewComponent("Welririx.Cashiering.Charge", UserInfo);

                        oLicFeeApplication.ApplicationFeeKey = feeKey;
                        result += oLicFeeApplication.LoadByKey();

                        // result accumulates across rows, so once any row's load fails, later rows
                        // are no longer converted.
                        if (result.IsSuccess && oLicFeeApplication.IsLoaded && !oLicFeeApplication.IsAtCostFee)
                        {
                            decimal totalUnpaidAmount = oLicFeeApplication.TotalUnpaidAmount;

                            if (totalUnpaidAmount > 0)
                            {
                                oCharge.ChargeSetup.ChargeType = chargeType;
                                // The setup is loaded by the ChargeType string chosen in the
                                // switch; if it does not load, the row is dropped.
                                result += oCharge.ChargeSetup.LoadByKey();

                                if (oCharge.ChargeSetup.IsLoaded)
                                {
                                    //set payment type flag
                                    short paymentMethod = Convert.ToInt16(oLicFeeApplication.PaymentMethodTypeFlag);
                                    oCharge.TenderType = paymentMethod;

                                    //store charge as a cashier object
                                    oCharge.ChargeDetails = "Fee: " + feeCode + "( " + feeDesc + " )";
                                    oCharge.Detail = detail;
                                    oCharge.ChargedDateTime = oLicFeeApplication.AppliedDateTime;
                                    oCharge.InternalCharge.Fee.ApplicationFeeKey = feeKey;
                                    oCharge.InternalCharge.Application.ApplicationKey = appKey;
                                    result += oCharge.InternalCharge.Fee.LoadByKey();
                                    result += oCharge.InternalCharge.Application.LoadByKey();
                                    oCharge.ChargeKey = 0;
                                    oCharge.ChargeStatus = "Unpaid";
                                    oCharge.Total = totalUnpaidAmount;
                                    oCharge.Subtotal = totalUnpaidAmount;

                                    // ACCOUNTKEY and BILLKEY exist in the row only when
                                    // AddBillingCDRCriteria added them, which happens under this
                                    // same license check. Indexing a missing column throws, so the
                                    // two checks must stay in step. Null keys simply leave the
                                    // account or bill unlinked.
                                    if (UserInfo.HasLicense("CDR Billing"))
                                    {
                                        if (row["ACCOUNTKEY"] != DBNull.Value)
                                        {
                                            oCharge.InternalCharge.Account.AccountKey = Converter.CastToInt(row["ACCOUNTKEY"]);
                                            result += oCharge.InternalCharge.Account.LoadByKey();
                                        }
                                        if (row["BILLKEY"] != DBNull.Value)
                                        {
                                            oCharge.InternalCharge.Bill.BillKey = Converter.CastToInt(row["BILLKEY"]);
                                            result += oCharge.InternalCharge.Bill.LoadByKey();
                                        }
                                        oCharge.PaymentOrder = 1;
                                    }

                                    //discover application contacts
                                    result += DiscoverCDRApplicationContacts(oLicFeeApplication.Application.CDRProductFamily, oLicFeeApplication.Application.CDRProductFamilyApplicationKey, ref oCharge);

                                    //add item to collection
                                    if (!oCharges.IsDuplicateCharge(oCharge))
                                    {
                                        oCharge.ChargeKey = GetSeregateChargeKey(oCharges);
                                        result += oCharges.Add(oCharge);
                                        _searchCount++;
                                        // This break leaves the loop over rows, so the remaining
                                        // rows are not examined.
                                        if (ReachedMaxResultLimit())
                                        {
                                            //Exit the foreach loop if max number or results found
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }

                }

            }
            return result;
        }
        /// <summary>
        /// Counts the charges by enumeration and returns count plus one, so an empty collection
        /// gives 1. Keys stay unique only while charges are only ever added.
        /// </summary>
        private int GetSeregateChargeKey(IChargeCollection oCharges)
        {
            int oChargeKey = 1;
            foreach (ICharge oCharge in oCharges)
            {
                oChargeKey++;
            }
            return oChargeKey;
        }

        /// <summary>
        /// Returns Success and hands back a newly created ChargeSetup component in
        /// ValidChargeSetup.
        /// </summary>
        private Result CheckChargeType(string sChargeType, out IChargeSetup ValidChargeSetup)
        {
            var result = Result.Success;
            ValidChargeSetup = ServerApplication.NewComponent<IChargeSetup>("Welririx.Cashiering.ChargeSetup", UserInfo);

            return result;
        }

        /// <summary>
        /// Adds application contact to the charge
        /// </summary>
        private Result AddChargeContact(ICharge charge, ICommonApplication application, int cdrKey, ref int accountKey)
        {
            Result oResult = Result.Success;

            //load application
            application.PrimaryKey = cdrKey;
            oResult = application.LoadByKey();
            // A load that succeeds but finds no row counts as IsNoDataFound, and then no contacts
            // are read.
            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                accountKey = application.Application.Account;

                foreach (ICommonApplicant oAppContact in application.ContactLinks)
                {

                    IChargeContactLink contactLink = ServerApplication.NewComponent<IChargeContactLink>();

                    contactLink.Contact.ContactKey = oAppContact.Contact.ContactKey;
                    oResult = contactLink.Contact.LoadByKey();
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        contactLink.IsPrimary = oAppContact.IsPrimary;
                        contactLink.IsRespAccountHolder = oAppContact.IsRespAccountHolder;

                        // Skips any ContactKey the charge already holds, so a contact linked twice
                        // to the application is added only once.
                        if (!charge.isDuplicateContact(contactLink.Contact.ContactKey))
                        {
                            charge.ChargeContacts.Add(contactLink);
                        }
                    }

                }
            }
            return oResult;
        }

        /// <summary>
        /// Discovers contacts for CDR charge.
        /// </summary>
        private Result DiscoverCDRApplicationContacts(CDRProductFamily cdrFamily, int cdrKey, ref ICharge oCharge)
        {
            Result oResult = Result.Success;
            ArrayList reviewerCeKeys = new ArrayList();
            int intKey = 1;
            // Converting the enum to a string and parsing it back yields the same value. A family
            // without a case adds no application contacts, but account contacts may still be
            // added.
            switch ((CDRProductFamily)Enum.Parse(typeof(CDRProductFamily), cdrFamily.ToString()))
            {
                case CDRProductFamily.BuildingPermit:
                    // The Search_ component is reused across calls: AddChargeContact overwrites
                    // its PrimaryKey and reloads it each time.
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_BuildingApplication, cdrKey, ref intKey);
                    break;
                case CDRProductFamily.Licensing:
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_BusinessLicense, cdrKey, ref intKey);
                    break;
                case CDRProductFamily.CodeEnforcement:
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_Case, cdrKey, ref intKey);
                    break;
                case CDRProductFamily.Planning:
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_PlanningApplication, cdrKey, ref intKey);
                    break;
                case CDRProductFamily.Project:
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_ProjectApplication, cdrKey, ref intKey);
                    break;
                case CDRProductFamily.Trade:
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_TradeLicense, cdrKey, ref intKey);
                    break;
                case CDRProductFamily.Use:
                    oResult = AddChargeContact(oCharge, (ICommonApplication)Search_UseApplication, cdrKey, ref intKey);
                    break;
            }

            if (UserInfo.HasLicense("CDR Billing"))
            {
                oResult += DiscoverAccountContacts(oCharge.InternalCharge.Account, ref oCharge);
            }

            return oResult;
        }

        private void AddBillingCDRCriteria(ref StringBuilder select, ref StringBuilder dbfrom, ref StringBuilder wheres, ref DBParameterCollection DBParams)
        {
            if (UserInfo.HasLicense("CDR Billing"))
            {
                // The text starts with a comma, so the caller's select list must already hold at
                // least one column. These aliases are the column names ConvertFeesToCharges reads.
                select.Append(", ACCT.ACCOUNTKEY ACCOUNTKEY,ACCT.ACCOUNTNUMBER ACCOUNTNUMBER, BILL.BILLKEY BILLKEY, BILL.BILLNO BILLNUMBER, 1 BILLPAYORDER, 1 LINEITEMPAYORDER ");
                StringBuilder wheres2 = new StringBuilder();

                dbfrom.Append("INNER JOIN BILLING.ACCOUNT ACCT ON (FEE.BILLACCTKEY=ACCT.ACCOUNTKEY) ");

                string chargeCodeCriteria = string.Empty;
                //Should only be applied for a Cashier Charge search.
                //Additional billing charges found in the Unpaid Fees, not added to a Bill cannot be specifically transacted at the Cashier until they are added to a Bill.
                if (this.Search_Family == ProductFamily.Cashier || this.Search_Family == ProductFamily.Undefined)
                {
                    if (Search_INC_SpecificBillingCharges)
                    {
                        // The filter sits inside the ACCTTRN join condition, so only transactions
                        // tied to line item key 1 survive the join.
                        chargeCodeCriteria = " AND ACCTTRN.LINEITEMKEY = 1";
                    }
                }
                // UNION joins account and deposit transactions and removes duplicate key pairs, so
                // a fee appearing in both yields one row per line item.
                dbfrom.Append("INNER JOIN (SELECT APPFEEKEY, LINEITEMKEY from BILLING.ACCTTRAN UNION SELECT APPFEEKEY, LINEITEMKEY from BILLING.DEPTRAN) ACCTTRN ON (FEE.APFEEKEY=ACCTTRN.APPFEEKEY" + chargeCodeCriteria + ") ");

                dbfrom.Append("INNER JOIN BILLING.LINEITEM LINEITEM ON (ACCTTRN.LINEITEMKEY=LINEITEM.LINEITEMKEY) INNER JOIN BILLING.BILL BILL ON (LINEITEM.BILLKEY=BILL.BILLKEY) ");
                dbfrom.Append("INNER JOIN BILLING.BILLTYPE ABILLTYPE ON (APPLTYPE.BILLTYPEKEY=ABILLTYPE.BILLTYPEKEY) ");
                // Restricts the setups to the product family passed in @CDRFAMILY.
                dbfrom.Append("INNER JOIN CDR.FEETYPELINEITEMSETUP FEETYPELINEITEMSETUP ON (FEE.APFEETYPEKEY = FEETYPELINEITEMSETUP.FEETYPEKEY AND FEETYPELINEITEMSETUP.CDRPRODFAMILY = @CDRFAMILY) ");
                dbfrom.Append("INNER JOIN BILLING.LINEITEMSETUP LINEITEMSETUP ON (LINEITEMSETUP.LINEITEMSETUPKEY = FEETYPELINEITEMSETUP.LINEITEMSETUPKEY) ");

                if (Search_Family == ProductFamily.Cashier)
                {
                    // 1. Account criteria required by the cashier search,
                    // not required for the billing search 
                    if (Search_AccountNumber != string.Empty)
                    {
                        // Both sides are upper-cased and compared with LIKE, so matching ignores
                        // case and honors SQL wildcards. For example, "ac-10%" matches every
                        // account number starting with "AC-10".
                        DBParams.Add(new DBParameter("@ACCTNO", Search_AccountNumber.ToUpper(), DbType.String));
                        wheres.Append(" AND UPPER(ACCT.ACCOUNTNUMBER) LIKE @ACCTNO ");
                    }

                    if (Search_AccountStatus != AccountStatus.Undefined)
                    {
                        // The enum member name is upper-cased and compared with the stored status
                        // text, so the two spellings must match.
                        DBParams.Add(new DBParameter("@ACCTSTAT", Search_AccountStatus.ToString().ToUpper(), DbType.String));
                        wheres.Append(" AND UPPER(ACCT.ACCOUNTSTATUS) LIKE @ACCTSTAT ");
                    }

                    if (Search_Account_BillingStatus != string.Empty)
                    {
                        DBParams.Add(new DBParameter("@BLNGSTAT", Search_Account_BillingStatus.ToUpper(), DbType.String));
                        wheres.Append(" AND UPPER(ACCT.BLNGSTAT) LIKE @BLNGSTAT ");
                    }

                    if (Search_AccountBillType != string.Empty)
                    {
                        DBParams.Add(new DBParameter("@BILLTYPE", Search_AccountBillType.ToUpper(), DbType.String));
                        // This second join on BILLTYPE uses its own alias, separate from
                        // ABILLTYPE, so the filter does not disturb the rule check appended below.
                        dbfrom.Append(" INNER JOIN BILLING.BILLTYPE BILLTYPE ON (APPLTYPE.BILLTYPEKEY = BILLTYPE.BILLTYPEKEY ) ");
                        wheres.Append(" AND UPPER(BILLTYPE.BILLTYPE) LIKE @BILLTYPE ");
                    }

                    if (Search_AccountBillNumber != string.Empty)
                    {
                        DBParams.Add(new DBParameter("@BILLNO", Search_AccountBillNumber.ToUpper(), DbType.String));
                        // The subquery uses its own aliases, ending in 2, so it does not clash
                        // with the outer joins. It searches account transactions only, not deposit
                        // transactions.
                        wheres.Append(" AND EXISTS( SELECT * FROM BILLING.ACCTTRAN ACCTTRN2 INNER JOIN BILLING.LINEITEM LINEITEM2 ON (ACCTTRN2.LINEITEMKEY=LINEITEM2.LINEITEMKEY) INNER JOIN BILLING.BILL BILL2 ON (LINEITEM2.BILLKEY=BILL2.BILLKEY) WHERE ACCTTRN2.APPFEEKEY=FEE.APFEEKEY AND UPPER(BILL2.BILLNO) LIKE @BILLNO) ");
                    }

                    // Rows whose account number is empty are left out of cashier searches.
                    wheres.Append(" AND UPPER(ACCT.ACCOUNTNUMBER) <> '' ");
                }

                //Billing-Type 10(Rent Billing), 20(Interest Billing), 21(Payment Billing) are not searched for in any CR or BL charges(Unpaid fees). These are internally generated bills.
                //Bill-Type 11(Bill Billing), 12(Collection Fee Billing), 30(PaymentPlan Billing)are not searched for in any CR or BL charge(Unpaid fees). These are initated from Cashier and not from CR or BL.
                //The following line item types are not searched for in CR or BL charge(Unpaid fees). These are internally generated lineitems.
                //Select * from BILLING.BILLTYPE where PAYMENTAPPLICATIONRULE='4';PAYMENTAPPLICATIONRULE='5';
                //line item types: Interest Charges(150) Payment Application Charge(160)
                wheres.Append(" AND ABILLTYPE.PAYMENTAPPLICATIONRULE <> 4 AND ABILLTYPE.PAYMENTAPPLICATIONRULE <> 5 ");
            }
        }
        #endregion
    }
}
