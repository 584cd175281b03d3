using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Resources;
using Welririx;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;

namespace Welririx.Cashiering
{
	#region ExternalChargeCollection Class
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ExternalChargeCollectionBase : ComponentCollection, IExternalChargeCollectionBase
	{
		#region Member Variables

		
		private ExternalChargeBase.ExternalChargeBaseData _externalChargeBaseData = new ExternalChargeBase.ExternalChargeBaseData();

		#endregion
		#region Constructors
		
		public ExternalChargeCollectionBase() : base() 
		{ 
			m_sTableName = "EXTERNALCHARGE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "EXTCHGKEY"));

			//Dev note: You can use the SetDefaultValues() method inorder to set the default values for the fields
			SetDefaultValues();
		}

		public ExternalChargeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "EXTERNALCHARGE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "EXTCHGKEY"));

			//Dev note: You can use the SetDefaultValues() method inorder to set the default values for the fields
			SetDefaultValues();
		}

		#endregion
	#region Methods Available to Child Component

		/// <summary>
		/// INTERNAL USAGE ONLY
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Cashiering.ExternalCharge"; }
		}

		#endregion
		#region Properties

				/// <summary>
		/// Display name to distinguish charge setups that came from external systems.
		/// </summary>
		public virtual string ChargeSetup
		{
			get
			{
				if (this.CanAutoLoad("CHARGESETUP")) { this.LoadByKey(); }
				return _externalChargeBaseData.CHARGESETUP;
			}
set
			{
				if (this.CanAutoLoad("CHARGESETUP")) { this.LoadByKey(); }
				
				bool isDataChanged = false;
				if (_externalChargeBaseData.CHARGESETUP != value)
				{
					_externalChargeBaseData.SetDirty("CHARGESETUP");
					isDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_externalChargeBaseData.SetNull("CHARGESETUP");
					_externalChargeBaseData.CHARGESETUP = NullDefault.StringDefault;
				}
				else
				{
					_externalChargeBaseData.SetNotNull("CHARGESETUP");
					_externalChargeBaseData.CHARGESETUP = value;
				}
			

				if (isDataChanged)
				{
					InternalOnPropertyChanged("CHARGESETUP", _externalChargeBaseData.CHARGESETUP);
				}
			}

		}
