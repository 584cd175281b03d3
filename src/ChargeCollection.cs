using System;
using System.Data;
using System.Linq;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.TradeLicense;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Resources;

namespace Welririx.Cashiering
{
    /// <summary>
    /// A collection of Charge objects.
    /// </summary>
    [Serializable]
    public class ChargeCollection : ChargeCollectionBase, IChargeCollection
    {
        /// <summary>
        /// This member is used for setting line numbers for the charge collection
        /// </summary>
        private int m_ChargeIndex = 1;

        #region Constructor
        /// <summary>
        /// Constructor for the Charge collection object.
        /// </summary>
        public ChargeCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor for deserialization.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        public ChargeCollection(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// GetSelectedChargesByPayOrder returns a list of charges that are checked and sorted by payorder
        /// </summary>
        /// <returns>Result</returns>
        public Result GetSelectedChargesByPayOrder(out IChargeCollection SelectedChargesByPayOrder)
        {
            Result oResult = Result.Success;
            // A new collection is built, so the charges are added to it rather than moved, and
            // this collection is left as it was.
            SelectedChargesByPayOrder = (IChargeCollection)ServerApplication.NewComponent("Welririx.Cashiering.ChargeCollection", this.UserInfo);
            //sort the charges
            DataTable PayOrderTable = new DataTable();
            // PayOrder is an int column, so the "PayOrder ASC" sort compares numbers: 2 before 10.
            PayOrderTable.Columns.Add("ExternalChargeKey");
            PayOrderTable.Columns.Add("PayOrder", typeof(int));
            PayOrderTable.AcceptChanges();

            //go through charge collection and copy the collection to a table
            foreach (ICharge oCharge in this)
            {

                //get the charge from the collection
                DataRow dr = PayOrderTable.NewRow();
                dr["ExternalChargeKey"] = oCharge.ChargeKey;
                dr["PayOrder"] = oCharge.PaymentOrder;
                PayOrderTable.Rows.Add(dr);
            }

            IComponent oChargeComp = null;
            // The rows are ordered by PayOrder only and the keys are then looked up again, so
            // charges with the same pay order keep no guaranteed relative order.
            DataRow[] oRow = PayOrderTable.Select("", "PayOrder ASC");
            foreach (DataRow oRows in oRow)
            {
                oChargeComp = null;
                // oResult is cumulative, so once any FindByKey fails every later charge is skipped
                // even if its own lookup succeeds.
                oResult += this.FindByKey(Converter.CastToInt(oRows["ExternalChargeKey"]), ref oChargeComp);
                if (oChargeComp != null && oResult.IsSuccess)
                {
                    ICharge oCharges = (ICharge)oChargeComp;
                    // Only charges flagged for payment are kept, and they follow pay order; the
                    // unselected ones still take part in the sort.
                    if (oCharges.IsSelectedForPayment)
                    {
                        oResult += SelectedChargesByPayOrder.Add(oChargeComp);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// GetChargesByTender returns a list of charges with selected type of drawer (such as Cash)
        /// </summary>
        /// <param name="Tender">Tender</param>
        /// <param name="ChargesForTender">ChargesForTender which is an out parameter</param>
        /// <returns>IChargeCollection</returns>
        public Result GetChargesByTender(CashDrawerTender Tender, out IChargeCollection ChargesForTender)
        {
            Result oResult = Result.Success;
            ChargesForTender = (IChargeCollection)ServerApplication.NewComponent("Welririx.Cashiering.ChargeCollection", this.UserInfo);
            // Zero stands for "no tender type"; it stays zero when the drawer tender matches no
            // case, and then no charge is returned.
            CashieringTenderType TenderType = 0;

            //convert the drawer type to a cashpoint tender type bit enum
            switch (Tender)
            {
                // A credit card drawer maps to the Debit flag and a debit card drawer to the Card
                // flag; the pairing follows the switch below, not the names.
                case CashDrawerTender.CreditCard:
                    TenderType = CashieringTenderType.Debit;
                    break;
                case CashDrawerTender.Check:
                    TenderType = CashieringTenderType.Check;
                    break;
                case CashDrawerTender.Cash:
                    TenderType = CashieringTenderType.Cash;
                    break;
                case CashDrawerTender.DebitCard:
                    TenderType = CashieringTenderType.Card;
                    break;
                case CashDrawerTender.ElectronicFund:
                    TenderType = CashieringTenderType.Efund;
                    break;
                case CashDrawerTender.WireTransfer:
                    TenderType = CashieringTenderType.WireTransfer;
                    break;
            }

            //sort the charges
            DataTable PayOrderTable = new DataTable();
            PayOrderTable.Columns.Add("ExternalChargeKey");
            PayOrderTable.Columns.Add("PayOrder", typeof(int));
            PayOrderTable.AcceptChanges();

            //go through charge collection and copy the collection to a table
            foreach (ICharge oCharge in this)
            {

                //get the charge from the collection
                DataRow dr = PayOrderTable.NewRow();
                dr["ExternalChargeKey"] = oCharge.ChargeKey;
                dr["PayOrder"] = oCharge.PaymentOrder;
                PayOrderTable.Rows.Add(dr);
            }

            IComponent oChargeComp;
            ICharge oCharge2;
            // Same ordering as GetSelectedChargesByPayOrder, by the numeric PayOrder.
            DataRow[] oRow = PayOrderTable.Select("", "PayOrder ASC");
            foreach (DataRow oRows in oRow)
            {
                oChargeComp = null;
                oCharge2 = null;
                // As in the selected-charge search, one failed lookup stops every later charge
                // from being added.
                oResult += this.FindByKey(Converter.CastToInt(oRows["ExternalChargeKey"]), ref oChargeComp);
                if (oChargeComp != null && oResult.IsSuccess)
                {
                    oCharge2 = (ICharge)oChargeComp;
                    // TenderType on a charge is a bit set, so a charge is kept when it allows this
                    // tender among others. The zero check matters because with a zero mask the AND
                    // test would match every charge.
                    if (((oCharge2.TenderType & (int)TenderType) == (int)TenderType) && TenderType != 0)
                    {
                        oResult += ChargesForTender.Add(oCharge2);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Adds a collection of Charge objects to storage.
        /// </summary>
        public Result AddExternalChargeCollection()
        {
            Result oResult = Result.Success;
            // All charges are saved inside one named transaction, so either every Add is committed
            // or the whole batch is rolled back.
            oResult = this.BeginTransaction("AddExternalChargeCollection");

            if (oResult.IsSuccess)
            {
                foreach (ICharge oCharge in this)
                {
                    oResult += oCharge.Add();
                    // Stop at the first failure; the remaining charges are not attempted, because
                    // the transaction is rolled back anyway.
                    if (oResult.HasFailed)
                    {
                        break;
                    }
                }

                if (oResult.IsSuccess)
                {
                    oResult += this.CommitTransaction("AddExternalChargeCollection");
                }
                else
                {
                    // The rollback result is merged into the failure, so the caller sees both the
                    // save error and any rollback error.
                    oResult += this.RollBackTransaction("AddExternalChargeCollection");
                }
            }

            return oResult;
        }

        /// <summary>
        /// Copies the top-most parent Charge object from a ChargeCollection to a new Charge object.
        /// NOTE: Necessary for Billing Accounts to credit and remove charges created by JEs
        ///       within the Integrated Financials.  BR-00189
        /// </summary>
        /// <param name="oParentRecord">The top-most parent Charge object copied from the ChargeCollection.</param>
        /// <returns>A Result object.</returns>
        public Result FindParentRecord(out ICharge oParentRecord)
        {
            Result oResult = Result.Success;
            oParentRecord = null;
            foreach (ICharge oChargeRecord in this)
            {
                // Every matching charge overwrites oParentRecord, so when several parents qualify
                // the last one in the collection is returned. Only back-office keys above 1 count.
                if (oChargeRecord.BackOfficeRecordKey > 1 && oChargeRecord.IsParent == true)
                {
                    oParentRecord = (ICharge)this.NewChild("Welririx.Cashiering.Charge");
                    // A fresh child is filled by CopyFrom, so the caller gets a copy, not the item
                    // stored in this collection.
                    oResult = oParentRecord.CopyFrom(oChargeRecord);
                }
            }
            //BR-00196
            if (oParentRecord == null)
            {
                // With no qualifying parent the caller gets NoDataFound and a null record, even
                // after a successful CopyFrom on an earlier pass.
                oResult = Result.NoDataFound;
            }
            return oResult;
        }

        /// <summary>
        /// Copies all children Charge objects from a ChargeCollection to a new ChargeCollection.
        /// NOTE: Necessary for Billing Accounts to credit and remove charges created by JEs
        ///       within the Integrated Financials.  BR-00189
        /// </summary>
        /// <param name="nParentKey">The ParentKey of the individual children Charge objects to be copied.</param>
        /// <param name="oChildrenCollection">The new ChargeCollection returned by this object.</param>
        /// <returns>A Result object.</returns>
        public Result FindChildrenRecords(int nParentKey, out IChargeCollection oChildrenCollection)
        {
            Result oResult = Result.Success;
            ICharge oChildCharge = null;
            oChildrenCollection = (IChargeCollection)this.NewChild("Welririx.Cashiering.ChargeCollection");
            if (oChildrenCollection != null)
            {
                foreach (ICharge oChargeRecord in this)
                {
                    // Children must share the given parent key, carry a back-office key above 1,
                    // and not be parents themselves.
                    if ((oChargeRecord.BackOfficeRecordKey > 1) && (oChargeRecord.ParentKey == nParentKey) && (oChargeRecord.IsParent == false))
                    {
                        oChildCharge = (ICharge)this.NewChild("Welririx.Cashiering.Charge");
                        oResult = oChildCharge.CopyFrom(oChargeRecord);
                        if (oResult.IsSuccess)
                        {
                            // oResult is overwritten on each copy, so the return value reflects
                            // only the last child processed; an empty match returns Success with
                            // an empty collection.
                            oResult = oChildrenCollection.Add(oChildCharge);
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Copy the ChargeCollection set from a previously retrieved ChargeCollection object.
        /// NOTE: This override is used by the Convenience Fee billing process, since the
        /// billing objects do not currently have the capability to copy another object's data.
        /// </summary>
        /// <param name="oChargesSource">The ChargeCollection object from which to copy data from.</param>
        /// <returns>A Result object.</returns>
        public Result CopyFrom(IChargeCollection oChargesSource)
        {
            Result oResult = Result.Success;
            foreach (ICharge oCharge in oChargesSource)
            {
                ICharge oTmpCharge = (ICharge)this.NewChild("Welririx.Cashiering.Charge");
                if (oTmpCharge != null)
                {
                    // oResult is reassigned each loop, so only the last charge's copy or add
                    // result is returned.
                    oResult = oTmpCharge.CopyFrom(oCharge);
                    if (oResult.IsSuccess)
                    {
                        oResult = this.Add(oTmpCharge);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method verifies if a Charge already exists in the Charge collection.
        /// </summary>
        /// <param name="oCheckCharge">The Charge object to compare to charge in this collection.</param>
        /// <returns>The boolean result of the check.</returns>
        public bool IsDuplicateCharge(ICharge oCheckCharge)
        {
            bool bReturn = false;

            foreach (ICharge oCharge in this)
            {
                // A duplicate needs the same charge type, charge ID and back-office record key;
                // any one of them differing means it is not a duplicate.
                if (oCharge.ChargeSetup.ChargeType.Equals(oCheckCharge.ChargeSetup.ChargeType)
                    && oCharge.ChargeID.Equals(oCheckCharge.ChargeID))
                {
                    if (oCharge.BackOfficeRecordKey.Equals(oCheckCharge.BackOfficeRecordKey))
                    {
                        bReturn = true;
                        break;
                    }
                }
            }
            return bReturn;
        }

        /// <summary>
        /// This method calculates the total charge amount for all Charge objects in the ChargeCollection.
        /// </summary>
        /// <returns>The decimal total charge amount.</returns>
        public decimal CalculateChargeTotal(bool bChildren)
        {
            // The bChildren flag is not read; every charge's Total is summed.
            decimal dcTotal = 0;
            foreach (ICharge oCharge in this)
            {
                dcTotal += oCharge.Total;
            }
            return dcTotal;
        }

        /// <summary>
        /// This method calculates the total outstanding balance amount for all Selected Charge objects in the ChargeCollection.
        /// </summary>
        /// <returns>The decimal total charge amount.</returns>
        public decimal CalculateSelectedChargeTotal()
        {
            decimal dcTotal = 0.00M;
            foreach (ICharge oCharge in this)
            {
                if (oCharge.IsSelectedForPayment) dcTotal += oCharge.Total;
            }
            return dcTotal;
        }

        /// <summary>
        /// Gets the contacts associated with the charges in the collection.
        /// </summary>
        /// <param name="oContacts">The contacts.</param>
        /// <returns>A Result object.</returns>
        public Result GetChargeContacts(ref IContactCollection oContacts)
        {
            Result oResult = Result.Success;
            foreach (ICharge oCharge in this)
            {
                foreach (IChargeContactLink contactLink in oCharge.ChargeContacts)
                {
                    IContact oTempContact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", this.UserInfo);
                    oTempContact.ContactKey = contactLink.Contact.ContactKey;
                    // The load result is merged, but a contact that fails to load is just skipped
                    // by the IsLoaded check below.
                    oResult += oTempContact.LoadByKey();
                    // Position is set only to "Primary" or empty, based on this link. AddUnique
                    // decides which copy survives when one contact is linked to several charges.
                    string TempPosition = (contactLink.IsPrimary == true) ? "Primary" : string.Empty;
                    oTempContact.Position = TempPosition;
                    if (oTempContact.IsLoaded)
                    {
                        oResult += oContacts.AddUnique(oTempContact);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Gets the charge contacts.
        /// </summary>
        /// <param name="contacts">The contacts.</param>
        /// <returns>A Result object.</returns>
        public Result GetChargeContacts(out IChargeContactLinkCollection contacts)
        {
            var result = Result.Success;
            contacts = ServerApplication.NewComponent<IChargeContactLinkCollection>();
            if (this.Count > 0)
            {
                //This is primarily to handle payment arrangements.
                var arrangement = (ICharge)this[0];
                var allContactLinks =
                    ((IRegisterTransaction) arrangement.RegisterTransaction).PaymentDistributions.Cast
                        <IPaymentDistribution>().GroupBy(x => x.Charge.ChargeKey)
                        .SelectMany(x => x.FirstOrDefault().Charge.ChargeContacts.Cast<IChargeContactLink>().Select(y => y));
                // Count() runs the lazy query fully; the fallback is used only when the
                // distributions give no links.
                if (allContactLinks.Count() == 0)
                {
                    //This is mainly to handle Mandatory Fee Adjustments, Cash Paydowns, and Paydowns by list of contacts.
                    allContactLinks = this.Cast<ICharge>().SelectMany(x => x.ChargeContacts.Cast<IChargeContactLink>()).GroupBy(y => y.Contact.ContactKey).Select(z => z.Last());
                }
                
                foreach (var aContactLink in allContactLinks)
                {
                    // Contacts are unique by ContactKey, and the first link seen wins.
                    if (contacts.Cast<IChargeContactLink>().FirstOrDefault(x => x.Contact.ContactKey == aContactLink.Contact.ContactKey) == null)
                    {
                        contacts.Add(aContactLink);
                    }
                }
            }
            return result;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Gets the capacity of a contact on the parent record of a charge.
        /// </summary>
        /// <param name="iContactKey">iContactKey key value</param>
        /// <param name="p_iParentKey">p_iParentKey key value</param>
        /// <param name="p_sChargeType">p_sChargeType key value</param>
        /// <param name="sCapacity">sCapacity key value</param>
        private Result GetContactCapacity(int iContactKey, int p_iParentKey, string p_sChargeType, out string sCapacity)
        {
            Result oResult = Result.Success;
            // The capacity stays at the default when the parent key is not positive or no row
            // matches.
            sCapacity = NullDefault.StringDefault;

            if (p_iParentKey > 0)
            {
                DBOperativeCollection oSelectList = new DBOperativeCollection();
                DBOperativeCollection oWhereList = new DBOperativeCollection();
                SchemaLoader oSchemaLoader = new SchemaLoader(UserInfo.GetProvider());
                CDBSchema oSchema = null;
                DataSource oDataSource = new DataSource();
                DataSetPager oPager = null;

                //get record selection criteria based on modstr
                switch (p_sChargeType)
                {
                    // Each record type selects the capacity code and, where present, a primary
                    // flag as the second column; the read at the end depends on that column order.
                    case "CDR.Building":
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Building", "Applicant.Capacity.Code"));
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Building", "Applicant.IsPrimaryApplicant"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.Building", "Applicant.BuildingApplication.BuildingApplicationKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.Building", "Applicant.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.Building", "Applicant", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "Applicant.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "Applicant.BuildingApplication", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "Applicant.Contact", ref oSchema);
                        break;
                    case "CDR.License":
                        ILicenseApplication oApp = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", this.UserInfo);
                        oApp.LicenseKey = p_iParentKey;
                        oResult += oApp.LoadByKey();
                        // The licensee answers directly with no query. The load result is not
                        // checked before Licensee is read.
                        if (oApp.Licensee.ContactKey == iContactKey)
                        {
                            sCapacity = "Licensee";
                            return oResult;
                        }

                        // License types select only the capacity code, so the primary-applicant
                        // test below never applies to them.
                        oSelectList.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseContact.Capacity.Code"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseContact.LicenseApplication.LicenseKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseContact.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.BusinessLicense", "LicenseContact", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseContact.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseContact.LicenseApplication", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.BusinessLicense", "LicenseContact.Contact", ref oSchema);
                        break;
                    case "CDR.Case":
                        oSelectList.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "CaseContact.Capacity.Code"));
                        oSelectList.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "CaseContact.IsPrimaryContact"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "CaseContact.Case.CaseKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "CaseContact.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.CodeEnforcement", "CaseContact", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.CodeEnforcement", "CaseContact.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.CodeEnforcement", "CaseContact.Case", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.CodeEnforcement", "CaseContact.Contact", ref oSchema);
                        break;
                    case "CDR.Planning":
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Planning", "Applicant.Capacity.Code"));
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Planning", "Applicant.IsPrimaryApplicant"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.Planning", "Applicant.PlanningApplication.PlanningApplicationKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.Planning", "Applicant.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.Planning", "Applicant", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Planning", "Applicant.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Planning", "Applicant.PlanningApplication", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Planning", "Applicant.Contact", ref oSchema);
                        break;
                    case "CDR.Project":
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Project", "Applicant.Capacity.Code"));
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Project", "Applicant.IsPrimaryApplicant"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.Project", "Applicant.ProjectApplication.ProjectApplicationKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.Project", "Applicant.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.Project", "Applicant", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "Applicant.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "Applicant.ProjectApplication", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "Applicant.Contact", ref oSchema);
                        break;
                    case "CDR.Trade":
                        ITradeLicense oTrade = (ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", this.UserInfo);
                        oTrade.TradeLicenseKey = p_iParentKey;
                        oResult += oTrade.LoadByKey();
                        if (oTrade.Licensee.ContactKey == iContactKey)
                        {
                            sCapacity = "Licensee";
                            return oResult;
                        }

                        oSelectList.Add(new IDOperativeByCommonID("CDR.TradeLicense", "LicenseContact.Capacity.Code"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.TradeLicense", "LicenseContact.TradeLicense.TradeLicenseKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.TradeLicense", "LicenseContact.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.TradeLicense", "LicenseContact", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.TradeLicense", "LicenseContact.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.TradeLicense", "LicenseContact.TradeLicense", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.TradeLicense", "LicenseContact.Contact", ref oSchema);
                        break;

                    case "CDR.Use":
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Use", "Applicant.Capacity.Code"));
                        oSelectList.Add(new IDOperativeByCommonID("CDR.Use", "Applicant.IsPrimaryApplicant"));

                        oWhereList.Add(new IDOperativeByCommonID("CDR.Use", "Applicant.UseApplication.UseApplicationKey", ComparisonOperator.Equal, p_iParentKey));
                        oWhereList.Add(new IDOperativeByCommonID("CDR.Use", "Applicant.Contact.ContactKey", ComparisonOperator.Equal, iContactKey));

                        oResult += oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "Applicant", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "Applicant.Capacity", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "Applicant.UseApplication", ref oSchema);
                        oResult += oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "Applicant.Contact", ref oSchema);
                        break;
                    // Escrow accounts never query; only the account holder gets a capacity, and
                    // any other contact gets the default.
                    case "EscrowAccount":
                        IEscrowAccount account = (IEscrowAccount) ServerApplication.NewComponent("Welririx.Resources.EscrowAccount", this.UserInfo);
                        account.EscrowAccountKey = p_iParentKey;
                        oResult += account.LoadByKey();

                        //If parent component loaded and the contact key = account holder contact key return Account Holder.
                        if(oResult.IsSuccess && account.IsLoaded && iContactKey == account.AccountHolder.ContactKey)
                        {
                            sCapacity = "Account Holder";
                        }

                        return oResult;
                }

                // An unknown charge type leaves oSchema null and the lists empty, and the null
                // schema is still passed to Init.
                oResult += oDataSource.Init(oSchema, UserInfo.GetProvider());
                if (oResult.IsSuccess)
                {
                    oResult += oDataSource.Select_AsSingleTable(oSelectList, oWhereList, null, ref oPager);
                }

                if (oPager != null && oPager.Tables.Count > 0 && oPager.Tables[0].Rows.Count > 0)
                {
                    // "Y" in the second column means the contact is the primary applicant or
                    // contact, and that outranks the stored capacity code.
                    if (oPager.Tables[0].Columns.Count > 1 && oPager.Tables[0].Rows[0][1].ToString() == "Y")
                    {
                        sCapacity = "Primary Applicant";
                        return oResult;
                    }

                    // Only the first matching row is read; any extra rows for the same contact are
                    // ignored.
                    sCapacity = oPager.Tables[0].Rows[0][0].ToString();
                }
            }
            return oResult;
        }
        #endregion
    }
}
