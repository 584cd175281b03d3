namespace Welririx.Cashiering
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using Welririx.Billing.BillingCommon;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;
    using System.Linq;

    #region RegisterTransaction

    /// <summary>Summary description for RegisterTransaction.</summary>
    [Serializable]
    public class RegisterTransaction : RegisterTransactionBase, IRegisterTransaction
    {
        #region Variables

        /// <summary>
        /// Backing fields for the computed figures below. Each getter resets or overwrites its
        /// field before returning it, so no value carries over from one read to the next and
        /// nothing here acts as an input.
        /// </summary>
        private decimal dTotalDue;
        private decimal dTotalPaid;
        private decimal dNetDue;
        private decimal dChange;
        private decimal dApplyAmount;
        private decimal dDistributionAmount;
        private bool bPrintReceipt;
        private bool bReturnToCharges;
        private bool bCustomDistribution;
        private bool bApplyExtraFundAsOverpayment;
        private string sDisplayStatus;
        /// <summary>
        /// Hold the last available amount per tender; the matching ...Available getter refreshes
        /// its field on every read.
        /// </summary>
        private decimal m_CashAvail;
        private decimal m_CreditAvail;
        private decimal m_CheckAvail;
        private decimal m_DebitAvail;
        /// <summary>
        /// Stored flag behind IsCashInvolved. The getter can raise it to true but has no path that
        /// lowers it, so only the setter can bring it back to false.
        /// </summary>
        private bool _isCashInvolved;
        #endregion

        #region Constructor

        /// <summary>Constructor for RegisterTransaction.</summary>
        public RegisterTransaction()
        {
            // A new transaction prints a receipt and returns to charges by default, while custom
            // distribution and treating extra funds as overpayment start switched off.
            this.bPrintReceipt = true;
            this.bReturnToCharges = true;
            this.dChange = 0.00M;
            this.bCustomDistribution = false;
            this.bApplyExtraFundAsOverpayment = false;
            this.OverpaymentAmount = 0.0M;
            this.TransactionAmount = 0.00M;

            // collections initial settings
            this.CollectionAutoPage = false;
            this.CollectionMaxRecords = 0;
        }


        /// <summary>Constructor for use by .NET serializer.</summary>
        public RegisterTransaction(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
            )
            : base(info, context)
        {
        }

        #endregion

        #region Public Properties

        public bool IsCashInvolved
        {
            set
            {
                this._isCashInvolved = value;
            }
            get
            {
                // Scans the drawer transactions, voided ones included, and stops at the first cash
                // tender. Once a cash row has been seen, or true was set, the property keeps
                // reading true until the setter assigns false. The display properties use this to
                // decide whether cash rounding applies.
                foreach (IDrawerTransaction drawerTransction in this.DrawerTransactions)
                {
                    if (drawerTransction.Tender == CashDrawerTender.CASH)
                    {
                        this._isCashInvolved = true;
                        break;
                    }
                }
                return this._isCashInvolved;
            }
        }

        #region tender available
        public decimal CashAvailable
        {
            get
            {
                decimal mAvailable = 0.00M;
                // Recomputed on every read: the cash drawer-transaction total less what
                // distributions have already applied to cash, via GetAvailableAmountsByTenderType.
                // The setter keeps nothing. Outside a completed transaction this is also the
                // change figure, and FinishTransaction hands it back as change.
                GetAvailableAmountsByTenderType(CashDrawerTender.CASH, out mAvailable);
                this.m_CashAvail = mAvailable;
                return this.m_CashAvail;
            }

            set
            {
            }
        }

        public decimal CheckAvailable
        {
            get
            {
                decimal mAvailable = 0.00M;
                // Same calculation for checks. CheckTransactionBeforePay refuses to finish while
                // this is above zero, because unapplied check funds cannot be returned as change.
                GetAvailableAmountsByTenderType(CashDrawerTender.CHECK, out mAvailable);
                this.m_CheckAvail = mAvailable;
                return this.m_CheckAvail;
            }

            set
            {
            }
        }

        public decimal CreditAvailable
        {
            get
            {
                decimal mAvailable = 0.00M;
                // Same calculation for credit cards; like checks, any positive amount left blocks
                // finishing in CheckTransactionBeforePay.
                GetAvailableAmountsByTenderType(CashDrawerTender.CREDIT_CARD, out mAvailable);
                this.m_CreditAvail = mAvailable;
                return this.m_CreditAvail;
            }

            set
            {
            }
        }

        public decimal DebitAvailable
        {
            get
            {
                decimal mAvailable = 0.00M;
                // Same calculation for debit cards; any positive amount left also blocks
                // finishing.
                GetAvailableAmountsByTenderType(CashDrawerTender.DEBIT_CARD, out mAvailable);
                this.m_DebitAvail = mAvailable;
                return this.m_DebitAvail;
            }

            set
            {
            }
        }
        #endregion

        public decimal DisplayChange
        {
            get
            {
                // Change shown to the cashier is what was paid less what is applied (with cash
                // rounding) and less any overpayment, floored at zero. Example: paid 50.00,
                // display apply amount 42.37 and no overpayment gives 7.63; paid 40.00 against
                // 42.37 gives 0 instead of a negative figure.
                decimal mDisplayChange = this.DisplayTotalPaid
                    - this.DisplayApplyAmount
                    - this.OverpaymentAmount;

                mDisplayChange =
                    mDisplayChange > 0M
                    ? mDisplayChange
                    : 0M;

                return mDisplayChange;
            }
            set { }
        }

        // compatibility reasons, used to be settable
        public decimal Change
        {
            get
            {
				// Delegates to GetChangeAmount, so a completed transaction reports the recorded
				// change rows and any other status reports the cash still unapplied.
				this.dChange = GetChangeAmount();
                return this.dChange;
            }

            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal ApplyAmount
        {
            get
            {
                // The apply amount is the total of all payment distributions, taken through
                // DistributionAmount, so it moves whenever distributions are added or cleared.
                this.dApplyAmount = DistributionAmount;
                return this.dApplyAmount;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal DisplayApplyAmount
        {
            get
            {
                // When cash is involved, Rounding computes the cash rounding adjustment for the
                // apply amount into dDistributionApplyAmount, and Assert is called on that result.
                // The figure returned is the apply amount plus whatever ends up in
                // dDistributionApplyAmount, which without cash is its starting value
                // NullDefault.DecimalDefault.
                decimal dDistributionApplyAmount = NullDefault.DecimalDefault;
                decimal dDisplayApplyAmt = this.ApplyAmount;

                if (this.IsCashInvolved)
                {
                    Rounding roundProcessor = new Rounding();
                    roundProcessor.DetermineAmountToRound("CASH", ref dDisplayApplyAmt, out dDistributionApplyAmount).Assert();
                }

                return this.ApplyAmount + dDistributionApplyAmount;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal OverpaymentAmount
        {
            get
            {
                // Read from the payment distributions every time; the setter keeps nothing, so
                // overpayment can only change by adding or clearing distributions.
                return this.PaymentDistributions.GetOverpaymentAmount();
            }

            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal DistributionAmount
        {
            get
            {
                this.dDistributionAmount = 0.00M;
                // Total of every payment distribution in the collection, recomputed on each read.
                this.dDistributionAmount = this.PaymentDistributions.GetDistributionTotal();

                return this.dDistributionAmount;
            }

            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal RoundAmount
        {
            get
            {
                // Total of the rounding distributions. CheckTransactionBeforePay adds it to
                // ApplyAmount so rounding counts against the amount paid.
                return this.PaymentDistributions.GetRoundDistributionTotal();
            }

            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal DisplayTransactionBalance
        {
            get
            {
                // Rounding is applied to the balance only when cash is involved and Rounding
                // reports that the current balance needs it; the adjustment is then added to
                // TransactionBalance.
                decimal dDistributionApplyAmount = NullDefault.DecimalDefault;
                decimal dDisplayABalance = this.TransactionBalance;

                if (this.IsCashInvolved)
                {
                    Rounding roundProcessor = new Rounding();

                    if (roundProcessor.DoesNeedRound("CASH", this.TransactionBalance))
                    {
                        roundProcessor.DetermineAmountToRound("CASH", ref dDisplayABalance, out dDistributionApplyAmount).Assert();
                    }
                }

                return this.TransactionBalance + dDistributionApplyAmount;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal TransactionBalance
        {
            get
            {
                // Due minus paid plus change, floored at zero; adding Change back means cash
                // handed back is not counted as paid. Example: due 100.00 and paid 60.00 with no
                // change gives 40.00. Due 42.37, paid 50.00 and change 7.63 gives 0. While open,
                // Change is the unapplied cash, so overpaid cash still leaves nothing owing.
                decimal dTransBalance = this.DisplayTotalDue - this.DisplayTotalPaid + this.Change;

                if (dTransBalance < 0.00M)
                {
                    dTransBalance = 0.00M;
                }

                return dTransBalance;
            }

            set
            {
            }
        }

        public decimal DisplayTotalDue
        {
            get
            {
                // Total due comes from the charge collection's own calculation and is recomputed
                // on every read.
                this.dTotalDue = this.Charges.CalculateChargeTotal(false);
                return this.dTotalDue;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal DisplayTotalPaid
        {
            get
            {
                this.dTotalPaid = 0.00M;

                // Sums only non-voided PAYMENT rows, so change, exchange-tender and no-sale rows
                // do not count as paid.
                foreach (IDrawerTransaction dt in this.DrawerTransactions)
                {
                    if (dt.TransactionType == CashDrawerTranType.PAYMENT &&
                        !dt.IsVoided)
                    {
                        this.dTotalPaid = this.dTotalPaid + dt.TransactionAmount;
                    }
                }

                return this.dTotalPaid;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public string DisplayTransacationStatus
        {
            get
            {
                // A status that was never set reads as the welcome text. AddNoSaleTransaction sets
                // its own text and appends Complete or Failed to it.
                if (this.sDisplayStatus == null)
                {
                    this.sDisplayStatus = "Welcome...";
                }

                return this.sDisplayStatus;
            }
            set
            {
                this.sDisplayStatus = value;
            }
        }

        // compatibility reasons, used to be settable
        public decimal DisplayNetDue
        {
            get
            {
                // Net due is the total due without tax, floored at zero. Example: 107.00 due with
                // 7.00 tax gives 100.00.
                this.dNetDue = this.DisplayTotalDue - this.DisplayTaxApplied;

                if (this.dNetDue < 0.00M)
                {
                    this.dNetDue = 0.00M;
                }

                return this.dNetDue;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public decimal DisplayTaxApplied
        {
            get
            {
                decimal taxTotal = 0M;

                // Adds up Tax over every charge in Charges. The receipt uses the same figure for
                // its Tax line and subtracts it from the total for the Subtotal line.
                foreach (ICharge charge in this.Charges)
                {
                    taxTotal += charge.Tax;
                }

                return taxTotal;
            }
            set
            {
            }
        }

        // compatibility reasons, used to be settable
        public bool PrintReceipt
        {
            // These flags are stored as assigned and returned unchanged, unlike the computed money
            // figures above.
            get
            {
                return this.bPrintReceipt;
            }
            set
            {
                this.bPrintReceipt = value;
            }
        }

        // compatibility reasons, used to be settable
        public bool ReturnToCharges
        {
            get
            {
                return this.bReturnToCharges;
            }
            set
            {
                this.bReturnToCharges = value;
            }
        }

        // compatibility reasons, used to be settable
        public bool CustomDistribution
        {
            get
            {
                return this.bCustomDistribution;
            }
            set
            {
                this.bCustomDistribution = value;
            }
        }

        // compatibility reasons, used to be settable
        public bool ApplyExtraFundAsOverpayment
        {
            get
            {
                return this.bApplyExtraFundAsOverpayment;
            }
            set
            {
                this.bApplyExtraFundAsOverpayment = value;
            }
        }

        /// <summary>True if the Status is Voided.</summary>
        public bool IsVoided
        {
            get
            {
                // Voided either by its own status or when it has at least one drawer transaction
                // and all of them are voided. Example: 3 rows with 3 voided gives true; 3 rows
                // with 2 voided gives false unless the status is VOIDED; with no rows only the
                // status counts.
                bool transactionVoided = false;

                int voidCount = 0;
                int transactionCount = this.DrawerTransactions.Count;

                foreach (IDrawerTransaction dt in DrawerTransactions)
                {
                    if (dt.IsVoided)
                    {
                        voidCount++;
                    }
                }

                if (this.Status == CashRegTranStatus.VOIDED
                    || (transactionCount > 0
                        && transactionCount == voidCount))
                {
                    transactionVoided = true;
                }

                return transactionVoided;
            }
            set { }
        }
        #endregion

        #region Generate receipt
        /// <summary>
        /// This functions force text into multiple lines.
        /// </summary>
        /// <param name="lines">Collection the lines are added to.</param>
        /// <param name="text">Text to be splitted into multiple lines.</param>
        /// <param name="maxLength">Maximum length of each line.</param>
        void ForceTextToMultipleLines(ref List<string> lines, string text, int maxLength)
        {
            //Check if line is null or empty. Nothing need to be done if text is empty
            if (!String.IsNullOrEmpty(text))
            {
                // A null list is created here, which is why lines is passed by ref: the caller
                // receives the new list. The maxLength check runs only for non-empty text, so
                // empty text with a maxLength of 0 returns without throwing.
                if (lines == null) { lines = new List<string>(); }
                if (maxLength < 1)
                    throw new ArgumentOutOfRangeException("maxLength must be greater than 0.");
                //Check if the string need to be splitted.
                if (text.Length > maxLength)
                {
                    //Split the string
                    string currentString = text;
                    // Cuts fixed-width pieces from the front with no regard for word breaks.
                    // Example: 40 characters with maxLength 17 gives pieces of 17, 17 and 6; text
                    // of exactly 17 characters skips this branch and is added whole.
                    while (currentString.Length > maxLength)
                    {
                        lines.Add(currentString.Substring(0, maxLength));
                        currentString = currentString.Substring(maxLength);
                    }

                    //Add the remaining string into lines collection.
                    lines.Add(currentString);
                    return;
                }

                //No splitting need to be done, add the entire line.
                lines.Add(text);
                return;
            }
        }

        // compatibility reasons, used to be settable
        public string ReceiptDisplay_Text
        {
            get
            {
                // Builds a fixed-width text receipt whose columns add up to 39 characters, one
                // less than the 40-dash separator lines, so every row fits inside them. The header
                // comes from the register group's setup, followed by register, cashier, date and
                // transaction number.
                StringBuilder Response = new StringBuilder();

                Response.Append(this.CashRegister.RegisterGroupSetupKey.ReceiptHeader + "\n \n");
                Response.Append("Register ID: " + this.CashRegister.RegisterID + "\n");
                Response.Append("Cashier: " + this.Cashier.EmployeeID + "\n");
                Response.Append("Tran Date: " + this.TransactionDateTime + "\n");
                Response.Append("Tran # " + this.RegisterTransactionNumber + "\n");

                // The receipt number is printed only when it differs from the transaction number,
                // which is the value GetReceiptNumber gives when no receipt formula is set up.
                if (this.RegisterTransactionNumber.ToString() != this.ReceiptNumber)
                    Response.Append("Receipt # " + this.ReceiptNumber + "\n");

                // When the contact's full name is blank after trimming, GetFullName is asked to
                // fill payer through its ref parameter.
                string payer = this.Contact.Identity.FullName;
                if (payer.Trim().Length == 0)
                {
                    this.Contact.Identity.GetFullName(ref payer);
                }

                Response.Append("Payer: " + payer + "\n\n");

                // header
                Response.Append("".PadLeft(40, '-') + "\n");
                // Column layout shared by the detail rows: description left-aligned in 17
                // characters, then amount due and amount paid right-aligned in 11 each.
                Response.Append(string.Format("{0,-17}{1,11}{2,11}{3}", "DESCRIPTION", "AMT DUE", "AMT PAID", "\n"));

                // detail
                foreach (ICharge charge in this.Charges)
                {
                    // A trailing asterisk after the amounts marks a charge that carries tax.
                    string sTaxAsterisk = string.Empty;

                    if (charge.Tax > 0.00M)
                    {
                        sTaxAsterisk = "*";
                    }

                    // The parent record display and the charge details are both wrapped to the
                    // 17-character description column, parent first, into one list per charge.
                    List<string> DetailRows = new List<string>();
                    ForceTextToMultipleLines(ref DetailRows, charge.ParentRecordDisplay, 17);
                    ForceTextToMultipleLines(ref DetailRows, charge.ChargeDetails, 17);

                    // When both the parent record display and the charge details are empty, the
                    // amounts go on a row with an empty description.
                    if (DetailRows.Count == 0) DetailRows.Add(string.Empty);
                    // The last wrapped row is taken off and reprinted with the amounts, so the
                    // amounts sit beside the final description line. Example: parent Permit Fee
                    // Residential (22 characters) and details Fence give Permit Fee Reside, then
                    // ntial, then Fence followed by due and paid amounts. Joining puts a new line
                    // between rows and the amounts row ends with its own.
                    string LastRow = DetailRows[DetailRows.Count - 1];
                    DetailRows.RemoveAt(DetailRows.Count - 1);
                    string ChargeDetailRow = string.Format("{0,-17}{1,11}{2,11}{3}{4}",
                        LastRow,
                        charge.Total.ToString("C"),
                        charge.PaymentAmount.ToString("C"),
                        sTaxAsterisk,
                        "\n");

                    DetailRows.Add(ChargeDetailRow);

                    Response.Append(string.Join("\n", DetailRows.ToArray()));
                }

                Response.Append("".PadLeft(40, '-') + "\n");

                // payment detail
                foreach (DrawerTransaction dt in this.DrawerTransactions)
                {
                    // Change rows and voided rows are left out of the payment lines; change
                    // appears only in the totals block.
                    if (dt.TransactionType != CashDrawerTranType.CHANGE &&
                        dt.TransactionType != CashDrawerTranType.VOIDED &&
                        !dt.IsVoided)
                    {
                        // The line starts with the tender name in upper case; rows that are not
                        // plain payments add their type in parentheses, so an exchange-tender cash
                        // row reads CASH(EXCHANGE_TENDER).
                        string paymentRow = dt.Tender.ToString().ToUpper();

                        if (dt.TransactionType != CashDrawerTranType.PAYMENT)
                        {
                            paymentRow += "(" + dt.TransactionType.ToString() + ")";
                        }

                        if (dt.Tender == CashDrawerTender.CHECK)
                        {
                            paymentRow += " #" + dt.CheckNumber;
                        }
                        else if (dt.Tender == CashDrawerTender.CREDIT_CARD
                            || dt.Tender == CashDrawerTender.DEBIT_CARD)
                        {
                            // Card numbers show only their last four characters after an asterisk,
                            // e.g. 12345678 prints *5678; a card number of four characters or
                            // fewer prints nothing after the tender.
                            if (dt.CardNumber.Length > 4)
                            {
                                paymentRow += " *" + dt.CardNumber.Substring(dt.CardNumber.Length - 4, 4);
                            }
                        }

                        // Payment lines use 28 characters for the description and 11 for the
                        // amount, again 39 in total.
                        Response.Append(string.Format("{0,-28}{1,11}{2}",
                            paymentRow,
                            dt.TransactionAmount.ToString("C"),
                            "\n"));
                    }
                }

                // The totals block uses 17 characters for the label and 22 for the amount.
                // Subtotal is total due less tax, an Overpayment line appears only when
                // overpayment is positive, and Change comes from the Change property.
                Response.Append("".PadLeft(40, '-') + "\n");

                // totals
                Response.Append(string.Format("{0,-17}{1,22}{2}", "Subtotal:", (this.DisplayTotalDue - this.DisplayTaxApplied).ToString("C"), "\n"));
                Response.Append(string.Format("{0,-17}{1,22}{2}", "Tax:", this.DisplayTaxApplied.ToString("C"), "\n"));
                Response.Append(string.Format("{0,-17}{1,22}{2}", "Total:", this.DisplayTotalDue.ToString("C"), "\n"));
                Response.Append(string.Format("{0,-17}{1,22}{2}", "Payment:", this.DisplayTotalPaid.ToString("C"), "\n"));
                if (this.OverpaymentAmount > 0M)
                {
                    Response.Append(string.Format("{0,-17}{1,22}{2}", "Overpayment:", this.OverpaymentAmount.ToString("C"), "\n"));
                }
                Response.Append(string.Format("{0,-17}{1,22}{2}", "Change:", this.Change.ToString("C"), "\n"));
                Response.Append("\n" + this.CashRegister.RegisterGroupSetupKey.ReceiptFooter + "\n");

                return Response.ToString();
            }
            set { }
        }


        public string ReceiptDisplay_HTML
        {
            get
            {
                // The HTML receipt is the HTML-encoded text receipt with spaces and new lines turned
                // into HTML equivalents, set in a monospaced font so the columns stay aligned.
                string receipt = System.Net.WebUtility.HtmlEncode(this.ReceiptDisplay_Text);
                // Encoding runs before these replacements, so the inserted non-breaking space and
                // line break markup is not itself encoded.
                receipt = receipt.Replace(" ", "&nbsp").Replace("\n", "<br />");

                return @"<p style=""font-family:Courier;font-size:10pt;"">" + receipt + "</p>";
            }
            set { }
        }
        #endregion

        #region Public Methods

        #region Register Transaction Level
        /// <summary>
        /// This function add a Register Transaction and run the underlying Drawer Transaction for the same tender with
        /// "IN" tran type (Payment for Charges, Trust Deposit)
        /// </summary>
        /// <returns></returns>
        public Result AddRegisterTransaction()
        {
            // Opens its own audit point around Add, which opens another one inside; the outer
            // commit or rollback follows the combined result of both.
            Result result = Result.Success;

            // audit begin
            result += this.BeginTransaction("AddRegTransactionInt");

            // add for Register Transaction
            result += this.Add();

            if (result.IsSuccess)
            {
                //audit
                result += this.CommitTransaction("AddRegTransactionInt");
            }
            else
            {
                //On Failure
                result += this.RollBackTransaction("AddRegTransactionInt");
            }

            return result;
        }


        /// <summary>
		/// Get the Receipt Number
		/// </summary>
		/// <param name="sReceiptNumber"></param>
		/// <returns></returns>
		public Result GetReceiptNumber(out string sReceiptNumber)
		{
            Result result = Result.Success;

			//Get Formula and execute it
            ICashieringSetup oSetup = ServerApplication.NewComponent("Welririx.Cashiering.CashieringSetup", this.UserInfo) as ICashieringSetup;
            // Loads the cashiering setup record with key 1000 to find the receipt formula. When
            // its handler key is above 1, the handler is invoked with this transaction and its
            // return value's text becomes the receipt number, a null return leaving it empty;
            // otherwise the transaction number is used. A failed setup load is added to the result
            // but does not stop the branch choice.
            oSetup.CashieringSetupKey = 1000;
            result += oSetup.Load();
			sReceiptNumber = string.Empty;
            if ( oSetup.ReceiptFormulaKey.HandlerKey > 1)
			{
				object oReturn = null;
                result += ServerApplication.InvokeSpecificEvent(oSetup.ReceiptFormulaKey.HandlerKey, this.UserInfo, ref oReturn, new object[] { this });
				if ( oReturn != null)
				{
					sReceiptNumber = oReturn.ToString();
				}
			}
			else
			{
                sReceiptNumber = this.RegisterTransactionNumber.ToString();
			}
			return result;
		}

		/// <summary>
		/// Returns a new register transaction object.
		/// </summary>
		/// <param name="user"></param>
		/// <param name="drawer"></param>
		/// <param name="tranType"></param>
		/// <returns></returns>
		public IRegisterTransaction NewTransaction(
			IAccessUser user, 
            ICashDrawer drawer, 
            CashRegTranType tranType)
		{
			// return new instance of self
			IRegisterTransaction iTransaction = ServerApplication.NewComponent("Welririx.Cashiering.RegisterTransaction", user) as IRegisterTransaction;

			// set the values of the iTransaction
			iTransaction.Status = CashRegTranStatus.OPEN;
			// Fills in and saves a separate component created for the given user, leaving this
			// object untouched; the caller gets a new OPEN transaction dated now, tied to the
			// drawer's register and the user's employee record.
			iTransaction.CashDrawer = drawer;
			iTransaction.CashRegister = drawer.CashRegister;
			iTransaction.Cashier = user.Employee;
			iTransaction.TransactionDateTime = System.DateTime.Now;
			iTransaction.TransactionType = tranType;
            iTransaction.Status = CashRegTranStatus.OPEN;
            iTransaction.TransactionAmount = 0.00M;
			iTransaction.Add();

			return iTransaction;
		}

        /// <summary>
        /// Updates a transaction in the database.
        /// </summary>
        /// <returns></returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PRIVATE)]
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateRegisterTransaction()
        {
            // Thin wrapper kept for callers of the older name; it behaves exactly like Update.
            return this.Update();
        }

		/// <summary>
		/// Void a transaction by RAW status update.  Tenders have been handled outside of this function.
		/// </summary>
		/// <param name="voidedBy"></param>
		/// <param name="voidReason"></param>
		/// <returns></returns>
        public Result VoidTransaction
            (IAccessUser voidedBy,
            IVoidReason voidReason
            )
        {
            // declared variables
            Result result = Result.Success;
            ArrayList drawerKeyList;


            // begin transaction
            string tranAuditKey = "VoidTransaction";
            // All void work runs inside one audit point. If it cannot be opened, nothing is
            // changed and the rollback branch below still runs.
            result = this.BeginTransaction(tranAuditKey);


            // only commit or rollback, if begin is successful
            if (result.IsSuccess)
            {
                try
                {
                    // check the transaction status determines the void method
                    CashRegTranStatus oStatus = this.Status;
                    // The status read here picks the void path and is kept in oStatus, because the
                    // reversal interface check further down needs the status from before it is set
                    // to VOIDED.
                    switch (oStatus)
                    {
                        case CashRegTranStatus.INCOMPLETE:

                            // delete charges
                            ICharge charge = ServerApplication.NewComponent("Welririx.Cashiering.Charge", this.UserInfo) as ICharge;
                            
                            // An incomplete transaction is removed rather than marked: each charge
                            // is reloaded by key into one reused component and deleted, and only
                            // if all of that succeeded is the transaction reloaded and deleted
                            // itself.
                            foreach (ICharge itm in this.Charges)
                            {
                                charge.ChargeKey = itm.ChargeKey;
                                result += charge.LoadByKey();
                                result += charge.Delete();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.Load(); 
                                result += this.Delete();
                            }

                            break;

                        case CashRegTranStatus.COMPLETE:
                        case CashRegTranStatus.OPEN:
                        case CashRegTranStatus.SUSPENDED:

                            // update transaction
                            this.VoidedBy = voidedBy.Employee;
                            // Open, suspended and complete transactions are kept and marked: who
                            // voided, when, why and the VOIDED status are saved with Update.
                            this.VoidDateTime = System.DateTime.Now;
                            this.VoidReason = voidReason;
                            this.Status = CashRegTranStatus.VOIDED;
                            result += this.Update();

                            break;

                        // A transaction that is already voided only gets an informational result
                        // here; nothing about the transaction itself is changed.
                        case CashRegTranStatus.VOIDED:

                            // already voided
                            result += new Result(-1, ResultSeverity.INFORMATIONAL, "Cannot void an already voided transaction.");
                            break;
                    }

                    // change payment record status to 'V'
                    if (result.IsSuccess)
                    {
                        // operations
                        drawerKeyList = new ArrayList();

                        // Transaction numbers are collected first because ReversePayment reloads
                        // this transaction, which refreshes DrawerTransactions and would disturb a
                        // loop over that collection. Rows of VOIDED type or already voided are not
                        // reversed again.
                        foreach (IDrawerTransaction oDrawerTransaction in this.DrawerTransactions)
                        {
                            if (oDrawerTransaction.TransactionType != CashDrawerTranType.VOIDED &&
                                !oDrawerTransaction.IsVoided)
                            {
                                drawerKeyList.Add(oDrawerTransaction.TransactionNumber);
                            }
                        }

                        // reversals
                        if (result.IsSuccess)
                        {
                            foreach (int drawerKey in drawerKeyList)
                            {
                                result += this.ReversePayment(this, drawerKey, voidedBy);
                            }
                        }
                    }


                    // Reversal interfaces run only when the transaction had been complete,
                    // matching FinishTransaction, which is where the payment interfaces run.
                    if (result.IsSuccess && oStatus == CashRegTranStatus.COMPLETE)
                    {
                        result += InvokeReversalInterfaces();
                    }

                }
                catch (Exception exc)
                {
                    // error occured
                    result = result + new Result(3461091, ResultSeverity.INFORMATIONAL, "Voiding Register Transaction", exc);
                }
            }


            // commit
            if (result.IsSuccess)
            {
                result += this.CommitTransaction(tranAuditKey);
            }
            else  // rollback
            {
                result += this.RollBackTransaction(tranAuditKey);
            }

            return result;
        }

        #endregion

        #region Drawer Transaction Related

        public Result ReversePayment(
            IRegisterTransaction voidTransaction, 
            int drawerTransactionKey,
            IAccessUser voidedBy)
        {
            // declared variables
            Result result = Result.Success;

            // Loads the drawer transaction fresh by key instead of using the in-memory row, asks
            // it to reverse itself against this register transaction, then reloads so the new rows
            // and distributions show. A key that is not found gives an informational result naming
            // this transaction's number.
            IDrawerTransaction paymentTransaction = ServerApplication.NewComponent("Welririx.Cashiering.DrawerTransaction", this.UserInfo) as IDrawerTransaction;
            paymentTransaction.TransactionNumber = drawerTransactionKey;
            result += paymentTransaction.Load();

            if (paymentTransaction.IsLoaded)
            {
                decimal changeAmount = 0.00M;
                result += paymentTransaction.ReverseDrawerTransaction(this, out changeAmount, voidedBy, null);

                if (result.IsSuccess)
                {
                    // refresh collections
                    result += this.Load();
                }
            }
            else
            {
                result += new Result(-1, ResultSeverity.INFORMATIONAL, "Drawer Transaction was not found as a member of Register Transaction #" + this.RegisterTransactionNumber);
            }

            return result;
        }
        #endregion

        #region Exchanging Tender Methods

        /// <summary>
        /// This function add exchange tender transaction
        /// </summary>
        /// <param name="oDrawerTransaaction">Source Exhcange tender drawer transaction</param>
        /// <returns>Result of the Operation</returns>
        public Result AddExchangeTenderTransaction(IDrawerTransaction oDrawerTransaaction)
        {
            // Swaps one tender for cash within the drawer, in two halves on this same object: an
            // incoming EXCHANGE_TENDER row in the source tender for the source amount, then an
            // outgoing cash row for the negated amount. Each half has its own audit point and is
            // committed or rolled back separately.
            Result result = Result.Success;

            //1. Set Register Trans values
            this.TransactionAmount = oDrawerTransaaction.TransactionAmount;
            this.TransactionType = CashRegTranType.PAYMENT;
            this.AddedBy = this.UserInfo.Employee.EmployeeID;
            this.AddedDateTime = ServerApplication.GetDateNow();
            this.Cashier = this.UserInfo.Employee;
            this.TransactionDateTime = ServerApplication.GetDateNow();
            this.Status = CashRegTranStatus.COMPLETE;
            this.CashRegister = oDrawerTransaaction.CashRegister;
            this.CashDrawer = oDrawerTransaaction.CashDrawer;

            // The associated employee must differ from the cashier, who has just been set to the
            // current user.
            if (AssociatedEmployee.Equals(Cashier))
            {
                result = new Result(21, ResultSeverity.ERROR, "Employee ID cannot equal Cashier ID.");
                return result;
            }

            // A zero or negative source amount, a missing AddedBy or Cashier, or an associated
            // employee whose text is empty returns an error before any audit point is opened.
            if ((this.TransactionAmount <= 0)
                || (string.IsNullOrEmpty(this.AddedBy))
                || (this.Cashier == null)
                || string.IsNullOrEmpty(AssociatedEmployee.ToString()))
            {
                result = new Result(21, ResultSeverity.ERROR, "Missing or Invalid Values.");
                return result;
            }

            // set Audit Point
            if (result.IsSuccess)
            {
                result = this.BeginTransaction("AddITenderTransaction");
            }

            // Add into TendCCheck
            if (result.IsSuccess)
            {
                try
                {
                    this.TransactionType = CashRegTranType.EXCHANGE_TENDER;
                    //1. Add a Register Trans (ITender Transaction)
                    result += AddRegisterTransaction();

                    // AddRegisterTransaction has saved this object as a new register transaction,
                    // with its nested audit points already committed, before the incoming drawer
                    // row is built.
                    if (result.IsSuccess)
                    {
                        IDrawerTransaction oITenderDrawTrans = (IDrawerTransaction)this.NewChild("Welririx.Cashiering.DrawerTransaction") as IDrawerTransaction;

                        if (oITenderDrawTrans != null)
                        {
                            if (result.IsSuccess)
                            {
                                // Add into Drawer Trans table (ITender Drawer Transaction) - same Tender as source
                                // set the values for new transaction
                                oITenderDrawTrans.AddedBy = AddedBy;
                                oITenderDrawTrans.AddedDateTime = ServerApplication.GetDateNow();
                                oITenderDrawTrans.CashDrawer = this.CashDrawer;
                                oITenderDrawTrans.Cashier = this.Cashier;
                                oITenderDrawTrans.CashRegister = this.CashRegister;
                                oITenderDrawTrans.IsPayment = false;
                                oITenderDrawTrans.RegisterTransaction = this;
                                oITenderDrawTrans.TransactionBy = this.Cashier;
                                oITenderDrawTrans.TransactionDateTime = ServerApplication.GetDateNow();
                                oITenderDrawTrans.TransactionType = CashDrawerTranType.EXCHANGE_TENDER;
                                oITenderDrawTrans.ApplyAmount = oDrawerTransaaction.TransactionAmount;
                                oITenderDrawTrans.TransactionAmount = oDrawerTransaaction.TransactionAmount;

                                //Copy certain values from 'Source' Transaction (Tender, Check, etc)
                                oITenderDrawTrans.Tender = oDrawerTransaaction.Tender;

                                // The incoming row keeps the source tender; for checks the check
                                // details, comments and amount are carried over so the drawer row
                                // records the check that came in.
                                switch (oITenderDrawTrans.Tender)
                                {
                                    case CashDrawerTender.CHECK:
                                        oITenderDrawTrans.CheckAccountholderName = oDrawerTransaaction.CheckAccountholderName;
                                        oITenderDrawTrans.CheckAccNo = oDrawerTransaaction.CheckAccNo;
                                        oITenderDrawTrans.CheckIssuingBank = oDrawerTransaaction.CheckIssuingBank;
                                        oITenderDrawTrans.CheckNumber = oDrawerTransaaction.CheckNumber;
                                        oITenderDrawTrans.CheckRoutingNo = oDrawerTransaaction.CheckRoutingNo;
                                        oITenderDrawTrans.CheckwriterID = oDrawerTransaaction.CheckwriterID;
                                        oITenderDrawTrans.Comments = oDrawerTransaaction.Comments;
                                        oITenderDrawTrans.CheckTotal += oDrawerTransaaction.TransactionAmount;
                                        break;
                                }

                                // Assignment rather than += makes this drawer row's result replace
                                // the earlier results, so the commit or rollback of the incoming
                                // half follows from it alone.
                                result = oITenderDrawTrans.AddDrawerTransaction();

                                if (result.IsSuccess)
                                {
                                    result += this.CommitTransaction("AddITenderTransaction");
                                }
                                else
                                {
                                    //On Failure
                                    result += this.RollBackTransaction("AddITenderTransaction");
                                }
                            }
                            else
                            {
                                //On Failure
                                result += this.RollBackTransaction("AddITenderTransaction");
                            }
                        }
                        // END - Add ITender Transaction

                        // Start - Add in the OPPOSITE function of above for the OTender Transaction
                        if (result.IsSuccess)
                        {
                            // Add into Register Trans table  (OTender Reg Transaction)
                            this.TransactionAmount = (-oDrawerTransaaction.TransactionAmount);
                            // The outgoing half reuses this object's fields with a negated amount
                            // and the TENDER type but does not save the register transaction
                            // again; only a second drawer row is added, pointing at this same
                            // register transaction. Example: a 25.00 check exchange gives a +25.00
                            // CHECK row and a -25.00 CASH row.
                            this.TransactionType = CashRegTranType.TENDER;
                            this.AddedBy = this.UserInfo.Employee.EmployeeID;
                            this.AddedDateTime = ServerApplication.GetDateNow();
                            this.Cashier = this.UserInfo.Employee;
                            this.TransactionDateTime = ServerApplication.GetDateNow();

                            // set Audit Point
                            result = this.BeginTransaction("AddOTenderTransaction");

                            // If this second audit point cannot be opened, the incoming half stays
                            // committed and the failed result is returned.
                            if (result.IsSuccess)
                            {
                                try
                                {
                                    if (result.IsSuccess)
                                    {
                                        IDrawerTransaction oOTenderDrawTrans = (IDrawerTransaction)this.NewChild("Welririx.Cashiering.DrawerTransaction") as IDrawerTransaction;

                                        if (oOTenderDrawTrans != null)
                                        {
                                            if (result.IsSuccess)
                                            {
                                                // Add into Drawer Trans table (OTender Drawer Transaction) - same Tender as source
                                                // set the values for new transaction
                                                oOTenderDrawTrans.AddedBy = AddedBy;
                                                oOTenderDrawTrans.AddedDateTime = ServerApplication.GetDateNow();
                                                oOTenderDrawTrans.CashDrawer = this.CashDrawer;
                                                oOTenderDrawTrans.Cashier = this.Cashier;
                                                oOTenderDrawTrans.CashRegister = this.CashRegister;
                                                oOTenderDrawTrans.IsPayment = false;
                                                oOTenderDrawTrans.RegisterTransaction = this;
                                                oOTenderDrawTrans.TransactionBy = this.Cashier;
                                                oOTenderDrawTrans.TransactionDateTime = ServerApplication.GetDateNow();
                                                oOTenderDrawTrans.TransactionType = CashDrawerTranType.EXCHANGE_TENDER;
                                                oOTenderDrawTrans.ApplyAmount = -oDrawerTransaaction.TransactionAmount;
                                                oOTenderDrawTrans.TransactionAmount = -oDrawerTransaaction.TransactionAmount;
                                                oOTenderDrawTrans.RegisterTransaction = this;
                                                // The outgoing row is fixed to cash, so the switch
                                                // below copies only the comments from the source
                                                // row.
                                                oOTenderDrawTrans.Tender = CashDrawerTender.CASH;

                                                //Copy certain values from 'Source' Transaction (Tender, Check, etc)
                                                switch (oOTenderDrawTrans.Tender)
                                                {
                                                    case CashDrawerTender.CASH:
                                                        oOTenderDrawTrans.Comments = oDrawerTransaaction.Comments;
                                                        break;
                                                }

                                                result = oOTenderDrawTrans.AddDrawerTransaction();
                                                if (result.IsSuccess)
                                                {
                                                    result += this.CommitTransaction("AddOTenderTransaction");
                                                }
                                                else
                                                {
                                                    //On Failure
                                                    result += this.RollBackTransaction("AddOTenderTransaction");
                                                }
                                            }
                                            else
                                            {
                                                //On Failure
                                                result += this.RollBackTransaction("AddOTenderTransaction");
                                            }
                                        }
                                        else
                                        {
                                            //On Failure
                                            result += this.RollBackTransaction("AddOTenderTransaction");
                                        }
                                    }
                                    else
                                    {
                                        //On Failure
                                        result += this.RollBackTransaction("AddOTenderTransaction");
                                    }
                                }
                                catch (Exception excOTenderDrawTrans)
                                {
                                    // An exception in the outgoing half becomes a warning result
                                    // and rolls back only that half; the incoming half was already
                                    // committed.
                                    result += new Result(3461085, ResultSeverity.WARNING, excOTenderDrawTrans);
                                    //On Failure
                                    result += this.RollBackTransaction("AddOTenderTransaction");
                                }
                            }
                        }
                        else
                        {
                            //On Failure
                            result += this.RollBackTransaction("AddITenderTransaction");
                        }
                    }
                    else
                    {
                        //On Failure
                        result += this.RollBackTransaction("AddITenderTransaction");
                    }
                }
                catch (Exception exc)
                {
                    result += new Result(3461085, ResultSeverity.WARNING, exc);
                    //On Failure
                    result += this.RollBackTransaction("AddITenderTransaction");
                }
            }

            return result;
        }
        #endregion

        #region Others

        /// <summary>
        /// This function add a NoSale Transaction
        /// </summary>
        /// <param name="user"></param>
        /// <param name="drawer"></param>
        /// <param name="tranType"></param>
        /// <returns></returns>
        public Result AddNoSaleTransaction(IAccessUser user, ICashDrawer drawer, CashRegTranType tranType)
        {
            Result result = Result.Success;

            #region Add for Register Transaction

            // Records a drawer opening with no money involved: a COMPLETE NO_SALE register
            // transaction and one zero-amount cash drawer row, both inside one audit point.
            this.TransactionAmount = 0.0M;
            this.CustomDistribution = false;

            this.CashDrawer = drawer;
            this.CashRegister = drawer.CashRegister;
            this.TransactionType = CashRegTranType.NO_SALE;
            this.AddedBy = user.Employee.EmployeeID;
            this.AddedDateTime = ServerApplication.GetDateNow();
            this.Cashier = user.Employee;
            this.TransactionDateTime = ServerApplication.GetDateNow();
            this.DisplayTotalDue = 0.00M;
            this.DisplayTotalPaid = 0.00M;
            this.Status = CashRegTranStatus.COMPLETE;
            // The status text is set here and the outcome is appended below, giving No
            // Sale...Complete or No Sale...Failed.
            this.DisplayTransacationStatus = "No Sale...";

            // set Audit Point
            result = this.BeginTransaction("AddNoSaleTransaction");

            if (result.IsSuccess)
            {
                try
                {
                    // Add opens its own nested audit point and sets the receipt number before the
                    // drawer row is added.
                    result += Add();

                    if (result.IsSuccess)
                    {
                        IDrawerTransaction oDrawerTransaction = (IDrawerTransaction)this.NewChild("Welririx.Cashiering.DrawerTransaction") as IDrawerTransaction;
                        if (oDrawerTransaction != null)
                        {
                            if (result.IsSuccess)
                            {
                                #region Add DrawerTransaction

                                // set the values for new transaction
                                oDrawerTransaction.AddedBy = AddedBy;
                                oDrawerTransaction.AddedDateTime = ServerApplication.GetDateNow();
                                oDrawerTransaction.CashDrawer = this.CashDrawer;
                                oDrawerTransaction.Cashier = this.Cashier;
                                oDrawerTransaction.CashRegister = this.CashRegister;
                                oDrawerTransaction.IsPayment = false;
                                oDrawerTransaction.RegisterTransaction = this;
                                oDrawerTransaction.TransactionBy = this.Cashier;
                                oDrawerTransaction.TransactionDateTime = ServerApplication.GetDateNow();
                                oDrawerTransaction.TransactionType = CashDrawerTranType.NO_SALE;
                                oDrawerTransaction.ApplyAmount = 0.0M;
                                oDrawerTransaction.TransactionAmount = 0.0M;
                                oDrawerTransaction.RegisterTransaction = this;
                                oDrawerTransaction.Tender = CashDrawerTender.CASH;

                                result += oDrawerTransaction.AddDrawerTransaction();

                                #endregion

                                if (result.IsSuccess)
                                {
                                    // Appending rather than assigning keeps the No Sale prefix in
                                    // front of the outcome.
                                    this.DisplayTransacationStatus += "Complete";
                                    result += this.CommitTransaction("AddNoSaleTransaction");
                                }
                                else
                                {
                                    //On Failure
                                    this.DisplayTransacationStatus += "Failed";
                                    result += this.RollBackTransaction("AddNoSaleTransaction");
                                }
                            }
                            else
                            {
                                //On Failure
                                this.DisplayTransacationStatus += "Failed";
                                result += this.RollBackTransaction("AddNoSaleTransaction");
                            }
                        }
                        else
                        {
                            //On Failure
                            this.DisplayTransacationStatus += "Failed";
                            result += this.RollBackTransaction("AddNoSaleTransaction");
                        }
                    }
                    else
                    {
                        //On Failure
                        this.DisplayTransacationStatus += "Failed";
                        result += this.RollBackTransaction("AddNoSaleTransaction");
                    }
                }
                catch (Exception exc)
                {
                    this.DisplayTransacationStatus += "Failed";
                    result += new Result(3461085, ResultSeverity.WARNING, exc);
                    //On Failure
                    result += this.RollBackTransaction("AddNoSaleTransaction");
                }
            }

            #endregion

            return result;
        }


        /// <summary>
        /// This functions add the change amount.
        /// It's tender cash only.
        /// </summary>
        /// <param name="dChange">Change to be returned to user</param>
        /// <param name="oCurrentUser">Current user</param>
        public Result AddChangeTransaction(decimal dChange, IAccessUser oCurrentUser)
        {
            Result result = Result.Success;
            // Only negative amounts are recorded, because change leaves the drawer;
            // FinishTransaction passes the unapplied cash negated. Zero or positive input adds
            // nothing and returns success.
            if (dChange < 0M)
            {
                IDrawerTransaction oRiderTransaction = (IDrawerTransaction)this.NewChild("Welririx.Cashiering.DrawerTransaction") as IDrawerTransaction;

                if (oRiderTransaction != null)
                {

                    // Rounding works on the absolute amount, and the sign is then put back on both
                    // the rounded change and the rounding difference, so an input of -7.63 is
                    // rounded as 7.63 and comes back negative.
                    decimal dRoundHolder = dChange;
                    Rounding roundprocessor = new Rounding();
                    decimal orChangeAmount = NullDefault.DecimalDefault;
                    decimal dAbsoluteChange = Math.Abs(dChange);
                    result += roundprocessor.DetermineChangeToRound("CASH", ref dAbsoluteChange, out orChangeAmount);
                    dChange = Math.Sign(dRoundHolder) * dAbsoluteChange;
                    orChangeAmount = Math.Sign(dRoundHolder) * orChangeAmount;
                    oRiderTransaction.AddedBy = oCurrentUser.Employee.EmployeeID;
                    oRiderTransaction.AddedDateTime = ServerApplication.GetDateNow();

                    // The change row is credited to this transaction's cashier, or to the current
                    // user when the cashier has no employee ID.
                    if (string.IsNullOrEmpty(this.Cashier.EmployeeID))
                    {
                        oRiderTransaction.TransactionBy = oCurrentUser.Employee;
                        oRiderTransaction.Cashier = oCurrentUser.Employee;
                    }
                    else
                    {
                        oRiderTransaction.TransactionBy = this.Cashier;
                        oRiderTransaction.Cashier = this.Cashier;
                    }

                    
                    oRiderTransaction.CashDrawer = this.CashDrawer;
                    oRiderTransaction.CashRegister = this.CashRegister;
                    oRiderTransaction.IsPayment = false;
                    oRiderTransaction.RegisterTransaction = this;
                    oRiderTransaction.Tender = CashDrawerTender.CASH;
                    oRiderTransaction.TransactionAmount = dChange;
                    oRiderTransaction.TransactionDateTime = ServerApplication.GetDateNow();
                    oRiderTransaction.TransactionType = CashDrawerTranType.CHANGE;
                    result += oRiderTransaction.AddDrawerTransaction();
                    // TransactionAmount is lowered by the change in memory; Add and Update
                    // recompute it from the drawer transactions whenever they save.
                    this.TransactionAmount += dChange;

                    // A rounding distribution is added against the change row only when rounding
                    // returned a difference other than NullDefault.DecimalDefault.
                    if (result.IsSuccess && orChangeAmount != NullDefault.DecimalDefault)
                    {
                        result += AddRoundingPaymentDistribution(oRiderTransaction, orChangeAmount);
                    }

                    if (result.IsSuccess)
                    {
                        // Reloading brings the new change row into DrawerTransactions, which
                        // GetChangeAmount reads once the transaction is complete.
                        result += this.Load();
                    }
                }
            }

            return result;
        }

        public decimal GetChangeAmount()
        {
            decimal changeTotal = 0.00M;

            // For a complete transaction, change is the CHANGE rows negated back to positive, e.g.
            // one row of -7.63 gives 7.63. Before completion no change row exists yet, so the
            // unapplied cash stands in as the amount to hand back.
            if (this.Status == CashRegTranStatus.COMPLETE)
            {
                foreach (IDrawerTransaction dt in DrawerTransactions)
                {
                    if (dt.TransactionType == CashDrawerTranType.CHANGE)
                    {
                        changeTotal += ((-1m) * dt.TransactionAmount);
                    }
                }
            }
            else
            {
                changeTotal = this.CashAvailable;
            }

            return changeTotal;
        }

        /// <summary>
        /// Suspends the register transaction.
        /// </summary>
		public Result Suspend()
		{
            Result result = Result.Success;

            // The SUSPENDED status is saved, then Clear empties this object; the drawer key saved
            // beforehand is restored and the drawer reloaded, so the object stays tied to the same
            // drawer for the next transaction.
            this.Status = CashRegTranStatus.SUSPENDED;
            int oldKey = this.CashDrawer.CashDrawerKey;

            result += this.Update();
            result += this.Clear();

            this.CashDrawer.CashDrawerKey = oldKey;
            result += this.CashDrawer.LoadByKey();

            return result;
		}

		/// <summary>
		/// Resumes a transaction.
		/// </summary>
		/// <param name="registerTransactionKey"></param>
        /// <param name="resumeCashDrawer"></param>
        public Result Resume(int registerTransactionKey, ICashDrawer resumeCashDrawer)
		{
            Result result = Result.Success;

            // Loads the suspended transaction by key, then moves it to the resuming drawer and
            // that drawer's register, which may differ from where it was suspended. It is reopened
            // and saved only when all the loads succeeded.
            this.RegisterTransactionNumber = registerTransactionKey;
            result += this.LoadByKey();

            // associate incoming cash drawer
            this.CashDrawer.CashDrawerKey = resumeCashDrawer.CashDrawerKey;
            result += this.CashDrawer.LoadByKey();

            this.CashRegister.CashRegisterKey = resumeCashDrawer.CashRegister.CashRegisterKey;
            result += this.CashRegister.LoadByKey();

            if (result.IsSuccess)
            {
                this.Status = CashRegTranStatus.OPEN;
                result += this.Update();
            }

            return result;
        }

        /// <summary>
        /// Acquires the collection of transactions that have been suspended and can be resumed.
        /// </summary>
        /// <returns>True if read successfully.</returns>
        public Result GetTransToResume(IAccessUser oUser, DBOperativeCollection where, out IRegisterTransactionCollection transactionsToResume)
        {
            Result result = Result.Success;

            // collections
            IRegisterGroupSetupCollection allowedRegisterGroups = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetupCollection", oUser) as IRegisterGroupSetupCollection;

            // transactions to resume out param object init
            transactionsToResume = ServerApplication.NewComponent("Welririx.Cashiering.RegisterTransactionCollection", oUser) as IRegisterTransactionCollection;

            // where
            result += allowedRegisterGroups.Load();

            // A null filter is replaced by a new collection; a filter passed in is added to, so
            // the caller's collection gains the conditions below. After the register-group
            // exclusions, rows with status code C, V or a single space are filtered out, and the
            // rest are loaded into transactionsToResume.
            if (where == null)
            {
                where = new DBOperativeCollection();
            }

            // non select security permissions
            foreach (IRegisterGroupSetup registerGroup in allowedRegisterGroups)
            {
                // Each register group that is not effective, or for which the user lacks the
                // Suspend and Resume right, is excluded with a not-equal condition on the
                // register's group, so only transactions from permitted groups can be listed.
                if ((false == registerGroup.IsEffective)
                    || (false == oUser.HaveAccRight("Cashiering/Register Groups/" + registerGroup.RegisterGroup + "/Cash Register/Suspend and Resume")))
                {
                    where.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "RegisterTransaction.CashRegister.RegisterGroupSetupKey.RegisterGroup",
                        ComparisonOperator.NOT_EQUAL,
                        registerGroup.RegisterGroup)
                        );
                }
            }


            // db operatives
            where.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "RegisterTransaction.Status",
                        ComparisonOperator.NOT_EQUAL,
                        "C")
                        );
            where.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "RegisterTransaction.Status",
                        ComparisonOperator.NOT_EQUAL,
                        "V")
                        );
            where.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "RegisterTransaction.Status",
                        ComparisonOperator.NOT_EQUAL,
                        " ")
                        );

            
            // load
            result += transactionsToResume.Load(where);


            return result;
        }

        /// <summary>
        ///  Apply Payment, E.g, Cash, Check, Credit Card, etc to the charge collection
        /// </summary>
        /// <param name="oCurrentPayment">Current pAYMENT Distribution collection</param>
        /// <param name="p_bIsApplyExtraAsOverpay">Overpay flag</param>
        /// <returns></returns>
        public Result AddPayment(ref IDrawerTransaction oCurrentPayment, 
            bool p_bIsApplyExtraAsOverpay)
        {
            // The shorter overload always distributes the payment to charges.
            return AddPayment(ref oCurrentPayment, true, p_bIsApplyExtraAsOverpay);
        }

        /// <summary>
        ///  Apply Payment, E.g, Cash, Check, Credit Card, etc to the charge collection
        /// </summary>
		/// <param name="oCurrentPayment">Current pAYMENT Distribution collection</param>
		/// <param name="isDistributePayment">Is should be distributed</param>
		/// <param name="p_bIsApplyExtraAsOverpay">Overpay flag</param>
		/// <returns></returns>
		public Result AddPayment(ref IDrawerTransaction oCurrentPayment, 
            bool isDistributePayment,
            bool p_bIsApplyExtraAsOverpay)
		{
		    Result result = Result.Success;

            // A transaction number below 1000 marks a register transaction with no saved record
            // (Add resets the number to 0 on failure), so the payment is refused with an
            // informational result and nothing is saved.
            if (this.RegisterTransactionNumber < 1000)
            {
                result += new Result(-1, ResultSeverity.INFORMATIONAL, "Cannot add a payment to a null record register transaction.");
            }
            else
            {
                // A payment without a tender is refused before anything is saved.
                if (oCurrentPayment.Tender.Equals(CashDrawerTender.NONE))
                {
                    result += new Result(326383216832732, ResultSeverity.INFORMATIONAL, "Invalid tender type.");
                }
                else
                {
                    #region Set Values
                    // set the values for new transaction
                    oCurrentPayment.CashDrawer = this.CashDrawer;
                    // The payment is tied to this transaction's drawer, register and cashier and
                    // marked as a PAYMENT before saving, replacing whatever the caller had set for
                    // these.
                    oCurrentPayment.Cashier = this.Cashier;
                    oCurrentPayment.CashRegister = this.CashRegister;
                    oCurrentPayment.IsPayment = true;
                    oCurrentPayment.RegisterTransaction = this;
                    oCurrentPayment.TransactionBy = this.Cashier;
                    oCurrentPayment.TransactionDateTime = ServerApplication.GetDateNow();
                    oCurrentPayment.TransactionType = CashDrawerTranType.PAYMENT;
                    #endregion

                    // A transaction number above 1 means the row was saved before, so it is
                    // updated; otherwise it is added as a new row.
                    result += oCurrentPayment.TransactionNumber > 1
                              ? oCurrentPayment.Update()
                              : oCurrentPayment.Add();

                    if (result.IsSuccess)
                    {
                        // authorize 
                        result += oCurrentPayment.AuthorizeDrawerTransaction();

                        #region Distribution
                        // Distribution starts only after the drawer transaction has been
                        // authorized successfully.
                        if (result.IsSuccess)
                        {
                            // Distribution happens only when there is no payment server
                            // transaction (key 1 or below) or the server approved it, so a payment
                            // with any other server status stays in the drawer unapplied.
                            if (oCurrentPayment.PaymentServerTransaction.PaymentServerTransactionKey <= 1
                                || oCurrentPayment.PaymentServerTransaction.TransactionStatus == TransactionStatus.APPROVED)
                            {
                                IChargeCollection oSelectedChargeCollection = null;
                                // Charges selected by pay order come first; if that gives an empty
                                // collection, the charges accepting this tender are used instead.
                                // A null result skips the fallback, and ApplyPayment then does
                                // nothing with it.
                                result += this.Charges.GetSelectedChargesByPayOrder(out oSelectedChargeCollection);

                                if (oSelectedChargeCollection != null
                                    && oSelectedChargeCollection.Count < 1)
                                {
                                    result += this.Charges.GetChargesByTender(oCurrentPayment.Tender, out oSelectedChargeCollection);
                                }

                                if (isDistributePayment)
                                {
                                    if (result.IsSuccess)
                                    {
                                        result += this.ApplyPayment(oCurrentPayment, ref oSelectedChargeCollection, p_bIsApplyExtraAsOverpay);
                                    }

                                    // Extra funds are moved to an overpayment charge only when
                                    // asked; ApplyPayment receives the same flag, so it does not
                                    // also turn the leftover into a rounding distribution.
                                    if (p_bIsApplyExtraAsOverpay)
                                    {
                                        result += this.ApplyFundsAsOverpayment(oCurrentPayment, ref oSelectedChargeCollection);
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }

		    // The reload runs whether or not anything succeeded, so the collections match the
		    // database after any partial work.
		    result += this.Load();

		    return result;
		}
		#endregion
        #endregion

        private bool HasAssociatedMerchantAccount(CashDrawerTender tender)
        {
            // True only when the register has a setup for the tender and that setup's merchant
            // account key is above 1.
            IRegisterTenderSetup setupForTender = this.CashRegister.GetSetupForTender(tender);
            return setupForTender != null && setupForTender.MerchantAccountKey.MerchantAccountKey > 1;
        }

        #region Public Methods on Charges

        /// <summary>
        /// Adds a charge.
        /// </summary>
        /// <param name="AddedCharge"></param>
		/// <returns>The result of the operation.</returns>
        public Result AddCharge(ICharge AddedCharge)
		{
            Result result = Result.Success;

            // When there is no saved transaction number yet, adding a charge first creates the
            // register transaction: register from the drawer, cashier from the drawer's cashier
            // or, if that ID is blank, the current user, with a PAYMENT type and OPEN status.
            if (this.RegisterTransactionNumber < 1000)
            {
                this.Status = CashRegTranStatus.OPEN;;
                this.CashRegister = this.CashDrawer.CashRegister;
                this.Cashier = !string.IsNullOrEmpty(this.CashDrawer.Cashier.EmployeeID.Trim()) ? this.CashDrawer.Cashier : this.UserInfo.Employee;
                this.TransactionDateTime = System.DateTime.Now;
                this.TransactionType = CashRegTranType.PAYMENT;
                this.Status = CashRegTranStatus.OPEN;
                result += this.Add();
            }

            if (result.IsSuccess)
            {
                AddedCharge.RegisterTransaction = this;

                // The charge setup is loaded before the charge is saved, and
                // ReIndexChargeCollection then renumbers payment order with the new charge
                // included.
                result += AddedCharge.ChargeSetup.LoadByKey();
                result += AddedCharge.Add();
                
                if (result.IsSuccess)
                {
                    result += ReIndexChargeCollection();

                    // A one-element collection holds only the new charge, so existing non-voided
                    // payments whose tender it accepts spill their undistributed remainder onto
                    // it. Example: 100.00 cash with 80.00 distributed leaves 20.00; against a
                    // 30.00 charge, 20.00 is applied unless cash rounding covers the 10.00 gap.
                    IChargeCollection chargeCol = ServerApplication.NewComponent("Welririx.Cashiering.ChargeCollection", this.UserInfo) as IChargeCollection;
                    result += chargeCol.Add(AddedCharge);

                    foreach (IDrawerTransaction dt in this.DrawerTransactions)
                    {
                        if (ChargeAcceptsTender(dt.Tender, AddedCharge) && !dt.IsVoided)
                        {
                            result += this.ApplyPayment(dt, ref chargeCol);
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result += this.Load();
                    }
                }
            }

            return result;
		}

        /// <summary>
        /// Reloads, then gives charges payment orders 1, 2, 3 and so on in ascending charge key
        /// order, so deleting a charge closes the gap in the numbering. Ends by saving this
        /// register transaction.
        /// </summary>
        private Result ReIndexChargeCollection()
        {
            // declared vars
            Result result = Result.Success;

            // lookup collection load
            result += this.Load();

            if (this.Charges.Count > 0)
            {
                // sort by charge key
                // this is to prevent overriden payment order as charges get deleted
                SortedList<int, int> tempCollection = new SortedList<int, int>();

                foreach (ICharge charge in this.Charges)
                {
                    tempCollection.Add(charge.ChargeKey, 0);
                }


                // loop and assign incrementing payment order # to charges
                {
                    // declared
                    int count = 1;
                    IComponent foundCharge;

                    // Example: charge keys 1205, 1010 and 1100 receive orders 3, 1 and 2. Charges
                    // with keys of 999 or less get their number in memory only and are not saved.
                    foreach (KeyValuePair<int, int> kvp in tempCollection)
                    {
                        foundCharge = null;

                        result += this.Charges.FindByKey(kvp.Key, ref foundCharge);

                        if (foundCharge != null
                            && result.IsSuccess)
                        {
                            ICharge charge = (ICharge)foundCharge;
                            charge.PaymentOrder = count;

                            // if not Adds or New Row
                            if (charge.ChargeKey > 999)
                            {
                                result += charge.Update();
                            }

                            count++;
                        }
                    }

                    // update register transaction
                    result += this.Update();
                }
            }

            return result;
        }

        // This method determines if a charge accepts a specified tender.  
        // If tender type is unknown, return false.
        private bool ChargeAcceptsTender(CashDrawerTender Tender, ICharge charge)
        {
            bool acceptsTender = false;
            // Maps the drawer tender to the cashiering tender flag. SUREPAY and any unlisted
            // tender leave the value at 0, and the test below rejects 0, so such tenders never
            // match a charge.
            CashieringTenderType enumTenderType = 0;

            // parse to the tender type
            switch (Tender)
            {
                case CashDrawerTender.CASH:
                    enumTenderType = CashieringTenderType.CASH;
                    break;

                case CashDrawerTender.CHECK:
                    enumTenderType = CashieringTenderType.CHECK;
                    break;

                case CashDrawerTender.CREDIT_CARD:
                    enumTenderType = CashieringTenderType.CREDIT_CARD;
                    break;

                case CashDrawerTender.DEBIT_CARD:
                    enumTenderType = CashieringTenderType.DEBIT_CARD;
                    break;

                case CashDrawerTender.EXCHANGE_TENDER:
                    enumTenderType = CashieringTenderType.EXCHANGE_TENDER;
                    break;

                case CashDrawerTender.MONEY_ORDER:
                    enumTenderType = CashieringTenderType.MONEY_ORDER;
                    break;

                case CashDrawerTender.SUREPAY:	// not needed for comparison - match tre value
                    break;
            }

            // test
            if ((enumTenderType & (CashieringTenderType)charge.TenderType) == enumTenderType
                && enumTenderType != 0)
            {
                // Reached when the charge's TenderType contains every bit of the mapped flag.
                // Example: a charge allowing both cash and check accepts CHECK, because masking
                // its tender type with CHECK gives CHECK back.
                acceptsTender = true;
            }

            return acceptsTender;
        }

        /// <summary>
        /// Adds a collection of charges.
        /// </summary>
        /// <param name="AddedCharges"></param>
		/// <returns>The result of the operation.</returns>
        public Result AddCharges(IChargeCollection AddedCharges)
		{
            Result result = Result.Success;

            // Each charge goes through AddCharge, so each may create the transaction, renumber
            // charges, apply payments and reload; a failure on one charge does not stop the rest
            // from being added.
            foreach (ICharge charge in AddedCharges)
            {
                result += this.AddCharge(charge);
            }

            return result;
		}

        /// <summary>
        /// Deletes a charge related to the transaction.
        /// </summary>
        /// <param name="DeletedChargeKey"></param>
        /// <returns>The result of the operation.</returns>
        public Result DeleteCharge(int DeletedChargeKey)
        {
            Result result = Result.Success;

            // Find and delete the charge from the collection
            IComponent charge = null;

            // Charges are loaded only if not yet loaded. A key not found in the collection deletes
            // nothing, and reindexing still runs if everything so far succeeded.
            if (!this.Charges.IsLoaded)
            {
                result = this.Charges.Load();
            }

            result += this.Charges.FindByKey(DeletedChargeKey, ref charge);

            // Update the DB.  Update this.Charges too afterwards.
			if (charge != null)
            {
                ICharge deletedCharge = ServerApplication.NewComponent("Welririx.Cashiering.Charge", this.UserInfo) as ICharge;
                deletedCharge.ChargeKey = DeletedChargeKey;
                result += deletedCharge.LoadByKey();

                // Distributions to the charge are cleared first, which takes their amounts back
                // off the charge and deletes them, so no distribution points at the deleted charge
                // and the payments' money becomes available again.
                result += ClearDistributionsForCharge(DeletedChargeKey);

                result += deletedCharge.Delete();
            }

            if (result.IsSuccess)
            {
                result += ReIndexChargeCollection();
            }

			return result;
		}
        #endregion

        #region Complete transaction

        /// <summary>
		/// Finishes the transaction.
		/// </summary>
		/// <returns>The result of the operation.</returns>
        public Result FinishTransaction()
		{
			Result result = Result.Success;

            // Reloads from the database before opening the audit point. Each later step runs only
            // if everything before it succeeded, and one commit or rollback at the end covers the
            // whole finish.
            result += this.LoadByKey();

            // begin database transaction
            string tranAudit = "FinishTransaction";
            result += this.BeginTransaction(tranAudit);

            // pre complete actions -> rules
            if (result.IsSuccess)
            {
                // CheckTransactionBeforePay enforces the payment rules first; the
                // BeforeTransactionClose agency events then run and can also stop the finish
                // through their returned result.
                result += this.CheckTransactionBeforePay();
            }

            // invoke alter before pay
            if (result.IsSuccess)
            {
                result += InvokePreTransactionRules();
            }

            // Finalzing a transaction

			// Loop thru all charges and perform 'pay' event on those with tenders
            if (result.IsSuccess)
            {
				ArrayList tranDrawer = new ArrayList();
				// Distributions are grouped, and each group is matched to a drawer transaction
				// through the transaction number of its first element, so a group is treated as
				// belonging to one drawer row. The shared ChargeSetup action queue is cleared
				// first so RunActions executes only actions queued during this finish.
				tranDrawer = this.PaymentDistributions.GroupDistributions();
                ChargeSetup.ActionQueue.Clear();

				// invoke payment method of charges by tender
				foreach (IDrawerTransaction dt in this.DrawerTransactions)
				{
                    // The same approval rule as AddPayment applies, and voided rows are skipped;
                    // the first failing payment method leaves both loops.
                    if (dt.PaymentServerTransaction.PaymentServerTransactionKey <= 1
                        || dt.PaymentServerTransaction.TransactionStatus == TransactionStatus.APPROVED)
                    {
                        if (!dt.IsVoided)
                        {
                            foreach (IPaymentDistributionCollection paymentDistribution in tranDrawer)
                            {
                                if (((IPaymentDistribution)paymentDistribution[0]).DrawerTransaction.TransactionNumber == dt.TransactionNumber)
                                {
                                    IChargeSetup setup = ServerApplication.NewComponent("Welririx.Cashiering.ChargeSetup", this.UserInfo) as IChargeSetup;
                                    result += setup.InvokePaymentMethod(paymentDistribution);

                                    if (!result.IsSuccess)
                                    {
                                        // exit from collection
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (!result.IsSuccess)
                    {
                        // exit from collection
                        break;
                    }
				}

                if (result.IsSuccess)
                {
                    result += ChargeSetup.RunActions();
                }

			    //Add the change before commiting the transaction
                if (result.IsSuccess)
                {
                    // Unapplied cash becomes change; CashAvailable is negated because
                    // AddChangeTransaction records only negative amounts. Example: 7.63 cash left
                    // gives a -7.63 cash CHANGE row, while no cash left adds nothing.
                    result += this.AddChangeTransaction(this.CashAvailable * (-1), this.UserInfo);
                }

                // When all is well, record the charge tran type
                if (result.IsSuccess)
                {
                    // Payment interfaces run after the change row exists and before distributions
                    // are marked complete.
                    result += this.InvokePaymentInterfaces(); 
                }

				// Update Payment Distributions
                if (result.IsSuccess)
                {
                    // Every distribution, rounding ones included, is saved as COMPLETED, then the
                    // transaction itself is marked COMPLETE and saved.
                    foreach (IPaymentDistribution paymentDist in this.PaymentDistributions)
                    {
                        paymentDist.Status = TransactionStatus.COMPLETED;
                        result += paymentDist.Update();
                    }

                    //Update Register Transaction Status to "C"
                    this.Status = CashRegTranStatus.COMPLETE;

                    result += this.Update();
                }

                // invoke rules after pay
                if (result.IsSuccess)
                {
                    // AfterTransactionClose events run before the commit, so a failing rule still
                    // rolls back the whole finish.
                    result += this.InvokePostTransactionRules();
                }
            }

            // set end point
            if (result.IsSuccess)
            {
                result += this.CommitTransaction(tranAudit);
            }
            else
            {
                result += this.RollBackTransaction(tranAudit);
            }

			return result;
		}

        /// <summary>
        /// Creates a current audit trail history.
        /// </summary>
        /// <returns></returns>
        private Result InvokePaymentInterfaces()
        {
            Result result = Result.Success;

            // Calls each charge type's payment formula once, however many charges share that type,
            // and only when the formula's handler key is above 1. A Result returned by the handler
            // is merged into the outcome, and the first failure stops the loop.
            ArrayList types = new ArrayList();
            object oReturn = null;

            foreach (ICharge charge in this.Charges)
            {
                // invoke the event to record in audit trail
                if (!(types.Contains(charge.ChargeSetup.ChargeType))
                    && 1 < charge.ChargeSetup.PaymentFormula.HandlerKey)
                {
                    types.Add(charge.ChargeSetup.ChargeType);
                    result += ServerApplication.InvokeSpecificEvent(charge.ChargeSetup.PaymentFormula.HandlerKey,
                        this.UserInfo,
                        ref oReturn,
                        new object[] { charge.ChargeSetup, this });

                    if(oReturn != null && oReturn is Result)
                    {
                        result += (Result)oReturn;
                    }

                    if(false == result.IsSuccess)
                    {
                        // stop loop
                        break;
                    }
                }
            }

            return result;
        }

        // This method is used to record reversals of the charge types being added or changed during the transaction.
        private Result InvokeReversalInterfaces()
        {
            // Mirrors InvokePaymentInterfaces with the reversal formula: one call per charge type
            // whose handler key is above 1, with any returned Result merged and the loop stopped
            // at the first failure.
            Result result = Result.Success;

            ArrayList types = new ArrayList();
            object oReturn = null;

            foreach (ICharge charge in this.Charges)
            {
                // invoke the event to record in audit trail
                if (!(types.Contains(charge.ChargeSetup.ChargeType))
                    && 1 < charge.ChargeSetup.ReversalFormula.HandlerKey)
                {
                    types.Add(charge.ChargeSetup.ChargeType);
                    result += ServerApplication.InvokeSpecificEvent(charge.ChargeSetup.ReversalFormula.HandlerKey,
						this.UserInfo,
						ref oReturn,
						new object[] { charge.ChargeSetup, this });

					if(oReturn != null && oReturn is Result)
					{
						result += (Result)oReturn;
					}
                }

                if(false == result.IsSuccess)
                {
                    // stop loop
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Execute PreTransactionReassignment/BeforeTransactionClose rules
        /// </summary>
        /// <returns>True if completed.</returns>
        private Result InvokePreTransactionRules()
        {
            // declared vars
            Result result = Result.Success;
            object oReturn;

            // Runs every agency event registered as BeforeTransactionClose for this component,
            // passing the transaction; a Result handed back through oReturn is merged so a rule
            // can block the finish.
            result += this.InvokeAllAgencyEvents(
                "Welririx.Cashiering.RegisterTransaction",
                "BeforeTransactionClose",
                this.UserInfo,
                out oReturn,
                new object[] { this });

            if(oReturn != null && oReturn is Result)
            {
                result += (Result)oReturn;
            }

            return result;
        }

        private Result InvokePostTransactionRules()
        {
            // declared vars
            Result result = Result.Success;
            object oReturn;

            // Same pattern for AfterTransactionClose, after the transaction has been marked
            // complete but before commit.
            result += this.InvokeAllAgencyEvents(
                "Welririx.Cashiering.RegisterTransaction",
                "AfterTransactionClose",
                this.UserInfo,
                out oReturn,
                new object[] { this });

            if(oReturn != null && oReturn is Result)
            {
                result += (Result)oReturn;
            }

            return result;
        }

        /// <summary>
        /// Applies to cash payments only: Rounding decides whether the amount needs rounding and,
        /// if so, the rounding difference is recorded as a rounding distribution on the payment.
        /// For overpayment the difference is made positive. cashRounded tells ApplyPayment whether
        /// rounding covered the gap.
        /// </summary>
        private Result CashRoundingForCountries(bool isOverPayment, IDrawerTransaction Payment, decimal amountToEvaluate, out bool cashRounded)
        {
            Result result = Result.Success;
            cashRounded = NullDefault.BoolDefault;
            decimal rndAmount = NullDefault.DecimalDefault;

            if (Payment.Tender == CashDrawerTender.CASH)
            {
                Rounding roundProcessor = new Rounding();

                cashRounded = roundProcessor.DoesNeedRound("CASH", amountToEvaluate);

                if (cashRounded)
                {
                    result += roundProcessor.DetermineAmountToRound("CASH", ref amountToEvaluate, out rndAmount);

                    if (isOverPayment)
                    {
                        rndAmount = Math.Abs(rndAmount);
                    }

                    if (result.IsSuccess && rndAmount != NullDefault.DecimalDefault)
                    {
                        result += this.AddRoundingPaymentDistribution(Payment, rndAmount);
                    }
                }
            }

            return result;
        }

        private Result AddRoundingPaymentDistribution(IDrawerTransaction drawerTransaction, decimal distributionAmount)
        {
            Result result = Result.Success;

            // The rounding distribution is saved as COMPLETED at once, owes nothing and has the
            // CHANGE type; it is also added to PaymentDistributions so later reads of the
            // collection include it without a reload.
            IPaymentDistribution distribution = ServerApplication.NewComponent<IPaymentDistribution>();
            distribution.Status = TransactionStatus.COMPLETED;
            distribution.AmountDue = 0M;
            distribution.Charge.ChargeKey = 1;   // rounding
            distribution.DrawerTransaction = drawerTransaction;
            distribution.RegisterTransaction = this;
            distribution.DistributionAmount = distributionAmount;
            distribution.TransactionType = CashieringTransactionType.CHANGE;

            result += distribution.Add();

            result += this.PaymentDistributions.Add(distribution);

            return result;
        }

        /// <summary>
        /// Applies a payment on a drawer transaction, to a collection of charges
        /// </summary>
        /// <param name="Payment">Drawer Transaction Object</param>
        /// <param name="SelectedCharges">Charges that the Payment needs to be distributed/applied to</param>
        /// <returns></returns>
        private Result ApplyPayment(IDrawerTransaction Payment, ref IChargeCollection SelectedCharges)
        {
            // Without the overpayment flag, a leftover after all charges can still be turned into
            // a rounding distribution.
            return this.ApplyPayment(Payment, ref SelectedCharges, false);
        }

        /// <summary>
        /// Applies a payment on a drawer transaction, to a collection of charges
        /// </summary>
        /// <param name="Payment">Drawer Transaction Object</param>
        /// <param name="SelectedCharges">Charges that the Payment needs to be distributed/applied to</param>
        /// <returns></returns>
        private Result ApplyPayment(IDrawerTransaction Payment, 
            ref IChargeCollection SelectedCharges,
            bool IsApplyExtraAsOverpayment)
        {
            Result result = Result.Success;

            // Initialise the amount that will be distributed to charges
            decimal totalToDistribute = Payment.TransactionAmount;
            // totalToDistribute starts at the payment's full amount and, in the loop below, loses
            // what this payment has already distributed, so running this again distributes only
            // the remainder. Example: a 100.00 payment with 60.00 already distributed leaves
            // 40.00.
            bool isCashRounded = NullDefault.BoolDefault;

            // TotalToDistribute will not consider the round amount, i.e. the rounding adjustment;
            // if a distribution already exists, then the batch job or somewhere in the cashiering framework
            // already generated a distribution by itself and it would be double counted.
            // here, we reduce the amount to the total of the existing distributions for the payment
            // and let the push action to charges, consider the totals from the created distributions for the payment
            foreach( IPaymentDistribution distribution in this.PaymentDistributions )
            {
                // Rounding distributions attached to the payment are matched here too, so they
                // also reduce what is left.
                if( distribution.DrawerTransaction.TransactionNumber == Payment.TransactionNumber )
                {
                    totalToDistribute -= distribution.DistributionAmount;
                }
            }

            // Only tems with having an overdue amount can be selected for payment
            if ((totalToDistribute > 0.00M)
                && (SelectedCharges != null)
                && (SelectedCharges.Count > 0))
            {
                ServerApplication.NewComponent<ICharge>();
                // Nothing is distributed when the payment is already fully distributed or the
                // charge list is null or empty.
                decimal dChargeDueAmt = 0.00M;

                foreach (ICharge charge in SelectedCharges)
                {
                    // Charges are paid in the order given, each up to its unpaid balance of Total
                    // less PaymentAmount; charges already paid up are skipped.
                    if (totalToDistribute <= 0M)
                    {
                        break;
                    }

                    dChargeDueAmt = charge.Total - charge.PaymentAmount;

                    if (dChargeDueAmt > 0M)
                    {
                        // When the balance exceeds what is left, the gap is offered to cash
                        // rounding. If rounding covers it, the charge receives its full balance
                        // and the remainder goes negative, ending the loop; otherwise the charge
                        // receives only what is left. Example: 40.00 left against 50.00 due
                        // without rounding gives 40.00.
                        if (dChargeDueAmt > totalToDistribute)
                        {
                            result += this.CashRoundingForCountries(false, Payment, dChargeDueAmt - totalToDistribute, out isCashRounded);
                            if (!isCashRounded)
                            {
                                // if (the cash denomination is not accepted, distribute what is available and no need to continue
                                dChargeDueAmt = totalToDistribute;
                            }
                        }

                        IPaymentDistribution oDistribution = ServerApplication.NewComponent("Welririx.Cashiering.PaymentDistribution", this.UserInfo) as IPaymentDistribution;
                        ICharge newCharge = ServerApplication.NewComponent("Welririx.Cashiering.Charge", this.UserInfo) as ICharge;
                        newCharge.ChargeKey = charge.ChargeKey;
                        result += newCharge.LoadByKey();
                        if (result.IsSuccess && newCharge.IsLoaded)
                        {
                            // The charge was reloaded by key so the distribution's AmountDue uses
                            // saved figures; the distribution starts INCOMPLETE and
                            // FinishTransaction marks it COMPLETED.
                            oDistribution.Status = TransactionStatus.INCOMPLETE;

                            oDistribution.AmountDue = newCharge.Total - newCharge.PaymentAmount;
                            oDistribution.Charge = newCharge;
                            oDistribution.DrawerTransaction = Payment;
                            oDistribution.RegisterTransaction = this;
                            oDistribution.DistributionAmount = dChargeDueAmt;
                            oDistribution.TransactionType = CashieringTransactionType.PAYMENT;
                            result += oDistribution.Add();
                            result += this.PaymentDistributions.Add(oDistribution);

                            // adjust totals before loop
                            newCharge.PaymentAmount += dChargeDueAmt;
                            // The saved copy and the charge in the passed collection are raised by
                            // the same amount, so later charges in this loop and later callers see
                            // the payment without a reload.
                            charge.PaymentAmount += dChargeDueAmt;
                            result += newCharge.Update();
                            totalToDistribute -= dChargeDueAmt;
                        }
                        else
                        {
                            // A charge that cannot be reloaded stops the distribution with an
                            // error result; charges after it get nothing.
                            result += new Result(3461082, "A charge had an attempt to be paid but encountered an error.");
                            break;
                        }
                    }
                }

                // Money left after all charges is treated as overpayment for cash rounding, unless
                // the caller will apply it as overpayment itself.
                if (totalToDistribute > NullDefault.DecimalDefault && !IsApplyExtraAsOverpayment)
                {
                    result += this.CashRoundingForCountries(true, Payment, totalToDistribute, out isCashRounded);
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the payment among this transaction's drawer rows and distributes its undistributed
        /// remainder, choosing charges the same way as AddPayment. A key not in the collection does
        /// nothing, and no reload follows.
        /// </summary>
        public Result ReApplyPayment(int drawerTransactionKey)
        {
            Result result = Result.Success;
            
            IComponent outComponent = null;
            result += this.DrawerTransactions.FindByKey(drawerTransactionKey, ref outComponent);

            if (outComponent != null)
            {
                IDrawerTransaction oCurrentPayment = (IDrawerTransaction)outComponent;
                IChargeCollection SelectedCharges = null;
                result += this.Charges.GetSelectedChargesByPayOrder(out SelectedCharges);

                if (SelectedCharges != null
                    && SelectedCharges.Count < 1)
                {
                    result += this.Charges.GetChargesByTender(oCurrentPayment.Tender, out SelectedCharges);
                }

                if (result.IsSuccess)
                {
                    result += this.ApplyPayment(oCurrentPayment, ref SelectedCharges);
                }
            }

            return result;
        }

        /// <summary>
        /// Same lookup and charge selection as ReApplyPayment, but moves the payment's surplus onto
        /// an overpayment charge and reloads afterwards.
        /// </summary>
        public Result ApplyOverpayment(int drawerTransactionKey)
        {
            Result result = Result.Success;
            IComponent outComponent = null;
            result += this.DrawerTransactions.FindByKey(drawerTransactionKey, ref outComponent);

            if (outComponent != null)
            {
                IDrawerTransaction oCurrentPayment = (IDrawerTransaction)outComponent;
                IChargeCollection SelectedCharges = null;
                result += this.Charges.GetSelectedChargesByPayOrder(out SelectedCharges);

                if (SelectedCharges != null
                    && SelectedCharges.Count < 1)
                {
                    result += this.Charges.GetChargesByTender(oCurrentPayment.Tender, out SelectedCharges);
                }

                if (result.IsSuccess)
                {
                    result += this.ApplyFundsAsOverpayment(oCurrentPayment, ref SelectedCharges);
                }

                if (result.IsSuccess)
                {
                    result += this.Load();
                }
            }

            return result;
        }

        private Result ApplyFundsAsOverpayment(IDrawerTransaction Payment, 
            ref IChargeCollection OverPayCharges)
        {
            Result result = Result.Success;
            // The overpayment is what the payment holds beyond its applied amount, e.g. 120.00
            // taken and 100.00 applied gives 20.00.
            decimal dOverPayAmount = Payment.TransactionAmount - Payment.ApplyAmount;

            if (dOverPayAmount > 0.00M)
            {
                // Picks the first charge whose setup allows overpayment and that is already paid
                // in full; charges still owing do not qualify.
                ICharge oOverPayCharge = OverPayCharges.Cast<ICharge>().FirstOrDefault(
                    x => x.ChargeSetup.IsOverpaymentAllowed && x.Total - x.PaymentAmount <= 0M);

                if (oOverPayCharge != null)
                {
                    // An existing distribution for this charge and payment is reloaded and
                    // increased; otherwise a new one is created, saved and added to the
                    // collection.
                    IPaymentDistribution paymentDistribution = this.PaymentDistributions.FindDistribution(oOverPayCharge, Payment);

                    if (paymentDistribution == null)
                    {
                        paymentDistribution = ServerApplication.NewComponent<IPaymentDistribution>(this.UserInfo);
                    }
                    else
                    {
                        result += paymentDistribution.Load();
                    }

                    result += oOverPayCharge.LoadByKey();

                    if (result.IsSuccess)
                    {
                        paymentDistribution.Charge = oOverPayCharge;
                        paymentDistribution.DrawerTransaction = Payment;
                        paymentDistribution.RegisterTransaction = this;
                        paymentDistribution.DistributionAmount += dOverPayAmount;
                        paymentDistribution.TransactionType = CashieringTransactionType.PAYMENT;
                        paymentDistribution.Status = TransactionStatus.INCOMPLETE;

                        if (paymentDistribution.DistributionKey > 1)
                        {
                            paymentDistribution.Update();
                        }
                        else
                        {
                            result += paymentDistribution.Add();
                            result += this.PaymentDistributions.Add(paymentDistribution);
                        }

                        oOverPayCharge.PaymentAmount += dOverPayAmount;
                        result += oOverPayCharge.Update();
                        // The payment is reloaded so its ApplyAmount includes the new
                        // distribution.
                        result += Payment.Load();
                        dOverPayAmount = 0.00M;   // found a charge for overpay, set the amount back
                    }
                }
            }

            if (result.IsSuccess && dOverPayAmount > 0.00M)
            {
                // When no charge qualifies, an informational result says so and the surplus stays
                // unapplied.
                result += new Result(1, 3461087, ResultSeverity.INFORMATIONAL, "Overpayment cannot currently be distributed to the selected charges.");
            }

            return result;
        }

        /// <summary>
        /// This method redistributes all payments to 
        /// selected charges. It adds PaymentDitribution records
        /// to the database for each charge that is paid.
        /// </summary>
        public Result RedistributeAllPayments()
        {
            // Clears every distribution, which also takes their amounts back off the charges, then
            // reapplies each non-voided payment to the charges accepting its tender. Unlike
            // AddPayment, pay-order selection is not used here.
            Result result = Result.Success;

            // start by clearing all distributions, because the charge collection stays the same
            result += this.ClearAllDistributions();

            // Loop through all the payments and call the ApplyPayment to apply them to the charges.
            IChargeCollection SelectedCharges;

            // Only non-voided PAYMENT rows are reapplied; change and exchange rows carry no charge
            // distributions.
            foreach (IDrawerTransaction oDrawerTransaction in this.DrawerTransactions)
            {
                // invalid transaction types have no relevance in charge payment distribution so reject them
                if (oDrawerTransaction.TransactionType == CashDrawerTranType.PAYMENT
                    && !oDrawerTransaction.IsVoided)
                {
                    SelectedCharges = null;
                    result += this.Charges.GetChargesByTender(oDrawerTransaction.Tender, out SelectedCharges);

                    if (result.IsSuccess && SelectedCharges != null && SelectedCharges.Count > 0)
                    {
                        // apply the payment
                        result += this.ApplyPayment(oDrawerTransaction, ref SelectedCharges);
                    }
                }
            }

            // refresh the collections
            if (result.IsSuccess)
            {
                result += this.Load();
            }

            return result;
        }

        /// <summary>
        /// Clears the specific distributions for this drawer transaction.
        /// </summary>
        /// <returns>The drawer transaction result.</returns>
        public Result ClearDistributionsForPayment(int drawerTransactionKey)
        {
            Result result = Result.Success;

            // local declarations
            ArrayList deleteKeys = new ArrayList();

            // prepare the delete list
            foreach (PaymentDistribution distribution in this.PaymentDistributions)
            {
                // Keys are collected first because ClearPaymentDistribution removes entries from
                // PaymentDistributions, which would disturb this loop if done inside it.
                if (distribution.DrawerTransaction.TransactionNumber == drawerTransactionKey)
                {
                    deleteKeys.Add(distribution.DistributionKey);
                }
            }

            if (deleteKeys.Count > 0)
            {
                foreach (int distributionKey in deleteKeys)
                {
                    result += this.ClearPaymentDistribution(distributionKey);
                }
            }

            return result;
        }

        /// <summary>
        /// Clears the specified charge from all distributions.
        /// </summary>
        /// <param name="extenralChargeKey"></param>
        /// <returns></returns>
        public Result ClearDistributionsForCharge(int extenralChargeKey)
        {
            //  declared
            Result result = Result.Success;

            // local declarations
            ArrayList deleteKeys = new ArrayList();

            // prepare the delete list
            foreach (IPaymentDistribution distribution in this.PaymentDistributions)
            {
                // Collected first for the same reason as in ClearDistributionsForPayment.
                if (distribution.Charge.ChargeKey == extenralChargeKey)
                {
                    deleteKeys.Add(distribution.DistributionKey);
                }
            }

            // remove from collections
            // and reset the charge total paid
            foreach (int distributionKey in deleteKeys)
            {
                result += this.ClearPaymentDistribution(distributionKey);
            }

            return result;
        }

        /// <summary>
        /// Clears all distributions.
        /// </summary>
        /// <returns></returns>
        public Result ClearAllDistributions()
        {
            Result result = Result.Success;

            // Only non-voided PAYMENT rows are cleared, so rounding distributions tied to change
            // rows stay in place.
            foreach (IDrawerTransaction dt in this.DrawerTransactions)
            {
                if (dt.TransactionType == CashDrawerTranType.PAYMENT
                    && !dt.IsVoided)
                {
                    result += this.ClearDistributionsForPayment(dt.TransactionNumber);
                }
            }

            // refresh the collections
            if (result.IsSuccess)
            {
                result += this.Load();
            }

            return result;
        }

        // public methods have done their blocking, do not need to call audit in this function
        private Result ClearPaymentDistribution(int distributionKey)
        {
            Result result = Result.Success;

            // Loads the distribution fresh, takes its amount back off the matching charge in
            // Charges and saves it, then removes it from the collection and deletes it. Example: a
            // charge paid 60.00 with a 40.00 distribution drops to 20.00. If the charge is not in
            // Charges, nothing changes and the distribution stays.
            IPaymentDistribution distribution = ServerApplication.NewComponent("Welririx.Cashiering.PaymentDistribution", this.UserInfo) as IPaymentDistribution;
            distribution.DistributionKey = distributionKey;
            result += distribution.LoadByKey();

            if (result.IsSuccess
                && distribution.IsLoaded)
            {
                IComponent outComponent = null;
                result += this.Charges.FindByKey(distribution.Charge.ChargeKey, ref outComponent);

                if (outComponent != null)
                {
                    ICharge charge = (ICharge)outComponent;
                    charge.PaymentAmount = charge.PaymentAmount - distribution.DistributionAmount;
                    result += ((ICharge)outComponent).Update();

                    // remove from collection
                    result += this.PaymentDistributions.RemoveByKey(distributionKey);

                    // delete from dbase
                    if (result.IsSuccess)
                    {
                        result += distribution.Delete();
                    }
                }
            }

            return result;
        }
        #endregion

        #region Verify Register Transactions and Account Collections Status
        /// <summary>
        /// Checks if each charge has its total paid fully or if it accepts a partial payment.
        /// </summary>
        /// <returns></returns>
        public Result CheckTransactionBeforePay()
        {
            // Distributions plus rounding may not exceed the total paid. The zero-paid check below
            // assigns rather than adds, so with no payments its message replaces this one.
            Result result = Result.Success;

            // prevent over distribute
            if (this.ApplyAmount + this.RoundAmount > this.DisplayTotalPaid)
            {
                //the total distribution amount cannot exceed the total paid amount.
                string msg = this.GetLocalString("DistributionCannotExceedTotal");
                result = new Result(3461082, ResultSeverity.INFORMATIONAL, msg);
            }

            // verify enough payments in transaction (not 0.00)
            if (this.DisplayTotalPaid == 0.00M)
            {
                result = new Result(3461083, ResultSeverity.INFORMATIONAL, "No Payments Have Been Accepted Yet. At least 1 payment must be accepted to complete transaction.");
            }

            // verify all charges are completely paid
            if (result.IsSuccess)
            {
                // Unapplied check, credit or debit funds block finishing; unapplied cash does not,
                // since FinishTransaction hands it back as change.
                if ((this.CheckAvailable > 0.00M)
                    || (this.CreditAvailable > 0.00M)
                    || (this.DebitAvailable > 0.00M))
                {
                    result = result + new Result(1, ResultSeverity.INFORMATIONAL, "Available funds that are not cash must be applied to charges to continue transaction.");
                }

                string sErrorMessage;
                foreach (ICharge charge in this.Charges)
                {
                    // Checked at the top of each pass, so the loop stops after the first charge
                    // that fails.
                    if (!result.IsSuccess)
                    {
                        break;
                    }

                    // verify all charges are completely paid or allows under payment
                    if ((charge.PaymentAmount < charge.Total)
                        || (charge.Total == 0))
                    {
                        // A charge paid less than its total, or with a zero total, needs
                        // underpayment allowed in its setup. Example: total 50.00 with 30.00 paid
                        // fails unless the setup allows it.
                        if (!charge.ChargeSetup.IsUnderPaymentAllowed)
                        {
                            sErrorMessage = string.Format("{0} {1} {2}",
                                "Charge #", charge.PaymentOrder,
                                " does not allow partial payment. Pay this charge in full to continue.");

                            result = result + new Result(3461981, ResultSeverity.INFORMATIONAL, sErrorMessage);
                        }
                    }

                    // test for overpayment against setup
                    if (charge.PaymentAmount > charge.Total
                        && !charge.ChargeSetup.IsOverpaymentAllowed)
                    {
                        // A charge paid beyond its total fails unless its setup allows
                        // overpayment; the message is looked up by ID for the user's culture.
                        string msg = this.GetLocalString("OverpaymentNotAllowed");
                        result += new Result(3461087, ResultSeverity.INFORMATIONAL, msg);
                    }
                }
            }

            return result;
        }
        #endregion

        #region private methods
        private Result CopyDrawerTransaction(
            ref IDrawerTransaction SourceTransaction,
            ref IDrawerTransaction DestinationTransaction)
        {
            Result result = Result.Success;
            // Copies only the source fields that are filled in: a positive amount, an escrow key
            // above 1, non-empty text and an expiration year above 1. Anything else leaves the
            // destination's value as it was. Tender is copied in every case.
            if (SourceTransaction.TransactionAmount > 0.0M)
            {
                DestinationTransaction.TransactionAmount = SourceTransaction.TransactionAmount;
            }

            DestinationTransaction.Tender = SourceTransaction.Tender;

            if (SourceTransaction.EscrowAccount.EscrowAccountKey > 1)
            {
                DestinationTransaction.EscrowAccount.EscrowAccountKey = SourceTransaction.EscrowAccount.EscrowAccountKey;
            }

            if (SourceTransaction.CheckNumber.Length > 0)
            {
                DestinationTransaction.CheckNumber = SourceTransaction.CheckNumber;
            }

            if (SourceTransaction.CheckAccountholderName.Length > 0)
            {
                DestinationTransaction.CheckAccountholderName = SourceTransaction.CheckAccountholderName;
            }

            if (SourceTransaction.CheckIssuingBank.Length > 0)
            {
                DestinationTransaction.CheckIssuingBank = SourceTransaction.CheckIssuingBank;
            }

            if (SourceTransaction.CheckwriterID.Length > 0)
            {
                DestinationTransaction.CheckwriterID = SourceTransaction.CheckwriterID;
            }

            if (SourceTransaction.CardType.Length > 0)
            {
                DestinationTransaction.CardType = SourceTransaction.CardType;
            }

            if (SourceTransaction.CardNumber.Length > 0)
            {
                DestinationTransaction.CardNumber = SourceTransaction.CardNumber;
            }

            if (SourceTransaction.CardholderName.Length > 0)
            {
                DestinationTransaction.CardholderName = SourceTransaction.CardholderName;
            }

            if (SourceTransaction.CardAuthorization.Length > 0)
            {
                DestinationTransaction.CardAuthorization = SourceTransaction.CardAuthorization;
            }

            if (SourceTransaction.CardExpirationDate.Year > 1)
            {
                DestinationTransaction.CardExpirationDate = SourceTransaction.CardExpirationDate;
            }

            if (SourceTransaction.Comments.Length > 0)
            {
                DestinationTransaction.Comments = SourceTransaction.Comments;
            }

            return result;
        }

        /// <summary>
        /// This function gets the available amount for payment.
        /// </summary>
        /// <param name="tender"></param>
        /// <param name="TotalAvail"></param>
        /// <returns></returns>
        private Result GetAvailableAmountsByTenderType(CashDrawerTender tender, out decimal TotalAvail)
        {
            Result result = Result.Success;
            TotalAvail = 0.00M;

            decimal[] DrawerTransactionTotals;
            // Both collections return totals in the slot order the switch uses: cash, check,
            // credit card, debit card, exchange tender, money order. Available is the drawer total
            // less the applied total in that slot, e.g. 100.00 cash taken and 92.37 applied leaves
            // 7.63. SUREPAY and any other tender give 0.
            this.DrawerTransactions.GetTotalAmountsByTenderType(out DrawerTransactionTotals);

            decimal[] PaymentDistributionTotals;
            this.PaymentDistributions.GetAppliedTotalsByTenderType(out PaymentDistributionTotals);

            //Calculate the available amounts
            switch (tender)
            {
                case CashDrawerTender.CASH:
                    TotalAvail = DrawerTransactionTotals[0] - PaymentDistributionTotals[0];
                    break;

                case CashDrawerTender.CHECK:
                    TotalAvail = DrawerTransactionTotals[1] - PaymentDistributionTotals[1];
                    break;

                case CashDrawerTender.CREDIT_CARD:
                    TotalAvail = DrawerTransactionTotals[2] - PaymentDistributionTotals[2];
                    break;

                case CashDrawerTender.DEBIT_CARD:
                    TotalAvail = DrawerTransactionTotals[3] - PaymentDistributionTotals[3];
                    break;

                case CashDrawerTender.EXCHANGE_TENDER:
                    TotalAvail = DrawerTransactionTotals[4] - PaymentDistributionTotals[4];
                    break;

                case CashDrawerTender.MONEY_ORDER:
                    TotalAvail = DrawerTransactionTotals[5] - PaymentDistributionTotals[5];
                    break;

                case CashDrawerTender.SUREPAY:	// not needed for comparison
                    break;

                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// This functions gets locals string by using the user's current UI Culture.
        /// </summary>
        /// <param name="sID">ID to look up for the string</param>
        /// <returns>Local translated string</returns>
        private string GetLocalString(string sID)
        {
            // Starts from the ID itself, so the ID is what comes back unless LoadLocalString
            // replaces it with the translated text.
            string rtnValue = sID;
            this.LoadLocalString(ref rtnValue, sID);
            return rtnValue;
        }
        #endregion

        #region Welririx Transaction methods

        public override Result Add()
        {
            // Sets TransactionAmount from the drawer rows' total, saves, then assigns the receipt
            // number in PostRegisterTransactionAdd, all inside one audit point.
            Result actionResult = Result.Success;

            actionResult = this.BeginTransaction("A_1020_1454");

            if (actionResult.IsSuccess)
            {
                #region Business code

                try
                {
                    if (this.DrawerTransactions != null)
                    {
                        this.TransactionAmount = this.DrawerTransactions.GetTransactionTotal();
                    }

                    actionResult = this.AddInternal();
                    if (actionResult.IsSuccess)
                    {
                        actionResult += this.PostRegisterTransactionAdd();

                        if (actionResult.IsSuccess)
                        {
                            actionResult += this.CommitTransaction("A_1020_1454");
                        }
                        else
                        {
                            //OnFailure
                            actionResult += this.RollBackTransaction("A_1020_1454");
                            // Resetting the number to 0 after a rollback makes checks that need a
                            // number of 1000 or more, as in AddPayment and AddCharge, treat the
                            // transaction as unsaved again.
                            this.RegisterTransactionNumber = 0;
                        }
                    }
                    else
                    {
                        //On Failure
                        actionResult += this.RollBackTransaction("A_1020_1454");
                        this.RegisterTransactionNumber = 0;
                    }
                }
                catch (Exception anyException)
                {
                    //On Failure
                    actionResult += this.RollBackTransaction("A_1020_1454");
                    this.RegisterTransactionNumber = 0;
                    actionResult += new Result(2031, ResultSeverity.ERROR, anyException);
                }
                #endregion
            }
            return actionResult;
        }

        protected override Result AddInternal()
        {
            // Audit is switched off only for the base save, and the flag is removed afterwards
            // only if this method added it, so a caller that had already disabled auditing keeps
            // it disabled.
            var wasAuditDisabled = this.BatchFlags.HasFlag(ComponentBatchFlags.AUDIT_DISABLE);
            if( false == wasAuditDisabled )
            {
                this.BatchFlags = this.BatchFlags.Add( ComponentBatchFlags.AUDIT_DISABLE );
            }

            Result actionResult = base.AddInternal();

            if( false == wasAuditDisabled )
            {
                this.BatchFlags = this.BatchFlags.Remove( ComponentBatchFlags.AUDIT_DISABLE );
            }
            
            return actionResult;
        }

        protected override Result UpdateInternal()
        {
            // Same flag handling as AddInternal, around the base update.
            var wasAuditDisabled = this.BatchFlags.HasFlag( ComponentBatchFlags.AUDIT_DISABLE );
            if( false == wasAuditDisabled )
            {
                this.BatchFlags = this.BatchFlags.Add( ComponentBatchFlags.AUDIT_DISABLE );
            }

            Result actionResult = base.UpdateInternal();

            if( false == wasAuditDisabled )
            {
                this.BatchFlags = this.BatchFlags.Remove( ComponentBatchFlags.AUDIT_DISABLE );
            }
            return actionResult;
        }

        private Result PostRegisterTransactionAdd()
        {
            Result result = Result.Success;
            string receiptNumber = string.Empty;
            // Runs after the insert because the default receipt number is the saved transaction
            // number; the receipt number is then stored with a second Update.
            result += this.GetReceiptNumber(out receiptNumber);

            if (result.IsSuccess)
            {
                this.ReceiptNumber = receiptNumber;
                result += this.Update();
            }

            return result;
        }

        public override Result Update()
        {
            Result actionResult = Result.Success;

            actionResult += this.BeginTransaction("U_1020_1454");

            if (actionResult.IsSuccess)
            {
                #region Business Code

                try
                {
                    // TransactionAmount is recomputed from the drawer rows on every save, so
                    // in-memory changes to it do not survive Update.
                    if (this.DrawerTransactions != null)
                    {
                        this.TransactionAmount = this.DrawerTransactions.GetTransactionTotal();
                    }

					// An empty payer is filled from the contact's full name; a payer already set
					// is kept.
					this.TranPayer = string.IsNullOrEmpty(this.TranPayer)
						? this.Contact.Identity.FullName
						: this.TranPayer;

                    actionResult += this.UpdateInternal();

                    if (actionResult.IsSuccess)
                    {
                        actionResult += this.CommitTransaction("U_1020_1454");
                    }
                    else //On Failure
                    {
                        actionResult += this.RollBackTransaction("U_1020_1454");
                    }
                }
                catch (Exception exc)
                {
                    //On Failure
                    actionResult += this.RollBackTransaction("U_1020_1454");
                    actionResult += new Result(2032, ResultSeverity.ERROR, exc);
                }

                #endregion
            }

            return actionResult;
        }

        public override Result Delete()
        {
            Result actionResult = Result.Success;

            actionResult = this.BeginTransaction("D_1020_1454");

            if (actionResult.IsSuccess)
            {
                #region Business code
                try
                {
                    // The base delete runs inside its own audit point, with commit on success and
                    // rollback on failure or exception.
                    actionResult = base.DeleteInternal();

                    if (actionResult.IsSuccess)
                    {
                        actionResult = this.CommitTransaction("D_1020_1454");
                    }
                    else
                    {
                        //On Failure
                        actionResult += this.RollBackTransaction("D_1020_1454");
                    }
                }
                catch (Exception anyException)
                {
                    //On Failure
                    actionResult += this.RollBackTransaction("D_1020_1454");
                    actionResult += new Result(2033, ResultSeverity.ERROR, anyException);
                }
                #endregion
            }
            return actionResult;
        }
        #endregion
    }
    #endregion
}
