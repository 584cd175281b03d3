using System;
using System.Data;
using System.Web;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.Billing;

namespace Welririx.Cashiering
{
	/// <summary>
	/// A business component representing an instance of a cash drawer.
	/// </summary>
	[Serializable]
	public class CashDrawer : CashDrawerBase, ICashDrawer
	{
		private IDrawerTransactionCollection _checkTransactions;
		private IDrawerTransactionCollection _cashTransactions;
		private IDrawerTransactionCollection _creditTransactions;
		private IDrawerTransactionCollection _debitTransactions;
		private IDrawerTransactionCollection _escrowTransactions;
		private IDrawerTransactionCollection _miscTransactions;
		private ICashDrawerBalances _balances=null;

		/// <summary>
		/// Gets the calculated drawer balances for the different tenders.
		/// </summary>
		/// <value/>
		[ClientVisibility]
		public ICashDrawerBalances Balances
		{
			// Balances are calculated once and cached until RefreshState clears them.
			get
			{
				if(_balances==null)
				{
					_balances=new CashDrawerBalances(this);
				}

				return _balances;
			}
		}

		/// <summary>
		/// Gets and sets the current register group.
		/// </summary>
		/// <remarks>
		/// Delegates to CashRegister.CurrentRegisterGroup.
		/// </remarks>
		/// <value/>
		public string CurrentRegisterGroup
		{
			set
			{
			}

			get
			{
				string sRegisterGroup;
				// A register group key of 1 or less means the register has no group of its own, so
				// the drawer's default group is used.
				if (this.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey <= 1)
				{
					sRegisterGroup = this.DefaultRegisterGroup.RegisterGroup;
				}
				else
				{
					sRegisterGroup = this.CashRegister.RegisterGroupSetupKey.RegisterGroup;
				}

				return(sRegisterGroup);
			}
		}

		/// <summary>
		/// Gets and sets the path to the 'is over' icon.
		/// </summary>
		/// <value/>
		public string IsOverIconPath
		{
			set
			{
			}

			get
			{
				string strAppPath, strPath, strHTTP, strServerVirtualDir, strImageName, strHtmlTag;

				try
				{
					strAppPath = "Client/Images/Cashiering/";
					strHTTP = "http://";

					HttpContext ctx = HttpContext.Current;
					strServerVirtualDir = ctx.Request.ServerVariables["SERVER_NAME"] + "/";
					strPath = strHTTP + strServerVirtualDir + ctx.Request.ApplicationPath + "/" + strAppPath;

					// The markup carries the request's own host and application path. It is empty
					// when the drawer is under the limit, and also when no HTTP context is
					// available, because any exception falls to the catch.
					strImageName = this.IsOverCashAmount? String.Format("<IMG src={0}{1} title='Drawer is over the cash limit'> ", strPath, "CashLimitIcon.gif") : String.Empty;

					strHtmlTag = strImageName;
				}
				catch (Exception)
				{
					strHtmlTag = string.Empty;
				}

				return strHtmlTag;
			}
		}

		/// <summary>
		/// Gets and sets whether this cash drawer is over the cash amount.
		/// </summary>
		/// <value/>
		public bool IsOverCashAmount
		{
			set
			{
			}
			get
			{
				// A limit of zero or less disables the check, so the drawer is never reported as
				// over the limit.
				if(this.CashLimitAmt <= 0)
				{
					return false;
				}

				// Reaching the limit exactly already counts as over.
				return(this.CashBalance >= CashLimitAmt);
			}
		}

		/// <summary>
		/// Gets and sets the balance for the cash (C) tender.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal CashBalance
		{
			set
			{
			}

			get
			{
				return(Balances.Cash.Balance);
			}
		}

		/// <summary>
		/// Gets and sets the balance for the check (K) tender.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal CheckBalance
		{
			set
			{
			}

			get
			{
				return(Balances.Check.Balance);
			}
		}

		/// <summary>
		/// Gets and sets the balance for the credit (R) tender.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal CreditBalance
		{
			set
			{
			}

			get
			{
				return(Balances.Credit.Balance);
			}
		}

		/// <summary>
		/// Gets and sets the balance for the debit (D) tender.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal DebitBalance
		{
			set
			{
			}

			get
			{
				return(Balances.Debit.Balance);
			}
		}

		/// <summary>
		/// Gets and sets the balance for the escrow (E) tender.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal EscrowBalance
		{
			set
			{
			}

			get
			{
				return(Balances.Escrow.Balance);
			}
		}		

		/// <summary>
		/// Gets and sets the balance for the misc (M) tender.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal MiscBalance
		{
			set
			{
			}

			get
			{
				return(Balances.Misc.Balance);
			}
		}

		/// <summary>
		/// Gets and sets the deposit balance.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal DepositBalance
		{
			set
			{
			}

			get
			{
				// Deposits are stored as negative drawer amounts, so the sign is flipped to report
				// them as a positive balance.
				return (-1) * this.Balances.Deposits.Total;
			}
		}

		/// <summary>
		/// Gets and sets the total of adjustment transactions.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal AdjustmentBalance
		{
			set
			{
			}

			get
			{
				return Balances.Adjustments.Total;
			}
		}

		/// <summary>
		/// Gets and sets the cash drawer's total balance.
		/// </summary>
		/// <remarks>
		/// Read only.
		/// </remarks>
		/// <value/>
		public decimal TotalBalance
		{
			set
			{				
			}
			get
			{
				return (Balances.Balance);
			}
		}

