/*
 * Wraps the base class's add, update and delete operations in named transactions and reports each
 * outcome as a Result. Add, Update and Delete share one pattern: begin the transaction, run the
 * matching internal operation, then commit on success or roll back and merge the rollback result
 * into the returned one. DeleteSelectionCharge opens its own "D_1020_6595" transaction and then
 * calls Delete, which begins a transaction under that same name.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
    /// <summary>
    /// A single selection charge.
    /// </summary>
    [Serializable]
    public class SelectionCharge : SelectionChargeBase, Welririx.Cashiering.ISelectionCharge
    {

        #region Constructors
        /// <summary>
        /// Creates a new selection charge.
        /// </summary>
        public SelectionCharge() { }
        /// <summary>
        /// Serialization constructor; hands the info and context straight to the base constructor.
        /// </summary>
        public SelectionCharge(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
        /// <summary>
        /// Deletes the current component.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeleteSelectionCharge()
        {
            Result res = Result.Success;
            try
            {
                res = BeginTransaction("D_1020_6595");
                if (res.IsSuccess)
                {
                    // Delete runs inside the transaction begun above, and itself begins, commits
                    // or rolls back "D_1020_6595" before control returns here.
                    res = this.Delete();
                    // On failure the rollback result is added to the failed result with +=, so the
                    // caller sees both.
                    if (res.IsSuccess)
                        res = CommitTransaction("D_1020_6595");
                    else
                        res += RollBackTransaction("D_1020_6595");

                }
            }
            catch (Exception e)
            {
                // Any exception is wrapped in code 3463006, replacing whatever res held, and no
                // rollback is called from this handler.
                res = new Result(3463006, ResultSeverity.Error, e);
            }
            return res;
        }
        
        #region ITransactable members
        /// <exclude/>
        public override Result Add()
        {
            Result res = Result.Success;
            // If the begin fails, its result is returned unchanged and AddInternal never runs.
            res = BeginTransaction("A_1020_6595");
            if(res.IsSuccess)
            {
                // The try starts only after a successful begin, so an exception from
                // BeginTransaction itself is not caught here.
                try
                {
                    res = this.AddInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("A_1020_6595");
                    else
                        res = res + RollBackTransaction("A_1020_6595");
                }
                catch( Exception e)
                {
                    // res still holds the last assigned result, so the rollback result and error
                    // 2031 are appended to it.
                    res = res + RollBackTransaction("A_1020_6595");
                    res = res + new Result(2031, ResultSeverity.Error, e);
                }
            }
            return res;
        }
        /// <exclude/>
        public override Result Update()
        {
            Result res = Result.Success;
            res = BeginTransaction("U_1020_6595");
            if(res.IsSuccess)
            {
                try
                {
                    res = this.UpdateInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("U_1020_6595");
                    else
                        res = res + RollBackTransaction("U_1020_6595");
                }
                catch( Exception e)
                {
                    res = res + RollBackTransaction("U_1020_6595");
                    // Same handling as Add, with error code 2032.
                    res = res + new Result(2032, ResultSeverity.Error, e);
                }
            }
            return res;
        }
        /// <exclude/>
        public override Result Delete()
        {
            Result res = Result.Success;
            res = BeginTransaction("D_1020_6595");
            if(res.IsSuccess)
            {
                try
                {
                    res = this.DeleteInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("D_1020_6595");
                    else
                        res = res + RollBackTransaction("D_1020_6595");
                }
                catch( Exception e)
                {
                    res = res + RollBackTransaction("D_1020_6595");
                    // Same handling as Add, with error code 2033.
                    res = res + new Result(2033, ResultSeverity.Error, e);
                }
            }
            return res;
        }
        #endregion
    }
}
