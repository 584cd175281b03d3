using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Cashiering;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
  /// <summary>
  /// Link Cashiering component file
  /// </summary>
  [Serializable()]
  public class RegisterTransactionEscrowPaymentLink : RegisterTransactionEscrowPaymentLinkBase, IRegisterTransactionEscrowPaymentLink
  {
		/// <summary>
		/// No Arg constructor
		/// </summary>
		public RegisterTransactionEscrowPaymentLink() : base() {}
		/// <summary>
		/// Constructor which loads the serialized remote items.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
		public RegisterTransactionEscrowPaymentLink(SerializationInfo info, StreamingContext context) 
                 : base(info, context) { }
  
    #region Business Methods

	/// <summary>
	/// Deprecated alias for the Add method.
	/// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.ProductClient)]
	[Obsolete( "This method has been deprecated, use the Add method" )]
	public Result AddRegisterTransactionEscrowPaymentLink()
	{
		return Add();
	}

    /// <summary>
    /// Queues this business object to be added to the database.
    /// </summary>
    /// <returns>Welririx.Core.Result</returns>
    public override Result Add()
     {
		Result lr_Result = Result.Success;

		// Add runs inside its own transaction named "A_1020_6787"; the same name must be passed to
		// commit and rollback.
		lr_Result = BeginTransaction("A_1020_6787");

		if (lr_Result.IsSuccess)
		{
			try
			{
				lr_Result = AddInternal();

				if (lr_Result.IsSuccess)
				{
					lr_Result = CommitTransaction("A_1020_6787");
				}
				else
				{
					// A failed AddInternal keeps its own result and appends the rollback result,
					// so callers see both.
					lr_Result += RollBackTransaction("A_1020_6787");
				}
			}
			catch (Exception e) 
			{
				// An exception rolls back first, then adds error 2031 carrying the exception;
				// nothing is thrown to the caller.
				lr_Result += RollBackTransaction("A_1020_6787");
				lr_Result += new Result(2031, ResultSeverity.Error, e);
			}
		}

		return lr_Result ; 		
    }

    /// <summary>
    /// Queues this business object to be updated to the database.
    /// </summary>
    /// <returns>Welririx.Core.Result</returns>
    [ClientVisibility(ClientVisibility.VisibilityLevel.ProductClient)]
    public override Result Update()
     {
		Result lr_Result = Result.Success;

		// Update mirrors Add but uses the name "U_1020_6787" and error 2032, so failures in the
		// two paths can be told apart.
		lr_Result = BeginTransaction("U_1020_6787");

		if (lr_Result.IsSuccess)
		{
			try
			{
				lr_Result = UpdateInternal();

				if (lr_Result.IsSuccess)
				{
					lr_Result = CommitTransaction("U_1020_6787");
				}
				else
				{
					// The rollback result is appended to the failed update result rather than
					// replacing it.
					lr_Result += RollBackTransaction("U_1020_6787");
				}
			}
			catch (Exception e) 
			{
				lr_Result += RollBackTransaction("U_1020_6787");
				lr_Result += new Result(2032, ResultSeverity.Error, e);
			}
		}

		return lr_Result ; 		
    }

    /// <summary>
    /// Deletes are not supported on this link.
    /// </summary>
    /// <returns>
    /// Welririx.Core.Result, error level and the message
    /// associated with the error code reporting that this
    /// operation is not supported.
    /// </returns>
    [ClientVisibility(ClientVisibility.VisibilityLevel.ProductClient)]
    public override Result Delete()
    {
       // Delete never touches the database or opens a transaction; it always returns error 2030.
       Result lr_Result = new Result(2030,ResultSeverity.Error,
          "Delete operations are not supported on this object");

       return lr_Result;
    }
    #endregion
  }

}
