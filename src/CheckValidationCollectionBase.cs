namespace Welririx.Cashiering
{
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;

	/// <summary>
	/// Class for a CheckValidationCollectionBase Component.  This is an auto-generated component base class. 
	/// To add business logic, see the derived class, CheckValidationCollection.cs.
	/// </summary>

	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CheckValidationCollectionBase : ComponentCollection, ICheckValidationCollectionBase
	{
		#region Member Variables
		CheckValidationBase.CheckValidationBaseData _checkValidationBaseData = new CheckValidationBase.CheckValidationBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// CheckValidationBaseCollection default constructor
		/// </summary>
		public CheckValidationCollectionBase()
		{
		    m_sTableName = "CHECKVALIDATION";
		    KeyColumns.Add(new DBRef(m_sTableName, "CHECKVALIDATIONKEY"));
			SetDefaultValues();
		}

		/// <summary> 
		/// CheckValidationBaseCollection constructor needed for serialization
		/// </summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext object</param>        
		public CheckValidationCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		    m_sTableName = "CHECKVALIDATION";
		    KeyColumns.Add(new DBRef(m_sTableName, "CHECKVALIDATIONKEY"));
			SetDefaultValues();
		}
		#endregion  Constructors
		/// <summary>
		/// Gets the moniker of the child components of this instance.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Cashiering.CheckValidation"; }
		}
		/// <summary>
		/// Gets or sets the value for the CheckValidationKey property.
		/// </summary>
		public virtual int CheckValidationKey
		{
			get { return _checkValidationBaseData.CHECKVALIDATIONKEY; }
			set
			{
				bool notify = false;
				bool dataMembersChanged = false;
										
				if (_checkValidationBaseData.CHECKVALIDATIONKEY != value)
				{
                    _checkValidationBaseData.SetDirty("CHECKVALIDATIONKEY");
					dataMembersChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("CHECKVALIDATIONKEY");
                    _checkValidationBaseData.CHECKVALIDATIONKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("CHECKVALIDATIONKEY");
                    _checkValidationBaseData.CHECKVALIDATIONKEY = value;
                }
				if (notify)
				{
					NotifyParent();
				}
				if(dataMembersChanged)
                   InternalOnPropertyChanged("CHECKVALIDATIONKEY", _checkValidationBaseData.CHECKVALIDATIONKEY);
			}
		}
		
		/// <summary>
		/// Gets the System License Identifier for the component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}
		/// <summary>
		/// Gets the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _checkValidationBaseData; }
		}
			
		/// <summary>	
		/// Method used to access the data via a string value
		/// </summary>
		/// <param name="name">String name of the data</param>
		/// <returns>The value defined in the object</returns>
		public override object GetDataValue(string name)
		{
			// If key doesn't match any of the cases, the default: should be returned.
		    object value = null;
		    switch (name.ToUpper())
		    {
		        case "CHECKVALIDATIONKEY":
		            value = _checkValidationBaseData.CHECKVALIDATIONKEY;
		            break;
		        default:
		            value = base.GetDataValue(name);
		            break;
		    }

		    return value;
		}
		
		/// <summary>
		/// Method to gets the SchemaTable for the CheckValidation fields.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
            return CheckValidationBase.GetSchemaTable(out table);
		}
				
		/// <summary>
		/// Method to gets the SchemaTable for the CheckValidation fields.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			table = null;
		    return CheckValidationBase.GetSchemaTable(out table);
		}
						
		/// <summary>	
		/// Method used to access the data via a string value
		/// </summary>
		/// <param name="name">String name of the data</param>
		/// <param name="value">Value of the data to set</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CHECKVALIDATIONKEY":
					if (value is Int32)
					{
						if ((Int32)value != _checkValidationBaseData.CHECKVALIDATIONKEY)
						{
							_checkValidationBaseData.SetDirty("CHECKVALIDATIONKEY");
							IsValid = false;
							IsLoaded = false;
							_checkValidationBaseData.CHECKVALIDATIONKEY = (int)value;
							NotifyParent();
					        InternalOnPropertyChanged("CHECKVALIDATIONKEY", _checkValidationBaseData.CHECKVALIDATIONKEY);
						}
					    if (Component.IsEmptyValue(value))
					    {
					        _checkValidationBaseData.SetNull("CHECKVALIDATIONKEY");
					    }
					    else
					    {
					        _checkValidationBaseData.SetNotNull("CHECKVALIDATIONKEY");
					    }
					}
					else
					{
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
                
		}
		
		/// <summary>
		/// Method sets the default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._checkValidationBaseData.ADDBY = NullDefault.StringDefault;
            this._checkValidationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._checkValidationBaseData.BANKABANBR = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKADDR1 = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKADDR2 = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKADDR3 = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKCODE = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKDELFLAG = "N";
            this._checkValidationBaseData.BANKFAX = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKNAME = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKPHONE = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKRECORD = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKREPNAME = NullDefault.StringDefault;
            this._checkValidationBaseData.BANKUPDATEDTTM = NullDefault.DateTimeDefault;
			this._checkValidationBaseData.CHECKVALIDATIONKEY = 1;
			this._checkValidationBaseData.MODBY = NullDefault.StringDefault;
			this._checkValidationBaseData.MODDTTM = NullDefault.DateTimeDefault;

			//Call the Base DefaultValues
			base.SetDefaultValues();
		}
	}
}
