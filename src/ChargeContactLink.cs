/*
 * Wraps each add, update and delete of a charge-contact link in its own named transaction
 * savepoint. Each commits when the inner operation reports success and rolls back when it fails or
 * throws. Add and Update reach the overridden AddInternal and UpdateInternal, which set the
 * NoSourceTracking batch flag around the base write. Delete calls base.DeleteInternal directly, so
 * it never gets that flag. Rollback results and exception errors are chained onto the outcome with
 * Result.Add.
 */
namespace Welririx.Cashiering
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;

	[Serializable]
	public class ChargeContactLink : ChargeContactLinkBase, IChargeContactLink
	{
		/// <summary>
		/// Begin, Commit and RollBack for one operation must all pass the same savepoint name, so
		/// each operation has its own constant.
		/// </summary>
		private const string AddSavePoint = "A_1020_9405";
		private const string UpdateSavePoint = "U_1020_9405";
		private const string DeleteSavePoint = "D_1020_9405";

		#region Constructor(s)
		public ChargeContactLink()
		{
		}
		public ChargeContactLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Add methods
		public override Result Add()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction(AddSavePoint);
			
			if (oResult.IsSuccess)
			{
				//Database processing functionality. 
				try
				{
					oResult =  AddInternal();

					if (oResult.IsSuccess)
					{
						oResult += CommitTransaction(AddSavePoint);				
					}
					else
					{
						oResult += oResult.Add(RollBackTransaction(AddSavePoint));
					}									
				}
				catch (Exception ex)
				{
					// On an exception the rollback outcome is appended first, then an error result
					// that carries the exception.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031, ResultSeverity.Error, ex));
				}
			}

			return oResult;			
		}
		#endregion Add methods
		
		#region Update methods
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction(UpdateSavePoint);			

			if (oResult.IsSuccess)
			{
				//Database processing functionality. 
				try 
				{					
					oResult =  UpdateInternal();
					if (oResult.IsSuccess)
					{
						// Here the commit result replaces the update result, where Add combines
						// the two with +=.
						oResult =  CommitTransaction(UpdateSavePoint);					
					}
					else
					{
						oResult =  oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					oResult =  oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult =  oResult.Add(new Result(2032, ResultSeverity.Error, ex));
				}
			}
			
			return oResult;
		}
		/// <summary>
		/// Remembers whether the caller had already set NoSourceTracking, so that only a flag added
		/// here is removed afterwards. A batch caller that set the flag keeps it. If
		/// base.AddInternal throws, the removal step is not reached.
		/// </summary>
		protected override Result AddInternal()
		{
			// check if we have the special flag.
			bool isBatch = this.BatchFlags.HasFlag(ComponentBatchFlags.NoSourceTracking);

			// add it if we don't have it.
			if(isBatch == false) this.BatchFlags = this.BatchFlags.Add(ComponentBatchFlags.NoSourceTracking);

			Result result = base.AddInternal();

			// remove it if we added it.
			if (isBatch == false) this.BatchFlags = this.BatchFlags.Remove(ComponentBatchFlags.NoSourceTracking);

			return result;
		}
		/// <summary>
		/// Uses the same conditional set-and-clear of NoSourceTracking as AddInternal, around
		/// base.UpdateInternal.
		/// </summary>
		protected override Result UpdateInternal()
		{
			// check if we have the special flag.
			bool isBatch = this.BatchFlags.HasFlag(ComponentBatchFlags.NoSourceTracking);

			// add it if we don't have it.
			if (isBatch == false) this.BatchFlags = this.BatchFlags.Add(ComponentBatchFlags.NoSourceTracking);

			Result result = base.UpdateInternal();

			// remove it if we added it.
			if (isBatch == false) this.BatchFlags = this.BatchFlags.Remove(ComponentBatchFlags.NoSourceTracking);

			return result;
		}
		#endregion Update methods

		#region Delete methods
		public override Result Delete() 
		{
			Result oResult = Result.Success;
			
			oResult =  BeginTransaction(DeleteSavePoint);

			if (oResult.IsSuccess)
			{
				//Database processing functionality. 
				try
				{
					// Calls the base delete directly, without the flag handling that Add and
					// Update apply.
					oResult = base.DeleteInternal();
				
					if (oResult.IsSuccess)
					{
						oResult =  CommitTransaction(DeleteSavePoint);					
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}			
				}
				catch (Exception ex)
				{
					oResult =  oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult =  oResult.Add(new Result(2033, ResultSeverity.Error, ex));
				}
			}
			
			return oResult; 								
		}
		#endregion Delete methods

	}
}
