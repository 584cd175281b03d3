using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.AccessControl;
using Welririx.CDR;
using Welririx.Core.ConfigurationNew;
using PaymentGatewayProvider = Welririx.Core.ConfigurationNew.Derived.PaymentGatewayProvider;
using Welririx.Core.Attributes;
using Welririx.CDR.Core;
using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.TradeLicense;
using Welririx.CDR.Use;




namespace Welririx.Cashiering
{
    #region Object Wrapper

    //***********************************************
    // This is the DrawerTransaction Component/object Wrapper
    //***********************************************

    [Serializable]
	public class DrawerTransaction : DrawerTransactionBase, IDrawerTransaction
	{
		private decimal CashDeposits = 0;
		private decimal CashAdjustments = 0;
		private decimal CashTotals = 0;
		private decimal CreditDeposits = 0;
		private decimal CreditAdjustments = 0;
		private decimal CreditTotals = 0;
		private decimal DebitDeposits = 0;
		private decimal DebitAdjustments = 0;
		private decimal DebitTotals = 0;
		private decimal CheckDeposits = 0;
		private decimal CheckAdjustments = 0;
		private decimal CheckTotals = 0;
		private decimal MiscDeposits = 0;
		private decimal MiscAdjustments = 0;
		private decimal MiscTotals = 0;
		private decimal EscrowDeposits = 0;
		private decimal EscrowAdjustments = 0;
		private decimal EscrowTotals = 0;


		#region Private Member Variables

		private decimal dApplyAmount = 0;
		private IRegisterTransactionEscrowPaymentLinkCollection m_EscrowPayemnts;
		private IPaymentServerTransaction oPaySvrTran;
		private string _paymentAccountType = null;
		#endregion

		public DrawerTransaction()
		{ }

		public DrawerTransaction( SerializationInfo info, StreamingContext context ) : base( info, context )
		{}

