/*
 * Wraps each base add, update and delete in its own named database transaction, committing when
 * the internal operation reports success and rolling back when it fails or throws. Each override
 * begins the transaction, runs the matching AddInternal, UpdateInternal or DeleteInternal, then
 * ends it using the same name string. The obsolete *Property methods forward to these overrides,
 * so they get the same transaction handling.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
	[Serializable]
	public class MerchantAccountCustProp :  MerchantAccountCustPropBase, IMerchantAccountCustProp
	{
		#region Constructors

		public MerchantAccountCustProp() : base(){}
		/// <summary>
		/// Deserialization constructor required by the Serializable attribute; it passes the stream
		/// state to the base.
		/// </summary>
		public MerchantAccountCustProp(SerializationInfo info, StreamingContext context):base(info, context){}

		#endregion
        #region Public Methods
        /// <summary>
        /// Calls the overridden Add, not AddInternal, so callers of this obsolete name still run
        /// inside the transaction.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoAccess)]
		public Welririx.Core.Result AddProperty()
		{
			return Add();
		}

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoAccess)]
        [Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateProperty()
		{
			return Update();
		}
        
        [Obsolete("This method has been deprecated, use the Delete method")]
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoAccess)]
		public Welririx.Core.Result DeleteProperty()
		{
			return Delete();
		}
        #endregion

        #region Overrides
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            // Begin, commit and both rollbacks must use this same name to refer to one
            // transaction.
            res = BeginTransaction("A_1020_9049");
            if (res.IsSuccess)
            {
                try
                {
                    // On failure, += combines the rollback outcome with the failed result, so the
                    // original error is kept rather than replaced.
                    res = AddInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("A_1020_9049");
                    else
                        res += RollBackTransaction("A_1020_9049");
                }
                catch (Exception e)
                {
                    // If AddInternal throws, res still holds the successful begin result, so the
                    // caller sees the rollback outcome plus error 2031 wrapping the exception.
                    res += RollBackTransaction("A_1020_9049");
                    res += new Welririx.Core.Result(2031, ResultSeverity.Error, e);
                }
            }
            // When BeginTransaction fails, that result comes back unchanged and AddInternal never
            // runs.
            return res;
        }

        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = BeginTransaction("U_1020_9049");
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("U_1020_9049");
                    else
                        res += RollBackTransaction("U_1020_9049");
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("U_1020_9049");
                    // Same pattern as Add, with code 2032 marking an exception during update.
                    res += new Welririx.Core.Result(2032, ResultSeverity.Error, e);
                }
            }
            return res;
        }

        public override Welririx.Core.Result Delete()
        {
         	Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = BeginTransaction("D_1020_9049");
            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("D_1020_9049");
                    else
                        res += RollBackTransaction("D_1020_9049");
                }
                catch(Exception e)
                {
                    res += RollBackTransaction("D_1020_9049");
                    // Same pattern as Add, with code 2033 marking an exception during delete.
                    res += new Welririx.Core.Result(2033, ResultSeverity.Error, e);
                }
            }
            return res;
        }
        #endregion
	}
}
