using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	/// <summary>How an operative compares its column with its value. The files spell several of them two ways; 6 is equality.</summary>
	public enum ComparisonOperator
	{
		NotEqual = 1, NotEqualTo = NotEqual, NotEquals = NotEqual, NOT_EQUAL = NotEqual, DoesNotEqual = NotEqual,
		GreaterThan = 2,
		GreaterThanOrEqual = 3, GreaterThanEquals = GreaterThanOrEqual,
		LessThan = 4,
		LessThanOrEqual = 5, LessThanEquals = LessThanOrEqual,
		Equal = 6, EqualTo = Equal, Equals = Equal,
		BeginsWith = 7,
		In = 8,
		InOrNull = 9,
		IsNull = 10, NullValued = IsNull,
		NotInOrNull = 11
	}

	/// <summary>
	/// How a nested collection is joined. The capitalised names are given as (inner joiner, outer
	/// joiner), Where meaning AND; the lower-case ones as (outer joiner, inner joiner), none meaning OR.
	/// </summary>
	public enum Concatinator
	{
		And = 1,
		Or = 2,
		Where = 3,
		and = 4,
		none = 5
	}

	/// <summary>An aggregate over a column.</summary>
	public enum FunctionType
	{
		Sum = 1, DBA_Sum = Sum,
		Count = 2, DBA_Count = Count
	}

	/// <summary>One part of a where clause or a select list.</summary>
	public abstract class DBOperative
	{
		internal abstract string ToSql(QueryBuilder q);
	}

	/// <summary>A list of operatives joined by AND unless a nested collection says otherwise.</summary>
	public class DBOperativeCollection : DBOperative, IEnumerable<DBOperative>, ICloneable
	{
		private List<DBOperative> _items = new List<DBOperative>();

		public void Add(IDOperativeByCommonID op) { _items.Add(op); }
		public void Add(IDOpNestCollection op) { _items.Add(op); }
		public void Add(IDOpFreeForm op) { _items.Add(op); }
		public void Add(IDOpFunction op) { _items.Add(op); }
		public void Add(DBOperativeCollection ops) { _items.Add(ops); }
		public void Insert(int index, IDOpNestCollection op) { _items.Insert(index, op); }
		public int Count { get { return _items.Count; } }

		public object Clone()
		{
			DBOperativeCollection copy = new DBOperativeCollection();
			copy._items = new List<DBOperative>(_items);
			return copy;
		}

		internal override string ToSql(QueryBuilder q)
		{
			string inner = Join(q, "AND");
			return inner.Length == 0 ? "" : "(" + inner + ")";
		}

		/// <summary>The items joined: plain ones by the default joiner, nests by their own outer joiner.</summary>
		internal string Join(QueryBuilder q, string joiner)
		{
			string sql = "";
			foreach (DBOperative op in _items)
			{
				string part = op.ToSql(q);
				if (string.IsNullOrEmpty(part)) continue;
				if (sql.Length == 0) { sql = part; continue; }
				IDOpNestCollection nest = op as IDOpNestCollection;
				IDOpFreeForm free = op as IDOpFreeForm;
				if (free != null) sql += " " + part;
				else sql += " " + (nest != null ? nest.OuterJoiner : joiner) + " " + part;
			}
			return sql;
		}

		public IEnumerator<DBOperative> GetEnumerator() { return _items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
	}

	/// <summary>
	/// A column named by a path of common IDs, "Table.Column" or "Table.ForeignKey[.ForeignKey…].Column";
	/// with a comparison it is a condition, without one a select item.
	/// </summary>
	public class IDOperativeByCommonID : DBOperative
	{
		public string Family { get; private set; }
		public string Path { get; private set; }
		public ComparisonOperator? Operator { get; private set; }
		public object Value { get; private set; }

		public IDOperativeByCommonID(string family, string commonIdPath)
		{
			Family = family;
			Path = commonIdPath;
		}

		public IDOperativeByCommonID(string family, string commonIdPath, ComparisonOperator op, object value) : this(family, commonIdPath)
		{
			Operator = op;
			Value = value;
		}

		internal override string ToSql(QueryBuilder q)
		{
			SchemaColumn column;
			string col = q.Resolve(Path, out column);
			if (!Operator.HasValue) return col;
			object v = Value;
			IComponent component = v as IComponent;
			if (component != null) v = QueryBuilder.KeyOf(component);
			switch (Operator.Value)
			{
				case ComparisonOperator.IsNull:
					return col + " IS NULL";
				case ComparisonOperator.In:
				case ComparisonOperator.InOrNull:
				case ComparisonOperator.NotInOrNull:
					string any = col + " = ANY(" + q.Parameter(QueryBuilder.ArrayFor(v as IEnumerable, column)) + ")";
					if (Operator.Value == ComparisonOperator.NotInOrNull) any = "NOT " + any;
					return Operator.Value == ComparisonOperator.In ? any : "(" + any + " OR " + col + " IS NULL)";
				case ComparisonOperator.BeginsWith:
					return col + " LIKE " + q.Parameter(Convert.ToString(v) + "%");
			}
			object dbValue = ValueConverter.ToDb(v, column);
			if (dbValue is DBNull)
			{
				if (Operator.Value == ComparisonOperator.Equal) return col + " IS NULL";
				if (Operator.Value == ComparisonOperator.NotEqual) return col + " IS NOT NULL";
			}
			if (column != null && dbValue is string && ValueConverter.TypeOf(column) == typeof(int))
				dbValue = Converter.CastToInt(dbValue);
			string p = q.Parameter(dbValue);
			switch (Operator.Value)
			{
				case ComparisonOperator.NotEqual: return col + " <> " + p;
				case ComparisonOperator.GreaterThan: return col + " > " + p;
				case ComparisonOperator.GreaterThanOrEqual: return col + " >= " + p;
				case ComparisonOperator.LessThan: return col + " < " + p;
				case ComparisonOperator.LessThanOrEqual: return col + " <= " + p;
				default: return col + " = " + p;
			}
		}
	}

	/// <summary>A nested list of operatives with the joiner between its items and the joiner before it.</summary>
	public class IDOpNestCollection : DBOperative
	{
		private readonly DBOperativeCollection _ops;

		public IDOpNestCollection(DBOperativeCollection ops, Concatinator a, Concatinator b)
		{
			_ops = ops;
			bool lower = a == Concatinator.and || a == Concatinator.none || b == Concatinator.and || b == Concatinator.none;
			InnerJoiner = SqlOf(lower ? b : a);
			OuterJoiner = SqlOf(lower ? a : b);
		}

		private static string SqlOf(Concatinator c)
		{
			return c == Concatinator.Or || c == Concatinator.none ? "OR" : "AND";
		}

		public string InnerJoiner { get; private set; }
		public string OuterJoiner { get; private set; }

		internal override string ToSql(QueryBuilder q)
		{
			string inner = _ops.Join(q, InnerJoiner);
			return inner.Length == 0 ? "" : "(" + inner + ")";
		}
	}

	/// <summary>A where fragment written out by hand; it brings its own leading joiner.</summary>
	public class IDOpFreeForm : DBOperative
	{
		public string Sql { get; private set; }

		public IDOpFreeForm(string sqlFragment)
		{
			Sql = sqlFragment;
		}

		internal override string ToSql(QueryBuilder q)
		{
			return Sql == null ? "" : Sql.Trim();
		}
	}

	/// <summary>An aggregate of one column, as a select item.</summary>
	public class IDOpFunction : DBOperative
	{
		public FunctionType Function { get; private set; }
		public IDOperativeByCommonID Column { get; private set; }

		public IDOpFunction(FunctionType function, IDOperativeByCommonID column)
		{
			Function = function;
			Column = column;
		}

		internal override string ToSql(QueryBuilder q)
		{
			return (Function == FunctionType.Count ? "count(" : "sum(") + Column.ToSql(q) + ")";
		}
	}

	/// <summary>Every schema table of the loaded components, found by common ID or table name.</summary>
	public static class SchemaRegistry
	{
		private static Dictionary<string, SchemaTable> _tables;

		private static Dictionary<string, SchemaTable> Tables
		{
			get
			{
				if (_tables != null) return _tables;
				Dictionary<string, SchemaTable> all = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (a.IsDynamic || a.GetName().Name.StartsWith("System") || a.GetName().Name.StartsWith("Microsoft")) continue;
					Type[] types;
					try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
					foreach (Type t in types)
					{
						if (t.IsGenericTypeDefinition || !typeof(Component).IsAssignableFrom(t) || typeof(ComponentCollection).IsAssignableFrom(t)) continue;
						SchemaTable table = null;
						MethodInfo m = t.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
						if (m != null)
						{
							object[] args = { null };
							m.Invoke(null, args);
							table = args[0] as SchemaTable;
						}
						else if (!t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
						{
							table = ((Component)Activator.CreateInstance(t)).Schema;
						}
						if (table == null) continue;
						if (table.CommonID != null && !all.ContainsKey(table.CommonID)) all[table.CommonID] = table;
						string owned = table.Owner + "." + table.Name;
						if (!all.ContainsKey(owned)) all[owned] = table;
						if (!all.ContainsKey(table.Name)) all[table.Name] = table;
					}
				}
				_tables = all;
				return all;
			}
		}

		/// <summary>The table of a common ID, a table name or an "Owner.TABLE" name.</summary>
		public static SchemaTable Find(string name)
		{
			if (name == null) return null;
			SchemaTable t;
			if (Tables.TryGetValue(name, out t)) return t;
			int dot = name.LastIndexOf('.');
			return dot > 0 && Tables.TryGetValue(name.Substring(dot + 1), out t) ? t : null;
		}
	}

	/// <summary>Turns operatives into SQL over a root table, joining the tables that their paths walk through.</summary>
	public class QueryBuilder
	{
		private readonly SchemaTable _root;
		private readonly Dictionary<string, string> _joins = new Dictionary<string, string>();
		private readonly List<string> _joinSql = new List<string>();
		private bool _multiplies;
		public List<DBParameter> Parameters { get; private set; }

		private readonly HashSet<string> _aliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public QueryBuilder(SchemaTable root)
		{
			_root = root;
			_aliases.Add(root.Name);
			Parameters = new List<DBParameter>();
		}

		/// <summary>The root table's alias: its own name, so that hand-written fragments can name it.</summary>
		public string Root
		{
			get { return _root.Name; }
		}

		/// <summary>A joined table's alias: its own name the first time, else a numbered one.</summary>
		private string NewAlias(SchemaTable table)
		{
			string alias = table.Name;
			while (!_aliases.Add(alias)) alias = "t" + _aliases.Count;
			return alias;
		}

		public string Parameter(object value)
		{
			string name = "q" + Parameters.Count;
			Parameters.Add(new DBParameter(name, value ?? DBNull.Value));
			return "@" + name;
		}

		private static SchemaColumn ColumnOf(SchemaTable t, string name)
		{
			return t.GetColumnByCommonID(name) ?? t.GetColumn(name);
		}

		/// <summary>The SQL column of a common-ID path, adding the outer joins its foreign keys need.</summary>
		public string Resolve(string path, out SchemaColumn column)
		{
			string[] parts = path.Split('.');
			SchemaTable table = _root;
			string alias = Root;
			int i = 0;
			if (parts.Length > 1)
			{
				SchemaTable first = SchemaRegistry.Find(parts[0]);
				if (first != null && first.Name == _root.Name) i = 1;
				else if (first != null) { alias = JoinTo(first); table = first; i = 1; }
				else if (string.Equals(parts[0], _root.CommonID, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(parts[0], _root.CommonID + "Collection", StringComparison.OrdinalIgnoreCase)) i = 1;
			}
			for (; ; i++)
			{
				column = ColumnOf(table, parts[i]);
				SchemaTable child = column == null && i < parts.Length - 1 ? ChildCollectionTable(table, parts[i]) : null;
				if (child != null)
				{
					alias = JoinChild(alias, table, child);
					table = child;
					continue;
				}
				if (column == null) throw new ArgumentException("No column " + parts[i] + " in " + table.Name + " (path " + path + ")");
				if (i == parts.Length - 1) return alias + "." + column.Name;
				SchemaTable next = SchemaRegistry.Find(column.FKey);
				if (next == null) throw new ArgumentException("Column " + column.Name + " of " + table.Name + " has no known foreign table (path " + path + ")");
				SchemaColumn target = ColumnOf(next, parts[i + 1]);
				if (i + 1 == parts.Length - 1 && target != null && string.Equals(target.Name, column.FKeyColName, StringComparison.OrdinalIgnoreCase))
				{
					return alias + "." + column.Name;
				}
				string key = alias + "." + column.Name;
				string nextAlias;
				if (!_joins.TryGetValue(key, out nextAlias))
				{
					nextAlias = NewAlias(next);
					_joins[key] = nextAlias;
					_joinSql.Add(" LEFT JOIN " + next.QualifiedName + " " + nextAlias + " ON " + nextAlias + "." + (column.FKeyColName ?? column.Name) + " = " + key);
				}
				alias = nextAlias;
				table = next;
			}
		}

		/// <summary>
		/// The table of a child collection that a path names (Account.Contacts): what the static
		/// GetTableNameOfChildCollection of the table's component answers for the name.
		/// </summary>
		private static SchemaTable ChildCollectionTable(SchemaTable table, string name)
		{
			Type type = table.Moniker == null ? null : ServerApplication.FindType(table.Moniker);
			MethodInfo m = type == null ? null : type.GetMethod("GetTableNameOfChildCollection",
				BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(string) }, null);
			string childName = m == null ? null : m.Invoke(null, new object[] { name }) as string;
			return string.IsNullOrEmpty(childName) ? null : SchemaRegistry.Find(childName);
		}

		/// <summary>Joins the rows of a child collection through the child's foreign key to its parent; rows may repeat, so the select is DISTINCT.</summary>
		private string JoinChild(string parentAlias, SchemaTable parent, SchemaTable child)
		{
			SchemaColumn back = child.ColumnList.FirstOrDefault(c => SchemaRegistry.Find(c.FKey) == parent);
			if (back == null) throw new ArgumentException("No relation between " + parent.Name + " and its child " + child.Name);
			string key = parentAlias + ".child:" + child.Name;
			string alias;
			if (!_joins.TryGetValue(key, out alias))
			{
				alias = NewAlias(child);
				_joins[key] = alias;
				_joinSql.Add(" LEFT JOIN " + child.QualifiedName + " " + alias + " ON " + alias + "." + back.Name + " = " + parentAlias + "." + (back.FKeyColName ?? back.Name));
			}
			_multiplies = true;
			return alias;
		}

		/// <summary>Joins a table that the root does not name by a path: through a foreign key of either one.</summary>
		private string JoinTo(SchemaTable other)
		{
			string key = "table:" + other.Name;
			string alias;
			if (_joins.TryGetValue(key, out alias)) return alias;
			alias = NewAlias(other);
			_joins[key] = alias;
			SchemaColumn fk = _root.ColumnList.FirstOrDefault(c => SchemaRegistry.Find(c.FKey) == other);
			if (fk != null)
			{
				_joinSql.Add(" LEFT JOIN " + other.QualifiedName + " " + alias + " ON " + alias + "." + (fk.FKeyColName ?? fk.Name) + " = " + Root + "." + fk.Name);
				return alias;
			}
			SchemaColumn back = other.ColumnList.FirstOrDefault(c => SchemaRegistry.Find(c.FKey) == _root);
			if (back == null) throw new ArgumentException("No relation between " + _root.Name + " and " + other.Name);
			_joinSql.Add(" LEFT JOIN " + other.QualifiedName + " " + alias + " ON " + alias + "." + back.Name + " = " + Root + "." + (back.FKeyColName ?? back.Name));
			_multiplies = true;
			return alias;
		}

		public static object KeyOf(IComponent component)
		{
			Component c = component as Component;
			if (c == null) return null;
			List<string> keys = c.KeyNames();
			return keys.Count == 0 ? null : c.GetDataValue(keys[0]);
		}

		public static Array ArrayFor(IEnumerable values, SchemaColumn column)
		{
			List<object> list = values == null ? new List<object>() : values.Cast<object>().ToList();
			if (column != null && ValueConverter.TypeOf(column) == typeof(int))
				return list.Select(v => Converter.CastToInt(v)).ToArray();
			return list.Select(v => Convert.ToString(ValueConverter.ToDb(v, column))).ToArray();
		}

		/// <summary>
		/// SELECT over the root table: its whole rows, or the select items given; the where items ANDed
		/// with any extra conditions; ordered by the root's key; at most maxRecords rows when above 0.
		/// </summary>
		public string Select(DBOperativeCollection selects, DBOperativeCollection wheres, IEnumerable<string> extra, int maxRecords)
		{
			string where = wheres == null ? "" : wheres.Join(this, "AND");
			List<string> conditions = new List<string>();
			if (where.Length > 0) conditions.Add("(" + where + ")");
			if (extra != null) conditions.AddRange(extra.Where(e => !string.IsNullOrEmpty(e)));
			string list;
			bool aggregate = false;
			if (selects != null && selects.Count > 0)
			{
				List<string> cols = new List<string>();
				foreach (DBOperative s in selects)
				{
					cols.Add(s.ToSql(this));
					aggregate |= s is IDOpFunction;
				}
				list = string.Join(", ", cols.ToArray());
			}
			else
			{
				list = Root + ".*";
			}
			string sql = "SELECT " + (_multiplies && !aggregate ? "DISTINCT " : "") + list + " FROM " + _root.QualifiedName + " " + Root
				+ string.Concat(_joinSql.ToArray())
				+ (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions.ToArray()) : "");
			if (!aggregate && list == Root + ".*" && _root.PrimaryKeyColl.Count > 0)
				sql += " ORDER BY " + string.Join(", ", _root.PrimaryKeyColl.Cast<object>().Select(k => Root + "." + k).ToArray());
			if (maxRecords > 0) sql += " LIMIT " + maxRecords;
			return sql;
		}
	}

	/// <summary>The tables a query reads: a root table and the paths added to it.</summary>
	public class CDBSchema
	{
		public SchemaTable Root { get; internal set; }
		public List<string> Paths { get; private set; }

		public CDBSchema()
		{
			Paths = new List<string>();
		}
	}

	/// <summary>Builds query schemas from common IDs.</summary>
	public class SchemaLoader
	{
		public SchemaLoader(CDBProvider provider)
		{
		}

		public Result GenerateSchemaByCommonID(string family, string commonId, ref CDBSchema schema)
		{
			SchemaTable t = SchemaRegistry.Find(commonId);
			if (t == null) return new Result(2023, ResultSeverity.Error, "No table " + family + "." + commonId);
			schema = new CDBSchema { Root = t };
			return Result.Success;
		}

		/// <summary>Adds a path; it must resolve from the schema's root table.</summary>
		public Result AddToSchemaByCommonID(string family, string commonIdPath, ref CDBSchema schema)
		{
			if (schema == null) return GenerateSchemaByCommonID(family, commonIdPath.Split('.')[0], ref schema).Add(AddToSchemaByCommonID(family, commonIdPath, ref schema));
			try
			{
				SchemaColumn c;
				new QueryBuilder(schema.Root).Resolve(commonIdPath, out c);
				schema.Paths.Add(commonIdPath);
				return Result.Success;
			}
			catch (ArgumentException ex)
			{
				return new Result(2023, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Adds the paths of the operatives that resolve; the others are left for the select to report.</summary>
		public Result AddBestEffortSchemaInformation(DBOperativeCollection wheres, ref CDBSchema schema)
		{
			if (schema == null || wheres == null) return Result.Success;
			foreach (DBOperative op in wheres)
			{
				IDOperativeByCommonID byId = op as IDOperativeByCommonID;
				if (byId != null) AddToSchemaByCommonID(byId.Family, byId.Path, ref schema);
			}
			return Result.Success;
		}
	}

	/// <summary>Pages of rows read by a data source.</summary>
	public class DataSetPager
	{
		public DataTableCollection Tables { get; internal set; }
	}

	/// <summary>Runs selects over a query schema.</summary>
	public class DataSource
	{
		private CDBSchema _schema;
		private CDBProvider _provider;

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			if (schema == null || schema.Root == null) return new Result(2023, ResultSeverity.Error, "No schema to select from.");
			_schema = schema;
			_provider = provider;
			return Result.Success;
		}

		/// <summary>One table of the select items (or the root's whole rows) for the rows the wheres keep.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection selects, DBOperativeCollection wheres, ref DataSet ds)
		{
			try
			{
				QueryBuilder q = new QueryBuilder(_schema.Root);
				string sql = q.Select(selects, wheres, null, 0);
				ds = _provider.Fill(sql, q.Parameters);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2021, ResultSeverity.Error, ex);
			}
		}

		public Result Select_AsSingleTable(DBOperativeCollection selects, DBOperativeCollection wheres, DBOperativeCollection orderBy, ref DataSetPager pager)
		{
			DataSet ds = null;
			Result r = Select_AsSingleTable(selects, wheres, ref ds);
			if (r.IsSuccess) pager = new DataSetPager { Tables = ds.Tables };
			return r;
		}
	}
}

namespace Welririx.Core.Data
{
	/// <summary>The direction of an ordering.</summary>
	public enum OrderByDirection
	{
		Ascending = 0,
		Descending = 1
	}
}
