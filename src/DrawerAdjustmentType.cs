using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Schema;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;


namespace Welririx.Cashiering
{
	/// <summary>
	/// IDrawerAdjustmentType Interface. Add user defined methods and properties in this interface.
	/// </summary>
	public interface IDrawerAdjustmentType : IDrawerAdjustmentTypeBase
	{
	}

	/// <summary>
	/// DrawerAdjustmentType component manages the business data for the Drawer Adjustment Type component.
	/// This component supports workflows through its Add, Update and Delete methods.  This component also supports
	/// retrieval of business data through its LoadCollection() method.  Add additional business methods (those that 
	/// can span reads and writes) to this component.  Non-workflow methods can be created in the related Collection 
	/// component.
	/// </summary>
	///
	[Serializable()]
	public class DrawerAdjustmentType : Welririx.Cashiering.DrawerAdjustmentTypeBase, IDrawerAdjustmentType 
	{
#region Constructors
		/// <summary>
		/// Creates a new instance of the DataObject class.
		/// </summary>
		public DrawerAdjustmentType() 
		{
		}

		/// <summary>
		/// Creates a new instance of the DataObject class based on serialization parameters.
		/// </summary>
		public DrawerAdjustmentType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
#endregion


#region Workflow
		/// <summary>
		/// Inserts business object data into the database.
		/// </summary>
		public override Result Add()
		{
			// Stays Success only until BeginTransaction replaces it; every path after this
			// overwrites or adds to the result.
			Result result = Result.Success;

         #region standard insert

			// The same transaction name must be passed to begin, commit and roll back so they pair
			// with each other.
			result = BeginTransaction("A_1020_1463");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1020_1463");
					}
					else
					{
						// Adding the rollback result keeps AddInternal's failure in what the
						// caller sees instead of replacing it.
						result = result + RollBackTransaction("A_1020_1463");
					}
				}
				catch (Exception e)
				{
					// The rollback runs before the exception result is added, so the transaction
					// is closed even when AddInternal throws.
					result = result + RollBackTransaction("A_1020_1463");
					// An exception is reported as a Validate-severity result with code 2031 and is
					// not rethrown.
					result = result + new Result(2031, ResultSeverity.Validate, e);
				}
			}

			#endregion
			

			// If BeginTransaction fails, its result comes back unchanged and AddInternal never
			// runs.
			return result;
		}


		/// <summary>
		/// Updates database data based on the contents of the business object.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			
			#region standard update

			result = BeginTransaction("U_1020_1463");
			if (result.IsSuccess)
			{
				try
				{
					// Uses the same pattern as Add under its own transaction name; a thrown
					// exception becomes result code 2032.
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1020_1463");
					}
					else
					{
						result = result + RollBackTransaction("U_1020_1463");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("U_1020_1463");
					result = result + new Result(2032, ResultSeverity.Validate, e);
				}
			}

			#endregion


			return result;
		}

	   
		/// <summary>
		/// Removes business object data from the database and clears the calling instance.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			#region standard delete

			result = BeginTransaction("D_1020_1463");
			if (result.IsSuccess)
			{
				try
				{
					// Uses the same pattern as Add under its own transaction name; a thrown
					// exception becomes result code 2033.
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1020_1463");
					}
					else
					{
						result = result + RollBackTransaction("D_1020_1463");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("D_1020_1463");
					result = result + new Result(2033, ResultSeverity.Validate, e);
				}
			}

			#endregion


			return result;
		}
#endregion
	}
}
