using System;

namespace Welririx.Cashiering
{
	/// <summary>
	///  A charge group: the code that charge setups are filed under (CASHIERING.CHARGEGROUP).
	/// </summary>
	[Serializable]
	public class ChargeGroup : ChargeGroupBase, IChargeGroup
	{
		public ChargeGroup() : base()
		{
		}

		/// <summary>
		/// Restores a serialized component.
		/// </summary>
		public ChargeGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
