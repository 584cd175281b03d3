using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Cashiering;

namespace Welririx.Cashiering
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RegisterTransactionBase : Welririx.Core.Business.Component, Welririx.Cashiering.IRegisterTransactionBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private RegisterTransactionBase.RegisterTransactionBaseData _registerTransactionBaseData = new RegisterTransactionBase.RegisterTransactionBaseData();

		public RegisterTransactionBase() : base()
		{
			m_sTableName = "REGISTERTRANSACTION";
			KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));
			SetDefaultValues();
		}

		public RegisterTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "REGISTERTRANSACTION";
			KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));
			SetDefaultValues();
		}

		public virtual Welririx.Resources.IEmployee AssociatedEmployee
		{
			get
			{
				if (CanAutoLoad("ASSOCIATEDEMPLOYEE"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.ASSOCIATEDEMPLOYEE == NullDefault.StringDefault))
				{
			  		_registerTransactionBaseData.ASSOCIATEDEMPLOYEE = (" ");
			  		_registerTransactionBaseData.SetNotNull("ASSOCIATEDEMPLOYEE");
				}
				result = GetChild("Welririx.Resources.Employee", "AssociatedEmployee", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployeeBase)value).EmployeeID = _registerTransactionBaseData.ASSOCIATEDEMPLOYEE;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.ASSOCIATEDEMPLOYEE = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
						InternalOnPropertyChanged("ASSOCIATEDEMPLOYEE", _registerTransactionBaseData.ASSOCIATEDEMPLOYEE);
					}
			  	}
				return (Welririx.Resources.IEmployee)value;
			}

			set
			{
				if (CanAutoLoad("ASSOCIATEDEMPLOYEE"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.ASSOCIATEDEMPLOYEE != NullDefault.StringDefault) || (value != null && _registerTransactionBaseData.ASSOCIATEDEMPLOYEE != value.EmployeeID))
				{
			  		_registerTransactionBaseData.SetDirty("ASSOCIATEDEMPLOYEE");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", "AssociatedEmployee");
					_registerTransactionBaseData.ASSOCIATEDEMPLOYEE = (" ");
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssociatedEmployee", (IComponent)value);
					_registerTransactionBaseData.ASSOCIATEDEMPLOYEE = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_registerTransactionBaseData.SetNotNull("ASSOCIATEDEMPLOYEE");
				if (isChanged)
				{
					InternalOnPropertyChanged("ASSOCIATEDEMPLOYEE", _registerTransactionBaseData.ASSOCIATEDEMPLOYEE);
				}
			}
		}

		public virtual Welririx.Cashiering.ICashDrawer CashDrawer
		{
			get
			{
				if (CanAutoLoad("DRWRKEY"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.DRWRKEY == NullDefault.IntDefault))
				{
			  		_registerTransactionBaseData.DRWRKEY = (1);
			  		_registerTransactionBaseData.SetNotNull("DRWRKEY");
				}
				result = GetChild("Welririx.Cashiering.CashDrawer", "CashDrawer", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Cashiering.ICashDrawerBase)value).CashDrawerKey = _registerTransactionBaseData.DRWRKEY;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.DRWRKEY = ((Welririx.Cashiering.ICashDrawerBase)value).CashDrawerKey;
						InternalOnPropertyChanged("DRWRKEY", _registerTransactionBaseData.DRWRKEY);
					}
			  	}
				return (Welririx.Cashiering.ICashDrawer)value;
			}

			set
			{
				if (CanAutoLoad("DRWRKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.DRWRKEY != NullDefault.IntDefault) || (value != null && _registerTransactionBaseData.DRWRKEY != value.CashDrawerKey))
				{
			  		_registerTransactionBaseData.SetDirty("DRWRKEY");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Cashiering.ICashDrawerBase)value).CashDrawerKey == 0))
				{
					RemoveChild("Welririx.Cashiering.CashDrawer", "CashDrawer");
					_registerTransactionBaseData.DRWRKEY = (1);
				}
				else
				{
					SetChild("Welririx.Cashiering.CashDrawer", "CashDrawer", (IComponent)value);
					_registerTransactionBaseData.DRWRKEY = ((Welririx.Cashiering.ICashDrawerBase)value).CashDrawerKey;
				}
				_registerTransactionBaseData.SetNotNull("DRWRKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("DRWRKEY", _registerTransactionBaseData.DRWRKEY);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee Cashier
		{
			get
			{
				if (CanAutoLoad("TRANBY"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.TRANBY == NullDefault.StringDefault))
				{
			  		_registerTransactionBaseData.TRANBY = (" ");
			  		_registerTransactionBaseData.SetNotNull("TRANBY");
				}
				result = GetChild("Welririx.Resources.Employee", "Cashier", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployeeBase)value).EmployeeID = _registerTransactionBaseData.TRANBY;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.TRANBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
						InternalOnPropertyChanged("TRANBY", _registerTransactionBaseData.TRANBY);
					}
			  	}
				return (Welririx.Resources.IEmployee)value;
			}

			set
			{
				if (CanAutoLoad("TRANBY"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.TRANBY != NullDefault.StringDefault) || (value != null && _registerTransactionBaseData.TRANBY != value.EmployeeID))
				{
			  		_registerTransactionBaseData.SetDirty("TRANBY");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", "Cashier");
					_registerTransactionBaseData.TRANBY = (" ");
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Cashier", (IComponent)value);
					_registerTransactionBaseData.TRANBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_registerTransactionBaseData.SetNotNull("TRANBY");
				if (isChanged)
				{
					InternalOnPropertyChanged("TRANBY", _registerTransactionBaseData.TRANBY);
				}
			}
		}

		public virtual Welririx.Cashiering.ICashRegister CashRegister
		{
			get
			{
				if (CanAutoLoad("REGKEY"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.REGKEY == NullDefault.IntDefault))
				{
			  		_registerTransactionBaseData.REGKEY = (1);
			  		_registerTransactionBaseData.SetNotNull("REGKEY");
				}
				result = GetChild("Welririx.Cashiering.CashRegister", "CashRegister", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Cashiering.ICashRegisterBase)value).CashRegisterKey = _registerTransactionBaseData.REGKEY;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.REGKEY = ((Welririx.Cashiering.ICashRegisterBase)value).CashRegisterKey;
						InternalOnPropertyChanged("REGKEY", _registerTransactionBaseData.REGKEY);
					}
			  	}
				return (Welririx.Cashiering.ICashRegister)value;
			}

			set
			{
				if (CanAutoLoad("REGKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.REGKEY != NullDefault.IntDefault) || (value != null && _registerTransactionBaseData.REGKEY != value.CashRegisterKey))
				{
			  		_registerTransactionBaseData.SetDirty("REGKEY");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Cashiering.ICashRegisterBase)value).CashRegisterKey == 0))
				{
					RemoveChild("Welririx.Cashiering.CashRegister", "CashRegister");
					_registerTransactionBaseData.REGKEY = (1);
				}
				else
				{
					SetChild("Welririx.Cashiering.CashRegister", "CashRegister", (IComponent)value);
					_registerTransactionBaseData.REGKEY = ((Welririx.Cashiering.ICashRegisterBase)value).CashRegisterKey;
				}
				_registerTransactionBaseData.SetNotNull("REGKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("REGKEY", _registerTransactionBaseData.REGKEY);
				}
			}
		}

		public virtual Welririx.Cashiering.IChargeCollection Charges
		{
			get
			{
				IComponent childCollection;
				Result result = GetChild("Welririx.Cashiering.ChargeCollection", "Charges", out childCollection);
				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IChargeCollectionBase)childCollection).RegisterTransaction = _registerTransactionBaseData.REGTRANNO;
				}

				return (Welririx.Cashiering.IChargeCollection)childCollection;
			}
		}

		public virtual Welririx.Resources.IContact Contact
		{
			get
			{
				if (CanAutoLoad("CONTACT"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.CONTACT == NullDefault.IntDefault))
				{
			  		_registerTransactionBaseData.CONTACT = (1);
			  		_registerTransactionBaseData.SetNotNull("CONTACT");
				}
				result = GetChild("Welririx.Resources.Contact", "Contact", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IContactBase)value).ContactKey = _registerTransactionBaseData.CONTACT;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.CONTACT = ((Welririx.Resources.IContactBase)value).ContactKey;
						InternalOnPropertyChanged("CONTACT", _registerTransactionBaseData.CONTACT);
					}
			  	}
				return (Welririx.Resources.IContact)value;
			}

			set
			{
				if (CanAutoLoad("CONTACT"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.CONTACT != NullDefault.IntDefault) || (value != null && _registerTransactionBaseData.CONTACT != value.ContactKey))
				{
			  		_registerTransactionBaseData.SetDirty("CONTACT");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Resources.IContactBase)value).ContactKey == 0))
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					_registerTransactionBaseData.CONTACT = (1);
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", (IComponent)value);
					_registerTransactionBaseData.CONTACT = ((Welririx.Resources.IContactBase)value).ContactKey;
				}
				_registerTransactionBaseData.SetNotNull("CONTACT");
				if (isChanged)
				{
					InternalOnPropertyChanged("CONTACT", _registerTransactionBaseData.CONTACT);
				}
			}
		}

		public virtual Welririx.Cashiering.IDrawerTransactionCollection DrawerTransactions
		{
			get
			{
				IComponent childCollection;
				Result result = GetChild("Welririx.Cashiering.DrawerTransactionCollection", "DrawerTransactions", out childCollection);
				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IDrawerTransactionCollectionBase)childCollection).RegisterTransaction = _registerTransactionBaseData.REGTRANNO;
				}

				return (Welririx.Cashiering.IDrawerTransactionCollection)childCollection;
			}
		}

		public virtual Welririx.Cashiering.IRegisterTransactionEscrowPaymentLinkCollection EscrowPayments
		{
			get
			{
				IComponent childCollection;
				Result result = GetChild("Welririx.Cashiering.RegisterTransactionEscrowPaymentLinkCollection", "EscrowPayments", out childCollection);
				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IRegisterTransactionEscrowPaymentLinkCollectionBase)childCollection).RegisterTransaction = _registerTransactionBaseData.REGTRANNO;
				}

				return (Welririx.Cashiering.IRegisterTransactionEscrowPaymentLinkCollection)childCollection;
			}
		}

		public virtual Welririx.Cashiering.IPaymentDistributionCollection PaymentDistributions
		{
			get
			{
				IComponent childCollection;
				Result result = GetChild("Welririx.Cashiering.PaymentDistributionCollection", "PaymentDistributions", out childCollection);
				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IPaymentDistributionCollectionBase)childCollection).RegisterTransaction = _registerTransactionBaseData.REGTRANNO;
				}

				return (Welririx.Cashiering.IPaymentDistributionCollection)childCollection;
			}
		}

		public virtual string ReceiptNumber
		{
			get
			{
				if (CanAutoLoad("RECEIPTNUMBER"))
					LoadByKey();

				return _registerTransactionBaseData.RECEIPTNUMBER;
			}

			set
			{
				if (CanAutoLoad("RECEIPTNUMBER"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if (_registerTransactionBaseData.RECEIPTNUMBER != value)
				{
			  		_registerTransactionBaseData.SetDirty("RECEIPTNUMBER");
			  		isChanged = true;
				}
				if (IsEmptyValue(value))
				{
			  		_registerTransactionBaseData.SetNull("RECEIPTNUMBER");
			  		_registerTransactionBaseData.RECEIPTNUMBER = NullDefault.StringDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("RECEIPTNUMBER");
					_registerTransactionBaseData.RECEIPTNUMBER = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("RECEIPTNUMBER", _registerTransactionBaseData.RECEIPTNUMBER);
				}
			}
		}

		public virtual Welririx.Cashiering.IRegisterTransaction ReferenceTransactionNumber
		{
			get
			{
				if (CanAutoLoad("REFTRANNO"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.REFTRANNO == NullDefault.IntDefault))
				{
			  		_registerTransactionBaseData.REFTRANNO = (1);
			  		_registerTransactionBaseData.SetNotNull("REFTRANNO");
				}
				result = GetChild("Welririx.Cashiering.RegisterTransaction", "ReferenceTransactionNumber", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber = _registerTransactionBaseData.REFTRANNO;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.REFTRANNO = ((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber;
						InternalOnPropertyChanged("REFTRANNO", _registerTransactionBaseData.REFTRANNO);
					}
			  	}
				return (Welririx.Cashiering.IRegisterTransaction)value;
			}

			set
			{
				if (CanAutoLoad("REFTRANNO"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.REFTRANNO != NullDefault.IntDefault) || (value != null && _registerTransactionBaseData.REFTRANNO != value.RegisterTransactionNumber))
				{
			  		_registerTransactionBaseData.SetDirty("REFTRANNO");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber == 0))
				{
					RemoveChild("Welririx.Cashiering.RegisterTransaction", "ReferenceTransactionNumber");
					_registerTransactionBaseData.REFTRANNO = (1);
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTransaction", "ReferenceTransactionNumber", (IComponent)value);
					_registerTransactionBaseData.REFTRANNO = ((Welririx.Cashiering.IRegisterTransactionBase)value).RegisterTransactionNumber;
				}
				_registerTransactionBaseData.SetNotNull("REFTRANNO");
				if (isChanged)
				{
					InternalOnPropertyChanged("REFTRANNO", _registerTransactionBaseData.REFTRANNO);
				}
			}
		}

		public virtual int RegisterTransactionNumber
		{
			get
			{
                return _registerTransactionBaseData.REGTRANNO;
            }

			set
			{
				bool isIdChanged = false;
				bool isChanged = false;

                if (_registerTransactionBaseData.REGTRANNO != value)
				{
			  		_registerTransactionBaseData.SetDirty("REGTRANNO");
			  		isChanged = true;
			  		IsValid = false;
			  		IsLoaded = false;
			  		isIdChanged = true;
				}
				if (IsEmptyValue(value))
				{
			  		_registerTransactionBaseData.SetNull("REGTRANNO");
			  		_registerTransactionBaseData.REGTRANNO = NullDefault.IntDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("REGTRANNO");
					_registerTransactionBaseData.REGTRANNO = value;
				}
				if (isIdChanged)
				{
					NotifyParent();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("REGTRANNO", _registerTransactionBaseData.REGTRANNO);
				}
			}
		}

		public virtual Welririx.Cashiering.CashRegTranStatus Status
		{
			get
			{
				if (CanAutoLoad("STATUS"))
					LoadByKey();

				String value = _registerTransactionBaseData.STATUS;
				if (value.Length == 0)
					return CashRegTranStatus.Null;
				return (CashRegTranStatus)value[0];
			}

			set
			{
				bool isChanged = false;
				if(CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				if (_registerTransactionBaseData.STATUS != ((char)value).ToString())
				{
	  				_registerTransactionBaseData.SetDirty("STATUS");
	  				isChanged = true;
				}
				if (value == CashRegTranStatus.Null)
				{
			  		_registerTransactionBaseData.SetNull("STATUS");
			  		_registerTransactionBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("STATUS");
					_registerTransactionBaseData.STATUS = ((char)value).ToString();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("STATUS", _registerTransactionBaseData.STATUS);
				}
			}
		}

		public virtual string TranPayer
		{
			get
			{
				if (CanAutoLoad("TRANPAYER"))
					LoadByKey();

				return _registerTransactionBaseData.TRANPAYER;
			}

			set
			{
				if (CanAutoLoad("TRANPAYER"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if (_registerTransactionBaseData.TRANPAYER != value)
				{
			  		_registerTransactionBaseData.SetDirty("TRANPAYER");
			  		isChanged = true;
				}
				if (IsEmptyValue(value))
				{
			  		_registerTransactionBaseData.SetNull("TRANPAYER");
			  		_registerTransactionBaseData.TRANPAYER = NullDefault.StringDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("TRANPAYER");
					_registerTransactionBaseData.TRANPAYER = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("TRANPAYER", _registerTransactionBaseData.TRANPAYER);
				}
			}
		}

		public virtual decimal TransactionAmount
		{
			get
			{
				if (CanAutoLoad("TRANAMT"))
					LoadByKey();

				return _registerTransactionBaseData.TRANAMT;
			}

			set
			{
				if (CanAutoLoad("TRANAMT"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if (_registerTransactionBaseData.TRANAMT != value)
				{
			  		_registerTransactionBaseData.SetDirty("TRANAMT");
			  		isChanged = true;
				}
				if (IsEmptyValue(value))
				{
			  		_registerTransactionBaseData.SetNull("TRANAMT");
			  		_registerTransactionBaseData.TRANAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("TRANAMT");
					_registerTransactionBaseData.TRANAMT = Math.Round(value, 4);
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("TRANAMT", _registerTransactionBaseData.TRANAMT);
				}
			}
		}

		public virtual DateTime TransactionDateTime
		{
			get
			{
				if (CanAutoLoad("TRANDTTM"))
					LoadByKey();

				return _registerTransactionBaseData.TRANDTTM;
			}

			set
			{
				if (CanAutoLoad("TRANDTTM"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if (_registerTransactionBaseData.TRANDTTM != value)
				{
			  		_registerTransactionBaseData.SetDirty("TRANDTTM");
			  		isChanged = true;
				}
				if (IsEmptyValue(value))
				{
			  		_registerTransactionBaseData.SetNull("TRANDTTM");
			  		_registerTransactionBaseData.TRANDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("TRANDTTM");
					_registerTransactionBaseData.TRANDTTM = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("TRANDTTM", _registerTransactionBaseData.TRANDTTM);
				}
			}
		}

		public virtual Welririx.Cashiering.CashRegTranType TransactionType
		{
			get
			{
				if (CanAutoLoad("TRANTYPE"))
					LoadByKey();

				String value = _registerTransactionBaseData.TRANTYPE;
				if (value.Length == 0)
					return CashRegTranType.Null;
				return (CashRegTranType)value[0];
			}

			set
			{
				bool isChanged = false;
				if(CanAutoLoad("TRANTYPE"))
				{
					LoadByKey();
				}
				if (_registerTransactionBaseData.TRANTYPE != ((char)value).ToString())
				{
	  				_registerTransactionBaseData.SetDirty("TRANTYPE");
	  				isChanged = true;
				}
				if (value == CashRegTranType.Null)
				{
			  		_registerTransactionBaseData.SetNull("TRANTYPE");
			  		_registerTransactionBaseData.TRANTYPE = NullDefault.StringDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("TRANTYPE");
					_registerTransactionBaseData.TRANTYPE = ((char)value).ToString();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("TRANTYPE", _registerTransactionBaseData.TRANTYPE);
				}
			}
		}

		public virtual DateTime VoidDateTime
		{
			get
			{
				if (CanAutoLoad("VOIDDTTM"))
					LoadByKey();

				return _registerTransactionBaseData.VOIDDTTM;
			}

			set
			{
				if (CanAutoLoad("VOIDDTTM"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if (_registerTransactionBaseData.VOIDDTTM != value)
				{
			  		_registerTransactionBaseData.SetDirty("VOIDDTTM");
			  		isChanged = true;
				}
				if (IsEmptyValue(value))
				{
			  		_registerTransactionBaseData.SetNull("VOIDDTTM");
			  		_registerTransactionBaseData.VOIDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_registerTransactionBaseData.SetNotNull("VOIDDTTM");
					_registerTransactionBaseData.VOIDDTTM = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("VOIDDTTM", _registerTransactionBaseData.VOIDDTTM);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee VoidedBy
		{
			get
			{
				if (CanAutoLoad("VOIDBY"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.VOIDBY == NullDefault.StringDefault))
				{
			  		_registerTransactionBaseData.VOIDBY = (" ");
			  		_registerTransactionBaseData.SetNotNull("VOIDBY");
				}
				result = GetChild("Welririx.Resources.Employee", "VoidedBy", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployeeBase)value).EmployeeID = _registerTransactionBaseData.VOIDBY;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.VOIDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
						InternalOnPropertyChanged("VOIDBY", _registerTransactionBaseData.VOIDBY);
					}
			  	}
				return (Welririx.Resources.IEmployee)value;
			}

			set
			{
				if (CanAutoLoad("VOIDBY"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.VOIDBY != NullDefault.StringDefault) || (value != null && _registerTransactionBaseData.VOIDBY != value.EmployeeID))
				{
			  		_registerTransactionBaseData.SetDirty("VOIDBY");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", "VoidedBy");
					_registerTransactionBaseData.VOIDBY = (" ");
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "VoidedBy", (IComponent)value);
					_registerTransactionBaseData.VOIDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_registerTransactionBaseData.SetNotNull("VOIDBY");
				if (isChanged)
				{
					InternalOnPropertyChanged("VOIDBY", _registerTransactionBaseData.VOIDBY);
				}
			}
		}

		public virtual Welririx.Cashiering.IVoidReason VoidReason
		{
			get
			{
				if (CanAutoLoad("VOIDREAS"))
					LoadByKey();

				Result result = null;
				IComponent value = null;

				if ((_registerTransactionBaseData.VOIDREAS == NullDefault.StringDefault))
				{
			  		_registerTransactionBaseData.VOIDREAS = (" ");
			  		_registerTransactionBaseData.SetNotNull("VOIDREAS");
				}
				result = GetChild("Welririx.Cashiering.VoidReason", "VoidReason", ref value, true);

				if (result[0].Code == Welririx.Cashiering.StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Core.Business.IComponentCode)value).Code = _registerTransactionBaseData.VOIDREAS;
				}
				else
			  	{
			  		if (value != null)
			  		{
						_registerTransactionBaseData.VOIDREAS = ((Welririx.Core.Business.IComponentCode)value).Code;
						InternalOnPropertyChanged("VOIDREAS", _registerTransactionBaseData.VOIDREAS);
					}
			  	}
				return (Welririx.Cashiering.IVoidReason)value;
			}

			set
			{
				if (CanAutoLoad("VOIDREAS"))
				{
					LoadByKey();
				}
				bool isChanged = false;

				if ((value == null && _registerTransactionBaseData.VOIDREAS != NullDefault.StringDefault) || (value != null && _registerTransactionBaseData.VOIDREAS != value.Code))
				{
			  		_registerTransactionBaseData.SetDirty("VOIDREAS");
			  		isChanged = true;
				}
				if ((value == null) || (((Welririx.Core.Business.IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.Cashiering.VoidReason", "VoidReason");
					_registerTransactionBaseData.VOIDREAS = (" ");
				}
				else
				{
					SetChild("Welririx.Cashiering.VoidReason", "VoidReason", (IComponent)value);
					_registerTransactionBaseData.VOIDREAS = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_registerTransactionBaseData.SetNotNull("VOIDREAS");
				if (isChanged)
				{
					InternalOnPropertyChanged("VOIDREAS", _registerTransactionBaseData.VOIDREAS);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _registerTransactionBaseData;
			}
		}

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result componentResult = Result.Success;

			result = base.CheckAllRequired();

			if (CashDrawer != null)
	 		{
	 			componentResult = CashDrawer.CheckRequiredIDs();
	 		}
				if (CashDrawer.IsNullRec || IsNull("DRWRKEY") || !componentResult.IsSuccess)
			{
				result = result.Add(componentResult);
				result = result.Add(new Result((long)StatusCodes.COMPONENT_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CashDrawer", "RegisterTransaction")));
			}
			if (Cashier != null)
	 		{
	 			componentResult = Cashier.CheckRequiredIDs();
	 		}
				if (Cashier.IsNullRec || IsNull("TRANBY") || !componentResult.IsSuccess)
			{
				result = result.Add(componentResult);
				result = result.Add(new Result((long)StatusCodes.COMPONENT_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Cashier", "RegisterTransaction")));
			}
			if (CashRegister != null)
	 		{
	 			componentResult = CashRegister.CheckRequiredIDs();
	 		}
				if (CashRegister.IsNullRec || IsNull("REGKEY") || !componentResult.IsSuccess)
			{
				result = result.Add(componentResult);
				result = result.Add(new Result((long)StatusCodes.COMPONENT_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CashRegister", "RegisterTransaction")));
			}
			if (IsNull("REGTRANNO") && ComponentStatus != ComponentProcessStatus.Insert)
			{
				result = result.Add(new Result((long)StatusCodes.COMPONENT_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "RegisterTransactionNumber", "RegisterTransaction")));
			}
			if (IsNull("STATUS"))
			{
				result = result.Add(new Result((long)StatusCodes.COMPONENT_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Status", "RegisterTransaction")));
			}
			if (IsNull("TRANTYPE"))
			{
				result = result.Add(new Result((long)StatusCodes.COMPONENT_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "TransactionType", "RegisterTransaction")));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result componentResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (AssociatedEmployee != null)
			{
				componentResult = AssociatedEmployee.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssociatedEmployee")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("ASSOCIATEDEMPLOYEE") && !AssociatedEmployee.IsEffective && AssociatedEmployee.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssociatedEmployee")));
					else
						AssociatedEmployee = AssociatedEmployee;
				}
			}
			if (CashDrawer != null)
			{
				componentResult = CashDrawer.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CashDrawer")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("DRWRKEY") && !CashDrawer.IsEffective && CashDrawer.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CashDrawer")));
					else
						CashDrawer = CashDrawer;
				}
			}
			if (Cashier != null)
			{
				componentResult = Cashier.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Cashier")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("TRANBY") && !Cashier.IsEffective && Cashier.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Cashier")));
					else
						Cashier = Cashier;
				}
			}
			if (CashRegister != null)
			{
				componentResult = CashRegister.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CashRegister")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("REGKEY") && !CashRegister.IsEffective && CashRegister.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CashRegister")));
					else
						CashRegister = CashRegister;
				}
			}
			if (Contact != null)
			{
				componentResult = Contact.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Contact")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("CONTACT") && !Contact.IsEffective && Contact.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Contact")));
					else
						Contact = Contact;
				}
			}
			if (ReferenceTransactionNumber != null)
			{
				componentResult = ReferenceTransactionNumber.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReferenceTransactionNumber")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("REFTRANNO") && !ReferenceTransactionNumber.IsEffective && ReferenceTransactionNumber.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReferenceTransactionNumber")));
					else
						ReferenceTransactionNumber = ReferenceTransactionNumber;
				}
			}
			if (VoidedBy != null)
			{
				componentResult = VoidedBy.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "VoidedBy")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("VOIDBY") && !VoidedBy.IsEffective && VoidedBy.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "VoidedBy")));
					else
						VoidedBy = VoidedBy;
				}
			}
			if (VoidReason != null)
			{
				componentResult = VoidReason.CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Result((long)Welririx.Cashiering.StatusCodes.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "VoidReason")));
					result = result.Add(componentResult);
				}
				else
				{
					if (IsDirty("VOIDREAS") && !VoidReason.IsEffective && VoidReason.IsLoaded)
						result = result.Add(new Result((long)Welririx.Core.Data.StatusCodes.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "VoidReason")));
					else
						VoidReason = VoidReason;
				}
			}

			return result;
		}

		public override Object GetDataValue(string name)
		{
			Object result = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.ADDDTTM;
					break;

				case "ASSOCIATEDEMPLOYEE":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.ASSOCIATEDEMPLOYEE;
					break;

				case "CONTACT":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.CONTACT;
					break;

				case "DRWRKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.DRWRKEY;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.MODDTTM;
					break;

				case "RECEIPTNUMBER":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.RECEIPTNUMBER;
					break;

				case "REFTRANNO":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.REFTRANNO;
					break;

				case "REGKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.REGKEY;
					break;

				case "REGTRANNO":
                    result = _registerTransactionBaseData.REGTRANNO;
					break;

				case "STATUS":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.STATUS;
					break;

				case "TRANAMT":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.TRANAMT;
					break;

				case "TRANBY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.TRANBY;
					break;

				case "TRANDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.TRANDTTM;
					break;

				case "TRANPAYER":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.TRANPAYER;
					break;

				case "TRANTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.TRANTYPE;
					break;

				case "VOIDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.VOIDBY;
					break;

				case "VOIDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.VOIDDTTM;
					break;

				case "VOIDREAS":
					if (CanAutoLoad(name))
						LoadByKey();

					result = _registerTransactionBaseData.VOIDREAS;
					break;

				default:
					result = base.GetDataValue(name);
					break;

			}
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_REGISTERTRANS_EMPLOYEE1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGISTERTRANS_EMPLOYEE";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "ASSOCIATEDEMPLOYEE";
				fk.ToProdFamAndTable = "Resources.EMPLOYEE";
				fk.ToKey = "EMPID";
				fk.CommonID = "RegisterTransactiontoEmployee";
				oFKRelationships.Add("FK_REGISTERTRANS_EMPLOYEE1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGTRAN_DRWRKEY1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGTRAN_DRWRKEY";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "DRWRKEY";
				fk.ToProdFamAndTable = "Cashiering.CASHDRAWER";
				fk.ToKey = "DRWRKEY";
				fk.CommonID = "RegisterTransactions";
				oFKRelationships.Add("FK_REGTRAN_DRWRKEY1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGTRAN_TRANBY1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGTRAN_TRANBY";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "TRANBY";
				fk.ToProdFamAndTable = "Resources.EMPLOYEE";
				fk.ToKey = "EMPID";
				fk.CommonID = "RegisterTransactions";
				oFKRelationships.Add("FK_REGTRAN_TRANBY1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGTRAN_REGKEY1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGTRAN_REGKEY";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "REGKEY";
				fk.ToProdFamAndTable = "Cashiering.CASHREGISTER";
				fk.ToKey = "REGKEY";
				fk.CommonID = "RegisterTransactions";
				oFKRelationships.Add("FK_REGTRAN_REGKEY1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGISTERTRANSACTION_CON1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGISTERTRANSACTION_CON";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "CONTACT";
				fk.ToProdFamAndTable = "Resources.CONTACT";
				fk.ToKey = "CNTCTKEY";
				fk.CommonID = "RegisterTransactionContact";
				oFKRelationships.Add("FK_REGISTERTRANSACTION_CON1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGTRAN_REFTRANNO1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGTRAN_REFTRANNO";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "REFTRANNO";
				fk.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.ToKey = "REGTRANNO";
				fk.CommonID = "RegisterTransactions";
				oFKRelationships.Add("FK_REGTRAN_REFTRANNO1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGTRAN_VOIDBY1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGTRAN_VOIDBY";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "VOIDBY";
				fk.ToProdFamAndTable = "Resources.EMPLOYEE";
				fk.ToKey = "EMPID";
				fk.CommonID = "RegisterTransactions";
				oFKRelationships.Add("FK_REGTRAN_VOIDBY1", fk);
			}
			if(!oFKRelationships.ContainsKey("FK_REGTRAN_VOIDREAS1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_REGTRAN_VOIDREAS";
				fk.FromProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
				fk.FromKey = "VOIDREAS";
				fk.ToProdFamAndTable = "Cashiering.VOIDREASON";
				fk.ToKey = "CODE";
				fk.CommonID = "RegisterTransactions";
				oFKRelationships.Add("FK_REGTRAN_VOIDREAS1", fk);
			}

			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			lock(m_SchemaTableSync)
			{
				if(m_SchemaTable == null)
				{
					m_SchemaTable = new SchemaTable();
					m_SchemaTable.Name = "REGISTERTRANSACTION";
					m_SchemaTable.Owner = "Cashiering";
					m_SchemaTable.CommonID = "RegisterTransaction";
					m_SchemaTable.ProductFamily = "Cashiering";
					m_SchemaTable.HasNullRec = true;
					m_SchemaTable.Moniker = "Welririx.Cashiering.RegisterTransaction";
                    m_SchemaTable.TableType = TableType.Table;

					SchemaColumn schemaColumn;

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "ADDBY";
					schemaColumn.CommonID = "AddedBy";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 30;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("ADDBY",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "ADDDTTM";
					schemaColumn.CommonID = "AddedDateTime";
					schemaColumn.DataType = "T";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "GETDATE()";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("ADDDTTM",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "ASSOCIATEDEMPLOYEE";
					schemaColumn.CommonID = "AssociatedEmployee";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 12;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = " ";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Resources.EMPLOYEE";
					schemaColumn.FKeyAsCommonID = "Resources.Employee";
					schemaColumn.FKeyColName = "EMPID";
					m_SchemaTable.Columns.Add("ASSOCIATEDEMPLOYEE",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "DRWRKEY";
					schemaColumn.CommonID = "CashDrawer";
					schemaColumn.DataType = "I";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "1";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Cashiering.CASHDRAWER";
					schemaColumn.FKeyAsCommonID = "Cashiering.CashDrawer";
					schemaColumn.FKeyColName = "DRWRKEY";
					m_SchemaTable.Columns.Add("DRWRKEY",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "TRANBY";
					schemaColumn.CommonID = "Cashier";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 12;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = " ";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Resources.EMPLOYEE";
					schemaColumn.FKeyAsCommonID = "Resources.Employee";
					schemaColumn.FKeyColName = "EMPID";
					m_SchemaTable.Columns.Add("TRANBY",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "REGKEY";
					schemaColumn.CommonID = "CashRegister";
					schemaColumn.DataType = "I";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "1";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Cashiering.CASHREGISTER";
					schemaColumn.FKeyAsCommonID = "Cashiering.CashRegister";
					schemaColumn.FKeyColName = "REGKEY";
					m_SchemaTable.Columns.Add("REGKEY",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "CONTACT";
					schemaColumn.CommonID = "Contact";
					schemaColumn.DataType = "I";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "1";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Resources.CONTACT";
					schemaColumn.FKeyAsCommonID = "Resources.Contact";
					schemaColumn.FKeyColName = "CNTCTKEY";
					m_SchemaTable.Columns.Add("CONTACT",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "MODBY";
					schemaColumn.CommonID = "LastModifiedBy";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 30;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("MODBY",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "MODDTTM";
					schemaColumn.CommonID = "LastModifiedDateTime";
					schemaColumn.DataType = "T";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("MODDTTM",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "RECEIPTNUMBER";
					schemaColumn.CommonID = "ReceiptNumber";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 50;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("RECEIPTNUMBER",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "REFTRANNO";
					schemaColumn.CommonID = "ReferenceTransactionNumber";
					schemaColumn.DataType = "I";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "1";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Cashiering.REGISTERTRANSACTION";
					schemaColumn.FKeyAsCommonID = "Cashiering.RegisterTransaction";
					schemaColumn.FKeyColName = "REGTRANNO";
					m_SchemaTable.Columns.Add("REFTRANNO",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "REGTRANNO";
					schemaColumn.CommonID = "RegisterTransactionNumber";
					schemaColumn.DataType = "I";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.Key = "PRIMARY";
					schemaColumn.RefTable = "ZEQ_REGISTERTRANSACTION";
					m_SchemaTable.PrimaryKeyColl.Add("REGTRANNO");
					m_SchemaTable.Columns.Add("REGTRANNO",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "STATUS";
					schemaColumn.CommonID = "Status";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 1;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = " ";
					schemaColumn.HasCheckConstraint = (true);
					m_SchemaTable.Columns.Add("STATUS",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "TRANPAYER";
					schemaColumn.CommonID = "TranPayer";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 200;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("TRANPAYER",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "TRANAMT";
					schemaColumn.CommonID = "TransactionAmount";
					schemaColumn.DataType = "C";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("TRANAMT",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "TRANDTTM";
					schemaColumn.CommonID = "TransactionDateTime";
					schemaColumn.DataType = "T";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("TRANDTTM",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "TRANTYPE";
					schemaColumn.CommonID = "TransactionType";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 4;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "P";
					schemaColumn.HasCheckConstraint = (true);
					m_SchemaTable.Columns.Add("TRANTYPE",schemaColumn);

					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "VOIDDTTM";
					schemaColumn.CommonID = "VoidDateTime";
					schemaColumn.DataType = "T";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 0;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = "";
					schemaColumn.HasCheckConstraint = (false);
					m_SchemaTable.Columns.Add("VOIDDTTM",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "VOIDBY";
					schemaColumn.CommonID = "VoidedBy";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 12;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = " ";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Resources.EMPLOYEE";
					schemaColumn.FKeyAsCommonID = "Resources.Employee";
					schemaColumn.FKeyColName = "EMPID";
					m_SchemaTable.Columns.Add("VOIDBY",schemaColumn);
					schemaColumn = new SchemaColumn();
					schemaColumn.Name = "VOIDREAS";
					schemaColumn.CommonID = "VoidReason";
					schemaColumn.DataType = "V";
					schemaColumn.ParentObject = m_SchemaTable;
					schemaColumn.Length = 10;
					schemaColumn.UseSearchOrder = (short)0;
					schemaColumn.ShowSearchOrder = (short)0;
					schemaColumn.DefaultValue = " ";
					schemaColumn.HasCheckConstraint = (false);
					schemaColumn.FKey = "Cashiering.VOIDREASON";
					schemaColumn.FKeyAsCommonID = "Cashiering.VoidReason";
					schemaColumn.FKeyColName = "CODE";
					m_SchemaTable.Columns.Add("VOIDREAS",schemaColumn);

				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Charges") == 0)
			{
				return "Cashiering.Charge";
			}
			if (sFKCommonID.CompareTo("DrawerTransactions") == 0)
			{
				return "Cashiering.DrawerTransaction";
			}
			if (sFKCommonID.CompareTo("PaymentDistributions") == 0)
			{
				return "Cashiering.PaymentDistribution";
			}
			if (sFKCommonID.CompareTo("EscrowPayments") == 0)
			{
				return "Cashiering.RegisterTransactionEscrowPaymentLink";
			}
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Welririx.Core.Result SetDataValue(string name,Object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.ADDBY)
						{
			   				_registerTransactionBaseData.SetDirty("ADDBY");
							_registerTransactionBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _registerTransactionBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("ADDBY");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if ((DateTime)value != _registerTransactionBaseData.ADDDTTM)
						{
			   				_registerTransactionBaseData.SetDirty("ADDDTTM");
							_registerTransactionBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _registerTransactionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;

				case "ASSOCIATEDEMPLOYEE":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.ASSOCIATEDEMPLOYEE)
						{
			   				_registerTransactionBaseData.SetDirty("ASSOCIATEDEMPLOYEE");
							_registerTransactionBaseData.ASSOCIATEDEMPLOYEE = (string) value;
							InternalOnPropertyChanged("ASSOCIATEDEMPLOYEE", _registerTransactionBaseData.ASSOCIATEDEMPLOYEE);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("ASSOCIATEDEMPLOYEE");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("ASSOCIATEDEMPLOYEE");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "CONTACT":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is int)
					{
						if ((int)value != _registerTransactionBaseData.CONTACT)
						{
			   				_registerTransactionBaseData.SetDirty("CONTACT");
							_registerTransactionBaseData.CONTACT = (int) value;
							InternalOnPropertyChanged("CONTACT", _registerTransactionBaseData.CONTACT);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("CONTACT");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("CONTACT");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "DRWRKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is int)
					{
						if ((int)value != _registerTransactionBaseData.DRWRKEY)
						{
			   				_registerTransactionBaseData.SetDirty("DRWRKEY");
							_registerTransactionBaseData.DRWRKEY = (int) value;
							InternalOnPropertyChanged("DRWRKEY", _registerTransactionBaseData.DRWRKEY);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("DRWRKEY");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("DRWRKEY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.MODBY)
						{
			   				_registerTransactionBaseData.SetDirty("MODBY");
							_registerTransactionBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _registerTransactionBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("MODBY");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if ((DateTime)value != _registerTransactionBaseData.MODDTTM)
						{
			   				_registerTransactionBaseData.SetDirty("MODDTTM");
							_registerTransactionBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _registerTransactionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;

				case "RECEIPTNUMBER":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.RECEIPTNUMBER)
						{
			   				_registerTransactionBaseData.SetDirty("RECEIPTNUMBER");
							_registerTransactionBaseData.RECEIPTNUMBER = (string) value;
							InternalOnPropertyChanged("RECEIPTNUMBER", _registerTransactionBaseData.RECEIPTNUMBER);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("RECEIPTNUMBER");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("RECEIPTNUMBER");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "REFTRANNO":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is int)
					{
						if ((int)value != _registerTransactionBaseData.REFTRANNO)
						{
			   				_registerTransactionBaseData.SetDirty("REFTRANNO");
							_registerTransactionBaseData.REFTRANNO = (int) value;
							InternalOnPropertyChanged("REFTRANNO", _registerTransactionBaseData.REFTRANNO);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("REFTRANNO");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("REFTRANNO");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "REGKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is int)
					{
						if ((int)value != _registerTransactionBaseData.REGKEY)
						{
			   				_registerTransactionBaseData.SetDirty("REGKEY");
							_registerTransactionBaseData.REGKEY = (int) value;
							InternalOnPropertyChanged("REGKEY", _registerTransactionBaseData.REGKEY);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("REGKEY");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("REGKEY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "REGTRANNO":
					if (value is int)
					{
						if ((int)value != _registerTransactionBaseData.REGTRANNO)
						{
			   				_registerTransactionBaseData.SetDirty("REGTRANNO");
							IsValid=false; IsLoaded=false;
							_registerTransactionBaseData.REGTRANNO = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("REGTRANNO", _registerTransactionBaseData.REGTRANNO);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("REGTRANNO");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("REGTRANNO");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				case "STATUS":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is CashRegTranStatus)
					{
						base.SetProperty("Status",value);
					}
					else if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.STATUS)
						{
			   				_registerTransactionBaseData.SetDirty("STATUS");
							_registerTransactionBaseData.STATUS = (string) value;
							InternalOnPropertyChanged("STATUS", _registerTransactionBaseData.STATUS);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("STATUS");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("STATUS");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "TRANAMT":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is decimal)
					{
						if ((decimal)value != _registerTransactionBaseData.TRANAMT)
						{
			   				_registerTransactionBaseData.SetDirty("TRANAMT");
							_registerTransactionBaseData.TRANAMT = Math.Round((decimal) value,4);
							InternalOnPropertyChanged("TRANAMT", _registerTransactionBaseData.TRANAMT);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("TRANAMT");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("TRANAMT");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
					}
					break;

				case "TRANBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.TRANBY)
						{
			   				_registerTransactionBaseData.SetDirty("TRANBY");
							_registerTransactionBaseData.TRANBY = (string) value;
							InternalOnPropertyChanged("TRANBY", _registerTransactionBaseData.TRANBY);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("TRANBY");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("TRANBY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "TRANDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if ((DateTime)value != _registerTransactionBaseData.TRANDTTM)
						{
			   				_registerTransactionBaseData.SetDirty("TRANDTTM");
							_registerTransactionBaseData.TRANDTTM = (DateTime) value;
							InternalOnPropertyChanged("TRANDTTM", _registerTransactionBaseData.TRANDTTM);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("TRANDTTM");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("TRANDTTM");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;

				case "TRANPAYER":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.TRANPAYER)
						{
			   				_registerTransactionBaseData.SetDirty("TRANPAYER");
							_registerTransactionBaseData.TRANPAYER = (string) value;
							InternalOnPropertyChanged("TRANPAYER", _registerTransactionBaseData.TRANPAYER);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("TRANPAYER");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("TRANPAYER");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "TRANTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is CashRegTranType)
					{
						base.SetProperty("TransactionType",value);
					}
					else if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.TRANTYPE)
						{
			   				_registerTransactionBaseData.SetDirty("TRANTYPE");
							_registerTransactionBaseData.TRANTYPE = (string) value;
							InternalOnPropertyChanged("TRANTYPE", _registerTransactionBaseData.TRANTYPE);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("TRANTYPE");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("TRANTYPE");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "VOIDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.VOIDBY)
						{
			   				_registerTransactionBaseData.SetDirty("VOIDBY");
							_registerTransactionBaseData.VOIDBY = (string) value;
							InternalOnPropertyChanged("VOIDBY", _registerTransactionBaseData.VOIDBY);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("VOIDBY");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("VOIDBY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;

				case "VOIDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is DateTime)
					{
						if ((DateTime)value != _registerTransactionBaseData.VOIDDTTM)
						{
			   				_registerTransactionBaseData.SetDirty("VOIDDTTM");
							_registerTransactionBaseData.VOIDDTTM = (DateTime) value;
							InternalOnPropertyChanged("VOIDDTTM", _registerTransactionBaseData.VOIDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("VOIDDTTM");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("VOIDDTTM");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;

				case "VOIDREAS":
					if (CanAutoLoad(name))
						LoadByKey();

					if(value is string)
					{
						if ((string)value != _registerTransactionBaseData.VOIDREAS)
						{
			   				_registerTransactionBaseData.SetDirty("VOIDREAS");
							_registerTransactionBaseData.VOIDREAS = (string) value;
							InternalOnPropertyChanged("VOIDREAS", _registerTransactionBaseData.VOIDREAS);
						}
						if (IsEmptyValue(value))
						{
							_registerTransactionBaseData.SetNull("VOIDREAS");
						}
						else
						{
							_registerTransactionBaseData.SetNotNull("VOIDREAS");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.COMPONENT_ERROR_INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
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
			_registerTransactionBaseData.ADDBY = (NullDefault.StringDefault);
			_registerTransactionBaseData.ADDDTTM = (NullDefault.DateTimeDefault);
			_registerTransactionBaseData.ASSOCIATEDEMPLOYEE = (NullDefault.StringDefault);
			_registerTransactionBaseData.CONTACT = (NullDefault.IntDefault);
			_registerTransactionBaseData.DRWRKEY = (NullDefault.IntDefault);
			_registerTransactionBaseData.MODBY = (NullDefault.StringDefault);
			_registerTransactionBaseData.MODDTTM = (NullDefault.DateTimeDefault);
			_registerTransactionBaseData.RECEIPTNUMBER = (NullDefault.StringDefault);
			_registerTransactionBaseData.REFTRANNO = (NullDefault.IntDefault);
			_registerTransactionBaseData.REGKEY = (NullDefault.IntDefault);
			_registerTransactionBaseData.REGTRANNO = (NullDefault.IntDefault);
			_registerTransactionBaseData.STATUS = (" ");
			_registerTransactionBaseData.TRANAMT = (NullDefault.DecimalDefault);
			_registerTransactionBaseData.TRANBY = (NullDefault.StringDefault);
			_registerTransactionBaseData.TRANDTTM = (NullDefault.DateTimeDefault);
			_registerTransactionBaseData.TRANPAYER = (NullDefault.StringDefault);
			_registerTransactionBaseData.TRANTYPE = ("P");
			_registerTransactionBaseData.VOIDBY = (NullDefault.StringDefault);
			_registerTransactionBaseData.VOIDDTTM = (NullDefault.DateTimeDefault);
			_registerTransactionBaseData.VOIDREAS = (NullDefault.StringDefault);
			base.SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RegisterTransactionBaseData : ComponentData<RegisterTransactionBase.RegisterTransactionBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSOCIATEDEMPLOYEE;
			public int CONTACT;
			public int DRWRKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string RECEIPTNUMBER;
			public int REFTRANNO;
			public int REGKEY;
			public int REGTRANNO;
			public string STATUS;
			public decimal TRANAMT;
			public string TRANBY;
			public DateTime TRANDTTM;
			public string TRANPAYER;
			public string TRANTYPE;
			public string VOIDBY;
			public DateTime VOIDDTTM;
			public string VOIDREAS;

			public RegisterTransactionBaseData() : base(20) 
			{}

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "ASSOCIATEDEMPLOYEE":
						result = 2;
						break;
					case "CONTACT":
						result = 3;
						break;
					case "DRWRKEY":
						result = 4;
						break;
					case "MODBY":
						result = 5;
						break;
					case "MODDTTM":
						result = 6;
						break;
					case "RECEIPTNUMBER":
						result = 7;
						break;
					case "REFTRANNO":
						result = 8;
						break;
					case "REGKEY":
						result = 9;
						break;
					case "REGTRANNO":
						result = 10;
						break;
					case "STATUS":
						result = 11;
						break;
					case "TRANAMT":
						result = 12;
						break;
					case "TRANBY":
						result = 13;
						break;
					case "TRANDTTM":
						result = 14;
						break;
					case "TRANPAYER":
						result = 15;
						break;
					case "TRANTYPE":
						result = 16;
						break;
					case "VOIDBY":
						result = 17;
						break;
					case "VOIDDTTM":
						result = 18;
						break;
					case "VOIDREAS":
						result = 19;
						break;

				}
				return result;
			}

			protected override void Copy(RegisterTransactionBase.RegisterTransactionBaseData from, RegisterTransactionBase.RegisterTransactionBaseData to)
			{
				to.ADDBY=from.ADDBY;
				to.ADDDTTM=from.ADDDTTM;
				to.ASSOCIATEDEMPLOYEE=from.ASSOCIATEDEMPLOYEE;
				to.CONTACT=from.CONTACT;
				to.DRWRKEY=from.DRWRKEY;
				to.MODBY=from.MODBY;
				to.MODDTTM=from.MODDTTM;
				to.RECEIPTNUMBER=from.RECEIPTNUMBER;
				to.REFTRANNO=from.REFTRANNO;
				to.REGKEY=from.REGKEY;
				to.REGTRANNO=from.REGTRANNO;
				to.STATUS=from.STATUS;
				to.TRANAMT=from.TRANAMT;
				to.TRANBY=from.TRANBY;
				to.TRANDTTM=from.TRANDTTM;
				to.TRANPAYER=from.TRANPAYER;
				to.TRANTYPE=from.TRANTYPE;
				to.VOIDBY=from.VOIDBY;
				to.VOIDDTTM=from.VOIDDTTM;
				to.VOIDREAS=from.VOIDREAS;
			}
		}
	}
}
