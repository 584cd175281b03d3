/*
 * Holds the contacts of one code enforcement case as a component collection whose only own value
 * is the case key APCASEKEY; every other name, and the schema, come from the base class and
 * CaseContact.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.CodeEnforcement
{
	/// <summary>The contacts of one code enforcement case (CDR_CODEENFORCEMENT.CASEAPL).</summary>
	[Serializable]
	public class CaseContactCollection : ComponentCollection
	{
		private readonly CaseContact.CaseContactData _data = new CaseContact.CaseContactData();

		public CaseContactCollection()
		{
			m_sTableName = "CASEAPL";
		}

		protected override string ChildMoniker { get { return "Welririx.CDR.CodeEnforcement.CaseContact"; } }
		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APCASEKEY": return _data.APCASEKEY;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "APCASEKEY":
					// Only a boxed int is accepted, so null or a long is refused with an error
					// result and nothing is changed.
					if (!(value is int)) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					_data.APCASEKEY = (int)value;
					break;
				default:
					return base.SetDataValue(name, value);
			}
			// The null flag follows the value, so an empty value leaves APCASEKEY null.
			if (IsEmptyValue(value)) _data.SetNull(name.ToUpper()); else _data.SetNotNull(name.ToUpper());
			// Every accepted write, even of the same key, marks the collection not loaded.
			IsLoaded = false;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return CaseContact.GetSchemaTable(out table);
		}
	}
}