		/// <summary>
		/// Gets the sum of this drawer's transactions matching the given wheres.
		/// </summary>
		/// <param name="drawerTransactionWheres">The wheres with which to filter.</param>
		/// <returns>the amount</returns>
		/// <exception cref="ResultException">On any application exception.</exception>
		public decimal GetTransactionTotal(DBOperativeCollection drawerTransactionWheres)
		{			
			DBOperativeCollection wheres = GetBaseAggregateWhereOps();
			wheres.Add(drawerTransactionWheres);
			return DrawerTransactions.GetTransactionAggregate(FunctionType.Sum, wheres);
		}
		#region Transaction Search Methods
		/// <summary>
		/// Gets or sets all the cash tender transactions for this drawer.
		/// </summary>
		/// <value/>
		/// <remarks>
		/// Eager.
		/// </remarks>
		public IDrawerTransactionCollection CashTransactions
		{
			get
			{
				return GetDrawerTransactions(_cashTransactions, "C");
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets all the check tender transactions for this drawer.
		/// </summary>
		/// <value/>
		/// <remarks>
		/// Eager.
		/// </remarks>
		public IDrawerTransactionCollection CheckTransactions
		{
			get
			{
				return GetDrawerTransactions(_checkTransactions, "K");
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets all the credit tender transactions for this drawer.
		/// </summary>
		/// <value/>
		/// <remarks>
		/// Eager.
		/// </remarks>
		public IDrawerTransactionCollection CreditTransactions
		{
			get
			{
				return GetDrawerTransactions(_creditTransactions, "R");
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets all the debit tender transactions for this drawer.
		/// </summary>
		/// <value/>
		/// <remarks>
		/// Eager.
		/// </remarks>
		public IDrawerTransactionCollection DebitTransactions
		{
			get
			{
				return GetDrawerTransactions(_debitTransactions, "D");
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets all the escrow tender transactions for this drawer.
		/// </summary>
		/// <value/>
		/// <remarks>
		/// Eager.
		/// </remarks>
		public IDrawerTransactionCollection EscrowTransactions
		{
			get
			{
				return GetDrawerTransactions(_escrowTransactions, "E");
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets all the misc tender transactions for this drawer.
		/// </summary>
		/// <value/>
		/// <remarks>
		/// Eager.
		/// </remarks>
		public IDrawerTransactionCollection MiscTransactions
		{
			get
			{
				return GetDrawerTransactions(_miscTransactions, "M");
			}
			set
			{
			}
		}
		
		/// <summary>
		/// The parameter is a copy of the field reference, so the loaded collection is never
		/// stored. Every property read queries the database again.
		/// </summary>
		private IDrawerTransactionCollection GetDrawerTransactions(IDrawerTransactionCollection drawers, string transactionTender)
		{
			if(drawers == null)
			{
				drawers = ServerApplication.NewComponent("Welririx.Cashiering.DrawerTransactionCollection", this.UserInfo) as IDrawerTransactionCollection;
				DBOperativeCollection wheresID = new DBOperativeCollection();

				wheresID.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.CashDrawer.CashDrawerKey", ComparisonOperator.Equal, this.CashDrawerKey));
				// Tender codes are C cash, K check, R credit, D debit, E escrow and M misc,
				// matching the balance properties.
				wheresID.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.Tender", ComparisonOperator.Equal, transactionTender));				
				
				drawers.Load(wheresID);
			}

			return drawers;
		}
		#endregion

		#region State/Action propertys and methods
		/// <summary>
		/// Gets the current state  of this business component.
		/// </summary>
		/// <value>The state.</value>
		[ClientVisibility]
		public ICashDrawerState CurrentState
		{
			set{}
			get
			{
				// A new state object is built on every read from DrawerStatus. The setter discards
				// its value, so the assignments in the constructors have no effect.
				switch(this.DrawerStatus)
				{
					case CashDrawerStatus.Activiate:
						return new Activated(this);
					case CashDrawerStatus.Closed:
						return new Closed(this);
					case CashDrawerStatus.Inactivate:
						return new InActivated(this);
					case CashDrawerStatus.Initiate:
						return new Initialized(this);
					case CashDrawerStatus.Pending:
						return new Pending(this);
					default:
						return new DefaultState(this);					
				}
			}
		}

		/// <summary>
		/// Gets a text representation of the action to perform.
		/// </summary>
		/// <value></value>
		public string Action
		{
			set{}
			get
			{
				switch(this.DrawerStatus)
				{
					case CashDrawerStatus.Activiate:
						return "Log Out";
					case CashDrawerStatus.Closed:
						return "None";
					case CashDrawerStatus.Default:
						return "None";
					case CashDrawerStatus.Pending:
						return "Count Out";
					case CashDrawerStatus.Inactivate:
						// An inactive drawer past its stop time can only be counted out, and
						// before that time it can be logged into again. An initiated drawer past
						// its stop time can only be closed.
						if(DateTime.Now > this.StopDateTime)
							return "Count Out";
						else
							return "Log In";
					case CashDrawerStatus.Initiate:
						if(this.StopDateTime < DateTime.Now)
							return "Close";
						else
							return "Count In";
					default:
						return string.Empty;
				}
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>           
		public CashDrawer()
		{
			CurrentState = new DefaultState(this);
		}

		/// <summary>
		/// Constructor used by remoting.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public CashDrawer(SerializationInfo info, StreamingContext context): base(info, context)
		{
			CurrentState = new Initialized(this);
		}
		#endregion

		/// <summary>
		/// Gets a DataSet containing all of the cash drawers for the user in the CurrentUser property.
		/// </summary>
		/// <param name="currentUser">The access user for whom we are retreiveing cash drawers.</param>
		/// <param name="ds">The DataSet by referance.</param>
		/// <returns>Success or error Result</returns>
		/// <exception cref="ResultException">On any application exception.</exception>
		public Result GetCashiersActiveDrawer(IAccessUser currentUser, out DataSet ds)
		{			
			Result result = Result.Success;

			// LIKE on the employee ID lets wildcard characters in the ID match more than one
			// cashier. Status A with a current date window selects the active drawers.
			string strActiveDrawerWhere  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER" +
				" WHERE CASHIER LIKE @Cashier" 
				+ " AND DRWRSTAT = 'A'" 
				+ " AND  DRWRKEY <> 1" 
				+ " AND ( ( @Today between STARTDTTM AND  STOPDTTM ) "  
				+ "OR ( STARTDTTM IS NULL AND STOPDTTM IS NULL ) "
				+ " OR ( STARTDTTM IS NULL AND STOPDTTM >= @Today ) "
				+ " OR ( STARTDTTM <= @Today AND STOPDTTM IS NULL ) )";
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@Cashier", currentUser.Employee.EmployeeID));
			dbParams.Add(new DBParameter("@Today", ServerApplication.GetDateNow()));
			ds = null;

			result = DataServices.ExecSQL(currentUser.GetProvider(), strActiveDrawerWhere, dbParams, ref ds);		
						
			return result;
		}

		/// <summary>
		/// Check whether a cashier has an active drawer assigned or not.
		/// </summary>
		/// <param name="CurrentUser">current logged in user</param>
		/// <param name="cashier">cashier for whom we are checking whether she has an active drawer or not</param>
		/// <returns>True if the cashier has an active drawer.</returns>
		public bool DoesCashierHaveAnActiveDrawer(IAccessUser CurrentUser, string cashier)
		{
			Result result = Result.Success;
			bool bHaveActiveDrawer = false;
			DataSet dsActiveDrawer = null;

			string strActiveDrawerWhere  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER" +
				" WHERE CASHIER = @Cashier" 
				+ " AND DRWRSTAT = 'A'" 
				+ " AND  DRWRKEY <> 1" 
				+ " AND ( ( @Today between STARTDTTM AND  STOPDTTM ) "  
				+ "OR ( STARTDTTM IS NULL AND STOPDTTM IS NULL ) "
				+ " OR ( STARTDTTM IS NULL AND STOPDTTM >= @Today ) "
				+ " OR ( STARTDTTM <= @Today AND STOPDTTM IS NULL ) )";
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@Cashier", cashier));
			dbParams.Add(new DBParameter("@Today", ServerApplication.GetDateNow()));

			result = DataServices.ExecSQL(CurrentUser.GetProvider(), strActiveDrawerWhere, dbParams, ref dsActiveDrawer);
			if(result.IsSuccess && dsActiveDrawer != null)
			{
				if(dsActiveDrawer.Tables[0].Rows.Count > 0)
					bHaveActiveDrawer = true;
			}
			
			return bHaveActiveDrawer;
		}

		public Result GetCashiersDrawer(IAccessUser currentUser, CashDrawerStatus status, out DataSet ds)
		{			
			Result result = Result.Success;

			EnumerationUtil statusUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(CashDrawerStatus));
			// The enum is converted to its single-character stored code, because the status column
			// holds a char rather than the enum name.
			char cStatus = (char)statusUtil.GetUnderlyingValue(status, true);

			string strActiveDrawerWhere  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER" +
				" WHERE CASHIER LIKE @Cashier" 
				+ " AND DRWRSTAT = @status"
				+ " AND  DRWRKEY <> 1" 
				+ " AND ( ( @Today between STARTDTTM AND  STOPDTTM ) "  
				+ "OR ( STARTDTTM IS NULL AND STOPDTTM IS NULL ) "
				+ " OR ( STARTDTTM IS NULL AND STOPDTTM >= @Today ) "
				+ " OR ( STARTDTTM <= @Today AND STOPDTTM IS NULL ) )";
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@Cashier", currentUser.Employee.EmployeeID));
			dbParams.Add(new DBParameter("@status", cStatus.ToString()));
			dbParams.Add(new DBParameter("@Today", ServerApplication.GetDateNow()));

			ds = null;

			result = DataServices.ExecSQL(currentUser.GetProvider(), strActiveDrawerWhere, dbParams, ref ds);		
						
			return result;
		}

		/// <summary>
		/// Gets a DataSet containing all of the cash drawers that will be effective between the given dates for a specific register.
		///  
		/// </summary>
		/// <param name="Provider">CDBProvider object.</param>
		/// <param name="dStartDate">Start Date.</param>
		/// <param name="dStopDate">Stop Date.</param>
		/// <param name="registerKey">The register's key.</param>
		/// <param name="ds">out by referance.</param>
		/// <returns>Success or error Result</returns>
		public Result GetDrawersByRegisterKey(CDBProvider Provider, DateTime dStartDate, DateTime dStopDate, int registerKey, out DataSet ds)
		{			
			Result result = Result.Success;

			string strDrawerName  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER" + 
				" Where (Drwrstat<>'C' OR " 
				+ "(@StartDate<= STARTDTTM" 
				+ " AND  STOPDTTM<= @StopDate))"
				+ "AND DRWRKEY <> 1 AND REGKEY = @RegisterKey" 
				+ " ORDER BY DRWRKEY";
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@StartDate", dStartDate));
			dbParams.Add(new DBParameter("@StopDate", dStopDate));
			dbParams.Add(new DBParameter("@RegisterKey", registerKey));

			ds = null;

			result = DataServices.ExecSQL(Provider, strDrawerName, dbParams, ref ds);							
			return result;
		}

		private Result GetDrawersByRegisterKey(CDBProvider Provider, DateTime dStartDate, DateTime dStopDate, int registerKey, out ICashDrawerCollection cdColl)
		{			
			Result result = Result.Success;
			DBOperativeCollection selects = new DBOperativeCollection();
			DBOperativeCollection wheres = new DBOperativeCollection();
			DBOperativeCollection wheresDates = new DBOperativeCollection();		
			DBOperativeCollection wheresDateOrStatus = new DBOperativeCollection();		
			
			cdColl = ServerApplication.NewComponent("Welririx.Cashiering.CashDrawer", UserInfo) as ICashDrawerCollection;

			selects.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashDrawerKey"));					
			wheres.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashRegister.CashRegisterKey", ComparisonOperator.Equal, registerKey));
			wheres.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashDrawerKey", ComparisonOperator.NotEqual, 1));								
			wheresDateOrStatus.Add(new IDOperativeByCommonID("Cashieiring", "CashDrawer.DrawerStatus", ComparisonOperator.NotEqual, "C"));
			wheresDates.Add(new IDOperativeByCommonID("Cashieirng", "CashDrawer.StartDateTime", ComparisonOperator.GreaterThanOrEqual, dStartDate));						
			wheresDates.Add(new IDOperativeByCommonID("Cashieirng", "CashDrawer.StopDateTime", ComparisonOperator.LessThanOrEqual, dStopDate));
			// The date pair is nested and joined to the status test with OR, which mirrors the SQL
			// overload.
			wheresDateOrStatus.Add(new IDOpNestCollection(wheresDates, Concatinator.Where, Concatinator.Or));	
			wheres.Add(wheresDateOrStatus);

			result += cdColl.Load(selects, wheres);				
						
			return result;
		}


		/// <summary>
		/// Gets a DataSet containing all of the cash drawers for the specified register and drawer status.
		///  
		/// </summary>
		/// <param name="Provider">CDBProvider object.</param>
		/// <param name="registerKey">The register's key.</param>
		/// <param name="status">The drawers status.</param>
		/// <param name="ds">out by referance.</param>
		/// <returns>Success or error Result</returns>
		public Result GetDrawersByRegisterKey(CDBProvider Provider, int registerKey, CashDrawerStatus status, out DataSet ds)
		{			
			Result result = Result.Success;
			EnumerationUtil statusUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(CashDrawerStatus));
			char cStatus = (char)statusUtil.GetUnderlyingValue(status, true);

			string strGetDrawerByRegisterKey  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER" +
				" WHERE REGKEY = @RegisterKey AND" 
				+ " DRWRSTAT LIKE @status"
				+ " AND  DRWRKEY <> 1" 
				+ " AND ( ( @Today between STARTDTTM AND  STOPDTTM ) "  
				+ "OR ( STARTDTTM IS NULL AND STOPDTTM IS NULL ) "
				+ " OR ( STARTDTTM IS NULL AND STOPDTTM >= @Today ) "
				+ " OR ( STARTDTTM <= @Today AND STOPDTTM IS NULL ) )";
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@status", cStatus.ToString()));
			dbParams.Add(new DBParameter("@RegisterKey", registerKey));
			dbParams.Add(new DBParameter("@Today", ServerApplication.GetDateNow()));

			ds = null;

			result = DataServices.ExecSQL(Provider, strGetDrawerByRegisterKey, dbParams, ref ds);							
			return result;
		}


		public bool GetDrawersByRegisterID(CDBProvider Provider, string registerID)
		{			
			Result result = Result.Success;

			bool bRegisterIdFound = false;
			DataSet dsRegisterKey = null;
			string strGetDrawerByRegisterId  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER CD INNER JOIN " 
				+ "Cashiering.CashRegister CR "
				+ " ON CD.REGKEY = " 
				+ "CR.REGKEY" 
				+ " WHERE REGID = @RegisterID AND" 
				+ " DRWRSTAT" 
				+ " LIKE 'A'"
				+ " AND  DRWRKEY" 
				+ " <> 1" 
				+ " AND ( ( @Today between STARTDTTM AND  STOPDTTM ) "  
				+ "OR ( STARTDTTM IS NULL AND STOPDTTM IS NULL ) "
				+ " OR ( STARTDTTM IS NULL AND STOPDTTM >= @Today ) "
				+ " OR ( STARTDTTM <= @Today AND STOPDTTM IS NULL ) )";																	
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@RegisterID", registerID));
			dbParams.Add(new DBParameter("@Today", ServerApplication.GetDateNow()));
			
			result = DataServices.ExecSQL(Provider, strGetDrawerByRegisterId, dbParams, ref dsRegisterKey);							
			if(result.IsSuccess && dsRegisterKey != null)
			{
				if(dsRegisterKey.Tables[0].Rows.Count > 0)
					bRegisterIdFound = true;
			}
            
			return bRegisterIdFound;
		}

		private bool HasChargeSetup (string sCharge)
		{
			IChargeSetup cs = (IChargeSetup)ServerApplication.NewComponent("Welririx.Cashiering.ChargeSetup", UserInfo);
			
			cs.ChargeType = sCharge; 
			cs.LoadByKey();

			if (cs.IsLoaded)
				return true;

			return false;
		}

		/// <summary>
		/// Loads a collection of active cash drawers.
		/// </summary>
		/// <param name="cashDrawerCollection">An out parameter of type ICashDrawerCollection.</param>
		/// <returns>Success or error Result</returns>
		public Result LoadActiveCashDrawers(out ICashDrawerCollection cashDrawerCollection)
		{
			Result result=Result.Success;
			cashDrawerCollection = ServerApplication.NewComponent("Welririx.Cashiering.CashDrawerCollection", UserInfo) as ICashDrawerCollection;

			ICashieringSetup objSetup=ServerApplication.NewComponent("Welririx.Cashiering.CashieringSetup", UserInfo) as ICashieringSetup;
			// Setup key 1000 is the single cashiering setup record that the drawer loaders read.
			objSetup.CashieringSetupKey=1000;
			result+=objSetup.LoadByKey();

			object[] statusTypes = new object[]{CashDrawerStatus.Initiate, CashDrawerStatus.Inactivate, CashDrawerStatus.Activiate, CashDrawerStatus.Pending};

			// Paging is turned off so that every active drawer is returned. The batch reuse search
			// depends on seeing all of them.
			cashDrawerCollection.AutoPage = false;
			
			result+= cashDrawerCollection.LoadDrawers(objSetup, UserInfo, statusTypes);			

			return result;
		}

		/// <summary>
		/// This method has been deprecated, use the <see cref="CashDrawerBase.Add"/> method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		[ClientVisibility]
		public Result AddCashDrawer()
		{						
			return Add();
		}

		/// <summary>
		/// This method has been deprecated, use the <see cref="CashDrawerBase.Update"/> method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		[ClientVisibility]
		public Result UpdateCashDrawer()
		{						
			return Update();
		}      


		public Result SearchStartStopDate(string sSearchDate, IAccessUser currentUser, string registerKeys, out DataSet ds)
		{
			Result result = Result.Success;

			string strSearchStartStopDate  = "SELECT DRWRKEY" + 
				" FROM CASHIERING.CASHDRAWER WHERE" 
				+ " ( ( ( STARTDTTM between @StartDate AND  @StopDate )" 
				+ " AND ( STOPDTTM BETWEEN @StartDate AND @StopDate ) )" 
				+ " OR ( STARTDTTM <= @StartDate"
				+ " AND STOPDTTM BETWEEN @StartDate AND @StopDate )"
				+ " OR ( STARTDTTM BETWEEN @StartDate AND @StopDate"
				+ " AND STOPDTTM >= @StopDate )"
				+ " OR ( STARTDTTM <= @StartDate"
				+ " AND STOPDTTM >= @StopDate )"
				+ " OR ( STARTDTTM <= @StartDate"
				+ " AND STOPDTTM IS NULL )"
				+ " OR ( STARTDTTM BETWEEN @StartDate AND @StopDate"
				+ " AND STOPDTTM IS NULL )"
				+ " OR ( STARTDTTM IS NULL"
				+ " AND STOPDTTM >= @StopDate )"
				+ " OR ( STARTDTTM IS NULL"
				+ " AND STOPDTTM BETWEEN @StartDate AND @StopDate )"
				+ " OR ( STARTDTTM IS NULL"
				+ " AND STOPDTTM IS NULL )"
				+ " AND DRWRKEY <> 1" 
				+ " )"
				+ " AND REGKEY IN ({0})"
				+ " ORDER BY DRWRKEY";
			
			// The window is the whole day of the search date.
			DateTime searchDate = Convert.ToDateTime(sSearchDate).Date;
			DBParameterCollection dbParams = new DBParameterCollection();
			dbParams.Add(new DBParameter("@StartDate", searchDate));
			dbParams.Add(new DBParameter("@StopDate", searchDate.AddDays(1).AddSeconds(-1)));
			ds = null;

			System.Collections.Generic.List<string> safeRegisterKeys = new System.Collections.Generic.List<string>();
			// The list is reduced to integers before being formatted into IN. Non-numeric entries
			// are dropped, so an empty or all-invalid list gives IN () with no keys.
			foreach(string registerKey in (registerKeys ?? string.Empty).Split(','))
			{
				int parsedKey;
				if(int.TryParse(registerKey.Trim(), out parsedKey))
					safeRegisterKeys.Add(parsedKey.ToString(System.Globalization.CultureInfo.InvariantCulture));
			}

			strSearchStartStopDate = string.Format(strSearchStartStopDate, string.Join(",", safeRegisterKeys));

			result = DataServices.ExecSQL(currentUser.GetProvider(), strSearchStartStopDate, dbParams, ref ds);

			return result;
		}
	
		/// <summary>
		/// Add this instance of a CashDrawer to the data store.
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public override Result Add()
		{
			Result result=Result.Success;
			// A new drawer always starts in the Initiate state, stamped with the server's local
			// time.
			DrawerStatus = CashDrawerStatus.Initiate;
			StatusDateTime = DateTime.Now;

			// Child objects are loaded before the transaction begins. A failed load stops the add
			// because the combined result is no longer a success.
			result+=ValidateChildObjects();

			if(result.IsSuccess)
				result += this.BeginTransaction("A_1020_1420");

			if(result.IsSuccess)
			{
				try
				{						
					result += AddInternal();

					if(result.IsSuccess)
					{
						result = this.CommitTransaction("A_1020_1420");
					}
					else
					{
						result += this.RollBackTransaction("A_1020_1420");
					}
				}
				catch(Exception exc)
				{
					result = new Result(3433998, ResultSeverity.Fatal, exc);
					result += this.RollBackTransaction("A_1020_1420");
				}
			}					
			
			return result;
		}

		/// <summary>
		/// Add this instance of a CashDrawer to the data store given a drawerTemplate.
		/// </summary>
		/// <param name="drawerTemplate">The object with required attributes to add this drawer.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		/// <exception cref="ResultException">On any application exception.</exception>
		public Result Add(IDrawerGeneration drawerTemplate)
		{
			Result result = Result.Success;

			this.CopyFromTemplate(drawerTemplate);

			result += Add(drawerTemplate.DrawerBatchGroup);

			return result;
		}

		/// <summary>
		/// Add this instance of a CashDrawer to the data store given a drawerBatchGroup.
		/// </summary>
		/// <param name="batchGroup">The object with setup for this drawer's billing batch.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		/// <exception cref="ResultException">On any application exception.</exception>
		public Result Add(IDrawerBatchGroup batchGroup)
		{
			// Without a batch group or a Billing license, this falls back to the plain Add, and no
			// payment batch is linked.
			if(batchGroup == null || !UserInfo.HasLicense("Billing"))
			{
				return Add();
			}

			Result result=Result.Success;
			String transactionName = "AddDrawerFromTemplate";

			DrawerStatus = CashDrawerStatus.Initiate;
			StatusDateTime = DateTime.Now;
			BatchGroup = batchGroup;

			if(!batchGroup.IsLoaded)
			{
				result += batchGroup.LoadByID();
			}

			// LoadByID can succeed and still leave the group unloaded. This turns that case into
			// an error before anything is written.
			if(result.IsSuccess && !batchGroup.IsLoaded)
			{
				result += new Result(-1, ResultSeverity.Error, "Could not load the drawer batch group for the code provided.");
			}

			if(result.IsSuccess)
			{
				result+=ValidateChildObjects();
			}

			if(result.IsSuccess)
			{
				result += BeginTransaction(transactionName);
			}

			if(result.IsSuccess)
			{
				try
				{
					if(result.IsSuccess && UserInfo.HasLicense("Billing"))
					{
						result += LoadBatchForNewDrawer(batchGroup);
					}
								
					if(result.IsSuccess)
					{
						// The plain Add opens its own named transaction inside
						// AddDrawerFromTemplate, so the drawer row and the batch commit or roll
						// back together only as far as nested transactions allow.
						result += Add();			
					}
										
					if(result.IsSuccess)
					{
						result = CommitTransaction(transactionName);
					}
					else
					{
						result += RollBackTransaction(transactionName);
					}
				}
				catch(Exception exc)
				{
					result = new Result(3433998, ResultSeverity.Fatal, exc);
					result += RollBackTransaction(transactionName);
				}
			}					
			
			return result;
		}

		/// <summary>
		/// Generates a new Billing.PaymentBatch for this CashDrawer given a drawerBatchGroup.
		/// </summary>
		/// <param name="batchGroup">The object with setup for this drawer's billing batch.</param>
		/// <param name="newPaymentBatch">The out parameter as type Billing.IPaymentBatch.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		/// <exception cref="ResultException">On any application exception.</exception>
		public Result GenerateBillingPaymentBatch(IDrawerBatchGroup batchGroup, out IPaymentBatch newPaymentBatch)
		{
			Result result = Result.Success;

			newPaymentBatch = ServerApplication.NewComponent<IPaymentBatch>();
			newPaymentBatch.AutoGeneratePrefix = "C";
			newPaymentBatch.Description = "Autogenerated by Cashiering.";
			newPaymentBatch.Source = batchGroup.BatchSource;
			newPaymentBatch.IsAutoPost = batchGroup.IsAutoPost;
			newPaymentBatch.FromDateTime = DateTime.Now;
			newPaymentBatch.IsBackOfficeBatch = false;
			newPaymentBatch.DrawerBatchGroup = batchGroup;

			// The reversal reason must exist before the batch is added, so that the batch is saved
			// with the CshR code attached.
			result += SetBatchReversalCode(newPaymentBatch);

			result+=newPaymentBatch.Add();			

			return result;
		}

		/// <summary>
		/// Get the first open batch matching this batch's batch group. 
		/// </summary>
		/// <param name="batchGroup">The batch group from batch setup.</param>
		/// <param name="qualifiedBatch">The batch that qualifies for reuse under these circumstances.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result GetExistingBatchForGroup(IDrawerBatchGroup batchGroup, out IPaymentBatch qualifiedBatch)
		{
			Result result = Result.Success;
			qualifiedBatch = null;

			ICashDrawerCollection activeDrawers = null;
			result += this.LoadActiveCashDrawers(out activeDrawers);

			if(activeDrawers != null)
			{
				foreach(ICashDrawer drawer in activeDrawers)
				{
					// The first active drawer whose batch belongs to the same group code and is
					// still open is chosen. The search stops at that drawer even if the batch
					// fails to reload, and in that case qualifiedBatch is null.
					if(batchGroup.Code == drawer.UtilityPaymentBatch.DrawerBatchGroup.Code && drawer.UtilityPaymentBatch.BatchStatus == PaymentBatchStatus.Open) 
					{
						qualifiedBatch = ServerApplication.NewComponent<IPaymentBatch>();
						qualifiedBatch.BatchKey = drawer.UtilityPaymentBatch.BatchKey;

						result += qualifiedBatch.LoadByKey();
						if(qualifiedBatch.IsLoaded)
						{
							break;
						}
						else
						{
							qualifiedBatch = null;
							break;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Generates a new batch for this cash drawer's batch group and makes it the drawer's active batch.
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result SwapExistingBatchGroup()
		{
			if(!UserInfo.HasLicense("Billing"))
			{
				return new Result(3440012, ResultSeverity.Error, "Billing license is required to swap a batch group");
			}
			else if(this.BatchGroup.IsNullRec)
			{
				return new Result(3440013, ResultSeverity.Error, "Original batch group not defined.");
			}

			// The new batch and the drawer's reference to it are saved in one transaction, so a
			// failed Update rolls back the generated batch as well.
			Result result = this.BeginTransaction("SWAP_BATCHES");

			if(result.IsSuccess)
			{
				try
				{
					IPaymentBatch newBatch = null;
					result += GenerateBillingPaymentBatch(BatchGroup, out newBatch);

					if(result.IsSuccess)
					{
						this.UtilityPaymentBatch = newBatch;

						result += this.Update();
					}

					if(result.IsSuccess)
					{
						result = this.CommitTransaction("SWAP_BATCHES");
					}
					else
					{
						result += this.RollBackTransaction("SWAP_BATCHES");
					}
				}
				catch(Exception exc)
				{
					result = new Result(3433999, ResultSeverity.Fatal, exc);
					result += RollBackTransaction("SWAP_BATCHES");
				}
			}
			
			return result;
		}

		/// <summary>
		/// Update the CashDrawer in the database.
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public override Result Update()
		{
			Result result=Result.Success;
			
			result+=ValidateChildObjects();
			
			// Assignment replaces the validation result, so a failed child-object load does not
			// block the update.
			result = this.BeginTransaction("U_1020_1420");

			if(result.IsSuccess)
			{
				try
				{
					result += this.UpdateInternal();

					if(result.IsSuccess)
					{
						result += this.CommitTransaction("U_1020_1420");
					}
					else
					{
						result += this.RollBackTransaction ("U_1020_1420");
					}
				}
				catch(Exception exc)
				{
					// Rollback happens before the exception result is added, so the rollback
					// outcome comes first in the combined result.
					result += RollBackTransaction("U_1020_1420");
					result += new Result(2032, ResultSeverity.Error, exc);
				}
			}						

			return result;
		}

		/// <summary>
		/// Deletes this persistent instance from the data store.
		/// </summary>
		/// <returns>An error Result, delete is not supported.</returns>
		[ClientVisibility]
		public override Result Delete()
		{
			Result result = new Result(2030, ResultSeverity.Error, "Delete operations are not supported on CashDrawer");

			return result;
		}

		/// <summary>
		/// Refreshs the state of the business object.
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result RefreshState()
		{
			Result result=Result.Success;
			this.CurrentState.RefreshState(this);
			// Balances are dropped so that the next read recalculates them from the reloaded data.
			this._balances=null;
			return result;
		}

		/// <summary>
		/// Load the first instance that meets the business object's where clause.
		/// </summary>
		/// <returns>Success or error <see cref="Result"/></returns>
		public override Result Load()
		{
			Result result=Result.Success;
			// Base load failures are kept, but RefreshState still runs on whatever state was
			// loaded.
			result=base.Load();
			result+=RefreshState();
			return result;
		}

		/// <summary>
		/// Loads a persistent instance of this component via the components Identifier.
		/// </summary>
		/// <returns>Returns a result object representing success or failure.</returns>
		public override Result LoadByID()
		{						
			Result result=Result.Success;
			result+=base.LoadByID();
			result+=RefreshState();

			return result;
		}

		/// <summary>
		/// Loads a persistent instance of this component via the components Primary Key.
		/// </summary>
		/// <returns>Returns a result object representing success or failure.</returns>
		public override Result LoadByKey()
		{						
			Result result=Result.Success;
			result+=base.LoadByKey();
			result+=RefreshState();

			return result;
		}

		/// <summary>
		/// Loads the first instance that meets the business objects where clause.
		/// </summary>
		/// <param name="wheres">The DBOperativeCollection collection containing the where clause.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public override Result Load(DBOperativeCollection wheres)
		{
			Result result=Result.Success;
			result+=base.Load(wheres);
			result+=RefreshState();
			return result;
		}

		/// <summary>
		/// Logs a user into the current drawer
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result Login()
		{
			Result result=Result.Success;

			IRegisterLogCollection registerLogColl = ServerApplication.NewComponent("Welririx.Cashiering.RegisterLogCollection", UserInfo) as IRegisterLogCollection;
			DBOperativeCollection registerWheres = new DBOperativeCollection();
			// Keys of 999 or below are excluded, so only rows above that reserved range are
			// closed.
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.RegisterLogKey", ComparisonOperator.GreaterThan, 999));
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.CashDrawerKey.CashDrawerKey", ComparisonOperator.Equal, this.CashDrawerKey));
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.Cashier.EmployeeID", ComparisonOperator.Equal, this.Cashier.EmployeeID));
			// Only open log rows, with no stop time, belong to this cashier's current session on
			// this drawer.
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.StopDateTime", ComparisonOperator.NullValued, null));
			result+=registerLogColl.Load(registerWheres);

			// Open register log rows are closed before the state change, so a new session does not
			// leave an earlier one open.
			foreach(IRegisterLog log in registerLogColl)
			{
				log.StopDateTime = DateTime.Now;			
				result+=log.Update();				
			}

			result+=this.RefreshState();
			result+=this.CurrentState.LogIn(this.UserInfo.Employee.IsSupervisor, DateTime.Now);			

			return result;
		}

		/// <summary>
		/// Logs a user out of the current drawer
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result LogOut()
		{
			Result result = Result.Success;

			result+=RefreshState();
			result+=this.CurrentState.LogOut(this.UserInfo.Employee.IsSupervisor, DateTime.Now);
			// The state transition runs first. The register log is closed and the status is forced
			// to Inactivate afterward, once the state allowed the log-out.
			if(result.IsSuccess)
				result+=LogUserOutofRegisterLog();

			return result;
		}

		private Result LogUserOutofRegisterLog()
		{
			Result result = Result.Success;
			
			ICashieringSetup setup;
			// The drawer is reloaded before its status is overwritten, so Update writes the latest
			// stored values with only the status changed.
			result+=Load(); 

			IRegisterLogCollection registerLogColl = ServerApplication.NewComponent("Welririx.Cashiering.RegisterLogCollection", UserInfo) as IRegisterLogCollection;
			DBOperativeCollection registerWheres = new DBOperativeCollection();
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.RegisterLogKey", ComparisonOperator.GreaterThan, 999));
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.CashDrawerKey.CashDrawerKey", ComparisonOperator.Equal, this.CashDrawerKey));
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.Cashier.EmployeeID", ComparisonOperator.Equal, this.Cashier.EmployeeID));
			registerWheres.Add(new IDOperativeByCommonID("Cashiering", "RegisterLog.StopDateTime", ComparisonOperator.NullValued, null));
			result+=registerLogColl.Load(registerWheres);
			
			foreach(IRegisterLog log in registerLogColl)
			{
				log.StopDateTime = DateTime.Now;			
				result+=log.Update();				
			}

			setup = ServerApplication.NewComponent("Welririx.Cashiering.CashieringSetup", UserInfo) as ICashieringSetup;
			setup.CashieringSetupKey=1000;
			result+=setup.LoadByKey();

			// The status is set directly rather than through the state object. This is the step
			// that finally marks the drawer inactive.
			DrawerStatus= CashDrawerStatus.Inactivate;
			
			result+=Update();	
			return result;
		}

		/// <summary>
		/// Counts in the current drawer		
		/// </summary>
		/// <param name="cashierCountIn">Total cash counted in.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result CountIn(decimal cashierCountIn)
		{
			Result result=Result.Success;

			result+=RefreshState();
			result+=this.CurrentState.CountIn(this.UserInfo.Employee.IsSupervisor, DateTime.Now, cashierCountIn);

			return result;
		}

		/// <summary>
		/// Counts out the current drawer		
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result CountOut()
		{
			Result result=Result.Success;

			result+=RefreshState();
			result+=this.CurrentState.CoutOut(this.UserInfo.Employee.IsSupervisor, DateTime.Now);

			return result;
		}

		/// <summary>
		/// Closes the current drawer		
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		public Result Close()
		{
			Result result=Result.Success;
			
			result+=RefreshState();
			result+=this.CurrentState.Close(this.UserInfo.Employee.IsSupervisor, DateTime.Now);

			return result;
		}
		
		/// <summary>
		/// Adjusts counted cash in/out for each <see cref="CashDrawerTender"/>, overages and shortages.
		/// </summary>
		/// <param name="drawerTransaction">An empty <see cref="IDrawerTransaction"/> object.</param>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>	
		/// <exception cref="ResultException">On any application exception.</exception>
		public Result Adjust(IDrawerTransaction drawerTransaction)
		{
			Result result=Result.Success;
			Result adjustResult=Result.Success;

			// Only a supervisor session creates adjustment records. For any other user, the method
			// only calls Update.
			if (this.UserInfo.Employee.IsSupervisor)//we have to verify if the user who counted the drawer is supervisor or not
			{
				// One adjustment is attempted per tender the drawer counts (the enum's aliases
				// and non-drawer tenders would repeat or end the loop). The same
				// drawerTransaction object is reused and re-stamped on each pass, so the values
				// set in earlier passes carry over unless they are overwritten.
				foreach(CashDrawerTender drawerTender in new CashDrawerTender[] { CashDrawerTender.Cash, CashDrawerTender.Check, CashDrawerTender.Miscellaneous, CashDrawerTender.DebitCard, CashDrawerTender.CreditCard, CashDrawerTender.Escrow })
				{
					// The result is reset for every tender, so a failure on one tender does not
					// stop later tenders from being adjusted. Each tender's adjustment outcome is
					// kept in adjustResult and reaches the caller with Update's.
					result=Result.Success;
					bool bAdjustmentDone=false;
					decimal decAdjustmentAmt=0, decCountedTotal=0,decComputedTotal=0;

					drawerTransaction.CashDrawer.CashDrawerKey = CashDrawerKey;
					drawerTransaction.TransactionType = CashDrawerTranType.Adjust;
					drawerTransaction.TransactionBy = this.UserInfo.Employee;

					//create adjustment type "SHORTAGE and "OVERAGE" if they don't already exist
					Result shortResult = Result.Success;
					// The SHORT and OVER adjustment types are created on demand, in their own
					// transactions, when the lookup reports no data. This lookup-and-create runs
					// again on every tender pass.
					IDrawerAdjustmentType shortAdjustmentType = (IDrawerAdjustmentType)ServerApplication.NewComponent("Welririx.Cashiering.DrawerAdjustmentType", UserInfo);							
					shortAdjustmentType.Code = "SHORT";
					shortResult = shortAdjustmentType.LoadByID();
					if(shortResult.IsNoDataFound)
					{
						shortAdjustmentType.AdjustmentDesignation = AdjustmentType.Shortage;
						shortAdjustmentType.BeginTransaction("AddShort");
						shortResult += shortAdjustmentType.Add();

						if(shortResult.IsSuccess)
						{
							shortAdjustmentType.CommitTransaction("AddShort");
						}
						else
						{
							shortAdjustmentType.RollBackTransaction("AddShort");
						}
					}

					Result overResult = Result.Success;
					IDrawerAdjustmentType overAdjustmentType = (IDrawerAdjustmentType)ServerApplication.NewComponent("Welririx.Cashiering.DrawerAdjustmentType", UserInfo);							
					overAdjustmentType.Code = "OVER";
					overResult += overAdjustmentType.LoadByID();
					if(overResult.IsNoDataFound)
					{
						overAdjustmentType.AdjustmentDesignation = AdjustmentType.Overage;
						overAdjustmentType.BeginTransaction("AddOver");
						overResult += overAdjustmentType.Add();

						if(overResult.IsSuccess)
						{
							overAdjustmentType.CommitTransaction("AddOver");
						}
						else
						{
							overAdjustmentType.RollBackTransaction("AddOver");
						}
					}

					switch(drawerTender)
					{
						//Cash
						case CashDrawerTender.Cash:
							decCountedTotal = CashOutAmount;
							decComputedTotal = drawerTransaction.CashTotal;
							break;
						//Check
						case CashDrawerTender.Check:
							decCountedTotal =CheckAmount;
							decComputedTotal=drawerTransaction.CheckTotal;
							break;
						//Misc
						case CashDrawerTender.Miscellaneous:
							decCountedTotal=MiscellaneousAmount;
							decComputedTotal=drawerTransaction.MiscTotal;
							break;
						//Debit Card
						case CashDrawerTender.DebitCard:
							decCountedTotal = DebitCardAmount;
							decComputedTotal = drawerTransaction.DebitTotal;
							break;
						//Credit Card
						case CashDrawerTender.CreditCard:
							decCountedTotal=CreditCardAmount;
							decComputedTotal=drawerTransaction.CreditTotal;
							break;
						//Escrow
						case CashDrawerTender.Escrow:
							decCountedTotal=EscrowAmount;
							decComputedTotal=drawerTransaction.EscrowTotal;
							break;
						case CashDrawerTender.Null:
							break;
						//Non-monetary transactions
						default:
							// An unhandled tender returns a warning at once. Any tenders left in
							// the enumeration are skipped, and Update is not called.
							string strMessage="Adjust is not a supported operation for " + Enum.GetName(typeof(CashDrawerTender), drawerTender) + ". Check your documentation.";
							result+= new Result(2030, ResultSeverity.Warning, new Exception(strMessage));
							return result;
					}

					// Adjustments are written only when the tender switch, the SHORT lookup and
					// the OVER lookup all succeeded. The Null tender never produces a record.
					if(result.IsSuccess && shortResult.IsSuccess && overResult.IsSuccess && drawerTender!=CashDrawerTender.Null)
					{
						//To eliminate adjustment records of 0 amount
						bool bIsShortage = false;
						bool bIsOverage = false;
						// Counted below computed gives a negative shortage amount. For example,
						// counted 95.00 against computed 100.00 records -5.00 under SHORT. Counted
						// above computed gives a positive overage. Equal totals write no record,
						// so zero-amount adjustments never appear.
						if(decCountedTotal<decComputedTotal)
						{
							drawerTransaction.AdjustmentType=shortAdjustmentType;
							decAdjustmentAmt= decCountedTotal-decComputedTotal;
							bIsShortage = true;
							bAdjustmentDone=true;
						}					
						else if(decCountedTotal>decComputedTotal)
						{
							drawerTransaction.AdjustmentType=overAdjustmentType;
							decAdjustmentAmt=decCountedTotal-decComputedTotal;
							bAdjustmentDone=true;
							bIsOverage = true;
						}

						if(bAdjustmentDone)
						{
							// A zero number makes each Add insert a row of its own.
							drawerTransaction.TransactionNumber = 0;
							drawerTransaction.TransactionAmount=decAdjustmentAmt;
							drawerTransaction.Tender = drawerTender;
							drawerTransaction.TransactionDateTime = DateTime.Now;

							if(result.IsSuccess)
							{
								if(bIsShortage)
								{
									if(ShortageBudgetNumber != null)
									{
										drawerTransaction.BudgetNumber = ShortageBudgetNumber;
									}
								}

								if(bIsOverage)
								{
									if(OverageBudgetNumber != null)
									{
										drawerTransaction.BudgetNumber = OverageBudgetNumber;						
									}				
								}
							}

							adjustResult+=drawerTransaction.AddDrawerTransaction();
						}
					}	
				}
			 }					
			 
			// Update runs whether or not any adjustment was written.
			result+=adjustResult+Update();
			return result;
		}

		private DBOperativeCollection GetBaseAggregateWhereOps()
		{
			DBOperativeCollection wheres = new DBOperativeCollection();

			wheres.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.CashDrawer.CashDrawerKey", ComparisonOperator.Equal, this.CashDrawerKey));

			DBOperativeCollection registerInnerWheres = new DBOperativeCollection();
			// Register transactions with status P or V are left out of aggregates. Rows tied to
			// register transaction number 1 are always kept.
			registerInnerWheres.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.RegisterTransaction.Status", ComparisonOperator.NotEqual, "P"));
			registerInnerWheres.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.RegisterTransaction.Status", ComparisonOperator.NotEqual, "V"));
			
			DBOperativeCollection registerTransactionExcludeWheres = new DBOperativeCollection();
			registerTransactionExcludeWheres.Add(new IDOperativeByCommonID("Cashiering", "DrawerTransaction.RegisterTransaction.RegisterTransactionNumber", ComparisonOperator.Equal, 1));
			registerTransactionExcludeWheres.Add(new IDOpNestCollection(registerInnerWheres, Concatinator.Where, Concatinator.Or));

			wheres.Add(new IDOpNestCollection(registerTransactionExcludeWheres, Concatinator.Where, Concatinator.Where));

			return wheres;
		}

		private Result LoadBatchForNewDrawer(IDrawerBatchGroup batchGroup)
		{
			Result result = Result.Success;
			IPaymentBatch newBatch = null;
			
			if(UserInfo.HasLicense("Billing"))
			{
				// Combined batch groups share one open payment batch across active drawers. Other
				// groups always get a fresh batch.
				if(batchGroup.IsCombinedBatch)
				{
					this.UtilityPaymentBatch.BatchKey = 1;
					result += GetExistingBatchForGroup(batchGroup, out newBatch);

					if(newBatch != null)
					{						
						this.UtilityPaymentBatch = newBatch;
					}
				}
									
				// A key of 1 or less means no usable batch is attached. Setting the key to 1
				// before the reuse search forces a new batch whenever no open batch from the same
				// group is found.
				if(this.UtilityPaymentBatch.BatchKey <= 1)
				{
					// Assignment rather than += discards any failure from the reuse search, so
					// only the generation outcome is kept.
					result = GenerateBillingPaymentBatch(batchGroup, out newBatch);
					
					if(newBatch != null)
					{						
						this.UtilityPaymentBatch = newBatch;
					}
				}
			}

			return result;
		}

		private void CopyFromTemplate(IDrawerGeneration drawerGeneration)
		{
			this.Cashier = drawerGeneration.Cashier;
			this.CashRegister = drawerGeneration.CashRegister;
			this.CashInAmount = drawerGeneration.CashInAmount;
			this.DrawerStatus = drawerGeneration.DrawerStatus;
			// The status time comes from the application's date source, while Add stamps the local
			// machine time.
			this.StatusDateTime = ServerApplication.GetDateNow();
			this.Type = drawerGeneration.DrawerType;
			this.CashLimitAmt = drawerGeneration.CashLimitAmt;
			// Only the budget codes are copied into the existing child objects, and
			// ValidateChildObjects later loads them by that code.
			this.OverageBudgetNumber.Code = drawerGeneration.OverageBudgetNumber.Code;
			this.ShortageBudgetNumber.Code = drawerGeneration.ShortageBudgetNumber.Code;
			this.DefaultRegisterGroup = drawerGeneration.DefaultRegisterGroup;
		}

		private Result ValidateChildObjects()
		{
			Result result = Result.Success;

			result += OverageBudgetNumber.LoadByID();
			result += ShortageBudgetNumber.LoadByID();
			result += DefaultRegisterGroup.LoadByID();

			return result;
		}

		/// <summary>
		/// Set up the reversal code alogiritham for the batch.		
		/// </summary>
		/// <returns>Success if the action succeeded.  A Result otherwise.</returns>
		/// <exception cref="ResultException">On any application exception.</exception>
		private Result SetBatchReversalCode(IPaymentBatch paymentBatch)
		{
			Result result =  Result.Success;

			IPaymentReversalReason reversalCode = ServerApplication.NewComponent("Welririx.Billing.PaymentReversalReason", UserInfo) as IPaymentReversalReason;
			reversalCode.Code = "CshR";
			result += reversalCode.LoadByKey();
			
			// CshR is created on first use, effective from today, when the key lookup finds
			// nothing.
			if(!reversalCode.IsLoaded)
			{
				reversalCode.Code = "CshR";
				reversalCode.Description = "Cashiering Front Office.";
				reversalCode.EffectiveDate = DateTime.Today;
				result += reversalCode.Add();
			}

			paymentBatch.ReversalReasonCode = reversalCode;

			return result;
		}
	}
}
