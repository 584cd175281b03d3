using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;


namespace Welririx.Cashiering
{
	/// <summary>
	/// This class can be used to extend the functionality of the <see cref="RegisterTenderSetupBase"/> class.
	/// <para>This class is designed to support being serialized.</para>
	/// </summary>
	[Serializable]
	public class RegisterTenderSetup : RegisterTenderSetupBase, IRegisterTenderSetup
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RegisterTenderSetup" /> class.
		/// </summary>
		public RegisterTenderSetup() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RegisterTenderSetup" /> class.
		/// </summary>
		/// <param name="info">The information.</param>
		/// <param name="context">The context.</param>
		public RegisterTenderSetup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary>
		/// Called when [add save].
		/// </summary>
		/// <returns></returns>
		public override Result Add()

		{
			Result oResult = Result.Success;

			// The same transaction name must be passed to Begin, Commit and RollBack. If the begin
			// fails, nothing is written and its result is returned as is.
			oResult = BeginTransaction("A_1020_9057");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						// The commit result replaces the success from AddInternal, so a failed
						// commit is what the caller sees.
						oResult = CommitTransaction("A_1020_9057");

					}
					else
					{
						// Rollback is appended with += so the caller gets both the AddInternal
						// failure and any rollback failure.
						oResult += RollBackTransaction("A_1020_9057");
					}
				}
				catch (Exception ex)
				{
					// An exception from AddInternal still rolls back first; code 2031 is then
					// added with the exception attached, so the caller sees both.
					oResult += RollBackTransaction("A_1020_9057");
					oResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Called when [update].
		/// </summary>
		/// <returns></returns>
		public override Result Update()

		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1020_9057");
			
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1020_9057");
                        
					}
					else
					{
						// Same pattern as Add: keep the UpdateInternal failure and append the
						// rollback outcome.
						oResult += RollBackTransaction("U_1020_9057");
					}
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("U_1020_9057");
					// Code 2032 marks an update that threw, as 2033 marks a delete.
					oResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Called when [delete].
		/// </summary>
		/// <returns></returns>
		public override Result Delete()

		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1020_9057");
			
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1020_9057");
					}
					else
					{
						// Same pattern as Add: keep the DeleteInternal failure and append the
						// rollback outcome.
						oResult += RollBackTransaction("D_1020_9057");
					}
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("D_1020_9057");
					oResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}		
	}
}
