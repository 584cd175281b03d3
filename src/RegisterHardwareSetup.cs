using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
namespace Welririx.Cashiering
{
	/// <summary>
	/// Note: <c>RegisterHardwareSetup</c> inherits from <c>RegisterHardwareSetupBase</c>. The business logic in this class will not be
	/// preserved with future upgrades to the RegisterHardwareSetup object model in the base Framework.
	/// Make any changes to the business logic in this class only through operations such as: <b>Hide Property</b>,
	/// <b>Force Method</b>, <b>Hide Method</b>, <b>Keep Method Behavior</b> and <b>Append Behavior</b>. These modifications will preserve your
	/// work and ensure that the Business Logic will not be lost during a future upgrade.<br/>
	/// Note: Fields and tables should not be changed under any circumstance.
	///
	/// This class is the concrete RegisterHardwareSetup.
	/// </summary>
	/// <seealso cref="RegisterHardwareSetupBase"/>
	/// <seealso cref="RegisterHardwareSetupCollection" />
	[Serializable()]
	public class RegisterHardwareSetup : RegisterHardwareSetupBase, IRegisterHardwareSetup
	{
		/// <summary>
		/// RegisterHardwareSetup Constructor, creates a new instance of RegisterHardwareSetup
		/// </summary>
		public RegisterHardwareSetup() 
		{
		}
		/// <summary>
		/// RegisterHardwareSetup constructor to create a new instance of a RegisterHardwareSetup using the serialized information and context passed in
		/// </summary>
		/// <param name="info">Serialized Information used to rebuild the instance of RegisterHardwareSetup</param>
		/// <param name="context">The stream_context containing the binary information.</param>
		/// <seealso cref="RegisterHardwareSetup"/>
		/// <seealso cref="RegisterHardwareSetupCollection" />
		public RegisterHardwareSetup( SerializationInfo info , StreamingContext context)
		: base( info ,  context)
		{
		}
		#region Business Methods
		#region Service
		/// <summary>
		/// Adds a new record to the RegisterHardwareSetup.
		/// </summary>
		/// <remarks>
		/// Possible Result Codes
		/// <list type="table">
		///			<listheader><term>ResultCode</term><description>When...</description></listheader>
		///			<item>
		///				<term>28000</term>
		///				<description>Only with <c>ComponentCollections</c></description>
		///			</item>
		///			<item>
		///				<term>28001</term>
		///				<description>Only with <c>ComponentCollections</c></description>
		///			</item>
		///			<item>
		///				<term>28003</term>
		///				<description>If the component is read only</description>
		///			</item>
		///			<item>
		///				<term>28018</term>
		///				<description>If the data transaction fails</description>
		///			</item>
		///			<item>
		///				<term>28019</term>
		///				<description>If there is invalid data in the component</description>
		///			</item>
		///			<item>
		///				<term>28020</term>
		///				<description>If a duplicate key exists</description>
		///			</item>
		///			<item>
		///				<term>28021</term>
		///				<description>If there is no security access for this action</description>
		///			</item>
		///			<item>
		///				<term>28022</term>
		///				<description>If the primary key is loaded</description>
		///			</item>
		///		</list>
		/// </remarks>
		/// <returns><see cref="Result"/> The result of the operation.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddRegisterHardwareSetup()
		{
			// This kept for existing callers and passes straight to Add, so it runs inside the
			// same transaction and returns the same result codes.
			return Add();
		}


