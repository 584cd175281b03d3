using System;
using System.Collections;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>What every component reads without changing it.</summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	/// <summary>A business component: one record that loads and saves itself.</summary>
	public interface IComponent : IReadOnlyComponent
	{
		IAccessUser UserInfo { get; }
		bool IsEffective { get; }
		bool IsNullRec { get; }
		Result Add();
		Result Update();
		Result Delete();
		Result Load();
		Result LoadByKey();
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		Result CopyFrom(IComponent source, bool deep);
		Result CopyFrom(IComponent source);
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
	}

	/// <summary>A code-table record.</summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>A collection of components, loaded by the filter values that are set on it.</summary>
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		Result Add(IComponent item);
		Result Load(DBOperativeCollection wheres);
	}

	public interface IComponentCodeCollection : IComponentCollection
	{
	}

	/// <summary>The data store behind a component: its values and their null and dirty flags.</summary>
	public interface IComponentData
	{
		bool IsNull(string column);
		bool IsDirty(string column);
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		void ClearDirty();
	}

	public interface INonValidateComponent
	{
	}

	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	public interface IStateManager
	{
		bool IsValid { get; set; }
	}

	/// <summary>Something whose state can be saved and restored.</summary>
	public interface IOriginator<T>
	{
		T CreateMemento();
		void SetMemento(T memento);
	}

	/// <summary>A saved copy of a component's data.</summary>
	public class ComponentDataMemento
	{
		internal object State;
	}

	/// <summary>The values that stand for "no value".</summary>
	public static class NullDefault
	{
		public static readonly string StringDefault = "";
		public static readonly int IntDefault = 0;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
		public static readonly decimal DecimalDefault = 0M;
		public static readonly double DoubleDefault = 0D;
		public static readonly long LongDefault = 0L;
		public static readonly short ShortDefault = 0;
		public static readonly bool BoolDefault = false;

		/// <summary>The null default of a CLR type.</summary>
		public static object For(Type type)
		{
			if (type == typeof(string)) return StringDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(char)) return ' ';
			if (type.IsValueType) return Activator.CreateInstance(type);
			return null;
		}
	}
}

namespace Welririx.Core
{
	/// <summary>A plain list of components handed between modules.</summary>
	public class ComponentList : System.Collections.Generic.List<Welririx.Core.Business.IComponent>
	{
	}

	/// <summary>Where the agency's files are.</summary>
	public static class AgencyUtils
	{
		public static AgencyConfiguration AgencyConfig { get; } = new AgencyConfiguration();
	}

	public class AgencyConfiguration
	{
		/// <summary>The folder the program runs from, ending in a separator.</summary>
		public string PhysicalSourceFilePath
		{
			get { return System.AppDomain.CurrentDomain.BaseDirectory; }
		}
	}
}
