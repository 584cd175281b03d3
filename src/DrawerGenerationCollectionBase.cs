using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	/// <summary>
	///Generated from Type [DrawerGeneration].
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class DrawerGenerationCollectionBase : Welririx.Core.Business.ComponentCollection, IDrawerGenerationCollectionBase
	{
		private Welririx.Cashiering.DrawerGenerationBase.DrawerGenerationBaseData _drawerGenerationBaseData = new Welririx.Cashiering.DrawerGenerationBase.DrawerGenerationBaseData();



		#region Constructor
		
		public DrawerGenerationCollectionBase() 
		{
			m_sTableName = "DRAWERGENERATION";
			this.KeyColumns.Add(new DBRef(m_sTableName, "DRWRGENKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("REGKEY", "REGKEY", "CASHREGISTER"));
			this.ParentLinkages.Add(new DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			this.ParentLinkages.Add(new DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			SetDefaultValues();
		}

		#region Serialization
		/// <summary>
		/// Initializes a new instance of the class with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public DrawerGenerationCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "DRAWERGENERATION";
			this.KeyColumns.Add(new DBRef(m_sTableName, "DRWRGENKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("REGKEY", "REGKEY", "CASHREGISTER"));
			this.ParentLinkages.Add(new DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			this.ParentLinkages.Add(new DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			SetDefaultValues();
		}
		#endregion		

		#endregion


		#region Properties
		/// <summary>
		///Gets the child moniker.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Cashiering.DrawerGeneration"; }
		}


		/// <summary>
		///Gets or sets the Cashier property on Drawer Generation.
		/// </summary>
		public virtual System.String Cashier
		{
			get
			{
				if (CanAutoLoad("CASHIER")) LoadByKey();
				return _drawerGenerationBaseData.CASHIER;
			}
			set
			{
				if (CanAutoLoad("CASHIER")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.CASHIER != value)
				{
					_drawerGenerationBaseData.SetDirty("CASHIER");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("CASHIER");
					_drawerGenerationBaseData.CASHIER = NullDefault.StringDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("CASHIER");
					_drawerGenerationBaseData.CASHIER = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("CASHIER", _drawerGenerationBaseData.CASHIER);
			}
		}


		/// <summary>
		///Gets or sets the CashRegister property on Drawer Generation.
		/// </summary>
		public virtual System.Int32 CashRegister
		{
			get
			{
				if (CanAutoLoad("REGKEY")) LoadByKey();
				return _drawerGenerationBaseData.REGKEY;
			}
			set
			{
				if (CanAutoLoad("REGKEY")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.REGKEY != value)
				{
					_drawerGenerationBaseData.SetDirty("REGKEY");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("REGKEY");
					_drawerGenerationBaseData.REGKEY = NullDefault.IntDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("REGKEY");
					_drawerGenerationBaseData.REGKEY = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("REGKEY", _drawerGenerationBaseData.REGKEY);
			}
		}


		/// <summary>
		///Gets or sets the DefaultRegisterGroup property on Drawer Generation.
		/// </summary>
		public virtual System.Int32 DefaultRegisterGroup
		{
			get
			{
				if (CanAutoLoad("DEFAULTREGISTERGROUPKEY")) LoadByKey();
				return _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY;
			}
			set
			{
				if (CanAutoLoad("DEFAULTREGISTERGROUPKEY")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY != value)
				{
					_drawerGenerationBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("DEFAULTREGISTERGROUPKEY");
					_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
					_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY);
			}
		}


		/// <summary>
		///Gets or sets the DrawerBatchGroup property on Drawer Generation.
		/// </summary>
		public virtual System.String DrawerBatchGroup
		{
			get
			{
				if (CanAutoLoad("BATCHGROUP")) LoadByKey();
				return _drawerGenerationBaseData.BATCHGROUP;
			}
			set
			{
				if (CanAutoLoad("BATCHGROUP")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.BATCHGROUP != value)
				{
					_drawerGenerationBaseData.SetDirty("BATCHGROUP");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("BATCHGROUP");
					_drawerGenerationBaseData.BATCHGROUP = NullDefault.StringDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("BATCHGROUP");
					_drawerGenerationBaseData.BATCHGROUP = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("BATCHGROUP", _drawerGenerationBaseData.BATCHGROUP);
			}
		}


		/// <summary>
		///Gets or sets the DrawerGenerationKey property on Drawer Generation.
		/// </summary>
		public virtual System.Int32 DrawerGenerationKey
		{
			get
			{
				return _drawerGenerationBaseData.DRWRGENKEY;
			}
			set
			{
				bool bNotify = false;
				bool bFire = false;
				if (_drawerGenerationBaseData.DRWRGENKEY != value)
				{
					_drawerGenerationBaseData.SetDirty("DRWRGENKEY");
					bFire = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("DRWRGENKEY");
					_drawerGenerationBaseData.DRWRGENKEY = NullDefault.IntDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("DRWRGENKEY");
					_drawerGenerationBaseData.DRWRGENKEY = value;
				}
				if (bNotify) this.NotifyParent();
				if (bFire)
					InternalOnPropertyChanged("DRWRGENKEY", _drawerGenerationBaseData.DRWRGENKEY);
			}
		}


		/// <summary>
		///Gets or sets the DrawerType property on Drawer Generation.
		/// </summary>
		public virtual System.String DrawerType
		{
			get
			{
				if (CanAutoLoad("DRWRTYPE")) LoadByKey();
				return _drawerGenerationBaseData.DRWRTYPE;
			}
			set
			{
				if (CanAutoLoad("DRWRTYPE")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.DRWRTYPE != value)
				{
					_drawerGenerationBaseData.SetDirty("DRWRTYPE");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("DRWRTYPE");
					_drawerGenerationBaseData.DRWRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("DRWRTYPE");
					_drawerGenerationBaseData.DRWRTYPE = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("DRWRTYPE", _drawerGenerationBaseData.DRWRTYPE);
			}
		}


		/// <summary>
		///Gets or sets the OverageBudgetNumber property on Drawer Generation.
		/// </summary>
		public virtual System.Int32 OverageBudgetNumber
		{
			get
			{
				if (CanAutoLoad("OBGTNO")) LoadByKey();
				return _drawerGenerationBaseData.OBGTNO;
			}
			set
			{
				if (CanAutoLoad("OBGTNO")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.OBGTNO != value)
				{
					_drawerGenerationBaseData.SetDirty("OBGTNO");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("OBGTNO");
					_drawerGenerationBaseData.OBGTNO = NullDefault.IntDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("OBGTNO");
					_drawerGenerationBaseData.OBGTNO = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("OBGTNO", _drawerGenerationBaseData.OBGTNO);
			}
		}


		/// <summary>
		///Gets or sets the ShortageBudgetNumber property on Drawer Generation.
		/// </summary>
		public virtual System.Int32 ShortageBudgetNumber
		{
			get
			{
				if (CanAutoLoad("SBGTNO")) LoadByKey();
				return _drawerGenerationBaseData.SBGTNO;
			}
			set
			{
				if (CanAutoLoad("SBGTNO")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.SBGTNO != value)
				{
					_drawerGenerationBaseData.SetDirty("SBGTNO");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("SBGTNO");
					_drawerGenerationBaseData.SBGTNO = NullDefault.IntDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("SBGTNO");
					_drawerGenerationBaseData.SBGTNO = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("SBGTNO", _drawerGenerationBaseData.SBGTNO);
			}
		}


		/// <summary>
		///Gets or sets the Source property on Drawer Generation.
		/// </summary>
		public virtual System.String Source
		{
			get
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				return _drawerGenerationBaseData.SRC;
			}
			set
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				bool bPropChanged = false;
				if (_drawerGenerationBaseData.SRC != value)
				{
					_drawerGenerationBaseData.SetDirty("SRC");
					bPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerGenerationBaseData.SetNull("SRC");
					_drawerGenerationBaseData.SRC = NullDefault.StringDefault;
				}
				else
				{
					_drawerGenerationBaseData.SetNotNull("SRC");
					_drawerGenerationBaseData.SRC = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("SRC", _drawerGenerationBaseData.SRC);
			}
		}


		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		/// <summary>
		///Gets the underlying data store.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _drawerGenerationBaseData; }
		}

		#endregion
		#region Methods
		/// <summary>
		///Gets the value of a (non-static) property defined on the Business Domain Component.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "BATCHGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.BATCHGROUP;
					break;
				case "CASHIER":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.CASHIER;
					break;
				case "DEFAULTREGISTERGROUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY;
					break;
				case "DRWRGENKEY":
					oValue = _drawerGenerationBaseData.DRWRGENKEY;
					break;
				case "DRWRTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.DRWRTYPE;
					break;
				case "OBGTNO":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.OBGTNO;
					break;
				case "REGKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.REGKEY;
					break;
				case "SBGTNO":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.SBGTNO;
					break;
				case "SRC":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _drawerGenerationBaseData.SRC;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		
		
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return Welririx.Cashiering.DrawerGenerationBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Welririx.Cashiering.DrawerGenerationBase.GetSchemaTable(out oTable);			
		}		

		/// <summary>
		///Sets the value of a (non-static) property defined on the Business Domain Component.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;
			switch (name.ToUpper())
			{					
				case "BATCHGROUP" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{						
						if ((string)value != _drawerGenerationBaseData.BATCHGROUP)
						{
							_drawerGenerationBaseData.SetDirty("BATCHGROUP");
							_drawerGenerationBaseData.BATCHGROUP = (System.String) value;
							InternalOnPropertyChanged("BATCHGROUP", _drawerGenerationBaseData.BATCHGROUP);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("BATCHGROUP");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("BATCHGROUP");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;					
				case "CASHIER" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{						
						if ((string)value != _drawerGenerationBaseData.CASHIER)
						{
							_drawerGenerationBaseData.SetDirty("CASHIER");
							_drawerGenerationBaseData.CASHIER = (System.String) value;
							InternalOnPropertyChanged("CASHIER", _drawerGenerationBaseData.CASHIER);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("CASHIER");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("CASHIER");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;					
				case "DEFAULTREGISTERGROUPKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{						
						if ((int)value != _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY)
						{
							_drawerGenerationBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
							_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = (System.Int32) value;
							InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("DEFAULTREGISTERGROUPKEY");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;					
				case "DRWRGENKEY" :
					if (value is System.Int32)
					{						
						if ((int)value != _drawerGenerationBaseData.DRWRGENKEY)
						{
							_drawerGenerationBaseData.SetDirty("DRWRGENKEY");
							IsValid = false;
							IsLoaded = false;
							_drawerGenerationBaseData.DRWRGENKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("DRWRGENKEY", _drawerGenerationBaseData.DRWRGENKEY);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("DRWRGENKEY");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("DRWRGENKEY");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;					
				case "DRWRTYPE" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{						
						if ((string)value != _drawerGenerationBaseData.DRWRTYPE)
						{
							_drawerGenerationBaseData.SetDirty("DRWRTYPE");
							_drawerGenerationBaseData.DRWRTYPE = (System.String) value;
							InternalOnPropertyChanged("DRWRTYPE", _drawerGenerationBaseData.DRWRTYPE);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("DRWRTYPE");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("DRWRTYPE");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;					
				case "OBGTNO" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{						
						if ((int)value != _drawerGenerationBaseData.OBGTNO)
						{
							_drawerGenerationBaseData.SetDirty("OBGTNO");
							_drawerGenerationBaseData.OBGTNO = (System.Int32) value;
							InternalOnPropertyChanged("OBGTNO", _drawerGenerationBaseData.OBGTNO);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("OBGTNO");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("OBGTNO");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;					
				case "REGKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{						
						if ((int)value != _drawerGenerationBaseData.REGKEY)
						{
							_drawerGenerationBaseData.SetDirty("REGKEY");
							_drawerGenerationBaseData.REGKEY = (System.Int32) value;
							InternalOnPropertyChanged("REGKEY", _drawerGenerationBaseData.REGKEY);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("REGKEY");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("REGKEY");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;					
				case "SBGTNO" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{						
						if ((int)value != _drawerGenerationBaseData.SBGTNO)
						{
							_drawerGenerationBaseData.SetDirty("SBGTNO");
							_drawerGenerationBaseData.SBGTNO = (System.Int32) value;
							InternalOnPropertyChanged("SBGTNO", _drawerGenerationBaseData.SBGTNO);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("SBGTNO");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("SBGTNO");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;					
				case "SRC" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{						
						if ((string)value != _drawerGenerationBaseData.SRC)
						{
							_drawerGenerationBaseData.SetDirty("SRC");
							_drawerGenerationBaseData.SRC = (System.String) value;
							InternalOnPropertyChanged("SRC", _drawerGenerationBaseData.SRC);
						}
						if (IsEmptyValue(value))
						{
							_drawerGenerationBaseData.SetNull("SRC");
						}
						else
						{
							_drawerGenerationBaseData.SetNotNull("SRC");
						}
					}
					else
					{
						oRetVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;

				default:
					oRetVal = base.SetDataValue(name, value);
					break;
			}
			return oRetVal;
		}

		
        /// <summary>
        ///     Sets default business entity values 
        /// </summary>
        public override void SetDefaultValues()
		{
			_drawerGenerationBaseData.ADDBY = NullDefault.StringDefault;
			_drawerGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_drawerGenerationBaseData.AUTOPOST = "N";
			_drawerGenerationBaseData.BATCHDESC = NullDefault.StringDefault;
			_drawerGenerationBaseData.BATCHGROUP = NullDefault.StringDefault;
			_drawerGenerationBaseData.BATCHSTAT = NullDefault.StringDefault;
			_drawerGenerationBaseData.CASHIER = NullDefault.StringDefault;
			_drawerGenerationBaseData.CASHINAMT = NullDefault.DecimalDefault;
			_drawerGenerationBaseData.CASHLIMITAMT = NullDefault.DecimalDefault;
			_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = NullDefault.IntDefault;
			_drawerGenerationBaseData.DRWRGENKEY = NullDefault.IntDefault;
			_drawerGenerationBaseData.DRWRSTAT = "I";
			_drawerGenerationBaseData.DRWRTYPE = NullDefault.StringDefault;
			_drawerGenerationBaseData.MODBY = NullDefault.StringDefault;
			_drawerGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_drawerGenerationBaseData.OBGTNO = NullDefault.IntDefault;
			_drawerGenerationBaseData.REGKEY = NullDefault.IntDefault;
			_drawerGenerationBaseData.SBGTNO = NullDefault.IntDefault;
			_drawerGenerationBaseData.SRC = NullDefault.StringDefault;
			_drawerGenerationBaseData.STARTTM = NullDefault.DateTimeDefault;
			_drawerGenerationBaseData.STOPTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

	}
}
