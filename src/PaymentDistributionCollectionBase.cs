using System;
using System.Runtime.Serialization;

using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.Cashiering;
namespace Welririx.Cashiering
{
	/// <summary>
	/// Collection of PaymentDistribution objects.
	/// </summary>
	/// <remarks>
	/// Do not use the base class directly; or,
	/// do not derive from this class.
	/// </remarks>
	[GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PaymentDistributionCollectionBase : ComponentCollection, IPaymentDistributionCollectionBase
	{
		#region Local Variables
		private Cashiering.PaymentDistributionBase.PaymentDistributionBaseData _paymentDistributionBaseData = new Cashiering.PaymentDistributionBase.PaymentDistributionBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public PaymentDistributionCollectionBase() : base()
		{
			// Set up the variables for DBComponent.
			m_sTableName="PAYMENTDISTRIBUTION";
			this.KeyColumns.Add(new DBRef(m_sTableName,"PAYDISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("DRWRTRANNO","DRWRTRANNO","DRAWERTRANSACTION"));
			ParentLinkages.Add(new DBParentLinkage("PAYSERVERTRANKEY","PAYSERVERTRANKEY","PAYMENTSERVERTRANSACTION"));
			ParentLinkages.Add(new DBParentLinkage("REGTRANNO","REGTRANNO","REGISTERTRANSACTION"));
			this.SetDefaultValues();
		}
		/// <summary>
		/// Derived classes can provide an information data object to bind the 
		/// base class to the actual instance being created or deserialized.
		/// </summary>
		public PaymentDistributionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Set up the variables for DBComponent.
			m_sTableName="PAYMENTDISTRIBUTION";
			this.KeyColumns.Add(new DBRef(m_sTableName,"PAYDISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("DRWRTRANNO","DRWRTRANNO","DRAWERTRANSACTION"));
			ParentLinkages.Add(new DBParentLinkage("PAYSERVERTRANKEY","PAYSERVERTRANKEY","PAYMENTSERVERTRANSACTION"));
			ParentLinkages.Add(new DBParentLinkage("REGTRANNO","REGTRANNO","REGISTERTRANSACTION"));
			this.SetDefaultValues();}
		#endregion

		#region Data Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.PaymentDistribution";
			}
		}
		/// <summary>
		/// Charge.CHGKEY
		/// 
		/// </summary>
		public virtual int Charge
		{
			get
			{
				if(CanAutoLoad("CHGKEY"))
				{
					this.LoadByKey();
				}
				return this._paymentDistributionBaseData.CHGKEY;
			}
			set
			{
				if(CanAutoLoad("CHGKEY"))
				{
					this.LoadByKey();
				}
				bool bModified = false;
				// Check to see if it changed.
				if(_paymentDistributionBaseData.CHGKEY != value)
				{
					_paymentDistributionBaseData.SetDirty("CHGKEY");
					bModified = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_paymentDistributionBaseData.SetNull("CHGKEY");
					_paymentDistributionBaseData.CHGKEY = NullDefault.IntDefault;
				}
				else
				{
					_paymentDistributionBaseData.SetNotNull("CHGKEY");
					_paymentDistributionBaseData.CHGKEY = value;
				}
				if(bModified)
				{
					InternalOnPropertyChanged("CHGKEY", this._paymentDistributionBaseData.CHGKEY);
				}
			}
		}
		/// <summary>
		/// PaymentDistribution.PAYDISTKEY
		/// Key to pay distribution record
		/// </summary>
		public virtual int DistributionKey
		{
			get
			{
				return this._paymentDistributionBaseData.PAYDISTKEY;
			}
			set
			{
				bool bModified = false, bModifiedKey = false;
				// Check to see if it changed.
				if(_paymentDistributionBaseData.PAYDISTKEY != value)
				{
					_paymentDistributionBaseData.SetDirty("PAYDISTKEY");
					bModifiedKey = true;
			IsValid = false;
			IsLoaded = false;
					bModified = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_paymentDistributionBaseData.SetNull("PAYDISTKEY");
					_paymentDistributionBaseData.PAYDISTKEY = NullDefault.IntDefault;
				}
				else
				{
					_paymentDistributionBaseData.SetNotNull("PAYDISTKEY");
					_paymentDistributionBaseData.PAYDISTKEY = value;
				}
				if(bModified)
				{
					this.NotifyParent();
				}
				if(bModifiedKey)
				{
					InternalOnPropertyChanged("PAYDISTKEY", this._paymentDistributionBaseData.PAYDISTKEY);
				}
			}
		}
		/// <summary>
		/// DrawerTransaction.DRWRTRANNO
		/// key to drawerTransaction
		/// </summary>
		public virtual int DrawerTransaction
		{
			get
			{
				if(CanAutoLoad("DRWRTRANNO"))
				{
					this.LoadByKey();
				}
				return this._paymentDistributionBaseData.DRWRTRANNO;
			}
			set
			{
				if(CanAutoLoad("DRWRTRANNO"))
				{
					this.LoadByKey();
				}
				bool bModified = false;
				// Check to see if it changed.
				if(_paymentDistributionBaseData.DRWRTRANNO != value)
				{
					_paymentDistributionBaseData.SetDirty("DRWRTRANNO");
					bModified = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_paymentDistributionBaseData.SetNull("DRWRTRANNO");
					_paymentDistributionBaseData.DRWRTRANNO = NullDefault.IntDefault;
				}
				else
				{
					_paymentDistributionBaseData.SetNotNull("DRWRTRANNO");
					_paymentDistributionBaseData.DRWRTRANNO = value;
				}
				if(bModified)
				{
					InternalOnPropertyChanged("DRWRTRANNO", this._paymentDistributionBaseData.DRWRTRANNO);
				}
			}
		}
		/// <summary>
		/// PaymentServerTransaction.PAYSERVERTRANKEY
		/// Key used to link to transactional table
		/// </summary>
		public virtual int PaymentServerTransaction
		{
			get
			{
				if(CanAutoLoad("PAYSERVERTRANKEY"))
				{
					this.LoadByKey();
				}
				return this._paymentDistributionBaseData.PAYSERVERTRANKEY;
			}
			set
			{
				if(CanAutoLoad("PAYSERVERTRANKEY"))
				{
					this.LoadByKey();
				}
				bool bModified = false;
				// Check to see if it changed.
				if(_paymentDistributionBaseData.PAYSERVERTRANKEY != value)
				{
					_paymentDistributionBaseData.SetDirty("PAYSERVERTRANKEY");
					bModified = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_paymentDistributionBaseData.SetNull("PAYSERVERTRANKEY");
					_paymentDistributionBaseData.PAYSERVERTRANKEY = NullDefault.IntDefault;
				}
				else
				{
					_paymentDistributionBaseData.SetNotNull("PAYSERVERTRANKEY");
					_paymentDistributionBaseData.PAYSERVERTRANKEY = value;
				}
				if(bModified)
				{
					InternalOnPropertyChanged("PAYSERVERTRANKEY", this._paymentDistributionBaseData.PAYSERVERTRANKEY);
				}
			}
		}
		/// <summary>
		/// PaymentDistribution.REFPD
		/// PDTK associated with REFRUND, ADJUSTMENTS 
		/// </summary>
		public virtual int ReferenceDistribution
		{
			get
			{
				if(CanAutoLoad("REFPD"))
				{
					this.LoadByKey();
				}
				return this._paymentDistributionBaseData.REFPD;
			}
			set
			{
				if(CanAutoLoad("REFPD"))
				{
					this.LoadByKey();
				}
				bool bModified = false;
				// Check to see if it changed.
				if(_paymentDistributionBaseData.REFPD != value)
				{
					_paymentDistributionBaseData.SetDirty("REFPD");
					bModified = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_paymentDistributionBaseData.SetNull("REFPD");
					_paymentDistributionBaseData.REFPD = NullDefault.IntDefault;
				}
				else
				{
					_paymentDistributionBaseData.SetNotNull("REFPD");
					_paymentDistributionBaseData.REFPD = value;
				}
				if(bModified)
				{
					InternalOnPropertyChanged("REFPD", this._paymentDistributionBaseData.REFPD);
				}
			}
		}
		/// <summary>
		/// RegisterTransaction.REGTRANNO
		/// KEY to Register transaction
		/// </summary>
		public virtual int RegisterTransaction
		{
			get
			{
				if(CanAutoLoad("REGTRANNO"))
				{
					this.LoadByKey();
				}
				return this._paymentDistributionBaseData.REGTRANNO;
			}
			set
			{
				if(CanAutoLoad("REGTRANNO"))
				{
					this.LoadByKey();
				}
				bool bModified = false;
				// Check to see if it changed.
				if(_paymentDistributionBaseData.REGTRANNO != value)
				{
					_paymentDistributionBaseData.SetDirty("REGTRANNO");
					bModified = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_paymentDistributionBaseData.SetNull("REGTRANNO");
					_paymentDistributionBaseData.REGTRANNO = NullDefault.IntDefault;
				}
				else
				{
					_paymentDistributionBaseData.SetNotNull("REGTRANNO");
					_paymentDistributionBaseData.REGTRANNO = value;
				}
				if(bModified)
				{
					InternalOnPropertyChanged("REGTRANNO", this._paymentDistributionBaseData.REGTRANNO);
				}
			}
		}
		#endregion

		#region Base Methods
		/// <summary>
		/// Our system's license string.
		/// </summary>
		public override string SystemLicense { get { return "Cashiering"; } }
		/// <summary>
		/// Summary of ComponentData.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._paymentDistributionBaseData;
			}
		}
		/// <summary>
		/// Used to query a string value representing a data field of the object.
		/// </summary>
		public override System.Object GetDataValue(string name)
		{
			Object oReturn = null;
			switch(name.ToUpper())
			{
				case "CHGKEY":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oReturn = this._paymentDistributionBaseData.CHGKEY;
					break;
				}
				case "DRWRTRANNO":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oReturn = this._paymentDistributionBaseData.DRWRTRANNO;
					break;
				}
				case "PAYDISTKEY":
				{
					oReturn = this._paymentDistributionBaseData.PAYDISTKEY;
					break;
				}
				case "PAYSERVERTRANKEY":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oReturn = this._paymentDistributionBaseData.PAYSERVERTRANKEY;
					break;
				}
				case "REFPD":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oReturn = this._paymentDistributionBaseData.REFPD;
					break;
				}
				case "REGTRANNO":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oReturn = this._paymentDistributionBaseData.REGTRANNO;
					break;
				}
				default:
				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}
			return oReturn;
		}
		/// <summary>
		/// A static - "Shared" in Visual Basic - method to get the schema 
		/// of the data that is queried.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Cashiering.PaymentDistributionBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Used as a delegate for the above static method.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Cashiering.PaymentDistributionBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Used to set a string value representing a data field of the object.
		/// </summary>
		public override Result SetDataValue(string name, System.Object value)
		{
			Result oReturn = Result.Success;
			switch(name.ToUpper())
			{
				case "CHGKEY":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != this._paymentDistributionBaseData.CHGKEY)
						{
							this._paymentDistributionBaseData.SetDirty("CHGKEY");
							_paymentDistributionBaseData.CHGKEY = (int) value;
							InternalOnPropertyChanged("CHGKEY", this._paymentDistributionBaseData.CHGKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._paymentDistributionBaseData.SetNull("CHGKEY");
						}
						else
						{
							this._paymentDistributionBaseData.SetNotNull("CHGKEY");
						}
					}
					else
					{
						oReturn = new Result(
							28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "DRWRTRANNO":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != this._paymentDistributionBaseData.DRWRTRANNO)
						{
							this._paymentDistributionBaseData.SetDirty("DRWRTRANNO");
							_paymentDistributionBaseData.DRWRTRANNO = (int) value;
							InternalOnPropertyChanged("DRWRTRANNO", this._paymentDistributionBaseData.DRWRTRANNO);
						}
						if(Component.IsEmptyValue(value))
						{
							this._paymentDistributionBaseData.SetNull("DRWRTRANNO");
						}
						else
						{
							this._paymentDistributionBaseData.SetNotNull("DRWRTRANNO");
						}
					}
					else
					{
						oReturn = new Result(
							28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PAYDISTKEY":
				{
					if(value is System.Int32)
					{
						if((int)value != this._paymentDistributionBaseData.PAYDISTKEY)
						{
							this._paymentDistributionBaseData.SetDirty("PAYDISTKEY");
							this.IsValid=false;
							this.IsLoaded=false;	
							_paymentDistributionBaseData.PAYDISTKEY = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("PAYDISTKEY", this._paymentDistributionBaseData.PAYDISTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._paymentDistributionBaseData.SetNull("PAYDISTKEY");
						}
						else
						{
							this._paymentDistributionBaseData.SetNotNull("PAYDISTKEY");
						}
					}
					else
					{
						oReturn = new Result(
							28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PAYSERVERTRANKEY":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != this._paymentDistributionBaseData.PAYSERVERTRANKEY)
						{
							this._paymentDistributionBaseData.SetDirty("PAYSERVERTRANKEY");
							_paymentDistributionBaseData.PAYSERVERTRANKEY = (int) value;
							InternalOnPropertyChanged("PAYSERVERTRANKEY", this._paymentDistributionBaseData.PAYSERVERTRANKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._paymentDistributionBaseData.SetNull("PAYSERVERTRANKEY");
						}
						else
						{
							this._paymentDistributionBaseData.SetNotNull("PAYSERVERTRANKEY");
						}
					}
					else
					{
						oReturn = new Result(
							28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "REFPD":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != this._paymentDistributionBaseData.REFPD)
						{
							this._paymentDistributionBaseData.SetDirty("REFPD");
							_paymentDistributionBaseData.REFPD = (int) value;
							InternalOnPropertyChanged("REFPD", this._paymentDistributionBaseData.REFPD);
						}
						if(Component.IsEmptyValue(value))
						{
							this._paymentDistributionBaseData.SetNull("REFPD");
						}
						else
						{
							this._paymentDistributionBaseData.SetNotNull("REFPD");
						}
					}
					else
					{
						oReturn = new Result(
							28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "REGTRANNO":
				{
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != this._paymentDistributionBaseData.REGTRANNO)
						{
							this._paymentDistributionBaseData.SetDirty("REGTRANNO");
							_paymentDistributionBaseData.REGTRANNO = (int) value;
							InternalOnPropertyChanged("REGTRANNO", this._paymentDistributionBaseData.REGTRANNO);
						}
						if(Component.IsEmptyValue(value))
						{
							this._paymentDistributionBaseData.SetNull("REGTRANNO");
						}
						else
						{
							this._paymentDistributionBaseData.SetNotNull("REGTRANNO");
						}
					}
					else
					{
						oReturn = new Result(
							28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oReturn = base.SetDataValue(name, value);
					break;
				}
			}
			return oReturn;
		}
		/// <summary>
		/// Sets the default value of the object.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._paymentDistributionBaseData.ADDBY = NullDefault.StringDefault;
			this._paymentDistributionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._paymentDistributionBaseData.CHGKEY = NullDefault.IntDefault;
			this._paymentDistributionBaseData.DISTAMT = NullDefault.DecimalDefault;
			this._paymentDistributionBaseData.DRWRTRANNO = NullDefault.IntDefault;
			this._paymentDistributionBaseData.MODBY = NullDefault.StringDefault;
			this._paymentDistributionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._paymentDistributionBaseData.PAYDISTKEY = NullDefault.IntDefault;
			this._paymentDistributionBaseData.PAYSERVERTRANKEY = NullDefault.IntDefault;
			this._paymentDistributionBaseData.REFPD = NullDefault.IntDefault;
			this._paymentDistributionBaseData.REGTRANNO = NullDefault.IntDefault;
			this._paymentDistributionBaseData.STATUS = "P";
			this._paymentDistributionBaseData.TRANTYPE = "C";
			this._paymentDistributionBaseData.TRNNO = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}

}
