/*
 * Maps one CDR.FEEPAYMENT row onto FeePaymentData: the amount, status, payer, tender details for
 * check, card, escrow and miscellaneous payments, and the links to a cashier distribution and
 * register transaction. Scalar properties load the row on demand before reading or writing, and
 * the link properties keep a key column and a cached child component in step. Every write goes
 * through SetDataValue, which type-checks against ColumnTypes, marks changed columns dirty, keeps
 * null flags and raises change notices. CommonApplication.RecordFeePayment builds a payment from a
 * template and sets application, fee, payer, AppliedStatus, date and amount before Add.
 * VoidPayments reads PaymentStatus, ApplicationKey and FeeKey and writes VoidedStatus.
 */
using System;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>A payment applied to a CDR fee (CDR.FEEPAYMENT), keyed by FEEPAYMENTKEY, with the tender it was made with and the cashier records it came from.</summary>
	[Serializable]
	public class FeePayment : Component, IFeePayment
	{
		/// <summary>
		/// Built on the first GetSchemaTable call and shared by every FeePayment afterwards.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly FeePaymentData _data = new FeePaymentData();

		public FeePayment()
		{
			m_sTableName = "FEEPAYMENT";
			// FEEPAYMENTKEY is the one key column, and SetDataValue treats a change to it as a
			// move to another row.
			KeyColumns.Add(new DBRef(m_sTableName, "FEEPAYMENTKEY"));
			// Every column starts at its null default before anything is loaded or copied in.
			SetDefaultValues();
		}

		public class FeePaymentData : ComponentData<FeePaymentData>
		{
			/// <summary>
			/// Fixed column order shared with ColumnTypes: GetColumnIndex returns a position in
			/// this array, and SetDataValue checks the value against the type at the same position.
			/// </summary>
			private static readonly string[] Columns = { "FEEPAYMENTKEY", "APKEY", "APFEEKEY", "PAYMENTDISTRIBUTION", "REGTRANNO", "CNTCTKEY", "PAYMENTSTATUS", "PAYMETHOD", "PAYAMT", "PAYDTTM", "COMMENTS", "CHECKNO", "CHECKNAME", "CHECKBANK", "CHECKID", "CARDTYPE", "CARDNAME", "CARDAUTH", "CARDEXP", "CARDNO", "ESCROWACCTKEY", "MISCISSUEDBY", "MISCREFNO", "MISCTYPE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int FEEPAYMENTKEY;
			public int APKEY;
			public int APFEEKEY;
			/// <summary>
			/// PAYMENTDISTRIBUTION, REGTRANNO and ESCROWACCTKEY hold only keys; the properties
			/// PaymentDistribution, RegisterTransaction and EscrowAccount fetch the linked
			/// components for them.
			/// </summary>
			public int PAYMENTDISTRIBUTION;
			public int REGTRANNO;
			/// <summary>
			/// Holds the payer's contact key. RecordFeePayment writes the payer's key here, or 1
			/// when there is no payer key above 1.
			/// </summary>
			public int CNTCTKEY;
			/// <summary>
			/// A one-character status, either AppliedStatus or VoidedStatus as written by
			/// CommonApplication.
			/// </summary>
			public string PAYMENTSTATUS;
			/// <summary>
			/// This is an enum, so its zero value counts as null in SetDataValue.
			/// </summary>
			public ApplicationPaymentMethod PAYMETHOD;
			public decimal PAYAMT;
			public DateTime PAYDTTM;
			public string COMMENTS;
			public string CHECKNO;
			public string CHECKNAME;
			public string CHECKBANK;
			public string CHECKID;
			public string CARDTYPE;
			public string CARDNAME;
			public string CARDAUTH;
			public DateTime CARDEXP;
			public string CARDNO;
			public int ESCROWACCTKEY;
			public string MISCISSUEDBY;
			public string MISCREFNO;
			public string MISCTYPE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// 28 is the count of columns in Columns.
			/// </summary>
			public FeePaymentData() : base(28) { }

			public override int GetColumnIndex(string name)
			{
				// The lookup is case-insensitive and gives -1 for names that are not columns,
				// which sends SetDataValue to the base class.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies all 28 columns, including FEEPAYMENTKEY, APKEY, APFEEKEY and the audit
			/// columns.
			/// </summary>
			protected override void Copy(FeePaymentData from, FeePaymentData to)
			{
				to.FEEPAYMENTKEY = from.FEEPAYMENTKEY;
				to.APKEY = from.APKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.PAYMENTDISTRIBUTION = from.PAYMENTDISTRIBUTION;
				to.REGTRANNO = from.REGTRANNO;
				to.CNTCTKEY = from.CNTCTKEY;
				to.PAYMENTSTATUS = from.PAYMENTSTATUS;
				to.PAYMETHOD = from.PAYMETHOD;
				to.PAYAMT = from.PAYAMT;
				to.PAYDTTM = from.PAYDTTM;
				to.COMMENTS = from.COMMENTS;
				to.CHECKNO = from.CHECKNO;
				to.CHECKNAME = from.CHECKNAME;
				to.CHECKBANK = from.CHECKBANK;
				to.CHECKID = from.CHECKID;
				to.CARDTYPE = from.CARDTYPE;
				to.CARDNAME = from.CARDNAME;
				to.CARDAUTH = from.CARDAUTH;
				to.CARDEXP = from.CARDEXP;
				to.CARDNO = from.CARDNO;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.MISCISSUEDBY = from.MISCISSUEDBY;
				to.MISCREFNO = from.MISCREFNO;
				to.MISCTYPE = from.MISCTYPE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "CDR"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// The cashier payment distribution linked through PAYMENTDISTRIBUTION, fetched as a cached
		/// child component.
		/// </summary>
		public virtual IPaymentDistribution PaymentDistribution
		{
			get
			{
				if (CanAutoLoad("PAYMENTDISTRIBUTION")) LoadByKey();
				// An unset key falls back to 1, the schema's default for this column. It is
				// written straight into the data, so it is not marked dirty or announced.
				if (_data.PAYMENTDISTRIBUTION == NullDefault.IntDefault)
				{
					_data.PAYMENTDISTRIBUTION = 1;
					_data.SetNotNull("PAYMENTDISTRIBUTION");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Cashiering.PaymentDistribution", "PaymentDistribution", ref child, true);
				// When GetChild reports no data for the child, the child is given this record's
				// key. Otherwise the record takes the child's key, so PAYMENTDISTRIBUTION and the
				// cached child agree.
				if (r[0].Code == Result.NoDataFoundCode)
					((IPaymentDistributionBase)child).DistributionKey = _data.PAYMENTDISTRIBUTION;
				else if (child != null)
					SetDataValue("PAYMENTDISTRIBUTION", ((IPaymentDistributionBase)child).DistributionKey);
				return (IPaymentDistribution)child;
			}
			set
			{
				if (CanAutoLoad("PAYMENTDISTRIBUTION")) LoadByKey();
				// A null distribution, or one with key 0, counts as none: the cached child is
				// dropped and the column goes back to 1.
				if (value == null || ((IPaymentDistributionBase)value).DistributionKey == 0)
				{
					RemoveChild("Welririx.Cashiering.PaymentDistribution", "PaymentDistribution");
					SetDataValue("PAYMENTDISTRIBUTION", 1);
				}
				else
				{
					// Caches the given component as the child and copies its key into the column.
					SetChild("Welririx.Cashiering.PaymentDistribution", "PaymentDistribution", value);
					SetDataValue("PAYMENTDISTRIBUTION", ((IPaymentDistributionBase)value).DistributionKey);
				}
			}
		}

		/// <summary>
		/// A read-only link to the cashier register transaction by REGTRANNO. It falls back to key
		/// 1 when unset and keeps key and child in step the same way as PaymentDistribution.
		/// </summary>
		public virtual IRegisterTransaction RegisterTransaction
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
				Result r = GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IRegisterTransactionBase)child).RegisterTransactionNumber = _data.REGTRANNO;
				else if (child != null)
					SetDataValue("REGTRANNO", ((IRegisterTransactionBase)child).RegisterTransactionNumber);
				return (IRegisterTransaction)child;
			}
		}

		/// <summary>
		/// Like the other scalar properties, this loads the row first when CanAutoLoad allows it
		/// for the column, then reads the data or writes through SetDataValue.
		/// </summary>
		public virtual ApplicationPaymentMethod PaymentMethod
		{
			get { if (CanAutoLoad("PAYMETHOD")) LoadByKey(); return _data.PAYMETHOD; }
			set { if (CanAutoLoad("PAYMETHOD")) LoadByKey(); SetDataValue("PAYMETHOD", value); }
		}

		public virtual decimal PaymentAmount
		{
			get { if (CanAutoLoad("PAYAMT")) LoadByKey(); return _data.PAYAMT; }
			// RecordFeePayment sets this after CopyFrom and the key columns, giving the new record
			// only the part of the payment meant for one fee.
			set { if (CanAutoLoad("PAYAMT")) LoadByKey(); SetDataValue("PAYAMT", value); }
		}

		public virtual string Comments
		{
			get { if (CanAutoLoad("COMMENTS")) LoadByKey(); return _data.COMMENTS; }
			// Null becomes the string null default because SetDataValue refuses null for every
			// column; the same holds for the other string setters.
			set { if (CanAutoLoad("COMMENTS")) LoadByKey(); SetDataValue("COMMENTS", value ?? NullDefault.StringDefault); }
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
			// DateTime needs no null handling here; an unset expiry keeps the DateTime null
			// default from SetDefaultValues.
			set { if (CanAutoLoad("CARDEXP")) LoadByKey(); SetDataValue("CARDEXP", value); }
		}

		public virtual string CardNumber
		{
			get { if (CanAutoLoad("CARDNO")) LoadByKey(); return _data.CARDNO; }
			set { if (CanAutoLoad("CARDNO")) LoadByKey(); SetDataValue("CARDNO", value ?? NullDefault.StringDefault); }
		}

		/// <summary>
		/// The escrow account linked through ESCROWACCTKEY, with the same key-1 fallback, child
		/// sync and clearing rules as PaymentDistribution.
		/// </summary>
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
				// A null account, or one with key 0, drops the cached child and sets the column
				// back to 1.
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

		/// <summary>
		/// Links by a string code rather than an int key, so the unset value is a single space, the
		/// schema's default for MISCTYPE.
		/// </summary>
		public virtual Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType
		{
			get
			{
				if (CanAutoLoad("MISCTYPE")) LoadByKey();
				// Null or empty codes are replaced by a space straight in the data, without a
				// dirty mark or change notice.
				if (string.IsNullOrEmpty(_data.MISCTYPE))
				{
					_data.MISCTYPE = " ";
					_data.SetNotNull("MISCTYPE");
				}
				IComponent child = null;
				Result r = GetChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType", ref child, true);
				// This uses the same sync as the key links: no data gives the child this record's
				// code, and otherwise the record takes the child's code.
				if (r[0].Code == Result.NoDataFoundCode)
					((IComponentCode)child).Code = _data.MISCTYPE;
				else if (child != null)
					SetDataValue("MISCTYPE", ((IComponentCode)child).Code);
				return (Welririx.Cashiering.IMiscellaneousPaymentType)child;
			}
			set
			{
				if (CanAutoLoad("MISCTYPE")) LoadByKey();
				// A null type, or one with an empty code, clears the child and writes the space
				// code.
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

		/// <summary>
		/// Returns the boxed field for each column name in any case; other names go to the base
		/// class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "FEEPAYMENTKEY": return _data.FEEPAYMENTKEY;
				case "APKEY": return _data.APKEY;
				case "APFEEKEY": return _data.APFEEKEY;
				case "PAYMENTDISTRIBUTION": return _data.PAYMENTDISTRIBUTION;
				case "REGTRANNO": return _data.REGTRANNO;
				case "CNTCTKEY": return _data.CNTCTKEY;
				case "PAYMENTSTATUS": return _data.PAYMENTSTATUS;
				case "PAYMETHOD": return _data.PAYMETHOD;
				case "PAYAMT": return _data.PAYAMT;
				case "PAYDTTM": return _data.PAYDTTM;
				case "COMMENTS": return _data.COMMENTS;
				case "CHECKNO": return _data.CHECKNO;
				case "CHECKNAME": return _data.CHECKNAME;
				case "CHECKBANK": return _data.CHECKBANK;
				case "CHECKID": return _data.CHECKID;
				case "CARDTYPE": return _data.CARDTYPE;
				case "CARDNAME": return _data.CARDNAME;
				case "CARDAUTH": return _data.CARDAUTH;
				case "CARDEXP": return _data.CARDEXP;
				case "CARDNO": return _data.CARDNO;
				case "ESCROWACCTKEY": return _data.ESCROWACCTKEY;
				case "MISCISSUEDBY": return _data.MISCISSUEDBY;
				case "MISCREFNO": return _data.MISCREFNO;
				case "MISCTYPE": return _data.MISCTYPE;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		/// <summary>
		/// Every write of a column passes through here. An unknown name goes to the base class and
		/// a value of the wrong type is refused. Otherwise the field, dirty mark, null flag and
		/// change notice are updated.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// IsInstanceOfType is false for null and for a boxed type other than the column's. So
			// SetDataValue("PAYAMT", 5) with an int is refused with an error result, and no field
			// changes.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Values are compared boxed, so setting PAYAMT from 12.50 to 12.50 again is no change:
			// nothing is marked dirty and no notice goes out.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "FEEPAYMENTKEY": _data.FEEPAYMENTKEY = (int)value; break;
					case "APKEY": _data.APKEY = (int)value; break;
					case "APFEEKEY": _data.APFEEKEY = (int)value; break;
					case "PAYMENTDISTRIBUTION": _data.PAYMENTDISTRIBUTION = (int)value; break;
					case "REGTRANNO": _data.REGTRANNO = (int)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "PAYMENTSTATUS": _data.PAYMENTSTATUS = (string)value; break;
					case "PAYMETHOD": _data.PAYMETHOD = (ApplicationPaymentMethod)value; break;
					case "PAYAMT": _data.PAYAMT = (decimal)value; break;
					case "PAYDTTM": _data.PAYDTTM = (DateTime)value; break;
					case "COMMENTS": _data.COMMENTS = (string)value; break;
					case "CHECKNO": _data.CHECKNO = (string)value; break;
					case "CHECKNAME": _data.CHECKNAME = (string)value; break;
					case "CHECKBANK": _data.CHECKBANK = (string)value; break;
					case "CHECKID": _data.CHECKID = (string)value; break;
					case "CARDTYPE": _data.CARDTYPE = (string)value; break;
					case "CARDNAME": _data.CARDNAME = (string)value; break;
					case "CARDAUTH": _data.CARDAUTH = (string)value; break;
					case "CARDEXP": _data.CARDEXP = (DateTime)value; break;
					case "CARDNO": _data.CARDNO = (string)value; break;
					case "ESCROWACCTKEY": _data.ESCROWACCTKEY = (int)value; break;
					case "MISCISSUEDBY": _data.MISCISSUEDBY = (string)value; break;
					case "MISCREFNO": _data.MISCREFNO = (string)value; break;
					case "MISCTYPE": _data.MISCTYPE = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is set on every accepted write, changed or not. An empty value, or an
			// enum at 0 such as the default PAYMETHOD, marks the column null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new FEEPAYMENTKEY means the object now stands for another row, so it is marked
				// not loaded and its parent is told.
				if (column == "FEEPAYMENTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Holds one type per entry of Columns, in the same order. A column added to one list must
		/// also be added to the other, to the data fields, Copy, both switches, SetDefaultValues
		/// and the schema.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(string), typeof(ApplicationPaymentMethod), typeof(decimal), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.FEEPAYMENTKEY = NullDefault.IntDefault;
			_data.APKEY = NullDefault.IntDefault;
			_data.APFEEKEY = NullDefault.IntDefault;
			_data.PAYMENTDISTRIBUTION = NullDefault.IntDefault;
			_data.REGTRANNO = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.PAYMENTSTATUS = NullDefault.StringDefault;
			// This is the enum's zero value, which SetDataValue also records as null.
			_data.PAYMETHOD = default(ApplicationPaymentMethod);
			_data.PAYAMT = NullDefault.DecimalDefault;
			_data.PAYDTTM = NullDefault.DateTimeDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			_data.CHECKNO = NullDefault.StringDefault;
			_data.CHECKNAME = NullDefault.StringDefault;
			_data.CHECKBANK = NullDefault.StringDefault;
			_data.CHECKID = NullDefault.StringDefault;
			_data.CARDTYPE = NullDefault.StringDefault;
			_data.CARDNAME = NullDefault.StringDefault;
			_data.CARDAUTH = NullDefault.StringDefault;
			_data.CARDEXP = NullDefault.DateTimeDefault;
			_data.CARDNO = NullDefault.StringDefault;
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.MISCISSUEDBY = NullDefault.StringDefault;
			_data.MISCREFNO = NullDefault.StringDefault;
			_data.MISCTYPE = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// Own columns are reset before the base class resets its state.
			base.SetDefaultValues();
		}

		/// <summary>The CDR.FEEPAYMENT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Built once and cached in a static field; every later call returns the same table.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "FEEPAYMENT", Owner = "CDR", CommonID = "FeePayment", ProductFamily = "CDR", HasNullRec = true, Moniker = "Welririx.CDR.FeePayment", TableType = TableType.Table };
				t.Columns.Add("FEEPAYMENTKEY", new SchemaColumn { Name = "FEEPAYMENTKEY", CommonID = "FeePaymentKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_FEEPAYMENT", ParentObject = t });
				// APKEY and APFEEKEY are foreign keys to CDR.AP and CDR.APFEE. VoidPayments loads
				// the fee by APFEEKEY only when it is above 1.
				t.Columns.Add("APKEY", new SchemaColumn { Name = "APKEY", CommonID = "Application", DataType = "I", DefaultValue = "1", FKey = "CDR.AP", FKeyAsCommonID = "CDR.Application", FKeyColName = "APKEY", ParentObject = t });
				t.Columns.Add("APFEEKEY", new SchemaColumn { Name = "APFEEKEY", CommonID = "Fee", DataType = "I", DefaultValue = "1", FKey = "CDR.APFEE", FKeyAsCommonID = "CDR.Fee", FKeyColName = "APFEEKEY", ParentObject = t });
				t.Columns.Add("PAYMENTDISTRIBUTION", new SchemaColumn { Name = "PAYMENTDISTRIBUTION", CommonID = "PaymentDistribution", DataType = "I", DefaultValue = "1", FKey = "Cashiering.PAYMENTDISTRIBUTION", FKeyAsCommonID = "Cashiering.PaymentDistribution", FKeyColName = "PAYDISTKEY", ParentObject = t });
				t.Columns.Add("REGTRANNO", new SchemaColumn { Name = "REGTRANNO", CommonID = "RegisterTransaction", DataType = "I", DefaultValue = "1", FKey = "Cashiering.REGISTERTRANSACTION", FKeyAsCommonID = "Cashiering.RegisterTransaction", FKeyColName = "REGTRANNO", ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Payer", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				// Default "A" is the value of AppliedStatus.
				t.Columns.Add("PAYMENTSTATUS", new SchemaColumn { Name = "PAYMENTSTATUS", CommonID = "PaymentStatus", DataType = "V", Length = 1, DefaultValue = "A", ParentObject = t });
				t.Columns.Add("PAYMETHOD", new SchemaColumn { Name = "PAYMETHOD", CommonID = "PaymentMethod", DataType = "V", Length = 1, DefaultValue = "C", ParentObject = t });
				t.Columns.Add("PAYAMT", new SchemaColumn { Name = "PAYAMT", CommonID = "PaymentAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("PAYDTTM", new SchemaColumn { Name = "PAYDTTM", CommonID = "PaymentDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("COMMENTS", new SchemaColumn { Name = "COMMENTS", CommonID = "Comments", DataType = "V", Length = 2000, ParentObject = t });
				t.Columns.Add("CHECKNO", new SchemaColumn { Name = "CHECKNO", CommonID = "CheckNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CHECKNAME", new SchemaColumn { Name = "CHECKNAME", CommonID = "CheckAccountholderName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CHECKBANK", new SchemaColumn { Name = "CHECKBANK", CommonID = "CheckIssuingBank", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CHECKID", new SchemaColumn { Name = "CHECKID", CommonID = "CheckwriterID", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CARDTYPE", new SchemaColumn { Name = "CARDTYPE", CommonID = "CardType", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CARDNAME", new SchemaColumn { Name = "CARDNAME", CommonID = "CardholderName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CARDAUTH", new SchemaColumn { Name = "CARDAUTH", CommonID = "CardAuthorization", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CARDEXP", new SchemaColumn { Name = "CARDEXP", CommonID = "CardExpirationDate", DataType = "T", ParentObject = t });
				t.Columns.Add("CARDNO", new SchemaColumn { Name = "CARDNO", CommonID = "CardNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("ESCROWACCTKEY", new SchemaColumn { Name = "ESCROWACCTKEY", CommonID = "EscrowAccount", DataType = "I", DefaultValue = "1", FKey = "Resources.ESCROWACCT", FKeyAsCommonID = "Resources.EscrowAccount", FKeyColName = "ESCROWACCTKEY", ParentObject = t });
				t.Columns.Add("MISCISSUEDBY", new SchemaColumn { Name = "MISCISSUEDBY", CommonID = "MiscellaneousIssuedBy", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("MISCREFNO", new SchemaColumn { Name = "MISCREFNO", CommonID = "MiscellaneousReferenceNumber", DataType = "V", Length = 30, ParentObject = t });
				// MISCTYPE is a code foreign key with default " ", matching the space the
				// MiscellaneousType property falls back to.
				t.Columns.Add("MISCTYPE", new SchemaColumn { Name = "MISCTYPE", CommonID = "MiscellaneousType", DataType = "V", Length = 10, DefaultValue = " ", FKey = "Resources.MISCELLANEOUSPAYMENTTYPE", FKeyAsCommonID = "Resources.MiscellaneousPaymentType", FKeyColName = "CODE", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				// FEEPAYMENTKEY alone forms the primary key, matching the constructor's key
				// column.
				t.PrimaryKeyColl.Add("FEEPAYMENTKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}

		/// <summary>PAYMENTSTATUS of a payment applied to its fee.</summary>
		internal const string AppliedStatus = "A";
		/// <summary>PAYMENTSTATUS of a voided payment.</summary>
		internal const string VoidedStatus = "V";

		/// <summary>
		/// Read-only here. VoidPayments skips payments already at VoidedStatus and changes the
		/// status through SetDataValue before calling Update.
		/// </summary>
		internal string PaymentStatus
		{
			get
			{
				if (CanAutoLoad("PAYMENTSTATUS")) LoadByKey();
				return _data.PAYMENTSTATUS;
			}
		}

		/// <summary>
		/// VoidPayments loads the CDR application by this key and skips the payment when that
		/// application is not of its family.
		/// </summary>
		internal int ApplicationKey
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _data.APKEY;
			}
		}

		/// <summary>
		/// The fee the payment was applied to. VoidPayments takes PaymentAmount off that fee only
		/// when the key is above 1, since RecordFeePayment writes 1 for a leftover amount with no
		/// fee.
		/// </summary>
		internal int FeeKey
		{
			get
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				return _data.APFEEKEY;
			}
		}
	}
}
