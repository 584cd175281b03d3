namespace Welririx.Cashiering
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Security;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;

	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ChargeContactLinkCollectionBase : LinkComponentCollection, IChargeContactLinkCollectionBase
	{
		#region Fields

		private Welririx.Cashiering.ChargeContactLinkBase.ChargeContactLinkBaseData _chargeContactLinkBaseData = new Welririx.Cashiering.ChargeContactLinkBase.ChargeContactLinkBaseData();
		#endregion

		#region Constructor(s)

		public ChargeContactLinkCollectionBase(): base()
		{
			this.m_sTableName = "CHARGECONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CHGCONTKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CHARGE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CONTACT"));
			this.ParentLinkages.Add(new DBParentLinkage("CHARGE", "CHARGEKEY", "CHARGE"));
			this.SetDefaultValues();
		}

		public ChargeContactLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName =  "CHARGECONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CHGCONTKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CHARGE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CONTACT"));
			this.ParentLinkages.Add(new DBParentLinkage("CHARGE", "CHARGEKEY", "CHARGE"));
			this.SetDefaultValues();
		}
		#endregion

		#region Properties


		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.ChargeContactLink";
			}
		}
		public virtual int Charge
		{
			get
			{
				if(this.CanAutoLoad("CHARGE"))
				{
					this.LoadByKey();
				}
				
				return _chargeContactLinkBaseData.CHARGE; 
			}
			set
			{
				if(this.CanAutoLoad("CHARGE"))
				{
					this.LoadByKey();
				}
				
				bool changed = false;
				if(_chargeContactLinkBaseData.CHARGE != value)
				{
					_chargeContactLinkBaseData.SetDirty("CHARGE");
					changed = true;
					this.IsValid = false;

					if(IsEmptyValue(value))
					{
						this.ChgContKey = NullDefault.IntDefault;
					}
				}
				
				if(IsEmptyValue(value))
				{
					_chargeContactLinkBaseData.SetNull("CHARGE");
					_chargeContactLinkBaseData.CHARGE = NullDefault.IntDefault;
				}
				else
				{
					_chargeContactLinkBaseData.SetNotNull("CHARGE");
					_chargeContactLinkBaseData.CHARGE = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("CHARGE", _chargeContactLinkBaseData.CHARGE);
				}
			}
		}
		public virtual int ChgContKey
		{
			get
			{
				return _chargeContactLinkBaseData.CHGCONTKEY; 
			}
			set
			{
				
				bool unboundPropertyChanged = false;
				bool propertyChanged = false;
				if(_chargeContactLinkBaseData.CHGCONTKEY != value)
				{
					_chargeContactLinkBaseData.SetDirty("CHGCONTKEY");
					propertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					unboundPropertyChanged = true;
				}
				
				if(IsEmptyValue(value))
				{
					_chargeContactLinkBaseData.SetNull("CHGCONTKEY");
					_chargeContactLinkBaseData.CHGCONTKEY = NullDefault.IntDefault;
				}
				else
				{
					_chargeContactLinkBaseData.SetNotNull("CHGCONTKEY");
					_chargeContactLinkBaseData.CHGCONTKEY = value;
				}
				
				if (unboundPropertyChanged)
				{
					this.NotifyParent();
				}
				if (propertyChanged)
				{
					this.InternalOnPropertyChanged("CHGCONTKEY", _chargeContactLinkBaseData.CHGCONTKEY);
				}
			}
		}
		public virtual int Contact
		{
			get
			{
				if(this.CanAutoLoad("CONTACT"))
				{
					this.LoadByKey();
				}
				
				return _chargeContactLinkBaseData.CONTACT; 
			}
			set
			{
				if(this.CanAutoLoad("CONTACT"))
				{
					this.LoadByKey();
				}
				
				bool changed = false;
				if(_chargeContactLinkBaseData.CONTACT != value)
				{
					_chargeContactLinkBaseData.SetDirty("CONTACT");
					changed = true;
					this.IsValid = false;

					if(IsEmptyValue(value))
					{
						this.ChgContKey = NullDefault.IntDefault;
					}
				}
				
				if(IsEmptyValue(value))
				{
					_chargeContactLinkBaseData.SetNull("CONTACT");
					_chargeContactLinkBaseData.CONTACT = NullDefault.IntDefault;
				}
				else
				{
					_chargeContactLinkBaseData.SetNotNull("CONTACT");
					_chargeContactLinkBaseData.CONTACT = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("CONTACT", _chargeContactLinkBaseData.CONTACT);
				}
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _chargeContactLinkBaseData;
			}
		}			
		#endregion

		#region Methods

		public override object GetDataValue ( string name )
		{
			object val = null;
			switch (name.ToUpper())
			{
				
				case "CHARGE":
					
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					val = _chargeContactLinkBaseData.CHARGE;
					break;
				
				case "CHGCONTKEY":
					
					val = _chargeContactLinkBaseData.CHGCONTKEY;
					break;
				
				case "CONTACT":
					
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					val = _chargeContactLinkBaseData.CONTACT;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		/// <summary>
		///		Returns a SchemaTable object that contains schema information for the CHARGECONTACT table
		/// </summary>
		/// <param name="oTable">The SchemaTable</param>
		/// <returns>Result object indicating any success or failure codes encountered during processing</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ChargeContactLinkBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ChargeContactLinkBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue ( string name, object value )
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				
				case "CHARGE":
					
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if(value is int)
					{
						if((int)value != _chargeContactLinkBaseData.CHARGE)
						{
							_chargeContactLinkBaseData.SetDirty("CHARGE");
							this.IsValid = false;
							_chargeContactLinkBaseData.CHARGE = (int)value;
							this.InternalOnPropertyChanged("CHARGE", _chargeContactLinkBaseData.CHARGE);

							if (IsEmptyValue(value))
							{
								this.SetDataValue("CHGCONTKEY", NullDefault.IntDefault);
							}
						}
				
						if(IsEmptyValue(value))
						{
							_chargeContactLinkBaseData.SetNull("CHARGE");
						}
						else
						{
							_chargeContactLinkBaseData.SetNotNull("CHARGE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "CHGCONTKEY":
					
					if(value is int)
					{
						if((int)value != _chargeContactLinkBaseData.CHGCONTKEY)
						{
							_chargeContactLinkBaseData.SetDirty("CHGCONTKEY");
							this.IsValid = false;
							this.IsLoaded = false;			
							_chargeContactLinkBaseData.CHGCONTKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CHGCONTKEY", _chargeContactLinkBaseData.CHGCONTKEY);
						}
				
						if(IsEmptyValue(value))
						{
							_chargeContactLinkBaseData.SetNull("CHGCONTKEY");
						}
						else
						{
							_chargeContactLinkBaseData.SetNotNull("CHGCONTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "CONTACT":
					
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if(value is int)
					{
						if((int)value != _chargeContactLinkBaseData.CONTACT)
						{
							_chargeContactLinkBaseData.SetDirty("CONTACT");
							this.IsValid = false;
							_chargeContactLinkBaseData.CONTACT = (int)value;
							this.InternalOnPropertyChanged("CONTACT", _chargeContactLinkBaseData.CONTACT);

							if (IsEmptyValue(value))
							{
								this.SetDataValue("CHGCONTKEY", NullDefault.IntDefault);
							}
						}
				
						if(IsEmptyValue(value))
						{
							_chargeContactLinkBaseData.SetNull("CONTACT");
						}
						else
						{
							_chargeContactLinkBaseData.SetNotNull("CONTACT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
			_chargeContactLinkBaseData.ADDBY = NullDefault.StringDefault;
			_chargeContactLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_chargeContactLinkBaseData.CHARGE = NullDefault.IntDefault;
			_chargeContactLinkBaseData.CHGCONTKEY = NullDefault.IntDefault;
			_chargeContactLinkBaseData.CONTACT = NullDefault.IntDefault;
			_chargeContactLinkBaseData.ISPRIMARY = "N";
			_chargeContactLinkBaseData.MODBY = NullDefault.StringDefault;
			_chargeContactLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG = "N";
			base.SetDefaultValues();
		}	
		#endregion
	}
}
