/*
 * Base of record components, each backed by one table row. Derived classes supply the schema
 * through GetTheSchemaTable and the storage through GetDataValue, SetDataValue and
 * UnderlyingDataStore. Loading selects by key on the user's provider, and Fill copies the row in
 * and clears the dirty flags. Add assigns sequence keys, stamps the audit columns and inserts;
 * Update writes every non-key column back. A counter (_suppressAutoLoad) silences auto-loading,
 * change events and parent notification while the class reads or writes values itself. Child
 * components are cached by property name, and a child remembers the first parent that adopted it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A business component: one record of one table. It loads and saves itself through its own
	/// schema table (<see cref="GetTheSchemaTable"/>) and its <see cref="GetDataValue"/> and
	/// <see cref="SetDataValue"/>, on the connection of the user it was created for.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, INonValidateComponent, ITransactable, IStateManager, IDisposable,
		IXmlSerializable, ISerializable, IDeserializationCallback
	{
		/// <summary>
		/// AddChildCollections compares this name, ignoring case, with each child's parent linkage
		/// table to choose the columns that receive this record's values.
		/// </summary>
		protected string m_sTableName;
		protected bool m_bValidateChildren = true;

		/// <summary>
		/// When this list holds columns, KeyNames uses them, without duplicates, in place of the
		/// schema's primary key.
		/// </summary>
		private readonly DBRefList _keyColumns = new DBRefList();
		private readonly DBRefList _idColumns = new DBRefList();
		private readonly DBParentLinkageList _parentLinkages = new DBParentLinkageList();
		/// <summary>
		/// Keyed by property name without regard to case, so "AccessGroupParent" and
		/// "accessgroupparent" share one slot.
		/// </summary>
		private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		private IAccessUser _user;
		private Component _parent;
		private string _parentProperty;
		/// <summary>
		/// _loaded means a row was read or written. _loadTried also records a load attempt that
		/// found no row, so CanAutoLoad does not try again.
		/// </summary>
		private bool _loaded;
		private bool _loadTried;
		internal bool LoadAttempted { get { return _loadTried; } set { _loadTried = value; } }
		/// <summary>
		/// A counter rather than a flag, so nested suppressing sections unwind correctly. While it
		/// is above 0, CanAutoLoad is false, LoadByKey returns at once, and neither
		/// DataValueChanged nor NotifyParent runs.
		/// </summary>
		private int _suppressAutoLoad;
		/// <summary>
		/// Kept from the deserializing constructor until OnDeserialization replays it once.
		/// </summary>
		private SerializationInfo _serialized;

		protected Component()
		{
			ComponentStatus = ComponentProcessStatus.Idle;
		}

		protected Component(SerializationInfo info, StreamingContext context) : this()
		{
			_serialized = info;
		}

		#region Properties

		public DBRefList KeyColumns { get { return _keyColumns; } }
		public DBRefList IDColumns { get { return _idColumns; } }
		public DBParentLinkageList ParentLinkages { get { return _parentLinkages; } }

		/// <summary>The user this component works for; the signed-in user where none was given.</summary>
		public IAccessUser UserInfo
		{
			get { return _user ?? ServerApplication.CurrentUser; }
			set { _user = value; }
		}

		public bool IsValid { get; set; }

		public bool IsLoaded
		{
			get { return _loaded; }
			set
			{
				_loaded = value;
				// Setting false also clears the attempt flag, so the next access may auto-load
				// again.
				if (!value) _loadTried = false;
			}
		}

		public bool IsValidating { get; protected set; }
		public ComponentProcessStatus ComponentStatus { get; protected set; }
		public bool ProcessCollectionsRecursively { get; set; }
		public Result Result { get; set; }
		public ComponentBatchFlags BatchFlags { get; set; }
		public bool CollectionAutoPage { get; set; }
		public int CollectionMaxRecords { get; set; }

		public string AddedBy
		{
			get { return Convert.ToString(GetDataValue("ADDBY")); }
			set { SetDataValue("ADDBY", value); }
		}

		public DateTime AddedDateTime
		{
			get { object v = GetDataValue("ADDDTTM"); return v is DateTime ? (DateTime)v : NullDefault.DateTimeDefault; }
			set { SetDataValue("ADDDTTM", value); }
		}

		public abstract string SystemLicense { get; }
		public abstract IComponentData UnderlyingDataStore { get; }

		/// <summary>
		/// InvokeAllAgencyEvents skips any handler whose override returns false here.
		/// </summary>
		public virtual bool IsEffective
		{
			get { return true; }
		}

		/// <summary>True for the null record of a table: key 1, or a blank code.</summary>
		public bool IsNullRec
		{
			// Every key must be a single-space string or a number equal to 1. For example, keys
			// {1} or {1, " "} are the null record, while {""} or {1, 2} are not.
			get
			{
				List<object> keys = KeyValues();
				// A component with no key columns is never the null record.
				if (keys.Count == 0) return false;
				foreach (object k in keys)
				{
					if (k is string) { if ((string)k != " ") return false; }
					else if (k == null || Convert.ToInt64(k) != 1) return false;
				}
				return true;
			}
		}

		#endregion

		#region Data values

		/// <summary>
		/// The base stores nothing; derived classes override both accessors.
		/// </summary>
		public virtual object GetDataValue(string name)
		{
			return null;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			// Fill relies on this failure result to retry a conversion without a type hint.
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "", Convert.ToString(value)));
		}

		/// <summary>
		/// Called last by the generated defaults: a column that they give a value other than the null
		/// default of its type counts as set, and one that they give the null default as null.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// This only re-marks each column's null or set flag from its current value; it changes
			// no value.
			SchemaTable t = Schema;
			if (t == null || UnderlyingDataStore == null) return;
			// Suppressed so that reading the columns cannot trigger an auto-load.
			_suppressAutoLoad++;
			try
			{
				foreach (SchemaColumn c in t.ColumnList)
				{
					object v = GetDataValue(c.Name);
					// IsEmptyValue runs first and catches null, so v.GetType() always has an
					// object.
					if (IsEmptyValue(v) || Equals(v, NullDefault.For(v.GetType()))) UnderlyingDataStore.SetNull(c.Name); else UnderlyingDataStore.SetNotNull(c.Name);
				}
			}
			finally { _suppressAutoLoad--; }
		}

		public bool IsNull(string column)
		{
			// With no data store every column counts as null, so Add leaves such columns out and
			// Update writes them as null.
			return UnderlyingDataStore == null || UnderlyingDataStore.IsNull(column);
		}

		public bool IsDirty(string column)
		{
			return UnderlyingDataStore != null && UnderlyingDataStore.IsDirty(column);
		}

		/// <summary>True for null, DBNull and the <see cref="NullDefault"/> of a type; never for a bool.</summary>
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull) return true;
			if (value is string) return (string)value == NullDefault.StringDefault;
			if (value is int) return (int)value == NullDefault.IntDefault;
			if (value is decimal) return (decimal)value == NullDefault.DecimalDefault;
			if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
			if (value is double) return (double)value == NullDefault.DoubleDefault;
			if (value is long) return (long)value == NullDefault.LongDefault;
			if (value is short) return (short)value == NullDefault.ShortDefault;
			if (value is char) return (char)value == '\0';
			// Types not listed here, such as bool, never count as empty.
			return false;
		}

		public void SetProperty(string propName, object value)
		{
			// The name is matched without regard to case; a missing or read-only property is
			// passed over silently.
			PropertyInfo p = GetType().GetProperty(propName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (p != null && p.CanWrite) p.SetValue(this, value, null);
		}

		/// <summary>Raised after a column value changed.</summary>
		public event Action<string, object> DataValueChanged;

		public void InternalOnPropertyChanged(string column, object value)
		{
			Action<string, object> handler = DataValueChanged;
			// Handlers stay quiet while values are filled internally. For example, AccessGroup's
			// handler that copies a parent's GRPKEY into PARENTKEY does not fire during Fill.
			if (handler != null && _suppressAutoLoad == 0) handler(column, value);
		}

		/// <summary>Tells the component that holds this one as a child that its key changed.</summary>
		public void NotifyParent()
		{
			// Nothing happens when either side is suppressing, so a parent and child being filled
			// do not call each other.
			if (_parent == null || _parentProperty == null || _suppressAutoLoad > 0 || _parent._suppressAutoLoad > 0) return;
			PropertyInfo p = _parent.GetType().GetProperty(_parentProperty, BindingFlags.Public | BindingFlags.Instance);
			// The value read is thrown away; the parent's property getter does the work. Indexed
			// properties are skipped.
			if (p != null && p.CanRead && p.GetIndexParameters().Length == 0) p.GetValue(_parent, null);
		}

		#endregion

		#region Schema

		protected virtual Result GetTheSchemaTable(out SchemaTable table)
		{
			table = null;
			return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
		}

		/// <summary>The schema table of this component (its own table and the columns its parent classes add).</summary>
		public SchemaTable Schema
		{
			get
			{
				SchemaTable t;
				// The result is ignored; a null table is the failure signal, and most operations
				// then return code 2020.
				GetTheSchemaTable(out t);
				return t;
			}
		}

		public Result AppendParentClassColumnsToSchema(ref SchemaTable table)
		{
			return Result.Success;
		}

		/// <summary>
		/// Recomputed on every call: explicit KeyColumns come first, otherwise the schema's primary
		/// key.
		/// </summary>
		internal List<string> KeyNames()
		{
			List<string> names = new List<string>();
			foreach (DBRef r in _keyColumns) if (!names.Contains(r.Column)) names.Add(r.Column);
			if (names.Count == 0)
			{
				SchemaTable t = Schema;
				if (t != null) foreach (object k in t.PrimaryKeyColl) names.Add(Convert.ToString(k));
			}
			return names;
		}

		private List<object> KeyValues()
		{
			List<object> values = new List<object>();
			// Suppressed because reading a key could start an auto-load, which itself reads the
			// keys.
			_suppressAutoLoad++;
			try
			{
				foreach (string k in KeyNames()) values.Add(GetDataValue(k));
			}
			finally { _suppressAutoLoad--; }
			return values;
		}

		private bool KeysSet()
		{
			List<object> keys = KeyValues();
			// Every key must be non-empty, and there must be at least one key.
			return keys.Count > 0 && !keys.Exists(IsEmptyValue);
		}

		#endregion

		#region Loading

		/// <summary>
		/// True when a value read or written now should first load the record by its key: never over
		/// values set since the component was made or loaded (a key given last does not load over them).
		/// </summary>
		public virtual bool CanAutoLoad(string column)
		{
			return _suppressAutoLoad == 0 && !_loaded && !_loadTried && ComponentStatus == ComponentProcessStatus.Idle
				&& UserInfo != null && KeysSet() && !HoldsSetValues();
		}

		/// <summary>
		/// A dirty non-key column means the caller set values. For example, setting a name and then
		/// a key leaves the name dirty, so no load overwrites it.
		/// </summary>
		private bool HoldsSetValues()
		{
			SchemaTable t = Schema;
			if (t == null || UnderlyingDataStore == null) return false;
			List<string> keys = KeyNames();
			foreach (SchemaColumn c in t.ColumnList)
				if (UnderlyingDataStore.IsDirty(c.Name) && !keys.Contains(c.Name)) return true;
			return false;
		}

		public virtual Result LoadByKey()
		{
			// Under suppression this reports success without reading anything.
			if (_suppressAutoLoad > 0) return Result.Success;
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			// Marked before the key check, so a failed attempt is not repeated by CanAutoLoad.
			_loadTried = true;
			if (!KeysSet()) return Result.NoDataFound;
			try
			{
				List<DBParameter> ps = new List<DBParameter>();
				string where = KeyWhere(ps);
				DataTable dt = Provider().Query("SELECT * FROM " + t.QualifiedName + " WHERE " + where, ps);
				if (dt.Rows.Count == 0) return Result.NoDataFound;
				// Only the first row is used.
				Fill(dt.Rows[0]);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2021, ResultSeverity.Error, ex);
			}
		}

		public virtual Result LoadByID()
		{
			return LoadByKey();
		}

		/// <summary>Loads the record again, dropping the children read before.</summary>
		public virtual Result Load()
		{
			// Clearing IsLoaded also resets the attempt flag, and the cached children belong to
			// the old row.
			IsLoaded = false;
			_children.Clear();
			return LoadByKey();
		}

		/// <summary>Loads the first record that the where items select.</summary>
		public virtual Result Load(DBOperativeCollection wheres)
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			try
			{
				QueryBuilder q = new QueryBuilder(t);
				// The builder limits the select to one row and supplies its own parameters.
				DataTable dt = Provider().Query(q.Select(null, wheres, null, 1), q.Parameters);
				if (dt.Rows.Count == 0) return Result.NoDataFound;
				Fill(dt.Rows[0]);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2021, ResultSeverity.Error, ex);
			}
		}

		public virtual Result Clear()
		{
			// Values are kept; only the null flags, the loaded state and the children are reset.
			SetDefaultValues();
			IsLoaded = false;
			_children.Clear();
			return Result.Success;
		}

		/// <summary>Takes the values of one row: each column reaches SetDataValue as its own CLR type.</summary>
		protected internal void Fill(DataRow row)
		{
			SchemaTable t = Schema;
			_suppressAutoLoad++;
			try
			{
				// Children from an earlier row would point at the wrong record.
				_children.Clear();
				foreach (SchemaColumn c in t.ColumnList)
				{
					if (!row.Table.Columns.Contains(c.Name)) continue;
					object current = GetDataValue(c.Name);
					// The current value serves as a type hint for the conversion. If SetDataValue
					// rejects the result, the column is converted again with no hint.
					Result r = SetDataValue(c.Name, ValueConverter.FromDb(row[c.Name], current, c));
					if (!r.IsSuccess) SetDataValue(c.Name, ValueConverter.FromDb(row[c.Name], null, c));
				}
				// Clearing the dirty flags here keeps HoldsSetValues from treating loaded values
				// as values set by a caller.
				if (UnderlyingDataStore != null) UnderlyingDataStore.ClearDirty();
				_loaded = true;
				_loadTried = true;
				IsValid = true;
			}
			finally { _suppressAutoLoad--; }
		}

		#endregion

		#region Saving

		public virtual Result Add() { return AddInternal(); }
		public virtual Result Update() { return UpdateInternal(); }
		public virtual Result Delete() { return DeleteInternal(); }

		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		/// <summary>Runs the required and child checks with IsValidating set, so an empty link reads as no child.</summary>
		private Result Validate()
		{
			// The finally block resets the flag even when a check throws.
			IsValidating = true;
			try
			{
				Result r = CheckAllRequired();
				if (r.IsSuccess) r = r.Add(CheckChildrenInDatabase());
				return r;
			}
			finally { IsValidating = false; }
		}

		protected virtual Result AddInternal()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			// A status other than Idle makes CanAutoLoad false, so reading values during the
			// insert loads nothing.
			ComponentStatus = ComponentProcessStatus.New;
			try
			{
				Result r = Validate();
				if (!r.IsSuccess) return r;
				CDBProvider db = Provider();
				foreach (SchemaColumn c in t.ColumnList)
				{
					if (!c.IsSequenced || !KeyNames().Contains(c.Name)) continue;
					// Sequences start at 1000: a key below that is no saved key (the null record's 1,
					// the positional keys of search results), so the record takes the next one.
					object v = GetDataValue(c.Name);
					if (IsEmptyValue(v) || Convert.ToInt64(v) < 1000)
					{
						long next = Convert.ToInt64(db.Scalar("SELECT nextval('" + t.Owner + ".zeq_" + t.Name + "')", null));
						// The next value comes from a sequence named after the table's owner and
						// name. The old value is the type hint, so an int key stays an int.
						SetDataValue(c.Name, ValueConverter.FromDb(next, v, c));
					}
				}
				// Stamping runs before the column list is built, so the audit values are inserted.
				Stamp(t, true);
				List<string> cols = new List<string>();
				List<string> vals = new List<string>();
				List<DBParameter> ps = new List<DBParameter>();
				foreach (SchemaColumn c in t.ColumnList)
				{
					// Null non-key columns are left out of the insert. Key columns are always
					// sent.
					if (IsNull(c.Name) && !KeyNames().Contains(c.Name)) continue;
					cols.Add(c.Name);
					vals.Add("@p" + ps.Count);
					ps.Add(new DBParameter("p" + ps.Count, ValueConverter.ToDb(GetDataValue(c.Name), c)));
				}
				db.Execute("INSERT INTO " + t.QualifiedName + " (" + string.Join(", ", cols.ToArray()) + ") VALUES (" + string.Join(", ", vals.ToArray()) + ")", ps);
				// After the insert the component counts as loaded and clean, so it will not
				// auto-load over its own values.
				UnderlyingDataStore.ClearDirty();
				_loaded = true;
				_loadTried = true;
				return ProcessCollectionsRecursively ? AddChildCollections() : Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2031, ResultSeverity.Error, ex);
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Idle;
			}
		}

		/// <summary>
		/// Adds the components held in this component's child collections, each linked to this
		/// record through its parent linkage to this table (ProcessCollectionsRecursively).
		/// </summary>
		private Result AddChildCollections()
		{
			Result r = Result.Success;
			// The loop walks a copy of the values, so adding children cannot disturb the
			// dictionary enumeration.
			foreach (IComponent child in new List<IComponent>(_children.Values))
			{
				ComponentCollection col = child as ComponentCollection;
				if (col == null) continue;
				foreach (IComponent item in col.Items)
				{
					Component c = item as Component;
					if (c != null)
						foreach (DBParentLinkage link in c.ParentLinkages)
							if (string.Equals(link.ParentTable, m_sTableName, StringComparison.OrdinalIgnoreCase))
								c.SetDataValue(link.ChildColumn, GetDataValue(link.ParentColumn));
					// Errors are collected and the loop continues with the next item.
					r = r.Add(item.Add());
				}
			}
			return r;
		}

		protected virtual Result UpdateInternal()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			// A component given only its key loads the rest first. Otherwise every unloaded column
			// would count as null and would be written as null below.
			if (CanAutoLoad(null)) LoadByKey();
			ComponentStatus = ComponentProcessStatus.Updating;
			try
			{
				Result r = Validate();
				if (!r.IsSuccess) return r;
				if (!KeysSet()) return new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", string.Join(", ", KeyNames().ToArray()), GetType().Name));
				Stamp(t, false);
				List<string> sets = new List<string>();
				List<DBParameter> ps = new List<DBParameter>();
				List<string> keys = KeyNames();
				foreach (SchemaColumn c in t.ColumnList)
				{
					// Keys form the WHERE clause, and the creator columns stay as they were
					// inserted.
					if (keys.Contains(c.Name) || c.Name == "ADDBY" || c.Name == "ADDDTTM") continue;
					sets.Add(c.Name + " = @p" + ps.Count);
					// Every other column is written, and a null column clears the stored value.
					ps.Add(new DBParameter("p" + ps.Count, IsNull(c.Name) ? null : ValueConverter.ToDb(GetDataValue(c.Name), c)));
				}
				// Key parameters continue the same numbering; for example, three set columns take
				// p0 to p2 and the key takes p3.
				string where = KeyWhere(ps);
				int n = Provider().Execute("UPDATE " + t.QualifiedName + " SET " + string.Join(", ", sets.ToArray()) + " WHERE " + where, ps);
				// No row matched the key.
				if (n == 0) return new Result(2038, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
				UnderlyingDataStore.ClearDirty();
				_loaded = true;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2032, ResultSeverity.Error, ex);
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Idle;
			}
		}

		protected Result DeleteInternal()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			if (!KeysSet()) return new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", string.Join(", ", KeyNames().ToArray()), GetType().Name));
			ComponentStatus = ComponentProcessStatus.Deleting;
			try
			{
				List<DBParameter> ps = new List<DBParameter>();
				int n = Provider().Execute("DELETE FROM " + t.QualifiedName + " WHERE " + KeyWhere(ps), ps);
				if (n == 0) return new Result(2039, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
				// This also resets the attempt flag, so the deleted key is not treated as already
				// tried.
				IsLoaded = false;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2033, ResultSeverity.Error, ex);
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Idle;
			}
		}

		/// <summary>Fills the audit columns: ADDBY/ADDDTTM on insert, MODBY/MODDTTM always.</summary>
		private void Stamp(SchemaTable t, bool adding)
		{
			// With no user the audit columns get an empty name.
			string who = UserInfo == null ? "" : UserInfo.UserID;
			DateTime now = ServerApplication.GetDateNow();
			// Each audit column is filled only where the schema has it.
			if (adding && t.GetColumn("ADDBY") != null) SetDataValue("ADDBY", who);
			if (adding && t.GetColumn("ADDDTTM") != null) SetDataValue("ADDDTTM", now);
			if (t.GetColumn("MODBY") != null) SetDataValue("MODBY", who);
			if (t.GetColumn("MODDTTM") != null) SetDataValue("MODDTTM", now);
		}

		private string KeyWhere(List<DBParameter> ps)
		{
			SchemaTable t = Schema;
			List<string> parts = new List<string>();
			// Suppressed so that reading the keys to build the clause cannot start a load.
			_suppressAutoLoad++;
			try
			{
				foreach (string k in KeyNames())
				{
					// Parameter names start at the list's current count, so the same list can also
					// carry earlier SET parameters.
					parts.Add(k + " = @p" + ps.Count);
					ps.Add(new DBParameter("p" + ps.Count, ValueConverter.ToDb(GetDataValue(k), t.GetColumn(k))));
				}
			}
			finally { _suppressAutoLoad--; }
			return string.Join(" AND ", parts.ToArray());
		}

		/// <summary>
		/// True where the record of the key exists. A component whose key was cleared refers to no
		/// record, as a null foreign key does: there is nothing to check (its parent then points at
		/// the null record).
		/// </summary>
		public Result CheckInDatabase()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2020, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			// A component with no key refers to no row, so there is nothing to check.
			if (!KeysSet()) return Result.Success;
			try
			{
				List<DBParameter> ps = new List<DBParameter>();
				object n = Provider().Scalar("SELECT count(*) FROM " + t.QualifiedName + " WHERE " + KeyWhere(ps), ps);
				if (Convert.ToInt64(n) == 0) return new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
				// The row is read once it is known to exist; the result of that load is not
				// checked.
				if (!_loaded) LoadByKey();
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2028, ResultSeverity.Error, ex);
			}
		}

		public Result CheckRequiredIDs()
		{
			return KeysSet() ? Result.Success
				: new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", string.Join(", ", KeyNames().ToArray()), GetType().Name));
		}

		public Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, false);
		}

		/// <summary>Copies every column of the source but this component's generated keys.</summary>
		public virtual Result CopyFrom(IComponent source, bool deep)
		{
			SchemaTable t = Schema;
			Result r = Result.Success;
			foreach (SchemaColumn c in t.ColumnList)
			{
				// Sequenced columns of any kind are skipped, and so are columns whose source value
				// is null.
				if (c.IsSequenced) continue;
				object v = source.GetDataValue(c.Name);
				if (v != null) r = r.Add(SetDataValue(c.Name, v));
			}
			return r;
		}

		#endregion

		#region Transactions

		public CDBProvider GetProvider()
		{
			return UserInfo == null ? null : UserInfo.GetProvider();
		}

		internal CDBProvider Provider()
		{
			CDBProvider p = GetProvider();
			// Callers' catch blocks turn this exception into their own error codes.
			if (p == null) throw new InvalidOperationException("No user is signed in: start ServerApplication and sign in first.");
			return p;
		}

		public Result BeginTransaction(string name)
		{
			CDBProvider p = GetProvider();
			// The transaction runs on the user's own provider; with no user an error code comes
			// back instead.
			return p == null ? new Result(2034, ResultSeverity.Error, "No user is signed in.") : p.BeginTransaction(name);
		}

		public Result CommitTransaction(string name)
		{
			CDBProvider p = GetProvider();
			return p == null ? new Result(2035, ResultSeverity.Error, "No user is signed in.") : p.CommitTransaction(name);
		}

		public Result RollBackTransaction(string name)
		{
			CDBProvider p = GetProvider();
			return p == null ? new Result(2036, ResultSeverity.Error, "No user is signed in.") : p.RollBackTransaction(name);
		}

		#endregion

		#region Children

		/// <summary>Creates a component of the moniker for this component's user, without adding it anywhere.</summary>
		public IComponent NewChild(string moniker)
		{
			return ServerApplication.NewComponent(moniker, this, UserInfo) as IComponent;
		}

		/// <summary>
		/// The child held under a property name. On first use it is created (when <paramref name="isDynamic"/>
		/// is set) and the result carries code 30, so the caller gives it its key.
		/// </summary>
		public Result GetChild(string moniker, string name, ref IComponent component, bool isDynamic)
		{
			IComponent c;
			// A cached child comes back as it is, without being re-created or re-keyed.
			if (_children.TryGetValue(name, out c))
			{
				component = c;
				return Result.Success;
			}
			// When not dynamic, a missing child yields null with success.
			if (!isDynamic)
			{
				component = null;
				return Result.Success;
			}
			component = NewChild(moniker);
			if (component == null) return new Result(2022, ResultSeverity.Error, "Unknown component " + moniker);
			Adopt(name, component);
			// The code carries NoDataFoundCode. AccessGroup's parent getter tests for it to give a
			// newly created parent its key and change handler; a second read returns the cached
			// child and adds no second handler.
			return new Result(1, Result.NoDataFoundCode, ResultSeverity.Information, "Child " + name + " created.");
		}

		public Result GetChild(string moniker, string name, out IComponent component)
		{
			component = null;
			return GetChild(moniker, name, ref component, true);
		}

		public Result GetChild<T>(string moniker, string name, out T child) where T : class
		{
			IComponent c = null;
			Result r = GetChild(moniker, name, ref c, true);
			child = c as T;
			return r;
		}

		public void SetChild(string moniker, string name, IComponent component)
		{
			// A null component empties the slot.
			if (component == null) { _children.Remove(name); return; }
			Adopt(name, component);
		}

		public void SetChild(IComponent child)
		{
			// The slot is named after the child's type name.
			if (child != null) SetChild(child.GetType().FullName, child.GetType().Name, child);
		}

		public void RemoveChild(string moniker, string name)
		{
			_children.Remove(name);
		}

		private void Adopt(string name, IComponent child)
		{
			// The slot is overwritten, but the parent link is set only the first time. A child
			// shared by two components therefore notifies the first one.
			_children[name] = child;
			Component c = child as Component;
			if (c != null && c._parent == null)
			{
				c._parent = this;
				c._parentProperty = name;
			}
		}

		internal Component Parent
		{
			get { return _parent; }
		}

		#endregion

		/// <summary>
		/// Runs every effective handler registered for an event of a moniker, in key order; the last
		/// one's return value comes back in ret.
		/// </summary>
		public Result InvokeAllAgencyEvents(string moniker, string eventName, IAccessUser user, out object ret, object[] args)
		{
			ret = null;
			Result r = Result.Success;
			List<DBParameter> ps = new List<DBParameter> { new DBParameter("Moniker", moniker), new DBParameter("EventName", eventName) };
			// Handlers run in handlerkey order.
			DataTable handlers = Provider().Query("SELECT handlerkey FROM core.eventhandler WHERE moniker = @Moniker AND eventname = @EventName ORDER BY handlerkey", ps);
			foreach (DataRow row in handlers.Rows)
			{
				EventHandler handler = (EventHandler)ServerApplication.NewComponent(typeof(EventHandler).FullName, user);
				handler.HandlerKey = Convert.ToInt32(row[0]);
				if (!handler.IsEffective) continue;
				// ret is passed by reference, so each handler sees the value the one before it
				// left, and the last one's value is kept.
				r = r.Add(handler.Invoke(user, ref ret, args));
			}
			return r;
		}

		#region Strings

		public string LoadLocalString(string key, params object[] args)
		{
			return Strings.Get(key, args);
		}

		public string LoadLocalString(int resourceId, params object[] args)
		{
			// The numeric id is looked up as its string form.
			return Strings.Get(resourceId.ToString(), args);
		}

		/// <summary>Puts the string of a key into text; text keeps its value where the key is missing.</summary>
		public Result LoadLocalString(ref string text, string key)
		{
			string s = Strings.Find(key);
			// When the key is missing, text keeps its value.
			if (s == null) return Result.NoDataFound;
			text = s;
			return Result.Success;
		}

		#endregion

		#region Serialization

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			SchemaTable t = Schema;
			if (t == null) return;
			_suppressAutoLoad++;
			try
			{
				// Only non-null columns are written, under suppression so that no load starts.
				foreach (SchemaColumn c in t.ColumnList)
					if (!IsNull(c.Name)) info.AddValue(c.Name, GetDataValue(c.Name));
			}
			finally { _suppressAutoLoad--; }
		}

		public void OnDeserialization(object sender)
		{
			if (_serialized == null) return;
			SerializationInfo info = _serialized;
			// The stored data is dropped before it is replayed, so a second call does nothing.
			_serialized = null;
			_suppressAutoLoad++;
			try
			{
				// Values are set as serialized, with no type conversion.
				foreach (SerializationEntry e in info) SetDataValue(e.Name, e.Value);
			}
			finally { _suppressAutoLoad--; }
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			SchemaTable t = Schema;
			reader.ReadStartElement();
			while (reader.NodeType == XmlNodeType.Element)
			{
				// Elements are read in document order; an unknown element is consumed and skipped.
				SchemaColumn c = t.GetColumn(reader.LocalName);
				string text = reader.ReadElementContentAsString();
				if (c != null) SetDataValue(c.Name, ValueConverter.FromDb(text, GetDataValue(c.Name), c));
			}
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			SchemaTable t = Schema;
			foreach (SchemaColumn c in t.ColumnList)
			{
				if (IsNull(c.Name)) continue;
				object v = ValueConverter.ToDb(GetDataValue(c.Name), c);
				// Dates use XML format and other values the invariant culture, so ReadXml can
				// parse what is written here.
				writer.WriteElementString(c.Name, v is DateTime ? XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.Unspecified) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
			}
		}

		#endregion

		public virtual void Dispose()
		{
			// Only the child cache is cleared; neither the children nor the user's provider are
			// disposed.
			_children.Clear();
		}
	}
}
