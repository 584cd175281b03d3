/*
 * Runs each of Add, Update and Delete inside a named transaction: it begins the transaction, calls
 * the matching internal operation, then commits on success or rolls back on failure. Results are
 * merged with +=, so a caller sees the original failure together with the rollback outcome.
 * Exceptions are turned into error results instead of being rethrown.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.Cashiering
{
	/// <summary>
	///  The VOIDREASON table is used to store information about void reasons.
	/// </summary>
	[Serializable]
	public class VoidReason : VoidReasonBase, IVoidReason
	{
		public VoidReason() : base()
		{
		}

		/// <summary>
		/// Restores a serialized component.
		/// </summary>
		public VoidReason(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}




		// BEGIN Add override
		public override Result Add()
		{
			Result rtn	= Result.Success;

			// The name evaluates to "A_1020_1466", and begin, commit and rollback all rebuild this
			// same string.
			rtn = BeginTransaction("A_" + 1020.ToString() + "_" + 1466.ToString());
			if (rtn.IsSuccess)
			{
				try
				{
					rtn = AddInternal();
	
					if (rtn.IsSuccess)
					{
						rtn = CommitTransaction("A_" + 1020.ToString() + "_" + 1466.ToString());
					}
					else
					{
						// += keeps the failure from AddInternal and adds the rollback's result to
						// it rather than replacing it.
						rtn += RollBackTransaction("A_" + 1020.ToString() + "_" + 1466.ToString());
	
					}
				}
	            catch (Exception ex)
				{
					// Covers exceptions from AddInternal or CommitTransaction: the work is rolled
					// back and the exception is attached as an error result.
					rtn += RollBackTransaction("A_" + 1020.ToString() + "_" + 1466.ToString());
					rtn += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			// If BeginTransaction failed, its result is returned and AddInternal never runs.
			return rtn;
		}
		// END Add override


		// BEGIN Update override
		public override Result Update()
		{
			Result rtn	= Result.Success;

			// Same flow as Add, using the "U_" name and error 2032 when an exception is caught.
			rtn = BeginTransaction("U_" + 1020.ToString() + "_" + 1466.ToString());
			if (rtn.IsSuccess)
			{
				try
				{
					rtn = UpdateInternal();
	
					if (rtn.IsSuccess)
					{
						rtn = CommitTransaction("U_" + 1020.ToString() + "_" + 1466.ToString());
					}
					else
					{
						rtn += RollBackTransaction("U_" + 1020.ToString() + "_" + 1466.ToString());
	
					}
				}
	            catch (Exception ex)
				{
					rtn += RollBackTransaction("U_" + 1020.ToString() + "_" + 1466.ToString());
					rtn += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return rtn;
		}
		// END Update override


		// BEGIN Delete override
		public override Result Delete()
		{
			Result rtn	= Result.Success;

			// Same flow as Add, using the "D_" name and error 2033 when an exception is caught.
			rtn = BeginTransaction("D_" + 1020.ToString() + "_" + 1466.ToString());
			if (rtn.IsSuccess)
			{
				try
				{
					rtn = DeleteInternal();
	
					if (rtn.IsSuccess)
					{
						rtn = CommitTransaction("D_" +  1020.ToString() + "_" + 1466.ToString());
					}
					else
					{
						rtn += RollBackTransaction("D_" + 1020.ToString() + "_" + 1466.ToString());
	
					}
				}
	            catch (Exception ex)
				{
					rtn += RollBackTransaction("D_" + 1020.ToString() + "_" + 1466.ToString());
					rtn += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return rtn;
		}
		// END Delete override
	}	

}