		/// <summary>
		/// Updates an existing record to the RegisterHardwareSetup.
		/// </summary>
		/// <remarks>
		/// Possible Result Codes
		/// <list type="table">
		///			<listheader><term>ResultCode</term><description>When...</description></listheader>
		///			<item>
		///				<term>28000</term>
		///				<description>Only with <c>ComponentCollections</c></description>
		///			</item>
		///			<item>
		///				<term>28001</term>
		///				<description>Only with <c>ComponentCollections</c></description>
		///			</item>
		///			<item>
		///				<term>28002</term>
		///				<description>If the component does not exist</description>
		///			</item>
		///			<item>
		///				<term>28003</term>
		///				<description>If the component is read only</description>
		///			</item>
		///			<item>
		///				<term>28018</term>
		///				<description>If the data transaction fails</description>
		///			</item>
		///			<item>
		///				<term>28019</term>
		///				<description>If there is invalid data in the component</description>
		///			</item>
		///			<item>
		///				<term>28021</term>
		///				<description>If there is no security access for this action</description>
		///			</item>
		///			<item>
		///				<term>28023</term>
		///				<description>If the primary key is empty</description>
		///			</item>
		///			<item>
		///				<term>28024</term>
		///				<description>If concurrency is violated</description>
		///			</item>
		///		</list>
		/// </remarks>
		/// <returns><see cref="Result"/> The result of the operation.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRegisterHardwareSetup()
		{
			// This is kept for existing callers and passes straight to Update, with the same
			// transaction handling and result codes.
			return Update();
		}
		#endregion Service
		#region Force Method - TestDeviceLabel
		/// <summary>
		/// A label for testing actions on custom value labels. 
		/// </summary>
		public string TestDeviceLabel
		{
			get
			{
				// The getter always returns this fixed text, whatever was assigned.
				return "Start Test";
			}
			// Assignments are accepted so that callers can set the property, but the value is not
			// stored.
			set
			{
			}
		}
		#endregion
		#region	Core Methods - Add, Update, Delete
        /// <summary>
        ///Inserts a RegisterHardwareSetup into the data store based on the primary key
        /// </summary>
        /// <remarks>
        /// Possible Result Codes
        /// <list type="table">
        ///			<listheader><term>ResultCode</term><description>When...</description></listheader>
        ///			<item>
        ///				<term>28000</term>
        ///				<description>Only with <c>ComponentCollections</c></description>
        ///			</item>
        ///			<item>
        ///				<term>28001</term>
        ///				<description>Only with <c>ComponentCollections</c></description>
        ///			</item>
        ///			<item>
        ///				<term>28003</term>
        ///				<description>If the component is read only</description>
        ///			</item>
        ///			<item>
        ///				<term>28018</term>
        ///				<description>If the data transaction fails</description>
        ///			</item>
        ///			<item>
        ///				<term>28019</term>
        ///				<description>If there is invalid data in the component</description>
        ///			</item>
        ///			<item>
        ///				<term>28020</term>
        ///				<description>If a duplicate key exists</description>
        ///			</item>
        ///			<item>
        ///				<term>28021</term>
        ///				<description>If there is no security access for this action</description>
        ///			</item>
        ///			<item>
        ///				<term>28022</term>
        ///				<description>If the primary key is loaded</description>
        ///			</item>
        ///		</list>
        /// </remarks>
        /// <returns><see cref="Result"/> The result of the operation.</returns>
        public override Result Add()
        {
			// This initial value is always overwritten by BeginTransaction on the next line.
			Result _result = Result.Success;

			// The same transaction name is passed to begin, commit and rollback. Renaming it in
			// only one of these calls would leave the begin and its commit or rollback unpaired.
			_result = BeginTransaction( "A_1020_9059" );

			// If the transaction cannot be started, AddInternal never runs and the begin failure
			// is returned as is.
			if( _result.IsSuccess )
			{
				try
				{
					// AddInternal does the insert and its checks. This method only wraps it in a
					// transaction, so rules about read-only state, duplicate keys or security live
					// there.
					_result = AddInternal();
					if(  _result.IsSuccess)
					{
						// On success the commit result replaces the success from AddInternal. If
						// the commit itself fails, that failure is what the caller gets.
						_result = CommitTransaction( "A_1020_9059" );
					}
					else
					{
						// The failure codes from AddInternal, such as 28019 or 28020, are kept.
						// The rollback result is appended to them rather than replacing them, so
						// the caller sees why the insert failed.
						_result += RollBackTransaction( "A_1020_9059" );
					}
				}
				catch( Exception ex )
				{
					// The rollback runs before the exception is recorded, so an exception from the
					// insert never leaves the transaction open. Its outcome is appended with +=
					// rather than assigned, so the result returned keeps both the rollback status
					// and the 2031 error.
					_result += RollBackTransaction( "A_1020_9059" );
					// 2031 marks an exception thrown during Add. Update uses 2032 and Delete uses
					// 2033, so a caller can tell which operation threw from the code alone.
					_result += new Result( 2031,  ResultSeverity.Error, ex );
				}
			}

			return _result;
        }

