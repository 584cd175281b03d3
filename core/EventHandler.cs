using System;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>A configured handler: a method of a class that the agency names, run by key or for an event.</summary>
	public interface IEventHandler : IComponent
	{
		int HandlerKey { get; }
	}

	public interface IEventHandlerBase
	{
		int HandlerKey { get; set; }
	}

	/// <summary>
	/// An event handler (CORE.EVENTHANDLER): CLASSNAME and METHODNAME name the method to run; MONIKER and
	/// EVENTNAME register it for a component's event.
	/// </summary>
	[Serializable]
	public class EventHandler : RecordComponent, IEventHandler, IEventHandlerBase
	{
		private static readonly SchemaTable Table = Define("Core", "EVENTHANDLER", "EventHandler", "Welririx.Core.EventHandler",
			"HANDLERKEY:I", "MONIKER:V:100", "EVENTNAME:V:60", "CLASSNAME:V:200", "METHODNAME:V:60", "DESCRIPT:V:100", "EFFDATE:T", "EXPDATE:T");

		public static Result GetSchemaTable(out SchemaTable table) { table = Table; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		public int HandlerKey { get { return Get<int>("HANDLERKEY"); } set { Set("HANDLERKEY", value); } }
		public string ClassName { get { return Get<string>("CLASSNAME"); } set { Set("CLASSNAME", value); } }
		public string MethodName { get { return Get<string>("METHODNAME"); } set { Set("METHODNAME", value); } }

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				DateTime eff = Get<DateTime>("EFFDATE"), exp = Get<DateTime>("EXPDATE");
				return (exp == NullDefault.DateTimeDefault || exp.Date >= today) && (eff == NullDefault.DateTimeDefault || eff.Date <= today);
			}
		}

		/// <summary>
		/// Runs the handler's method with the arguments (and the user first, where the method asks for
		/// one); what it returns comes back in ret, a Result it returns is the outcome.
		/// </summary>
		public Result Invoke(IAccessUser user, ref object ret, object[] args)
		{
			if (!IsEffective) return new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "EventHandler " + HandlerKey));
			Type type = ServerApplication.FindType(ClassName);
			if (type == null) return new Result(2042, ResultSeverity.Error, "No class " + ClassName + " for event handler " + HandlerKey);
			args = args ?? new object[0];
			object[] withUser = new object[] { user }.Concat(args).ToArray();
			foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Where(x => x.Name == MethodName))
			{
				ParameterInfo[] ps = m.GetParameters();
				object[] call = ps.Length == args.Length ? args : ps.Length == withUser.Length ? withUser : null;
				if (call == null) continue;
				try
				{
					ret = m.Invoke(m.IsStatic ? null : Activator.CreateInstance(type), call);
				}
				catch (TargetInvocationException ex)
				{
					return new Result(2043, ResultSeverity.Error, ex.InnerException ?? ex);
				}
				return ret as Result ?? Result.Success;
			}
			return new Result(2042, ResultSeverity.Error, "No method " + MethodName + " of " + ClassName + " takes " + args.Length + " arguments");
		}
	}
}
