/*
 * Each framework record gets its values from its schema table rather than from a generated data
 * class. RecordData keeps one object slot per schema column, found by case-insensitive name, with
 * the null and dirty flags of its base. RecordComponent builds that store from Schema in its
 * constructor, copies the primary key columns into KeyColumns and fills every slot with its type's
 * null default. RecordCollection keeps its filter values in a RecordData of its own, created on
 * first use. ComponentCollection.Load reads those values to build the WHERE clause. Define builds
 * such a schema table from compact column specs.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The row store of a framework record: one value per column of its schema table, typed by the
	/// column's data type.
	/// </summary>
	[Serializable]
	public class RecordData : ComponentData<RecordData>
	{
		/// <summary>
		/// Names in the order of table.Columns.Keys; an index here is also the index into Values
		/// and into the base null and dirty arrays.
		/// </summary>
		private readonly string[] _names;
		public object[] Values;

		public RecordData(SchemaTable table) : base(table.Columns.Count)
		{
			_names = new string[table.Columns.Count];
			table.Columns.Keys.CopyTo(_names, 0);
			Values = new object[_names.Length];
		}

		/// <summary>
		/// An unknown name returns -1, which the base treats as no column: IsNull is true, IsDirty
		/// is false and the setters do nothing.
		/// </summary>
		public override int GetColumnIndex(string name)
		{
			return Array.FindIndex(_names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Clone gives the memento its own array, so later writes to the live record do not change
		/// the saved values.
		/// </summary>
		protected override void Copy(RecordData from, RecordData to)
		{
			to.Values = (object[])from.Values.Clone();
		}
	}

	/// <summary>
	/// A framework record (access groups and items, event handlers): a component whose values follow
	/// its schema table, so it needs no generated data class.
	/// </summary>
	[Serializable]
	public abstract class RecordComponent : Component
	{
		private readonly RecordData _data;

		/// <summary>
		/// SetDefaultValues runs last, so every column already holds a value of its column type
		/// before any getter is called.
		/// </summary>
		protected RecordComponent()
		{
			SchemaTable t = Schema;
			_data = new RecordData(t);
			m_sTableName = t.Name;
			foreach (object k in t.PrimaryKeyColl) KeyColumns.Add(new DBRef(t.Name, Convert.ToString(k)));
			SetDefaultValues();
		}

		/// <summary>
		/// Nothing is read from info; the record is rebuilt from its schema with default values.
		/// </summary>
		protected RecordComponent(SerializationInfo info, StreamingContext context) : this() { }

		public override string SystemLicense { get { return "Core"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		private bool IsKey(string column)
		{
			return KeyNames().Exists(k => string.Equals(k, column, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Names that are not schema columns go to the base. Reading a non-key column may load the
		/// record first, but reading a key column never does.
		/// </summary>
		public override object GetDataValue(string name)
		{
			int i = _data.GetColumnIndex(name);
			if (i < 0) return base.GetDataValue(name);
			if (!IsKey(name) && CanAutoLoad(name)) LoadByKey();
			return _data.Values[i];
		}

		public override Result SetDataValue(string name, object value)
		{
			int i = _data.GetColumnIndex(name);
			if (i < 0) return base.SetDataValue(name, value);
			SchemaColumn c = Schema.GetColumn(name);
			Type type = ValueConverter.TypeOf(c);
			// The value must have exactly the column's CLR type: for an "I" column an int passes,
			// but a long 5 or a null fails with error 28011.
			if (value == null || value.GetType() != type)
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			bool key = IsKey(name);
			// The load comes before the write, so a row read from the database cannot overwrite
			// the value being set.
			if (!key && CanAutoLoad(name)) LoadByKey();
			if (!Equals(_data.Values[i], value))
			{
				_data.SetDirty(c.Name);
				_data.Values[i] = value;
				// A new key value makes the loaded row stale, so IsLoaded is cleared.
				if (key) IsLoaded = false;
				InternalOnPropertyChanged(c.Name, value);
			}
			// The null flag follows IsEmptyValue even when the value did not change.
			if (IsEmptyValue(value)) _data.SetNull(c.Name); else _data.SetNotNull(c.Name);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			SchemaTable t = Schema;
			// A string column starts at "", a DateTime column at DateTime.MinValue and a numeric
			// column at zero.
			foreach (SchemaColumn c in t.ColumnList) _data.Values[_data.GetColumnIndex(c.Name)] = NullDefault.For(ValueConverter.TypeOf(c));
			base.SetDefaultValues();
		}

		protected T Get<T>(string column)
		{
			return (T)GetDataValue(column);
		}

		protected void Set(string column, object value)
		{
			// Null becomes "", which only a string column accepts; any other column rejects it
			// with an error Result.
			SetDataValue(column, value ?? NullDefault.StringDefault);
		}

		/// <summary>A schema table of plain columns: "NAME:V:60" (name, data type, length); the first is the key.</summary>
		protected static SchemaTable Define(string owner, string name, string commonId, string moniker, params string[] columns)
		{
			// For example, "NAME:V:60" gives a column NAME of data type V (a string, by
			// ValueConverter.TypeOf) with length 60; a spec without a length gets length 0, and a
			// non-numeric length makes short.Parse throw.
			SchemaTable t = new SchemaTable { Name = name, Owner = owner, CommonID = commonId, ProductFamily = owner, Moniker = moniker, TableType = TableType.Table };
			foreach (string spec in columns)
			{
				string[] p = spec.Split(':');
				SchemaColumn c = new SchemaColumn { Name = p[0], CommonID = p[0], DataType = p[1], Length = p.Length > 2 ? short.Parse(p[2]) : (short)0, ParentObject = t };
				t.Columns.Add(c.Name, c);
			}
			SchemaColumn first = (SchemaColumn)t.Columns[0];
			first.Key = "PRIMARY";
			first.RefTable = "ZEQ_" + name;
			t.PrimaryKeyColl.Add(first.Name);
			return t;
		}
	}

	/// <summary>A collection of framework records, filtered by the values set on its own record store.</summary>
	[Serializable]
	public abstract class RecordCollection : ComponentCollection
	{
		private RecordData _filter;

		protected RecordCollection() { }

		private RecordData Filter
		{
			get { return _filter ?? (_filter = new RecordData(Schema)); }
		}

		public override string SystemLicense { get { return "Core"; } }
		public override IComponentData UnderlyingDataStore { get { return Filter; } }

		public override object GetDataValue(string name)
		{
			int i = Filter.GetColumnIndex(name);
			return i < 0 ? base.GetDataValue(name) : Filter.Values[i];
		}

		/// <summary>
		/// No type check and no dirty flag: the value is stored as given, and an empty value marks
		/// the column null, which drops it from the WHERE clause of the next Load.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			int i = Filter.GetColumnIndex(name);
			if (i < 0) return base.SetDataValue(name, value);
			Filter.Values[i] = value;
			if (IsEmptyValue(value)) Filter.SetNull(name); else Filter.SetNotNull(name);
			IsLoaded = false;
			return Result.Success;
		}
	}
}