        /// <summary>
        /// Updates an existing RegisterHardwareSetup based on the primary key.
        /// </summary>
        /// <remarks>
        /// Possible Result Codes
        /// <list type="table">
        ///			<listheader><term>ResultCode</term><description>When...</description></listheader>
        ///			<item>
        ///				<term>28000</term>
        ///				<description>Only with <c>ComponentCollections</c></description>
        ///			</item>
        ///			<item>
        ///				<term>28001</term>
        ///				<description>Only with <c>ComponentCollections</c></description>
        ///			</item>
        ///			<item>
        ///				<term>28002</term>
        ///				<description>If the component does not exist</description>
        ///			</item>
        ///			<item>
        ///				<term>28003</term>
        ///				<description>If the component is read only</description>
        ///			</item>
        ///			<item>
        ///				<term>28018</term>
        ///				<description>If the data transaction fails</description>
        ///			</item>
        ///			<item>
        ///				<term>28019</term>
        ///				<description>If there is invalid data in the component</description>
        ///			</item>
        ///			<item>
        ///				<term>28021</term>
        ///				<description>If there is no security access for this action</description>
        ///			</item>
        ///			<item>
        ///				<term>28023</term>
        ///				<description>If the primary key is empty</description>
        ///			</item>
        ///			<item>
        ///				<term>28024</term>
        ///				<description>If concurrency is violated</description>
        ///			</item>
        ///		</list>
        /// </remarks>
        /// <returns><see cref="Result"/> The result of the operation.</returns>
        public override Result Update()
        {
			Result _result = Result.Success;

			// The name must match the commit and rollback calls below. A failure here skips
			// UpdateInternal entirely.
			_result = BeginTransaction( "U_1020_9059" );

			if( _result.IsSuccess )
			{
				try
				{
					_result = UpdateInternal();
					if(  _result.IsSuccess)
					{
						// A failed commit replaces the update's success, so a success result means
						// the change was committed.
						_result = CommitTransaction( "U_1020_9059" );
					}
					else
					{
						// The update failure codes, such as 28024 for a concurrency violation, are
						// kept and the rollback outcome is added to them.
						_result += RollBackTransaction( "U_1020_9059" );
					}

                }
                catch (Exception ex)
                {
					// As in Add, the rollback comes first and is appended. The returned result
					// then carries both the rollback outcome and the 2032 exception error.
					_result += RollBackTransaction( "U_1020_9059" );
					_result += new Result( 2032,  ResultSeverity.Error, ex );
				}
            }

            return _result;
        }

        /// <summary>
        /// Deletes an existing RegisterHardwareSetup based on the primary key.
        /// </summary>
        /// <remarks>
        /// Possible Result Codes
        /// <list type="table">
        ///			<listheader><term>ResultCode</term><description>When...</description></listheader>
        ///			<item>
        ///				<term>28000</term>
        ///				<description>Only with <c>ComponentCollections</c></description>
        ///			</item>
        ///			<item>
        ///				<term>28001</term>
        ///				<description>Only with <c>ComponentCollections</c></description>
        ///			</item>
        ///			<item>
        ///				<term>28002</term>
        ///				<description>If the component does not exist</description>
        ///			</item>
        ///			<item>
        ///				<term>28003</term>
        ///				<description>If the component is read only</description>
        ///			</item>
        ///			<item>
        ///				<term>28021</term>
        ///				<description>If there is no security access for this action</description>
        ///			</item>
        ///			<item>
        ///				<term>28023</term>
        ///				<description>If the primary key is empty</description>
        ///			</item>
        ///			<item>
        ///				<term>28025</term>
        ///				<description>If data in the component causes the deletion to fail</description>
        ///			</item>
        ///		</list>
        /// </remarks>
        /// <returns><see cref="Result"/> The result of the operation.</returns>
        public override Result Delete()
        {
			Result _result = Result.Success;

			// The name must match the commit and rollback calls below. If beginning fails,
			// DeleteInternal is not called.
			_result = BeginTransaction( "D_1020_9059" );
			if(	_result.IsSuccess )
			{
				try
				{
					_result = DeleteInternal();
					if(  _result.IsSuccess)
					{
						// Only a successful commit yields success. A failed commit replaces the
						// delete's success.
						_result = CommitTransaction( "D_1020_9059" );
					}
					else
					{
						// The reasons DeleteInternal failed, such as 28025, stay in the result
						// together with the rollback outcome.
						_result += RollBackTransaction( "D_1020_9059" );
					}
				}
				catch( Exception ex )
				{
					// The transaction is rolled back before 2033 is appended, so an exception
					// during the delete leaves nothing half applied.
					_result += RollBackTransaction( "D_1020_9059" );
					_result += new Result( 2033,  ResultSeverity.Error, ex );
				}
            }

			return _result;
        }
		#endregion
		#endregion
    }
}
