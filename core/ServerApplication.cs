using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// The server side of the program: reads its settings from config/welririx.config, signs users
	/// in and creates components by moniker (the class's full name) or by interface.
	/// </summary>
	public static class ServerApplication
	{
		public const string ConfigFileName = "welririx.config";

		private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();
		private static string _connectionString;
		private static NameValueCollection _sysConfig = new NameValueCollection();

		public static bool IsStarted { get; private set; }
		public static string ConfigFolder { get; private set; }
		public static IAccessUser CurrentUser { get; private set; }

		public static CDBProvider CurrentProvider
		{
			get { return CurrentUser == null ? null : CurrentUser.GetProvider(); }
		}

		/// <summary>Starts from the config/ folder found above the working folder or the program's folder.</summary>
		public static void Start()
		{
			foreach (string start in new[] { Directory.GetCurrentDirectory(), AppDomain.CurrentDomain.BaseDirectory })
			{
				for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
				{
					string folder = Path.Combine(d.FullName, "config");
					if (File.Exists(Path.Combine(folder, ConfigFileName)))
					{
						Start(folder);
						return;
					}
				}
			}
			throw new FileNotFoundException("No config/" + ConfigFileName + " above " + Directory.GetCurrentDirectory());
		}

		public static void Start(string configFolder)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(configFolder, ConfigFileName));
			XmlElement root = doc.DocumentElement;
			_connectionString = root.SelectSingleNode("connection").InnerText.Trim();
			NameValueCollection sys = new NameValueCollection();
			foreach (XmlElement add in root.SelectNodes("sysconfig/add"))
				sys[add.GetAttribute("key")] = add.GetAttribute("value");
			_sysConfig = sys;
			ConfigContext = new ConfigContext(root);
			ConfigFolder = configFolder;
			IsStarted = true;
		}

		/// <summary>Signs an employee in (no password: any employee row) and makes it the current user.</summary>
		public static IAccessUser SignIn(string employeeId)
		{
			if (!IsStarted) Start();
			CDBProvider provider = new CDBProvider(_connectionString);
			DBParameterCollection ps = new DBParameterCollection();
			ps.Add(new DBParameter("@EmpId", employeeId));
			if (Convert.ToInt64(provider.Scalar("SELECT count(*) FROM resources.employee WHERE empid = @EmpId AND empid <> ' '", ps)) == 0)
			{
				provider.Dispose();
				throw new UnauthorizedAccessException("No employee " + employeeId);
			}
			UserInfo user = new UserInfo(employeeId, provider);
			CurrentUser = user;
			return user;
		}

		/// <summary>A setting of the sysconfig section.</summary>
		public static string GetSetting(string key)
		{
			return _sysConfig[key];
		}

		public static DateTime GetDateNow()
		{
			return DateTime.Now;
		}

		public static SysConfigSettings SysConfig { get; } = new SysConfigSettings();
		public static ConfigContext ConfigContext { get; private set; }
		public static EnumerationsConfig EnumerationsConfig { get; } = new EnumerationsConfig();

		public static SchemaLoader GetSchemaLoader(CDBProvider provider)
		{
			return new SchemaLoader(provider);
		}

		/// <summary>An instance of the class a configured moniker names, as T.</summary>
		public static T Resolve<T>(string moniker) where T : class
		{
			Type t = FindType(moniker);
			return t == null ? null : Create(Implementation(t), null, CurrentUser) as T;
		}

		/// <summary>Runs the event handler of a key: see <see cref="EventHandler.Invoke"/>.</summary>
		public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, ref object ret, object[] args)
		{
			EventHandler handler = (EventHandler)NewComponent(typeof(EventHandler).FullName, user);
			handler.HandlerKey = handlerKey;
			Result r = handler.LoadByKey();
			if (!r.IsSuccess || !handler.IsLoaded) return new Result(2028, ResultSeverity.Error, Strings.Get("Component_ErrorInvalidRecord", "EventHandler " + handlerKey));
			return handler.Invoke(user, ref ret, args);
		}

		internal static Type FindType(string name)
		{
			lock (Types)
			{
				Type t;
				if (Types.TryGetValue(name, out t)) return t;
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					t = a.GetType(name, false, true);
					if (t != null) break;
				}
				// A moniker that names its assembly ("Class, Assembly") loads that assembly from the program's folder.
				if (t == null && name.Contains(",")) t = Type.GetType(name, false, true);
				Types[name] = t;
				return t;
			}
		}

		/// <summary>The class that a moniker or an interface names: for an interface IX the class X beside it.</summary>
		private static Type Implementation(Type type)
		{
			if (!type.IsInterface && !type.IsAbstract) return type;
			string name = type.Namespace + "." + (type.IsInterface && type.Name.StartsWith("I") ? type.Name.Substring(1) : type.Name);
			Type t = FindType(name);
			if (t != null && type.IsAssignableFrom(t) && !t.IsAbstract) return t;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] all;
				try { all = a.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(x => x != null).ToArray(); }
				t = all.FirstOrDefault(x => x.IsClass && !x.IsAbstract && type.IsAssignableFrom(x));
				if (t != null) return t;
			}
			return null;
		}

		private static object Create(Type type, IComponent parent, IAccessUser user)
		{
			if (type == null) return null;
			object o = Activator.CreateInstance(type);
			Component c = o as Component;
			if (c != null)
			{
				c.UserInfo = user ?? (parent != null ? parent.UserInfo : null) ?? CurrentUser;
				// The defaults a constructor sets are no values set by a caller.
				if (c.UnderlyingDataStore != null) c.UnderlyingDataStore.ClearDirty();
			}
			return o;
		}

		public static object NewComponent(string moniker, IAccessUser user)
		{
			return NewComponent(moniker, null, user);
		}

		public static object NewComponent(string moniker, IComponent parent, IAccessUser user)
		{
			Type t = FindType(moniker);
			return t == null ? null : Create(Implementation(t), parent, user);
		}

		public static T NewComponent<T>()
		{
			return NewComponent<T>(CurrentUser);
		}

		public static T NewComponent<T>(IAccessUser user)
		{
			return (T)Create(Implementation(typeof(T)), null, user);
		}

		public static T NewComponent<T>(string moniker, IAccessUser user)
		{
			return (T)NewComponent(moniker, user);
		}
	}
}
