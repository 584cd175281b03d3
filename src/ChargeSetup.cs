/*
 * Defines a cashiering charge setup that records which tenders are accepted as bit flags, wraps
 * its add, update and delete in named transactions, and routes payments taken at the register to
 * back-office modules. InvokePaymentMethod hands a distribution collection to a dispatcher that
 * reads only the first distribution's charge type. Based on that type, the whole collection goes
 * to billing, to grouped CDR fee payment, or to an escrow deposit. Billing payments build one
 * payment with a pay-specific table holding a row per charge, and CDR fee payments build one fee
 * payment for the summed amount. Both CDR paths defer each application's ProcessNextState into a
 * per-thread queue keyed by application key, and those actions stay pending until a caller runs
 * RunActions, which runs them and then empties the queue.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.TradeLicense;
using Welririx.CDR.Use;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

#endregion

namespace Welririx.Cashiering
{
    /// <summary>
    /// Serializable with a SerializationInfo constructor, so instance state round-trips through the
    /// base class's serialization; the queued next-state actions live in a static field and are
    /// never part of an instance's serialized state.
    /// </summary>
    [Serializable]
    public class ChargeSetup : ChargeSetupBase, IChargeSetup
    {
        #region Constructor

        public ChargeSetup()
        {
            // m_sDLLPath is the agency's configured physical source path with the Cashiering bin
            // folder appended; the path string is expected to end with a separator, since nothing
            // is inserted between the two parts.
            m_sDLLPath = AgencyUtils.AgencyConfig.PhysicalSourceFilePath + @"Cashiering\bin\";
        }

        /// <summary>
        /// Deserialization constructor: all restored state comes from the base class, and
        /// m_sDLLPath is not assigned on this path, so it stays null on instances created this way.
        /// </summary>
        public ChargeSetup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// TenderAllowed is a bit mask shared by the six Is...Allowed properties: 1 Cash, 2 CK, 4
        /// CC, 8 DR, 16 ES, 32 Misc. Each getter tests only its own bit, so these properties always
        /// reflect TenderAllowed, even when TenderAllowed was set directly or loaded from storage.
        /// </summary>
        public bool IsCCAllowed
        {
            get { return (TenderAllowed & 4) == 4 ? true : false; }
            set
            {
                // m_IsCCAllowed keeps the last value assigned, but the getter reads TenderAllowed,
                // so the field never feeds back into what callers see.
                m_IsCCAllowed = value;
                // TenderAllowed is changed only when bit 4 disagrees with the new value, which is
                // why the XOR in the else branch can only clear a set bit. Example: TenderAllowed
                // 7 (bits 1, 2, 4) with IsCCAllowed = false gives 7 ^ 4 = 3; setting it true again
                // gives 3 | 4 = 7. The casts back to short are needed because | and ^ on shorts
                // yield int.
                if (m_IsCCAllowed && (TenderAllowed & 4) != 4)
                    TenderAllowed = (short)(TenderAllowed | 4);
                else if (!m_IsCCAllowed && (TenderAllowed & 4) == 4)
                    TenderAllowed = (short)(TenderAllowed ^ 4);
            }
        }

        public bool IsCKAllowed
        {
            // Reads bit 2 of TenderAllowed; the setter below follows the same set-only-if-clear,
            // clear-only-if-set pattern as IsCCAllowed.
            get { return (TenderAllowed & 2) == 2 ? true : false; }
            set
            {
                m_IsCKAllowed = value;
                // Example: TenderAllowed 1 (cash only) with IsCKAllowed = true becomes 1 | 2 = 3;
                // assigning true again leaves 3 unchanged because the bit is already set.
                if (m_IsCKAllowed && (TenderAllowed & 2) != 2)
                    TenderAllowed = (short)(TenderAllowed | 2);
                else if (!m_IsCKAllowed && (TenderAllowed & 2) == 2)
                    TenderAllowed = (short)(TenderAllowed ^ 2);
            }
        }

        public bool IsDRAllowed
        {
            // Reads bit 8 of TenderAllowed; the other five tender bits are untouched by this
            // property's setter.
            get { return (TenderAllowed & 8) == 8 ? true : false; }
            set
            {
                m_IsDRAllowed = value;
                // Example: TenderAllowed 12 (bits 4 and 8) with IsDRAllowed = false becomes 12 ^ 8
                // = 4; assigning false again does nothing because the bit is already clear.
                if (m_IsDRAllowed && (TenderAllowed & 8) != 8)
                    TenderAllowed = (short)(TenderAllowed | 8);
                else if (!m_IsDRAllowed && (TenderAllowed & 8) == 8)
                    TenderAllowed = (short)(TenderAllowed ^ 8);
            }
        }

        public bool IsCashAllowed
        {
            // Reads bit 1 of TenderAllowed, the lowest bit of the mask.
            get { return (TenderAllowed & 1) == 1 ? true : false; }
            set
            {
                m_IsCashAllowed = value;
                // Example: TenderAllowed 0 with IsCashAllowed = true becomes 0 | 1 = 1.
                if (m_IsCashAllowed && (TenderAllowed & 1) != 1)
                    TenderAllowed = (short)(TenderAllowed | 1);
                else if (!m_IsCashAllowed && (TenderAllowed & 1) == 1)
                    TenderAllowed = (short)(TenderAllowed ^ 1);
            }
        }

        public bool IsESAllowed
        {
            // Reads bit 16 of TenderAllowed.
            get { return (TenderAllowed & 16) == 16 ? true : false; }
            set
            {
                m_IsESAllowed = value;
                // Example: TenderAllowed 17 (bits 1 and 16) with IsESAllowed = false becomes 17 ^
                // 16 = 1.
                if (m_IsESAllowed && (TenderAllowed & 16) != 16)
                    TenderAllowed = (short)(TenderAllowed | 16);
                else if (!m_IsESAllowed && (TenderAllowed & 16) == 16)
                    TenderAllowed = (short)(TenderAllowed ^ 16);
            }
        }

        public bool IsMiscAllowed
        {
            // Reads bit 32 of TenderAllowed, the highest bit any of these six properties uses.
            get { return (TenderAllowed & 32) == 32 ? true : false; }
            set
            {
                m_IsMiscAllowed = value;
                // Example: TenderAllowed 3 with IsMiscAllowed = true becomes 3 | 32 = 35; the cash
                // and CK bits are preserved.
                if (m_IsMiscAllowed && (TenderAllowed & 32) != 32)
                    TenderAllowed = (short)(TenderAllowed | 32);
                else if (!m_IsMiscAllowed && (TenderAllowed & 32) == 32)
                    TenderAllowed = (short)(TenderAllowed ^ 32);
            }
        }

        #endregion

        #region IChargeSetup Members

        /// <summary>
        ///     This method has been deprecated, use the Add method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddChargeSetup()
        {
            // Delegates to Add, so it gets the same duplicate-charge-type check and the same
            // A_1020_6585 transaction handling.
            return Add();
        }

        /// <summary>
        ///     This method has been deprecated, use the Update method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateChargeSetup()
        {
            // Delegates to Update and returns its result unchanged.
            return Update();
        }

        /// <summary>
        ///     This method has been deprecated, use the Delete method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteChargeSetup()
        {
            // Delegates to Delete; it does not call CanDeleteChargeSetup first, so callers that
            // need that guard must check it themselves.
            return Delete();
        }

        /// <summary>
        /// Answers whether this setup may be removed: it must be unreferenced by any charge and
        /// must be a plain setup with no special type or handler wiring.
        /// </summary>
        public bool CanDeleteChargeSetup()
        {
            // The filter matches ChargeCollection rows whose ChargeSetup reference equals this
            // setup's common ID, so only charges built from this setup are counted.
            var p_oDBOperatives = new DBOperativeCollection();
            p_oDBOperatives.Add(new IDOperativeByCommonID("Welririx.Cashiering.ChargeCollection", "ChargeCollection.ChargeSetup",
                                                          ComparisonOperator.Equals, this));

            var p_oChargeCollection = ServerApplication.NewComponent("Welririx.Cashiering.ChargeCollection", UserInfo) as IChargeCollection;
            // NewComponent's result is cast with as, so if the component cannot be created as
            // IChargeCollection this call throws rather than returning a value.
            p_oChargeCollection.Load(p_oDBOperatives);

            // Any one condition blocks deletion: an existing charge, a charge type containing
            // "CDR.", "Billing." or "Escrow", a conversion, payment or reversal formula whose
            // HandlerKey is anything other than 1, or a search detail type other than 1. Example:
            // a setup with no charges but ChargeType "Billing.Bill" still returns false.
            if (p_oChargeCollection.Count > 0 || ChargeType.Contains("CDR.") ||
                ChargeType.Contains("Billing.") || ChargeType.Contains("Escrow") ||
                ConversionFormula.HandlerKey != 1 || PaymentFormula.HandlerKey != 1 ||
                ReversalFormula.HandlerKey != 1 || SearchDetail.CashieringDetailTypeKey != 1)
                return false;

            return true;
        }

        /// <summary>
        /// Public entry for applying a payment: the result of the internal dispatch is added onto
        /// Success, so warnings and errors from the chosen path reach the caller.
        /// </summary>
        public Result InvokePaymentMethod(IPaymentDistributionCollection oDistributions)
        {
            var result = Result.Success;

            result += ApplyInternalPaymentDistributions(oDistributions);

            return result;
        }

        /// <summary>
        /// Routes the whole collection by the charge type of its first distribution; mixed
        /// collections are handled as if every distribution had that type. An empty collection
        /// returns Success and touches nothing.
        /// </summary>
        private Result ApplyInternalPaymentDistributions(IPaymentDistributionCollection Distributions)
        {
            var result = Result.Success;

            if (Distributions.Count > 0)
            {
                // Indexing element 0 here is safe only because of the Count check above; the
                // escrow and billing handlers below rely on the same guarantee.
                string p_sChargeType = ((PaymentDistribution) Distributions[0]).Charge.ChargeSetup.ChargeType;

                // Billing handles CDR charges when the user has the "CDR Billing" license, and the
                // nine listed Billing types when the user has the "Billing" license. Example:
                // "CDR.Building" without "CDR Billing" falls to PayGroupedCDRFees; "Billing.Bill"
                // without "Billing" matches none of the three branches and returns Success with no
                // payment recorded.
                if ((p_sChargeType.Contains("CDR.") && UserInfo.HasLicense("CDR Billing")) ||
                    ((p_sChargeType == "Billing.Account" || p_sChargeType == "Billing.Bill" || p_sChargeType == "Billing.Adjustment" ||
                      p_sChargeType == "Billing.Deposit" || p_sChargeType == "Billing.DepositAdj" ||
                      p_sChargeType == "Billing.OneOff" || p_sChargeType == "Billing.Surcharge" ||
                      p_sChargeType == "Billing.Service" || p_sChargeType == "Billing.Donation") &&
                     UserInfo.HasLicense("Billing")))
                    result += PayBillingCharges(Distributions);
                else if (p_sChargeType.Contains("CDR."))
                    result += PayGroupedCDRFees(Distributions);
                else if (p_sChargeType.Contains("EscrowAccount"))
                    result += AddEscrowPaymentTransaction(Distributions);
            }

            return result;
        }

        /// <summary>
        /// Records an escrow deposit for a cashier payment: one escrow payment built from the
        /// drawer transaction, plus a one-row table naming the escrow account, the total amount and
        /// the transaction number. Callers must pass a non-empty collection, since element 0 is
        /// read without a count check.
        /// </summary>
        private Result AddEscrowPaymentTransaction(IPaymentDistributionCollection Distributions)
        {
            var result = Result.Success;
            var m_dtnullDateTime = new DateTime(1, 1, 1); // value for a null datetime as we cannot equate to DBNull.

            var p_objEscrowPayment = (IEscrowPayment) ServerApplication.NewComponent("Welririx.Resources.EscrowPayment", UserInfo);
            var p_objEscrowPaymentList = new ComponentList();

            // All tender, card and check details come from the first distribution's drawer
            // transaction; the other distributions contribute only their amounts, through
            // GetDistributionTotal.
            IDrawerTransaction p_DrawerTransaction = ((PaymentDistribution) Distributions[0]).DrawerTransaction;

            if (p_DrawerTransaction != null)
            {
                #region Get Payment Method

                // When the tender is None, PaymentMethod is left at whatever the new component
                // defaults to; Cash, Escrow, Miscellaneous and any other tender map to CASH
                // through the default branch.
                if (p_DrawerTransaction.Tender != CashDrawerTender.None)
                {
                    switch (p_DrawerTransaction.Tender)
                    {
                        case CashDrawerTender.Check:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.CHECK;
                            break;
                        case CashDrawerTender.DebitCard:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.DEBIT;
                            break;
                        case CashDrawerTender.CreditCard:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.CREDIT;
                            break;
                        default:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.CASH;
                            break;
                    }
                }

                #endregion

                #region Assign Values from DrawerTransaction to EscrowPayment

                // Only non-empty values are copied, so an empty drawer field leaves the escrow
                // payment's own default in place instead of overwriting it with an empty string.
                if (p_DrawerTransaction.CheckNumber.Length > 0)
                    p_objEscrowPayment.CheckNumber = p_DrawerTransaction.CheckNumber;
                if (p_DrawerTransaction.CheckAccountholderName.Length > 0)
                    p_objEscrowPayment.CheckAccountHolderName = p_DrawerTransaction.CheckAccountholderName;
                if (p_DrawerTransaction.CheckIssuingBank.Length > 0)
                    p_objEscrowPayment.CheckIssuingBank = p_DrawerTransaction.CheckIssuingBank;
                if (p_DrawerTransaction.CheckwriterID.Length > 0)
                    p_objEscrowPayment.CheckwriterID = p_DrawerTransaction.CheckwriterID;
                if (p_DrawerTransaction.CardType.Length > 0)
                    p_objEscrowPayment.CardType = p_DrawerTransaction.CardType;
                if (p_DrawerTransaction.CardNumber.Length > 0)
                {
                    string p_stmp = p_DrawerTransaction.CardNumber;
                    // Only the last four characters of the card number are kept. Example: a
                    // 16-digit number ending in 3456 becomes "3456", while a 3-character value is
                    // stored whole.
                    if (p_stmp.Length > 4)
                        p_stmp = p_stmp.Substring(p_stmp.Length - 4);
                    p_objEscrowPayment.CardNumber = p_stmp;
                }
                if (p_DrawerTransaction.CardholderName.Length > 0)
                    p_objEscrowPayment.CardHolderName = p_DrawerTransaction.CardholderName;
                if (p_DrawerTransaction.CardAuthorization.Length > 0)
                    p_objEscrowPayment.CardAuthorization = p_DrawerTransaction.CardAuthorization;
                // A year of 1 means the drawer transaction holds the default DateTime, so the
                // expiration date is copied only when a real date is present.
                if (p_DrawerTransaction.CardExpirationDate.Year > 1)
                    p_objEscrowPayment.CardExpirationDate = p_DrawerTransaction.CardExpirationDate;
                if (p_DrawerTransaction.Comments.Length > 0)
                    p_objEscrowPayment.Comments = p_DrawerTransaction.Comments;

                // The escrow payment stores the register transaction's number, not the register
                // transaction object itself.
                p_objEscrowPayment.RegisterTransaction = p_DrawerTransaction.RegisterTransaction.RegisterTransactionNumber;

                #endregion

                #region Set Empty Values to Blank

                // This second pass blanks the fields that do not belong to the tender, overriding
                // anything copied above. Example: a Check tender with leftover card data ends with
                // empty card fields and a default expiration date. Miscellaneous and None tenders
                // are not matched and keep everything copied.
                if (p_DrawerTransaction.Tender != CashDrawerTender.None)
                {
                    switch (p_DrawerTransaction.Tender)
                    {
                        case CashDrawerTender.Check:
                            p_objEscrowPayment.CardType = "";
                            p_objEscrowPayment.CardNumber = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardHolderName = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardExpirationDate = m_dtnullDateTime;
                            break;
                        case CashDrawerTender.DebitCard:
                        case CashDrawerTender.CreditCard:
                            p_objEscrowPayment.CheckNumber = "";
                            p_objEscrowPayment.CheckAccountHolderName = "";
                            p_objEscrowPayment.CheckIssuingBank = "";
                            p_objEscrowPayment.CheckwriterID = "";
                            break;
                        case CashDrawerTender.Cash:
                        case CashDrawerTender.Escrow:
                            p_objEscrowPayment.CardType = "";
                            p_objEscrowPayment.CardNumber = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardHolderName = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardExpirationDate = m_dtnullDateTime;
                            p_objEscrowPayment.CheckNumber = "";
                            p_objEscrowPayment.CheckAccountHolderName = "";
                            p_objEscrowPayment.CheckIssuingBank = "";
                            p_objEscrowPayment.CheckwriterID = "";
                            break;
                    }
                }

                #endregion

                // The list carries exactly one escrow payment, which pairs with the single row in
                // the table built below.
                p_objEscrowPaymentList.Add(p_objEscrowPayment);

                #region Create DataTable

                // The table has one row with three columns: EscrowAccountKey, DepositAmount and
                // TransNumber. Calling AcceptChanges after adding the columns leaves the table
                // with no pending changes before the row is added.
                var p_dtEscrowPayment = new DataTable();

                p_dtEscrowPayment.Columns.Add("EscrowAccountKey", typeof (int));
                p_dtEscrowPayment.Columns.Add("DepositAmount", typeof (decimal));
                p_dtEscrowPayment.Columns.Add("TransNumber", typeof (int));
                p_dtEscrowPayment.AcceptChanges();

                DataRow p_rowPayment = p_dtEscrowPayment.NewRow();
                // For a deposit, the escrow account key is the charge's back-office record key,
                // meaning the charge itself identifies the escrow account being funded.
                p_rowPayment["EscrowAccountKey"] = ((PaymentDistribution) Distributions[0]).Charge.BackOfficeRecordKey;
                // DepositAmount is the sum over all distributions in the collection. Example:
                // distributions of 25.00 and 75.00 give a deposit of 100.00.
                p_rowPayment["DepositAmount"] = Distributions.GetDistributionTotal();
                p_rowPayment["TransNumber"] = p_DrawerTransaction.TransactionNumber;
                p_dtEscrowPayment.Rows.Add(p_rowPayment);

                #endregion

                if (result.IsSuccess)
                {
                    var newEscrowAccount = (IEscrowAccount) ServerApplication.NewComponent("Welririx.Resources.EscrowAccount", UserInfo);
                    // The payment list, the table, the contact key of the first distribution's
                    // register transaction, and the register transaction itself are all passed to
                    // PayDepositEscrows, and its result is added onto this one.
                    result += newEscrowAccount.PayDepositEscrows(p_objEscrowPaymentList, p_dtEscrowPayment,
                                                                 ((PaymentDistribution) Distributions[0]).RegisterTransaction.Contact.ContactKey,
                                                                 ((PaymentDistribution) Distributions[0]).RegisterTransaction);
                }
            }
            else
            {
                // Without a drawer transaction nothing is built or written, and the result is
                // replaced with NoDataFound rather than added to it.
                result = Result.NoDataFound;
            }

            return result;
        }

        /// <summary>
        /// Records escrow money spent on fees; it is used by PayBillingCharges when the payment
        /// method is ESCROW. It follows the same steps as AddEscrowPaymentTransaction but differs
        /// in where the account key comes from and in which escrow call it makes.
        /// </summary>
        private Result AddEscrowTransactionPerCDRFeePayment(IPaymentDistributionCollection Distributions)
        {
            var result = Result.Success;
            var m_dtnullDateTime = new DateTime(1, 1, 1); // value for a null datetime as we cannot equate to DBNull.

            var p_objEscrowPayment = (IEscrowPayment) ServerApplication.NewComponent("Welririx.Resources.EscrowPayment", UserInfo);
            var p_objEscrowPaymentList = new ComponentList();

            // As in the deposit path, all tender details come from the first distribution, so
            // callers must pass a non-empty collection.
            IDrawerTransaction p_DrawerTransaction = ((PaymentDistribution) Distributions[0]).DrawerTransaction;

            if (p_DrawerTransaction != null)
            {
                #region Get Payment Method

                // Here too, a None tender leaves PaymentMethod at the component default, and every
                // tender other than Check, DebitCard and CreditCard maps to CASH.
                if (p_DrawerTransaction.Tender != CashDrawerTender.None)
                {
                    switch (p_DrawerTransaction.Tender)
                    {
                        case CashDrawerTender.Check:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.CHECK;
                            break;
                        case CashDrawerTender.DebitCard:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.DEBIT;
                            break;
                        case CashDrawerTender.CreditCard:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.CREDIT;
                            break;
                        default:
                            p_objEscrowPayment.PaymentMethod = EscrowPaymentMethod.CASH;
                            break;
                    }
                }

                #endregion

                #region Assign Values from DrawerTransaction to EscrowPayment

                if (p_DrawerTransaction.CheckNumber.Length > 0)
                    p_objEscrowPayment.CheckNumber = p_DrawerTransaction.CheckNumber;
                if (p_DrawerTransaction.CheckAccountholderName.Length > 0)
                    p_objEscrowPayment.CheckAccountHolderName = p_DrawerTransaction.CheckAccountholderName;
                if (p_DrawerTransaction.CheckIssuingBank.Length > 0)
                    p_objEscrowPayment.CheckIssuingBank = p_DrawerTransaction.CheckIssuingBank;
                if (p_DrawerTransaction.CheckwriterID.Length > 0)
                    p_objEscrowPayment.CheckwriterID = p_DrawerTransaction.CheckwriterID;
                if (p_DrawerTransaction.CardType.Length > 0)
                    p_objEscrowPayment.CardType = p_DrawerTransaction.CardType;
                if (p_DrawerTransaction.CardNumber.Length > 0)
                {
                    string p_stmp = p_DrawerTransaction.CardNumber;
                    // Card numbers are cut to their last four characters before storage, the same
                    // rule the deposit path and both format methods apply.
                    if (p_stmp.Length > 4)
                        p_stmp = p_stmp.Substring(p_stmp.Length - 4);
                    p_objEscrowPayment.CardNumber = p_stmp;
                }
                if (p_DrawerTransaction.CardholderName.Length > 0)
                    p_objEscrowPayment.CardHolderName = p_DrawerTransaction.CardholderName;
                if (p_DrawerTransaction.CardAuthorization.Length > 0)
                    p_objEscrowPayment.CardAuthorization = p_DrawerTransaction.CardAuthorization;
                if (p_DrawerTransaction.CardExpirationDate.Year > 1)
                    p_objEscrowPayment.CardExpirationDate = p_DrawerTransaction.CardExpirationDate;
                if (p_DrawerTransaction.Comments.Length > 0)
                    p_objEscrowPayment.Comments = p_DrawerTransaction.Comments;

                p_objEscrowPayment.RegisterTransaction = p_DrawerTransaction.RegisterTransaction.RegisterTransactionNumber;

                #endregion

                #region Set Empty Values to Blank

                // Blanking runs after copying, so fields that do not fit the tender end up empty.
                // Cash and Escrow tenders clear both the card fields and the check fields.
                if (p_DrawerTransaction.Tender != CashDrawerTender.None)
                {
                    switch (p_DrawerTransaction.Tender)
                    {
                        case CashDrawerTender.Check:
                            p_objEscrowPayment.CardType = "";
                            p_objEscrowPayment.CardNumber = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardHolderName = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardExpirationDate = m_dtnullDateTime;
                            break;
                        case CashDrawerTender.DebitCard:
                        case CashDrawerTender.CreditCard:
                            p_objEscrowPayment.CheckNumber = "";
                            p_objEscrowPayment.CheckAccountHolderName = "";
                            p_objEscrowPayment.CheckIssuingBank = "";
                            p_objEscrowPayment.CheckwriterID = "";
                            break;
                        case CashDrawerTender.Cash:
                        case CashDrawerTender.Escrow:
                            p_objEscrowPayment.CardType = "";
                            p_objEscrowPayment.CardNumber = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardHolderName = "";
                            p_objEscrowPayment.CardAuthorization = "";
                            p_objEscrowPayment.CardExpirationDate = m_dtnullDateTime;
                            p_objEscrowPayment.CheckNumber = "";
                            p_objEscrowPayment.CheckAccountHolderName = "";
                            p_objEscrowPayment.CheckIssuingBank = "";
                            p_objEscrowPayment.CheckwriterID = "";
                            break;
                    }
                }

                #endregion

                p_objEscrowPaymentList.Add(p_objEscrowPayment);

                #region Create DataTable

                var p_dtEscrowPayment = new DataTable();

                p_dtEscrowPayment.Columns.Add("EscrowAccountKey", typeof (int));
                p_dtEscrowPayment.Columns.Add("DepositAmount", typeof (decimal));
                p_dtEscrowPayment.Columns.Add("TransNumber", typeof (int));
                p_dtEscrowPayment.AcceptChanges();

                DataRow p_rowPayment = p_dtEscrowPayment.NewRow();
                // Unlike the deposit path, the account key is taken from the drawer transaction's
                // escrow account, that is, the account the cashier chose as tender, not the
                // charge's back-office record.
                p_rowPayment["EscrowAccountKey"] =
                    ((PaymentDistribution) Distributions[0]).DrawerTransaction.EscrowAccount.EscrowAccountKey;
                p_rowPayment["DepositAmount"] = Distributions.GetDistributionTotal();
                p_rowPayment["TransNumber"] = p_DrawerTransaction.TransactionNumber;
                p_dtEscrowPayment.Rows.Add(p_rowPayment);

                #endregion

                if (result.IsSuccess)
                {
                    var newEscrowAccount = (IEscrowAccount) ServerApplication.NewComponent("Welririx.Resources.EscrowAccount", UserInfo);
                    // PayPaymentEscrows draws against the escrow account, whereas the deposit path
                    // calls PayDepositEscrows to credit it.
                    result += newEscrowAccount.PayPaymentEscrows(p_objEscrowPaymentList, p_dtEscrowPayment,
                                                                 ((PaymentDistribution) Distributions[0]).RegisterTransaction.Contact.ContactKey,
                                                                 ((PaymentDistribution) Distributions[0]).RegisterTransaction);
                }
            }
            else
            {
                // A missing drawer transaction yields NoDataFound, and in that case no escrow call
                // is made.
                result = Result.NoDataFound;
            }

            return result;
        }

        /// <summary>
        /// Builds a CDR fee payment from one distribution and an explicit amount; the caller
        /// supplies the amount so that several distributions can be paid as one total.
        /// </summary>
        private Result FormatCDRPaymentData(IPaymentDistribution PaymentDistribution, out IFeePayment oPayment, decimal PaymentAmount)
        {
            Result result = Result.Success;

            // The out parameter is always replaced with a fresh component, so any object the
            // caller created before the call is discarded.
            oPayment = ServerApplication.NewComponent<IFeePayment>();

            IDrawerTransaction p_drawerTransaction = PaymentDistribution.DrawerTransaction;
            oPayment.Comments = p_drawerTransaction.Comments;
            // The register transaction number comes from the distribution, while comments and
            // tender details come from its drawer transaction.
            oPayment.RegisterTransaction.RegisterTransactionNumber = PaymentDistribution.RegisterTransaction.RegisterTransactionNumber;
            oPayment.PaymentAmount = PaymentAmount;
            oPayment.PaymentDistribution = PaymentDistribution;

            switch (p_drawerTransaction.Tender)
            {
                case CashDrawerTender.Check:
                    oPayment.PaymentMethod = ApplicationPaymentMethod.Check;
                    oPayment.CheckNumber = p_drawerTransaction.CheckNumber;
                    oPayment.CheckAccountholderName = p_drawerTransaction.CheckAccountholderName;
                    oPayment.CheckIssuingBank = p_drawerTransaction.CheckIssuingBank;
                    oPayment.CheckwriterID = p_drawerTransaction.CheckwriterID;
                    break;
                case CashDrawerTender.DebitCard:
                case CashDrawerTender.CreditCard:
                    // Debit and credit share one branch; only PaymentMethod depends on which of
                    // the two tenders it is.
                    oPayment.PaymentMethod = (p_drawerTransaction.Tender == CashDrawerTender.CreditCard) ? ApplicationPaymentMethod.Credit : ApplicationPaymentMethod.Debit;
                    oPayment.CardType = p_drawerTransaction.CardType;
                    oPayment.CardholderName = p_drawerTransaction.CardholderName;
                    oPayment.CardAuthorization = p_drawerTransaction.CardAuthorization;
                    oPayment.CardExpirationDate = p_drawerTransaction.CardExpirationDate;
                    // Numbers of four characters or fewer are stored as they are. Example:
                    // "12345678" becomes "5678" and "987" stays "987".
                    oPayment.CardNumber = (p_drawerTransaction.CardNumber.Length <= 4)
                                              ? p_drawerTransaction.CardNumber
                                              : p_drawerTransaction.CardNumber.Substring(p_drawerTransaction.CardNumber.Length - 4);
                    break;
                // Escrow tender links the drawer transaction's escrow account to the fee payment;
                // no escrow transaction is written here.
                case CashDrawerTender.Escrow:
                    oPayment.PaymentMethod = ApplicationPaymentMethod.Escrow;
                    oPayment.EscrowAccount = p_drawerTransaction.EscrowAccount;
                    break;
                case CashDrawerTender.Miscellaneous:
                    oPayment.PaymentMethod = ApplicationPaymentMethod.Miscellaneous;
                    oPayment.MiscellaneousIssuedBy = p_drawerTransaction.MiscellaneousIssuedBy;
                    oPayment.MiscellaneousReferenceNumber = p_drawerTransaction.MiscellaneousReferenceNumber;
                    oPayment.MiscellaneousType = p_drawerTransaction.MiscellaneousType;
                    break;
                // The default branch handles Cash, None and any tender not listed above.
                default:
                    oPayment.PaymentMethod = ApplicationPaymentMethod.Cash;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Per-thread map from application key to a deferred ProcessNextState call. The backing
        /// field is ThreadStatic, so each thread starts with null and receives its own dictionary
        /// on first access; a field initializer would run on only one thread.
        /// </summary>
        public static Dictionary<int, Func<Result>> ActionQueue
        {
            get
            {
                if (_actionQueue == null)
                {
                    _actionQueue = new Dictionary<int, Func<Result>>();
                }

                return _actionQueue;
            }
        }

        /// <summary>
        /// Runs the actions queued on the current thread. Each action's result is added onto the
        /// running result, and the loop stops after the first failure.
        /// </summary>
        public static Result RunActions()
        {
            var p_rsltResult = Result.Success;
            try
            {
                foreach (var item in ActionQueue)
                {
                    p_rsltResult += item.Value.Invoke();
                    // Because the check uses the accumulated result, a failing action stops every
                    // later action from running, and those remaining actions are dropped when the
                    // queue is cleared.
                    if (!p_rsltResult.IsSuccess) break;
                }
            }
            finally
            {
                // The queue is cleared in finally, so it starts empty after both a failure and an
                // exception; actions that did not run are lost rather than retried.
                ActionQueue.Clear();
            }
            return p_rsltResult;
        }

        /// <summary>
        /// Queues at most one action per application key. When a key is already present the new
        /// action is ignored, so the first action queued for that application is the one that runs.
        /// </summary>
        private void QueueProcessNextState(int applicationKey, Func<Result> action)
        {
            if (!ActionQueue.ContainsKey(applicationKey))
            {
                ActionQueue.Add(applicationKey, action);
            }
        }
        /// <summary>
        /// Pays CDR fees as a single payment: the amounts are summed into one fee payment, which is
        /// applied to the application that owns the fee, and that application's next-state step is
        /// queued.
        /// </summary>
        private Result PayGroupedCDRFees(IPaymentDistributionCollection Distributions)
        {
            Result result = Result.Success;

            ComponentList p_colApplicationFees = new ComponentList();

            CDRProductFamily applicationType = CDRProductFamily.NULL;
            int appPk = 1;
            decimal PaymentTotal = 0.00M;
            int apfeeKey = 1;

            // Each distribution adds its amount to PaymentTotal and overwrites apfeeKey, so after
            // the loop the key belongs to the last distribution. Example: amounts 40.00 and 60.00
            // give a PaymentTotal of 100.00, paid against one fee.
            foreach (IPaymentDistribution item in Distributions)
            {
                apfeeKey = item.Charge.InternalCharge.Fee.ApplicationFeeKey;
                PaymentTotal += item.DistributionAmount;
            }

            // The fee is loaded by key; a failed load is added to the result, but the code still
            // goes on to read the fee's Application.
            IFee p_feeObj = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", (IComponent)null, UserInfo);
            p_feeObj.ApplicationFeeKey = apfeeKey;
            result += p_feeObj.LoadByKey();

            // The product family selects the switch branch below, and appPk is the application's
            // key within that family's own table.
            applicationType = p_feeObj.Application.CDRProductFamily;
            appPk = p_feeObj.Application.CDRProductFamilyApplicationKey;

            // TotalAmount is set to the unpaid balance, so the fee list handed to
            // ApplyRegularPayments shows the amount still owed.
            p_feeObj.TotalAmount = p_feeObj.TotalUnpaidAmount;
            p_colApplicationFees.Add(p_feeObj);

            ComponentList p_colApplicationFeePayments = new ComponentList();

            IFeePayment p_feePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", (IComponent)null, UserInfo);
            // FormatCDRPaymentData replaces p_feePayment through the out parameter; the payment
            // carries PaymentTotal and the tender details of the first distribution.
            result += FormatCDRPaymentData((IPaymentDistribution)Distributions[0], out p_feePayment, PaymentTotal);

            p_colApplicationFeePayments.Add(p_feePayment);

            // Each family branch loads its application by appPk, builds a contact object with key
            // 1 and the first distribution's register-transaction contact, and applies the
            // payment. A family not listed here, NULL included, applies nothing and returns the
            // result so far.
            switch (applicationType)
            {
                case CDRProductFamily.Building:
                    IBuildingApplication p_bldgAppObj = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", UserInfo);
                    p_bldgAppObj.BuildingApplicationKey = appPk;
                    result += p_bldgAppObj.LoadByKey();

                    Welririx.CDR.Building.IApplicant p_bldgAppObjApplicant = ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", UserInfo) as Welririx.CDR.Building.IApplicant;
                    p_bldgAppObjApplicant.ApplicantKey = 1;
                    p_bldgAppObjApplicant.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    result += p_bldgAppObj.ApplyRegularPayments(p_bldgAppObjApplicant, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        // The lambda captures the loaded application object, and the queue key is
                        // the fee's generic application key, so a later RunActions call advances
                        // exactly this application.
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                        {
                            return p_bldgAppObj.ProcessNextState();
                        });
                    }
                    break;
                case CDRProductFamily.BusinessLicense:
                    ILicenseApplication p_licAppObj = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", UserInfo);
                    p_licAppObj.LicenseKey = appPk;
                    result += p_licAppObj.LoadByKey();

                    Welririx.CDR.BusinessLicense.ILicenseContact p_licLicObjContact = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseContact", UserInfo) as Welririx.CDR.BusinessLicense.ILicenseContact;
                    p_licLicObjContact.ApplicantKey = 1;
                    p_licLicObjContact.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    // Business licenses also pass the application's Licensee to
                    // ApplyRegularPayments, in addition to the contact.
                    result += p_licAppObj.ApplyRegularPayments(p_licAppObj.Licensee, p_licLicObjContact, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                        {
                            return p_licAppObj.ProcessNextState();
                        });
                    }
                    break;
                case CDRProductFamily.CodeEnforcement:
                    ICase p_codeEnforcementObj = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", UserInfo);
                    p_codeEnforcementObj.CaseKey = appPk;
                    // Code enforcement cases use CaseContactKey, not ApplicantKey, and are loaded
                    // by CaseKey.
                    result += p_codeEnforcementObj.LoadByKey();

                    ICaseContact p_codeEnforcementCaseContact = ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.CaseContact", UserInfo) as ICaseContact;
                    p_codeEnforcementCaseContact.CaseContactKey = 1;
                    p_codeEnforcementCaseContact.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    result += p_codeEnforcementObj.ApplyRegularPayments(p_codeEnforcementCaseContact, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                        {
                            return p_codeEnforcementObj.ProcessNextState();
                        });
                    }

                    break;
                case CDRProductFamily.Planning:
                    IPlanningApplication p_planAppObj = (IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", UserInfo);
                    p_planAppObj.PlanningApplicationKey = appPk;
                    result += p_planAppObj.LoadByKey();

                    Welririx.CDR.Planning.IApplicant p_planObjApplicant = ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", UserInfo) as Welririx.CDR.Planning.IApplicant;
                    p_planObjApplicant.ApplicantKey = 1;
                    p_planObjApplicant.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    result += p_planAppObj.ApplyRegularPayments(p_planObjApplicant, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                        {
                            return p_planAppObj.ProcessNextState();
                        });
                    }
                    break;
                case CDRProductFamily.Project:
                    IProjectApplication p_projAppObj = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", UserInfo);
                    p_projAppObj.ProjectApplicationKey = appPk;
                    result += p_projAppObj.LoadByKey();

                    Welririx.CDR.Project.IApplicant p_projAppObjApplicant = ServerApplication.NewComponent("Welririx.CDR.Project.Applicant", UserInfo) as Welririx.CDR.Project.IApplicant;
                    p_projAppObjApplicant.ApplicantKey = 1;
                    p_projAppObjApplicant.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    result += p_projAppObj.ApplyRegularPayments(p_projAppObjApplicant, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                         {
                             return p_projAppObj.ProcessNextState();
                         });
                    }
                    break;
                case CDRProductFamily.TradeLicense:
                    ITradeLicense p_tradeLicObj = (ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", UserInfo);
                    p_tradeLicObj.TradeLicenseKey = appPk;
                    result += p_tradeLicObj.LoadByKey();

                    Welririx.CDR.TradeLicense.ILicenseContact p_tradeLicObjContact = ServerApplication.NewComponent("Welririx.CDR.TradeLicense.LicenseContact", UserInfo) as Welririx.CDR.TradeLicense.ILicenseContact;
                    p_tradeLicObjContact.ApplicantKey = 1;
                    p_tradeLicObjContact.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    // Trade licenses, like business licenses, pass the Licensee along with the
                    // contact.
                    result += p_tradeLicObj.ApplyRegularPayments(p_tradeLicObj.Licensee, p_tradeLicObjContact, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                         {
                             return p_tradeLicObj.ProcessNextState();
                         });
                    }
                    break;
                case CDRProductFamily.Use:
                    IUseApplication p_useAppObj = (IUseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", UserInfo);
                    p_useAppObj.UseApplicationKey = appPk;
                    result += p_useAppObj.LoadByKey();

                    Welririx.CDR.Use.IApplicant p_useAppObjApplicant = ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", UserInfo) as Welririx.CDR.Use.IApplicant;
                    p_useAppObjApplicant.ApplicantKey = 1;
                    p_useAppObjApplicant.Contact = ((PaymentDistribution)Distributions[0]).RegisterTransaction.Contact;

                    result += p_useAppObj.ApplyRegularPayments(p_useAppObjApplicant, p_colApplicationFeePayments, p_colApplicationFees);
                    if (result.IsSuccess)
                    {
                        QueueProcessNextState(p_feeObj.Application.ApplicationKey, () =>
                        {
                            return p_useAppObj.ProcessNextState();
                        });
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds a billing payment from one distribution's drawer transaction. The account
        /// parameter is not read in the body; PayBillingCharges sets the account on the payment
        /// afterwards.
        /// </summary>
        private Result FormatBillingPaymentData(IPaymentDistribution oCashierPaymentDistribution, IAccount account, out IPayment oPayment)
        {
            Result result = Result.Success;
            oPayment = ServerApplication.NewComponent<IPayment>();

            IDrawerTransaction p_drawerTransaction = oCashierPaymentDistribution.DrawerTransaction;
            oPayment.PaymentBatch = p_drawerTransaction.CashDrawer.UtilityPaymentBatch;
            oPayment.CashRegisterTransNumber = p_drawerTransaction.RegisterTransaction;
            oPayment.CashRegisterDrawerTransNo = p_drawerTransaction;
            // Amount and AmountConfirmed hold only this distribution's amount; PayBillingCharges
            // overwrites both with the collection total.
            oPayment.Amount = ((PaymentDistribution)oCashierPaymentDistribution).DistributionAmount;
            oPayment.AmountConfirmed = ((PaymentDistribution)oCashierPaymentDistribution).DistributionAmount;
            // The received time is the server's local clock at the moment the payment is built.
            oPayment.ReceivedDateTime = DateTime.Now;
            oPayment.ReceivedBy = oCashierPaymentDistribution.RegisterTransaction.Cashier;
            // IsCasheringBased marks the payment as originating at the cash register.
            oPayment.IsCasheringBased = true;
            oPayment.Contact = ((IRegisterTransactionBase)p_drawerTransaction.RegisterTransaction).Contact;
            oPayment.Comments = ((IDrawerTransactionBase)p_drawerTransaction).Comments;

            switch (p_drawerTransaction.Tender)
            {
                case CashDrawerTender.Check:
                    // Method is stored as an upper-case string; PayBillingCharges compares
                    // Method.ToUpper() with "ESCROW" to decide whether an escrow transaction is
                    // also written.
                    oPayment.Method = "CHECK";
                    oPayment.CheckNumber = p_drawerTransaction.CheckNumber;
                    oPayment.CheckAccountholderName = p_drawerTransaction.CheckAccountholderName;
                    oPayment.CheckIssuingBank = p_drawerTransaction.CheckIssuingBank;
                    oPayment.CheckwriterID = p_drawerTransaction.CheckwriterID;
                    // Only the billing payment carries the check account and routing numbers; the
                    // CDR and escrow payments do not copy them.
                    oPayment.CheckAccountNumber = p_drawerTransaction.CheckAccNo;
                    oPayment.CheckRoutingNumber = p_drawerTransaction.CheckRoutingNo;
                    break;
                case CashDrawerTender.DebitCard:
                case CashDrawerTender.CreditCard:
                    oPayment.Method = (p_drawerTransaction.Tender == CashDrawerTender.CreditCard) ? "CREDIT" : "DEBIT";
                    oPayment.CardType = p_drawerTransaction.CardType;
                    oPayment.CardholderName = p_drawerTransaction.CardholderName;
                    oPayment.CardAuthorization = p_drawerTransaction.CardAuthorization;
                    oPayment.CardExpirationDate = p_drawerTransaction.CardExpirationDate;
                    // As in the other format methods, a card number is stored as its last four
                    // characters at most.
                    oPayment.CardNumber = (p_drawerTransaction.CardNumber.Length <= 4)
                                              ? p_drawerTransaction.CardNumber
                                              : p_drawerTransaction.CardNumber.Substring(p_drawerTransaction.CardNumber.Length - 4);
                    break;
                case CashDrawerTender.Escrow:
                    oPayment.Method = "ESCROW";
                    oPayment.EscrowAccount = p_drawerTransaction.EscrowAccount;
                    break;
                case CashDrawerTender.Miscellaneous:
                    oPayment.Method = "MISCELLANEOUS";
                    oPayment.MiscellaneousIssuedBy = p_drawerTransaction.MiscellaneousIssuedBy;
                    oPayment.MiscellaneousReferenceNumber = p_drawerTransaction.MiscellaneousReferenceNumber;
                    oPayment.MiscellaneousType = p_drawerTransaction.MiscellaneousType;
                    break;
                default:
                    oPayment.Method = "CASH";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Records one billing payment for the whole collection. Per-charge allocations go into a
        /// pay-specific table, escrow tender also writes an escrow transaction, and a row's CDR fee
        /// next-state is queued. An empty collection returns Success.
        /// </summary>
        public Result PayBillingCharges(IPaymentDistributionCollection Distributions)
        {
            var result = Result.Success;

            if (Distributions.Count > 0)
            {
                // Obtain the appropriate values from the DistributionCollection
                var distribution = (PaymentDistribution)Distributions[0];
                // Tender details for the whole payment come from the first distribution's drawer
                // transaction.
                var drawerTran = distribution.DrawerTransaction;

                // Create an instance of Payment, which is what is going to be stored in the DB
                var Payment = ServerApplication.NewComponent("Welririx.Billing.Payment", UserInfo) as IPayment;

                // Then, create the Account component
                var p_Account = ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo) as IAccount;

                // totalPayment is summed in the loop below, but Payment.Amount is taken from
                // GetDistributionTotal.
                decimal totalPayment = 0.00M;
                // Retrieve all the needed properties of account from the backoffice record key
                int p_accountKey = distribution.Charge.InternalCharge.Account.AccountKey;
                p_Account.AccountKey = p_accountKey;
                // The account is loaded from the first distribution's internal charge; every
                // distribution is recorded against this one account.
                result += p_Account.LoadByKey();

                //Assemble the payment with the utility Data
                result += FormatBillingPaymentData(distribution, p_Account, out Payment);
                // Finish setting the properties of the Payment to be stored in DB
                Payment.Amount = Distributions.GetDistributionTotal();
                // These assignments replace the single-distribution amount set by
                // FormatBillingPaymentData with the total for all distributions.
                Payment.AmountConfirmed = Distributions.GetDistributionTotal();
                Payment.Account = p_Account;
                Payment.AccountNumber = p_Account.Number;

                // The table stays null until the first charge that needs an allocation row
                // appears; if it is still null afterwards, Payment.Add is called without a table.
                DataTable p_dtPaySpecificBill = null;
                List<long> p_BillLineItems = new List<long>();

                // Billing.Account charges add no row and are covered only by the payment total;
                // donations set flags; every other type adds one or more allocation rows.
                foreach (PaymentDistribution p_PaymentDistribution in Distributions)
                {
                    totalPayment += p_PaymentDistribution.DistributionAmount;

                    // If the Current Row is Donation..
                    if (p_PaymentDistribution.Charge.ChargeSetup.ChargeType == "Billing.Donation")
                    {
                        // The donation amount is assigned rather than added, so when several
                        // donation distributions are present the last one's amount is the one
                        // kept.
                        Payment.IsDonationIncluded = true;
                        Payment.DonationAmount = p_PaymentDistribution.DistributionAmount;

                    }
                    else if (p_PaymentDistribution.Charge.ChargeSetup.ChargeType != "Billing.Account")
                    {
                        #region Create PaySpecific Datatable
                        if (p_dtPaySpecificBill == null)
                        {
                            // The table is created only once and then shared by all later rows,
                            // which is why the creation sits behind the null check.
                            CreatePaySpecificBillColumns(out p_dtPaySpecificBill);
                        }
                        #endregion


                        if (p_PaymentDistribution.Charge.ChargeSetup.ChargeType == "Billing.Bill")
                        {
                              // A bill charge's back-office record key is the bill key; the line
                              // items loaded for that bill each get their own row.
                              var p_LineItems = ServerApplication.NewComponent("Welririx.Billing.LineItemCollection", UserInfo) as ILineItemCollection;
                              p_LineItems.Bill = Converter.CastToInt(p_PaymentDistribution.Charge.BackOfficeRecordKey);
                              result += p_LineItems.Load();

                            foreach (ILineItem p_LineItem in p_LineItems)
                            {
                                // p_BillLineItems spans the whole payment, so a line item already
                                // listed under an earlier bill distribution is not added a second
                                // time.
                                if(!p_BillLineItems.Contains(p_LineItem.LineItemKey))
                                {
                                    DataRow p_dr = p_dtPaySpecificBill.NewRow();
                                    // Bill rows carry zero allocation and pay order 0, and the
                                    // bill key and line item key identify which line is paid.
                                    p_dr["gcAllocatedAmount"] = new decimal(0);
                                    p_dr["gcPayOrder"] = 0;
                                    p_dr["gcBillKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    p_dr["gcLineItemKey"] = p_LineItem.LineItemKey;
                                    p_dtPaySpecificBill.Rows.Add(p_dr);
                                    p_BillLineItems.Add(p_LineItem.LineItemKey);
                                }
                            }
                        }
                        else
                        {
                            // Non-bill charges get one row holding the distribution amount and the
                            // charge's payment order; the switch then fills the key column
                            // matching the charge type.
                            DataRow p_dr = p_dtPaySpecificBill.NewRow();
                            p_dr["gcAllocatedAmount"] = p_PaymentDistribution.DistributionAmount;
                            p_dr["gcPayOrder"] = p_PaymentDistribution.Charge.PaymentOrder;

                            switch (p_PaymentDistribution.Charge.ChargeSetup.ChargeType)
                            {
                                case "CDR.Building":
                                case "CDR.License":
                                case "CDR.Case":
                                case "CDR.Planning":
                                case "CDR.Project":
                                case "CDR.Trade":
                                case "CDR.Use":
                                case "EscrowAccount":
                                    long p_lngLineItemKey;
                                    // A CDR or escrow charge's back-office record key is an
                                    // application fee key; the billing line item recorded for that
                                    // fee is looked up, and 1 is used when no row is found.
                                    result += GetLineItemForCDRFee(Converter.CastToInt(p_PaymentDistribution.Charge.BackOfficeRecordKey), out p_lngLineItemKey);
                                    p_dr["gcLineItemKey"] = p_lngLineItemKey;
                                    // this is being done to support the status logic on the bill. [Bill has a trigger to check if all transactions have been state processed]
                                    p_dr["gcApplicationFeeKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    // Next-state processing is queued only when the charge has a
                                    // fee with a key above 1, and it is keyed by application, so
                                    // several fees on one application queue a single action.
                                    if (p_PaymentDistribution.Charge.InternalCharge.Fee != null && p_PaymentDistribution.Charge.InternalCharge.Fee.ApplicationFeeKey > 1)
                                    {
                                        QueueProcessNextState(p_PaymentDistribution.Charge.InternalCharge.Fee.Application.ApplicationKey, () =>
                                        {
                                            return p_PaymentDistribution.Charge.InternalCharge.Fee.Application.ProcessNextState();
                                        });
                                    }
                                    break;
                                case "Billing.Adjustment":
                                    // Adjustment, one-off, deposit and deposit adjustment charges
                                    // each store the back-office key in their own column, and the
                                    // other key columns of the row stay DBNull.
                                    p_dr["gcAdjustmentKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    break;
                                case "Billing.OneOff":
                                    p_dr["gcOneoffChargeKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    break;
                                case "Billing.Deposit":
                                    p_dr["gcDepositChargeKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    break;
                                case "Billing.DepositAdj":
                                    p_dr["gcDepositAdjustmentKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    break;
                                case "Billing.Surcharge":
                                case "Billing.Service":
                                    // Surcharge and service charges use the back-office key
                                    // directly as the line item key.
                                    p_dr["gcLineItemKey"] = p_PaymentDistribution.Charge.BackOfficeRecordKey;
                                    break;
                            }

                            p_dtPaySpecificBill.Rows.Add(p_dr);

                        }
                    }
                }


                // When the tender is ESCROW, the escrow account is charged before the billing
                // payment is added, and both results go into the same accumulated result.
                if (Payment.Method.ToUpper().Equals("ESCROW"))
                {
                    result += AddEscrowTransactionPerCDRFeePayment(Distributions);

                }

                // Finally, try to add it
                result += (p_dtPaySpecificBill != null) ? Payment.Add(p_dtPaySpecificBill) : Payment.Add();

                // If the payment was successfully assembled..
                if (result.IsSuccess)
                {
                    // When the add succeeded but returned one of these four codes, a warning
                    // result with the matching message is added so the caller receives the message
                    // alongside the success.
                    if (result.Code == 4425994L)
                    {
                        result += new Result(-1, ResultSeverity.Warning, "Account is on Alert.");
                    }
                    else if (result.Code == 4425993L)
                    {
                        result += new Result(-1, ResultSeverity.Warning, "Account is unmatched.");
                    }
                    else if (result.Code == 4425992L)
                    {
                        result += new Result(-1, ResultSeverity.Warning, "Payment Status is not null");
                    }
                    else if (result.Code == 4425983L)
                    {
                        result += new Result(-1, ResultSeverity.Warning, "Active Payment LineItemSetups do not exists for BillTypes.");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the billing line item recorded for an application fee. lineItemKey is 1 when the
        /// query fails or returns no rows.
        /// </summary>
        private Result GetLineItemForCDRFee(int apFeeKey, out long lineItemKey)
        {
            Result result = Result.Success;

            // Because the out value is set before the query, a failed query still leaves the
            // caller with 1.
            lineItemKey = 1;

            DataSet ds = null;
            Result sResult = result;

            // Get the database
            CDBProvider provider = GetProvider();

            // The fee key is passed as a parameter; only transactions with a line item key above 1
            // are considered.
            result = sResult + DataServices.ExecSQL(provider, "select lineItemKey from billing.accttran where appfeekey=@appfeekey and lineitemkey>1", new DBParameterCollection { new DBParameter("@appfeekey", apFeeKey) }, ref ds);

            if (result.IsSuccess && ds.Tables[0].Rows.Count > 0)
            {
                // When several rows match, the first row returned is used; the query has no ORDER
                // BY, so which row comes first is up to the database.
                lineItemKey = Converter.CastToLong(ds.Tables[0].Rows[0][0]);
            }

            return result;
        }

        /// <summary>
        /// Defines the pay-specific bill schema used by PayBillingCharges. The column names and
        /// types must match what Payment.Add reads. Columns a row does not set stay DBNull.
        /// </summary>
        private Result CreatePaySpecificBillColumns(out DataTable p_dtPaySpecificBill)
        {
            Result result = Result.Success;

            p_dtPaySpecificBill = new DataTable();
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcPaySpecificBill", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcBillKey", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcAllocatedAmount", typeof(decimal)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcAdjustmentKey", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcOneoffChargeKey", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcDepositChargeKey", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcDepositAdjustmentKey", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcApplicationFeeKey", typeof(int)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcPayOrder", typeof(int)));
            // gcLineItemKey is long, matching the long keys from ILineItem and
            // GetLineItemForCDRFee; the other key columns are int.
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcLineItemKey", typeof(long)));
            p_dtPaySpecificBill.Columns.Add(new DataColumn("gcLineItemIndicator", typeof(int)));
            p_dtPaySpecificBill.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Matches the IChargeSetup reversal signature and returns Success.
        /// </summary>
        public Result InvokeReversalMethod(Hashtable PaymentData)
        {
            Result result = Result.Success;
            return result;
        }

        /// <summary>
        /// Checks for an existing setup by loading a new child with this setup's ChargeType as its
        /// key.
        /// </summary>
        public bool DoesChargeSetupExist()
        {
            Result result = Result.NoDataFound;

            IChargeSetup chargeSetup = (IChargeSetup)NewChild("Welririx.Cashiering.ChargeSetup");
            if (chargeSetup != null)
            {
                chargeSetup.ChargeType = ChargeType;
                // Any result other than NoDataFound counts as existing, including load errors. If
                // NewChild returns null, the result stays NoDataFound and the method returns
                // false.
                result = chargeSetup.LoadByKey();
            }

            // Return true if the charge setup was found, false otherwise
            return !result.IsNoDataFound;
        }

        #endregion

        #region IComponent Members

        /// <summary>
        /// Adds this setup only if no setup with the same ChargeType exists; otherwise it returns a
        /// warning and nothing is written.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            if (!DoesChargeSetupExist())
            {
                // The insert runs inside the named transaction A_1020_6585; if BeginTransaction
                // fails, AddInternal is never called and that result is returned.
                result = BeginTransaction("A_1020_6585");

                if (result.IsSuccess)
                {
                    try
                    {
                        // A failed AddInternal rolls back and keeps its result, with the rollback
                        // result added.
                        result = AddInternal();
                        if (result.IsSuccess)
                            result += CommitTransaction("A_1020_6585");
                        else
                            result += RollBackTransaction("A_1020_6585");
                    }
                    catch (Exception err)
                    {
                        // On an exception the transaction is rolled back and the exception is
                        // wrapped in an error result, so the caller never sees the exception
                        // itself.
                        result += RollBackTransaction("A_1020_6585");
                        result += new Result(3442999L, ResultSeverity.Error, err);
                    }
                }
            }
            else
                result = new Result(3442999L, ResultSeverity.Warning, "Found Existing Charge");
            return result;
        }

        /// <summary>
        /// Updates inside the named transaction U_1020_6585, using the same begin,
        /// commit-or-rollback and exception handling as Add, but without the existence check.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1020_6585");

            if (result.IsSuccess)
            {
                try
                {
                    // When UpdateInternal succeeds, the commit result replaces rather than adds to
                    // the running result, so only the commit's outcome is returned.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1020_6585");
                    else
                        result += RollBackTransaction("U_1020_6585");
                }
                catch (Exception err)
                {
                    result += RollBackTransaction("U_1020_6585");
                    // Exceptions during the update become an error result after rollback.
                    result += new Result(2032L, ResultSeverity.Error, err);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes inside the named transaction D_1020_6585. CanDeleteChargeSetup is not consulted
        /// here.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1020_6585");

            if (result.IsSuccess)
            {
                try
                {
                    // As in Update, a successful delete returns the commit result in place of
                    // DeleteInternal's.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1020_6585");
                    else
                        result += RollBackTransaction("D_1020_6585");
                }
                catch (Exception err)
                {
                    result += RollBackTransaction("D_1020_6585");
                    // Exceptions during the delete are rolled back and wrapped as an error result.
                    result += new Result(2033L, ResultSeverity.Error, err);
                }
            }

            return result;
        }

        #endregion

        #region Instance Variables

        /// <summary>
        /// Set only by the parameterless constructor.
        /// </summary>
        private string m_sDLLPath;
        /// <summary>
        /// These six flags hold the last value passed to each Is...Allowed setter; the getters read
        /// TenderAllowed instead.
        /// </summary>
        private bool m_IsCCAllowed;
        private bool m_IsCKAllowed;
        private bool m_IsDRAllowed;
        private bool m_IsCashAllowed;
        private bool m_IsESAllowed;
        private bool m_IsMiscAllowed;

        #endregion

        /// <summary>
        /// ThreadStatic gives each thread its own queue, so actions queued on one thread run only
        /// when RunActions is called on that same thread.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<int, Func<Result>> _actionQueue;
    }
}
