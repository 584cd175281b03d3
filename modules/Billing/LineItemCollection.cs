/*
 * Holds a collection of LINEITEM rows narrowed by bill: the BILLKEY filter is kept in a LineItem
 * data object, and setting it marks the collection as not loaded. Schema calls go to LineItem, so
 * the collection and its LineItem children use the same table description.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>The line items of a bill (BILLING.LINEITEM).</summary>
	[Serializable]
	public class LineItemCollection : ComponentCollection, ILineItemCollection
	{
		/// <summary>
		/// Only BILLKEY is read or written here; the other fields of this data object stay at their
		/// initial values.
		/// </summary>
		private readonly LineItem.LineItemData _data = new LineItem.LineItemData();

		public LineItemCollection()
		{
			m_sTableName = "LINEITEM";
		}

		protected override string ChildMoniker { get { return "Welririx.Billing.LineItem"; } }
		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>Loads only the rows whose BILLKEY equals this value.</summary>
		public virtual int Bill
		{
			get { return _data.BILLKEY; }
			set { SetDataValue("BILLKEY", value); }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "BILLKEY": return _data.BILLKEY;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "BILLKEY":
					// Only a boxed int passes; a long or null returns error 28011 and leaves the
					// filter as it was.
					if (!(value is int)) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					_data.BILLKEY = (int)value;
					break;
				default:
					return base.SetDataValue(name, value);
			}
			if (IsEmptyValue(value)) _data.SetNull(name.ToUpper()); else _data.SetNotNull(name.ToUpper());
			// Cleared even when the same key is set again, so the collection is treated as not
			// loaded after every successful set.
			IsLoaded = false;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return LineItem.GetSchemaTable(out table);
		}
	}
}
