/*
 * Maps one row of the 37-column PAYMENT table onto a component and adds operations specific to
 * payments. Plain properties load the row on demand through CanAutoLoad and LoadByKey, then read
 * the data class or write through SetDataValue. Reference properties resolve a related component
 * through GetChild, SetChild and RemoveChild and keep the key column in step; they use 1, or a
 * single space for text keys, when nothing is linked. Add sets a pending status; the DataTable
 * overload adds the payment and its allocation rows inside one transaction. ReversePayment loads,
 * restamps and updates the row, and the card helpers check a number's Luhn digit and brand without
 * touching the row.
 */
using System;
using System.Data;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Billing
{
	// The posting of a payment to bills and account balances is the work of the billing engine, which
	// is not part of this program. Add records the payment and, with a pay-specific table, what it
	// was meant for (BILLING.PAYALLOC), with the status "PEND" (pending posting); ReversePayment marks
	// the payment reversed.
	/// <summary>A payment taken for billing (BILLING.PAYMENT), keyed by PAYMENTKEY, with the tender it was made with.</summary>
	[Serializable]
	public class Payment : Component, IPayment
	{
		/// <summary>
		/// Shared schema cache; null until GetSchemaTable first runs.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// The single store of column values that every property, GetDataValue, SetDataValue and
		/// the payment operations read or write.
		/// </summary>
		private readonly PaymentData _data = new PaymentData();

		public Payment()
		{
			m_sTableName = "PAYMENT";
			// PAYMENTKEY is the only key column; SetDataValue treats a change to it as a change of
			// identity.
			KeyColumns.Add(new DBRef(m_sTableName, "PAYMENTKEY"));
			SetDefaultValues();
		}

		public class PaymentData : ComponentData<PaymentData>
		{
			/// <summary>
			/// SetDataValue uses a column's position here as its index into ColumnTypes, so the two
			/// lists must stay aligned: position 6 is AMOUNT, paired with typeof(decimal), and
			/// position 10 is ISCASHIERING, paired with typeof(bool).
			/// </summary>
			private static readonly string[] Columns = { "PAYMENTKEY", "BATCHKEY", "REGTRANNO", "DRWRTRANNO", "ACCOUNTKEY", "ACCOUNTNUMBER", "AMOUNT", "AMTCONFIRMED", "RCVDTTM", "RCVBY", "ISCASHIERING", "CNTCTKEY", "COMMENTS", "METHOD", "CHECKNO", "CHECKNAME", "CHECKBANK", "CHECKID", "CHECKACCNO", "CHECKROUTINGNO", "CARDTYPE", "CARDNAME", "CARDAUTH", "CARDEXP", "CARDNO", "ESCROWACCTKEY", "MISCISSUEDBY", "MISCREFNO", "MISCTYPE", "ISDONATION", "DONATIONAMT", "STATUS", "REVERSEDDTTM", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int PAYMENTKEY;
			public int BATCHKEY;
			public int REGTRANNO;
			public int DRWRTRANNO;
			public int ACCOUNTKEY;
			public string ACCOUNTNUMBER;
			public decimal AMOUNT;
			public decimal AMTCONFIRMED;
			public DateTime RCVDTTM;
			public string RCVBY;
			public bool ISCASHIERING;
			public int CNTCTKEY;
			public string COMMENTS;
			public string METHOD;
			public string CHECKNO;
			public string CHECKNAME;
			public string CHECKBANK;
			public string CHECKID;
			public string CHECKACCNO;
			public string CHECKROUTINGNO;
			public string CARDTYPE;
			public string CARDNAME;
			public string CARDAUTH;
			public DateTime CARDEXP;
			public string CARDNO;
			public int ESCROWACCTKEY;
			public string MISCISSUEDBY;
			public string MISCREFNO;
			public string MISCTYPE;
			public bool ISDONATION;
			public decimal DONATIONAMT;
			public string STATUS;
			public DateTime REVERSEDDTTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// 37 is the number of entries in Columns.
			/// </summary>
			public PaymentData() : base(37) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			protected override void Copy(PaymentData from, PaymentData to)
			{
				to.PAYMENTKEY = from.PAYMENTKEY;
				to.BATCHKEY = from.BATCHKEY;
				to.REGTRANNO = from.REGTRANNO;
				to.DRWRTRANNO = from.DRWRTRANNO;
				to.ACCOUNTKEY = from.ACCOUNTKEY;
				to.ACCOUNTNUMBER = from.ACCOUNTNUMBER;
				to.AMOUNT = from.AMOUNT;
				to.AMTCONFIRMED = from.AMTCONFIRMED;
				to.RCVDTTM = from.RCVDTTM;
				to.RCVBY = from.RCVBY;
				to.ISCASHIERING = from.ISCASHIERING;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.METHOD = from.METHOD;
				to.CHECKNO = from.CHECKNO;
				to.CHECKNAME = from.CHECKNAME;
				to.CHECKBANK = from.CHECKBANK;
				to.CHECKID = from.CHECKID;
				to.CHECKACCNO = from.CHECKACCNO;
				to.CHECKROUTINGNO = from.CHECKROUTINGNO;
				to.CARDTYPE = from.CARDTYPE;
				to.CARDNAME = from.CARDNAME;
				to.CARDAUTH = from.CARDAUTH;
				to.CARDEXP = from.CARDEXP;
				to.CARDNO = from.CARDNO;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.MISCISSUEDBY = from.MISCISSUEDBY;
				to.MISCREFNO = from.MISCREFNO;
				to.MISCTYPE = from.MISCTYPE;
				to.ISDONATION = from.ISDONATION;
				to.DONATIONAMT = from.DONATIONAMT;
				to.STATUS = from.STATUS;
				to.REVERSEDDTTM = from.REVERSEDDTTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public virtual IPaymentBatch PaymentBatch
		{
			get
			{
				// Each reference getter first lets the row load on demand, then works on the
				// loaded key.
				if (CanAutoLoad("BATCHKEY")) LoadByKey();
				// An unset batch key becomes 1 and is flagged not null directly on the data,
				// bypassing SetDataValue, so it is not marked dirty and raises no property change;
				// 1 is also the column's schema default.
				if (_data.BATCHKEY == NullDefault.IntDefault)
				{
					_data.BATCHKEY = 1;
					_data.SetNotNull("BATCHKEY");
				}
				IComponent child = null;
				// The related batch is looked up under the name PaymentBatch, the same name the
				// setter passes to SetChild and RemoveChild.
				Result r = GetChild("Welririx.Billing.PaymentBatch", "PaymentBatch", ref child, true);
				// On a no-data-found result, the returned child takes this row's key. For any
				// other result that returns a child, this row's key is copied from the child
				// through SetDataValue, so it is marked dirty if it differs.
				if (r[0].Code == Result.NoDataFoundCode)
					((IPaymentBatch)child).BatchKey = _data.BATCHKEY;
				else if (child != null)
					SetDataValue("BATCHKEY", ((IPaymentBatch)child).BatchKey);
				return (IPaymentBatch)child;
			}
			set
			{
				if (CanAutoLoad("BATCHKEY")) LoadByKey();
				// A null batch, or one whose key is 0, unlinks the batch and puts the key back to
				// 1; any other batch is attached and its key copied here.
				if (value == null || ((IPaymentBatch)value).BatchKey == 0)
				{
					RemoveChild("Welririx.Billing.PaymentBatch", "PaymentBatch");
					SetDataValue("BATCHKEY", 1);
				}
				else
				{
					SetChild("Welririx.Billing.PaymentBatch", "PaymentBatch", value);
					SetDataValue("BATCHKEY", ((IPaymentBatch)value).BatchKey);
				}
			}
		}

		public virtual IRegisterTransaction CashRegisterTransNumber
		{
			get
			{
				if (CanAutoLoad("REGTRANNO")) LoadByKey();
				if (_data.REGTRANNO == NullDefault.IntDefault)
				{
					_data.REGTRANNO = 1;
					_data.SetNotNull("REGTRANNO");
				}
				IComponent child = null;
				// Register transactions are resolved the same way as the batch, matching REGTRANNO
				// against the child's RegisterTransactionNumber.
				Result r = GetChild("Welririx.Cashiering.RegisterTransaction", "CashRegisterTransNumber", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IRegisterTransactionBase)child).RegisterTransactionNumber = _data.REGTRANNO;
				else if (child != null)
					SetDataValue("REGTRANNO", ((IRegisterTransactionBase)child).RegisterTransactionNumber);
				return (IRegisterTransaction)child;
			}
			set
			{
				if (CanAutoLoad("REGTRANNO")) LoadByKey();
				if (value == null || ((IRegisterTransactionBase)value).RegisterTransactionNumber == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTransaction", "CashRegisterTransNumber");
					SetDataValue("REGTRANNO", 1);
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTransaction", "CashRegisterTransNumber", value);
					SetDataValue("REGTRANNO", ((IRegisterTransactionBase)value).RegisterTransactionNumber);
				}
			}
		}

		public virtual IDrawerTransaction CashRegisterDrawerTransNo
		{
			get
			{
				if (CanAutoLoad("DRWRTRANNO")) LoadByKey();
				if (_data.DRWRTRANNO == NullDefault.IntDefault)
				{
					_data.DRWRTRANNO = 1;
					_data.SetNotNull("DRWRTRANNO");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Cashiering.DrawerTransaction", "CashRegisterDrawerTransNo", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IDrawerTransactionBase)child).TransactionNumber = _data.DRWRTRANNO;
				else if (child != null)
					SetDataValue("DRWRTRANNO", ((IDrawerTransactionBase)child).TransactionNumber);
				return (IDrawerTransaction)child;
			}
			set
			{
				if (CanAutoLoad("DRWRTRANNO")) LoadByKey();
				// A drawer transaction numbered 0 counts as none, the same as a null value.
				if (value == null || ((IDrawerTransactionBase)value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Cashiering.DrawerTransaction", "CashRegisterDrawerTransNo");
					SetDataValue("DRWRTRANNO", 1);
				}
				else
				{
					SetChild("Welririx.Cashiering.DrawerTransaction", "CashRegisterDrawerTransNo", value);
					SetDataValue("DRWRTRANNO", ((IDrawerTransactionBase)value).TransactionNumber);
				}
			}
		}

		public virtual IAccount Account
		{
			get
			{
				if (CanAutoLoad("ACCOUNTKEY")) LoadByKey();
				if (_data.ACCOUNTKEY == NullDefault.IntDefault)
				{
					_data.ACCOUNTKEY = 1;
					_data.SetNotNull("ACCOUNTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Billing.Account", "Account", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IAccountBase)child).AccountKey = _data.ACCOUNTKEY;
				else if (child != null)
					SetDataValue("ACCOUNTKEY", ((IAccountBase)child).AccountKey);
				return (IAccount)child;
			}
			set
			{
				if (CanAutoLoad("ACCOUNTKEY")) LoadByKey();
				// The same unlink rule applies: null or key 0 removes the account and resets
				// ACCOUNTKEY to 1.
				if (value == null || ((IAccountBase)value).AccountKey == 0)
				{
					RemoveChild("Welririx.Billing.Account", "Account");
					SetDataValue("ACCOUNTKEY", 1);
				}
				else
				{
					SetChild("Welririx.Billing.Account", "Account", value);
					SetDataValue("ACCOUNTKEY", ((IAccountBase)value).AccountKey);
				}
			}
		}

		public virtual string AccountNumber
		{
			get { if (CanAutoLoad("ACCOUNTNUMBER")) LoadByKey(); return _data.ACCOUNTNUMBER; }
			// Null is replaced by NullDefault.StringDefault because SetDataValue rejects null,
			// which fails IsInstanceOfType; every string setter here does the same.
			set { if (CanAutoLoad("ACCOUNTNUMBER")) LoadByKey(); SetDataValue("ACCOUNTNUMBER", value ?? NullDefault.StringDefault); }
		}

		public virtual decimal Amount
		{
			get { if (CanAutoLoad("AMOUNT")) LoadByKey(); return _data.AMOUNT; }
			// The value arrives boxed as a decimal, which is exactly what ColumnTypes expects for
			// AMOUNT.
			set { if (CanAutoLoad("AMOUNT")) LoadByKey(); SetDataValue("AMOUNT", value); }
		}

		public virtual decimal AmountConfirmed
		{
			get { if (CanAutoLoad("AMTCONFIRMED")) LoadByKey(); return _data.AMTCONFIRMED; }
			set { if (CanAutoLoad("AMTCONFIRMED")) LoadByKey(); SetDataValue("AMTCONFIRMED", value); }
		}

		public virtual DateTime ReceivedDateTime
		{
			get { if (CanAutoLoad("RCVDTTM")) LoadByKey(); return _data.RCVDTTM; }
			set { if (CanAutoLoad("RCVDTTM")) LoadByKey(); SetDataValue("RCVDTTM", value); }
		}

		public virtual IEmployee ReceivedBy
		{
			get
			{
				if (CanAutoLoad("RCVBY")) LoadByKey();
				// The employee link is a text key: an empty or null RCVBY becomes a single space,
				// its schema default, rather than 1.
				if (string.IsNullOrEmpty(_data.RCVBY))
				{
					_data.RCVBY = " ";
					_data.SetNotNull("RCVBY");
				}
				IComponent child = null;
				// The child's EmployeeID, not a numeric key, is what links it to RCVBY.
				Result r = GetChild("Welririx.Resources.Employee", "ReceivedBy", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IEmployeeBase)child).EmployeeID = _data.RCVBY;
				else if (child != null)
					SetDataValue("RCVBY", ((IEmployeeBase)child).EmployeeID);
				return (IEmployee)child;
			}
			set
			{
				if (CanAutoLoad("RCVBY")) LoadByKey();
				// An employee with a null or empty EmployeeID counts as none and resets RCVBY to a
				// single space.
				if (value == null || string.IsNullOrEmpty(((IEmployeeBase)value).EmployeeID))
				{
					RemoveChild("Welririx.Resources.Employee", "ReceivedBy");
					SetDataValue("RCVBY", " ");
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ReceivedBy", value);
					SetDataValue("RCVBY", ((IEmployeeBase)value).EmployeeID);
				}
			}
		}

		public virtual bool IsCasheringBased
		{
			get { if (CanAutoLoad("ISCASHIERING")) LoadByKey(); return _data.ISCASHIERING; }
			// Written as a bool, which matches the typeof(bool) entry at the ISCASHIERING position
			// of ColumnTypes.
			set { if (CanAutoLoad("ISCASHIERING")) LoadByKey(); SetDataValue("ISCASHIERING", value); }
		}

		public virtual IContact Contact
		{
			get
			{
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				if (_data.CNTCTKEY == NullDefault.IntDefault)
				{
					_data.CNTCTKEY = 1;
					_data.SetNotNull("CNTCTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.Contact", "Contact", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactBase)child).ContactKey = _data.CNTCTKEY;
				else if (child != null)
					SetDataValue("CNTCTKEY", ((IContactBase)child).ContactKey);
				return (IContact)child;
			}
			set
			{
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				if (value == null || ((IContactBase)value).ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					SetDataValue("CNTCTKEY", 1);
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					SetDataValue("CNTCTKEY", ((IContactBase)value).ContactKey);
				}
			}
		}

		public virtual string Comments
		{
			get { if (CanAutoLoad("COMMENTS")) LoadByKey(); return _data.COMMENTS; }
			set { if (CanAutoLoad("COMMENTS")) LoadByKey(); SetDataValue("COMMENTS", value ?? NullDefault.StringDefault); }
		}

		public virtual string Method
		{
			get { if (CanAutoLoad("METHOD")) LoadByKey(); return _data.METHOD; }
			set { if (CanAutoLoad("METHOD")) LoadByKey(); SetDataValue("METHOD", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckNumber
		{
			get { if (CanAutoLoad("CHECKNO")) LoadByKey(); return _data.CHECKNO; }
			set { if (CanAutoLoad("CHECKNO")) LoadByKey(); SetDataValue("CHECKNO", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckAccountholderName
		{
			get { if (CanAutoLoad("CHECKNAME")) LoadByKey(); return _data.CHECKNAME; }
			set { if (CanAutoLoad("CHECKNAME")) LoadByKey(); SetDataValue("CHECKNAME", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckIssuingBank
		{
			get { if (CanAutoLoad("CHECKBANK")) LoadByKey(); return _data.CHECKBANK; }
			set { if (CanAutoLoad("CHECKBANK")) LoadByKey(); SetDataValue("CHECKBANK", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckwriterID
		{
			get { if (CanAutoLoad("CHECKID")) LoadByKey(); return _data.CHECKID; }
			set { if (CanAutoLoad("CHECKID")) LoadByKey(); SetDataValue("CHECKID", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckAccountNumber
		{
			get { if (CanAutoLoad("CHECKACCNO")) LoadByKey(); return _data.CHECKACCNO; }
			set { if (CanAutoLoad("CHECKACCNO")) LoadByKey(); SetDataValue("CHECKACCNO", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckRoutingNumber
		{
			get { if (CanAutoLoad("CHECKROUTINGNO")) LoadByKey(); return _data.CHECKROUTINGNO; }
			set { if (CanAutoLoad("CHECKROUTINGNO")) LoadByKey(); SetDataValue("CHECKROUTINGNO", value ?? NullDefault.StringDefault); }
		}

		public virtual string CardType
		{
			get { if (CanAutoLoad("CARDTYPE")) LoadByKey(); return _data.CARDTYPE; }
			set { if (CanAutoLoad("CARDTYPE")) LoadByKey(); SetDataValue("CARDTYPE", value ?? NullDefault.StringDefault); }
		}

		public virtual string CardholderName
		{
			get { if (CanAutoLoad("CARDNAME")) LoadByKey(); return _data.CARDNAME; }
			set { if (CanAutoLoad("CARDNAME")) LoadByKey(); SetDataValue("CARDNAME", value ?? NullDefault.StringDefault); }
		}

		public virtual string CardAuthorization
		{
			get { if (CanAutoLoad("CARDAUTH")) LoadByKey(); return _data.CARDAUTH; }
			set { if (CanAutoLoad("CARDAUTH")) LoadByKey(); SetDataValue("CARDAUTH", value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime CardExpirationDate
		{
			get { if (CanAutoLoad("CARDEXP")) LoadByKey(); return _data.CARDEXP; }
			set { if (CanAutoLoad("CARDEXP")) LoadByKey(); SetDataValue("CARDEXP", value); }
		}

		public virtual string CardNumber
		{
			get { if (CanAutoLoad("CARDNO")) LoadByKey(); return _data.CARDNO; }
			set { if (CanAutoLoad("CARDNO")) LoadByKey(); SetDataValue("CARDNO", value ?? NullDefault.StringDefault); }
		}

		public virtual IEscrowAccount EscrowAccount
		{
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY")) LoadByKey();
				if (_data.ESCROWACCTKEY == NullDefault.IntDefault)
				{
					_data.ESCROWACCTKEY = 1;
					_data.SetNotNull("ESCROWACCTKEY");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IEscrowAccountBase)child).EscrowAccountKey = _data.ESCROWACCTKEY;
				else if (child != null)
					SetDataValue("ESCROWACCTKEY", ((IEscrowAccountBase)child).EscrowAccountKey);
				return (IEscrowAccount)child;
			}
			set
			{
				if (CanAutoLoad("ESCROWACCTKEY")) LoadByKey();
				// An escrow account whose key is 0 counts as none.
				if (value == null || ((IEscrowAccountBase)value).EscrowAccountKey == 0)
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					SetDataValue("ESCROWACCTKEY", 1);
				}
				else
				{
					SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", value);
					SetDataValue("ESCROWACCTKEY", ((IEscrowAccountBase)value).EscrowAccountKey);
				}
			}
		}

		public virtual string MiscellaneousIssuedBy
		{
			get { if (CanAutoLoad("MISCISSUEDBY")) LoadByKey(); return _data.MISCISSUEDBY; }
			set { if (CanAutoLoad("MISCISSUEDBY")) LoadByKey(); SetDataValue("MISCISSUEDBY", value ?? NullDefault.StringDefault); }
		}

		public virtual string MiscellaneousReferenceNumber
		{
			get { if (CanAutoLoad("MISCREFNO")) LoadByKey(); return _data.MISCREFNO; }
			set { if (CanAutoLoad("MISCREFNO")) LoadByKey(); SetDataValue("MISCREFNO", value ?? NullDefault.StringDefault); }
		}

		public virtual Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType
		{
			get
			{
				if (CanAutoLoad("MISCTYPE")) LoadByKey();
				// Like RCVBY, the payment type is linked by a text code, with a single space
				// standing for none.
				if (string.IsNullOrEmpty(_data.MISCTYPE))
				{
					_data.MISCTYPE = " ";
					_data.SetNotNull("MISCTYPE");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType", ref child, true);
				// The child is treated as a code component, and its Code carries the link value.
				if (r[0].Code == Result.NoDataFoundCode)
					((IComponentCode)child).Code = _data.MISCTYPE;
				else if (child != null)
					SetDataValue("MISCTYPE", ((IComponentCode)child).Code);
				return (Welririx.Cashiering.IMiscellaneousPaymentType)child;
			}
			set
			{
				if (CanAutoLoad("MISCTYPE")) LoadByKey();
				// A payment type with a null or empty Code unlinks the child and writes a single
				// space.
				if (value == null || string.IsNullOrEmpty(((IComponentCode)value).Code))
				{
					RemoveChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType");
					SetDataValue("MISCTYPE", " ");
				}
				else
				{
					SetChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType", value);
					SetDataValue("MISCTYPE", ((IComponentCode)value).Code);
				}
			}
		}

		public virtual bool IsDonationIncluded
		{
			get { if (CanAutoLoad("ISDONATION")) LoadByKey(); return _data.ISDONATION; }
			set { if (CanAutoLoad("ISDONATION")) LoadByKey(); SetDataValue("ISDONATION", value); }
		}

		public virtual decimal DonationAmount
		{
			get { if (CanAutoLoad("DONATIONAMT")) LoadByKey(); return _data.DONATIONAMT; }
			set { if (CanAutoLoad("DONATIONAMT")) LoadByKey(); SetDataValue("DONATIONAMT", value); }
		}

		/// <summary>
		/// Upper-cases the name, so "amount" and "AMOUNT" read the same field; names that are not
		/// listed go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "PAYMENTKEY": return _data.PAYMENTKEY;
				case "BATCHKEY": return _data.BATCHKEY;
				case "REGTRANNO": return _data.REGTRANNO;
				case "DRWRTRANNO": return _data.DRWRTRANNO;
				case "ACCOUNTKEY": return _data.ACCOUNTKEY;
				case "ACCOUNTNUMBER": return _data.ACCOUNTNUMBER;
				case "AMOUNT": return _data.AMOUNT;
				case "AMTCONFIRMED": return _data.AMTCONFIRMED;
				case "RCVDTTM": return _data.RCVDTTM;
				case "RCVBY": return _data.RCVBY;
				case "ISCASHIERING": return _data.ISCASHIERING;
				case "CNTCTKEY": return _data.CNTCTKEY;
				case "COMMENTS": return _data.COMMENTS;
				case "METHOD": return _data.METHOD;
				case "CHECKNO": return _data.CHECKNO;
				case "CHECKNAME": return _data.CHECKNAME;
				case "CHECKBANK": return _data.CHECKBANK;
				case "CHECKID": return _data.CHECKID;
				case "CHECKACCNO": return _data.CHECKACCNO;
				case "CHECKROUTINGNO": return _data.CHECKROUTINGNO;
				case "CARDTYPE": return _data.CARDTYPE;
				case "CARDNAME": return _data.CARDNAME;
				case "CARDAUTH": return _data.CARDAUTH;
				case "CARDEXP": return _data.CARDEXP;
				case "CARDNO": return _data.CARDNO;
				case "ESCROWACCTKEY": return _data.ESCROWACCTKEY;
				case "MISCISSUEDBY": return _data.MISCISSUEDBY;
				case "MISCREFNO": return _data.MISCREFNO;
				case "MISCTYPE": return _data.MISCTYPE;
				case "ISDONATION": return _data.ISDONATION;
				case "DONATIONAMT": return _data.DONATIONAMT;
				case "STATUS": return _data.STATUS;
				case "REVERSEDDTTM": return _data.REVERSEDDTTM;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			// The name is normalized once; the same upper-case form then drives the index lookup,
			// the switch, the dirty and null flags and the property-change event.
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			// A name that is not in Columns is passed to the base class untouched.
			if (index < 0) return base.SetDataValue(name, value);
			// Rejects null and any value of another type: SetDataValue("AMOUNT", 5) returns error
			// 28011 because a boxed int is not a decimal, while 5M is accepted. Nothing is stored
			// on this path.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Equals on the boxed values decides whether the value changed. Writing 10.0M over a
			// stored 10M counts as unchanged, because decimal equality compares values, so no
			// dirty mark and no event follow.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				// The column is marked dirty before the field is assigned, and both happen only
				// for a real change.
				_data.SetDirty(column);
				switch (column)
				{
					case "PAYMENTKEY": _data.PAYMENTKEY = (int)value; break;
					case "BATCHKEY": _data.BATCHKEY = (int)value; break;
					case "REGTRANNO": _data.REGTRANNO = (int)value; break;
					case "DRWRTRANNO": _data.DRWRTRANNO = (int)value; break;
					case "ACCOUNTKEY": _data.ACCOUNTKEY = (int)value; break;
					case "ACCOUNTNUMBER": _data.ACCOUNTNUMBER = (string)value; break;
					case "AMOUNT": _data.AMOUNT = (decimal)value; break;
					case "AMTCONFIRMED": _data.AMTCONFIRMED = (decimal)value; break;
					case "RCVDTTM": _data.RCVDTTM = (DateTime)value; break;
					case "RCVBY": _data.RCVBY = (string)value; break;
					case "ISCASHIERING": _data.ISCASHIERING = (bool)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "COMMENTS": _data.COMMENTS = (string)value; break;
					case "METHOD": _data.METHOD = (string)value; break;
					case "CHECKNO": _data.CHECKNO = (string)value; break;
					case "CHECKNAME": _data.CHECKNAME = (string)value; break;
					case "CHECKBANK": _data.CHECKBANK = (string)value; break;
					case "CHECKID": _data.CHECKID = (string)value; break;
					case "CHECKACCNO": _data.CHECKACCNO = (string)value; break;
					case "CHECKROUTINGNO": _data.CHECKROUTINGNO = (string)value; break;
					case "CARDTYPE": _data.CARDTYPE = (string)value; break;
					case "CARDNAME": _data.CARDNAME = (string)value; break;
					case "CARDAUTH": _data.CARDAUTH = (string)value; break;
					case "CARDEXP": _data.CARDEXP = (DateTime)value; break;
					case "CARDNO": _data.CARDNO = (string)value; break;
					case "ESCROWACCTKEY": _data.ESCROWACCTKEY = (int)value; break;
					case "MISCISSUEDBY": _data.MISCISSUEDBY = (string)value; break;
					case "MISCREFNO": _data.MISCREFNO = (string)value; break;
					case "MISCTYPE": _data.MISCTYPE = (string)value; break;
					case "ISDONATION": _data.ISDONATION = (bool)value; break;
					case "DONATIONAMT": _data.DONATIONAMT = (decimal)value; break;
					case "STATUS": _data.STATUS = (string)value; break;
					case "REVERSEDDTTM": _data.REVERSEDDTTM = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed from IsEmptyValue of the new value even when the value
			// did not change.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// Changing PAYMENTKEY clears IsLoaded, so a later ReversePayment loads again by
				// the new key; the parent is notified before the property-change event.
				if (column == "PAYMENTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			// Success is returned for both changed and unchanged writes.
			return Result.Success;
		}

		/// <summary>
		/// Entry i is the type required for Columns[i]; for example, index 29, ISDONATION, is
		/// typeof(bool) and index 30, DONATIONAMT, is typeof(decimal).
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(string), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(string), typeof(bool), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(int), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(decimal), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		/// <summary>
		/// Resets all 37 fields to NullDefault values before the base defaults run; the reference
		/// getters later turn unset keys into 1 or a single space.
		/// </summary>
		public override void SetDefaultValues()
		{
			_data.PAYMENTKEY = NullDefault.IntDefault;
			_data.BATCHKEY = NullDefault.IntDefault;
			_data.REGTRANNO = NullDefault.IntDefault;
			_data.DRWRTRANNO = NullDefault.IntDefault;
			_data.ACCOUNTKEY = NullDefault.IntDefault;
			_data.ACCOUNTNUMBER = NullDefault.StringDefault;
			_data.AMOUNT = NullDefault.DecimalDefault;
			_data.AMTCONFIRMED = NullDefault.DecimalDefault;
			_data.RCVDTTM = NullDefault.DateTimeDefault;
			_data.RCVBY = NullDefault.StringDefault;
			_data.ISCASHIERING = NullDefault.BoolDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			_data.METHOD = NullDefault.StringDefault;
			_data.CHECKNO = NullDefault.StringDefault;
			_data.CHECKNAME = NullDefault.StringDefault;
			_data.CHECKBANK = NullDefault.StringDefault;
			_data.CHECKID = NullDefault.StringDefault;
			_data.CHECKACCNO = NullDefault.StringDefault;
			_data.CHECKROUTINGNO = NullDefault.StringDefault;
			_data.CARDTYPE = NullDefault.StringDefault;
			_data.CARDNAME = NullDefault.StringDefault;
			_data.CARDAUTH = NullDefault.StringDefault;
			_data.CARDEXP = NullDefault.DateTimeDefault;
			_data.CARDNO = NullDefault.StringDefault;
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.MISCISSUEDBY = NullDefault.StringDefault;
			_data.MISCREFNO = NullDefault.StringDefault;
			_data.MISCTYPE = NullDefault.StringDefault;
			_data.ISDONATION = NullDefault.BoolDefault;
			_data.DONATIONAMT = NullDefault.DecimalDefault;
			_data.STATUS = NullDefault.StringDefault;
			_data.REVERSEDDTTM = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The BILLING.PAYMENT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// The description is built on the first call and cached; every later call returns that
			// same instance with success.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "PAYMENT", Owner = "Billing", CommonID = "Payment", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.Payment", TableType = TableType.Table };
				t.Columns.Add("PAYMENTKEY", new SchemaColumn { Name = "PAYMENTKEY", CommonID = "PaymentKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_PAYMENT", ParentObject = t });
				// The DefaultValue of 1 on each integer foreign-key column is the same value the
				// reference getters and setters use for no link.
				t.Columns.Add("BATCHKEY", new SchemaColumn { Name = "BATCHKEY", CommonID = "PaymentBatch", DataType = "I", DefaultValue = "1", FKey = "Billing.PAYBATCH", FKeyAsCommonID = "Billing.PaymentBatch", FKeyColName = "BATCHKEY", ParentObject = t });
				t.Columns.Add("REGTRANNO", new SchemaColumn { Name = "REGTRANNO", CommonID = "CashRegisterTransNumber", DataType = "I", DefaultValue = "1", FKey = "Cashiering.REGISTERTRANSACTION", FKeyAsCommonID = "Cashiering.RegisterTransaction", FKeyColName = "REGTRANNO", ParentObject = t });
				t.Columns.Add("DRWRTRANNO", new SchemaColumn { Name = "DRWRTRANNO", CommonID = "CashRegisterDrawerTransNo", DataType = "I", DefaultValue = "1", FKey = "Cashiering.DRAWERTRANSACTION", FKeyAsCommonID = "Cashiering.DrawerTransaction", FKeyColName = "DRWRTRANNO", ParentObject = t });
				t.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "Account", DataType = "I", DefaultValue = "1", FKey = "Billing.ACCOUNT", FKeyAsCommonID = "Billing.Account", FKeyColName = "ACCOUNTKEY", ParentObject = t });
				t.Columns.Add("ACCOUNTNUMBER", new SchemaColumn { Name = "ACCOUNTNUMBER", CommonID = "AccountNumber", DataType = "V", Length = 27, ParentObject = t });
				t.Columns.Add("AMOUNT", new SchemaColumn { Name = "AMOUNT", CommonID = "Amount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("AMTCONFIRMED", new SchemaColumn { Name = "AMTCONFIRMED", CommonID = "AmountConfirmed", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("RCVDTTM", new SchemaColumn { Name = "RCVDTTM", CommonID = "ReceivedDateTime", DataType = "T", ParentObject = t });
				// RCVBY and MISCTYPE default to a single space, which is what their getters and
				// setters write when no employee or payment type is linked.
				t.Columns.Add("RCVBY", new SchemaColumn { Name = "RCVBY", CommonID = "ReceivedBy", DataType = "V", Length = 12, DefaultValue = " ", FKey = "Resources.EMPLOYEE", FKeyAsCommonID = "Resources.Employee", FKeyColName = "EMPID", ParentObject = t });
				t.Columns.Add("ISCASHIERING", new SchemaColumn { Name = "ISCASHIERING", CommonID = "IsCasheringBased", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Contact", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("COMMENTS", new SchemaColumn { Name = "COMMENTS", CommonID = "Comments", DataType = "V", Length = 2000, ParentObject = t });
				t.Columns.Add("METHOD", new SchemaColumn { Name = "METHOD", CommonID = "Method", DataType = "V", Length = 15, ParentObject = t });
				t.Columns.Add("CHECKNO", new SchemaColumn { Name = "CHECKNO", CommonID = "CheckNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CHECKNAME", new SchemaColumn { Name = "CHECKNAME", CommonID = "CheckAccountholderName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CHECKBANK", new SchemaColumn { Name = "CHECKBANK", CommonID = "CheckIssuingBank", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CHECKID", new SchemaColumn { Name = "CHECKID", CommonID = "CheckwriterID", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CHECKACCNO", new SchemaColumn { Name = "CHECKACCNO", CommonID = "CheckAccountNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CHECKROUTINGNO", new SchemaColumn { Name = "CHECKROUTINGNO", CommonID = "CheckRoutingNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CARDTYPE", new SchemaColumn { Name = "CARDTYPE", CommonID = "CardType", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CARDNAME", new SchemaColumn { Name = "CARDNAME", CommonID = "CardholderName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CARDAUTH", new SchemaColumn { Name = "CARDAUTH", CommonID = "CardAuthorization", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CARDEXP", new SchemaColumn { Name = "CARDEXP", CommonID = "CardExpirationDate", DataType = "T", ParentObject = t });
				t.Columns.Add("CARDNO", new SchemaColumn { Name = "CARDNO", CommonID = "CardNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("ESCROWACCTKEY", new SchemaColumn { Name = "ESCROWACCTKEY", CommonID = "EscrowAccount", DataType = "I", DefaultValue = "1", FKey = "Resources.ESCROWACCT", FKeyAsCommonID = "Resources.EscrowAccount", FKeyColName = "ESCROWACCTKEY", ParentObject = t });
				t.Columns.Add("MISCISSUEDBY", new SchemaColumn { Name = "MISCISSUEDBY", CommonID = "MiscellaneousIssuedBy", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("MISCREFNO", new SchemaColumn { Name = "MISCREFNO", CommonID = "MiscellaneousReferenceNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MISCTYPE", new SchemaColumn { Name = "MISCTYPE", CommonID = "MiscellaneousType", DataType = "V", Length = 10, DefaultValue = " ", FKey = "Resources.MISCELLANEOUSPAYMENTTYPE", FKeyAsCommonID = "Resources.MiscellaneousPaymentType", FKeyColName = "CODE", ParentObject = t });
				t.Columns.Add("ISDONATION", new SchemaColumn { Name = "ISDONATION", CommonID = "IsDonationIncluded", DataType = "V", Length = 1, DefaultValue = "N", ParentObject = t });
				t.Columns.Add("DONATIONAMT", new SchemaColumn { Name = "DONATIONAMT", CommonID = "DonationAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("STATUS", new SchemaColumn { Name = "STATUS", CommonID = "Status", DataType = "V", Length = 6, ParentObject = t });
				t.Columns.Add("REVERSEDDTTM", new SchemaColumn { Name = "REVERSEDDTTM", CommonID = "ReversedDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("PAYMENTKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>STATUS of a payment recorded here and not yet posted by the billing engine.</summary>
		internal const string PendingStatus = "PEND";
		/// <summary>STATUS of a reversed payment.</summary>
		internal const string ReversedStatus = "REVERS";

		/// <summary>Adds the payment; a payment without a status is pending posting.</summary>
		public override Result Add()
		{
			// Only a STATUS flagged null is set to PEND; a status already given, such as REVERS,
			// is kept and the row is added with it.
			if (IsNull("STATUS")) SetDataValue("STATUS", PendingStatus);
			return base.Add();
		}

		/// <summary>
		/// Adds the payment and one BILLING.PAYALLOC row per row of the pay-specific table, which says
		/// what the payment is for (gcBillKey, gcAdjustmentKey, gcOneoffChargeKey, gcDepositChargeKey,
		/// gcDepositAdjustmentKey, gcApplicationFeeKey, gcLineItemKey, gcPayOrder, gcAllocatedAmount,
		/// gcPaySpecificBill, gcLineItemIndicator), all in one transaction.
		/// </summary>
		public Result Add(DataTable paySpecific)
		{
			const string tag = "AddPaymentPaySpecific";
			// The tag pairs this transaction with its commit or rollback; if the transaction
			// cannot be started, nothing is added and that result is returned.
			Result result = BeginTransaction(tag);
			if (!result.IsSuccess) return result;
			try
			{
				// The payment row is added first inside the transaction, and each allocation then
				// takes whatever PAYMENTKEY Add leaves in the data.
				result += Add();
				// A null table, or one with no rows, adds only the payment, and the transaction is
				// still committed.
				if (result.IsSuccess && paySpecific != null)
				{
					foreach (DataRow row in paySpecific.Rows)
					{
						// Each allocation is created as a child component and filled column by
						// column; results accumulate in result, so a single failed write keeps
						// that row from being added.
						PaymentAllocation allocation = (PaymentAllocation)NewChild("Welririx.Billing.PaymentAllocation");
						result += allocation.SetDataValue("PAYMENTKEY", _data.PAYMENTKEY);
						// Key turns a null or non-positive key into 1, so an allocation against a
						// bill alone carries 1 in every other reference column.
						result += allocation.SetDataValue("BILLKEY", Key(row, "gcBillKey"));
						result += allocation.SetDataValue("ADJUSTMENTKEY", Key(row, "gcAdjustmentKey"));
						result += allocation.SetDataValue("ONEOFFCHARGEKEY", Key(row, "gcOneoffChargeKey"));
						result += allocation.SetDataValue("DEPOSITCHARGEKEY", Key(row, "gcDepositChargeKey"));
						result += allocation.SetDataValue("DEPOSITADJUSTMENTKEY", Key(row, "gcDepositAdjustmentKey"));
						result += allocation.SetDataValue("APFEEKEY", Key(row, "gcApplicationFeeKey"));
						// A null line item key is written as 1L; a present one is converted with
						// Convert.ToInt64, so this column always receives a long.
						result += allocation.SetDataValue("LINEITEMKEY", row.IsNull("gcLineItemKey") ? 1L : Convert.ToInt64(row["gcLineItemKey"]));
						result += allocation.SetDataValue("PAYORDER", row.IsNull("gcPayOrder") ? 0 : Convert.ToInt32(row["gcPayOrder"]));
						// A null allocated amount becomes 0M, a decimal, while null pay order,
						// bill and indicator cells on the neighbouring lines become the int 0.
						result += allocation.SetDataValue("ALLOCAMT", row.IsNull("gcAllocatedAmount") ? 0M : Convert.ToDecimal(row["gcAllocatedAmount"]));
						result += allocation.SetDataValue("PAYSPECIFICBILL", row.IsNull("gcPaySpecificBill") ? 0 : Convert.ToInt32(row["gcPaySpecificBill"]));
						result += allocation.SetDataValue("LINEITEMINDICATOR", row.IsNull("gcLineItemIndicator") ? 0 : Convert.ToInt32(row["gcLineItemIndicator"]));
						// The allocation is added only if every write for it and every earlier
						// step succeeded; the loop stops at the first failure and leaves later
						// rows unprocessed.
						if (result.IsSuccess) result += allocation.Add();
						if (!result.IsSuccess) break;
					}
				}
				// Commits when everything succeeded; otherwise it rolls back under the same tag.
				result += result.IsSuccess ? CommitTransaction(tag) : RollBackTransaction(tag);
			}
			catch (Exception e)
			{
				// A thrown exception, such as Convert failing on a non-numeric cell, rolls the
				// transaction back and adds error 2031 carrying the exception.
				result += RollBackTransaction(tag);
				result += new Result(2031, ResultSeverity.Error, e);
			}
			return result;
		}

		private static int Key(DataRow row, string column)
		{
			// DBNull, 0 or a negative value all give 1: a cell of -5 yields 1 and a cell of 42
			// yields 42. A non-numeric cell makes Convert.ToInt32 throw.
			return row.IsNull(column) || Convert.ToInt32(row[column]) < 1 ? 1 : Convert.ToInt32(row[column]);
		}

		/// <summary>Marks the payment reversed on the given date (now, when the date is empty).</summary>
		public Result ReversePayment(DateTime reversalDate)
		{
			Result result = Result.Success;
			// Loads by key only when the row is not already loaded.
			if (!IsLoaded) result += LoadByKey();
			// If IsLoaded is still false after the load, error 2028 is returned along with the
			// load's own result.
			if (!IsLoaded) return result + new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Payment"));
			// A second reversal is refused with error 3452001 and leaves the row untouched.
			if (_data.STATUS == ReversedStatus) return result + new Result(3452001, ResultSeverity.Error, "Payment " + _data.PAYMENTKEY + " is already reversed.");
			result += SetDataValue("STATUS", ReversedStatus);
			// A reversalDate equal to NullDefault.DateTimeDefault is replaced by
			// ServerApplication.GetDateNow(); any other date is stored as given.
			result += SetDataValue("REVERSEDDTTM", reversalDate == NullDefault.DateTimeDefault ? ServerApplication.GetDateNow() : reversalDate);
			// Update runs only if both writes succeeded, so a rejected write never reaches the
			// stored row, although STATUS may already be set in memory.
			if (result.IsSuccess) result += Update();
			return result;
		}

		/// <summary>Checks a card number with the Luhn check digit; separators are ignored.</summary>
		public Result ValidateCreditCardDigits(string cardNumber, out bool isValid)
		{
			string digits = Digits(cardNumber);
			isValid = false;
			// A null number, one containing any character other than digits, spaces and hyphens,
			// or one shorter than 12 or longer than 19 digits leaves isValid false. The Result is
			// success either way, so callers must read isValid.
			if (digits.Length < 12 || digits.Length > 19) return Result.Success;
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				// Walks from the rightmost digit, which is i = 0; every second digit counting from
				// there is doubled, and a doubled value over 9 loses 9, so 7 becomes 14 and then
				// 5.
				int d = digits[digits.Length - 1 - i] - '0';
				if (i % 2 == 1)
				{
					d *= 2;
					if (d > 9) d -= 9;
				}
				sum += d;
			}
			// The number is valid when the total is a multiple of 10; for example, a sum of 30
			// passes and 31 fails.
			isValid = sum % 10 == 0;
			return Result.Success;
		}

		/// <summary>The card brand of a card number from its leading digits: VISA, MASTERCARD, AMEX, DISCOVER, or empty.</summary>
		public Result GetCreditCardType(string cardNumber, out string cardType)
		{
			string digits = Digits(cardNumber);
			cardType = string.Empty;
			// Fewer than two digits, including a number Digits rejected, returns an empty type
			// with success.
			if (digits.Length < 2) return Result.Success;
			int two = int.Parse(digits.Substring(0, 2));
			// A prefix longer than the number is 0, so the three-digit "222" cannot fall in
			// 2221–2720 and ends with an empty type.
			int four = digits.Length >= 4 ? int.Parse(digits.Substring(0, 4)) : 0;
			int three = digits.Length >= 3 ? int.Parse(digits.Substring(0, 3)) : 0;
			// Order settles overlaps: a leading 4 is always VISA; after that, 51–55 or 2221–2720
			// give MASTERCARD, 34 or 37 give AMEX, and 6011, 65 or 644–649 give DISCOVER, so
			// "6445" is DISCOVER through its three-digit prefix 644.
			if (digits[0] == '4') cardType = "VISA";
			else if ((two >= 51 && two <= 55) || (four >= 2221 && four <= 2720)) cardType = "MASTERCARD";
			else if (two == 34 || two == 37) cardType = "AMEX";
			else if (four == 6011 || two == 65 || (three >= 644 && three <= 649)) cardType = "DISCOVER";
			return Result.Success;
		}

		private static string Digits(string cardNumber)
		{
			// Null gives an empty string, which both callers treat as too short.
			if (cardNumber == null) return string.Empty;
			// Only spaces and hyphens are removed, so "12-34 56" becomes "123456".
			char[] kept = Array.FindAll(cardNumber.ToCharArray(), c => c != ' ' && c != '-');
			string digits = new string(kept);
			// Any other non-digit, such as a dot or a letter, makes the whole result empty rather
			// than being skipped.
			foreach (char c in digits) if (c < '0' || c > '9') return string.Empty;
			return digits;
		}
	}
}
