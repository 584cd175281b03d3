using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.Cashiering
{
	//------------------------------------------------------------------------------
	// Data class is used by collection and derived classes to access data
	//------------------------------------------------------------------------------
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class MerchantAccountCollectionBase : Welririx.Core.Business.ComponentCollection, IMerchantAccountCollectionBase
	{
		//------------------------------------------------------------------------------
		// underlying data class
		private MerchantAccountBase.MerchantAccountBaseData _merchantAccountBaseData = new MerchantAccountBase.MerchantAccountBaseData();

		/// <summary>
		/// MerchantAccount Collection Base Constructor.
		/// </summary>
		public MerchantAccountCollectionBase() 
		{
			m_sTableName = "MERCHANTACCOUNT";
			KeyColumns.Add(new DBRef(m_sTableName, "MERCHANTACCOUNTKEY"));
			ParentLinkages.Add(new DBParentLinkage("PAYMENTPROCESSING", "PAYMENTPROCESSINGKEY", "PAYMENTPROCESSING"));
            SetDefaultValues();
		}

		/// <summary>
		/// MerchantAccountCollection deserialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public MerchantAccountCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "MERCHANTACCOUNT";
			KeyColumns.Add(new DBRef(m_sTableName, "MERCHANTACCOUNTKEY"));
			ParentLinkages.Add(new DBParentLinkage("PAYMENTPROCESSING", "PAYMENTPROCESSINGKEY", "PAYMENTPROCESSING"));
            SetDefaultValues();
		}


		/// <summary>
		/// Returns the Moniker of the underlying child object.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.MerchantAccount";
			}
		}



		public virtual	int	MerchantAccountKey
		{
			get { return _merchantAccountBaseData.MERCHANTACCOUNTKEY; }
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
				
				if (_merchantAccountBaseData.MERCHANTACCOUNTKEY != value)
				{
					_merchantAccountBaseData.SetDirty("MERCHANTACCOUNTKEY");
					bPropChanged = true;

					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("MERCHANTACCOUNTKEY");	
					_merchantAccountBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("MERCHANTACCOUNTKEY");
					_merchantAccountBaseData.MERCHANTACCOUNTKEY = value;
				}
					
				if(bNotify)
				{
					NotifyParent();
				}

				if (bPropChanged)
				{
					InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _merchantAccountBaseData.MERCHANTACCOUNTKEY);
				}
			}
		}
		public virtual	int	PaymentProcessing
		{
			get { if(CanAutoLoad("PAYMENTPROCESSING")) LoadByKey(); return _merchantAccountBaseData.PAYMENTPROCESSING; }
			set
			{
				if(CanAutoLoad("PAYMENTPROCESSING")) LoadByKey();
				bool bPropChanged = false;
				
				if (_merchantAccountBaseData.PAYMENTPROCESSING != value)
				{
					_merchantAccountBaseData.SetDirty("PAYMENTPROCESSING");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("PAYMENTPROCESSING");	
					_merchantAccountBaseData.PAYMENTPROCESSING = NullDefault.IntDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("PAYMENTPROCESSING");
					_merchantAccountBaseData.PAYMENTPROCESSING = value;
				}
					
				if (bPropChanged)
				{
					InternalOnPropertyChanged("PAYMENTPROCESSING", _merchantAccountBaseData.PAYMENTPROCESSING);
				}
			}
		}

		/// <summary>
		/// Retrieve the license for this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}


		#region Implement DefaultData Abstract Properties/Methods


		[ClientVisibility(ClientVisibility.VisibilityLevel.Reference)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _merchantAccountBaseData;
			}
		}



		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch(name.ToUpper())
			{					
				case "MERCHANTACCOUNTKEY":
					returnValue = _merchantAccountBaseData.MERCHANTACCOUNTKEY;
					break;
				case "PAYMENTPROCESSING":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _merchantAccountBaseData.PAYMENTPROCESSING;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return MerchantAccountBase.GetSchemaTable(out oTable);
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return MerchantAccountBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result setResult = Result.Success;

			switch(name.ToUpper())
			{			
				case "MERCHANTACCOUNTKEY":
					if(value is int)
					{	
						if((int)value != _merchantAccountBaseData.MERCHANTACCOUNTKEY)  
						{
							_merchantAccountBaseData.SetDirty("MERCHANTACCOUNTKEY");
							IsValid = false;
							IsLoaded = false;
							_merchantAccountBaseData.MERCHANTACCOUNTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _merchantAccountBaseData.MERCHANTACCOUNTKEY);
						}

						if (IsEmptyValue(value))
							_merchantAccountBaseData.SetNull("MERCHANTACCOUNTKEY");
						else
							_merchantAccountBaseData.SetNotNull("MERCHANTACCOUNTKEY");
					}
					else
					{
						setResult = new Result(SystemErrors.INVALID_ARGUMENT, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, CastSystemTypeToSqlDbType(System.Type.GetType("System.Int32")).ToString(), Convert.ToString(value)}));
					}
					break;
				case "PAYMENTPROCESSING":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is int)
					{	
						if((int)value != _merchantAccountBaseData.PAYMENTPROCESSING)  
						{
							_merchantAccountBaseData.SetDirty("PAYMENTPROCESSING");
							_merchantAccountBaseData.PAYMENTPROCESSING = (int)value;
							InternalOnPropertyChanged("PAYMENTPROCESSING", _merchantAccountBaseData.PAYMENTPROCESSING);
						}

						if (IsEmptyValue(value))
							_merchantAccountBaseData.SetNull("PAYMENTPROCESSING");
						else
							_merchantAccountBaseData.SetNotNull("PAYMENTPROCESSING");
					}
					else
					{
						setResult = new Result(SystemErrors.INVALID_ARGUMENT, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, CastSystemTypeToSqlDbType(System.Type.GetType("System.Int32")).ToString(), Convert.ToString(value)}));
					}
					break;
				default:
					setResult = base.SetDataValue(name, value);
					break;
			}

			return setResult;
		}

		public override void SetDefaultValues()
		{
			_merchantAccountBaseData.ACCOUNTID = NullDefault.StringDefault;
			_merchantAccountBaseData.ACCOUNTNAME = NullDefault.StringDefault;
			_merchantAccountBaseData.ACCOUNTPASSWORD = NullDefault.StringDefault;
			_merchantAccountBaseData.ACCOUNTUSERNAME = NullDefault.StringDefault;
			_merchantAccountBaseData.ADDBY = NullDefault.StringDefault;
			_merchantAccountBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = NullDefault.IntDefault;
			_merchantAccountBaseData.DESCRIPTION = NullDefault.StringDefault;
			_merchantAccountBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.HOSTADDR = NullDefault.StringDefault;
			_merchantAccountBaseData.HOSTPORT = NullDefault.IntDefault;
			_merchantAccountBaseData.ISCHECKING = "N";
			_merchantAccountBaseData.ISCREDIT = "N";
			_merchantAccountBaseData.ISDEBIT = "N";
			_merchantAccountBaseData.ISECOMMERCE = "N";
			_merchantAccountBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
			_merchantAccountBaseData.MODBY = NullDefault.StringDefault;
			_merchantAccountBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.PAYMENTGATEWAYPROVIDER = "PayFlowPro";
			_merchantAccountBaseData.PAYMENTPROCESSING = NullDefault.IntDefault;
			_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = NullDefault.IntDefault;
			_merchantAccountBaseData.TIMEOUT = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion


	}
}
