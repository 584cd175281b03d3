using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using Welririx.Cashiering;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Register Log is the register and associated drawer to which the cashier is logged on
	/// </summary>
	[Serializable]
	public partial class RegisterLog : RegisterLogBase,
		 IRegisterLog
	{


		/// <summary>
		///  Used for (de)serializing the object.
		/// </summary>
		public RegisterLog()
		{

		}

		/// <summary>
		/// Deserialize the object across the wire.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public RegisterLog (SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		
		}


		//----------------------------------------------
		#region generated		
		
		#endregion	



		//----------------------------------------------
		#region	 Methods		

		#region partial methods
		/// <summary>
		/// Updates the register log.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Obsolete)]
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRegisterLog()
		{
			// Delegates to Update so the change runs inside the U_1020_4622 transaction.
			return this.Update();
		}

		/// <summary>
		/// Adds the register log.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Obsolete)]
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddRegisterLog()
		{
			// Delegates to Add so the insert runs inside the A_1020_4622 transaction.
			return this.Add();
		}

		/// <summary>
		/// Determines whether is user in register log table.
		/// </summary>
		/// <param name="currentUser">Access user object.</param>
		/// <param name="ds">Data set object.</param>
		public Result IsUserInRegisterLogTable(IAccessUser currentUser, out DataSet ds)
		{
			Result myResult = Result.Success;
			// Only rows with no STOPDTTM match, so the cashier's closed register sessions are not
			// returned.
			String strQuery = "SELECT REGISTERLOGKEY, REGKEY, DRWRKEY, CASHIER FROM CASHIERING.REGISTERLOG WHERE CASHIER LIKE @EmplID AND STOPDTTM IS NULL";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@EmplID", currentUser.Employee.EmployeeID));
			// An out parameter must be assigned before it can be passed by ref; ExecSQL fills it.
			ds=null;
			myResult = DataServices.ExecSQL(currentUser.GetProvider(), strQuery, parms, ref ds);


			return myResult;
		}

		public override Result Add()
		{
			Result myResult = Result.Success;
			// Begin, commit and rollback must all use the same transaction name.
			myResult = this.BeginTransaction("A_1020_4622");
			if (myResult.IsSuccess)
			{
				try
				{
					myResult = this.AddInternal();
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("A_1020_4622");
					}
					else
					{
						// Appends the rollback result so the AddInternal failure is kept in the
						// returned result.
						myResult += this.RollBackTransaction("A_1020_4622");
					}
				}
				catch (Exception ex)
				{
					// Also reached when the commit throws, so the rollback runs in that case too.
					myResult += this.RollBackTransaction("A_1020_4622");
					myResult += new Result(2031, ResultSeverity.Critical, ex);
				}
			}
			return myResult;
		}

		/// <summary>
		/// Updates this instance.
		/// </summary>
		/// <returns>A result object.</returns>
		public override Result Update()
		{
			Result myResult = Result.Success;
			// Same flow as Add, with its own transaction name and error code 2032.
			myResult = this.BeginTransaction("U_1020_4622");
			if (myResult.IsSuccess)
			{
				try
				{
					myResult = this.UpdateInternal();
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("U_1020_4622");
					}
					else
					{
						myResult += this.RollBackTransaction("U_1020_4622");
					}
				}
				catch (Exception ex)
				{
					myResult += this.RollBackTransaction("U_1020_4622");
					myResult += new Result(2032, ResultSeverity.Critical, ex);
				}
			}
			return myResult;
		}


		/// <summary>
		/// Deletes this instance.
		/// </summary>
		/// <returns>A result object.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Obsolete)]
		public override Result Delete()
		{
			// Always fails with 2030 and touches no data.
			Result myResult = new Result(2030, ResultSeverity.Critical, "Delete operations are not supported on this object");			
			return myResult;
		}
		#endregion	
		#endregion
	}
}
