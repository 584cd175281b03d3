/*
 * Exposes the charge group collection under its interface, adding no behaviour; both constructors
 * defer to the base class, which sets the CHARGEGROUP table, its CODE key and default field
 * values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Cashiering 
{
	/// <summary>
	#region Component Summary
	/// 
	///This collection object represents zero or more Charge Groups.
	/// 
	#endregion
	/// </summary>
	[Serializable]
	public class ChargeGroupCollection : ChargeGroupCollectionBase, IChargeGroupCollection
	{
		#region Constructors
		/// <summary>
		/// Default construction, where the base fills in the table and key setup.
		/// </summary>
		public ChargeGroupCollection() : base()
		{
		}
		/// <summary>
		/// Runtime serialization uses this constructor to rebuild the object, and the base repeats
		/// the same table and key setup.
		/// </summary>
		public ChargeGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructors
	}
}