		#region APPLICATION CUSTOM METHODS
		//********************************************************
		// All Custom methods for this COMPONENT go in this region
		//********************************************************
		#region ADDITIONAL PROPERTIES
		public decimal ApplyAmount
		{
			get
			{
				// The total is recalculated from PaymentDistributions on every read and the setter
				// ignores its value, so ApplyAmount cannot be assigned.
				dApplyAmount = 0.00M;
				foreach( IPaymentDistribution paymentDistribution in this.PaymentDistributions )
				{
					dApplyAmount = dApplyAmount + paymentDistribution.DistributionAmount;
				}
				return dApplyAmount;
			}
			set {} 
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CashDeposit
		{
			get {  return CashDeposits; }
			set { CashDeposits = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CashAdjustment
		{
			get {  return CashAdjustments; }
			set { CashAdjustments = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CashTotal
		{
			get {  return CashTotals; }
			set { CashTotals = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CreditDeposit
		{
			get {  return CreditDeposits; }
			set { CreditDeposits = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CreditAdjustment
		{
			get {  return CreditAdjustments; }
			set { CreditAdjustments = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CreditTotal
		{
			get {  return CreditTotals; }
			set { CreditTotals = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal DebitDeposit
		{
			get {  return DebitDeposits; }
			set { DebitDeposits = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal DebitAdjustment
		{
			get {  return DebitAdjustments; }
			set { DebitAdjustments = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal DebitTotal
		{
			get {  return DebitTotals; }
			set { DebitTotals = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CheckDeposit
		{
			get {  return CheckDeposits; }
			set { CheckDeposits = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CheckAdjustment
		{
			get {  return CheckAdjustments; }
			set { CheckAdjustments = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal CheckTotal
		{
			get {  return CheckTotals; }
			set { CheckTotals = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal MiscDeposit
		{
			get {  return MiscDeposits; }
			set { MiscDeposits = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal MiscAdjustment
		{
			get {  return MiscAdjustments; }
			set { MiscAdjustments = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal MiscTotal
		{
			get {  return MiscTotals; }
			set { MiscTotals = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal EscrowDeposit
		{
			get {  return EscrowDeposits; }
			set { EscrowDeposits = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal EscrowAdjustment
		{
			get {  return EscrowAdjustments; }
			set { EscrowAdjustments = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public decimal EscrowTotal
		{
			get {  return EscrowTotals; }
			set { EscrowTotals = value; }
		}

		/// <summary>
		/// Represents the total amount this transaction has on a cash drawer transaction when grouping
		/// by transaction type
		/// </summary>
		public string CreditFormatedExp { get; set; }
		#endregion

		string cardNumberInMemory;

		/// <summary>
		/// This will retorn the full card number stored in memory. It is important
		/// to note that there is no setter. The InMemoryCardNumber can't be set directly
		/// The only way to set the InMemoryCardNumber is by setting the CardNumber property
		/// </summary>
		public override string CardNumber
		{
			get
			{
                // This code needs to try and return the full card number stored in memory
                // If that is not possible then get the field value
                return cardNumberInMemory ?? base.CardNumber;
			}
			set
			{
                // Set the card number stored in memory and parse the value if necessary
                cardNumberInMemory = value;
                base.CardNumber = GetTruncateCardNumber(value);
			}
		}

        /// <summary>
        /// The stored card value depends on CreditCardDataType: "Full" keeps the whole value,
        /// "None" stores an empty string, and any other setting keeps the last four characters when
        /// the value starts with a digit and is longer than four. For example, "4111111111111111"
        /// becomes "1111". A null value throws in the default case.
        /// </summary>
        private static string GetTruncateCardNumber(string cardNumber)
        {
            switch (ServerApplication.SysConfig.CreditCardDataType)
            {
                case "Full":
                    break;
                case "None":
                    cardNumber = string.Empty;
                    break;
                default:
                    if (cardNumber.Length > 4 &&
                        Char.IsDigit(cardNumber.ToCharArray()[0]))
                        cardNumber = cardNumber.Substring(cardNumber.Length - 4);
                    break;
            }

            return cardNumber;
        }

		ASCIIEncoding _byteEncoder;
		public byte[] CardTrack1Data
		{ 
			get 
			{
				if( _byteEncoder == null )
					_byteEncoder = new ASCIIEncoding();
				return _byteEncoder.GetBytes(this.CardTrack1); 
			}
			set
			{
				if( value != null )
				{
					if( _byteEncoder == null )
						_byteEncoder = new ASCIIEncoding();
					this.CardTrack1 = _byteEncoder.GetString(value); 
				}
			}
		}

		public byte[] CardTrack2Data
		{ 
			get 
			{
				if( _byteEncoder == null )
					_byteEncoder = new ASCIIEncoding();
				return _byteEncoder.GetBytes(this.CardTrack2); 
			}
			set
			{
				if( _byteEncoder == null )
					_byteEncoder = new ASCIIEncoding();
				// Unlike CardTrack1Data, a null value is not guarded here and throws.
				this.CardTrack2 = _byteEncoder.GetString(value); 
			}
		}

		public byte[] CardTrack3Data
		{ 
			get 
			{
				if( _byteEncoder == null )
					_byteEncoder = new ASCIIEncoding();
				return  _byteEncoder.GetBytes(this.CardTrack3); 
			}
			set
			{
				if( _byteEncoder == null )
					_byteEncoder = new ASCIIEncoding();
				this.CardTrack3 = _byteEncoder.GetString(value); 
			}
		}


		
		/// <summary>
		/// UI concatenated for Routing
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public string CheckRoutingNoString
		{  
			get { return this.CheckRoutingNo; }
			set { this.CheckRoutingNo = value; }
		}

		/// <summary>
		/// UI concatenated for Account Number
		/// </summary>
		public string CheckAccountNoString
		{  
			get { return this.CheckAccNo; }
			set { this.CheckAccNo = value; }
		}

		private IRegisterTransactionEscrowPaymentLinkCollection _escrowPayments;
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public IRegisterTransactionEscrowPaymentLinkCollection EscrowPayments
		{
			get 
			{ 
				if (_escrowPayments == null)
				{
					_escrowPayments = GetEscrowPayments();
				}

				return _escrowPayments; 
			}
		}

		#region Public Methods 
		/// <summary>
		/// UI Column Reference for register transactions
		/// </summary>
		public string Reference
		{
			get
			{
				string Reference = null;


				switch(this.Tender)
				{
					case CashDrawerTender.Check:
						Reference = this.CheckNumber;
						break;
					case (CashDrawerTender.Credit):
					case (CashDrawerTender.Debit):
						// Dashes are removed before taking the last four characters. For example,
						// "4111-1111-1111-1234" shows as "*1234", and a value of four characters
						// or fewer is shown whole after the star.
						string cardNo = this.CardNumber.Replace("-", "");
						Reference = "*" + (cardNo.Length > 4 ? cardNo.Substring(cardNo.Length - 4) : cardNo);
						break;
					case CashDrawerTender.Miscellaneous:
						Reference = this.MiscellaneousReferenceNumber;
						break;
					case CashDrawerTender.Escrow:
						break;
					case CashDrawerTender.Loan:
						break;
				}
	
				return Reference;
			}
		}
		

		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]		
		public bool IsVoided
		{ 
			// Each read runs a database query for rows whose reference transaction number is this
			// one, with type D for deposits and V otherwise. A load failure throws instead of
			// returning false.
			get 
			{
				Result oResult = Result.Success;
				// Check if the Drawer Transaction Exists in the system
				IDrawerTransactionCollection oReverseDTs = Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.DrawerTransactionCollection",
					this.UserInfo) as IDrawerTransactionCollection;
				DBOperativeCollection oOps = new DBOperativeCollection();
				oOps.Add(new IDOperativeByCommonID(ModuleName.Cashiering,"DrawerTransaction.ReferenceTransactionNumber", 
					ComparisonOperator.EqualTo, this.TransactionNumber));
				if(this.TransactionType==CashDrawerTranType.Deposit)
				{
					oOps.Add(new IDOperativeByCommonID(ModuleName.Cashiering, "DrawerTransaction.TransactionType", 
						ComparisonOperator.EqualTo, "D"));
				}
				else
				{
					oOps.Add(new IDOperativeByCommonID(ModuleName.Cashiering, "DrawerTransaction.TransactionType", 
						ComparisonOperator.EqualTo, "V"));
				}
				oResult += oReverseDTs.Load(oOps);
				if(!oResult.IsSuccess)
				{
					throw new ResultException(oResult);
				}
				// Evaluate if a drawer transaction was found the system then the drawer transaction is of type void
				// we define void as a reference of the original transaction
				if(oReverseDTs.Count > 0)
				{
					return true;
				}
				return false;
			}
			set 
			{	
			} 
		}

		public string PaymentAccountType
		{
			get
			{
				if (_paymentAccountType == null)
				{
					return String.Empty;
				}
				return _paymentAccountType;
			}
			set
			{
				_paymentAccountType = value;
			}
		}

		/// <summary>
		/// Counts totals by CashDrawer
		/// </summary>
		/// <param name="Provider"></param>
		/// <param name="type">Drawer transaction type (deposit, adjustment, void...etc)</param>
		/// <param name="tender">Transaction tender type (check, card, cash...etc)</param>
		/// <param name="count">Returns the number of transactions</param>
		/// <returns></returns>
		public Result CountTotals(CDBProvider Provider, int drwrKey, string type, string tender, out int count)
		{
			Result oResult = Result.Success;
			count = 0;
			string strSQL = "SELECT COUNT(*) AS TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE DRWRKEY = @DrawerKey "
				+ "AND TRANTYPE =  @DrawerType "
				+ "AND TENDER = @TenderType " ;

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", drwrKey));
			oCol.Add(new DBParameter("@DrawerType", type));
			oCol.Add(new DBParameter("@TenderType", tender));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess)
			{
				// COUNT always returns one row, and GetInt treats a null value as zero.
				count = Provider.GetInt(dsOut.Tables[0].Rows[0]["TOTAL"]);  // this approach gets the integer returned and converts it itno an int so we can assume zero if it doesn't exist
			}

			return oResult;
		}

		/// <summary>
		/// This method gets the sum of the transactions based on the type and tender passed in
		/// </summary>
		/// <param name="Provider"></param>
		/// <param name="type"></param>
		/// <param name="tender"></param>
		/// <param name="sum"></param>
		/// <returns></returns>
		public Result AmountSums(Welririx.Core.Data.CDBProvider Provider,
			int drwrKey, string tender , out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE DRWRKEY = @DrawerKey "
				+ "AND TENDER = @TenderType ";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", drwrKey));
			oCol.Add(new DBParameter("@TenderType", tender));
			
			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			// SUM returns NULL when no rows match, so sum stays 0 in that case.
			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}


		public Result AmountSumsForSpecifiedDate(CDBProvider Provider,int iDrwrKey ,string sTender ,DateTime dStartDate ,DateTime dStopDate , out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			// A drawer is included when its start and stop times overlap the requested range in
			// any way, including open-ended drawers with a null start or stop. Because AND binds
			// tighter than OR, the DRWRKEY <> 1 test applies only to the branch where both times
			// are null.
			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
							+ "FROM CASHIERING.DRAWERTRANSACTION DRWRTRAN "
							+ "JOIN CASHIERING.CASHDRAWER DRWR ON DRWR.DRWRKEY = DRWRTRAN.DRWRKEY "
							+ "WHERE DRWRTRAN.DRWRKEY = @DrawerKey "
							+ "AND DRWRTRAN.TENDER = @TenderType "
							+ "AND ( ( ( DRWR.STARTDTTM BETWEEN @StartDate AND  @StopDate ) "
							+ "                       AND ( DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) ) "
							+ "              OR(DRWR.STARTDTTM <= @StartDate AND "
							+ "                       DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) "
							+ "              OR(DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND "
							+ "                       DRWR.STOPDTTM >= @StopDate ) "
							+ "              OR(DRWR.STARTDTTM <= @StartDate AND "
							+ "                       DRWR.STOPDTTM >= @StopDate) "
							+ "              OR (DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM IS NULL )"
							+ "              OR (DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM IS NULL )"
							+ "               OR(DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM >= @StopDate )"
							+ "              OR (DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate )"
							+ "              OR (DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM IS NULL ) AND DRWR.DRWRKEY <> 1 )";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", iDrwrKey));
			oCol.Add(new DBParameter("@TenderType", sTender));
			oCol.Add(new DBParameter("@StartDate", dStartDate));
			oCol.Add(new DBParameter("@StopDate", dStopDate));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		/// <summary>
		/// Get the total of all CASH transactions for a register
		/// </summary>
		/// <param name="Provider">Database provider</param>
		/// <param name="regKey">Register key</param>
		/// <returns></returns>
		public Result RegisterCashSums(CDBProvider Provider, int regKey, out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE REGKEY = @RegKey "
				+ "AND TENDER = 'C'";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@RegKey", regKey));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		public Result RegisterSumsForSpecifiedDate(CDBProvider Provider, int iRegKey, DateTime dStartDate, DateTime dStopDate, out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
							+ "FROM CASHIERING.CASHREGISTER REG "
							+ "JOIN CASHIERING.CASHDRAWER DRWR ON DRWR.REGKEY = REG.REGKEY  "
							+ "JOIN CASHIERING.DRAWERTRANSACTION DRWRTRAN ON DRWR.DRWRKEY = DRWRTRAN.DRWRKEY "
							+ "WHERE REG.REGKEY = @RegKey "
							+ "AND ( ( ( DRWR.STARTDTTM BETWEEN @StartDate AND  @StopDate ) "
							+ "                       AND ( DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) ) "
							+ "              OR(DRWR.STARTDTTM <= @StartDate AND "
							+ "                       DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) "
							+ "              OR(DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND "
							+ "                       DRWR.STOPDTTM >= @StopDate ) "
							+ "              OR(DRWR.STARTDTTM <= @StartDate AND "
							+ "                       DRWR.STOPDTTM >= @StopDate) "
							+ "              OR (DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM IS NULL )"
							+ "              OR (DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM IS NULL )"
							+ "               OR(DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM >= @StopDate )"
							+ "              OR (DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate )"
							+ "              OR (DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM IS NULL ) AND DRWR.DRWRKEY <> 1 )";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@RegKey", iRegKey));
			oCol.Add(new DBParameter("@StartDate", dStartDate));
			oCol.Add(new DBParameter("@StopDate", dStopDate));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		/// <summary>
		/// Get the total transactions of all non cash transactions for a cash drawer
		/// </summary>
		/// <param name="Provider"></param>
		/// <param name="drwrKey">Cash Drawer key</param>
		/// <param name="sum">OUT: The total amount of the transactions</param>
		/// <returns></returns>
		public Result OtherSums(CDBProvider Provider, int drwrKey, out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE DRWRKEY = @DrawerKey "
				+ "AND TENDER NOT LIKE 'C'";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", drwrKey));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		public Result OtherSumsForSpecifiedDate(CDBProvider Provider, int iDrwrKey, DateTime dStartDate, DateTime dStopDate, out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
							+ "FROM CASHIERING.DRAWERTRANSACTION DRWRTRAN "
							+ "JOIN CASHIERING.CASHDRAWER DRWR ON DRWR.DRWRKEY = DRWRTRAN.DRWRKEY "
							+ "WHERE DRWRTRAN.DRWRKEY = @DrawerKey AND DRWRTRAN.TENDER NOT LIKE 'C' "
							+ "AND ( ( ( DRWR.STARTDTTM BETWEEN @StartDate AND  @StopDate ) "
							+ "                       AND ( DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) ) "
							+ "              OR(DRWR.STARTDTTM <= @StartDate AND "
							+ "                       DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) "
							+ "              OR(DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND "
							+ "                       DRWR.STOPDTTM >= @StopDate ) "
							+ "              OR(DRWR.STARTDTTM <= @StartDate AND "
							+ "                       DRWR.STOPDTTM >= @StopDate) "
							+ "              OR (DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM IS NULL )"
							+ "              OR (DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM IS NULL )"
							+ "               OR(DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM >= @StopDate )"
							+ "              OR (DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate )"
							+ "              OR (DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM IS NULL ) AND DRWR.DRWRKEY <> 1 )";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", iDrwrKey));
			oCol.Add(new DBParameter("@StartDate", dStartDate));
			oCol.Add(new DBParameter("@StopDate", dStopDate));
			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		public Result TenderSums(CDBProvider Provider, int drwrKey, out decimal sum)
		{
			Result oResult = Result.Success;
			sum = 0;

			string strSQL = "SELECT SUM(TRANAMT) as TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE DRWRKEY = @DrawerKey";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", drwrKey));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(Provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				sum = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		/// <summary>
		/// Get sum of all the Deposit transactions for a cash drawer; Deposit means a payment can be applied toward a charge
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="drwrKey"></param>
		/// <param name="total"></param>
		/// <returns></returns>
		public Result DepositTotals(CDBProvider provider, int drwrKey, string tenderType, out decimal total)
		{
			Result oResult = Result.Success;
			total = 0;

			string strSQL = "SELECT SUM(TRANAMT) AS TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE DRWRKEY = @DrawerKey "
				+ "AND TRANTYPE = 'D' "
				+ "AND TENDER = @TenderType";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", drwrKey));
			oCol.Add(new DBParameter("@TenderType", tenderType));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				total = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		/// <summary>
		/// Get the sum of all the <b>Adjustment</b> transactions for a <b>cash drawer</b>
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="drwrKey">Cash Drawer key</param>
		/// <param name="total">Returns the total sum of Adjustment transactions</param>
		/// <returns></returns>
		public Result AdjustmentTotals(CDBProvider provider, int drwrKey, string tenderType, out decimal total)
		{
			Result oResult = Result.Success;
			total = 0;

			string strSQL = "SELECT SUM(TRANAMT) AS TOTAL "
				+ "FROM CASHIERING.DRAWERTRANSACTION "
				+ "WHERE DRWRKEY = @DrawerKey "
				+ "AND TRANTYPE = 'A' "
				+ "AND TENDER = @TenderType";

			DBParameterCollection oCol = new DBParameterCollection();
			oCol.Add(new DBParameter("@DrawerKey", drwrKey));
			oCol.Add(new DBParameter("@TenderType", tenderType));

			DataSet dsOut = null;

			oResult = DataServices.ExecSQL(provider, strSQL, oCol, ref dsOut);

			if(oResult.IsSuccess && dsOut.Tables[0].Rows.Count > 0 && dsOut.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				total = (System.Decimal)dsOut.Tables[0].Rows[0]["TOTAL"];
			}
			return oResult;
		}

		/// <summary>
		/// Closes a card authorization that AuthorizeDrawerTransaction left pending (the gateway never
		/// answered): the payment server record is marked failed and the payment is offset by a void row,
		/// as a declined one is. Anything else is left as it is.
		/// </summary>
		public Result CleanUpPendingTransaction()
		{
			Result oResult = Result.Success;
			if (HasAuthorizedPayment() && PaymentServerTransaction.TransactionStatus == TransactionStatus.Pending && !IsVoided)
			{
				oResult += BeginTransaction("CleanUpPendingTransaction");
				PaymentServerTransaction.TransactionStatus = TransactionStatus.Failed;
				oResult += PaymentServerTransaction.Update();
				if (oResult.IsSuccess)
					oResult += CreateReversalTransaction();
				oResult += oResult.IsSuccess ? CommitTransaction("CleanUpPendingTransaction") : RollBackTransaction("CleanUpPendingTransaction");
			}
			return oResult;
		}
		public decimal GetTransactionAmountForAccount(Welririx.Billing.IAccount account)
		{
			return GetFilteredDistributionAmount(x => x.Charge.InternalCharge.Account.AccountKey == account.AccountKey);
		}

		public decimal GetTransactionAmountForApplication(IApplication application)
		{
			return GetFilteredDistributionAmount(x => x.Charge.InternalCharge.Application.ApplicationKey == application.ApplicationKey);
		}

		public decimal GetTransactionAmountForFee(IFee fee)
		{
			return GetFilteredDistributionAmount(x => x.Charge.InternalCharge.Fee.ApplicationFeeKey == fee.ApplicationFeeKey);
		}

		private decimal GetFilteredDistributionAmount(Func<IPaymentDistribution, bool> compare)
		{
			decimal amount = 0;
			foreach (IPaymentDistribution paymentDistribution in PaymentDistributions)
			{
				if (compare(paymentDistribution))
					amount = amount + paymentDistribution.DistributionAmount;
			}

			return amount;
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddDrawerTransaction()
		{
			return Add();
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteDrawerTransaction()
		{
			return Delete();
		}

		public Result AuthorizeDrawerTransaction()
		{
			Result oResult = Result.Success;

			IRegisterTenderSetup regTenderSetup = this.RegisterTransaction.CashRegister.GetSetupForTender(this.Tender);
			IMerchantAccount merchAcc = regTenderSetup != null ? regTenderSetup.MerchantAccountKey : null;
			// Authorization runs only when the register has a merchant account with a key above 1
			// for this tender; otherwise the method returns success without contacting the
			// gateway.
			if (merchAcc != null && merchAcc.MerchantAccountKey > 1)
			{
				this.PaymentServerTransaction.IsCardSwiped = this.CardTrack1.Trim().IsNullOrWhitespace() ? "N" : "Y";
				this.PaymentServerTransaction.MerchantAccount = merchAcc;
				this.PaymentServerTransaction.TransactionType = PaymentServerTransactionType.Sale;
				this.PaymentServerTransaction.TransactionStatus = TransactionStatus.Pending;
				this.PaymentServerTransaction.TransactionDate = DateTime.Now;
				this.PaymentServerTransaction.TransactionAmout = TransactionAmount;

				// The payment server record is saved as pending before the gateway is called, so a
				// crash during authorization still leaves a pending record tied to this
				// transaction.
				oResult += this.PaymentServerTransaction.PaymentServerTransactionKey <= 1 ? this.PaymentServerTransaction.Add() : this.PaymentServerTransaction.Update();
				oResult += Update();

				if (oResult.IsSuccess)
				{
					oResult += this.PaymentServerTransaction.Load();
					if (oResult.IsSuccess)
					{
						oResult += merchAcc.AuthorizePayment(this, this.PaymentServerTransaction);
					}
					// Any failure up to this point, whether from Load or from the gateway, marks
					// the payment server record as failed before it is saved.
					if (oResult.HasFailed)
					{
						this.PaymentServerTransaction.TransactionStatus = TransactionStatus.Failed;
					}
					oResult += this.PaymentServerTransaction.Update();

					if (oResult.IsSuccess)
					{
						this.CardAuthorization = this.PaymentServerTransaction.AuthorizationCode;
						oResult += Update();

						// A non-approved status after a successful round trip, for example a
						// decline, is offset by a negative void row of the same tender so that the drawer
						// total nets to zero for this payment.
						if (this.PaymentServerTransaction.TransactionStatus != TransactionStatus.Approved)
							oResult += CreateReversalTransaction();
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Builds a void row for the negated amount that references this transaction. The tender is
		/// the same tender the original used.
		/// </summary>
		private Result CreateReversalTransaction()
		{
			Result oResult = Result.Success;
			IDrawerTransaction rDifference = ServerApplication.NewComponent<IDrawerTransaction>();
			rDifference.ReferenceTransactionNumber = this;
			rDifference.TransactionAmount = TransactionAmount * -1;
			rDifference.Tender = Tender;
			rDifference.CardNumber = CardNumber;
			rDifference.TransactionType = CashDrawerTranType.Void;
			rDifference.RegisterTransaction = RegisterTransaction;
			rDifference.CashDrawer = RegisterTransaction.CashDrawer;
			rDifference.TransactionBy = RegisterTransaction.Cashier;
			rDifference.TransactionDateTime = DateTime.Now;
			rDifference.IsPayment = false;
			rDifference.CashRegister = RegisterTransaction.CashRegister;
			
			oResult += rDifference.AddDrawerTransaction();
			return oResult;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateDrawerTransaction()
		{
			return Update();
		}

		public bool IsPaymentDistributable()
		{
			bool retVal = false;

			// Line of credit tenders, and zero or negative amounts such as reversals, are never
			// distributed to charges.
			if (!Tender.Equals(CashDrawerTender.LineOfCredit) && TransactionAmount > 0m)
			{
				retVal = true;
			}

			return retVal;
		}

		/// <summary>
		/// Reverses this DrawerTransaction
		/// </summary>
		/// <param name="voidRegisterTransaction">The RegisterTransaction that owns the adjustment</param>
		/// <param name="dTransAmount"></param>
		public Result ReverseDrawerTransaction(IRegisterTransaction voidRegisterTransaction, out decimal dTransAmount, IAccessUser reversedBy, IVoidReason voidReason)
		{
			Result oResult = Result.Success;
			dTransAmount = 0;
			oResult += Load();
			IDrawerTransaction reversingCashDrawerTransaction = ServerApplication.NewComponent<IDrawerTransaction>();
			reversingCashDrawerTransaction.CopyFrom(this);
			// Setting the number to zero makes Add insert a new row instead of reusing the copied
			// key of the original.
			reversingCashDrawerTransaction.TransactionNumber = 0;
			reversingCashDrawerTransaction.ReferenceTransactionNumber = this;
			// A reversal of a deposit stays a deposit with a negated amount; every other type is
			// recorded as a void. IsVoided relies on this split when it searches for a reversing
			// row.
			reversingCashDrawerTransaction.TransactionType = TransactionType == CashDrawerTranType.Deposit ?
				CashDrawerTranType.Deposit : CashDrawerTranType.Void;
			reversingCashDrawerTransaction.TransactionAmount = TransactionAmount * -1;
			reversingCashDrawerTransaction.CashRegister = CashRegister;
			reversingCashDrawerTransaction.CashDrawer = CashDrawer;
			reversingCashDrawerTransaction.Tender = Tender;
			reversingCashDrawerTransaction.TransactionDateTime = ServerApplication.GetDateNow();
			reversingCashDrawerTransaction.VoidDateTime = ServerApplication.GetDateNow();
			// When a void register transaction and a reversing user are both supplied, the user's
			// employee overrides the cashier fields taken from the register transaction, and an
			// explicit void reason overrides the register transaction's reason.
			if (voidRegisterTransaction != null)
			{
				reversingCashDrawerTransaction.TransactionBy = voidRegisterTransaction.Cashier;
				reversingCashDrawerTransaction.Cashier = voidRegisterTransaction.Cashier;
				reversingCashDrawerTransaction.VoidedBy = voidRegisterTransaction.VoidedBy;
				reversingCashDrawerTransaction.RegisterTransaction = voidRegisterTransaction;
				reversingCashDrawerTransaction.VoidReason = voidRegisterTransaction.VoidReason;
			}

			if (reversedBy != null)
			{
				reversingCashDrawerTransaction.TransactionBy = reversedBy.Employee;
				reversingCashDrawerTransaction.Cashier = reversedBy.Employee;
				reversingCashDrawerTransaction.VoidedBy = reversedBy.Employee;
			}

			if (voidReason != null)
			{
				reversingCashDrawerTransaction.VoidReason = voidReason;
			}

			// The reversing row, the card reversal, the distribution reversals and the charge
			// updates all run inside one named transaction, so any failure rolls back the
			// reversing drawer transaction as well; the card gateway call inside
			// VoidCardTransaction opens its own nested named transaction.
			oResult += BeginTransaction("VoidDrawerTransactionCash");
			oResult += reversingCashDrawerTransaction.Add();

			// void the payment on the card
			if (oResult.IsSuccess && this.HasAuthorizedPayment())
			{
				oResult += this.VoidCardTransaction(reversingCashDrawerTransaction, out dTransAmount);
			}
				if (oResult.IsSuccess)
				{
					// void all payments and charges
					oResult += this.VoidAllCharges();
					if (oResult.IsSuccess)
					{
						ArrayList arPaymentDistributions = new ArrayList();
						// properly reverse all of the posted payments to charges
						foreach (IPaymentDistribution paymentDistribution in this.PaymentDistributions)
						{
							switch (paymentDistribution.Status)
							{
								case TransactionStatus.Approved:
								case TransactionStatus.ReApplied:
									// Creates another payment distribution that represents the reversal
									IPaymentDistribution voidingPaymentDistribution = ServerApplication.NewComponent("Welririx.Cashiering.PaymentDistribution",
										UserInfo) as IPaymentDistribution;
									voidingPaymentDistribution.ReferenceDistribution = paymentDistribution;
									voidingPaymentDistribution.Status = TransactionStatus.ReApplied;
									voidingPaymentDistribution.DrawerTransaction = reversingCashDrawerTransaction;
									voidingPaymentDistribution.RegisterTransaction = voidRegisterTransaction;
									voidingPaymentDistribution.DistributionAmount = paymentDistribution.DistributionAmount * -1;
									voidingPaymentDistribution.TransactionType = CashieringTransactionType.DistributionReApplied;
									voidingPaymentDistribution.Charge = paymentDistribution.Charge;
									oResult += voidingPaymentDistribution.Add();
									// Record this adjustment to the payment using the distribution we're reversing

									paymentDistribution.Charge.PaymentAmount -= paymentDistribution.DistributionAmount;
									oResult += paymentDistribution.Charge.Update();

									break;
								case TransactionStatus.Voided:
								default:

									// if the distribution was previously voided, we'll want to delete it from our collection
									arPaymentDistributions.Add(paymentDistribution.DistributionKey);
									break;
							}
						}

						// Each collected distribution is reloaded by key before its charge is
						// reduced and the row is deleted, so the charge update uses the stored
						// amount rather than the in-memory copy.
						foreach (int t in arPaymentDistributions)
						{
							IPaymentDistribution p = ServerApplication.NewComponent("Welririx.Cashiering.PaymentDistribution",
								UserInfo) as IPaymentDistribution;
							p.DistributionKey = t;
							oResult += p.LoadByKey();
							p.Charge.PaymentAmount -= p.DistributionAmount;
							oResult += p.Charge.Update();
							oResult += p.Delete();
						}
					}
				}

			

			// this variable is used for refunds on Credit cards
			dTransAmount = reversingCashDrawerTransaction.TransactionAmount;

			if (oResult.IsSuccess)
			{
				oResult += CommitTransaction("VoidDrawerTransactionCash");
			}
			else
			{
				oResult += RollBackTransaction("VoidDrawerTransactionCash");
			}

			return oResult;
		}

		private Result VoidAllCharges()
		{
			Result poRes = Result.Success;

			Hashtable voidTable = new Hashtable();
			voidTable.Add("drawerTransaction", this);
			voidTable.Add("user", this.UserInfo);

			// Billing payments are reversed for either billing license. Fee payments are voided
			// only when CDR is licensed without CDR Billing, so a payment is never reversed
			// through both paths.
			if (UserInfo.HasLicense("Billing") || UserInfo.HasLicense("CDR Billing"))
			{
				poRes += VoidBillingPayments();
			}

			if (UserInfo.HasLicense("CDR") && !UserInfo.HasLicense("CDR Billing"))
			{
				var arPaymentDistKeys = new ArrayList(
					PaymentDistributions.Cast<IPaymentDistribution>().Select(x => x.DistributionKey).ToArray());
				if (arPaymentDistKeys.Count > 0)
				{
					poRes += VoidCDRPayments(arPaymentDistKeys);
				}
			}


			return poRes;

		}

		/// <summary>
		/// Loads fee payments linked to the given distribution keys that are not already voided
		/// ('V'), then passes the same collection to each permit module in turn; the first failing
		/// module stops the rest.
		/// </summary>
		private Result VoidCDRPayments(ArrayList arPaymentDistKeys)
		{
			Result poRes = Result.Success;
			IFeePaymentCollection colFeePayment = ServerApplication.NewComponent("Welririx.CDR.FeePaymentCollection", UserInfo) as IFeePaymentCollection;

			DBOperativeCollection oOps = new DBOperativeCollection();
			oOps.Add(new IDOperativeByCommonID(CDRCore.ModuleName, "FeePayment.PAYMENTDISTRIBUTION", ComparisonOperator.In, arPaymentDistKeys));
			oOps.Add(new IDOperativeByCommonID(CDRCore.ModuleName, "FeePayment.PAYMENTSTATUS", ComparisonOperator.NotEqualTo, 'V'));

			poRes += colFeePayment.Load(oOps);

			// The collection was already dereferenced by Load, so the null check cannot prevent an
			// exception there.
			if (poRes.IsSuccess && colFeePayment != null && poRes.IsSuccess)
			{
				IBuildingApplication bldgApp = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", UserInfo);
				poRes += bldgApp.VoidCDRBuildingPayments(colFeePayment);

				if (poRes.IsSuccess)
				{
					ILicenseApplication blApp = (ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", UserInfo);
					poRes += blApp.VoidCDRBusinessLicensePayments(colFeePayment);
				}

				if (poRes.IsSuccess)
				{
					ICase caseApp = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", UserInfo);
					poRes += caseApp.VoidCDRCasePayments(colFeePayment);
				}

				if (poRes.IsSuccess)
				{
					IProjectApplication projApp = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", UserInfo);
					poRes += projApp.VoidCDRProjectPayments(colFeePayment);
				}

				if (poRes.IsSuccess)
				{
					IPlanningApplication plngApp = (IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", UserInfo);
					poRes += plngApp.VoidCDRPlanningPayments(colFeePayment);
				}

				if (poRes.IsSuccess)
				{
					ITradeLicense tlApp = (ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", UserInfo);
					poRes += tlApp.VoidCDRTradePayments(colFeePayment);
				}

				if (poRes.IsSuccess)
				{
					IUseApplication useApp = (IUseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", UserInfo);
					poRes += useApp.VoidCDRUsePayments(colFeePayment);
				}
			}

			return poRes;
		}

		private bool HasAuthorizedPayment()
		{
			// Keys of 1 or less are treated as having no gateway record, matching the check in
			// AuthorizeDrawerTransaction.
			return this.PaymentServerTransaction.PaymentServerTransactionKey > 1;
		}

		private Result VoidCardTransaction(IDrawerTransaction voidTransaction, out decimal voidedAmount)
		{
			Result oResult = Result.Success;
			voidedAmount = 0;
			IRegisterTenderSetup regTenderSetup = this.RegisterTransaction.CashRegister.GetSetupForTender(this.Tender);
			IMerchantAccount merchAcc = regTenderSetup != null ? regTenderSetup.MerchantAccountKey : null;
		
			if (merchAcc != null && merchAcc.MerchantAccountKey > 1)
			{
				// The pending reversal record and its link to the void transaction are committed
				// together with the gateway call; on failure the record is still marked as failed
				// afterward so the attempt stays visible.
				oResult += BeginTransaction("VoidCardTransactionPending");
				if (oResult.IsSuccess)
				{
					IPaymentServerTransaction tmpPmtSvrTran = ServerApplication.NewComponent<IPaymentServerTransaction>(UserInfo);
					// Unlike AuthorizeDrawerTransaction, this compares against an empty string
					// after trimming, so a null CardTrack1 throws here.
					tmpPmtSvrTran.IsCardSwiped = this.CardTrack1.Trim() == string.Empty ? "N" : "Y";
					tmpPmtSvrTran.MerchantAccount = merchAcc;
					tmpPmtSvrTran.TransactionStatus = TransactionStatus.Pending;
					tmpPmtSvrTran.TransactionDate = System.DateTime.Now;
					tmpPmtSvrTran.TransactionAmout = this.TransactionAmount;
					tmpPmtSvrTran.TransactionType = PaymentServerTransactionType.Reverse;

					oResult += tmpPmtSvrTran.Add();
					if (oResult.IsSuccess)
					{
						voidTransaction.PaymentServerTransaction = tmpPmtSvrTran;
						oResult += voidTransaction.Update();
					}

					if (oResult.IsSuccess)
					{
						oResult += merchAcc.ReversePayment(voidTransaction, voidTransaction.PaymentServerTransaction);
					}

					if (oResult.IsSuccess)
					{
						oResult += CommitTransaction("VoidCardTransactionPending");
					}
					else
					{
						oResult += RollBackTransaction("VoidCardTransactionPending");
					}

					if (!oResult.IsSuccess)
					{
						tmpPmtSvrTran.ResponseMessage = "Unhandled exception occurred in the payment gateway. Check the application logs for more information.";
						tmpPmtSvrTran.TransactionStatus = TransactionStatus.Failed;
						oResult += tmpPmtSvrTran.Update();
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// This will void all payments against charges associated with this <see cref="Welririx.Cashiering.DrawerTransaction">
		/// DrawerTransaction </see>.
		/// </summary>
		/// <returns></returns>
		private Result VoidBillingPayments()
		{
			Result oResult = Result.Success;
			Welririx.Billing.IPaymentCollection payments = ServerApplication.NewComponent<Welririx.Billing.IPaymentCollection>(UserInfo);
			DBOperativeCollection oOps = new DBOperativeCollection();
			// Only billing payments for this transaction number that are not already reversed
			// ("REVERS") are reversed, so running the void twice does not reverse a payment again.
			oOps.Add(new IDOperativeByCommonID(ModuleName.Billing, @"Payment.CashRegisterDrawerTransNo.TransactionNumber", ComparisonOperator.EqualTo, this.TransactionNumber));
			oOps.Add(new IDOperativeByCommonID(ModuleName.Billing, "Payment.Status", ComparisonOperator.NotEqualTo, "REVERS"));
			oResult += payments.Load(oOps);
			foreach (Welririx.Billing.IPayment payment in payments)
			{
				oResult += payment.ReversePayment(NullDefault.DateTimeDefault);
			}

			return oResult;
		}

		private IRegisterTransactionEscrowPaymentLinkCollection GetEscrowPayments()
		{
			IRegisterTransactionEscrowPaymentLinkCollection escPayments = ServerApplication.NewComponent<IRegisterTransactionEscrowPaymentLinkCollection>();
			DBOperativeCollection oOps = new DBOperativeCollection();
			oOps.Add(new IDOperativeByCommonID(ModuleName.Cashiering, "RegisterTransactionEscrowPaymentLink.DrawerTransaction",
				ComparisonOperator.EqualTo, this.TransactionNumber));
			escPayments.Load(oOps);
			return escPayments;
		}


		public override Result Clear()
		{
            cardNumberInMemory = null;
            return base.Clear();
		}

		private System.Nullable<bool> _validateCreditCardNumber;
		public bool ValidateCreditCardNumber
		{
			get
			{
				if (_validateCreditCardNumber == null)
				{
					// The setting is read from the gateway configuration on first access and
					// cached for the life of the instance; an explicit set overrides it.
					_validateCreditCardNumber = PaymentGatewayProviderLocator.GetConfiguration().Config.CreditCardValidation;
				}

				return _validateCreditCardNumber.Value;
			}
			set
			{
				_validateCreditCardNumber = value;
			}
		}

		private System.Nullable<PaymentGatewayProvider.CreditCardTypeValidation> _validateCreditCardType;
		public PaymentGatewayProvider.CreditCardTypeValidation ValidateCreditCardType
		{
			get
			{
				if (_validateCreditCardType == null)
				{
					_validateCreditCardType = PaymentGatewayProviderLocator.GetConfiguration().Config.CreditCardTypeValidation;
				}

				return _validateCreditCardType.Value;
			}
			set
			{
				_validateCreditCardType = value;
			}
		}

		/// <summary>
		/// This will perform several validations on the card number.
		/// 1. It will validate that the digits provided meet a specific algorithm 
		/// 2. If the algorithm says the card number is valid then based on the ConfigSetting
		/// for creditCardTypeValdiation it will determine how to proceeed when comparing
		/// the card number to the card type.
		/// 3. The valdiation will then set the Card Type property with a valid value
		/// </summary>
		/// <returns></returns>
		public Result ValidateCardInformation()
		{
			// Result object to be returned
			Result result = Result.Success;
			// Payment object used to access methods.
			Welririx.Billing.IPayment tmpPayment = ServerApplication.NewComponent<Welririx.Billing.IPayment>();
			
			// Card number without the dashes
			String strCardNumber = this.CardNumber.Replace("-", "");
			// Boolean variable used to hold the result of ValidateCreditCardDigits method.
			Boolean isValidFlag = false;

			// If the card number is blank don't try to validate.
			if (!String.IsNullOrWhiteSpace(this.CardNumber))
			{
				// Validate the card number using the provided method and out the flag
				result += tmpPayment.ValidateCreditCardDigits(strCardNumber, out isValidFlag);

				// If the result is sucess and the flag is false (which means the card number is invalid)
				// and the valdiate property is true then return an failure result.
				if (result.IsSuccess && !isValidFlag && this.ValidateCreditCardNumber)
				{
					// An invalid checksum fails only when number validation is enabled; otherwise
					// the code continues, but the type check below still requires a valid number.
					result += new Result(3448095, ResultSeverity.Error, "Card number provided is invalid.");
				}

				// Check to see if the result is sucess before continuing.
				if (result.IsSuccess)
				{
					// If the card number if valid then determine if the card type should be checked or not.
					if (isValidFlag &&
					    this.ValidateCreditCardType !=
					    PaymentGatewayProvider.CreditCardTypeValidation.Validation_None)
					{
						// Variable to hold the credit card Type
						String strCreditCardType = String.Empty;
						// Get the credit card type.
						result += tmpPayment.GetCreditCardType(strCardNumber, out strCreditCardType);
						// Check the credit card type to see if it matches what the system determinted it to be
						// using the algorthm. This will be at the there configurable options:
						// 1. Card Type always matches card number algorthm
						// 2. Card Type never matches card number algorthm
						// 3. Return a failure if the card type doesn't match the algorithm.
						// For any option the algorithm determines the Card Type so no matter what the
						// Card Type will be a valid vlaue.
						if (this.CardType != strCreditCardType)
						{
							if (this.ValidateCreditCardType == PaymentGatewayProvider.CreditCardTypeValidation.Validation_Always)
							{
								// In Always mode the detected type replaces the user's entry only
								// for the four listed brands; any other detected type leaves the
								// entered CardType as it is.
								if (strCreditCardType == "DISCOVER" || strCreditCardType == "MASTERCARD" || strCreditCardType == "AMEX" || strCreditCardType == "VISA")

									this.CardType = strCreditCardType;
							}
							else if (this.ValidateCreditCardType ==
							         PaymentGatewayProvider.CreditCardTypeValidation.Validation_WithError)
							{
								result += new Result(3448096, ResultSeverity.Error, "Card type provided is invalid for the card number provided.");
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// This method adds the drawer transaction and calls the <see cref="ValidateCardInformation"/> method
		/// before saving the transaction. This allows the drawer transaction to save Card type regardless of what the user
		/// entered. If the user entered an invalid card type the type would be auto corrected.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// Card validation runs only for credit payments, and only before the transaction
			// begins, so a validation failure writes nothing.
			if (this.TransactionType == CashDrawerTranType.Payment && this.Tender == CashDrawerTender.Credit)
			{
				result += ValidateCardInformation();
			}

			if (result.IsSuccess)
			{
				result += BeginTransaction("A_1020_1456");

				if (result.IsSuccess)
				{
					try
					{
						// Assignment rather than += drops any warnings gathered during validation;
						// the same applies to the commit result below.
						result = AddInternal();

						if (result.IsSuccess)
						{
							result = CommitTransaction("A_1020_1456");
						}
						else
						{
							result += RollBackTransaction("A_1020_1456");
						}
					}
					catch (Exception x)
					{
						result += RollBackTransaction("A_1020_1456");
						result += new Result(2031, ResultSeverity.Critical, x);
					}
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1020_1456");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1020_1456");
					}
					else
					{
						oResult += RollBackTransaction("U_1020_1456");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("U_1020_1456");
					oResult += new Result(2032, ResultSeverity.Critical, x);
				}
			}

			return oResult;
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1020_1456");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1020_1456");
					}
					else
					{
						oResult += RollBackTransaction("D_1020_1456");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("D_1020_1456");
					oResult += new Result(2033, ResultSeverity.Critical, x);
				}
			}

			return oResult;
		}

		#endregion
        #endregion
	}

    #endregion //End of Component Wrapper Class

   
}
