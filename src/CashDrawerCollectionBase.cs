namespace Welririx.Cashiering
{
	using System;
	using System.Runtime.Serialization;
	using System.Web;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Security;
	using Welririx.Core.Data.Paging;

	/// <summary>
	///Generated class to represent a collection of type CashDrawerBase.
	///</summary>
	///<remarks>Do not put any customization here. Instead create a custom class that inherits from this one. 
	///Intended for data updates, this class will load updatable DataWindows.
	///</remarks>
	[GeneratedCodeAttribute("Example Code Generator - Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable]	
	public class CashDrawerCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.Cashiering.ICashDrawerCollectionBase
	{
		CashDrawerBase.CashDrawerBaseData _cashDrawerBaseData = new CashDrawerBase.CashDrawerBaseData();
		
		/// <summary>
		///Instantiate the CashDrawerCollectionBase object in its non-initialized  state.
		///</summary>
		public CashDrawerCollectionBase()
		{
			m_sTableName = "CASHDRAWER";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DRWRKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CashDrawerCollectionBase"/> class.
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		public CashDrawerCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CASHDRAWER";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DRWRKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			SetDefaultValues();
		}

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
			get {return "Welririx.Cashiering.CashDrawer";}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual int CashDrawerKey
		{
			get 
			{
				return _cashDrawerBaseData.DRWRKEY;
			}
			set 
			{
				bool bCritical = false, bValueChanged = false;
				if (_cashDrawerBaseData.DRWRKEY != value) 
				{
					_cashDrawerBaseData.SetDirty("DRWRKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bCritical = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DRWRKEY");
					_cashDrawerBaseData.DRWRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DRWRKEY");
					_cashDrawerBaseData.DRWRKEY = value;
				}
				if (bCritical) {NotifyParent();}
				if (bValueChanged) {InternalOnPropertyChanged("DRWRKEY", _cashDrawerBaseData.DRWRKEY);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual string Cashier
		{
			get 
			{
				if (CanAutoLoad("CASHIER")) {LoadByKey();}
				return _cashDrawerBaseData.CASHIER;
			}
			set 
			{
				if (CanAutoLoad("CASHIER")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.CASHIER != value) 
				{
					_cashDrawerBaseData.SetDirty("CASHIER");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CASHIER");
					_cashDrawerBaseData.CASHIER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CASHIER");
					_cashDrawerBaseData.CASHIER = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("CASHIER", _cashDrawerBaseData.CASHIER);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual int CashRegister
		{
			get 
			{
				if (CanAutoLoad("REGKEY")) {LoadByKey();}
				return _cashDrawerBaseData.REGKEY;
			}
			set 
			{
				if (CanAutoLoad("REGKEY")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.REGKEY != value) 
				{
					_cashDrawerBaseData.SetDirty("REGKEY");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("REGKEY");
					_cashDrawerBaseData.REGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("REGKEY");
					_cashDrawerBaseData.REGKEY = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("REGKEY", _cashDrawerBaseData.REGKEY);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual string CountedInBy
		{
			get 
			{
				if (CanAutoLoad("CTINBY")) {LoadByKey();}
				return _cashDrawerBaseData.CTINBY;
			}
			set 
			{
				if (CanAutoLoad("CTINBY")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.CTINBY != value) 
				{
					_cashDrawerBaseData.SetDirty("CTINBY");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CTINBY");
					_cashDrawerBaseData.CTINBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CTINBY");
					_cashDrawerBaseData.CTINBY = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("CTINBY", _cashDrawerBaseData.CTINBY);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual string CountedOutBy
		{
			get 
			{
				if (CanAutoLoad("CTOUTBY")) {LoadByKey();}
				return _cashDrawerBaseData.CTOUTBY;
			}
			set 
			{
				if (CanAutoLoad("CTOUTBY")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.CTOUTBY != value) 
				{
					_cashDrawerBaseData.SetDirty("CTOUTBY");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CTOUTBY");
					_cashDrawerBaseData.CTOUTBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CTOUTBY");
					_cashDrawerBaseData.CTOUTBY = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("CTOUTBY", _cashDrawerBaseData.CTOUTBY);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual int DefaultRegisterGroup
		{
			get 
			{
				if (CanAutoLoad("DEFAULTREGISTERGROUPKEY")) {LoadByKey();}
				return _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY;
			}
			set 
			{
				if (CanAutoLoad("DEFAULTREGISTERGROUPKEY")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY != value) 
				{
					_cashDrawerBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DEFAULTREGISTERGROUPKEY");
					_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
					_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual int OverageBudgetNumber
		{
			get 
			{
				if (CanAutoLoad("OBGTNO")) {LoadByKey();}
				return _cashDrawerBaseData.OBGTNO;
			}
			set 
			{
				if (CanAutoLoad("OBGTNO")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.OBGTNO != value) 
				{
					_cashDrawerBaseData.SetDirty("OBGTNO");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("OBGTNO");
					_cashDrawerBaseData.OBGTNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("OBGTNO");
					_cashDrawerBaseData.OBGTNO = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("OBGTNO", _cashDrawerBaseData.OBGTNO);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual int ShortageBudgetNumber
		{
			get 
			{
				if (CanAutoLoad("SBGTNO")) {LoadByKey();}
				return _cashDrawerBaseData.SBGTNO;
			}
			set 
			{
				if (CanAutoLoad("SBGTNO")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.SBGTNO != value) 
				{
					_cashDrawerBaseData.SetDirty("SBGTNO");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("SBGTNO");
					_cashDrawerBaseData.SBGTNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("SBGTNO");
					_cashDrawerBaseData.SBGTNO = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("SBGTNO", _cashDrawerBaseData.SBGTNO);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual string Type
		{
			get 
			{
				if (CanAutoLoad("DRWRTYPE")) {LoadByKey();}
				return _cashDrawerBaseData.DRWRTYPE;
			}
			set 
			{
				if (CanAutoLoad("DRWRTYPE")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.DRWRTYPE != value) 
				{
					_cashDrawerBaseData.SetDirty("DRWRTYPE");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DRWRTYPE");
					_cashDrawerBaseData.DRWRTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DRWRTYPE");
					_cashDrawerBaseData.DRWRTYPE = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("DRWRTYPE", _cashDrawerBaseData.DRWRTYPE);}
			}
		}

		/// <summary>
		///This is a generated property
		///</summary>
		public virtual int UtilityPaymentBatch
		{
			get 
			{
				if (CanAutoLoad("CBATCHKEY")) {LoadByKey();}
				return _cashDrawerBaseData.CBATCHKEY;
			}
			set 
			{
				if (CanAutoLoad("CBATCHKEY")) {LoadByKey();}
				bool bValueChanged = false;
				if (_cashDrawerBaseData.CBATCHKEY != value) 
				{
					_cashDrawerBaseData.SetDirty("CBATCHKEY");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CBATCHKEY");
					_cashDrawerBaseData.CBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CBATCHKEY");
					_cashDrawerBaseData.CBATCHKEY = value;
				}
				if (bValueChanged) {InternalOnPropertyChanged("CBATCHKEY", _cashDrawerBaseData.CBATCHKEY);}
			}
		}

		 /// <summary>
		/// Gets the value of the System License this component resides in.
		/// </summary>
		public override string SystemLicense
		{
			get	{return "Cashiering";}
		}
	
		/// <summary>
		/// Gets the internal data store of this component.
		/// </summary>
		[ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Invisible)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {get {return _cashDrawerBaseData; }}

		/// <summary>
		///Loads a field given the name of the field. 
		///</summary>
		/// <returns>The value of the field</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "CASHIER":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.CASHIER;
					break;
				case "CBATCHKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.CBATCHKEY;
					break;
				case "CTINBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.CTINBY;
					break;
				case "CTOUTBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.CTOUTBY;
					break;
				case "DEFAULTREGISTERGROUPKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY;
					break;
				case "DRWRKEY":
					oReturnValue = _cashDrawerBaseData.DRWRKEY;
					break;
				case "DRWRTYPE":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.DRWRTYPE;
					break;
				case "OBGTNO":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.OBGTNO;
					break;
				case "REGKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.REGKEY;
					break;
				case "SBGTNO":
					if (CanAutoLoad(name)) {LoadByKey();}
					oReturnValue = _cashDrawerBaseData.SBGTNO;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The table.</param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return CashDrawerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The table.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CashDrawerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///Sets the field given the name and value of the field. Allows loose datatypes, between char and date/number datatypes as well.
		///</summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "CASHIER":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{
						if ((string)value != _cashDrawerBaseData.CASHIER) 
						{
							_cashDrawerBaseData.SetDirty("CASHIER");
							_cashDrawerBaseData.CASHIER = (string)value;
							InternalOnPropertyChanged("CASHIER", _cashDrawerBaseData.CASHIER);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CASHIER");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CASHIER");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CBATCHKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int)
					{
						if ((int)value != _cashDrawerBaseData.CBATCHKEY) 
						{
							_cashDrawerBaseData.SetDirty("CBATCHKEY");
							_cashDrawerBaseData.CBATCHKEY = (int)value;
							InternalOnPropertyChanged("CBATCHKEY", _cashDrawerBaseData.CBATCHKEY);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CBATCHKEY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CBATCHKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CTINBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{
						if ((string)value != _cashDrawerBaseData.CTINBY) 
						{
							_cashDrawerBaseData.SetDirty("CTINBY");
							_cashDrawerBaseData.CTINBY = (string)value;
							InternalOnPropertyChanged("CTINBY", _cashDrawerBaseData.CTINBY);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CTINBY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CTINBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CTOUTBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{
						if ((string)value != _cashDrawerBaseData.CTOUTBY) 
						{
							_cashDrawerBaseData.SetDirty("CTOUTBY");
							_cashDrawerBaseData.CTOUTBY = (string)value;
							InternalOnPropertyChanged("CTOUTBY", _cashDrawerBaseData.CTOUTBY);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CTOUTBY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CTOUTBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DEFAULTREGISTERGROUPKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int)
					{
						if ((int)value != _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY) 
						{
							_cashDrawerBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
							_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = (int)value;
							InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DEFAULTREGISTERGROUPKEY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DRWRKEY":
					if (value is int)
					{
						if ((int)value != _cashDrawerBaseData.DRWRKEY) 
						{
							_cashDrawerBaseData.SetDirty("DRWRKEY");
							IsValid = false;
							IsLoaded = false;
							_cashDrawerBaseData.DRWRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("DRWRKEY", _cashDrawerBaseData.DRWRKEY);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DRWRKEY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DRWRKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DRWRTYPE":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{
						if ((string)value != _cashDrawerBaseData.DRWRTYPE) 
						{
							_cashDrawerBaseData.SetDirty("DRWRTYPE");
							_cashDrawerBaseData.DRWRTYPE = (string)value;
							InternalOnPropertyChanged("DRWRTYPE", _cashDrawerBaseData.DRWRTYPE);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DRWRTYPE");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DRWRTYPE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "OBGTNO":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int)
					{
						if ((int)value != _cashDrawerBaseData.OBGTNO) 
						{
							_cashDrawerBaseData.SetDirty("OBGTNO");
							_cashDrawerBaseData.OBGTNO = (int)value;
							InternalOnPropertyChanged("OBGTNO", _cashDrawerBaseData.OBGTNO);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("OBGTNO");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("OBGTNO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "REGKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int)
					{
						if ((int)value != _cashDrawerBaseData.REGKEY) 
						{
							_cashDrawerBaseData.SetDirty("REGKEY");
							_cashDrawerBaseData.REGKEY = (int)value;
							InternalOnPropertyChanged("REGKEY", _cashDrawerBaseData.REGKEY);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("REGKEY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("REGKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SBGTNO":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int)
					{
						if ((int)value != _cashDrawerBaseData.SBGTNO) 
						{
							_cashDrawerBaseData.SetDirty("SBGTNO");
							_cashDrawerBaseData.SBGTNO = (int)value;
							InternalOnPropertyChanged("SBGTNO", _cashDrawerBaseData.SBGTNO);
						}
						if (IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("SBGTNO");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("SBGTNO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		///Sets default values in the Component. Normally called immediately after SetNewMode().
		///</summary>
		public override void SetDefaultValues()
		{
			_cashDrawerBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.ADJAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.BATCHGROUP = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.CASHIER = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.CASHINAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.CASHLIMITAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.CASHOUTAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.CBATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.CHECKAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.CHECKCT = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.CREDITCARDAMOUNT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.CREDITCARDCOUNT = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.CTINBY = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.CTINDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.CTOUTBY = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.CTOUTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.DEBITAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.DEBITCT = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.DEPAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.DRWRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.DRWRNO = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.DRWRSTAT = "A";
			_cashDrawerBaseData.DRWRTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.ESCROWAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.ESCROWCT = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.MISCAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_cashDrawerBaseData.MISCCT = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_cashDrawerBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.OBGTNO = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.REGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.SBGTNO = Welririx.Core.Business.NullDefault.IntDefault;
			_cashDrawerBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.STATDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cashDrawerBaseData.TRAYNO = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}

#region Generated ICashDrawerCollection Interface
/// <summary>
///Generated ICashDrawerCollection interface
///</summary>
	public partial interface ICashDrawerCollectionBase: Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager {
		///<summary>
		/// Gets or sets the cash drawer key.
		///</summary>
		[XmlIgnoreAttribute]
		int CashDrawerKey {get;set;}
	
		///<summary>
		/// Gets or sets the cashier.
		///</summary>
		[XmlIgnoreAttribute]
		string Cashier {get;set;}
	
		///<summary>
		/// Gets or sets the cash register key.
		///</summary>
		[XmlIgnoreAttribute]
		int CashRegister {get;set;}
	
		///<summary>
		/// Gets or sets who counted the drawer in.
		///</summary>
		[XmlIgnoreAttribute]
		string CountedInBy {get;set;}
	
		///<summary>
		/// Gets or sets who counted the drawer out.
		///</summary>
		[XmlIgnoreAttribute]
		string CountedOutBy {get;set;}
	
		///<summary>
		/// Gets or sets the default register group key.
		///</summary>
		[XmlIgnoreAttribute]
		int DefaultRegisterGroup {get;set;}
	
		///<summary>
		/// Gets or sets the overage budget number key.
		///</summary>
		[XmlIgnoreAttribute]
		int OverageBudgetNumber {get;set;}
	
		///<summary>
		/// Gets or sets the shortage budget number key.
		///</summary>
		[XmlIgnoreAttribute]
		int ShortageBudgetNumber {get;set;}
	
		///<summary>
		/// Gets or sets the drawer type.
		///</summary>
		[XmlIgnoreAttribute]
		string Type {get;set;}
	
		///<summary>
		/// Gets or sets the utility payment batch key.
		///</summary>
		[XmlIgnoreAttribute]
		int UtilityPaymentBatch {get;set;}
	}

/// <summary>
/// Paged collection of cash drawers.
/// </summary>
	public partial interface IPagedCashDrawerCollection: ICashDrawerCollectionBase
	{
	}
#endregion
}
