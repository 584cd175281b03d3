#pragma warning disable 0108
using System; 
using System.Xml.Serialization; 
using System.Xml.Schema;
using System.Runtime.Serialization; 
using Welririx.Core; 
using Welririx.Core.Data; 
using Welririx.Core.Business; 
using Welririx.Core.Data.Paging; 
using System.Data.Common;

namespace Welririx.Cashiering
{
	[System.CodeDom.Compiler.GeneratedCode("Example Systems Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class DrawerTransactionCollectionBase : Welririx.Core.Business.ComponentCollection, IDrawerTransactionCollectionBase
	{
		#pragma warning restore 0108
		

        private Welririx.Cashiering.DrawerTransactionBase.DrawerTransactionBaseData _drawerTransactionBaseData = new Welririx.Cashiering.DrawerTransactionBase.DrawerTransactionBaseData();
		

		

		public DrawerTransactionCollectionBase() : base() { 
			m_sTableName = "DRAWERTRANSACTION";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DRWRTRANNO"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("DRWRKEY", "DRWRKEY", "CASHDRAWER")); 
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("REFTRANNO", "DRWRTRANNO", "DRAWERTRANSACTION")); 
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION")); 
			SetDefaultValues(); 
			} 
		
		public DrawerTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) { 
			m_sTableName = "DRAWERTRANSACTION";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DRWRTRANNO"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("DRWRKEY", "DRWRKEY", "CASHDRAWER")); 
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("REFTRANNO", "DRWRTRANNO", "DRAWERTRANSACTION")); 
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION")); 
			SetDefaultValues(); 
			} 
		

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Cashiering.DrawerTransaction";
            }
        }
		

        		

		public virtual string AdjustmentReason
		{
			get {
				if (CanAutoLoad("ADJREAS"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.ADJREAS;
			}
			set {
				if (CanAutoLoad("ADJREAS"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.ADJREAS != value)
				{
					_drawerTransactionBaseData.SetDirty("ADJREAS");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("ADJREAS");
					_drawerTransactionBaseData.ADJREAS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("ADJREAS"); 
					_drawerTransactionBaseData.ADJREAS = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("ADJREAS",_drawerTransactionBaseData.ADJREAS);
				}
			}
		}

        		

		public virtual string AdjustmentType
		{
			get {
				if (CanAutoLoad("ADJTYPE"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.ADJTYPE;
			}
			set {
				if (CanAutoLoad("ADJTYPE"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.ADJTYPE != value)
				{
					_drawerTransactionBaseData.SetDirty("ADJTYPE");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("ADJTYPE");
					_drawerTransactionBaseData.ADJTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("ADJTYPE"); 
					_drawerTransactionBaseData.ADJTYPE = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("ADJTYPE",_drawerTransactionBaseData.ADJTYPE);
				}
			}
		}

        		

		public virtual string Authorization
		{
			get {
				if (CanAutoLoad("AUTH"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.AUTH;
			}
			set {
				if (CanAutoLoad("AUTH"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.AUTH != value)
				{
					_drawerTransactionBaseData.SetDirty("AUTH");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("AUTH");
					_drawerTransactionBaseData.AUTH = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("AUTH"); 
					_drawerTransactionBaseData.AUTH = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("AUTH",_drawerTransactionBaseData.AUTH);
				}
			}
		}

        		

		public virtual int BudgetNumber
		{
			get {
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.BGTNO;
			}
			set {
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.BGTNO != value)
				{
					_drawerTransactionBaseData.SetDirty("BGTNO");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("BGTNO");
					_drawerTransactionBaseData.BGTNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("BGTNO"); 
					_drawerTransactionBaseData.BGTNO = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("BGTNO",_drawerTransactionBaseData.BGTNO);
				}
			}
		}

        		

		public virtual int CashDrawer
		{
			get {
				if (CanAutoLoad("DRWRKEY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.DRWRKEY;
			}
			set {
				if (CanAutoLoad("DRWRKEY"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.DRWRKEY != value)
				{
					_drawerTransactionBaseData.SetDirty("DRWRKEY");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("DRWRKEY");
					_drawerTransactionBaseData.DRWRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("DRWRKEY"); 
					_drawerTransactionBaseData.DRWRKEY = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("DRWRKEY",_drawerTransactionBaseData.DRWRKEY);
				}
			}
		}

        		

		public virtual string Cashier
		{
			get {
				if (CanAutoLoad("CASHIER"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CASHIER;
			}
			set {
				if (CanAutoLoad("CASHIER"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.CASHIER != value)
				{
					_drawerTransactionBaseData.SetDirty("CASHIER");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("CASHIER");
					_drawerTransactionBaseData.CASHIER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("CASHIER"); 
					_drawerTransactionBaseData.CASHIER = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("CASHIER",_drawerTransactionBaseData.CASHIER);
				}
			}
		}

        		

		public virtual int CashRegister
		{
			get {
				if (CanAutoLoad("REGKEY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.REGKEY;
			}
			set {
				if (CanAutoLoad("REGKEY"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.REGKEY != value)
				{
					_drawerTransactionBaseData.SetDirty("REGKEY");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("REGKEY");
					_drawerTransactionBaseData.REGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("REGKEY"); 
					_drawerTransactionBaseData.REGKEY = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("REGKEY",_drawerTransactionBaseData.REGKEY);
				}
			}
		}

        		

		public virtual int EscrowAccount
		{
			get {
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.ESCROWACCTKEY;
			}
			set {
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.ESCROWACCTKEY != value)
				{
					_drawerTransactionBaseData.SetDirty("ESCROWACCTKEY");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("ESCROWACCTKEY");
					_drawerTransactionBaseData.ESCROWACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("ESCROWACCTKEY"); 
					_drawerTransactionBaseData.ESCROWACCTKEY = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("ESCROWACCTKEY",_drawerTransactionBaseData.ESCROWACCTKEY);
				}
			}
		}

        		

		public virtual string MiscellaneousType
		{
			get {
				if (CanAutoLoad("MISCTYPE"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.MISCTYPE;
			}
			set {
				if (CanAutoLoad("MISCTYPE"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.MISCTYPE != value)
				{
					_drawerTransactionBaseData.SetDirty("MISCTYPE");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("MISCTYPE");
					_drawerTransactionBaseData.MISCTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("MISCTYPE"); 
					_drawerTransactionBaseData.MISCTYPE = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("MISCTYPE",_drawerTransactionBaseData.MISCTYPE);
				}
			}
		}

        		

		public virtual int ReferenceTransactionNumber
		{
			get {
				if (CanAutoLoad("REFTRANNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.REFTRANNO;
			}
			set {
				if (CanAutoLoad("REFTRANNO"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.REFTRANNO != value)
				{
					_drawerTransactionBaseData.SetDirty("REFTRANNO");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("REFTRANNO");
					_drawerTransactionBaseData.REFTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("REFTRANNO"); 
					_drawerTransactionBaseData.REFTRANNO = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("REFTRANNO",_drawerTransactionBaseData.REFTRANNO);
				}
			}
		}

        		

		public virtual int RegisterTransaction
		{
			get {
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.REGTRANNO;
			}
			set {
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.REGTRANNO != value)
				{
					_drawerTransactionBaseData.SetDirty("REGTRANNO");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("REGTRANNO");
					_drawerTransactionBaseData.REGTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("REGTRANNO"); 
					_drawerTransactionBaseData.REGTRANNO = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("REGTRANNO",_drawerTransactionBaseData.REGTRANNO);
				}
			}
		}

        		

		public virtual string TransactionBy
		{
			get {
				if (CanAutoLoad("TRANBY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.TRANBY;
			}
			set {
				if (CanAutoLoad("TRANBY"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.TRANBY != value)
				{
					_drawerTransactionBaseData.SetDirty("TRANBY");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("TRANBY");
					_drawerTransactionBaseData.TRANBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("TRANBY"); 
					_drawerTransactionBaseData.TRANBY = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("TRANBY",_drawerTransactionBaseData.TRANBY);
				}
			}
		}

        		

		public virtual int TransactionNumber
		{
			get {
				return _drawerTransactionBaseData.DRWRTRANNO;
			}
			set {
				bool needsNotifyParent = false;
				bool needsNotification = false;

				if (_drawerTransactionBaseData.DRWRTRANNO != value)
				{
					_drawerTransactionBaseData.SetDirty("DRWRTRANNO");
					needsNotification = true;
					IsValid = false;
					IsLoaded = false;

					needsNotifyParent = true;
				}
				
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("DRWRTRANNO");
					_drawerTransactionBaseData.DRWRTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("DRWRTRANNO"); 
					_drawerTransactionBaseData.DRWRTRANNO = value;
				}
				
				if (needsNotifyParent)
				{
					NotifyParent();
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("DRWRTRANNO",_drawerTransactionBaseData.DRWRTRANNO);
				}
			}
		}

        		

		public virtual string VoidedBy
		{
			get {
				if (CanAutoLoad("VOIDEDBY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.VOIDEDBY;
			}
			set {
				if (CanAutoLoad("VOIDEDBY"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.VOIDEDBY != value)
				{
					_drawerTransactionBaseData.SetDirty("VOIDEDBY");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("VOIDEDBY");
					_drawerTransactionBaseData.VOIDEDBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("VOIDEDBY"); 
					_drawerTransactionBaseData.VOIDEDBY = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("VOIDEDBY",_drawerTransactionBaseData.VOIDEDBY);
				}
			}
		}

        		

		public virtual string VoidReason
		{
			get {
				if (CanAutoLoad("VOIDREAS"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.VOIDREAS;
			}
			set {
				if (CanAutoLoad("VOIDREAS"))
				{
					LoadByKey();
				}

				bool needsNotification = false;
				if (_drawerTransactionBaseData.VOIDREAS != value)
				{
					_drawerTransactionBaseData.SetDirty("VOIDREAS");
					needsNotification = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_drawerTransactionBaseData.SetNull("VOIDREAS");
					_drawerTransactionBaseData.VOIDREAS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					_drawerTransactionBaseData.SetNotNull("VOIDREAS"); 
					_drawerTransactionBaseData.VOIDREAS = value;
				}
				if (needsNotification)
				{
					InternalOnPropertyChanged("VOIDREAS",_drawerTransactionBaseData.VOIDREAS);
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
		

		[Welririx.Core.Attributes.ClientVisibility((Welririx.Core.Attributes.ClientVisibility.VisibilityLevel) (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibilityLevelClient))]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _drawerTransactionBaseData;
			}
		}
		
		
		

        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {
                case "ADJREAS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.ADJREAS;
                    break;
                    
                case "ADJTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.ADJTYPE;
                    break;
                    
                case "AUTH":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.AUTH;
                    break;
                    
                case "BGTNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.BGTNO;
                    break;
                    
                case "CASHIER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.CASHIER;
                    break;
                    
                case "DRWRKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.DRWRKEY;
                    break;
                    
                case "DRWRTRANNO":
                    retVal = _drawerTransactionBaseData.DRWRTRANNO;
                    break;
                    
                case "ESCROWACCTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.ESCROWACCTKEY;
                    break;
                    
                case "MISCTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.MISCTYPE;
                    break;
                    
                case "REFTRANNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.REFTRANNO;
                    break;
                    
                case "REGKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.REGKEY;
                    break;
                    
                case "REGTRANNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.REGTRANNO;
                    break;
                    
                case "TRANBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.TRANBY;
                    break;
                    
                case "VOIDEDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.VOIDEDBY;
                    break;
                    
                case "VOIDREAS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _drawerTransactionBaseData.VOIDREAS;
                    break;
                    
                default:
                    retVal = base.GetDataValue(name);
                    break;
                    
            }
            return retVal;
        }
        
		
		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return DrawerTransactionBase.GetSchemaTable(out oTable);
		}

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
		

        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success;
            switch (name.ToUpper())
            {
                case "ADJREAS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.ADJREAS)
                        {
							_drawerTransactionBaseData.SetDirty("ADJREAS");
                            _drawerTransactionBaseData.ADJREAS = (string) value;
                            InternalOnPropertyChanged("ADJREAS",_drawerTransactionBaseData.ADJREAS);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADJREAS");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADJREAS");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "ADJTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.ADJTYPE)
                        {
							_drawerTransactionBaseData.SetDirty("ADJTYPE");
                            _drawerTransactionBaseData.ADJTYPE = (string) value;
                            InternalOnPropertyChanged("ADJTYPE",_drawerTransactionBaseData.ADJTYPE);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADJTYPE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADJTYPE");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "AUTH":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.AUTH)
                        {
							_drawerTransactionBaseData.SetDirty("AUTH");
                            _drawerTransactionBaseData.AUTH = (string) value;
                            InternalOnPropertyChanged("AUTH",_drawerTransactionBaseData.AUTH);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("AUTH");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("AUTH");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "BGTNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.BGTNO)
                        {
							_drawerTransactionBaseData.SetDirty("BGTNO");
                            _drawerTransactionBaseData.BGTNO = (int) value;
                            InternalOnPropertyChanged("BGTNO",_drawerTransactionBaseData.BGTNO);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("BGTNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("BGTNO");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "CASHIER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.CASHIER)
                        {
							_drawerTransactionBaseData.SetDirty("CASHIER");
                            _drawerTransactionBaseData.CASHIER = (string) value;
                            InternalOnPropertyChanged("CASHIER",_drawerTransactionBaseData.CASHIER);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CASHIER");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CASHIER");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "DRWRKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.DRWRKEY)
                        {
							_drawerTransactionBaseData.SetDirty("DRWRKEY");
                            _drawerTransactionBaseData.DRWRKEY = (int) value;
                            InternalOnPropertyChanged("DRWRKEY",_drawerTransactionBaseData.DRWRKEY);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("DRWRKEY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("DRWRKEY");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "DRWRTRANNO":
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.DRWRTRANNO)
                        {
							_drawerTransactionBaseData.SetDirty("DRWRTRANNO");
                            IsValid = false;
                            IsLoaded = false;

                            _drawerTransactionBaseData.DRWRTRANNO = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("DRWRTRANNO",_drawerTransactionBaseData.DRWRTRANNO);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("DRWRTRANNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("DRWRTRANNO");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "ESCROWACCTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.ESCROWACCTKEY)
                        {
							_drawerTransactionBaseData.SetDirty("ESCROWACCTKEY");
                            _drawerTransactionBaseData.ESCROWACCTKEY = (int) value;
                            InternalOnPropertyChanged("ESCROWACCTKEY",_drawerTransactionBaseData.ESCROWACCTKEY);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ESCROWACCTKEY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ESCROWACCTKEY");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "MISCTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.MISCTYPE)
                        {
							_drawerTransactionBaseData.SetDirty("MISCTYPE");
                            _drawerTransactionBaseData.MISCTYPE = (string) value;
                            InternalOnPropertyChanged("MISCTYPE",_drawerTransactionBaseData.MISCTYPE);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("MISCTYPE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("MISCTYPE");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "REFTRANNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.REFTRANNO)
                        {
							_drawerTransactionBaseData.SetDirty("REFTRANNO");
                            _drawerTransactionBaseData.REFTRANNO = (int) value;
                            InternalOnPropertyChanged("REFTRANNO",_drawerTransactionBaseData.REFTRANNO);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("REFTRANNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("REFTRANNO");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "REGKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.REGKEY)
                        {
							_drawerTransactionBaseData.SetDirty("REGKEY");
                            _drawerTransactionBaseData.REGKEY = (int) value;
                            InternalOnPropertyChanged("REGKEY",_drawerTransactionBaseData.REGKEY);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("REGKEY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("REGKEY");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "REGTRANNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _drawerTransactionBaseData.REGTRANNO)
                        {
							_drawerTransactionBaseData.SetDirty("REGTRANNO");
                            _drawerTransactionBaseData.REGTRANNO = (int) value;
                            InternalOnPropertyChanged("REGTRANNO",_drawerTransactionBaseData.REGTRANNO);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("REGTRANNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("REGTRANNO");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                    
                case "TRANBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.TRANBY)
                        {
							_drawerTransactionBaseData.SetDirty("TRANBY");
                            _drawerTransactionBaseData.TRANBY = (string) value;
                            InternalOnPropertyChanged("TRANBY",_drawerTransactionBaseData.TRANBY);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("TRANBY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("TRANBY");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "VOIDEDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.VOIDEDBY)
                        {
							_drawerTransactionBaseData.SetDirty("VOIDEDBY");
                            _drawerTransactionBaseData.VOIDEDBY = (string) value;
                            InternalOnPropertyChanged("VOIDEDBY",_drawerTransactionBaseData.VOIDEDBY);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("VOIDEDBY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("VOIDEDBY");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "VOIDREAS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _drawerTransactionBaseData.VOIDREAS)
                        {
							_drawerTransactionBaseData.SetDirty("VOIDREAS");
                            _drawerTransactionBaseData.VOIDREAS = (string) value;
                            InternalOnPropertyChanged("VOIDREAS",_drawerTransactionBaseData.VOIDREAS);
                        }
						
	                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("VOIDREAS");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("VOIDREAS");
						}
						
                    }
                    else
                    {
                        retVal = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            
            return retVal;
        }

        
        public override void SetDefaultValues()
        {
            _drawerTransactionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _drawerTransactionBaseData.ADDRESSLINE1 = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.ADDRESSLINE2 = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.ADJREAS = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.ADJTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.AUTH = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.BGTNO = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.CARDAUTH = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDCVV = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDEXP = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _drawerTransactionBaseData.CARDNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDTRACK1 = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDTRACK2 = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDTRACK3 = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CARDTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CASHIER = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CHECKACCNO = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CHECKBANK = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CHECKID = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CHECKNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CHECKNO = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CHECKROUTINGNO = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.CITY = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.COUNTRY = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.DRWRKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.DRWRTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.ESCROWACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.FIRSTNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.LASTNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.MISCISSUED = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.MISCREFNO = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.MISCTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _drawerTransactionBaseData.PAYFLAG = "Y";
            _drawerTransactionBaseData.PAYSERVERTRAN = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.POSTALCODE = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.REFTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.REGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.REGTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
            _drawerTransactionBaseData.STATE = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.TENDER = "C";
            _drawerTransactionBaseData.TRANAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
            _drawerTransactionBaseData.TRANBY = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.TRANDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _drawerTransactionBaseData.TRANTYPE = "P";
            _drawerTransactionBaseData.VOIDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _drawerTransactionBaseData.VOIDEDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _drawerTransactionBaseData.VOIDREAS = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }     

	}
}
#pragma warning restore 1591
