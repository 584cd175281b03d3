using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
	/// <summary>Object Collection represents the CHARGEGROUP</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ChargeGroupCollectionBase : Welririx.Core.ComponentCodeCollection, IChargeGroupCollectionBase
	{
		private ChargeGroupBase.ChargeGroupBaseData _chargeGroupBaseData = new ChargeGroupBase.ChargeGroupBaseData();
		
		public ChargeGroupCollectionBase()
			: base() 
		{
			m_sTableName = "CHARGEGROUP";
			KeyColumns.Add(new DBRef(TableName, "CODE"));
		    SetDefaultValues();
		}

		public ChargeGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "CHARGEGROUP";
			KeyColumns.Add(new DBRef(TableName, "CODE"));
		    SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get{return "Welririx.Cashiering.ChargeGroup"; }
		}		

		#region Custom Properties
		public virtual string Code
		{
			get { return _chargeGroupBaseData.CODE; }
			set
			{
				bool isDirty = false;
				bool changed = false;
				if (_chargeGroupBaseData.CODE != value)
				{
					_chargeGroupBaseData.SetDirty("CODE");
					isDirty = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_chargeGroupBaseData.SetNull("CODE");
					_chargeGroupBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_chargeGroupBaseData.SetNotNull("CODE");
					_chargeGroupBaseData.CODE = value;
				}
				if (changed)
				{
					NotifyParent();
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("CODE", _chargeGroupBaseData.CODE);
				}
			}
		}
		#endregion		
		
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.LoveSeatClientHidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _chargeGroupBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				
				case "CODE": 
					val = _chargeGroupBaseData.CODE;
					break;
				default:
				    val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		
		public static Result GetSchemaTable(out Core.Data.SchemaTable oTable)
		{
			return ChargeGroupBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ChargeGroupBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
                {
                    case "CODE":
						if (value is string)
						{
							if((string)value !=_chargeGroupBaseData.CODE)
							{
								_chargeGroupBaseData.SetDirty("CODE");
								IsValid = false;
								IsLoaded = false;

								_chargeGroupBaseData.CODE = (string) value;
								NotifyParent();
								InternalOnPropertyChanged("CODE", _chargeGroupBaseData.CODE);
							}
							if (IsEmptyValue(value))
							{
								_chargeGroupBaseData.SetNull("CODE");
							}
							else
							{
								_chargeGroupBaseData.SetNotNull("CODE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", 
								new string[] {name, "System.String", Convert.ToString(value)}));
						}
                        break;
                    default:
                        result = base.SetDataValue(name, value);
                        break;
                }
		    return result;
		}
		
		public override void SetDefaultValues()
		{
			_chargeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_chargeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_chargeGroupBaseData.CODE = NullDefault.StringDefault;
			_chargeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_chargeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_chargeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_chargeGroupBaseData.MODBY = NullDefault.StringDefault;
			_chargeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}

}
