/*
 * Wraps each write of one cashiering detail type record in a named transaction savepoint. Each of
 * Add, Update and Delete begins its own savepoint, runs the matching internal operation, then
 * commits on success or rolls back on failure. Failures come back as a combined Result rather than
 * as thrown exceptions.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Data.Common;

namespace Welririx.Cashiering
{


    /// <summary>
    /// Business component for a cashiering detail type.
    /// </summary>
    [Serializable()]
    public class CashieringDetailType : CashieringDetailTypeBase, ICashieringDetailType
    {
        /// <summary>
        /// Each operation has its own savepoint name, so its begin, commit and rollback calls all
        /// refer to the same savepoint.
        /// </summary>
        private const string AddSavePoint = "A_1020_9407";
        private const string UpdateSavePoint = "U_1020_9407";
        private const string DeleteSavePoint = "D_1020_9407";


        public CashieringDetailType()
            : base() { }

        public CashieringDetailType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Adds the record within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // If the savepoint cannot be started, AddInternal never runs and the failing begin
            // result is returned unchanged.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // result.Add keeps the AddInternal failure and appends the rollback
                        // outcome, so the caller sees both.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // This handler also covers an exception thrown by CommitTransaction, so a
                    // failed commit still triggers a rollback attempt.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    // Code 2031 marks an exception raised during Add; Update uses 2032 and Delete
                    // uses 2033, so callers can tell which operation failed.
                    result = result.Add(new Result(2031, ResultSeverity.Error, e));
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the record within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result result = Result.Success;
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
                        // A failed update is rolled back to its own savepoint name, which leaves
                        // Add and Delete savepoints untouched.
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032, ResultSeverity.Error, e));
                }
            }
            return result;

        }

        /// <summary>
        /// Deletes the record within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result result = Result.Success;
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
                        // As in Add and Update, the delete failure and the rollback result are
                        // merged into one Result.
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033, ResultSeverity.Error, e));
                }
            }
            return result;
        }
		
		
    } // end of CashieringDetailType

    

} // end of namespace Welririx.Cashiering
