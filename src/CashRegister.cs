using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Resources;

namespace Welririx.Cashiering
{
	/// <summary>
	///  The business object is located on the server and is used as follows: (1) methods that implement business logic for non-component data members and (2) as a domain model if you consider a set of components as a domain.
	/// </summary>
	[Serializable]
	public class CashRegister : CashRegisterBase, ICashRegister
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CashRegister()
			: base()
		{
		}

		/// <summary>
		/// Serializing constructor.
		/// </summary>
		/// <param name="info">The serialized data</param>
		/// <param name="context">The serialization context</param>
		public CashRegister(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Tenders

		public override Result Add()
		{
			Result eResult = Result.Success;

			// Add and Update set this before persisting so the base save also walks the child
			// collections, and they clear it afterwards. If the call throws past the catch the
			// flag stays set until the next save clears it.
			ProcessCollectionsRecursively = true;
			eResult += BeginTransaction("A_1020_1422");
			if (eResult.IsSuccess)
			{
				try
				{
					// The tender setups are added before the register row, inside the outer
					// transaction. A failure in either step rolls back the outer transaction.
					eResult += AddTenderType();
					if (eResult.IsSuccess)
					{
						eResult += AddInternal();
						if (eResult.IsSuccess)
							eResult += CommitTransaction("A_1020_1422");
						else
							eResult += RollBackTransaction("A_1020_1422");
					}
					else
					{
						eResult += RollBackTransaction("A_1020_1422");
					}
				}
				catch (Exception e)
				{
					// The fault is recorded before the rollback so the returned result carries
					// both the exception and any rollback outcome.
					eResult += new Result(3437010L, ResultSeverity.Fatal, e);
					eResult += RollBackTransaction("A_1020_1422");
				}
			}
			ProcessCollectionsRecursively = false;

			return eResult;
		}

		private Result AddTenderType()
		{
			Result result = Result.Success;
			// Each setup is stamped with the tender type that matches its slot before it is saved,
			// so Add never relies on the caller to have set it. GetSetupForTender maps the types
			// back to the same slots.
			CheckSetup.TenderType = CashDrawerTender.Check;
			DebitSetup.TenderType = CashDrawerTender.Debit;
			CreditSetup.TenderType = CashDrawerTender.Credit;
			CashSetup.TenderType = CashDrawerTender.Cash;
			EscrowSetup.TenderType = CashDrawerTender.EscrowTender;
			MiscSetup.TenderType = CashDrawerTender.Miscellaneous;
			// This is a nested named transaction inside the caller's one. The commit or rollback
			// result is not added to the returned result, so only the Add or Update outcomes
			// decide success.
			result += BeginTransaction("AddTenderType");
			if (result.IsSuccess)
			{
				// All six adds run even after one fails, and their results are combined, so every
				// failure is reported together and then rolled back.
				result += CheckSetup.Add();
				result += DebitSetup.Add();
				result += CreditSetup.Add();
				result += CashSetup.Add();
				result += EscrowSetup.Add();
				result += MiscSetup.Add();
				if (result.IsSuccess)
					CommitTransaction("AddTenderType");
				else
					RollBackTransaction("AddTenderType");
			}
			return result;
		}

		private Result UpdateTenderType()
		{
			   Result result = Result.Success;
			result += BeginTransaction("UpdateTenderType");
			if (result.IsSuccess)
			{
				// Unlike AddTenderType, the tender types are not set again here. Each setup keeps
				// the type stamped when the register was added.
				result += CheckSetup.Update();
				result += DebitSetup.Update();
				result += CreditSetup.Update();
				result += CashSetup.Update();
				result += EscrowSetup.Update();
				result += MiscSetup.Update();
				if (result.IsSuccess)
					   CommitTransaction("UpdateTenderType");
				else
					RollBackTransaction("UpdateTenderType");
			}
			return result;
		}




		/// <summary>
		/// This only forwards to Update, so both follow the same transaction rules.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRegister()
		{
			return Update();
		}


		#endregion

		#region GetSpecificRegister
		/// <summary>
		/// Get a supervisor's registers. User might have more than one.
		/// Once we have these the system will load the first one and ask the
		/// user which he would like to work on
		/// </summary>
		/// <param name="currentUser">Current logged in user</param>
		/// <param name="ds">Dataset containing the supervisor's registers</param>
		/// <returns>Result</returns>
		public Result GetSupervisorsRegisters(IAccessUser currentUser, out DataSet ds)
		{
			Result result = Result.Success;
			// The employee ID is compared with LIKE, so wildcard characters in the ID act as
			// patterns and can match other supervisors.
			string Stmt = @"SELECT REGKEY FROM CASHIERING.CASHREGISTER WHERE SUPERVISOR like @EmpID ORDER BY REGKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@EmpID", currentUser.UserInfo.Employee.EmployeeID));
			ds = null;
			result = DataServices.ExecSQL(currentUser.GetProvider(), Stmt, parms, ref ds);
			return result;
		}
		/// <summary>
		/// Get the register with the specified register key
		/// </summary>
		/// <param name="Provider">The database connection info</param>
		/// <param name="registerKey">The unique register</param>
		/// <param name="ds">A dataset that contains the registerkey requested</param>
		/// <returns>Result</returns>
		public Result GetRegistersByRegisterKey(CDBProvider Provider, int registerKey, out DataSet ds)
		{
			Result result = Result.Success;
			string Stmt = @"SELECT REGKEY FROM CASHIERING.CASHREGISTER WHERE REGKEY = @RegisterKey ORDER BY REGKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@RegisterKey", registerKey));
			ds = null;
			result = DataServices.ExecSQL(Provider, Stmt, parms, ref ds);
			return result;
		}

		/// <summary>
		/// Get the registers that belong to the specified group
		/// </summary>
		/// <param name="Provider">The database connection info</param>
		/// <param name="registerGroupKey">The group to return</param>
		/// <param name="ds">A dataset that contains the registerkeys requested</param>
		/// <returns>Result</returns>
		public Result GetRegistersByRegisterGroup(CDBProvider Provider, int registerGroupKey, out DataSet ds)
		{
			Result result = Result.Success;
			string Stmt = @"SELECT REGKEY FROM CASHIERING.CASHREGISTER WHERE REGISTERGROUPSETUPKEY = @RegisterGroupKey ORDER BY REGKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@RegisterGroupKey", registerGroupKey));
			ds = null;
			result = DataServices.ExecSQL(Provider, Stmt, parms, ref ds);
			return result;
		}
		#endregion


		#region Totals
		/// <summary>
		/// Sums the cash-in amounts of this register's drawers that fall within the given period
		/// </summary>
		/// <param name="currentUser">Current logged in user</param>
		/// <param name="dStartDate">Start of the period</param>
		/// <param name="dStopDate">End of the period</param>
		/// <param name="sum">The summed cash-in amount</param>
		/// <returns>Result</returns>
		public Result SumAllDrawerCashInAmts(IAccessUser currentUser, DateTime dStartDate, DateTime dStopDate,  out decimal sum)
		{
			 Result result = Result.Success;
			sum = new decimal(0);
			// Drawers are matched when their start-stop span overlaps the period, and a null start
			// or stop counts as open-ended. Because AND binds tighter than OR, the DRWRKEY <> 1
			// filter applies only to the last branch, where both dates are null.
			string sSQL = "SELECT SUM(DRWR.CASHINAMT) AS Total " +
				"FROM CASHIERING.CASHREGISTER REG JOIN CASHIERING.CASHDRAWER DRWR ON DRWR.REGKEY = REG.REGKEY " +
				"WHERE REG.REGKEY = @RegKey AND " +
				"( " +
					"( ( DRWR.STARTDTTM BETWEEN @StartDate AND  @StopDate ) AND ( DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) ) OR " +
					"( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) OR " +
					"( DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM >= @StopDate ) OR " +
					"( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM >= @StopDate ) OR " +
					"( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM IS NULL ) OR " +
					"( DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM IS NULL ) OR " +
					"( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM >= @StopDate ) OR " +
					"( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) OR " +
					"( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM IS NULL ) AND DRWR.DRWRKEY <> 1" +
				")";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@RegKey", this.CashRegisterKey));
			parms.Add(new DBParameter("@StartDate", dStartDate));
			parms.Add(new DBParameter("@StopDate", dStopDate));
			DataSet oDS = null;
			result = DataServices.ExecSQL(currentUser.GetProvider(), sSQL, parms, ref oDS);
			// SUM over no matching rows gives one row holding NULL, so the DBNull check keeps sum
			// at zero instead of failing the cast.
			if (result.IsSuccess && oDS.Tables[0].Rows.Count > 0 && oDS.Tables[0].Rows[0]["TOTAL"] != System.DBNull.Value)
				sum = (decimal)oDS.Tables[0].Rows[0]["TOTAL"];
			return result;
		}
		#endregion

		#region GetRegistersByID
		/// <summary>
		/// Get the registers with the specified register ID
		/// </summary>
		/// <param name="Provider">The database connection info</param>
		/// <param name="regID">The register ID to find</param>
		/// <param name="ds">A dataset that contains the registerkeys requested</param>
		/// <returns>Result</returns>
		public Result GetRegistersByRegisterID(CDBProvider Provider, string regID, out DataSet ds)
		{
			Result result = Result.Success;
			string Stmt = @"SELECT REGKEY FROM CASHIERING.CASHREGISTER WHERE REGID = @RegisterID ORDER BY REGKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@RegisterID", regID));
			ds = null;
			result = DataServices.ExecSQL(Provider, Stmt, parms, ref ds);
			return result;
		}
		/// <summary>
		/// Get the register group with the specified name
		/// </summary>
		/// <param name="currentUser">Current logged in user</param>
		/// <param name="regGroup">The name of the register group</param>
		/// <param name="ds">A dataset that contains the register group keys requested</param>
		/// <returns>Result</returns>
		public Result GetRegisterGroupByName(IAccessUser currentUser, string regGroup, out DataSet ds)
		{
			Result result = Result.Success;
			string Stmt = @"SELECT REGISTERGROUPSETUPKEY FROM CASHIERING.REGISTERGROUPSETUP WHERE RegisterGroup = @RegisterGroup ";
			ds = null;
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@RegisterGroup", regGroup));
			ds = null;
			result = DataServices.ExecSQL(currentUser.GetProvider(), Stmt, parms, ref ds);
			return result;
		}
		#endregion


		#region Hardware Setup Methods

		/// <summary>
		/// Get's a hardware type setup - or NULL if there is none
		/// </summary>
		/// <param name="deviceType">The hardware type to find</param>
		/// <param name="GetEnabledSetupOnly">Only return a setup that is enabled</param>
		/// <returns>The matching IRegisterHardwareSetup or null</returns>
		public IRegisterHardwareSetup GetHardwareSetup(POSHardwaretype deviceType, bool GetEnabledSetupOnly)
		{
			// The first setup of the requested type that passes the enabled filter wins. When
			// GetEnabledSetupOnly is true, disabled setups of that type are skipped and a later
			// enabled one can be returned.
			foreach (IRegisterHardwareSetup hardwareSetup in RegisterHardwareSetups)
			{
				if (hardwareSetup.POSHardwareType == deviceType)
					if (GetEnabledSetupOnly == false || hardwareSetup.IsEnabled == true)
						return hardwareSetup;
			}
			return null;
		}
		#endregion

		#region TenderSetupMethods

		/// <summary>
		/// Gets the IRegisterTenderSetup object for the supplied tender.
		/// </summary>
		/// <param name="tender">The CashDrawerTender value to find the IRegisterTenderSetup for</param>
		/// <returns>A IRegisterTenderSetup or null</returns>
		public IRegisterTenderSetup GetSetupForTender(CashDrawerTender tender)
		{
			IRegisterTenderSetup returnSetup = null;

			// Any unmapped tender returns null.
			if (tender == CashDrawerTender.Check)
				returnSetup = this.CheckSetup;
			else if (tender == CashDrawerTender.Cash)
				returnSetup = this.CashSetup;
			else if (tender == CashDrawerTender.Credit)
				returnSetup = this.CreditSetup;
			else if (tender == CashDrawerTender.Debit)
				returnSetup = this.DebitSetup;
			else if (tender == CashDrawerTender.EscrowTender)
				returnSetup = this.EscrowSetup;
			else if (tender == CashDrawerTender.Miscellaneous)
				returnSetup = this.MiscSetup;

			return returnSetup;
		}

		#endregion
		public override Result Update()
		{
			Result result = Result.Success;

			// A fresh component is loaded by this register's key to confirm the row exists. If it
			// is not found, the update is skipped and that load result is returned.
			ICashRegister dupCheck = (ICashRegister)ServerApplication.NewComponent("Welririx.Cashiering.CashRegister", null, this.UserInfo);
			if (dupCheck != null)
			{
				dupCheck.CashRegisterKey = this.CashRegisterKey;
				result = dupCheck.LoadByKey();
				// A not-found result can still count as a success, so it is checked on its own.
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					result = BeginTransaction("UpdateRegister");
					if (result.IsSuccess)
					{
						try
						{
							// Recursive processing is switched on before the tender setups and the
							// register are updated, so child collections are saved along with
							// them.
							ProcessCollectionsRecursively = true; // so we update check setup, too
							// Unlike Add, these results overwrite the running result with plain
							// assignment, so only the latest step's outcome is returned.
							result = UpdateTenderType();
							if (result.IsSuccess)
							{
								result = UpdateInternal();
								if (result.IsSuccess)
									result += CommitTransaction("UpdateRegister");
								 else
									result += RollBackTransaction("UpdateRegister");
							}
							else
							{
								result += RollBackTransaction("UpdateRegister");
							}
							ProcessCollectionsRecursively = false;
						}
						catch (Exception e)
						{
							result += RollBackTransaction("UpdateRegister");
							// On an exception the recursive flag is never reset here and stays set
							// on this instance.
							result += new Result(2032, ResultSeverity.Error, e);
						}
					}
				}
			}
			return result;
		}

		[ClientVisibility(VisibilityLevel.Server)]
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1020_1422");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					// A successful commit replaces the result. A failure keeps the delete result
					// and adds the rollback outcome to it.
					if (result.IsSuccess)
						result = CommitTransaction("D_1020_1422");
					else
						result += RollBackTransaction("D_1020_1422");
				}
				catch (System.Exception e)
				{
					result += RollBackTransaction("D_1020_1422");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
	}
}
