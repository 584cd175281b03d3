using System;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
    /// <summary>
    /// Defines a business object representing a kind of evidence used to approve a transaction,
    /// such as a signed form, a check or, currency.
    /// </summary>
    /// <remarks>
    /// Responsibility: Store and retrieve information about a kind of evidence needed to approve a transaction.
    /// </remarks>
    [Serializable]
    public class Authorization : AuthorizationBase, IAuthorization

    {

        #region   ---- Constructors and initializers ----

        /// <summary>
        /// Initializes a new empty instance of the Welririx.Cashiering.Authorization class.
        /// </summary>
        public Authorization()
        {
                 
        }
		
        /// <summary>
        /// Initializes a new instance of the Welririx.Cashiering.Authorization class based on serialized data.
        /// </summary>
        public Authorization(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
                     
        }	
		
        #endregion

        #region   ---- Methods ----
        
        /// <summary>
        /// Synchronizes this instance with the entity through ITransactable interface and keeps this instance's PrimaryKey value.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same name is passed to begin, commit and roll back so all three refer to one
            // transaction; changing one call without the others would break the pairing.
            result = BeginTransaction("A_1020_6828");
            
            if (result.IsSuccess)
            {
                try
                {
                    // AddInternal runs only inside the open transaction; if BeginTransaction
                    // fails, nothing is written and its result is returned unchanged.
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1020_6828");
                    }
                    else
                    {
                        // The failure from AddInternal is kept and the rollback result is appended
                        // to it rather than replacing it.
                        result += RollBackTransaction("A_1020_6828");
                    }
                }
                catch(Exception e)
                {
                    // An exception after BeginTransaction must still roll back, or the transaction
                    // opened above would be left pending; both results are combined so the caller
                    // sees the rollback outcome and the exception.
                    result += RollBackTransaction("A_1020_6828");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return (result);
        }
        
        /// <summary>
        /// Synchronizes a client side instance with the entity through ITransactable interface and keeps this instance's PrimaryKey value.
        /// It is Expected to be called from the other side of the tier. Use IsChanged property to query if changes have ocurred since the last save.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1020_6828");
            
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1020_6828");
                    }
                    else
                    {
                        // As in Add, the update failure is kept and the rollback result is
                        // appended to it.
                        result += RollBackTransaction("U_1020_6828");
                    }
                }
                catch(Exception e)
                {
                    // An exception rolls back the open update transaction before the error is
                    // reported.
                    result += RollBackTransaction("U_1020_6828");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return (result);
        }
        
        /// <summary>
        /// Removes this instance from the database using ITransactable interface.
        /// </summary>
       [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientAndTierOnly)]
		public override Result Delete() 
        {
            // Deletion is refused outright with an error result, and no transaction is opened, so
            // authorization kinds can only be added or updated.
            Result result = new Result(2030, ResultSeverity.Error, "Delete operations are not supported on this object");
            
            return (result);
        }
        #endregion


    }

}
