using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;



namespace Welririx.Cashiering
{
	/// <summary>
	/// This class can be used to work with a collection of <see cref="RegisterTenderSetupBase"/> objects.
	/// <para>This class is designed to support being serialized.</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RegisterTenderSetupCollectionBase : ComponentCollection, IRegisterTenderSetupCollectionBase
	{
		//this is the object that will handle the actual data management for this component
		RegisterTenderSetupBase.RegisterTenderSetupBaseData _registerTenderSetupBaseData = new RegisterTenderSetupBase.RegisterTenderSetupBaseData();


		/// <summary>
		/// Initializes a new instance of the <see cref="RegisterTenderSetupCollectionBase" /> class.
		/// </summary>
		public RegisterTenderSetupCollectionBase()
		{
			m_sTableName = "REGISTERTENDERSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "REGISTERTENDERSETUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNTKEY", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RegisterTenderSetupCollectionBase" /> class.
		/// </summary>
		/// <param name="info">The information.</param>
		/// <param name="context">The context.</param>
		public RegisterTenderSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "REGISTERTENDERSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "REGISTERTENDERSETUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNTKEY", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the child moniker.
		/// </summary>
		/// <returns></returns> 
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.RegisterTenderSetup";
			}
		}

		///<summary>
		///Gets or sets the MerchantAccountKey value.
		///<para>Merchant account that the tender is linked to.</para>
		/// <para>Display name for this value is: "Merchant Account Key"</para>
        ///<para>Description for this value is: "Merchant account that the tender is linked to."</para>
		///</summary>
		public virtual int MerchantAccountKey
		{
			get 
			{
				if(CanAutoLoad("MERCHANTACCOUNTKEY"))
                {
                    LoadByKey();
                }
				return _registerTenderSetupBaseData.MERCHANTACCOUNTKEY;
			}

			set 
			{
				if(CanAutoLoad("MERCHANTACCOUNTKEY"))
                {
                    LoadByKey();
                }

				bool fireEvent = false;
				if(_registerTenderSetupBaseData.MERCHANTACCOUNTKEY != value)
				{
					_registerTenderSetupBaseData.SetDirty("MERCHANTACCOUNTKEY");
					fireEvent = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_registerTenderSetupBaseData.SetNull("MERCHANTACCOUNTKEY");
					_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("MERCHANTACCOUNTKEY");
					_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = value;
				}

				if(fireEvent) 
				{
					InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _registerTenderSetupBaseData.MERCHANTACCOUNTKEY);
				}
			}
		}

		///<summary>
		///Gets or sets the RegistertenderSetupKey value.
		/// <para>Display name for this value is: "Registertender Setup Key"</para>
		///</summary>
		public virtual int RegistertenderSetupKey
		{
			get 
			{
				return _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY;
			}

			set 
			{
				bool fireEvent = false; bool isValid = false;
				if(_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY != value)
				{
					_registerTenderSetupBaseData.SetDirty("REGISTERTENDERSETUPKEY");
					isValid = true;
					IsValid = false;
					IsLoaded = false;
					fireEvent = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_registerTenderSetupBaseData.SetNull("REGISTERTENDERSETUPKEY");
					_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("REGISTERTENDERSETUPKEY");
					_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = value;
				}

				if(fireEvent) 
				{
					NotifyParent();
				}

				if(isValid) 
				{
					InternalOnPropertyChanged("REGISTERTENDERSETUPKEY", _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY);
				}
			}
		}

		/// <summary>
		/// Gets the name of the system license associated with this component.
		/// </summary>
		/// <value></value>
		/// <returns>name of the system license associated with this component</returns> 
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		/// <summary>
		/// This allows you to gain access to the underlying physical storage class. This class is normally only used inside the framework and for 
		/// doing reflection based operations (we would love to have this as a protected class, but that is not possible because it is a property of an interface).
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalInfrastructure)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _registerTenderSetupBaseData;
			}
		}

		/// <summary>
		/// Gets the data value for the property specified.  The Name of the property is not case sensitive.  This method
		/// also allows you to get at the individual data values for the component.  Use the ColumnInfo[index].Name property
		/// to get the valid names to use with this method.
		/// </summary>
		/// <param name="name">Name of the property.</param>    
		/// <returns></returns> 
		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch(name.ToUpper())
			{
				case "MERCHANTACCOUNTKEY":
				{
					if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					oResult = _registerTenderSetupBaseData.MERCHANTACCOUNTKEY;
					break;
				}
				case "REGISTERTENDERSETUPKEY":
				{
					oResult = _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY;
					break;
				}
				default:
				{
					oResult = base.GetDataValue(name);
					break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns> 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RegisterTenderSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table of the component.
		/// </summary>
		/// <param name="oTable">schematable containing data types</param>
		/// <returns>True if successful, otherwise false</returns> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RegisterTenderSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value for the database column name specified.  The Name is not case sensitive.  This method
		/// also allows you to set the individual data values for the component.  Use the ColumnInfo[index].Name property
		/// to get the valid names to use with this method.
		/// </summary>
		/// <param name="name">Name of the database column to set the value for.</param>
		/// <param name="value">Value to set</param>    
		/// <returns></returns> 
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "MERCHANTACCOUNTKEY":
				{
					if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is int)
					{
						if ((int)value != _registerTenderSetupBaseData.MERCHANTACCOUNTKEY)
						{
							_registerTenderSetupBaseData.SetDirty("MERCHANTACCOUNTKEY");
							_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = (int)value;
							InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _registerTenderSetupBaseData.MERCHANTACCOUNTKEY);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("MERCHANTACCOUNTKEY");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("MERCHANTACCOUNTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , new String[]{name, "System.Int32", Convert.ToString(value)} ));
					}

		
					break;
				}
				case "REGISTERTENDERSETUPKEY":
				{
					if (value is int)
					{
						if ((int)value != _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY)
						{
							_registerTenderSetupBaseData.SetDirty("REGISTERTENDERSETUPKEY");
							IsValid = false;
							IsLoaded = false;
							_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REGISTERTENDERSETUPKEY", _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("REGISTERTENDERSETUPKEY");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("REGISTERTENDERSETUPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , new String[]{name, "System.Int32", Convert.ToString(value)} ));
					}

		
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		/// <returns></returns> 
		public override void SetDefaultValues()
		{

			
			_registerTenderSetupBaseData.ADDBY = NullDefault.StringDefault;
			_registerTenderSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_registerTenderSetupBaseData.ISHARDWAREUSED = "N";
			_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION = "Y";
			_registerTenderSetupBaseData.ISTENDERALLOWED = "Y";
			_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
			_registerTenderSetupBaseData.MODBY = NullDefault.StringDefault;
			_registerTenderSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = NullDefault.IntDefault;
			_registerTenderSetupBaseData.TENDERTYPE = "M";
			
			

			base.SetDefaultValues();
        }

	}
}
