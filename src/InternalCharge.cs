using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived;
[assembly: ClientVisibility(ClientVisibility.VisibilityLevel.Hidden, TypeName = "Welririx.Cashiering.InternalCharge")]
[assembly: ClientVisibility(ClientVisibility.VisibilityLevel.Hidden, TypeName = "Welririx.Common.IInternalCharge")]

namespace Welririx.Cashiering
{
	///
	/// Represents one internalcharges in the INTERNALCHARGE table.
	///
	[System.Serializable()]
	public class InternalCharge : Welririx.Cashiering.InternalChargeBase, IInternalCharge
	{		
		#region Constants and Data Storage

		/// 
		/// Unique identifier string for data context save point when call Add.
		/// 
		private const string AddSavePoint = "A_1020_9408";
		/// 
		/// Unique identifier string for data context save point when call Update.
		/// 
		private const string UpdateSavePoint = "U_1020_9408";
		/// 
		/// Unique identifier string for data context save point when call Delete.
		/// 
		private const string DeleteSavePoint = "D_1020_9408";
		#endregion
		
		#region Constructors

		/// 
		/// This type supports the framework infrastructure.
		/// It is not intended to be used directly from your code.
		/// 
		public InternalCharge() : base()
		{
		}

		/// 
		/// This type supports the framework infrastructure.
		/// It is not intended to be used directly from your code.
		/// 
		public InternalCharge(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Add
		
		#region Documentation
		
		/// 
		/// Adds this InternalCharge to the data store.
		/// 
		/// Result object indicating success or failure of operation
		public override Welririx.Core.Result Add()
		{		 			 
			Result errors = Welririx.Core.Result.Success;
			// If the transaction cannot be opened, its failure is returned as is and AddInternal
			// never runs.
			errors = this.BeginTransaction(AddSavePoint);
			  
			if (errors.IsSuccess==true)
			{
				try
				{   
					errors = this.AddInternal();
					if (errors.IsSuccess == true)
					{
						// Commit only when AddInternal succeeded; a failed commit comes back as
						// the result of the call.
						errors = this.CommitTransaction(AddSavePoint);
					}
					else
					{            
						// Roll back only the savepoint opened above, and append its result so the
						// failure from AddInternal is still reported.
						errors = errors.Add(this.RollBackTransaction(AddSavePoint));                
					}
				}
				catch (Exception e)
				{
					// An exception still rolls back this savepoint before it is reported; without
					// this the transaction would stay open with a partial insert.
					errors = errors.Add(this.RollBackTransaction(AddSavePoint));              
					// Code 2031 marks an add failure that came from an exception, as opposed to
					// one AddInternal returned as a result.
					errors = errors.Add(new Result(2031,ResultSeverity.Error,e));
				}
			} 
			return errors;
		}
		#endregion 
		#endregion 

		#region Update
		
		#region Documentation
		
		/// 
		/// Updates this InternalCharge in the data store given thse information in the InternalChargeDataStore property.
		/// 
		/// Result object indicating success or failure of operation.
		public override Welririx.Core.Result Update()
		{
			Result errors = Welririx.Core.Result.Success;
			errors = this.BeginTransaction(UpdateSavePoint);
			  
			if (errors.IsSuccess==true)
			{
				try
				{
					errors = this.UpdateInternal();
					if (errors.IsSuccess == true)
					{
						errors = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{            
						// A failed update is undone to the update savepoint only, and both results
						// are kept in the returned result.
						errors = errors.Add(this.RollBackTransaction(UpdateSavePoint));                
					}
				}
				catch (Exception e)
				{
					errors = errors.Add(this.RollBackTransaction(UpdateSavePoint));              
					// Code 2032 marks an update that threw; the rollback result is added first.
					errors = errors.Add(new Result(2032,ResultSeverity.Error,e));
				}
			} 
			return errors;
		}
		#endregion 
		#endregion 

		#region Delete
		
		#region Documentation
		
		/// 
		/// Deletes the InternalCharge from the data store.
		/// 
		/// Result object indicating success or failure of operation
		public override Welririx.Core.Result Delete()
		{
			Result errors = Welririx.Core.Result.Success;
			errors = this.BeginTransaction(DeleteSavePoint);
			  
			if (errors.IsSuccess==true)
			{
				try
				{
					errors = this.DeleteInternal();
					if (errors.IsSuccess == true)
					{
						errors = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{            
						// A failed delete rolls back to its own savepoint, so the record is not
						// left half removed.
						errors = errors.Add(this.RollBackTransaction(DeleteSavePoint));                
					}
				}
				catch (Exception e)
				{
					errors = errors.Add(this.RollBackTransaction(DeleteSavePoint));              
					// Code 2033 marks a delete that threw; the rollback result is added first.
					errors = errors.Add(new Result(2033,ResultSeverity.Error,e));
				}
			} 
			return errors;
		}
		#endregion 
		#endregion 
	}
}
