/*
 * Keeps the applicant rows of one project application as a collection, filtered by a single
 * APPROJKEY value held in a private Applicant data object. GetDataValue and SetDataValue handle
 * only that name themselves and pass every other name to the base. Setting it checks that it is an
 * int, stores it, records its null state and clears IsLoaded so the collection reloads. The schema
 * comes from Applicant.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>The contacts of one project application (CDR_PROJECT.PROJAPL).</summary>
	[Serializable]
	public class ApplicantCollection : ComponentCollection
	{
		/// <summary>
		/// Only APPROJKEY is read or written on this object; it holds the filter value, not a child
		/// row.
		/// </summary>
		private readonly Applicant.ApplicantData _data = new Applicant.ApplicantData();

		public ApplicantCollection()
		{
			m_sTableName = "PROJAPL";
		}

		protected override string ChildMoniker { get { return "Welririx.CDR.Project.Applicant"; } }
		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APPROJKEY": return _data.APPROJKEY;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "APPROJKEY":
					if (!(value is int)) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					_data.APPROJKEY = (int)value;
					break;
				default:
					return base.SetDataValue(name, value);
			}
			if (IsEmptyValue(value)) _data.SetNull(name.ToUpper()); else _data.SetNotNull(name.ToUpper());
			// IsLoaded is cleared on every accepted set, even when the value is the same as
			// before.
			IsLoaded = false;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return Applicant.GetSchemaTable(out table);
		}
	}
}