/// <summary>
		/// Uniquely identifies monetary charge transactions from other systems.
		/// </summary>
		public virtual System.Int32 ExternalChargeKey
		{
			get
			{
				return _externalChargeBaseData.EXTCHGKEY;
			}
set
			{
				bool isNotificationRequired = false;
				bool isDataChanged = false;
				if (_externalChargeBaseData.EXTCHGKEY != value)
				{
					_externalChargeBaseData.SetDirty("EXTCHGKEY");
					isDataChanged = true;
					IsValid = false;
					IsLoaded = false;					
					isNotificationRequired = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_externalChargeBaseData.SetNull("EXTCHGKEY");
					_externalChargeBaseData.EXTCHGKEY = NullDefault.IntDefault;
				}
				else
				{
					_externalChargeBaseData.SetNotNull("EXTCHGKEY");
					_externalChargeBaseData.EXTCHGKEY = value;
				}
			

				if (isNotificationRequired)
				{
					NotifyParent();
				}

				if (isDataChanged)
				{
					InternalOnPropertyChanged("EXTCHGKEY", _externalChargeBaseData.EXTCHGKEY);
				}
			}

		}
		
		#endregion
		#region Business Properties and Methods

		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _externalChargeBaseData; }
		}


		public override object GetDataValue(string name)
		{
			object myValue = null;

			switch (name.ToUpper())
			{ 
				case "CHARGESETUP": 
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					myValue = _externalChargeBaseData.CHARGESETUP;
					break;
				case "EXTCHGKEY": 
					myValue = _externalChargeBaseData.EXTCHGKEY;
					break;
					
				default:
					myValue = base.GetDataValue(name);
					break;
			}

			return myValue;
		}
		
		
		/// <summary>
		/// This method allows developers to get the schema from a component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public new static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return ExternalChargeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// INTERNAL USAGE ONLY
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return ExternalChargeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// SetDataValue allows developers to Set a value for a column without knowing the property name
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;

			switch (name.ToUpper())
			{ 
				case "CHARGESETUP": 
				{
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					
					if ( value is String )
					{
						if ((string)value!= _externalChargeBaseData.CHARGESETUP)
						{
							_externalChargeBaseData.SetDirty("CHARGESETUP");

							_externalChargeBaseData.CHARGESETUP = (String)value;
							InternalOnPropertyChanged("CHARGESETUP", _externalChargeBaseData.CHARGESETUP);}
							
						if (Component.IsEmptyValue(value)) { _externalChargeBaseData.SetNull("CHARGESETUP"); }
						else { _externalChargeBaseData.SetNotNull("CHARGESETUP"); }
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ));
					}					
					break;
				}
				case "EXTCHGKEY": 
				{
					if ( value is Int32 )
					{
						if ((int)value!= _externalChargeBaseData.EXTCHGKEY)
						{
							
							_externalChargeBaseData.SetDirty("EXTCHGKEY");
							IsValid = false;
							IsLoaded = false;					

							_externalChargeBaseData.EXTCHGKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("EXTCHGKEY", _externalChargeBaseData.EXTCHGKEY);}
							
						if (Component.IsEmptyValue(value)) { _externalChargeBaseData.SetNull("EXTCHGKEY"); }
						else { _externalChargeBaseData.SetNotNull("EXTCHGKEY"); }
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ));
					}					
					break;
				}
								
				// Try the base class if we don't find it here 
				default:
					myResult = base.SetDataValue(name, value);
					break;
			}

			return myResult;
		}


		/// <summary>
		/// DEV NOTE: Be sure to use the correct datatype in the NullDefault.
		/// This method allows developers to set defaults appropriately
		/// </summary>
		public override void SetDefaultValues()
		{
			_externalChargeBaseData.ADDBY = NullDefault.StringDefault;	
			_externalChargeBaseData.ADDDTTM = NullDefault.DateTimeDefault;	
			_externalChargeBaseData.CHARGEDETAILS = NullDefault.StringDefault;	
			_externalChargeBaseData.CHARGESETUP = NullDefault.StringDefault;	
			_externalChargeBaseData.CHGSUBTOT = NullDefault.DecimalDefault;	
			_externalChargeBaseData.CHGTAX = NullDefault.DecimalDefault;	
			_externalChargeBaseData.CHGTAXRATE = NullDefault.DoubleDefault;	
			_externalChargeBaseData.CHGTOT = 0;	
			_externalChargeBaseData.CHGUNITPRC = 0;	
			_externalChargeBaseData.EXTCHGKEY = NullDefault.IntDefault;	
			_externalChargeBaseData.EXTERNALKEY = NullDefault.IntDefault;	
			_externalChargeBaseData.MODBY = NullDefault.StringDefault;	
			_externalChargeBaseData.MODDTTM = NullDefault.DateTimeDefault;	
			_externalChargeBaseData.PAID = "N";	
			_externalChargeBaseData.PAYMENTAMOUNT = 0;	
			_externalChargeBaseData.TENDERTYPE = 0;				
			base.SetDefaultValues();
		}

		#endregion
	}
	#endregion

	#region ExternalChargeCollection Class
	/// <summary>
	/// Class grouping <see cref="ExternalChargeBase"/>. 
	/// </summary>
	[Serializable()]
	public class ExternalChargeCollection : ExternalChargeCollectionBase, IExternalChargeCollection
	{
		#region Constructors
		
		public ExternalChargeCollection() : base() 
		{ }

		public ExternalChargeCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{}

		#endregion

	
}
	#endregion
}
