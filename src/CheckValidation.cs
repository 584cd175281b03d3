/*
 * Wraps the inherited add, update and delete operations in database transactions. Each public
 * method begins a transaction under its own save-point name and calls the matching internal method
 * from the base class. It commits when that call succeeds and rolls back when it fails or throws.
 * Rollback outcomes and errors are merged into the returned Result rather than thrown, so callers
 * inspect the Result instead of catching exceptions.
 */
namespace Welririx.Cashiering
{
    using System;
    using Welririx.Core;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Class for a CheckValidation component.  This is the business logic component used for business logic that 
    /// is specific to a client.
    /// </summary>    
    [System.Serializable()]
    public class CheckValidation : CheckValidationBase, ICheckValidation
    {
        #region Member Variables
        /// <summary>
        /// Each operation has its own save-point name, and begin, commit and rollback within one
        /// method must pass the same name.
        /// </summary>
        private const string AddSavePoint    = "A_1020_9373";
        private const string UpdateSavePoint = "U_1020_9373";
        private const string DeleteSavePoint = "D_1020_9373";
        #endregion

        #region Constructors
        /// <summary>
        /// CheckValidation default constructor
        /// </summary>   
        public CheckValidation()
           : base()
        {
        }

        /// <summary> 
        /// CheckValidation constructor needed for serialization
        /// </summary>
        /// <param name="info">SerializationInfo object</param>
        /// <param name="context">StreamingContext object</param>        
        public CheckValidation(SerializationInfo info, StreamingContext context)
           : base(info, context)
        {
        }
        #endregion

        #region Business Logic Methods
        /// <summary>
        /// Adds the component within a transaction.
        /// </summary>
         public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot be started, its failed result is returned and AddInternal
            // is never called, so there is nothing to roll back.
            result = BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit happens only after AddInternal succeeded, and its result
                        // replaces the successful add result.
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // On failure the rollback outcome is merged onto the add's failing result,
                        // so the caller sees both.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // If AddInternal or the commit throws, the rollback outcome and an error
                    // carrying the exception are merged onto whatever result was held at that
                    // moment.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }
        
        /// <summary>
        /// Updates the component within a transaction.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            // Update mirrors Add step for step and differs only in its save point, its internal
            // call and the error code attached to a thrown exception.
            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }

                }
                catch (Exception ex)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }
        
        /// <summary>
        /// Deletes the component within a transaction.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Delete follows the same pattern with its own save point and error code.
            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }
        #endregion
    }
}
