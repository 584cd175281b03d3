using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A collection of components of one table. Its own data store holds the filter: Load() reads the
	/// rows whose columns equal every filter value that is set.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, IPager
	{
		private readonly List<IComponent> _items = new List<IComponent>();

		protected ComponentCollection() { }

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected abstract string ChildMoniker { get; }

		public string MonikerName
		{
			get { return GetType().FullName; }
		}

		public bool AutoPage { get; set; }
		public int MaxRecords { get; set; }

		/// <summary>A collection never loads itself by key: its filter values are only set.</summary>
		public override bool CanAutoLoad(string column)
		{
			return false;
		}

		/// <summary>A collection's defaults filter nothing: only the values set on it narrow its Load.</summary>
		public override void SetDefaultValues()
		{
		}

		public override Result LoadByKey()
		{
			return Load();
		}

		public override Result Load()
		{
			return Load(null, null);
		}

		public override Result Load(DBOperativeCollection wheres)
		{
			return Load(null, wheres);
		}

		/// <summary>
		/// Loads the rows that match every filter value set on the collection and the where items.
		/// A child collection whose parent set no filter loads nothing. The select items do not narrow
		/// the rows read: each child is a whole component.
		/// </summary>
		public Result Load(DBOperativeCollection selects, DBOperativeCollection wheres)
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			try
			{
				QueryBuilder q = new QueryBuilder(t);
				List<string> filter = new List<string>();
				foreach (SchemaColumn c in t.ColumnList)
				{
					if (IsNull(c.Name)) continue;
					object v = GetDataValue(c.Name);
					if (v == null) continue;
					filter.Add(q.Root + "." + c.Name + " = " + q.Parameter(ValueConverter.ToDb(v, c)));
				}
				if (Parent != null && filter.Count == 0 && (wheres == null || wheres.Count == 0)) return Take(new DataTable());
				string sql = q.Select(null, wheres, filter, MaxRecords);
				return Take(Provider().Query(sql, q.Parameters));
			}
			catch (Exception ex)
			{
				return new Result(2021, ResultSeverity.Error, ex);
			}
		}

		/// <summary>The database type name of a CLR type.</summary>
		public object CastSystemTypeToSqlDbType(Type type)
		{
			if (type == typeof(int)) return SqlDbType.Int;
			if (type == typeof(long)) return SqlDbType.BigInt;
			if (type == typeof(short)) return SqlDbType.SmallInt;
			if (type == typeof(decimal)) return SqlDbType.Decimal;
			if (type == typeof(double)) return SqlDbType.Float;
			if (type == typeof(DateTime)) return SqlDbType.DateTime;
			if (type == typeof(bool)) return SqlDbType.Bit;
			return SqlDbType.VarChar;
		}

		/// <summary>Makes one child component of each row; a table's null record stands for "none" and is not listed.</summary>
		protected Result Take(DataTable rows)
		{
			_items.Clear();
			foreach (DataRow row in rows.Rows)
			{
				Component child = NewChild(ChildMoniker) as Component;
				if (child == null) return new Result(2022, ResultSeverity.Error, "Unknown component " + ChildMoniker);
				child.Fill(row);
				if (child.Schema.HasNullRec && child.IsNullRec) continue;
				_items.Add(child);
			}
			IsLoaded = true;
			LoadAttempted = true;
			return _items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		private void EnsureLoaded()
		{
			if (Parent != null && !IsLoaded && !LoadAttempted && _items.Count == 0) Load();
		}

		public int Count
		{
			get { EnsureLoaded(); return _items.Count; }
		}

		/// <summary>The components held now, without loading.</summary>
		internal IComponent[] Items
		{
			get { return _items.ToArray(); }
		}

		public IComponent this[int index]
		{
			get { EnsureLoaded(); return _items[index]; }
		}

		public Result Add(IComponent item)
		{
			_items.Add(item);
			return Result.Success;
		}

		/// <summary>Adds every component of the collection to the database.</summary>
		public override Result Add()
		{
			Result r = Result.Success;
			foreach (IComponent c in _items) r = r.Add(c.Add());
			return r;
		}

		public override Result Update()
		{
			Result r = Result.Success;
			foreach (IComponent c in _items) r = r.Add(c.Update());
			return r;
		}

		public override Result Delete()
		{
			Result r = Result.Success;
			foreach (IComponent c in _items) r = r.Add(c.Delete());
			return r;
		}

		public override Result Clear()
		{
			_items.Clear();
			return base.Clear();
		}

		private static int FirstKey(IComponent c)
		{
			Component comp = c as Component;
			if (comp == null) return 0;
			List<string> keys = comp.KeyNames();
			return keys.Count == 0 ? 0 : Converter.CastToInt(comp.GetDataValue(keys[0]));
		}

		public Result FindByKey(int key, ref IComponent item)
		{
			EnsureLoaded();
			IComponent found = _items.Find(c => FirstKey(c) == key);
			if (found == null) return Result.NoDataFound;
			item = found;
			return Result.Success;
		}

		public Result RemoveByKey(int key)
		{
			return _items.RemoveAll(c => FirstKey(c) == key) > 0 ? Result.Success : Result.NoDataFound;
		}

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return _items.ToArray().GetEnumerator();
		}
	}

	/// <summary>A component that links two records.</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent() { }

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A collection of link components.</summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection() { }

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Flags that change how a save is recorded.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		AUDIT_DISABLE = 1,
		NoSourceTracking = 2
	}

	public static class ComponentBatchFlagsExtensions
	{
		public static ComponentBatchFlags Add(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags | flag; }
		public static ComponentBatchFlags Remove(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags & ~flag; }
	}
}

namespace Welririx.Core.Data.Paging
{
	/// <summary>A collection that reads its rows a page at a time.</summary>
	public interface IPager
	{
		bool AutoPage { get; set; }
		int MaxRecords { get; set; }
	}
}
