/*
 * Stores drawer generation records inside named database transactions and lists them joined with
 * their cash registers. Add and Update begin a transaction, load the overage and shortage budget
 * numbers, and run the internal save. They then commit on success, or roll back on failure or
 * exception. Delete follows the same pattern without the budget loads. The obsolete methods
 * forward to these three.
 */
namespace Welririx.Cashiering
{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[Serializable]
	public class DrawerGeneration : DrawerGenerationBase, IDrawerGeneration
	{
		public DrawerGeneration()
		{
		}

		public DrawerGeneration (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

        /// <summary>
        /// Returns every drawer generation except key 1, each joined to its register through
        /// REGKEY, so a row with no matching register is left out.
        /// </summary>
        public Result SearchDrawerGeneration(CDBProvider Provider, out DataSet ds)
        {
            Result res = Result.Success;
            string sqlStatement = "SELECT D.DRWRGENKEY AS DrawerGenerationKey,D.AUTOPOST AS IsAutoPost,D.BATCHDESC AS Description,D.BATCHSTAT AS BatchStatus,D.CASHIER AS Cashier"
                                    + ",D.CASHINAMT AS CashInAmount,D.DRWRSTAT AS DrawerStatus,D.DRWRTYPE AS DrawerType,D.REGKEY AS CashRegister,D.SRC AS Source,D.STARTTM AS StartTime,D.STOPTM AS StopTime,R.REGID AS RegisterID"
                                + " FROM CASHIERING.DRAWERGENERATION D, CASHIERING.CASHREGISTER R"
                                + " WHERE D.DRWRGENKEY <> 1 AND D.REGKEY = R.REGKEY";
            // The statement has no placeholders, so no parameter collection is passed.
            DBParameterCollection dbc = null;
            // An out parameter must be definitely assigned before it can be passed by ref to
            // ExecSQL, which fills it.
            ds = null;
            res = Welririx.Core.DataServices.ExecSQL(Provider, sqlStatement, dbc, ref ds);
            return res;
        }

		[ClientVisibility(IsBizProcEnabled = true)]
		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateDrawerGeneration()
		{

			// Kept only for callers of the older name; it returns Update's result unchanged.
			return Update();
			
		}

		[System.Obsolete("This method has been deprecated, use the Add method")]
        [ClientVisibility(IsBizProcEnabled=true)]
		public Result AddDrawerGeneration()
		{
			return Add();

		}

		[ClientVisibility(IsBizProcEnabled = true)]
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteDrawerGeneration()
		{
			return Delete();

		}

		public override Result Add()
		{
			Result res = Result.Success;

			res = this.BeginTransaction("A_1020_1477");
			// Captured before res takes in the budget loads, because a failed res alone no longer
			// shows whether a transaction was actually started.
			bool transactionBegun = res.IsSuccess;

			// The results accumulate, so if the begin or either budget load fails, AddInternal
			// never runs and a begun transaction is rolled back.
			res += OverageBudgetNumber.LoadByID();
			res += ShortageBudgetNumber.LoadByID();

			if (res.IsSuccess)
			{
				try
				{
					// A success from the budget loads is replaced here, so only the save and
					// commit decide the final result.
					res = this.AddInternal();

					if (res.IsSuccess)
					{
						res = this.CommitTransaction("A_1020_1477");
					}
					else
					{
						// The rollback result is added rather than assigned, so the save failure
						// is still reported.
						res = res + this.RollBackTransaction("A_1020_1477");
					}
				}
				catch (Exception exception)
				{
					res = res + this.RollBackTransaction("A_1020_1477");
					// Each operation reports its own error code with the caught exception: 2031
					// here, 2032 in Update and 2033 in Delete.
					res = res + new Result(2031, ResultSeverity.Error, exception);
				}
			}
			else if (transactionBegun)
			{
				res = res + this.RollBackTransaction("A_1020_1477");
			}

			return res;
		}

		public override Result Update()
		{
			Result res = Result.Success;

			// Begin, commit and rollback must all use the same transaction name.
			res = this.BeginTransaction("U_1020_1477");
			bool transactionBegun = res.IsSuccess;

			res += OverageBudgetNumber.LoadByID();
			res += ShortageBudgetNumber.LoadByID();

			if (res.IsSuccess)
			{
				try
				{
					res = this.UpdateInternal();

					if (res.IsSuccess)
					{
						res = this.CommitTransaction("U_1020_1477");
					}
					else
					{
						res = res + this.RollBackTransaction("U_1020_1477");
					}
				}
				catch (Exception exception)
				{
					res = res + this.RollBackTransaction("U_1020_1477");
					res = res + new Result(2032, ResultSeverity.Error, exception);
				}
			}
			else if (transactionBegun)
			{
				res = res + this.RollBackTransaction("U_1020_1477");
			}

			return res;
		}

		[ClientVisibility(IsBizProcEnabled = true)]
		public override Result Delete()
		{
			Result res = Result.Success;

			// Nothing runs before the begin, so a failed begin is returned without a rollback.
			res = this.BeginTransaction("D_1020_1477");

			if (res.IsSuccess)
			{
				try
				{
					res = this.DeleteInternal();

					if (res.IsSuccess)
					{
						res = this.CommitTransaction("D_1020_1477");
					}
					else
					{
						res = res + this.RollBackTransaction("D_1020_1477");
					}
				}
				catch (Exception exception)
				{
					res = res + this.RollBackTransaction("D_1020_1477");
					res = res + new Result(2033, ResultSeverity.Error, exception);
				}
			}

			return res;
		}

	}
}
