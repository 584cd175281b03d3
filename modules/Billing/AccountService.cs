/*
 * Maps one ACCTSVC row, a described service tied to a billing account, onto a component. The seven
 * values sit in the nested AccountServiceData. Reads and writes go through GetDataValue and
 * SetDataValue by upper-cased column name. SetDataValue looks up the column's index in the Columns
 * array and checks the value against ColumnTypes at that same index, then updates the field, the
 * dirty and null flags and the change notifications. The Account property resolves the parent
 * account through GetChild, and GetSchemaTable caches the table description statically.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>A service an account is billed for (BILLING.ACCTSVC), keyed by ACCTSVCKEY.</summary>
	[Serializable]
	public class AccountService : Component, IAccountService
	{
		/// <summary>
		/// One instance for the whole type, created lazily by GetSchemaTable.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly AccountServiceData _data = new AccountServiceData();

		public AccountService()
		{
			m_sTableName = "ACCTSVC";
			// ACCTSVCKEY is the sole key column, as in the schema's primary-key list.
			KeyColumns.Add(new DBRef(m_sTableName, "ACCTSVCKEY"));
			// Puts every field at its NullDefault value before anything is loaded.
			SetDefaultValues();
		}

		/// <summary>
		/// Field storage for the row. Columns, the field declarations, Copy, the count passed to
		/// base and the outer ColumnTypes array all list the same seven columns in the same order.
		/// </summary>
		public class AccountServiceData : ComponentData<AccountServiceData>
		{
			private static readonly string[] Columns = { "ACCTSVCKEY", "ACCOUNTKEY", "DESCRIPTION", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ACCTSVCKEY;
			public int ACCOUNTKEY;
			public string DESCRIPTION;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public AccountServiceData() : base(7) { }

			public override int GetColumnIndex(string name)
			{
				// Accepts any casing. A miss returns -1, and SetDataValue then defers to the base
				// class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(AccountServiceData from, AccountServiceData to)
			{
				to.ACCTSVCKEY = from.ACCTSVCKEY;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual int AccountServiceKey
		{
			get { return _data.ACCTSVCKEY; }
			// Goes through SetDataValue, so a wrong type is reported there rather than thrown
			// here.
			set { SetDataValue("ACCTSVCKEY", value); }
		}

		public virtual IAccount Account
		{
			get
			{
				if (CanAutoLoad("ACCOUNTKEY")) LoadByKey();
				// An ACCOUNTKEY still holding the NullDefault sentinel is replaced by 1, matching
				// the schema's DefaultValue. This is a direct field write, so nothing is marked
				// dirty and no event is raised.
				if (_data.ACCOUNTKEY == NullDefault.IntDefault)
				{
					_data.ACCOUNTKEY = 1;
					_data.SetNotNull("ACCOUNTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.Account", "Account", ref child, true);
				// NoDataFoundCode sends this row's ACCOUNTKEY into the child. Any other result
				// with a non-null child copies the child's AccountKey back here through
				// SetDataValue, which does nothing further when the two already agree.
				if (r[0].Code == Result.NoDataFoundCode)
					((IAccountBase)child).AccountKey = _data.ACCOUNTKEY;
				else if (child != null)
					SetDataValue("ACCOUNTKEY", ((IAccountBase)child).AccountKey);
				return (IAccount)child;
			}
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ACCTSVCKEY": return _data.ACCTSVCKEY;
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				case "DESCRIPTION": return _data.DESCRIPTION;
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
			// The type must match exactly. For example, DESCRIPTION set to null, or ACCOUNTKEY set
			// to a boxed long, yields error 28011 with the localized message, and the field is
			// untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equal boxed values mean no dirty mark and no events. The null flag below is still
			// set either way.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ACCTSVCKEY": _data.ACCTSVCKEY = (int)value; break;
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "DESCRIPTION": _data.DESCRIPTION = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed on every accepted call, not only on a change.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Only a change of the primary key clears IsLoaded and notifies the parent.
				if (column == "ACCTSVCKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ACCTSVCKEY = NullDefault.IntDefault;
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.DESCRIPTION = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.ACCTSVC table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// The first call builds and stores the table. Every later call returns that same
			// object.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ACCTSVC", Owner = "Billing", CommonID = "AccountService", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.AccountService", TableType = TableType.Table };
				t.Columns.Add("ACCTSVCKEY", new SchemaColumn { Name = "ACCTSVCKEY", CommonID = "AccountServiceKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ACCTSVC", ParentObject = t });
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("DESCRIPTION", new SchemaColumn { Name = "DESCRIPTION", CommonID = "Description", DataType = "V", Length = 100, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ACCTSVCKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}
	}
}
