using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	/// <summary>
	/// A classification group of access rights (CORE.ACCESSGROUP). Groups form a tree by their parent;
	/// a path such as "Cashiering/Register Groups/North" names a group by the names on the way down.
	/// Each group has an access item of its own (ACCESSID), and may hold further items.
	/// </summary>
	public interface IAccessGroup : IComponent
	{
		int AccessGroupKey { get; set; }
		string AccessGroupName { get; set; }
		IAccessGroup AccessGroupParent { get; }
		bool Display { set; }
		string HighVersion { set; }
		Result addAccessGrp(ref int accessId);
		Result UpdateAccessGroup();
	}

	public interface IAccessGroupCollection : IComponentCollection
	{
		int AccessGroupParent { set; }
		Result LoadByID();
		Result CopyGroups(int fromGroup, int toGroup, ref int count);
	}

	public interface IAccessItemBase
	{
		int AccessId { get; set; }
	}

	/// <summary>One access right (CORE.ACCESSITEMS); a right whose high version is set is expired.</summary>
	public interface IAccessItem : IAccessItemBase, IComponent
	{
		string AccessName { get; }
		string HighVersion { set; }
	}

	public interface IAccessItemCollection : IComponentCollection
	{
		int AccessGroup { set; }
		Result LoadByID();
	}

	[Serializable]
	public class AccessGroup : RecordComponent, IAccessGroup
	{
		private static readonly SchemaTable Table = Define("Core", "ACCESSGROUP", "AccessGroup", "Welririx.Core.AccessControl.AccessGroup",
			"GRPKEY:I", "GRPNAME:V:60", "PARENTKEY:I", "ACCESSID:I", "DISPLAY:V:1", "HIGHVERSION:V:20");

		public static Result GetSchemaTable(out SchemaTable table) { table = Table; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		public int AccessGroupKey { get { return Get<int>("GRPKEY"); } set { Set("GRPKEY", value); } }
		public string AccessGroupName { get { return Get<string>("GRPNAME"); } set { Set("GRPNAME", value); } }
		public int AccessId { get { return Get<int>("ACCESSID"); } set { Set("ACCESSID", value); } }
		public bool Display { set { Set("DISPLAY", value ? "Y" : "N"); } }
		public string HighVersion { get { return Get<string>("HIGHVERSION"); } set { Set("HIGHVERSION", value); } }

		/// <summary>The parent group; setting its key makes it this group's parent.</summary>
		public IAccessGroup AccessGroupParent
		{
			get
			{
				IComponent child = null;
				if (GetChild(typeof(AccessGroup).FullName, "AccessGroupParent", ref child, true)[0].Code == Result.NoDataFoundCode)
				{
					AccessGroup parent = (AccessGroup)child;
					parent.AccessGroupKey = Get<int>("PARENTKEY");
					parent.DataValueChanged += (column, value) => { if (column == "GRPKEY") Set("PARENTKEY", value); };
				}
				return (IAccessGroup)child;
			}
		}

		/// <summary>Adds this group under its parent together with its own access item, whose id comes back.</summary>
		public Result addAccessGrp(ref int accessId)
		{
			Result r = BeginTransaction("AddAccessGroup");
			if (!r.IsSuccess) return r;
			AccessItem item = (AccessItem)ServerApplication.NewComponent(typeof(AccessItem).FullName, UserInfo);
			item.AccessName = AccessGroupName;
			item.Set("GRPKEY", Get<int>("PARENTKEY"));
			r = item.Add();
			if (r.IsSuccess)
			{
				AccessId = item.AccessId;
				r = Add();
			}
			if (!r.IsSuccess) return r.Add(RollBackTransaction("AddAccessGroup"));
			accessId = item.AccessId;
			return CommitTransaction("AddAccessGroup");
		}

		/// <summary>Saves the group and gives its own access item the group's name and high version.</summary>
		public Result UpdateAccessGroup()
		{
			Result r = Update();
			if (!r.IsSuccess || AccessId == 0) return r;
			AccessItem item = (AccessItem)ServerApplication.NewComponent(typeof(AccessItem).FullName, UserInfo);
			item.AccessId = AccessId;
			if (!item.LoadByKey().IsSuccess) return r;
			item.AccessName = AccessGroupName;
			item.HighVersion = HighVersion;
			return r.Add(item.Update());
		}
	}

	[Serializable]
	public class AccessGroupCollection : RecordCollection, IAccessGroupCollection
	{
		protected override string ChildMoniker { get { return typeof(AccessGroup).FullName; } }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return AccessGroup.GetSchemaTable(out table); }

		public int AccessGroupParent { set { SetDataValue("PARENTKEY", value); } }

		/// <summary>
		/// Copies a group's rights to another group: each item of the source becomes a new item of the
		/// target, each sub-group a new sub-group, and whoever holds a source right holds its copy.
		/// </summary>
		public Result CopyGroups(int fromGroup, int toGroup, ref int count)
		{
			CDBProvider db = Provider();
			try
			{
				DBParameterCollection ps = new DBParameterCollection();
				ps.Add(new DBParameter("From", fromGroup));
				ps.Add(new DBParameter("To", toGroup));
				db.Execute("INSERT INTO core.useraccess (empid, accessid) SELECT u.empid, t.accessid FROM core.accessgroup f, core.accessgroup t, core.useraccess u "
					+ "WHERE f.grpkey = @From AND t.grpkey = @To AND u.accessid = f.accessid AND NOT EXISTS (SELECT 1 FROM core.useraccess x WHERE x.empid = u.empid AND x.accessid = t.accessid)", ps);
				foreach (DataRow row in db.Query("SELECT accessid, accessname FROM core.accessitems WHERE grpkey = @From AND accessid NOT IN (SELECT accessid FROM core.accessgroup WHERE parentkey = @From) ORDER BY accessid", ps).Rows)
				{
					AccessItem item = (AccessItem)ServerApplication.NewComponent(typeof(AccessItem).FullName, UserInfo);
					item.AccessName = Convert.ToString(row["accessname"]);
					item.Set("GRPKEY", toGroup);
					Result r = item.Add();
					if (!r.IsSuccess) return r;
					GrantAsFor(db, Convert.ToInt32(row["accessid"]), item.AccessId);
					count++;
				}
				foreach (DataRow row in db.Query("SELECT grpkey, grpname FROM core.accessgroup WHERE parentkey = @From ORDER BY grpkey", ps).Rows)
				{
					AccessGroup sub = (AccessGroup)ServerApplication.NewComponent(typeof(AccessGroup).FullName, UserInfo);
					sub.AccessGroupName = Convert.ToString(row["grpname"]);
					sub.Display = true;
					sub.AccessGroupParent.AccessGroupKey = toGroup;
					int id = 0;
					Result r = sub.addAccessGrp(ref id);
					if (!r.IsSuccess) return r;
					r = CopyGroups(Convert.ToInt32(row["grpkey"]), sub.AccessGroupKey, ref count);
					if (!r.IsSuccess) return r;
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2041, ResultSeverity.Error, ex);
			}
		}

		private static void GrantAsFor(CDBProvider db, int fromAccessId, int toAccessId)
		{
			DBParameterCollection ps = new DBParameterCollection();
			ps.Add(new DBParameter("From", fromAccessId));
			ps.Add(new DBParameter("To", toAccessId));
			db.Execute("INSERT INTO core.useraccess (empid, accessid) SELECT empid, @To FROM core.useraccess WHERE accessid = @From", ps);
		}
	}

	[Serializable]
	public class AccessItem : RecordComponent, IAccessItem
	{
		private static readonly SchemaTable Table = Define("Core", "ACCESSITEMS", "AccessItem", "Welririx.Core.AccessControl.AccessItem",
			"ACCESSID:I", "ACCESSNAME:V:60", "GRPKEY:I", "HIGHVERSION:V:20");

		public static Result GetSchemaTable(out SchemaTable table) { table = Table; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		public int AccessId { get { return Get<int>("ACCESSID"); } set { Set("ACCESSID", value); } }
		public string AccessName { get { return Get<string>("ACCESSNAME"); } set { Set("ACCESSNAME", value); } }
		public string HighVersion { get { return Get<string>("HIGHVERSION"); } set { Set("HIGHVERSION", value); } }

		/// <summary>An item is in force while no high version closes it.</summary>
		public override bool IsEffective
		{
			get { return string.IsNullOrEmpty(HighVersion); }
		}

		internal new void Set(string column, object value)
		{
			base.Set(column, value);
		}
	}

	[Serializable]
	public class AccessItemCollection : RecordCollection, IAccessItemCollection
	{
		protected override string ChildMoniker { get { return typeof(AccessItem).FullName; } }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return AccessItem.GetSchemaTable(out table); }

		public int AccessGroup { set { SetDataValue("GRPKEY", value); } }
	}

	/// <summary>Reads a user's rights from the access tables: the rights granted to the employee in CORE.USERACCESS.</summary>
	internal static class AccessRights
	{
		public static bool HasAccess(CDBProvider db, string empId, int accessId)
		{
			DBParameterCollection ps = new DBParameterCollection();
			ps.Add(new DBParameter("EmpId", empId));
			ps.Add(new DBParameter("AccessId", accessId));
			return Convert.ToInt64(db.Scalar("SELECT count(*) FROM core.useraccess u JOIN core.accessitems i ON i.accessid = u.accessid "
				+ "WHERE u.empid = @EmpId AND u.accessid = @AccessId AND coalesce(i.highversion, '') = ''", ps)) > 0;
		}

		/// <summary>The key of the group a path names, 0 where there is none.</summary>
		public static int GroupId(CDBProvider db, string path)
		{
			int key = 0;
			foreach (string name in path.Split('/'))
			{
				key = ChildGroup(db, key, name);
				if (key == 0) return 0;
			}
			return key;
		}

		private static int ChildGroup(CDBProvider db, int parent, string name)
		{
			DBParameterCollection ps = new DBParameterCollection();
			ps.Add(new DBParameter("Parent", parent));
			ps.Add(new DBParameter("Name", name));
			object key = db.Scalar("SELECT grpkey FROM core.accessgroup WHERE coalesce(parentkey, 0) = @Parent AND grpname = @Name ORDER BY grpkey LIMIT 1", ps);
			return key == null ? 0 : Convert.ToInt32(key);
		}

		/// <summary>The right a path names: a group's own item, or the last name as an item of the group before it.</summary>
		public static int AccessIdOf(CDBProvider db, string path)
		{
			string[] names = path.TrimEnd('/').Split('/');
			int group = 0;
			for (int i = 0; i < names.Length; i++)
			{
				int next = ChildGroup(db, group, names[i]);
				if (next == 0)
				{
					if (i != names.Length - 1 || group == 0) return 0;
					DBParameterCollection ps = new DBParameterCollection();
					ps.Add(new DBParameter("Group", group));
					ps.Add(new DBParameter("Name", names[i]));
					object id = db.Scalar("SELECT accessid FROM core.accessitems WHERE grpkey = @Group AND accessname = @Name ORDER BY accessid LIMIT 1", ps);
					return id == null ? 0 : Convert.ToInt32(id);
				}
				group = next;
			}
			DBParameterCollection gp = new DBParameterCollection();
			gp.Add(new DBParameter("Group", group));
			return Converter.CastToInt(db.Scalar("SELECT accessid FROM core.accessgroup WHERE grpkey = @Group", gp));
		}
	}
}
