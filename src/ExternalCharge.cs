/*
 * Runs each save operation of a cashiering charge inside a named transaction. Add, Update and
 * Delete each begin the transaction, call the matching internal method, then commit on success or
 * roll back on failure. A thrown exception also rolls back and adds a severe error with a
 * per-operation code.
 */
using System;
using System.Runtime.Serialization;
using System.Resources;
using Welririx;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Cashiering
{
	[Serializable()]
	public class ExternalCharge : ExternalChargeBase, IExternalCharge
	{
		#region Constructors

		public ExternalCharge() : base() { }
		public ExternalCharge(SerializationInfo info, StreamingContext context) : base (info, context) { }

		#endregion
	#region Business Methods

		public override Result Add() 
		{
			Result myResult = Result.Success;
			
			// The same transaction name is passed to the begin, commit and both rollback calls.
			myResult += this.BeginTransaction("A_1020_1453");
			
			if (myResult.IsSuccess)
			{
				try
				{
					myResult = this.AddInternal();
					
					if (myResult.IsSuccess)
					{
						// On success the commit result replaces the accumulated result instead of
						// being added to it.
						myResult = this.CommitTransaction("A_1020_1453");
					}
					else
					{
						// On failure the rollback result is added to the failing result, so the
						// caller gets both.
						myResult += this.RollBackTransaction("A_1020_1453");
					}
				}
				catch (Exception e)
				{		
					myResult += this.RollBackTransaction("A_1020_1453");
					// Code 2031 marks a failed add and carries the caught exception.
					myResult += new Result(2031, ResultSeverity.SevereError, e);
				}
			}

			return myResult;
		}

		public override Result Update()
		{
			Result myResult = Result.Success;

			myResult = this.BeginTransaction("U_1020_1453");

			if (myResult.IsSuccess)
			{
				try
				{
					myResult = this.UpdateInternal();

					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("U_1020_1453");
					}
					else
					{
						myResult += this.RollBackTransaction("U_1020_1453");
					}
				}
				catch (Exception e)
				{	
					myResult += this.RollBackTransaction("U_1020_1453");
					// Code 2032 marks a failed update.
					myResult += new Result(2032, ResultSeverity.SevereError, e);
				}
			}

			return myResult;
		}

		public override Result Delete()
		{
			Result myResult = Result.Success;

			myResult = this.BeginTransaction("D_1020_1453");
			
			if (myResult.IsSuccess)
			{
				try
				{
					myResult = this.DeleteInternal();

					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("D_1020_1453");
					}
					else
					{
						myResult += this.RollBackTransaction("D_1020_1453");
					}
				}
				catch (Exception e)
				{	
					myResult += this.RollBackTransaction("D_1020_1453");
					// Code 2033 marks a failed delete.
					myResult += new Result(2033, ResultSeverity.SevereError, e);
				}
			}

			return myResult;
		}

		#endregion
	}
}
