using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A list of bills (BILLING.BILL), in the order <see cref="SetOrderBy"/> asks for.</summary>
	[Serializable]
	public class BillCollection : ComponentCollection, IBillCollection
	{
		private readonly Bill.BillData _data = new Bill.BillData();
		private string _orderBy;
		private OrderByDirection _orderDirection;

		public BillCollection()
		{
			m_sTableName = "BILL";
		}

		protected override string ChildMoniker { get { return "Welririx.Billing.Bill"; } }
		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return Bill.GetSchemaTable(out table);
		}

		/// <summary>Orders the bills that later loads read by the column of a common ID ("DueDate").</summary>
		public Result SetOrderBy(string commonId, OrderByDirection direction)
		{
			SchemaTable t;
			Bill.GetSchemaTable(out t);
			SchemaColumn column = t.GetColumnByCommonID(commonId) ?? t.GetColumn(commonId);
			if (column == null) return new Result(2020, ResultSeverity.Error, "No column " + commonId + " in " + t.Name);
			_orderBy = column.Name;
			_orderDirection = direction;
			return Result.Success;
		}

		/// <summary>Loads the bills that the where items select, in the order set by <see cref="SetOrderBy"/>.</summary>
		public override Result Load(DBOperativeCollection wheres)
		{
			Result result = base.Load(wheres);
			if (_orderBy == null || Count < 2) return result;
			List<IComponent> bills = new List<IComponent>();
			foreach (IComponent bill in this) bills.Add(bill);
			int sign = _orderDirection == OrderByDirection.Descending ? -1 : 1;
			bills.Sort((a, b) => sign * Comparer<object>.Default.Compare(a.GetDataValue(_orderBy), b.GetDataValue(_orderBy)));
			Clear();
			foreach (IComponent bill in bills) Add(bill);
			IsLoaded = true;
			return result;
		}
	}
}
