/*
 * Maps one row of the billing payment batch table to a component. Column values live in a
 * PaymentBatchData record, reached by name through GetDataValue and SetDataValue. Every
 * column-backed property setter ends in SetDataValue, which checks the type, marks changes dirty,
 * keeps the null flags and raises property-changed. Most getters first load the row by BATCHKEY
 * when CanAutoLoad allows it, and the three code properties keep a child component and its code
 * column in step. Add fills in a missing status, key and batch ID inside one transaction before
 * inserting the row.
 */
using System;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A batch of billing payments (BILLING.PAYBATCH), keyed by BATCHKEY; cash drawers post their billing payments into one.</summary>
	[Serializable]
	public class PaymentBatch : Component, IPaymentBatch
	{
		private static SchemaTable m_SchemaTable;
		private readonly PaymentBatchData _data = new PaymentBatchData();
		/// <summary>
		/// Held only in memory and absent from Columns, so it is never loaded or saved; the setter
		/// maps null to empty, so the field is never null.
		/// </summary>
		private string _autoGeneratePrefix = string.Empty;

		public PaymentBatch()
		{
			// The table name must be set before the key column reference is built from it, and
			// SetDefaultValues runs last so a new batch starts with every field at its null
			// default.
			m_sTableName = "PAYBATCH";
			KeyColumns.Add(new DBRef(m_sTableName, "BATCHKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// A field record for one row. The position of a name in Columns is that column's index,
		/// and SetDataValue uses the same index to pick the expected type from ColumnTypes, so both
		/// arrays must stay in the same order.
		/// </summary>
		public class PaymentBatchData : ComponentData<PaymentBatchData>
		{
			private static readonly string[] Columns = { "BATCHKEY", "BATCHID", "DESCRIPTION", "SRC", "ISAUTOPOST", "FROMDTTM", "ISBACKOFFICE", "DRWRBATCHGROUP", "STATUS", "REVREASON", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int BATCHKEY;
			public string BATCHID;
			public string DESCRIPTION;
			public string SRC;
			public bool ISAUTOPOST;
			public DateTime FROMDTTM;
			public bool ISBACKOFFICE;
			public string DRWRBATCHGROUP;
			public PaymentBatchStatus STATUS;
			public string REVREASON;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public PaymentBatchData() : base(14) { }

			/// <summary>
			/// Matching ignores case: "srC" and "SRC" both give 3. A name not in Columns gives -1,
			/// which SetDataValue hands on to the base class.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Assigns all 14 fields one by one. A field added to the record but not here keeps the
			/// target's old value after a copy.
			/// </summary>
			protected override void Copy(PaymentBatchData from, PaymentBatchData to)
			{
				to.BATCHKEY = from.BATCHKEY;
				to.BATCHID = from.BATCHID;
				to.DESCRIPTION = from.DESCRIPTION;
				to.SRC = from.SRC;
				to.ISAUTOPOST = from.ISAUTOPOST;
				to.FROMDTTM = from.FROMDTTM;
				to.ISBACKOFFICE = from.ISBACKOFFICE;
				to.DRWRBATCHGROUP = from.DRWRBATCHGROUP;
				to.STATUS = from.STATUS;
				to.REVREASON = from.REVREASON;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// Unlike the other column properties, reading the key never auto-loads. Setting a
		/// different key goes through SetDataValue, which marks the component unloaded.
		/// </summary>
		public virtual int BatchKey
		{
			get { return _data.BATCHKEY; }
			set { SetDataValue("BATCHKEY", value); }
		}

		public virtual string Description
		{
			get { if (CanAutoLoad("DESCRIPTION")) LoadByKey(); return _data.DESCRIPTION; }
			// A null description is swapped for NullDefault.StringDefault before the call, because
			// SetDataValue refuses null: Type.IsInstanceOfType returns false for it.
			set { if (CanAutoLoad("DESCRIPTION")) LoadByKey(); SetDataValue("DESCRIPTION", value ?? NullDefault.StringDefault); }
		}

		public virtual IPayBatchSource Source
		{
			get
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				// A blank code is normalised to one space and flagged not null. It is written
				// straight into the record rather than through SetDataValue, so a read does not
				// mark the row dirty.
				if (string.IsNullOrEmpty(_data.SRC))
				{
					_data.SRC = " ";
					_data.SetNotNull("SRC");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.PayBatchSource", "Source", ref child, true);
				// When GetChild reports no data found, the child it returned is stamped with the
				// stored code so it still reports it. When a child is found, its code is copied
				// back into SRC instead.
				if (r[0].Code == Result.NoDataFoundCode)
					((IPayBatchSource)child).Code = _data.SRC;
				else if (child != null)
					SetDataValue("SRC", ((IPayBatchSource)child).Code);
				return (IPayBatchSource)child;
			}
			set
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				// A null source, or one with an empty code, clears the link: the child is removed
				// and SRC returns to the single space the schema uses as its default.
				if (value == null || string.IsNullOrEmpty(((IPayBatchSource)value).Code))
				{
					RemoveChild("Welririx.Billing.PayBatchSource", "Source");
					SetDataValue("SRC", " ");
				}
				else
				{
					SetChild("Welririx.Billing.PayBatchSource", "Source", value);
					SetDataValue("SRC", ((IPayBatchSource)value).Code);
				}
			}
		}

		public virtual bool IsAutoPost
		{
			get { if (CanAutoLoad("ISAUTOPOST")) LoadByKey(); return _data.ISAUTOPOST; }
			set { if (CanAutoLoad("ISAUTOPOST")) LoadByKey(); SetDataValue("ISAUTOPOST", value); }
		}

		public virtual DateTime FromDateTime
		{
			get { if (CanAutoLoad("FROMDTTM")) LoadByKey(); return _data.FROMDTTM; }
			set { if (CanAutoLoad("FROMDTTM")) LoadByKey(); SetDataValue("FROMDTTM", value); }
		}

		public virtual bool IsBackOfficeBatch
		{
			get { if (CanAutoLoad("ISBACKOFFICE")) LoadByKey(); return _data.ISBACKOFFICE; }
			set { if (CanAutoLoad("ISBACKOFFICE")) LoadByKey(); SetDataValue("ISBACKOFFICE", value); }
		}

		/// <summary>
		/// Follows the same pattern as Source, over DRWRBATCHGROUP and a Cashiering child. A blank
		/// value reads as one space, a read syncs the column from a found child, and a null or
		/// codeless value clears the link.
		/// </summary>
		public virtual IDrawerBatchGroup DrawerBatchGroup
		{
			get
			{
				if (CanAutoLoad("DRWRBATCHGROUP")) LoadByKey();
				if (string.IsNullOrEmpty(_data.DRWRBATCHGROUP))
				{
					_data.DRWRBATCHGROUP = " ";
					_data.SetNotNull("DRWRBATCHGROUP");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Cashiering.DrawerBatchGroup", "DrawerBatchGroup", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IComponentCode)child).Code = _data.DRWRBATCHGROUP;
				else if (child != null)
					SetDataValue("DRWRBATCHGROUP", ((IComponentCode)child).Code);
				return (IDrawerBatchGroup)child;
			}
			set
			{
				if (CanAutoLoad("DRWRBATCHGROUP")) LoadByKey();
				if (value == null || string.IsNullOrEmpty(((IComponentCode)value).Code))
				{
					RemoveChild("Welririx.Cashiering.DrawerBatchGroup", "DrawerBatchGroup");
					SetDataValue("DRWRBATCHGROUP", " ");
				}
				else
				{
					SetChild("Welririx.Cashiering.DrawerBatchGroup", "DrawerBatchGroup", value);
					SetDataValue("DRWRBATCHGROUP", ((IComponentCode)value).Code);
				}
			}
		}

		/// <summary>
		/// There is no setter; Add sets the status through SetDataValue when it opens a new batch.
		/// </summary>
		public virtual PaymentBatchStatus BatchStatus
		{
			get { if (CanAutoLoad("STATUS")) LoadByKey(); return _data.STATUS; }
		}

		/// <summary>
		/// Follows the same child-and-code pattern as Source, over REVREASON; a batch without a
		/// reversal reason stores a single space.
		/// </summary>
		public virtual IPaymentReversalReason ReversalReasonCode
		{
			get
			{
				if (CanAutoLoad("REVREASON")) LoadByKey();
				if (string.IsNullOrEmpty(_data.REVREASON))
				{
					_data.REVREASON = " ";
					_data.SetNotNull("REVREASON");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.PaymentReversalReason", "ReversalReasonCode", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IPaymentReversalReason)child).Code = _data.REVREASON;
				else if (child != null)
					SetDataValue("REVREASON", ((IPaymentReversalReason)child).Code);
				return (IPaymentReversalReason)child;
			}
			set
			{
				if (CanAutoLoad("REVREASON")) LoadByKey();
				if (value == null || string.IsNullOrEmpty(((IPaymentReversalReason)value).Code))
				{
					RemoveChild("Welririx.Billing.PaymentReversalReason", "ReversalReasonCode");
					SetDataValue("REVREASON", " ");
				}
				else
				{
					SetChild("Welririx.Billing.PaymentReversalReason", "ReversalReasonCode", value);
					SetDataValue("REVREASON", ((IPaymentReversalReason)value).Code);
				}
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "BATCHKEY": return _data.BATCHKEY;
				case "BATCHID": return _data.BATCHID;
				case "DESCRIPTION": return _data.DESCRIPTION;
				case "SRC": return _data.SRC;
				case "ISAUTOPOST": return _data.ISAUTOPOST;
				case "FROMDTTM": return _data.FROMDTTM;
				case "ISBACKOFFICE": return _data.ISBACKOFFICE;
				case "DRWRBATCHGROUP": return _data.DRWRBATCHGROUP;
				case "STATUS": return _data.STATUS;
				case "REVREASON": return _data.REVREASON;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// The value must already have the column's exact type. Null, a boxed int for STATUS,
			// or a string for a DateTime column all fail here with error 28011 and leave the
			// record untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// The check compares against the boxed current value, so setting the same value again
			// marks nothing dirty and raises no event.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "BATCHKEY": _data.BATCHKEY = (int)value; break;
					case "BATCHID": _data.BATCHID = (string)value; break;
					case "DESCRIPTION": _data.DESCRIPTION = (string)value; break;
					case "SRC": _data.SRC = (string)value; break;
					case "ISAUTOPOST": _data.ISAUTOPOST = (bool)value; break;
					case "FROMDTTM": _data.FROMDTTM = (DateTime)value; break;
					case "ISBACKOFFICE": _data.ISBACKOFFICE = (bool)value; break;
					case "DRWRBATCHGROUP": _data.DRWRBATCHGROUP = (string)value; break;
					case "STATUS": _data.STATUS = (PaymentBatchStatus)value; break;
					case "REVREASON": _data.REVREASON = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is rewritten on every call, whether or not the value changed. An empty
			// value, or an enum whose number is 0 such as default(PaymentBatchStatus), counts as
			// null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key points the component at another row, so it is marked unloaded and the
				// parent is notified.
				if (column == "BATCHKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// The expected type for each column, by the index from GetColumnIndex. Entry 8 is the
		/// status enum, matching STATUS at position 8 in Columns.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(DateTime), typeof(bool), typeof(string), typeof(PaymentBatchStatus), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			// Fields are written directly, bypassing SetDataValue, so no dirty flags or events
			// result. STATUS gets the enum's zero value.
			_data.BATCHKEY = NullDefault.IntDefault;
			_data.BATCHID = NullDefault.StringDefault;
			_data.DESCRIPTION = NullDefault.StringDefault;
			_data.SRC = NullDefault.StringDefault;
			_data.ISAUTOPOST = NullDefault.BoolDefault;
			_data.FROMDTTM = NullDefault.DateTimeDefault;
			_data.ISBACKOFFICE = NullDefault.BoolDefault;
			_data.DRWRBATCHGROUP = NullDefault.StringDefault;
			_data.STATUS = default(PaymentBatchStatus);
			_data.REVREASON = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.PAYBATCH table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "PAYBATCH", Owner = "Billing", CommonID = "PaymentBatch", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.PaymentBatch", TableType = TableType.Table };
				t.Columns.Add("BATCHKEY", new SchemaColumn { Name = "BATCHKEY", CommonID = "BatchKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_PAYBATCH", ParentObject = t });
				t.Columns.Add("BATCHID", new SchemaColumn { Name = "BATCHID", CommonID = "BatchID", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("DESCRIPTION", new SchemaColumn { Name = "DESCRIPTION", CommonID = "Description", DataType = "V", Length = 100, ParentObject = t });
				// The three code columns default to a single space and name the code table and its
				// CODE column. That space is what the code properties store when cleared.
				t.Columns.Add("SRC", new SchemaColumn { Name = "SRC", CommonID = "Source", DataType = "V", Length = 10, DefaultValue = " ", FKey = "Billing.PAYBATCHSRC", FKeyAsCommonID = "Billing.PayBatchSource", FKeyColName = "CODE", ParentObject = t });
				t.Columns.Add("ISAUTOPOST", new SchemaColumn { Name = "ISAUTOPOST", CommonID = "IsAutoPost", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("FROMDTTM", new SchemaColumn { Name = "FROMDTTM", CommonID = "FromDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("ISBACKOFFICE", new SchemaColumn { Name = "ISBACKOFFICE", CommonID = "IsBackOfficeBatch", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("DRWRBATCHGROUP", new SchemaColumn { Name = "DRWRBATCHGROUP", CommonID = "DrawerBatchGroup", DataType = "V", Length = 10, DefaultValue = " ", FKey = "Cashiering.DRAWERBATCHGROUP", FKeyAsCommonID = "Cashiering.DrawerBatchGroup", FKeyColName = "CODE", ParentObject = t });
				t.Columns.Add("STATUS", new SchemaColumn { Name = "STATUS", CommonID = "BatchStatus", DataType = "V", Length = 1, DefaultValue = "O", ParentObject = t });
				t.Columns.Add("REVREASON", new SchemaColumn { Name = "REVREASON", CommonID = "ReversalReasonCode", DataType = "V", Length = 10, DefaultValue = " ", FKey = "Billing.PAYREVREAS", FKeyAsCommonID = "Billing.PaymentReversalReason", FKeyColName = "CODE", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("BATCHKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>The start of the batch ID that <see cref="Add"/> makes for a batch without one; not stored.</summary>
		public virtual string AutoGeneratePrefix
		{
			get { return _autoGeneratePrefix; }
			set { _autoGeneratePrefix = value ?? string.Empty; }
		}

		/// <summary>
		/// Adds the batch. A new batch is open; without a batch ID it gets the prefix followed by its
		/// key ("C1234").
		/// </summary>
		public override Result Add()
		{
			const string tag = "AddPaymentBatch";
			// Every step below runs inside one named transaction. If the transaction cannot start,
			// nothing changes and that result is returned.
			Result result = BeginTransaction(tag);
			if (!result.IsSuccess) return result;
			try
			{
				// The status is filled in first, and only when it is null, so a status the caller
				// set is kept.
				if (IsNull("STATUS")) result += SetDataValue("STATUS", PaymentBatchStatus.Open);
				if (IsNull("BATCHID"))
				{
					// The ID is built from the key, so a batch without a real key (1 or less)
					// first takes the next value of the table's sequence. With Owner Billing and
					// Name PAYBATCH, the query reads nextval('Billing.zeq_PAYBATCH'), which
					// matches the key column's RefTable.
					if (BatchKey <= 1)
					{
						SchemaTable t = Schema;
						BatchKey = Convert.ToInt32(GetProvider().Scalar("SELECT nextval('" + t.Owner + ".zeq_" + t.Name + "')", null));
					}
					// With an empty prefix the ID is just the key, for example "57". A batch that
					// already has a key keeps it and gets its ID from that key.
					result += SetDataValue("BATCHID", _autoGeneratePrefix + BatchKey);
				}
				// The row is inserted only if every earlier step succeeded. The combined result
				// then decides between commit and rollback.
				if (result.IsSuccess) result += AddInternal();
				result += result.IsSuccess ? CommitTransaction(tag) : RollBackTransaction(tag);
			}
			catch (Exception e)
			{
				// Any exception rolls the transaction back and is returned as error 2031 with the
				// exception attached, rather than rethrown.
				result += RollBackTransaction(tag);
				result += new Result(2031, ResultSeverity.Error, e);
			}
			return result;
		}
	}
}
