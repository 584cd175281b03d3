using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Business object that will be used to work with individual records in the 
	/// DRAWERBATCHGROUP table.
	/// </summary>
	[Serializable()]
	public class DrawerBatchGroup : DrawerBatchGroupBase, IDrawerBatchGroup
	{		
		#region Auto Generated Code

		#region Public Properties

		private string _name;

		/// <summary>
		/// Returns or sets the property of Name
		/// </summary>
		public string Name
		{
			get
			{

				if (_name == null)
				{
					// Built only while _name is null and then cached, so later changes to Code or
					// EffectiveDate do not alter it; assigning null makes it derive again. Ticks
					// count 100-ns intervals, e.g. Code "MAIN" gives "MAIN_" followed by the tick
					// count.
					_name = Code + "_" + EffectiveDate.Ticks;
				}
				return _name;
			}
			set
			{
				_name = value;
			}
		}
		#endregion

        #region IBusinessObject implementations

        #region Add methods
        /// <summary>
        /// Verify data and add object to the database. Any errors generated are 
        /// recorded in the Result.Messages property of the returned object.
        /// </summary> 
        /// <returns>Result object with success or failure result entries.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToExternalDevelopers)] 
        public Result AddBatchGroup()
		{
			return Add();        }
		#endregion

		#region Update methods
		/// <summary>
		/// Verify data and update object in database. Any errors generated are 
		/// recorded in the Result.Messages property of the returned object.
		/// </summary> 
		/// <returns>Result object with success or failure result entries.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToExternalDevelopers)]
        public Result UpdateBatchGroup()
		{
			return Update();
        }

		/// <summary>
		/// Expires the batch group as of now.
		/// </summary>
		/// <returns>Result object with success or failure result entries.</returns>
		public Result ExpireBatchGroup()
		{
			Result oResult = Welririx.Core.Result.Success;

			// Uses server time rather than client time. If Update fails, the new ExpireDate still
			// stays on this object.
			ExpireDate = ServerApplication.GetDateNow();
			oResult = Update();
			return oResult;
		}
		#endregion

        #region Constructors
        /// <summary>
		/// Default constructor - Creates a new instance (that can be added to the database). 
		/// </summary>
		public DrawerBatchGroup()
		{
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
        public DrawerBatchGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Interface Implementations
        /// <summary>
        /// Verify data and add object to the database. Any errors generated are 
        /// recorded in the Result.Messages property of the returned object.
        /// </summary> 
        /// <returns>Result object with success or failure result entries.</returns>
        override public Result Add()
		{
            Result oResult = Welririx.Core.Result.Success;

            // Begin, commit and rollback must use the same transaction name. If the transaction
            // cannot start, its failure is returned and nothing is written.
            oResult = BeginTransaction("A_1020_9319");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // The commit result replaces the AddInternal result.
                        oResult = CommitTransaction("A_1020_9319");
                    }
                    else
                    {
                        // Appended rather than assigned, so the AddInternal failure messages are
                        // kept alongside the rollback outcome.
                        oResult += RollBackTransaction("A_1020_9319");
                    }

                }
                catch (Exception ex)
                {
                    // Rolls back before recording the exception as error 2031, so an open
                    // transaction is not left behind.
                    oResult += RollBackTransaction("A_1020_9319");
                    oResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }

			return oResult;		}

		/// <summary>
		/// Verify data and update object in database. Any errors generated are 
		/// recorded in the Result.Messages property of the returned object.
		/// </summary> 
		/// <returns>Result object with success or failure result entries.</returns>
		override public Result Update()
		{
            Result oResult = Welririx.Core.Result.Success;

            // Update uses its own transaction name, distinct from Add's.
            oResult = BeginTransaction("U_1020_9319");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1020_9319");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1020_9319");
                    }

                }
                catch (Exception ex)
                {
                    // Same rollback-then-report order as Add, with error 2032.
                    oResult += RollBackTransaction("U_1020_9319");
                    oResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return oResult;		}

		/// <summary>
		/// Verify data and delete object in database. Any errors generated are 
		/// recorded in the Result.Messages property of the returned object.
		/// </summary> 
		/// <returns>Result object with success or failure result entries.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToExternalDevelopers)]
        override public Result Delete()
		{
			// Always fails with error 2030 and never touches the database; batch groups are ended
			// by ExpireBatchGroup instead.
			Result oResult = new Result(2030, ResultSeverity.Error, "Delete operations are not supported on this object");

			return oResult;
		}
		#endregion

		#region Child Object Methods

		#endregion
		#endregion
		#endregion
	}
}
