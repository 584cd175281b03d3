using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

/*Header Comment

Business Component Layer class for CashDrawer Object
*/

namespace Welririx.Cashiering 
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract  class CashDrawerBase : Welririx.Core.Business.Component, ICashDrawerBase
	{
		static protected Welririx.Core.Data.SchemaTable m_SchemaTable;
		static private object m_SchemaTableSync = new object();
		private CashDrawerBaseData _cashDrawerBaseData = new CashDrawerBaseData();
		
		/// <summary>
		/// Default constructor. Will construct this object with all default values.
		/// </summary>
		public CashDrawerBase()
		{
			m_sTableName = "CASHDRAWER";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DRWRKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));

			SetDefaultValues();
		}


		public CashDrawerBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CASHDRAWER";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DRWRKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));

			SetDefaultValues();
		}
		
		/// <summary>
		/// AdjustmentTotal: 
		/// The total amount of all adjustments to the drawer until it is finalized. A negative value indicates a payment amount and a positive value indicates a receipt amount.
		/// </summary>
		public virtual decimal AdjustmentTotal
		{
			get
			{
				if (base.CanAutoLoad("ADJAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.ADJAMT;
			}
			set
			{
				if (base.CanAutoLoad("ADJAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.ADJAMT != value)
				{
					_cashDrawerBaseData.SetDirty("ADJAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("ADJAMT");
					_cashDrawerBaseData.ADJAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("ADJAMT");
					_cashDrawerBaseData.ADJAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("ADJAMT", _cashDrawerBaseData.ADJAMT);
				}
			}
		}
		
		/// <summary>
		/// BankDepositAmount: 
		/// The total amount of checks and cash deposited into the bank for this drawer. A negative amount indicates a withdrawal, and a positive amount indicates a deposit.
		/// </summary>
		public virtual decimal BankDepositAmount
		{
			get
			{
				if (base.CanAutoLoad("DEPAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.DEPAMT;
			}
			set
			{
				if (base.CanAutoLoad("DEPAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.DEPAMT != value)
				{
					_cashDrawerBaseData.SetDirty("DEPAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DEPAMT");
					_cashDrawerBaseData.DEPAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DEPAMT");
					_cashDrawerBaseData.DEPAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DEPAMT", _cashDrawerBaseData.DEPAMT);
				}
			}
		}
		
		/// <summary>
		/// BatchGroup: 
		/// Each company may have multiple Drawer Batch Groups that may need to be balanced separately .
		/// </summary>
		public virtual Welririx.Cashiering.IDrawerBatchGroup BatchGroup
		{
			get
			{
				if (base.CanAutoLoad("BATCHGROUP"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.BATCHGROUP == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_cashDrawerBaseData.BATCHGROUP = " ";
					_cashDrawerBaseData.SetNotNull("BATCHGROUP");
				}
						
				r = base.GetChild("Welririx.Cashiering.DrawerBatchGroup", "BatchGroup", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IDrawerBatchGroup)b).Code = _cashDrawerBaseData.BATCHGROUP;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.BATCHGROUP = ((IDrawerBatchGroup)b).Code;
					base.InternalOnPropertyChanged("BATCHGROUP", _cashDrawerBaseData.BATCHGROUP);
				}
						
				return (IDrawerBatchGroup)b;
			}
			set
			{
				if (base.CanAutoLoad("BATCHGROUP"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.BATCHGROUP != Welririx.Core.Business.NullDefault.StringDefault) || 
					(value != null && _cashDrawerBaseData.BATCHGROUP != (value).Code))
				{
					_cashDrawerBaseData.SetDirty("BATCHGROUP");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).Code == "")
				{
					base.RemoveChild("Welririx.Cashiering.DrawerBatchGroup", "BatchGroup");
					_cashDrawerBaseData.BATCHGROUP = " ";
				}
				else
				{
					base.SetChild("Welririx.Cashiering.DrawerBatchGroup", "BatchGroup", value);
					_cashDrawerBaseData.BATCHGROUP = (value).Code;
				}
				_cashDrawerBaseData.SetNotNull("BATCHGROUP");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("BATCHGROUP", _cashDrawerBaseData.BATCHGROUP);
				}	
			}
		}
		
		/// <summary>
		/// CashDrawerKey: 
		/// Primary key of this drawer. It is created as part of a system-generated primary key.
		/// </summary>
		public virtual System.Int32 CashDrawerKey
		{
			get
			{
				return _cashDrawerBaseData.DRWRKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.DRWRKEY != value)
				{
					_cashDrawerBaseData.SetDirty("DRWRKEY");
					bNotifyPropertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bNotifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DRWRKEY");
					_cashDrawerBaseData.DRWRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DRWRKEY");
					_cashDrawerBaseData.DRWRKEY = value;
				}
				
				if (bNotifyParent)
				{
					base.NotifyParent();
				}
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DRWRKEY", _cashDrawerBaseData.DRWRKEY);
				}
			}
		}
		
		/// <summary>
		/// CashDrawerNumber: 
		/// Some Organizations use a "Drawer Number" to identify payments; whilst others use a configurable Money Source Code. When a Money Source Code is configured, this field will be auto-populated from the value of the Money Source.
		/// </summary>
		public virtual System.String CashDrawerNumber
		{
			get
			{
				if (base.CanAutoLoad("DRWRNO"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.DRWRNO;
			}
			set
			{
				if (base.CanAutoLoad("DRWRNO"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.DRWRNO != value)
				{
					_cashDrawerBaseData.SetDirty("DRWRNO");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DRWRNO");
					_cashDrawerBaseData.DRWRNO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DRWRNO");
					_cashDrawerBaseData.DRWRNO = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DRWRNO", _cashDrawerBaseData.DRWRNO);
				}
			}
		}
		
		/// <summary>
		/// Cashier: 
		/// A Cashier is identified to each Drawer. A given Cashier can have several drawers, but only one open drawer at a time. The system tracks all drawers by Cashier.
		/// </summary>
		public virtual Welririx.Resources.IEmployee Cashier
		{
			get
			{
				if (base.CanAutoLoad("CASHIER"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.CASHIER == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_cashDrawerBaseData.CASHIER = " ";
					_cashDrawerBaseData.SetNotNull("CASHIER");
				}
						
				r = base.GetChild("Welririx.Resources.Employee", "Cashier", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployee)b).EmployeeID = _cashDrawerBaseData.CASHIER;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.CASHIER = ((Welririx.Resources.IEmployee)b).EmployeeID;
					base.InternalOnPropertyChanged("CASHIER", _cashDrawerBaseData.CASHIER);
				}
						
				return (Welririx.Resources.IEmployee)b;
			}
			set
			{
				if (base.CanAutoLoad("CASHIER"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.CASHIER != Welririx.Core.Business.NullDefault.StringDefault) || 
					(value != null && _cashDrawerBaseData.CASHIER != (value).EmployeeID))
				{
					_cashDrawerBaseData.SetDirty("CASHIER");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "Cashier");
					_cashDrawerBaseData.CASHIER = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "Cashier", value);
					_cashDrawerBaseData.CASHIER = (value).EmployeeID;
				}
				_cashDrawerBaseData.SetNotNull("CASHIER");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CASHIER", _cashDrawerBaseData.CASHIER);
				}	
			}
		}
		
		/// <summary>
		/// CashInAmount: 
		/// The total amount of cash receipts and payments to the drawer so far. A negative value indicates a payment amount and a positive value indicates a receipt amount.
		/// </summary>
		public virtual decimal CashInAmount
		{
			get
			{
				if (base.CanAutoLoad("CASHINAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CASHINAMT;
			}
			set
			{
				if (base.CanAutoLoad("CASHINAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CASHINAMT != value)
				{
					_cashDrawerBaseData.SetDirty("CASHINAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CASHINAMT");
					_cashDrawerBaseData.CASHINAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CASHINAMT");
					_cashDrawerBaseData.CASHINAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CASHINAMT", _cashDrawerBaseData.CASHINAMT);
				}
			}
		}
		
		/// <summary>
		/// CashLimitAmt: 
		/// This attribute stores the Cash Drawer's Money Source Limit Amount which triggers a Cash Drawer Warning when reached. The user may stop processing of payments when the cash drawer has a Cash Drawer Warning. This attribute does not prevent the user from taking any action. If this field is blank or null there is no limit amount set for the Cash Drawer.
		/// </summary>
		public virtual decimal CashLimitAmt
		{
			get
			{
				if (base.CanAutoLoad("CASHLIMITAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CASHLIMITAMT;
			}
			set
			{
				if (base.CanAutoLoad("CASHLIMITAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CASHLIMITAMT != value)
				{
					_cashDrawerBaseData.SetDirty("CASHLIMITAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CASHLIMITAMT");
					_cashDrawerBaseData.CASHLIMITAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CASHLIMITAMT");
					_cashDrawerBaseData.CASHLIMITAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CASHLIMITAMT", _cashDrawerBaseData.CASHLIMITAMT);
				}
			}
		}
		
		/// <summary>
		/// CashOutAmount: 
		/// The total amount of cash refunds from the drawer so far. A negative value indicates a payment amount and a positive value indicates a refund amount.
		/// </summary>
		public virtual decimal CashOutAmount
		{
			get
			{
				if (base.CanAutoLoad("CASHOUTAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CASHOUTAMT;
			}
			set
			{
				if (base.CanAutoLoad("CASHOUTAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CASHOUTAMT != value)
				{
					_cashDrawerBaseData.SetDirty("CASHOUTAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CASHOUTAMT");
					_cashDrawerBaseData.CASHOUTAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CASHOUTAMT");
					_cashDrawerBaseData.CASHOUTAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CASHOUTAMT", _cashDrawerBaseData.CASHOUTAMT);
				}
			}
		}
		
		/// <summary>
		/// CashRegister: 
		/// Cash Drawers are always opened in conjunction with a Cash Register.
		/// </summary>
		public virtual Welririx.Cashiering.ICashRegister CashRegister
		{
			get
			{
				if (base.CanAutoLoad("REGKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.REGKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_cashDrawerBaseData.REGKEY = 1;
					_cashDrawerBaseData.SetNotNull("REGKEY");
				}
						
				r = base.GetChild("Welririx.Cashiering.CashRegister", "CashRegister", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((ICashRegister)b).CashRegisterKey = _cashDrawerBaseData.REGKEY;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.REGKEY = ((ICashRegister)b).CashRegisterKey;
					base.InternalOnPropertyChanged("REGKEY", _cashDrawerBaseData.REGKEY);
				}
						
				return (ICashRegister)b;
			}
			set
			{
				if (base.CanAutoLoad("REGKEY"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.REGKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
					(value != null && _cashDrawerBaseData.REGKEY != (value).CashRegisterKey))
				{
					_cashDrawerBaseData.SetDirty("REGKEY");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).CashRegisterKey == 0)
				{
					base.RemoveChild("Welririx.Cashiering.CashRegister", "CashRegister");
					_cashDrawerBaseData.REGKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Cashiering.CashRegister", "CashRegister", value);
					_cashDrawerBaseData.REGKEY = (value).CashRegisterKey;
				}
				_cashDrawerBaseData.SetNotNull("REGKEY");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGKEY", _cashDrawerBaseData.REGKEY);
				}	
			}
		}
		
		/// <summary>
		/// CheckAmount: 
		/// The total amount of all checks received on this drawer. The screen will calculate the check total while the user enters the check payments.
		/// </summary>
		public virtual decimal CheckAmount
		{
			get
			{
				if (base.CanAutoLoad("CHECKAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CHECKAMT;
			}
			set
			{
				if (base.CanAutoLoad("CHECKAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CHECKAMT != value)
				{
					_cashDrawerBaseData.SetDirty("CHECKAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CHECKAMT");
					_cashDrawerBaseData.CHECKAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CHECKAMT");
					_cashDrawerBaseData.CHECKAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CHECKAMT", _cashDrawerBaseData.CHECKAMT);
				}
			}
		}
		
		/// <summary>
		/// CheckCount: 
		/// The total count of all checks received on this drawer.
		/// </summary>
		public virtual System.Int32 CheckCount
		{
			get
			{
				if (base.CanAutoLoad("CHECKCT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CHECKCT;
			}
			set
			{
				if (base.CanAutoLoad("CHECKCT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CHECKCT != value)
				{
					_cashDrawerBaseData.SetDirty("CHECKCT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CHECKCT");
					_cashDrawerBaseData.CHECKCT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CHECKCT");
					_cashDrawerBaseData.CHECKCT = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CHECKCT", _cashDrawerBaseData.CHECKCT);
				}
			}
		}
		
		/// <summary>
		/// Comments: 
		/// If the user enters any comments at the time of opening or closing a drawer, the business logic will concatenate them and store in the available comments.
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
				if (base.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.COMMENTS;
			}
			set
			{
				if (base.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.COMMENTS != value)
				{
					_cashDrawerBaseData.SetDirty("COMMENTS");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("COMMENTS");
					_cashDrawerBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("COMMENTS");
					_cashDrawerBaseData.COMMENTS = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("COMMENTS", _cashDrawerBaseData.COMMENTS);
				}
			}
		}
		
		/// <summary>
		/// CountedInBy: 
		/// The name of the person counting the cash on-site at the drawer level. If an independent counter counts a drawer then that person would be entered here and the Cashier's name in the Cashier key.
		/// </summary>
		public virtual Welririx.Resources.IEmployee CountedInBy
		{
			get
			{
				if (base.CanAutoLoad("CTINBY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.CTINBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_cashDrawerBaseData.CTINBY = " ";
					_cashDrawerBaseData.SetNotNull("CTINBY");
				}
						
				r = base.GetChild("Welririx.Resources.Employee", "CountedInBy", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployee)b).EmployeeID = _cashDrawerBaseData.CTINBY;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.CTINBY = ((Welririx.Resources.IEmployee)b).EmployeeID;
					base.InternalOnPropertyChanged("CTINBY", _cashDrawerBaseData.CTINBY);
				}
						
				return (Welririx.Resources.IEmployee)b;
			}
			set
			{
				if (base.CanAutoLoad("CTINBY"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.CTINBY != Welririx.Core.Business.NullDefault.StringDefault) || 
					(value != null && _cashDrawerBaseData.CTINBY != (value).EmployeeID))
				{
					_cashDrawerBaseData.SetDirty("CTINBY");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "CountedInBy");
					_cashDrawerBaseData.CTINBY = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "CountedInBy", value);
					_cashDrawerBaseData.CTINBY = (value).EmployeeID;
				}
				_cashDrawerBaseData.SetNotNull("CTINBY");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CTINBY", _cashDrawerBaseData.CTINBY);
				}	
			}
		}
		
		/// <summary>
		/// CountedInDateTime: 
		/// The date and time at which the drawer is counted in, if someone other than the cashier is counting the drawer. The Counted-In Time will always be later than the drawer's Started-On Time.
		/// </summary>
		public virtual System.DateTime CountedInDateTime
		{
			get
			{
				if (base.CanAutoLoad("CTINDTTM"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CTINDTTM;
			}
			set
			{
				if (base.CanAutoLoad("CTINDTTM"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CTINDTTM != value)
				{
					_cashDrawerBaseData.SetDirty("CTINDTTM");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CTINDTTM");
					_cashDrawerBaseData.CTINDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CTINDTTM");
					_cashDrawerBaseData.CTINDTTM = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CTINDTTM", _cashDrawerBaseData.CTINDTTM);
				}
			}
		}
		
		/// <summary>
		/// CountedOutBy: 
		/// The name of the person counting the cash on-site at the drawer level. If an independent counter counts a drawer then that person would be entered here and the Cashier's name in the Cashier key.
		/// </summary>
		public virtual Welririx.Resources.IEmployee CountedOutBy
		{
			get
			{
				if (base.CanAutoLoad("CTOUTBY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.CTOUTBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_cashDrawerBaseData.CTOUTBY = " ";
					_cashDrawerBaseData.SetNotNull("CTOUTBY");
				}
						
				r = base.GetChild("Welririx.Resources.Employee", "CountedOutBy", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployee)b).EmployeeID = _cashDrawerBaseData.CTOUTBY;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.CTOUTBY = ((Welririx.Resources.IEmployee)b).EmployeeID;
					base.InternalOnPropertyChanged("CTOUTBY", _cashDrawerBaseData.CTOUTBY);
				}
						
				return (Welririx.Resources.IEmployee)b;
			}
			set
			{
				if (base.CanAutoLoad("CTOUTBY"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.CTOUTBY != Welririx.Core.Business.NullDefault.StringDefault) || 
					(value != null && _cashDrawerBaseData.CTOUTBY != (value).EmployeeID))
				{
					_cashDrawerBaseData.SetDirty("CTOUTBY");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "CountedOutBy");
					_cashDrawerBaseData.CTOUTBY = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "CountedOutBy", value);
					_cashDrawerBaseData.CTOUTBY = (value).EmployeeID;
				}
				_cashDrawerBaseData.SetNotNull("CTOUTBY");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CTOUTBY", _cashDrawerBaseData.CTOUTBY);
				}	
			}
		}
		
		/// <summary>
		/// CountedOutDateTime: 
		/// The date and time at which the drawer is counted out, if someone other than the cashier is counting the drawer. The Counted-Out Time will always be later than the Counted-In-Time which will always be later than the Started-On Time.
		/// </summary>
		public virtual System.DateTime CountedOutDateTime
		{
			get
			{
				if (base.CanAutoLoad("CTOUTDTTM"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CTOUTDTTM;
			}
			set
			{
				if (base.CanAutoLoad("CTOUTDTTM"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CTOUTDTTM != value)
				{
					_cashDrawerBaseData.SetDirty("CTOUTDTTM");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CTOUTDTTM");
					_cashDrawerBaseData.CTOUTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CTOUTDTTM");
					_cashDrawerBaseData.CTOUTDTTM = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CTOUTDTTM", _cashDrawerBaseData.CTOUTDTTM);
				}
			}
		}
		
		/// <summary>
		/// CreditCardAmount: 
		/// The total amount of all credit card payments received on this drawer. The screen will calculate the credit card total while the user enters the credit card payments.
		/// </summary>
		public virtual decimal CreditCardAmount
		{
			get
			{
				if (base.CanAutoLoad("CREDITCARDAMOUNT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CREDITCARDAMOUNT;
			}
			set
			{
				if (base.CanAutoLoad("CREDITCARDAMOUNT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CREDITCARDAMOUNT != value)
				{
					_cashDrawerBaseData.SetDirty("CREDITCARDAMOUNT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CREDITCARDAMOUNT");
					_cashDrawerBaseData.CREDITCARDAMOUNT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CREDITCARDAMOUNT");
					_cashDrawerBaseData.CREDITCARDAMOUNT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CREDITCARDAMOUNT", _cashDrawerBaseData.CREDITCARDAMOUNT);
				}
			}
		}
		
		/// <summary>
		/// CreditCardCount: 
		/// The total count of all credit card payments received on this drawer.
		/// </summary>
		public virtual System.Int32 CreditCardCount
		{
			get
			{
				if (base.CanAutoLoad("CREDITCARDCOUNT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.CREDITCARDCOUNT;
			}
			set
			{
				if (base.CanAutoLoad("CREDITCARDCOUNT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.CREDITCARDCOUNT != value)
				{
					_cashDrawerBaseData.SetDirty("CREDITCARDCOUNT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("CREDITCARDCOUNT");
					_cashDrawerBaseData.CREDITCARDCOUNT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("CREDITCARDCOUNT");
					_cashDrawerBaseData.CREDITCARDCOUNT = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CREDITCARDCOUNT", _cashDrawerBaseData.CREDITCARDCOUNT);
				}
			}
		}
		
		/// <summary>
		/// DebitCardAmount: 
		/// The total amount of all debit card payments received on this drawer. The screen will calculate the debit card total while the user enters the debit card payments.
		/// </summary>
		public virtual decimal DebitCardAmount
		{
			get
			{
				if (base.CanAutoLoad("DEBITAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.DEBITAMT;
			}
			set
			{
				if (base.CanAutoLoad("DEBITAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.DEBITAMT != value)
				{
					_cashDrawerBaseData.SetDirty("DEBITAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DEBITAMT");
					_cashDrawerBaseData.DEBITAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DEBITAMT");
					_cashDrawerBaseData.DEBITAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DEBITAMT", _cashDrawerBaseData.DEBITAMT);
				}
			}
		}
		
		/// <summary>
		/// DebitCardCount: 
		/// The total count of all debit card payments received on this drawer.
		/// </summary>
		public virtual System.Int32 DebitCardCount
		{
			get
			{
				if (base.CanAutoLoad("DEBITCT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.DEBITCT;
			}
			set
			{
				if (base.CanAutoLoad("DEBITCT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.DEBITCT != value)
				{
					_cashDrawerBaseData.SetDirty("DEBITCT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("DEBITCT");
					_cashDrawerBaseData.DEBITCT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DEBITCT");
					_cashDrawerBaseData.DEBITCT = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DEBITCT", _cashDrawerBaseData.DEBITCT);
				}
			}
		}
		
		/// <summary>
		/// DefaultRegisterGroup: 
		/// Will not be populated for Money Source Cash Drawers. The default Register Group is used to open the drawer. The default value is populated into all transactions from users with appropriate security.
		/// </summary>
		public virtual Welririx.Cashiering.IRegisterGroupSetup DefaultRegisterGroup
		{
			get
			{
				if (base.CanAutoLoad("DEFAULTREGISTERGROUPKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = 1;
					_cashDrawerBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
				}
						
				r = base.GetChild("Welririx.Cashiering.RegisterGroupSetup", "DefaultRegisterGroup", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IRegisterGroupSetup)b).RegisterGroupSetupKey = _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = ((IRegisterGroupSetup)b).RegisterGroupSetupKey;
					base.InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY);
				}
						
				return (IRegisterGroupSetup)b;
			}
			set
			{
				if (base.CanAutoLoad("DEFAULTREGISTERGROUPKEY"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
					(value != null && _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY != (value).RegisterGroupSetupKey))
				{
					_cashDrawerBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).RegisterGroupSetupKey == 0)
				{
					base.RemoveChild("Welririx.Cashiering.RegisterGroupSetup", "DefaultRegisterGroup");
					_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Cashiering.RegisterGroupSetup", "DefaultRegisterGroup", value);
					_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = (value).RegisterGroupSetupKey;
				}
				_cashDrawerBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY);
				}	
			}
		}
		
		/// <summary>
		/// DrawerStatus: 
		/// The various status that this drawer can be in. 
		/// </summary>
		public virtual Welririx.Cashiering.CashDrawerStatus DrawerStatus
		{
			get
			{
				if (base.CanAutoLoad("DRWRSTAT"))
				{
					base.LoadByKey();
				}
				string value = _cashDrawerBaseData.DRWRSTAT;
				if (value.Length == 0)
					return Welririx.Cashiering.CashDrawerStatus.None;
				else
					return (Welririx.Cashiering.CashDrawerStatus)value[0];
			}
			set
			{
				bool bNotifyPropertyChanged = false;
				if (base.CanAutoLoad("DRWRSTAT"))
				{
					base.LoadByKey();
				}
				
				if (_cashDrawerBaseData.DRWRSTAT != ((char)value).ToString())
				{
					_cashDrawerBaseData.SetDirty("DRWRSTAT");
					bNotifyPropertyChanged = true;
				}
				if (value == Welririx.Cashiering.CashDrawerStatus.None)
				{
					_cashDrawerBaseData.SetNull("DRWRSTAT");
					_cashDrawerBaseData.DRWRSTAT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("DRWRSTAT");
					_cashDrawerBaseData.DRWRSTAT = ((char)value).ToString();
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DRWRSTAT", _cashDrawerBaseData.DRWRSTAT);
				}
			}
		}

		
		public virtual Welririx.Cashiering.IDrawerTransactionCollection DrawerTransactions
		{
			get
			{
				Welririx.Core.Business.IComponent collection;
				Welririx.Core.Result r = base.GetChild("Welririx.Cashiering.DrawerTransactionCollection", "DrawerTransactions", out collection);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IDrawerTransactionCollection)collection).CashDrawer = _cashDrawerBaseData.DRWRKEY;
				}
				return (IDrawerTransactionCollection)collection;
			}
		}
		
		
		/// <summary>
		/// EscrowAmount: 
		/// The total amount of all escrow payments made from this drawer. A negative value indicates a payment amount and a positive value indicates a refund amount.
		/// </summary>
		public virtual decimal EscrowAmount
		{
			get
			{
				if (base.CanAutoLoad("ESCROWAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.ESCROWAMT;
			}
			set
			{
				if (base.CanAutoLoad("ESCROWAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.ESCROWAMT != value)
				{
					_cashDrawerBaseData.SetDirty("ESCROWAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("ESCROWAMT");
					_cashDrawerBaseData.ESCROWAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("ESCROWAMT");
					_cashDrawerBaseData.ESCROWAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("ESCROWAMT", _cashDrawerBaseData.ESCROWAMT);
				}
			}
		}
		
		/// <summary>
		/// EscrowCount: 
		/// The total number of escrow payments made from this drawer.
		/// </summary>
		public virtual System.Int32 EscrowCount
		{
			get
			{
				if (base.CanAutoLoad("ESCROWCT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.ESCROWCT;
			}
			set
			{
				if (base.CanAutoLoad("ESCROWCT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.ESCROWCT != value)
				{
					_cashDrawerBaseData.SetDirty("ESCROWCT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("ESCROWCT");
					_cashDrawerBaseData.ESCROWCT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("ESCROWCT");
					_cashDrawerBaseData.ESCROWCT = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("ESCROWCT", _cashDrawerBaseData.ESCROWCT);
				}
			}
		}
		
		/// <summary>
		/// MiscellaneousAmount: 
		/// The total amount of miscellaneous checks made from this drawer. A negative value indicates a payment amount and a positive value indicates a refund amount.
		/// </summary>
		public virtual decimal MiscellaneousAmount
		{
			get
			{
				if (base.CanAutoLoad("MISCAMT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.MISCAMT;
			}
			set
			{
				if (base.CanAutoLoad("MISCAMT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.MISCAMT != value)
				{
					_cashDrawerBaseData.SetDirty("MISCAMT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("MISCAMT");
					_cashDrawerBaseData.MISCAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("MISCAMT");
					_cashDrawerBaseData.MISCAMT = Math.Round(value, 4);
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("MISCAMT", _cashDrawerBaseData.MISCAMT);
				}
			}
		}
		
		/// <summary>
		/// MiscellaneousCount: 
		/// The total number of miscellaneous checks made from this drawer.
		/// </summary>
		public virtual System.Int32 MiscellaneousCount
		{
			get
			{
				if (base.CanAutoLoad("MISCCT"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.MISCCT;
			}
			set
			{
				if (base.CanAutoLoad("MISCCT"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.MISCCT != value)
				{
					_cashDrawerBaseData.SetDirty("MISCCT");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("MISCCT");
					_cashDrawerBaseData.MISCCT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("MISCCT");
					_cashDrawerBaseData.MISCCT = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("MISCCT", _cashDrawerBaseData.MISCCT);
				}
			}
		}

		/// <summary>
		/// OverageBudgetNumber: 
		/// The budget number to use when an overage occurs.
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber OverageBudgetNumber
		{
			get
			{
				if (base.CanAutoLoad("OBGTNO"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.OBGTNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_cashDrawerBaseData.OBGTNO = 1;
					_cashDrawerBaseData.SetNotNull("OBGTNO");
				}
						
				r = base.GetChild("Welririx.Resources.BudgetNumber", "OverageBudgetNumber", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IBudgetNumber)b).BudgetNumberKey = _cashDrawerBaseData.OBGTNO;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.OBGTNO = ((Welririx.Resources.IBudgetNumber)b).BudgetNumberKey;
					base.InternalOnPropertyChanged("OBGTNO", _cashDrawerBaseData.OBGTNO);
				}
						
				return (Welririx.Resources.IBudgetNumber)b;
			}
			set
			{
				if (base.CanAutoLoad("OBGTNO"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.OBGTNO != Welririx.Core.Business.NullDefault.IntDefault) || 
					(value != null && _cashDrawerBaseData.OBGTNO != (value).BudgetNumberKey))
				{
					_cashDrawerBaseData.SetDirty("OBGTNO");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).BudgetNumberKey == 0)
				{
					base.RemoveChild("Welririx.Resources.BudgetNumber", "OverageBudgetNumber");
					_cashDrawerBaseData.OBGTNO = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.BudgetNumber", "OverageBudgetNumber", value);
					_cashDrawerBaseData.OBGTNO = (value).BudgetNumberKey;
				}
				_cashDrawerBaseData.SetNotNull("OBGTNO");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("OBGTNO", _cashDrawerBaseData.OBGTNO);
				}	
			}
		}

		
		public virtual Welririx.Cashiering.IRegisterLogCollection RegisterLog
		{
			get
			{
				Welririx.Core.Business.IComponent collection;
				Welririx.Core.Result r = base.GetChild("Welririx.Cashiering.RegisterLogCollection", "RegisterLog", out collection);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IRegisterLogCollection)collection).CashDrawerKey = _cashDrawerBaseData.DRWRKEY;
				}
				return (IRegisterLogCollection)collection;
			}
		}
		
		/// <summary>
		/// ShortageBudgetNumber: 
		/// The budget number to use when a shortage occurs.
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber ShortageBudgetNumber
		{
			get
			{
				if (base.CanAutoLoad("SBGTNO"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.SBGTNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_cashDrawerBaseData.SBGTNO = 1;
					_cashDrawerBaseData.SetNotNull("SBGTNO");
				}
						
				r = base.GetChild("Welririx.Resources.BudgetNumber", "ShortageBudgetNumber", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IBudgetNumber)b).BudgetNumberKey = _cashDrawerBaseData.SBGTNO;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.SBGTNO = ((Welririx.Resources.IBudgetNumber)b).BudgetNumberKey;
					base.InternalOnPropertyChanged("SBGTNO", _cashDrawerBaseData.SBGTNO);
				}
						
				return (Welririx.Resources.IBudgetNumber)b;
			}
			set
			{
				if (base.CanAutoLoad("SBGTNO"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.SBGTNO != Welririx.Core.Business.NullDefault.IntDefault) || 
					(value != null && _cashDrawerBaseData.SBGTNO != (value).BudgetNumberKey))
				{
					_cashDrawerBaseData.SetDirty("SBGTNO");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).BudgetNumberKey == 0)
				{
					base.RemoveChild("Welririx.Resources.BudgetNumber", "ShortageBudgetNumber");
					_cashDrawerBaseData.SBGTNO = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.BudgetNumber", "ShortageBudgetNumber", value);
					_cashDrawerBaseData.SBGTNO = (value).BudgetNumberKey;
				}
				_cashDrawerBaseData.SetNotNull("SBGTNO");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("SBGTNO", _cashDrawerBaseData.SBGTNO);
				}	
			}
		}
		
		/// <summary>
		/// StartDateTime: 
		/// The date and time when the drawer was started. ('Start' in this context refers to the start of the drawer processing, which is triggered when the cashier opens their drawer.)
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
			get
			{
				if (base.CanAutoLoad("STARTDTTM"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.STARTDTTM;
			}
			set
			{
				if (base.CanAutoLoad("STARTDTTM"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.STARTDTTM != value)
				{
					_cashDrawerBaseData.SetDirty("STARTDTTM");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("STARTDTTM");
					_cashDrawerBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("STARTDTTM");
					_cashDrawerBaseData.STARTDTTM = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("STARTDTTM", _cashDrawerBaseData.STARTDTTM);
				}
			}
		}
		
		/// <summary>
		/// StatusDateTime: 
		/// The date and time when the last status was updated for the drawer.
		/// </summary>
		public virtual System.DateTime StatusDateTime
		{
			get
			{
				if (base.CanAutoLoad("STATDTTM"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.STATDTTM;
			}
			set
			{
				if (base.CanAutoLoad("STATDTTM"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.STATDTTM != value)
				{
					_cashDrawerBaseData.SetDirty("STATDTTM");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("STATDTTM");
					_cashDrawerBaseData.STATDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("STATDTTM");
					_cashDrawerBaseData.STATDTTM = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("STATDTTM", _cashDrawerBaseData.STATDTTM);
				}
			}
		}
		
		/// <summary>
		/// StopDateTime: 
		/// The date and time when the drawer is stopped. ('Stop' in this context refers to stop of the drawer processing which occurs when the cashier closes their drawer.)
		/// </summary>
		public virtual System.DateTime StopDateTime
		{
			get
			{
				if (base.CanAutoLoad("STOPDTTM"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.STOPDTTM;
			}
			set
			{
				if (base.CanAutoLoad("STOPDTTM"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.STOPDTTM != value)
				{
					_cashDrawerBaseData.SetDirty("STOPDTTM");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("STOPDTTM");
					_cashDrawerBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("STOPDTTM");
					_cashDrawerBaseData.STOPDTTM = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("STOPDTTM", _cashDrawerBaseData.STOPDTTM);
				}
			}
		}
		
		/// <summary>
		/// TrayNumber: 
		/// A Tray Number is identified to each Drawer. A given Tray can have several drawers over a period of time.
		/// </summary>
		public virtual System.String TrayNumber
		{
			get
			{
				if (base.CanAutoLoad("TRAYNO"))
				{
					base.LoadByKey();
				}
				return _cashDrawerBaseData.TRAYNO;
			}
			set
			{
				if (base.CanAutoLoad("TRAYNO"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				
				if (_cashDrawerBaseData.TRAYNO != value)
				{
					_cashDrawerBaseData.SetDirty("TRAYNO");
					bNotifyPropertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cashDrawerBaseData.SetNull("TRAYNO");
					_cashDrawerBaseData.TRAYNO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cashDrawerBaseData.SetNotNull("TRAYNO");
					_cashDrawerBaseData.TRAYNO = value;
				}
				
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("TRAYNO", _cashDrawerBaseData.TRAYNO);
				}
			}
		}
		
		/// <summary>
		/// Type: 
		/// A drawer can be cash and money source or just cash. Visual does not have money source functionality, so all drawers will be cash only. However, all operations assume money source functionality (ie if you open a drawer, you must also open the money source), which is why the drawer type is required.
		/// </summary>
		public virtual Welririx.Cashiering.ICashDrawerType Type
		{
			get
			{
				if (base.CanAutoLoad("DRWRTYPE"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.DRWRTYPE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_cashDrawerBaseData.DRWRTYPE = " ";
					_cashDrawerBaseData.SetNotNull("DRWRTYPE");
				}
						
				r = base.GetChild("Welririx.Cashiering.CashDrawerType", "Type", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((ICashDrawerType)b).Code = _cashDrawerBaseData.DRWRTYPE;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.DRWRTYPE = ((ICashDrawerType)b).Code;
					base.InternalOnPropertyChanged("DRWRTYPE", _cashDrawerBaseData.DRWRTYPE);
				}
						
				return (ICashDrawerType)b;
			}
			set
			{
				if (base.CanAutoLoad("DRWRTYPE"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.DRWRTYPE != Welririx.Core.Business.NullDefault.StringDefault) || 
					(value != null && _cashDrawerBaseData.DRWRTYPE != (value).Code))
				{
					_cashDrawerBaseData.SetDirty("DRWRTYPE");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).Code == "")
				{
					base.RemoveChild("Welririx.Cashiering.CashDrawerType", "Type");
					_cashDrawerBaseData.DRWRTYPE = " ";
				}
				else
				{
					base.SetChild("Welririx.Cashiering.CashDrawerType", "Type", value);
					_cashDrawerBaseData.DRWRTYPE = (value).Code;
				}
				_cashDrawerBaseData.SetNotNull("DRWRTYPE");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("DRWRTYPE", _cashDrawerBaseData.DRWRTYPE);
				}	
			}
		}
		
		/// <summary>
		/// UtilityPaymentBatch: 
		/// Each Cashiering Cash Drawer has only one Billing Payment Batch, but any Payment Batch can be linked to multiple Cash Drawers.
		/// </summary>
		public virtual Welririx.Billing.IPaymentBatch UtilityPaymentBatch
		{
			get
			{
				if (base.CanAutoLoad("CBATCHKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent b = null;
				if (_cashDrawerBaseData.CBATCHKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_cashDrawerBaseData.CBATCHKEY = 1;
					_cashDrawerBaseData.SetNotNull("CBATCHKEY");
				}
						
				r = base.GetChild("Welririx.Billing.PaymentBatch", "UtilityPaymentBatch", out b);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Billing.IPaymentBatch)b).BatchKey = _cashDrawerBaseData.CBATCHKEY;
				}
				else if (b != null)
				{
					_cashDrawerBaseData.CBATCHKEY = ((Welririx.Billing.IPaymentBatch)b).BatchKey;
					base.InternalOnPropertyChanged("CBATCHKEY", _cashDrawerBaseData.CBATCHKEY);
				}
						
				return (Welririx.Billing.IPaymentBatch)b;
			}
			set
			{
				if (base.CanAutoLoad("CBATCHKEY"))
				{
					base.LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if ((value == null && _cashDrawerBaseData.CBATCHKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
					(value != null && _cashDrawerBaseData.CBATCHKEY != (value).BatchKey))
				{
					_cashDrawerBaseData.SetDirty("CBATCHKEY");
					bNotifyPropertyChanged = true;
				}
				if (value == null || (value).BatchKey == 0)
				{
					base.RemoveChild("Welririx.Billing.PaymentBatch", "UtilityPaymentBatch");
					_cashDrawerBaseData.CBATCHKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.PaymentBatch", "UtilityPaymentBatch", value);
					_cashDrawerBaseData.CBATCHKEY = (value).BatchKey;
				}
				_cashDrawerBaseData.SetNotNull("CBATCHKEY");
				if (bNotifyPropertyChanged)
				{
					base.InternalOnPropertyChanged("CBATCHKEY", _cashDrawerBaseData.CBATCHKEY);
				}	
			}
		}

		static public Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_BATCHGROUP1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_BATCHGROUP";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"BATCHGROUP";
				oRelation.ToProdFamAndTable = @"Cashiering.DRAWERBATCHGROUP";
				oRelation.ToKey = @"CODE";
				oRelation.CommonID = "BatchGroup";
				oFKRelationships.Add("FK_CASHDRWR_BATCHGROUP1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_CASHIER1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_CASHIER";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"CASHIER";
				oRelation.ToProdFamAndTable = @"Resources.EMPLOYEE";
				oRelation.ToKey = @"EMPID";
				oRelation.CommonID = "CashDrawers";
				oFKRelationships.Add("FK_CASHDRWR_CASHIER1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_REGKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_REGKEY";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"REGKEY";
				oRelation.ToProdFamAndTable = @"Cashiering.CASHREGISTER";
				oRelation.ToKey = @"REGKEY";
				oRelation.CommonID = "CashDrawers";
				oFKRelationships.Add("FK_CASHDRWR_REGKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_CTINBY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_CTINBY";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"CTINBY";
				oRelation.ToProdFamAndTable = @"Resources.EMPLOYEE";
				oRelation.ToKey = @"EMPID";
				oRelation.CommonID = "CashDrawers";
				oFKRelationships.Add("FK_CASHDRWR_CTINBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_CTOUTBY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_CTOUTBY";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"CTOUTBY";
				oRelation.ToProdFamAndTable = @"Resources.EMPLOYEE";
				oRelation.ToKey = @"EMPID";
				oRelation.CommonID = "CashDrawers";
				oFKRelationships.Add("FK_CASHDRWR_CTOUTBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_DEFAULTREGGROUPSETUP1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_DEFAULTREGGROUPSETUP";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"DEFAULTREGISTERGROUPKEY";
				oRelation.ToProdFamAndTable = @"Cashiering.REGISTERGROUPSETUP";
				oRelation.ToKey = @"REGISTERGROUPSETUPKEY";
				oRelation.CommonID = "FK_DefaultRegGroupSetup";
				oFKRelationships.Add("FK_DEFAULTREGGROUPSETUP1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_OBGTNO_BGNUM1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_OBGTNO_BGNUM";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"OBGTNO";
				oRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
				oRelation.ToKey = @"BUDGETNUMBERKEY";
				oRelation.CommonID = "OverageFKBudgetNum";
				oFKRelationships.Add("FK_OBGTNO_BGNUM1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SBGTNO_BGNUM1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SBGTNO_BGNUM";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"SBGTNO";
				oRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
				oRelation.ToKey = @"BUDGETNUMBERKEY";
				oRelation.CommonID = "ShortageBudgetnumberFKBudgetNumber";
				oFKRelationships.Add("FK_SBGTNO_BGNUM1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_DRWRTYPE1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_DRWRTYPE";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"DRWRTYPE";
				oRelation.ToProdFamAndTable = @"Cashiering.CASHDRAWERTYPE";
				oRelation.ToKey = @"CODE";
				oRelation.CommonID = "CashDrawers";
				oFKRelationships.Add("FK_CASHDRWR_DRWRTYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHDRWR_CBATCHKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_CASHDRWR_CBATCHKEY";
				oRelation.FromProdFamAndTable = @"Cashiering.CASHDRAWER";
				oRelation.FromKey = @"CBATCHKEY";
				oRelation.ToProdFamAndTable = @"Billing.PAYBATCH";
				oRelation.ToKey = @"BATCHKEY";
				oRelation.CommonID = "CashDrawers";
				oFKRelationships.Add("FK_CASHDRWR_CBATCHKEY1", oRelation);
			}
			return oRes;
		}

		
		static public Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					Welririx.Core.Data.SchemaTable t;

					if (m_SchemaTable == null)
					{
						t = new Welririx.Core.Data.SchemaTable();
						t.Name = "CASHDRAWER";
						t.Owner = "Cashiering";
						t.CommonID = "CashDrawer";
						t.ProductFamily = "Cashiering";
						t.HasNullRec = true;
						t.Moniker = "Welririx.Cashiering.CashDrawer";
						t.TableType = (Welririx.Core.Data.TableType)'T';
						Welririx.Core.Data.SchemaColumn c;
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "ADDBY";
						c.CommonID = "AddedBy";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("ADDBY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "ADDDTTM";
						c.CommonID = "AddedDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "GETDATE()";
						c.HasCheckConstraint = false;
						t.Columns.Add("ADDDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "ADJAMT";
						c.CommonID = "AdjustmentTotal";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("ADJAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DEPAMT";
						c.CommonID = "BankDepositAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("DEPAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "BATCHGROUP";
						c.CommonID = "BatchGroup";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "Cashiering.DRAWERBATCHGROUP";
						c.FKeyAsCommonID = "Cashiering.DrawerBatchGroup";
						c.FKeyColName = "CODE";
						t.Columns.Add("BATCHGROUP", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DRWRKEY";
						c.CommonID = "CashDrawerKey";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						c.Key = @"PRIMARY";
						c.RefTable = @"ZEQ_CASHDRAWER";
						t.PrimaryKeyColl.Add(@"DRWRKEY");
						t.Columns.Add("DRWRKEY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DRWRNO";
						c.CommonID = "CashDrawerNumber";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 6;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("DRWRNO", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CASHIER";
						c.CommonID = "Cashier";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 12;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.EMPLOYEE";
						c.FKeyAsCommonID = "Resources.Employee";
						c.FKeyColName = "EMPID";
						t.Columns.Add("CASHIER", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CASHINAMT";
						c.CommonID = "CashInAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CASHINAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CASHLIMITAMT";
						c.CommonID = "CashLimitAmt";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CASHLIMITAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CASHOUTAMT";
						c.CommonID = "CashOutAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CASHOUTAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "REGKEY";
						c.CommonID = "CashRegister";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Cashiering.CASHREGISTER";
						c.FKeyAsCommonID = "Cashiering.CashRegister";
						c.FKeyColName = "REGKEY";
						t.Columns.Add("REGKEY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CHECKAMT";
						c.CommonID = "CheckAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CHECKAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CHECKCT";
						c.CommonID = "CheckCount";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CHECKCT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "COMMENTS";
						c.CommonID = "Comments";
						c.DataType = "L";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("COMMENTS", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "COMMENTS_SEARCH";
						c.CommonID = "";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 2000;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("COMMENTS_SEARCH", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CTINBY";
						c.CommonID = "CountedInBy";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 12;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.EMPLOYEE";
						c.FKeyAsCommonID = "Resources.Employee";
						c.FKeyColName = "EMPID";
						t.Columns.Add("CTINBY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CTINDTTM";
						c.CommonID = "CountedInDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CTINDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CTOUTBY";
						c.CommonID = "CountedOutBy";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 12;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.EMPLOYEE";
						c.FKeyAsCommonID = "Resources.Employee";
						c.FKeyColName = "EMPID";
						t.Columns.Add("CTOUTBY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CTOUTDTTM";
						c.CommonID = "CountedOutDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CTOUTDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CREDITCARDAMOUNT";
						c.CommonID = "CreditCardAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CREDITCARDAMOUNT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CREDITCARDCOUNT";
						c.CommonID = "CreditCardCount";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("CREDITCARDCOUNT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DEBITAMT";
						c.CommonID = "DebitCardAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("DEBITAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DEBITCT";
						c.CommonID = "DebitCardCount";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("DEBITCT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DEFAULTREGISTERGROUPKEY";
						c.CommonID = "DefaultRegisterGroup";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Cashiering.REGISTERGROUPSETUP";
						c.FKeyAsCommonID = "Cashiering.RegisterGroupSetup";
						c.FKeyColName = "REGISTERGROUPSETUPKEY";
						t.Columns.Add("DEFAULTREGISTERGROUPKEY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DRWRSTAT";
						c.CommonID = "DrawerStatus";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 6;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "A";
						c.HasCheckConstraint = true;
						t.Columns.Add("DRWRSTAT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "ESCROWAMT";
						c.CommonID = "EscrowAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("ESCROWAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "ESCROWCT";
						c.CommonID = "EscrowCount";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("ESCROWCT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "MODBY";
						c.CommonID = "LastModifiedBy";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("MODBY", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "MODDTTM";
						c.CommonID = "LastModifiedDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("MODDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "MISCAMT";
						c.CommonID = "MiscellaneousAmount";
						c.DataType = "C";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("MISCAMT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "MISCCT";
						c.CommonID = "MiscellaneousCount";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("MISCCT", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "OBGTNO";
						c.CommonID = "OverageBudgetNumber";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.BUDGETNUMBER";
						c.FKeyAsCommonID = "Resources.BudgetNumber";
						c.FKeyColName = "BUDGETNUMBERKEY";
						t.Columns.Add("OBGTNO", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "SBGTNO";
						c.CommonID = "ShortageBudgetNumber";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.BUDGETNUMBER";
						c.FKeyAsCommonID = "Resources.BudgetNumber";
						c.FKeyColName = "BUDGETNUMBERKEY";
						t.Columns.Add("SBGTNO", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "STARTDTTM";
						c.CommonID = "StartDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("STARTDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "STATDTTM";
						c.CommonID = "StatusDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("STATDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "STOPDTTM";
						c.CommonID = "StopDateTime";
						c.DataType = "T";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("STOPDTTM", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "TRAYNO";
						c.CommonID = "TrayNumber";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 6;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						t.Columns.Add("TRAYNO", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "DRWRTYPE";
						c.CommonID = "Type";
						c.DataType = "V";
						c.ParentObject = t;
						c.Length = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "Cashiering.CASHDRAWERTYPE";
						c.FKeyAsCommonID = "Cashiering.CashDrawerType";
						c.FKeyColName = "CODE";
						t.Columns.Add("DRWRTYPE", c);
						
						c = new Welririx.Core.Data.SchemaColumn();
						c.Name = "CBATCHKEY";
						c.CommonID = "UtilityPaymentBatch";
						c.DataType = "I";
						c.ParentObject = t;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Billing.PAYBATCH";
						c.FKeyAsCommonID = "Billing.PaymentBatch";
						c.FKeyColName = "BATCHKEY";
						t.Columns.Add("CBATCHKEY", c);
						
						m_SchemaTable = t;
					}
				}
			}
			
			oTable = m_SchemaTable;
			
			return oRes;
		}

		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("DrawerTransactions") == 0)
			{
				return "Cashiering.DrawerTransaction";
			}
			if (sFKCommonID.CompareTo("RegisterLog") == 0)
			{
				return "Cashiering.RegisterLog";
			}
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			
			oTable = null;
			oRes = Welririx.Cashiering.CashDrawerBase.GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oRes;
		}

		
		/// <summary>
		/// Obtain the value for the specified variable / value pair
		/// Function has been created as it isn't possible to index a component object unless we are using the default indexer.
		/// If this changes then this function should be replaced by code that directly indexs the object.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.ADDDTTM;
					break;
				case "ADJAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.ADJAMT;
					break;
				case "BATCHGROUP":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.BATCHGROUP;
					break;
				case "CASHIER":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CASHIER;
					break;
				case "CASHINAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CASHINAMT;
					break;
				case "CASHLIMITAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CASHLIMITAMT;
					break;
				case "CASHOUTAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CASHOUTAMT;
					break;
				case "CBATCHKEY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CBATCHKEY;
					break;
				case "CHECKAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CHECKAMT;
					break;
				case "CHECKCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CHECKCT;
					break;
				case "COMMENTS":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oRet = _cashDrawerBaseData.COMMENTS_SEARCH;
					break;
				case "CREDITCARDAMOUNT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CREDITCARDAMOUNT;
					break;
				case "CREDITCARDCOUNT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CREDITCARDCOUNT;
					break;
				case "CTINBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CTINBY;
					break;
				case "CTINDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CTINDTTM;
					break;
				case "CTOUTBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CTOUTBY;
					break;
				case "CTOUTDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.CTOUTDTTM;
					break;
				case "DEBITAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DEBITAMT;
					break;
				case "DEBITCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DEBITCT;
					break;
				case "DEFAULTREGISTERGROUPKEY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY;
					break;
				case "DEPAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DEPAMT;
					break;
				case "DRWRKEY":
					oRet = _cashDrawerBaseData.DRWRKEY;
					break;
				case "DRWRNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DRWRNO;
					break;
				case "DRWRSTAT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DRWRSTAT;
					break;
				case "DRWRTYPE":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.DRWRTYPE;
					break;
				case "ESCROWAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.ESCROWAMT;
					break;
				case "ESCROWCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.ESCROWCT;
					break;
				case "MISCAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.MISCAMT;
					break;
				case "MISCCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.MISCCT;
					break;
				case "MODBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.MODBY;
					break;
				case "MODDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.MODDTTM;
					break;
				case "OBGTNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.OBGTNO;
					break;
				case "REGKEY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.REGKEY;
					break;
				case "SBGTNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.SBGTNO;
					break;
				case "STARTDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.STARTDTTM;
					break;
				case "STATDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.STATDTTM;
					break;
				case "STOPDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.STOPDTTM;
					break;
				case "TRAYNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					oRet = _cashDrawerBaseData.TRAYNO;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}


		
		/// <summary>
		/// Check that all required fields are populated.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result r = Welririx.Core.Result.Success;
			Welririx.Core.Result rTemp = Welririx.Core.Result.Success;
			
			r = base.CheckAllRequired();
			if (IsNull("DRWRKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.pisNew) 
				r = r.Add(new Welririx.Core.Result(326384133258507L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CashDrawerKey", "CashDrawer")));
			if (IsNull("DRWRSTAT")) 
				r = r.Add(new Welririx.Core.Result(326384133258508L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "DrawerStatus", "CashDrawer")));
			
			return r;
		}
		
		/// <summary>
		/// Runs CheckInDatabase on children.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result res = Welririx.Core.Result.Success; 
			Welririx.Core.Result resChild = Welririx.Core.Result.Success;
			
			res = base.CheckChildrenInDatabase();
			
			if (BatchGroup != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)BatchGroup).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258509L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BatchGroup")));
					res = res.Add(resChild);
				}
				else if (IsDirty("BATCHGROUP") && !((Welririx.Core.Business.IComponent)BatchGroup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)BatchGroup).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BatchGroup")));
				}
				else
				{
					BatchGroup = BatchGroup;
				}
			}
			if (Cashier != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)Cashier).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258510L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Cashier")));
					res = res.Add(resChild);
				}
				else if (IsDirty("CASHIER") && !((Welririx.Core.Business.IComponent)Cashier).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Cashier).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Cashier")));
				}
				else
				{
					Cashier = Cashier;
				}
			}
			if (CashRegister != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)CashRegister).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258511L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CashRegister")));
					res = res.Add(resChild);
				}
				else if (IsDirty("REGKEY") && !((Welririx.Core.Business.IComponent)CashRegister).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)CashRegister).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CashRegister")));
				}
				else
				{
					CashRegister = CashRegister;
				}
			}
			if (CountedInBy != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)CountedInBy).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258512L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CountedInBy")));
					res = res.Add(resChild);
				}
				else if (IsDirty("CTINBY") && !((Welririx.Core.Business.IComponent)CountedInBy).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)CountedInBy).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CountedInBy")));
				}
				else
				{
					CountedInBy = CountedInBy;
				}
			}
			if (CountedOutBy != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)CountedOutBy).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258513L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CountedOutBy")));
					res = res.Add(resChild);
				}
				else if (IsDirty("CTOUTBY") && !((Welririx.Core.Business.IComponent)CountedOutBy).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)CountedOutBy).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CountedOutBy")));
				}
				else
				{
					CountedOutBy = CountedOutBy;
				}
			}
			if (DefaultRegisterGroup != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)DefaultRegisterGroup).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258514L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DefaultRegisterGroup")));
					res = res.Add(resChild);
				}
				else if (IsDirty("DEFAULTREGISTERGROUPKEY") && !((Welririx.Core.Business.IComponent)DefaultRegisterGroup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)DefaultRegisterGroup).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DefaultRegisterGroup")));
				}
				else
				{
					DefaultRegisterGroup = DefaultRegisterGroup;
				}
			}
			if (OverageBudgetNumber != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)OverageBudgetNumber).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258515L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "OverageBudgetNumber")));
					res = res.Add(resChild);
				}
				else if (IsDirty("OBGTNO") && !((Welririx.Core.Business.IComponent)OverageBudgetNumber).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)OverageBudgetNumber).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "OverageBudgetNumber")));
				}
				else
				{
					OverageBudgetNumber = OverageBudgetNumber;
				}
			}
			if (ShortageBudgetNumber != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)ShortageBudgetNumber).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258516L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ShortageBudgetNumber")));
					res = res.Add(resChild);
				}
				else if (IsDirty("SBGTNO") && !((Welririx.Core.Business.IComponent)ShortageBudgetNumber).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ShortageBudgetNumber).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ShortageBudgetNumber")));
				}
				else
				{
					ShortageBudgetNumber = ShortageBudgetNumber;
				}
			}
			if (Type != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)Type).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258517L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Type")));
					res = res.Add(resChild);
				}
				else if (IsDirty("DRWRTYPE") && !((Welririx.Core.Business.IComponent)Type).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Type).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Type")));
				}
				else
				{
					Type = Type;
				}
			}
			if (UtilityPaymentBatch != null)
			{ 
				resChild = ((Welririx.Core.Business.IComponent)UtilityPaymentBatch).CheckInDatabase();
				if (!resChild.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(326384133258518L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UtilityPaymentBatch")));
					res = res.Add(resChild);
				}
				else if (IsDirty("CBATCHKEY") && !((Welririx.Core.Business.IComponent)UtilityPaymentBatch).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)UtilityPaymentBatch).IsLoaded)	
				{
					res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UtilityPaymentBatch")));
				}
				else
				{
					UtilityPaymentBatch = UtilityPaymentBatch;
				}
			}
			
			return res;
		}
		
		/// <summary>
		/// (Re)Populate the component with its default values. 
		/// </summary>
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

		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		[Welririx.Core.Attributes.ClientVisibility (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Server)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _cashDrawerBaseData; }
		}

		/// <summary>
		/// Sets the value for the specified variable / value pair 
		/// Function has been created as it isn't possible to index a component object unless we are using the default indexer.
		/// If this changes then this function should be replaced by code that directly indexs the object.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.ADDBY)
						{
							_cashDrawerBaseData.SetDirty("ADDBY");
							_cashDrawerBaseData.ADDBY = (String)value;
							base.InternalOnPropertyChanged("ADDBY", _cashDrawerBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("ADDBY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("ADDBY");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.ADDDTTM)
						{
							_cashDrawerBaseData.SetDirty("ADDDTTM");
							_cashDrawerBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", _cashDrawerBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("ADDDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "ADJAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.ADJAMT)
						{
							_cashDrawerBaseData.SetDirty("ADJAMT");
							_cashDrawerBaseData.ADJAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("ADJAMT", _cashDrawerBaseData.ADJAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("ADJAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("ADJAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "BATCHGROUP":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.BATCHGROUP)
						{
							_cashDrawerBaseData.SetDirty("BATCHGROUP");
							_cashDrawerBaseData.BATCHGROUP = (String)value;
							base.InternalOnPropertyChanged("BATCHGROUP", _cashDrawerBaseData.BATCHGROUP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("BATCHGROUP");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("BATCHGROUP");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CASHIER":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.CASHIER)
						{
							_cashDrawerBaseData.SetDirty("CASHIER");
							_cashDrawerBaseData.CASHIER = (String)value;
							base.InternalOnPropertyChanged("CASHIER", _cashDrawerBaseData.CASHIER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CASHINAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.CASHINAMT)
						{
							_cashDrawerBaseData.SetDirty("CASHINAMT");
							_cashDrawerBaseData.CASHINAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("CASHINAMT", _cashDrawerBaseData.CASHINAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CASHINAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CASHINAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "CASHLIMITAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.CASHLIMITAMT)
						{
							_cashDrawerBaseData.SetDirty("CASHLIMITAMT");
							_cashDrawerBaseData.CASHLIMITAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("CASHLIMITAMT", _cashDrawerBaseData.CASHLIMITAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CASHLIMITAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CASHLIMITAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "CASHOUTAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.CASHOUTAMT)
						{
							_cashDrawerBaseData.SetDirty("CASHOUTAMT");
							_cashDrawerBaseData.CASHOUTAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("CASHOUTAMT", _cashDrawerBaseData.CASHOUTAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CASHOUTAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CASHOUTAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "CBATCHKEY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.CBATCHKEY)
						{
							_cashDrawerBaseData.SetDirty("CBATCHKEY");
							_cashDrawerBaseData.CBATCHKEY = (Int32)value;
							base.InternalOnPropertyChanged("CBATCHKEY", _cashDrawerBaseData.CBATCHKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CHECKAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.CHECKAMT)
						{
							_cashDrawerBaseData.SetDirty("CHECKAMT");
							_cashDrawerBaseData.CHECKAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("CHECKAMT", _cashDrawerBaseData.CHECKAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CHECKAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CHECKAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "CHECKCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.CHECKCT)
						{
							_cashDrawerBaseData.SetDirty("CHECKCT");
							_cashDrawerBaseData.CHECKCT = (Int32)value;
							base.InternalOnPropertyChanged("CHECKCT", _cashDrawerBaseData.CHECKCT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CHECKCT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CHECKCT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.COMMENTS)
						{
							_cashDrawerBaseData.SetDirty("COMMENTS");
							_cashDrawerBaseData.COMMENTS = (String)value;
							base.InternalOnPropertyChanged("COMMENTS", _cashDrawerBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("COMMENTS");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("COMMENTS");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.COMMENTS_SEARCH)
						{
							_cashDrawerBaseData.SetDirty("COMMENTS_SEARCH");
							_cashDrawerBaseData.COMMENTS_SEARCH = (String)value;
							base.InternalOnPropertyChanged("COMMENTS", _cashDrawerBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("COMMENTS_SEARCH");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CREDITCARDAMOUNT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.CREDITCARDAMOUNT)
						{
							_cashDrawerBaseData.SetDirty("CREDITCARDAMOUNT");
							_cashDrawerBaseData.CREDITCARDAMOUNT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("CREDITCARDAMOUNT", _cashDrawerBaseData.CREDITCARDAMOUNT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CREDITCARDAMOUNT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CREDITCARDAMOUNT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "CREDITCARDCOUNT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.CREDITCARDCOUNT)
						{
							_cashDrawerBaseData.SetDirty("CREDITCARDCOUNT");
							_cashDrawerBaseData.CREDITCARDCOUNT = (Int32)value;
							base.InternalOnPropertyChanged("CREDITCARDCOUNT", _cashDrawerBaseData.CREDITCARDCOUNT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CREDITCARDCOUNT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CREDITCARDCOUNT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CTINBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.CTINBY)
						{
							_cashDrawerBaseData.SetDirty("CTINBY");
							_cashDrawerBaseData.CTINBY = (String)value;
							base.InternalOnPropertyChanged("CTINBY", _cashDrawerBaseData.CTINBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CTINDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.CTINDTTM)
						{
							_cashDrawerBaseData.SetDirty("CTINDTTM");
							_cashDrawerBaseData.CTINDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("CTINDTTM", _cashDrawerBaseData.CTINDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CTINDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CTINDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "CTOUTBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.CTOUTBY)
						{
							_cashDrawerBaseData.SetDirty("CTOUTBY");
							_cashDrawerBaseData.CTOUTBY = (String)value;
							base.InternalOnPropertyChanged("CTOUTBY", _cashDrawerBaseData.CTOUTBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "CTOUTDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.CTOUTDTTM)
						{
							_cashDrawerBaseData.SetDirty("CTOUTDTTM");
							_cashDrawerBaseData.CTOUTDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("CTOUTDTTM", _cashDrawerBaseData.CTOUTDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("CTOUTDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("CTOUTDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "DEBITAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.DEBITAMT)
						{
							_cashDrawerBaseData.SetDirty("DEBITAMT");
							_cashDrawerBaseData.DEBITAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("DEBITAMT", _cashDrawerBaseData.DEBITAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DEBITAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DEBITAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "DEBITCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.DEBITCT)
						{
							_cashDrawerBaseData.SetDirty("DEBITCT");
							_cashDrawerBaseData.DEBITCT = (Int32)value;
							base.InternalOnPropertyChanged("DEBITCT", _cashDrawerBaseData.DEBITCT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DEBITCT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DEBITCT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DEFAULTREGISTERGROUPKEY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY)
						{
							_cashDrawerBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
							_cashDrawerBaseData.DEFAULTREGISTERGROUPKEY = (Int32)value;
							base.InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _cashDrawerBaseData.DEFAULTREGISTERGROUPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DEPAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.DEPAMT)
						{
							_cashDrawerBaseData.SetDirty("DEPAMT");
							_cashDrawerBaseData.DEPAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("DEPAMT", _cashDrawerBaseData.DEPAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DEPAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DEPAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "DRWRKEY":
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.DRWRKEY)
						{
							_cashDrawerBaseData.SetDirty("DRWRKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_cashDrawerBaseData.DRWRKEY = (Int32)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("DRWRKEY", _cashDrawerBaseData.DRWRKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DRWRNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.DRWRNO)
						{
							_cashDrawerBaseData.SetDirty("DRWRNO");
							_cashDrawerBaseData.DRWRNO = (String)value;
							base.InternalOnPropertyChanged("DRWRNO", _cashDrawerBaseData.DRWRNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DRWRNO");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DRWRNO");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DRWRSTAT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is Welririx.Cashiering.CashDrawerStatus?)
					{
						base.SetProperty("DrawerStatus", value);
					}
					else if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.DRWRSTAT)
						{
							_cashDrawerBaseData.SetDirty("DRWRSTAT");
							_cashDrawerBaseData.DRWRSTAT = (String)value;
							base.InternalOnPropertyChanged("DRWRSTAT", _cashDrawerBaseData.DRWRSTAT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("DRWRSTAT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("DRWRSTAT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DRWRTYPE":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.DRWRTYPE)
						{
							_cashDrawerBaseData.SetDirty("DRWRTYPE");
							_cashDrawerBaseData.DRWRTYPE = (String)value;
							base.InternalOnPropertyChanged("DRWRTYPE", _cashDrawerBaseData.DRWRTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ESCROWAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.ESCROWAMT)
						{
							_cashDrawerBaseData.SetDirty("ESCROWAMT");
							_cashDrawerBaseData.ESCROWAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("ESCROWAMT", _cashDrawerBaseData.ESCROWAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("ESCROWAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("ESCROWAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "ESCROWCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.ESCROWCT)
						{
							_cashDrawerBaseData.SetDirty("ESCROWCT");
							_cashDrawerBaseData.ESCROWCT = (Int32)value;
							base.InternalOnPropertyChanged("ESCROWCT", _cashDrawerBaseData.ESCROWCT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("ESCROWCT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("ESCROWCT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MISCAMT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((Decimal)value != _cashDrawerBaseData.MISCAMT)
						{
							_cashDrawerBaseData.SetDirty("MISCAMT");
							_cashDrawerBaseData.MISCAMT = Math.Round((Decimal)value, 4);
							base.InternalOnPropertyChanged("MISCAMT", _cashDrawerBaseData.MISCAMT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("MISCAMT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("MISCAMT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
					}
					break;
				case "MISCCT":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.MISCCT)
						{
							_cashDrawerBaseData.SetDirty("MISCCT");
							_cashDrawerBaseData.MISCCT = (Int32)value;
							base.InternalOnPropertyChanged("MISCCT", _cashDrawerBaseData.MISCCT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("MISCCT");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("MISCCT");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.MODBY)
						{
							_cashDrawerBaseData.SetDirty("MODBY");
							_cashDrawerBaseData.MODBY = (String)value;
							base.InternalOnPropertyChanged("MODBY", _cashDrawerBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("MODBY");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("MODBY");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.MODDTTM)
						{
							_cashDrawerBaseData.SetDirty("MODDTTM");
							_cashDrawerBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", _cashDrawerBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("MODDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("MODDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "OBGTNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.OBGTNO)
						{
							_cashDrawerBaseData.SetDirty("OBGTNO");
							_cashDrawerBaseData.OBGTNO = (Int32)value;
							base.InternalOnPropertyChanged("OBGTNO", _cashDrawerBaseData.OBGTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "REGKEY":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.REGKEY)
						{
							_cashDrawerBaseData.SetDirty("REGKEY");
							_cashDrawerBaseData.REGKEY = (Int32)value;
							base.InternalOnPropertyChanged("REGKEY", _cashDrawerBaseData.REGKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SBGTNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((Int32)value != _cashDrawerBaseData.SBGTNO)
						{
							_cashDrawerBaseData.SetDirty("SBGTNO");
							_cashDrawerBaseData.SBGTNO = (Int32)value;
							base.InternalOnPropertyChanged("SBGTNO", _cashDrawerBaseData.SBGTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "STARTDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.STARTDTTM)
						{
							_cashDrawerBaseData.SetDirty("STARTDTTM");
							_cashDrawerBaseData.STARTDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("STARTDTTM", _cashDrawerBaseData.STARTDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("STARTDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "STATDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.STATDTTM)
						{
							_cashDrawerBaseData.SetDirty("STATDTTM");
							_cashDrawerBaseData.STATDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("STATDTTM", _cashDrawerBaseData.STATDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("STATDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("STATDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "STOPDTTM":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashDrawerBaseData.STOPDTTM)
						{
							_cashDrawerBaseData.SetDirty("STOPDTTM");
							_cashDrawerBaseData.STOPDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("STOPDTTM", _cashDrawerBaseData.STOPDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("STOPDTTM");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("STOPDTTM");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "TRAYNO":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is System.String)
					{
						if ((String)value != _cashDrawerBaseData.TRAYNO)
						{
							_cashDrawerBaseData.SetDirty("TRAYNO");
							_cashDrawerBaseData.TRAYNO = (String)value;
							base.InternalOnPropertyChanged("TRAYNO", _cashDrawerBaseData.TRAYNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_cashDrawerBaseData.SetNull("TRAYNO");
						}
						else
						{
							_cashDrawerBaseData.SetNotNull("TRAYNO");
						}

					}
					else
					{
						oRes = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					oRes = base.SetDataValue(name, value);
					break;
			}
			return oRes;
		}



		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CashDrawerBaseData : Welririx.Core.Business.ComponentData<CashDrawerBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public decimal ADJAMT;
			public string BATCHGROUP;
			public System.Int32 DRWRKEY;
			public string DRWRNO;
			public string CASHIER;
			public decimal CASHINAMT;
			public decimal CASHLIMITAMT;
			public decimal CASHOUTAMT;
			public System.Int32 REGKEY;
			public decimal CHECKAMT;
			public System.Int32 CHECKCT;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string CTINBY;
			public System.DateTime CTINDTTM;
			public string CTOUTBY;
			public System.DateTime CTOUTDTTM;
			public decimal CREDITCARDAMOUNT;
			public System.Int32 CREDITCARDCOUNT;
			public decimal DEBITAMT;
			public System.Int32 DEBITCT;
			public System.Int32 DEFAULTREGISTERGROUPKEY;
			public decimal DEPAMT;
			public string DRWRSTAT;
			public string DRWRTYPE;
			public decimal ESCROWAMT;
			public System.Int32 ESCROWCT;
			public decimal MISCAMT;
			public System.Int32 MISCCT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 OBGTNO;
			public System.Int32 SBGTNO;
			public System.DateTime STARTDTTM;
			public System.DateTime STATDTTM;
			public System.DateTime STOPDTTM;
			public string TRAYNO;
			public System.Int32 CBATCHKEY;
			public CashDrawerBaseData() : base(40)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int returnVal = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						returnVal = 0;
						break;
					case "ADDDTTM":
						returnVal = 1;
						break;
					case "ADJAMT":
						returnVal = 2;
						break;
					case "BATCHGROUP":
						returnVal = 3;
						break;
					case "CASHIER":
						returnVal = 4;
						break;
					case "CASHINAMT":
						returnVal = 5;
						break;
					case "CASHLIMITAMT":
						returnVal = 6;
						break;
					case "CASHOUTAMT":
						returnVal = 7;
						break;
					case "CBATCHKEY":
						returnVal = 8;
						break;
					case "CHECKAMT":
						returnVal = 9;
						break;
					case "CHECKCT":
						returnVal = 10;
						break;
					case "COMMENTS":
						returnVal = 11;
						break;
					case "COMMENTS_SEARCH":
						returnVal = 12;
						break;
					case "CREDITCARDAMOUNT":
						returnVal = 13;
						break;
					case "CREDITCARDCOUNT":
						returnVal = 14;
						break;
					case "CTINBY":
						returnVal = 15;
						break;
					case "CTINDTTM":
						returnVal = 16;
						break;
					case "CTOUTBY":
						returnVal = 17;
						break;
					case "CTOUTDTTM":
						returnVal = 18;
						break;
					case "DEBITAMT":
						returnVal = 19;
						break;
					case "DEBITCT":
						returnVal = 20;
						break;
					case "DEFAULTREGISTERGROUPKEY":
						returnVal = 21;
						break;
					case "DEPAMT":
						returnVal = 22;
						break;
					case "DRWRKEY":
						returnVal = 23;
						break;
					case "DRWRNO":
						returnVal = 24;
						break;
					case "DRWRSTAT":
						returnVal = 25;
						break;
					case "DRWRTYPE":
						returnVal = 26;
						break;
					case "ESCROWAMT":
						returnVal = 27;
						break;
					case "ESCROWCT":
						returnVal = 28;
						break;
					case "MISCAMT":
						returnVal = 29;
						break;
					case "MISCCT":
						returnVal = 30;
						break;
					case "MODBY":
						returnVal = 31;
						break;
					case "MODDTTM":
						returnVal = 32;
						break;
					case "OBGTNO":
						returnVal = 33;
						break;
					case "REGKEY":
						returnVal = 34;
						break;
					case "SBGTNO":
						returnVal = 35;
						break;
					case "STARTDTTM":
						returnVal = 36;
						break;
					case "STATDTTM":
						returnVal = 37;
						break;
					case "STOPDTTM":
						returnVal = 38;
						break;
					case "TRAYNO":
						returnVal = 39;
						break;
				}			
				return returnVal;
			}
			
			/// <summary>
			/// Copy the contents of one CashDrawerBaseData instance into another.
			/// </summary>
			protected override void Copy(CashDrawerBaseData from, CashDrawerBaseData to)
			{
				to.ADDBY = from.ADDBY; 
				to.ADDDTTM = from.ADDDTTM; 
				to.ADJAMT = from.ADJAMT; 
				to.BATCHGROUP = from.BATCHGROUP; 
				to.CASHIER = from.CASHIER; 
				to.CASHINAMT = from.CASHINAMT; 
				to.CASHLIMITAMT = from.CASHLIMITAMT; 
				to.CASHOUTAMT = from.CASHOUTAMT; 
				to.CBATCHKEY = from.CBATCHKEY; 
				to.CHECKAMT = from.CHECKAMT; 
				to.CHECKCT = from.CHECKCT; 
				to.COMMENTS = from.COMMENTS; 
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH; 
				to.CREDITCARDAMOUNT = from.CREDITCARDAMOUNT; 
				to.CREDITCARDCOUNT = from.CREDITCARDCOUNT; 
				to.CTINBY = from.CTINBY; 
				to.CTINDTTM = from.CTINDTTM; 
				to.CTOUTBY = from.CTOUTBY; 
				to.CTOUTDTTM = from.CTOUTDTTM; 
				to.DEBITAMT = from.DEBITAMT; 
				to.DEBITCT = from.DEBITCT; 
				to.DEFAULTREGISTERGROUPKEY = from.DEFAULTREGISTERGROUPKEY; 
				to.DEPAMT = from.DEPAMT; 
				to.DRWRKEY = from.DRWRKEY; 
				to.DRWRNO = from.DRWRNO; 
				to.DRWRSTAT = from.DRWRSTAT; 
				to.DRWRTYPE = from.DRWRTYPE; 
				to.ESCROWAMT = from.ESCROWAMT; 
				to.ESCROWCT = from.ESCROWCT; 
				to.MISCAMT = from.MISCAMT; 
				to.MISCCT = from.MISCCT; 
				to.MODBY = from.MODBY; 
				to.MODDTTM = from.MODDTTM; 
				to.OBGTNO = from.OBGTNO; 
				to.REGKEY = from.REGKEY; 
				to.SBGTNO = from.SBGTNO; 
				to.STARTDTTM = from.STARTDTTM; 
				to.STATDTTM = from.STATDTTM; 
				to.STOPDTTM = from.STOPDTTM; 
				to.TRAYNO = from.TRAYNO; 
			}
		}
	}
}
