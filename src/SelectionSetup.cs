/*
 * Persists one selection setup record and reports whether it has child records. Add, Update and
 * Delete each call the matching internal method of the base class inside a transaction they begin
 * themselves. They commit when that call succeeds and roll back when it fails or throws.
 * HasChildren asks a new SelectionSetupCollection, created through NewChild, to load the rows
 * whose parent key equals this record's SelectionKey. The older named methods only forward to Add,
 * Update and Delete.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;


namespace Welririx.Cashiering
{
	[Serializable()]
    public class SelectionSetup : SelectionSetupBase, ISelectionSetup
    {
        /// <summary>
        /// Non-parameterized constructor. 
        /// </summary>
        public SelectionSetup()
            : base()
        {}

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        public SelectionSetup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}

        /// <summary>
        /// Each of these three methods only returns the result of its newer counterpart, so both
        /// names behave the same.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]       
        [ClientVisibility(ClientVisibility.VisibilityLevel.SessionLogic)]
        public Result AddSelectionSetup() { return this.Add(); }

        [Obsolete("This method has been deprecated, use the Update method")]       
        [ClientVisibility(ClientVisibility.VisibilityLevel.SessionLogic)]
        public Result UpdateSelectionSetup() { return this.Update(); }

        [Obsolete("This method has been deprecated, use the Delete method")]       
        [ClientVisibility(ClientVisibility.VisibilityLevel.SessionLogic)]
        public Result DeleteSelectionSetup() { return this.Delete(); }

        /// <summary>
        /// Returns true only when the child collection is created, loads successfully and holds at
        /// least one row. A null collection or a failed load both give false rather than an error.
        /// </summary>
        public bool HasChildren()
        {
            bool bResult = false;

            Result oResult = Result.Success;

            ISelectionSetupCollection oChildCollection = (ISelectionSetupCollection)this.NewChild("Welririx.Cashiering.SelectionSetupCollection");

            if (oChildCollection != null)
            {
                // If SelectionKey is zero or less, LoadChildren searches parent key 1 instead of
                // this record's key.
                oResult = oChildCollection.LoadChildren(this.SelectionKey);

                if (oResult.IsSuccess)
                {
                    if (oChildCollection.Count > 0)
                    {
                        bResult = true;
                    }
                }
            }

            return bResult;
        }
        public override Result Add()
        {
            Result oResult = Result.Success;

            // If BeginTransaction fails, AddInternal is never called and the failing begin result
            // is returned as it is.
            oResult = base.BeginTransaction("A_1020_4483");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("A_1020_4483");
                    }
                    else
                    {
                        // The rollback result is combined with the insert's own failing result
                        // rather than replacing it.
                        oResult = oResult + base.RollBackTransaction("A_1020_4483");
                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult + base.RollBackTransaction("A_1020_4483");
                    // After rolling back, the exception is wrapped in an error Result with code
                    // 2031, so Add reports the failure through its return value instead of
                    // throwing. Update and Delete do the same with codes 2032 and 2033.
                    oResult = oResult + (new Result(2031, ResultSeverity.Error, oException));
                }
            }

            return oResult;
        }

        /// <summary>
        /// Follows the same begin, commit or roll back pattern as Add around UpdateInternal, under
        /// its own transaction name.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("U_1020_4483");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("U_1020_4483");
                    }
                    else
                    {
                        oResult = oResult + base.RollBackTransaction("U_1020_4483");
                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult + base.RollBackTransaction("U_1020_4483");
                    oResult = oResult + (new Result(2032, ResultSeverity.Error, oException));
                }
            }

            return oResult;
        }

        /// <summary>
        /// Follows the same pattern as Add around DeleteInternal.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("D_1020_4483");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1020_4483");
                    }
                    else
                    {
                        oResult = oResult + base.RollBackTransaction("D_1020_4483");
                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult + base.RollBackTransaction("D_1020_4483");
                    oResult = oResult + (new Result(2033, ResultSeverity.Error, oException));
                }
            }

            return oResult;
        }

		
	};
};	
