using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	/// <summary>
	/// IDrawerAdjustmentTypeCollection extends the IDrawerAdjustmentTypeCollectionBase interface.
	/// </summary>
	public interface IDrawerAdjustmentTypeCollection : IDrawerAdjustmentTypeCollectionBase
	{
	}

	/// <summary>
	/// <para>DrawerAdjustmentTypeCollection is a strong-typed collection component that contains instances
	/// of the DrawerAdjustmentType component.</para>
	/// </summary>
	[Serializable()]
	public class DrawerAdjustmentTypeCollection : DrawerAdjustmentTypeCollectionBase , IDrawerAdjustmentTypeCollection
	{
		#region Constructors
		/// <summary>
		/// The base constructor sets the table name, adds CODE as the key column and sets default
		/// values, so nothing more is needed here.
		/// </summary>
		public DrawerAdjustmentTypeCollection() : base()
		{
		}

		/// <summary>
		/// The deserialization path also runs the base setup, so the key column and defaults are
		/// set again.
		/// </summary>
		public DrawerAdjustmentTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
