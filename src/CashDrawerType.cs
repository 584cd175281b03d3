using System;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Business component for one cash drawer type code: the type that a drawer and a drawer
	/// generation template name (CASHDRAWER.DRWRTYPE, DRAWERGENERATION.DRWRTYPE).
	/// </summary>
	[Serializable]
	public class CashDrawerType : CashDrawerTypeBase, ICashDrawerType
	{
		public CashDrawerType() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor; the base restores the state.
		/// </summary>
		public CashDrawerType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
