namespace Welririx.Cashiering
{
	using System;
	using Welririx.Core;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Class for a CheckValidationCollection Component.  This is the business logic component used for business logic that 
	/// is specific to a client.
	/// </summary>    
	[System.Serializable()]
	public class CheckValidationCollection : CheckValidationCollectionBase, ICheckValidationCollection
	{
	    #region Constructors
		/// <summary>
		/// CheckValidationCollection default constructor
		/// </summary>   
		public CheckValidationCollection()
		   : base()
		{
		}

		/// <summary> 
		/// CheckValidationCollection constructor needed for serialization
		/// </summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext object</param>        
		public CheckValidationCollection(SerializationInfo info, StreamingContext context)
		   : base(info, context)
		{
		}
		#endregion
	}
}
