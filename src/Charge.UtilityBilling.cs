/*
 * Searches the billing data for utility-billing charges and turns escrow accounts and unbilled
 * account lines into Charge values. LoadUtilityBillingCharges reads the Search_ properties and
 * builds two parallel filter sets: one on account fields and one on the same fields reached
 * through a bill. It then loads either unpaid utility bills or accounts and converts each into
 * charges added to the caller's collection, stopping once ReachedMaxResultLimit reports true.
 * GetEscrowCharges fills this charge's own properties from one escrow account. SetUnBilledCharges
 * and DiscoverAccountContacts copy unbilled lines and account contacts onto a table or charge the
 * caller supplies.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Billing;
using Welririx.Resources;

namespace Welririx.Cashiering
{
    /// ----------------------------------------------------------------------------- 
    /// <summary> 
    /// This class Cashiering.Charge provides the access to load, delete, and save methods to the Charge component
    /// </summary> 
    /// <remarks> 
    /// Notes:
    /// When you have the business logic for Charge, then this method can be changed when the user/developer needs to minimize 
    /// their number of parameters for 'Charge.'  Adding more functionality to simplify their Serialized XML there may be some more code logic to 
    /// accomidate how they are processed.
    /// </remarks> 
    /// -----------------------------------------------------------------------------     
	public partial class Charge : ChargeBase, Welririx.Cashiering.ICharge
	{
		#region Private Functions

         #region Discovery Code

        /// ----------------------------------------------------------------------------- 
        /// <summary> 
        /// Description: Loads all the Billing / Account based charges
        /// </summary>
        /// ----------------------------------------------------------------------------- 
        private Result LoadUtilityBillingCharges(ref IChargeCollection p_SearchResults)
        {
            // Every call below adds its Result into this one with +=, so a failure part-way
            // through is carried to the caller while the search keeps going.
            Result l_Result = Result.Success;


            // The two collections hold the same criteria in parallel: one uses paths from Account
            // for the account query, the other uses paths from Bill.Account for the bill query.
            // Only one of them is used, depending on Search_INC_SpecificBillingCharges.
            DBOperativeCollection l_BillOperatives = new DBOperativeCollection();
            DBOperativeCollection l_AccOperatives = new DBOperativeCollection();
            StringBuilder l_sSQL = new StringBuilder();
            StringBuilder l_sAccountTable = new StringBuilder();
            StringBuilder l_sBillTable = new StringBuilder();
            // Holds the account keys already handled, so work done once per account is not
            // repeated for each of that account's bills.
            List<int> l_listAccountKeys = new List<int>();

            #region Basic Info Setup
            // Each contact field whose trimmed value is not blank adds a BeginsWith criterion to
            // both collections. The untrimmed value is what gets matched.
            if (Search_FirstName.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.Identity.FirstName", ComparisonOperator.BeginsWith, Search_FirstName));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.Identity.FirstName", ComparisonOperator.BeginsWith, Search_FirstName));
            }
            if (Search_LastName.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.Identity.LastName", ComparisonOperator.BeginsWith, Search_LastName));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.Identity.LastName", ComparisonOperator.BeginsWith, Search_LastName));
            }

            if (Search_Email.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.EMailAddress", ComparisonOperator.BeginsWith, Search_Email));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.EMailAddress", ComparisonOperator.BeginsWith, Search_Email));
            }

            // Only parentheses, dashes and spaces at the ends are trimmed to decide whether a
            // phone number was given. For example, "( )" counts as blank and is skipped, while
            // "(555" is matched as typed. A given number adds four criteria to each collection:
            // day, evening, fax and mobile.
            if (Search_PhoneNumber.Trim("()- ".ToCharArray()) != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.DayPhone", ComparisonOperator.BeginsWith, Search_PhoneNumber));
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.EveningPhone", ComparisonOperator.BeginsWith, Search_PhoneNumber));
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.FaxNumber", ComparisonOperator.BeginsWith, Search_PhoneNumber));
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.MobileNumber", ComparisonOperator.BeginsWith, Search_PhoneNumber));

                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.DayPhone", ComparisonOperator.BeginsWith, Search_PhoneNumber));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.EveningPhone", ComparisonOperator.BeginsWith, Search_PhoneNumber));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.FaxNumber", ComparisonOperator.BeginsWith, Search_PhoneNumber));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.MobileNumber", ComparisonOperator.BeginsWith, Search_PhoneNumber));
            }

            if (Search_MiddleInitial.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.Identity.MiddleName", ComparisonOperator.BeginsWith, Search_MiddleInitial));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.Identity.MiddleName", ComparisonOperator.BeginsWith, Search_MiddleInitial));
            }

            if (Search_CustomerNumber.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.Identity.CustomerNumber", ComparisonOperator.BeginsWith, Search_CustomerNumber));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.Identity.CustomerNumber", ComparisonOperator.BeginsWith, Search_CustomerNumber));
            }

            if (Search_IDLast4.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.Identity.IDLast4", ComparisonOperator.BeginsWith, Search_IDLast4));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.Identity.IDLast4", ComparisonOperator.BeginsWith, Search_IDLast4));
            }

            if (Search_ContractorId.Trim() != string.Empty)
            {
                l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Contacts.Contact.Identity.ContractorId", ComparisonOperator.BeginsWith, Search_ContractorId));
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Contacts.Contact.Identity.ContractorId", ComparisonOperator.BeginsWith, Search_ContractorId));
            }
            #endregion

            #region Utility Billing
            // These criteria are added only for the utility billing family. The contact criteria
            // above apply to every family.
            if (Search_Family == ProductFamily.UtilityBilling)
            {
                if (Search_AccountNumber != string.Empty)
                {
                    // On the account side, the number must equal either Account.Number or
                    // Account.LegacyAccountNumber. The two checks are nested into one group with
                    // Or and And and placed first. The bill side instead uses BeginsWith on
                    // Bill.Account.Number. For example, a search for "12" finds bills on account
                    // "123" but not account "123" itself.
                    DBOperativeCollection l_ConsideredAcctNumOperatives = new DBOperativeCollection();
                    l_ConsideredAcctNumOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Number", ComparisonOperator.Equal, Search_AccountNumber));
                    l_ConsideredAcctNumOperatives.Add(new IDOperativeByCommonID("Billing", "Account.LegacyAccountNumber", ComparisonOperator.Equal, Search_AccountNumber));

                    l_AccOperatives.Insert(0, new IDOpNestCollection(l_ConsideredAcctNumOperatives, Concatinator.Or, Concatinator.And));
                    l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Number", ComparisonOperator.BeginsWith, Search_AccountNumber));
                }

                // An All status adds no filter. Any other status is compared as the single-letter
                // code from GetAccountStatusEnumValue.
                if (Search_AccountStatus != AccountStatus.All)
                {
                    l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Status", ComparisonOperator.Equal, GetAccountStatusEnumValue(Search_AccountStatus)));
                    l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Status", ComparisonOperator.Equal, GetAccountStatusEnumValue(Search_AccountStatus)));
                }

                if (Search_Account_BillingStatus != string.Empty)
                {
                    l_AccOperatives.Add(new IDOperativeByCommonID("Billing", "Account.BillingStatus", ComparisonOperator.BeginsWith, Search_Account_BillingStatus));
                    l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.BillingStatus", ComparisonOperator.BeginsWith, Search_Account_BillingStatus));
                }

                // Bill type and bill number only narrow the bill query, because accounts have no
                // such fields here.
                if (Search_AccountBillType != string.Empty)
                {
                    l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.BillType.BillType", ComparisonOperator.BeginsWith, Search_AccountBillType));
                }

                if (Search_AccountBillNumber != string.Empty)
                {
                    l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.BillNumber", ComparisonOperator.BeginsWith, Search_AccountBillNumber));
                }

            } // utility

            
            #endregion

            #region Block for Free From Entry - Possibly Add Other Quick Additions.
            StringBuilder l_sAcct = new StringBuilder();
            StringBuilder l_sBill = new StringBuilder();
            StringBuilder l_sFinalize = new StringBuilder();
            string l_sLastName = string.Empty;

            // BuildQueryCriteria may return a last-name clause through l_sLastName. When it does,
            // that text is appended to both queries as a free-form criterion.
            l_Result += BuildQueryCriteria(ProductFamily.UtilityBilling, l_sAcct, l_sBill, l_sAcct, out l_sLastName);

            if (l_sLastName != string.Empty)
            {
                DBOperativeCollection l_ConsideredAcctOperatives = new DBOperativeCollection();
                DBOperativeCollection l_ConsideredBillOperatives = new DBOperativeCollection();
                // The 'C' and 'V' here are the same codes GetAccountStatusEnumValue returns for
                // Closed and Void. They are grouped with And and inserted first, so the free-form
                // search leaves those accounts out.
                l_ConsideredAcctOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Status", ComparisonOperator.DoesNotEqual, 'C'));
                l_ConsideredAcctOperatives.Add(new IDOperativeByCommonID("Billing", "Account.Status", ComparisonOperator.DoesNotEqual, 'V'));

                l_ConsideredBillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Status", ComparisonOperator.DoesNotEqual, 'C'));
                l_ConsideredBillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.Account.Status", ComparisonOperator.DoesNotEqual, 'V'));

                l_AccOperatives.Insert(0, new IDOpNestCollection(l_ConsideredAcctOperatives, Concatinator.And, Concatinator.And));
                l_BillOperatives.Insert(0, new IDOpNestCollection(l_ConsideredBillOperatives, Concatinator.And, Concatinator.And));

                l_AccOperatives.Add(new IDOpFreeForm(l_sLastName));
                l_BillOperatives.Add(new IDOpFreeForm(l_sLastName));

            }
            #endregion

            // True searches unpaid bills and the accounts behind them. False searches accounts
            // directly with the account criteria.
            if (Search_INC_SpecificBillingCharges == true)
            {
                #region Load Acct by Bill
                IBillCollection l_complBill = ServerApplication.NewComponent("Welririx.Billing.BillCollection",UserInfo) as IBillCollection;

                // Only bills with IsPaid "N" in the utility billing family are loaded. They come
                // newest due date first, so the newest bills are converted before the result limit
                // cuts the list short.
                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.IsPaid", ComparisonOperator.Equal,"N"));

                l_BillOperatives.Add(new IDOperativeByCommonID("Billing", "Bill.BillType.BillingFamily", ComparisonOperator.Equal, BillingFamily.UtilityBilling));

                l_Result += l_complBill.SetOrderBy("DueDate", OrderByDirection.Descending);

                l_Result += l_complBill.Load(l_BillOperatives);

                foreach (IBill thisBill in l_complBill)
                {
                    // Unbilled charges are fetched only the first time an account is seen. For
                    // example, an account with three unpaid bills contributes its unbilled charges
                    // once and three bill charges.
                    if (!(l_listAccountKeys.Contains(thisBill.Account.AccountKey)))
                    {

                        // avoid the loading of refundable charges which are currently not available in CU8 - We don't want this to hold up the get UB charges.
                        if ((Search_AccountBillType == string.Empty) & (Search_AccountBillNumber == string.Empty))
                        {
                            #region Current Account and Bill Charges.
                            IAccountTransactionCollection complBilledCharges = ServerApplication.NewComponent("Welririx.Billing.AccountTransactionCollection",UserInfo) as IAccountTransactionCollection;
                            DataSet ds = new DataSet();
                            complBilledCharges.LoadUnBilledCharges(thisBill.Account.AccountKey, ref ds);
                            // Only the first table of the returned DataSet is converted, and only
                            // when it has rows.
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    l_Result += ConvertUnbilledChargesToCharges(thisBill.Account, ds.Tables[0], ref p_SearchResults);
                                }
                            }
                            #endregion
                        }

                        // The key is recorded even when unbilled charges were skipped, so later
                        // bills of the same account do not fetch them either.
                        l_listAccountKeys.Add(thisBill.Account.AccountKey);

                    }

                    // Can't break the collection, because there is still work to do for this loop.
                    // Just break the nested loop.
                    if (ReachedMaxResultLimit())
                    {
                        // The limit is checked before and after each bill conversion. Either break
                        // leaves the foreach over bills, and the method then returns what was
                        // collected.
                        break;
                    }

                    // Every bill becomes a charge, even when its account was already handled
                    // above.
                    l_Result += ConvertBillToCharge(thisBill, ref p_SearchResults);
                    if (ReachedMaxResultLimit())
                    {
                        break;
                    }

                } // for each bill
                #endregion
            }
            else
            {
                #region Load Accounts Only.
                IAccountCollection l_complAccount = ServerApplication.NewComponent("Welririx.Billing.AccountCollection", UserInfo) as IAccountCollection;
                // The account query only includes status and free-form criteria added earlier;
                // bill type and bill number are ignored on this path.
                l_Result += l_complAccount.Load(l_AccOperatives);

                foreach (Account thisAccount in l_complAccount)
                {
                    // Each loaded account is converted before the limit is checked, so the last
                    // conversion can reach the limit.
                    l_Result += ConvertAccountToCharge(thisAccount, ref p_SearchResults);
                    
                    if (!l_listAccountKeys.Contains(thisAccount.AccountKey))
                    {
                        l_listAccountKeys.Add(thisAccount.AccountKey);
                    }
                    
                    // Can't break the collection, because there is still work to do for this loop.
                    // Just break the nested loop.
                    if (ReachedMaxResultLimit())
                    {
                        break;
                    }

                } // for each acct
                #endregion
            }

            return l_Result;
        }

        private string GetAccountStatusEnumValue(AccountStatus status)
        {
            switch (status)
            {
                case AccountStatus.Active: return "A";         
                case AccountStatus.Closed: return "C";            
                case AccountStatus.Future: return "F";             
                case AccountStatus.Inactive: return "I";           
                case AccountStatus.Void: return "V";           
                case AccountStatus.All:
                default:
                    return "";
            }
        }

        /// <summary>
        /// Description: 
        ///     Appends the unbilled charges to the unbillable charges datatable.(This datatable will eventually be passed to the attributes for 
        ///     a Charge component)
        /// </summary>
        private Result SetUnBilledCharges(DataSet p_dsUnBilledCharges, int p_iAccountkey, ref DataTable p_dtUnBilledCharges)
        {
            // This method never changes oResult, so it always returns Success. Bad input shows up
            // as an exception from the DataTable, not as a failed Result.
            Result oResult = Result.Success;

            // An empty DataSet adds nothing. When tables exist, only the first one is read.
            if (p_dsUnBilledCharges.Tables.Count > 0)
            {
                foreach (DataRow row in p_dsUnBilledCharges.Tables[0].Rows)
                {
                    // Rows whose TYPEINDICATOR is "CDR" are left out. Every other row is copied.
                    if (row["TYPEINDICATOR"].ToString() != "CDR")
                    {
                        // The target table must already have these gc columns, or the DataRow
                        // indexer throws.
                        DataRow oUnbillableChargeRow = p_dtUnBilledCharges.NewRow();
                        oUnbillableChargeRow["gcLineItemIndicator"] = row["TYPEINDICATOR"];
                        oUnbillableChargeRow["gcUnPaidAmount"] = row["UNPAIDAMT"];
                        // The allocated amount starts equal to the full unpaid amount. For
                        // example, an unpaid 42.50 line is added with 42.50 allocated.
                        oUnbillableChargeRow["gcAllocatedAmount"] = row["UNPAIDAMT"];
                        oUnbillableChargeRow["gcLineItemSetupDesc"] = row["DESCRIPTION"];
                        oUnbillableChargeRow["gcAccountkey"] = p_iAccountkey;
                        oUnbillableChargeRow["gcKeyValue"] = row["KeyValue"];

                        p_dtUnBilledCharges.Rows.Add(oUnbillableChargeRow);
                        // Accepting changes after each add marks every copied row as Unchanged, so
                        // the table reports no pending inserts.
                        p_dtUnBilledCharges.AcceptChanges();
                    }
                }
            }
            return oResult;
        }

        /// ----------------------------------------------------------------------------- 
        /// <summary> 
        /// Determines all contacts that can retrieved from the selected Charge.
        /// Any Contact that exists, even in an invalid state, will be included in the list of 
        /// suggested contacts.
        /// </summary>   
        /// ----------------------------------------------------------------------------- 
        private Result DiscoverAccountContacts(IAccount p_Account, ref ICharge oCharge)
        {
            Result oResult = Result.Success;            
            // Contacts already on the charge, as judged by isDuplicateContact on their ContactKey,
            // are skipped. Each new one gets its own link component and its contact loaded by key.
            foreach (IAccountContact row in p_Account.Contacts)
            {
                //Make sure it is not a duplicate Contact.
                if (!oCharge.isDuplicateContact(row.Contact.ContactKey))
                {
                    IChargeContactLink chargeContact = ServerApplication.NewComponent("Welririx.Cashiering.ChargeContactLink",UserInfo) as IChargeContactLink;
                    chargeContact.Contact.ContactKey = row.Contact.ContactKey;

                    //Load the contact
                    oResult += chargeContact.Contact.LoadByKey();

                    // The contact whose identity is the account's responsible party becomes
                    // primary. Several contacts can be primary if they share that identity key.
                    if (row.Contact.Identity.IdentityKey == p_Account.ResponsibleParty.IdentityKey)
                    {
                        chargeContact.IsPrimary = true;
                    }
                    oCharge.ChargeContacts.Add(chargeContact);
                }

            }
            return oResult;
        }

        /// ----------------------------------------------------------------------------- 
        /// <summary> 
        /// Description: This Function takes the object from the workcontext , Converts its values into the Charge properties
        /// </summary>
        /// -----------------------------------------------------------------------------
        public Result GetEscrowCharges(object obj)
        {
            Result oResult = Result.Success;
            // obj is read as an integer escrow account key. A key of zero or less, or a component
            // that could not be created, leaves the charge unchanged and returns Success.
            int escAcctKey = 0;
            DBOperativeCollection oEscAcctOperatives = new DBOperativeCollection();


            escAcctKey = Converter.CastToInt(obj);
            IEscrowAccount oEscAcct = ServerApplication.NewComponent("Welririx.Resources.EscrowAccount",UserInfo) as IEscrowAccount;

            if (escAcctKey > 0 && oEscAcct != null)
            {               
                oEscAcct.EscrowAccountKey = escAcctKey;
                // Load failures are added to the result. The charge is filled only when the
                // account actually loaded.
                oResult += oEscAcct.LoadByKey();

                if (oEscAcct.IsLoaded)
                {
                   // Escrow Account
                    InternalCharge.EscrowAccount = oEscAcct;

                    //set comments
                    this.Comments = oEscAcct.Comments;

                    // set the parent key
                    this.ParentKey = oEscAcct.EscrowAccountKey;

                    //set Parent record display
                    this.ParentRecordDisplay = "Escrow Acct#" + oEscAcct.AccountNumber;
                    //set Charge Setup Key
                    ChargeSetup.ChargeType = "EscrowAccount";
                    // ChargeType must be set before this load, and TenderAllowed is read only
                    // after it, so the tender bits below come from the EscrowAccount setup.
                    oResult += ChargeSetup.LoadByID();
                    //Set the ChargeDateTime
                    ChargedDateTime = DateTime.Now;
                    Quantity = 1;
                    // The charge amount is whatever is needed to fill the account to its maximum.
                    // For example, a maximum of 500 with a balance of 120 gives a Total of 380. A
                    // balance above the maximum gives a negative total.
                    Total = oEscAcct.MaximumAccountBalanceValue - oEscAcct.AccountBalance;
                    ChargeDetails = oEscAcct.Description;
                    // TenderType is cleared first, so only the bits set below apply.
                    TenderType = 0;

                    // setup tender type
                    if ((ChargeSetup.TenderAllowed & 1) == 1){ TenderType |= 1;}
                    // Only bits 1, 2, 4 and 8 of TenderAllowed are copied. For example,
                    // TenderAllowed 13 (1+4+8) gives TenderType 13, and a value of 16 alone gives
                    // 0.
                    if ((ChargeSetup.TenderAllowed & 2) == 2){ TenderType |= 2;}
                    if ((ChargeSetup.TenderAllowed & 4) == 4){ TenderType |= 4;}
                    if ((ChargeSetup.TenderAllowed & 8) == 8) { TenderType |= 8; }

                    // Use the escrow account holder -> set the Contact ChargeContact
                    IChargeContactLink chargeContact = ServerApplication.NewComponent("Welririx.Cashiering.ChargeContactLink",UserInfo) as IChargeContactLink;
                    // Contact keys 0 and 1 are treated as no holder, and no contact link is added
                    // for them.
                    if (oEscAcct.AccountHolder.ContactKey > 1)
                    {
                        chargeContact.Contact.ContactKey = oEscAcct.AccountHolder.ContactKey;
                        chargeContact.IsPrimary = true;
                        oResult += chargeContact.Contact.LoadByKey();
                        // The holder is added as the primary contact only if the charge does not
                        // already list that contact key.
                        if (!isDuplicateContact(chargeContact.Contact.ContactKey))
                        { ChargeContacts.Add(chargeContact); }
                    }

                    // don't attempt to discover contacts for Escrow Account charges
                    Detail = "Welririx.Resources.Escrow.EscrowInformationViewerApplet";                   

                } // loaded Escrow account info.
            }

            return oResult;
        }
        #endregion

		#endregion

	}
} // end of root namespace
