using System;

namespace Welririx.Cashiering
{

  /// <summary>
  /// Business component for one register-type code entry; each public write runs its base-class
  /// work inside its own named transaction.
  /// </summary>
  [Serializable()]
  public class CashRegisterType : CashRegisterTypeBase, ICashRegisterType
  {
    public CashRegisterType() : base() { }
    /// <summary>
    /// Deserialization constructor; state restoration is left entirely to the base class.
    /// </summary>
    public CashRegisterType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) { }

    /// <summary>
    /// Add, Update and Delete share one pattern: nothing runs unless the transaction begins,
    /// success commits and replaces the result, failure or an exception rolls back and merges the
    /// rollback result into the failure.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
	  public override Welririx.Core.Result Add()
	  {
	    // declare the initial result to a success condition
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      // begin the transaction for commits
      oResult = this.BeginTransaction("A_1020_1426");

      // evaluate the result of the BeginTransaction operation and continue if the
      // result condition is equivalent to a success    
      if (oResult.IsSuccess)
      {
        // An exception here is turned into a Severe result with code 2031 after rollback, so
        // callers get a Result and never the exception itself.
        try
        {
          // invoke the base classes Add method
          oResult = this.AddInternal();

          // evaluate the result of the AddInternal and commit or rollback
          // the transaction 
          //
          if (oResult.IsSuccess)
          {
            // commit the transaction immediately
            oResult = this.CommitTransaction("A_1020_1426");
          }
          else
          {
            // rollback the transaction immediately
            oResult += this.RollBackTransaction("A_1020_1426");
          }
        }
        catch(Exception exception)
        {
          // rollback the transaction immediately
          oResult += this.RollBackTransaction("A_1020_1426");

          // assign a failure condition to the result
          oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Severe, exception);
        }
      }

      // return the result
      return oResult;				
	  }

    /// <summary>
    /// Override for the 'Update' method that prevents all the clients from being 
    /// able to invoke the method.
    /// </summary>
    /// <returns>
    /// A <see cref="Result"/> object that represents the result of the operation.
    /// </returns>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
    public override Welririx.Core.Result Update()
    {
      // declare the initial result to a success condition
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      // begin the transaction for commits
      oResult = this.BeginTransaction("U_1020_1426");

      // evaluate the result of the BeginTransaction operation and continue if the
      // result condition is equivalent to a success    
      if (oResult.IsSuccess)
      {
        // Same shape as Add; the begin, commit and rollback names must stay identical so they
        // refer to the same transaction, and 2032 marks an exception raised during the update.
        try
        {
          // invoke the base classes Update method
          oResult = this.UpdateInternal();

          // evaluate the result of the UpdateInternal and commit or rollback
          // the transaction 
          //
          if (oResult.IsSuccess)
          {
            // commit the transaction immediately
            oResult = this.CommitTransaction("U_1020_1426");
          }
          else
          {
            // rollback the transaction immediately
            oResult += this.RollBackTransaction("U_1020_1426");
          }
        }
        catch(Exception exception)
        {
          // rollback the transaction immediately
          oResult += this.RollBackTransaction("U_1020_1426");

          // assign a failure condition to the result
          oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Severe, exception);
        }
      }

      // return the result
      return oResult;				
    }
    /// <summary>
    /// Override for the 'Delete' method that prevents all the clients from being 
    /// able to invoke the method.
    /// </summary>
    /// <returns>
    /// A <see cref="Result"/> object that represents the result of the operation.
    /// </returns>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
    public override Welririx.Core.Result Delete()
    {
      // declare the initial result to a success condition
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      // begin the transaction for commits
      oResult = this.BeginTransaction("D_1020_1426");

      // evaluate the result of the BeginTransaction operation and continue if the
      // result condition is equivalent to a success    
      if (oResult.IsSuccess)
      {
        // Same shape as Add; 2033 marks an exception raised during the delete, and a failed
        // rollback result is merged in rather than hiding the original failure.
        try
        {
          // invoke the base classes Delete method
          oResult = this.DeleteInternal();

          // evaluate the result of the DeleteInternal and commit or rollback
          // the transaction 
          //
          if (oResult.IsSuccess)
          {
            // commit the transaction immediately
            oResult = this.CommitTransaction("D_1020_1426");
          }
          else
          {
            // rollback the transaction immediately
            oResult += this.RollBackTransaction("D_1020_1426");
          }
        }
        catch(Exception exception)
        {
          // rollback the transaction immediately
          oResult += this.RollBackTransaction("D_1020_1426");

          // assign a failure condition to the result
          oResult += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Severe, exception);
        }
      }

      // return the result
      return oResult;				
    }
  }
}
