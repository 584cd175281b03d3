using System;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
	/// <summary>
	///  A reason given for a drawer adjustment. The drawer transaction reaches it by the moniker
	///  "Welririx.Cashiering.DrawerAdjustmentReason" (DrawerTransactionBase.AdjustmentReason).
	/// </summary>
	[Serializable]
	public class DrawerAdjustmentReason : DrawerAdjustmentReasonBase, IDrawerAdjustmentReason
	{
		public DrawerAdjustmentReason() : base()
		{
		}

		/// <summary>
		/// Restores a serialized component.
		/// </summary>
		public DrawerAdjustmentReason(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
