using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.Cashiering
{
	#region MiscellaneousPaymentType Class
	/// <summary>
	/// The MiscellaneousPaymentType component is a code table. It is used to store the different Miscellaneous Payment Types.
	/// </summary>
	[Serializable()]
	public class MiscellaneousPaymentType : MiscellaneousPaymentTypeBase, IMiscellaneousPaymentType
	{
		#region Constructors
		/// <summary>
		/// Class contructor, initializes a new instance of Welririx.Cashiering.MiscellaneousPaymentType class.
		/// </summary>
		public MiscellaneousPaymentType() : base()
		{
		}
		/// <summary>
		/// Class deserialization contructor, initializes a new instance of Welririx.Cashiering.MiscellaneousPaymentType class.
		/// </summary>
		public MiscellaneousPaymentType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region State Management Methods
		/// <summary>
		/// Implements <see cref="Welririx.Core.StateManager.Add"/> functionality for the component.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("A_1020_1465");
			// If the transaction could not be started, nothing is attempted and the begin failure
			// is returned as is.
			if(result.IsSuccess)
			{
				//try to add this instance
				try
				{
					result = this.AddInternal();
					if(result.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what gets returned.
						result = this.CommitTransaction("A_1020_1465");
					}
					else
					{
						// Failure from AddInternal is kept and the rollback result is added to it,
						// so the caller sees why the add failed as well as whether the rollback
						// worked.
						result += this.RollBackTransaction("A_1020_1465");
					}
				}
				catch(Exception e)
				{
					// Roll back before recording the exception, so the open "A_1020_1465"
					// transaction is closed even when AddInternal throws. Both results are kept
					// with +=.
					result += this.RollBackTransaction("A_1020_1465");
					result += new Result(2031,ResultSeverity.Critical,e);
				}
			}
			return result;
		}
		/// <summary>
		/// Implements <see cref="Welririx.Core.StateManager.Update"/> functionality for the component.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1020_1465");
			if(result.IsSuccess)
			{
				//try to update this instance
				try
				{
					result = this.UpdateInternal();
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("U_1020_1465");
					}
					else
					{
						result += this.RollBackTransaction("U_1020_1465");
					}
				}
				catch(Exception e)
				{
					// Same order as in Add: the rollback comes first, then a critical result
					// (2032) carrying the exception.
					result += this.RollBackTransaction("U_1020_1465");
					result += new Result(2032,ResultSeverity.Critical,e);
				}
			}
			return result;
		}
		/// <summary>
		/// Implements <see cref="Welririx.Core.StateManager.Delete"/> functionality for the component.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1020_1465");
			if(result.IsSuccess)
			{
				//try to delete this instance
				try
				{
					result = this.DeleteInternal();
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("D_1020_1465");
					}
					else
					{
						result += this.RollBackTransaction("D_1020_1465");
					}
				}
				catch(Exception e)
				{
					// Same order as in Add: the rollback comes first, then a critical result
					// (2033) carrying the exception.
					result += this.RollBackTransaction("D_1020_1465");
					result += new Result(2033,ResultSeverity.Critical,e);
				}
			}
			return result;
		}
		#endregion
	}
	#endregion
}
