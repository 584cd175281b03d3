/*
 * A code-table record keyed by its code, with a description and effective and expiry dates. Code,
 * Description, EffectiveDate and ExpireDate read and write through GetDataValue and SetDataValue,
 * using column names that default to CODE, DESCRIPT, EFFDATE and EXPDATE. Init replaces those
 * names and makes the code column the only key. IsEffective compares both dates with the server's
 * date. IComponentCodeData and ComponentCodeData give typed fields for the columns that every code
 * table has.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>A record of a code table: keyed by its code, with a description and effective and expiry dates.</summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		protected static object m_SchemaTableSync = new object();
		protected IComponentCodeData _componentCodeData;
		/// <summary>
		/// Used until Init names other columns.
		/// </summary>
		private string _codeColumn = "CODE";
		private string _descColumn = "DESCRIPT";
		private string _effColumn = "EFFDATE";
		private string _expColumn = "EXPDATE";

		protected ComponentCode() { }

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Names the table and the columns of code, description and dates; the code column is the key.</summary>
		public void Init(string table, string commonId, string codeColumn, string descColumn, string effColumn, string expColumn)
		{
			m_sTableName = table;
			_codeColumn = codeColumn;
			_descColumn = descColumn;
			_effColumn = effColumn;
			_expColumn = expColumn;
			// Clearing first leaves the code column as the only key.
			KeyColumns.Clear();
			KeyColumns.Add(new DBRef(table, codeColumn));
		}

		public virtual string Code
		{
			get { return (string)GetDataValue(_codeColumn); }
			// Null is stored as "", the string null default.
			set { SetDataValue(_codeColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(_descColumn); }
			set { SetDataValue(_descColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(_effColumn); }
			set { SetDataValue(_effColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(_expColumn); }
			set { SetDataValue(_expColumn, value); }
		}

		public override bool IsEffective
		{
			get
			{
				// Only the date part counts, and DateTime.MinValue on either date means no limit.
				// A record that expires today is still effective; one that expired yesterday, or
				// starts tomorrow, is not.
				DateTime today = ServerApplication.GetDateNow().Date;
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < today) return false;
				if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > today) return false;
				return true;
			}
		}

		/// <summary>A code table record needs its code.</summary>
		protected override Result CheckAllRequired()
		{
			// The required check is only the key check, so a missing description does not fail
			// validation.
			return CheckRequiredIDs();
		}

		/// <summary>The label shown for a property.</summary>
		public string PropertyLabelOverride(string property)
		{
			// Returns the property name unchanged.
			return property;
		}

		/// <summary>The description shown for a component's table.</summary>
		public string TableDescriptionOverride(string component)
		{
			// Returns the component name unchanged.
			return component;
		}

		/// <summary>The columns that every code table has.</summary>
		public interface IComponentCodeData : IComponentData
		{
			DateTime ADDDTTM { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
		{
			public const string CODE_DBNAME = "CODE";

			public enum ResourceIds
			{
				ErrorInvalidFieldValue = 28011
			}

			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The column count sizes the base null and dirty flag arrays.
			/// </summary>
			protected ComponentCodeData(int columnCount) : base(columnCount) { }

			/// <summary>
			/// These explicit implementations expose the public fields through IComponentCodeData
			/// and keep no other state.
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
			string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
			string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
			DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
			DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
			DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
			string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
			string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
		}
	}

	/// <summary>A collection of code-table records.</summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
	{
		protected ComponentCodeCollection() { }

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The table set by Init or by the derived class.
		/// </summary>
		public string TableName
		{
			get { return m_sTableName; }
		}
	}
}
