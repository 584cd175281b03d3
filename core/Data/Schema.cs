using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Welririx.Core.Data
{
	/// <summary>Marks a table or column definition.</summary>
	public interface IComponentSchema
	{
	}

	/// <summary>What kind of table a schema table is; the files name the same kinds in several ways.</summary>
	[Flags]
	public enum TableType
	{
		None = 0,
		Table = 1, Standard = Table, Component = Table, Business = Table, DBTABLE = Table, Data = Table,
		PersistentTable = Table, pTable = Table, UserTable = Table,
		CodeTable = 2, DomainTable = CodeTable, Setup = CodeTable, Static = CodeTable, C = CodeTable,
		Custom = 4, E = Custom,
		SS = 8,
		LinkTable = 16,
		InfoTable = 32,
		Main = 64,
		LeftJoin = 128,
		NoSearch = 256,
		COMMON_KEY_DATA_TABLE = 512,
		ParameterTable = 1024,
		PlainChild = 2048,
		Raisin = 4096,
		Transaction = 8192, Transactional = Transaction
	}

	/// <summary>The definition of one table: its columns, keys and unique constraints.</summary>
	public class SchemaTable : IComponentSchema
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		/// <summary>The columns by name, in the order they were added.</summary>
		public OrderedDictionary Columns { get; private set; }
		public ArrayList PrimaryKeyColl { get; private set; }
		public ArrayList UniqueConstraintColl { get; private set; }

		public SchemaTable()
		{
			Columns = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
			PrimaryKeyColl = new ArrayList();
			UniqueConstraintColl = new ArrayList();
		}

		/// <summary>The table as SQL names it: owner.name.</summary>
		public string QualifiedName
		{
			get { return (string.IsNullOrEmpty(Owner) ? "" : Owner.Replace(".", "_") + ".") + Name; }
		}

		public IEnumerable<SchemaColumn> ColumnList
		{
			get { foreach (DictionaryEntry e in Columns) yield return (SchemaColumn)e.Value; }
		}

		public SchemaColumn GetColumn(string name)
		{
			return name == null ? null : Columns[name] as SchemaColumn;
		}

		public SchemaColumn GetColumnByCommonID(string commonId)
		{
			foreach (SchemaColumn c in ColumnList)
				if (string.Equals(c.CommonID, commonId, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}
	}

	/// <summary>The definition of one column.</summary>
	public class SchemaColumn : IComponentSchema
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public IComponentSchema ParentObject { get; set; }
		public short Length { get; set; }
		public short UseSearchOrder { get; set; }
		public short ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }

		/// <summary>True where the key takes the next value of its zeq_ sequence on Add.</summary>
		public bool IsSequenced
		{
			get { return RefTable != null && RefTable.StartsWith("ZEQ_", StringComparison.OrdinalIgnoreCase); }
		}
	}

	/// <summary>A relation between two tables, from a foreign key column to the key it names.</summary>
	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	/// <summary>A pool of named objects.</summary>
	public class ResourcePool : Dictionary<object, object>
	{
		public bool ContainsKey(string key) { return base.ContainsKey(key); }
	}

	/// <summary>The relations of tables by name.</summary>
	public class RelationPool : ResourcePool
	{
		public void Add(string key, CRelation relation) { base.Add(key, relation); }
	}

	/// <summary>A column of a table.</summary>
	public class DBRef
	{
		public string Table { get; private set; }
		public string Column { get; private set; }

		public DBRef(string table, string column)
		{
			Table = table;
			Column = column;
		}
	}

	/// <summary>The column of a child table that holds the key of its parent.</summary>
	public class DBParentLinkage
	{
		public string ChildColumn { get; private set; }
		public string ParentColumn { get; private set; }
		public string ParentTable { get; private set; }

		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}
	}

	public class DBRefList : List<DBRef> { }

	public class DBParentLinkageList : List<DBParentLinkage> { }

	/// <summary>Where a component stands in its save. The files name the state "being added" in many ways; they are one value.</summary>
	public enum ComponentProcessStatus
	{
		Idle = 0,
		New = 1, pisNew = New, Template = New, Create = New, Adding = New, PendingAdd = New, Insert = New,
		InsertInProgress = New, Inserted = New, Generate = New, Creating = New, None = New,
		Updating = 2,
		Deleting = 3
	}
}
