/*
 * Wraps one escrow payment row: the amount, account, contact, register transaction and the check
 * or card details a payment was made with. Values sit in a nested data holder. Getters auto-load
 * the row, and every setter goes through SetDataValue, which type-checks the value, marks the
 * column dirty and null or not null, and raises change notifications. A static, lazily built
 * schema describes the same 21 columns. PayEscrows in the account class copies a template of this
 * type, sets its account, contact, amount and time, and adds it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A payment into or out of an escrow account (RESOURCES.ESCROWPAYMENT), with the tender details it was made with, keyed by ESCROWPAYKEY.</summary>
	[Serializable]
	public class EscrowPayment : Component, IEscrowPayment
	{
		/// <summary>
		/// Filled by the first GetSchemaTable call and reused by every instance after that.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds the column values with their dirty and null flags; UnderlyingDataStore exposes
		/// this same object.
		/// </summary>
		private readonly EscrowPaymentData _data = new EscrowPaymentData();

		/// <summary>
		/// Sets the table and key column, then puts every field at its NullDefault value and
		/// PAYMETHOD at its enum's zero value.
		/// </summary>
		public EscrowPayment()
		{
			m_sTableName = "ESCROWPAYMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Field bag for one payment row; the base uses Copy to duplicate rows.
		/// </summary>
		public class EscrowPaymentData : ComponentData<EscrowPaymentData>
		{
			/// <summary>
			/// Indices here also select entries in the outer ColumnTypes array, so the two arrays
			/// must keep the same 21 columns in the same order.
			/// </summary>
			private static readonly string[] Columns = { "ESCROWPAYKEY", "ESCROWACCTKEY", "CNTCTKEY", "REGTRANNO", "PAYMETHOD", "PAYAMT", "PAYDTTM", "CHECKNO", "CHECKNAME", "CHECKBANK", "CHECKID", "CARDTYPE", "CARDNO", "CARDNAME", "CARDAUTH", "CARDEXP", "COMMENTS", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ESCROWPAYKEY;
			public int ESCROWACCTKEY;
			public int CNTCTKEY;
			public int REGTRANNO;
			/// <summary>
			/// Held as an enum, although the schema describes this column as one-character text.
			/// </summary>
			public EscrowPaymentMethod PAYMETHOD;
			public decimal PAYAMT;
			public DateTime PAYDTTM;
			public string CHECKNO;
			public string CHECKNAME;
			public string CHECKBANK;
			public string CHECKID;
			public string CARDTYPE;
			public string CARDNO;
			public string CARDNAME;
			public string CARDAUTH;
			public DateTime CARDEXP;
			public string COMMENTS;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// 21 matches the length of Columns.
			/// </summary>
			public EscrowPaymentData() : base(21) { }

			/// <summary>
			/// Upper-cases the name so lookups ignore case; -1 means the column is left to the base
			/// class.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies all 21 fields; a new column needs a line here or copies will lose it.
			/// </summary>
			protected override void Copy(EscrowPaymentData from, EscrowPaymentData to)
			{
				to.ESCROWPAYKEY = from.ESCROWPAYKEY;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.REGTRANNO = from.REGTRANNO;
				to.PAYMETHOD = from.PAYMETHOD;
				to.PAYAMT = from.PAYAMT;
				to.PAYDTTM = from.PAYDTTM;
				to.CHECKNO = from.CHECKNO;
				to.CHECKNAME = from.CHECKNAME;
				to.CHECKBANK = from.CHECKBANK;
				to.CHECKID = from.CHECKID;
				to.CARDTYPE = from.CARDTYPE;
				to.CARDNO = from.CARDNO;
				to.CARDNAME = from.CARDNAME;
				to.CARDAUTH = from.CARDAUTH;
				to.CARDEXP = from.CARDEXP;
				to.COMMENTS = from.COMMENTS;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// Never auto-loads, since the key is what a load uses; a changed key, set through
		/// SetDataValue, marks the record unloaded.
		/// </summary>
		public virtual int EscrowPaymentKey
		{
			get { return _data.ESCROWPAYKEY; }
			set { SetDataValue("ESCROWPAYKEY", value); }
		}

		/// <summary>
		/// Read-only; PayEscrows sets the amount through SetDataValue with PAYAMT.
		/// </summary>
		public virtual decimal PaymentAmount
		{
			get { if (CanAutoLoad("PAYAMT")) LoadByKey(); return _data.PAYAMT; }
		}

		public virtual EscrowPaymentMethod PaymentMethod
		{
			get { if (CanAutoLoad("PAYMETHOD")) LoadByKey(); return _data.PAYMETHOD; }
			// Each setter runs the same auto-load check as its getter before writing, so the row
			// is read before the new value goes in.
			set { if (CanAutoLoad("PAYMETHOD")) LoadByKey(); SetDataValue("PAYMETHOD", value); }
		}

		public virtual string CheckNumber
		{
			get { if (CanAutoLoad("CHECKNO")) LoadByKey(); return _data.CHECKNO; }
			// A null string would fail the exact-type check in SetDataValue and come back as an
			// error, so it is replaced by the NullDefault string; the other string setters do the
			// same.
			set { if (CanAutoLoad("CHECKNO")) LoadByKey(); SetDataValue("CHECKNO", value ?? NullDefault.StringDefault); }
		}

		public virtual string CheckAccountHolderName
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

		/// <summary>The last four digits of the card.</summary>
		public virtual string CardNumber
		{
			// The schema gives this column 20 characters; the setter does not shorten or check the
			// text.
			get { if (CanAutoLoad("CARDNO")) LoadByKey(); return _data.CARDNO; }
			set { if (CanAutoLoad("CARDNO")) LoadByKey(); SetDataValue("CARDNO", value ?? NullDefault.StringDefault); }
		}

		public virtual string CardHolderName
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
			// A DateTime cannot be null, so no substitute is needed; a NullDefault date is stored
			// like any other value.
			set { if (CanAutoLoad("CARDEXP")) LoadByKey(); SetDataValue("CARDEXP", value); }
		}

		public virtual string Comments
		{
			get { if (CanAutoLoad("COMMENTS")) LoadByKey(); return _data.COMMENTS; }
			// Same null substitution as the other string setters; the schema allows up to 2000
			// characters.
			set { if (CanAutoLoad("COMMENTS")) LoadByKey(); SetDataValue("COMMENTS", value ?? NullDefault.StringDefault); }
		}

		/// <summary>The number of the register transaction that took the payment.</summary>
		public virtual int RegisterTransaction
		{
			// PayEscrows fills this from the register transaction's number when one is given;
			// otherwise it keeps its default.
			get { if (CanAutoLoad("REGTRANNO")) LoadByKey(); return _data.REGTRANNO; }
			set { if (CanAutoLoad("REGTRANNO")) LoadByKey(); SetDataValue("REGTRANNO", value); }
		}

		/// <summary>
		/// Matches names case-insensitively; any other name goes to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ESCROWPAYKEY": return _data.ESCROWPAYKEY;
				case "ESCROWACCTKEY": return _data.ESCROWACCTKEY;
				case "CNTCTKEY": return _data.CNTCTKEY;
				case "REGTRANNO": return _data.REGTRANNO;
				case "PAYMETHOD": return _data.PAYMETHOD;
				case "PAYAMT": return _data.PAYAMT;
				case "PAYDTTM": return _data.PAYDTTM;
				case "CHECKNO": return _data.CHECKNO;
				case "CHECKNAME": return _data.CHECKNAME;
				case "CHECKBANK": return _data.CHECKBANK;
				case "CHECKID": return _data.CHECKID;
				case "CARDTYPE": return _data.CARDTYPE;
				case "CARDNO": return _data.CARDNO;
				case "CARDNAME": return _data.CARDNAME;
				case "CARDAUTH": return _data.CARDAUTH;
				case "CARDEXP": return _data.CARDEXP;
				case "COMMENTS": return _data.COMMENTS;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		/// <summary>
		/// Returns success both for a real change and for an unchanged value; the only errors come
		/// from the type check or from the base class.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			// Columns not listed in this table are handled entirely by the base.
			if (index < 0) return base.SetDataValue(name, value);
			// The value must be exactly the column's type: an int for PAYAMT, or a string for
			// PAYMETHOD, returns error 28011 with nothing changed, and null fails as well.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values compare by value, so writing the stored amount or method again is not a
			// change and raises no event.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ESCROWPAYKEY": _data.ESCROWPAYKEY = (int)value; break;
					case "ESCROWACCTKEY": _data.ESCROWACCTKEY = (int)value; break;
					case "CNTCTKEY": _data.CNTCTKEY = (int)value; break;
					case "REGTRANNO": _data.REGTRANNO = (int)value; break;
					case "PAYMETHOD": _data.PAYMETHOD = (EscrowPaymentMethod)value; break;
					case "PAYAMT": _data.PAYAMT = (decimal)value; break;
					case "PAYDTTM": _data.PAYDTTM = (DateTime)value; break;
					case "CHECKNO": _data.CHECKNO = (string)value; break;
					case "CHECKNAME": _data.CHECKNAME = (string)value; break;
					case "CHECKBANK": _data.CHECKBANK = (string)value; break;
					case "CHECKID": _data.CHECKID = (string)value; break;
					case "CARDTYPE": _data.CARDTYPE = (string)value; break;
					case "CARDNO": _data.CARDNO = (string)value; break;
					case "CARDNAME": _data.CARDNAME = (string)value; break;
					case "CARDAUTH": _data.CARDAUTH = (string)value; break;
					case "CARDEXP": _data.CARDEXP = (DateTime)value; break;
					case "COMMENTS": _data.COMMENTS = (string)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// Besides empty values, an enum whose numeric value is 0 marks the column null:
			// PAYMETHOD at default(EscrowPaymentMethod), as SetDefaultValues leaves it, is flagged
			// null, while any nonzero member is flagged not null.
			if (IsEmptyValue(value) || (value is Enum && Convert.ToInt64(value) == 0)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A changed key clears IsLoaded so the next auto-load reads the new row, and the
				// parent is notified.
				if (column == "ESCROWPAYKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				// Raised only for a real change, after the field and its flags are already
				// updated.
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// One type per entry of EscrowPaymentData.Columns, in the same order.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(int), typeof(int), typeof(int), typeof(EscrowPaymentMethod), typeof(decimal), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		public override void SetDefaultValues()
		{
			_data.ESCROWPAYKEY = NullDefault.IntDefault;
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.REGTRANNO = NullDefault.IntDefault;
			// The enum's zero value, which SetDataValue treats as null.
			_data.PAYMETHOD = default(EscrowPaymentMethod);
			_data.PAYAMT = NullDefault.DecimalDefault;
			_data.PAYDTTM = NullDefault.DateTimeDefault;
			_data.CHECKNO = NullDefault.StringDefault;
			_data.CHECKNAME = NullDefault.StringDefault;
			_data.CHECKBANK = NullDefault.StringDefault;
			_data.CHECKID = NullDefault.StringDefault;
			_data.CARDTYPE = NullDefault.StringDefault;
			_data.CARDNO = NullDefault.StringDefault;
			_data.CARDNAME = NullDefault.StringDefault;
			_data.CARDAUTH = NullDefault.StringDefault;
			_data.CARDEXP = NullDefault.DateTimeDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			// Runs after the fields are reset, so the base handles its own state last.
			base.SetDefaultValues();
		}

		/// <summary>The RESOURCES.ESCROWPAYMENT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// Builds the description on the first call and returns the cached instance after that.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ESCROWPAYMENT", Owner = "Resources", CommonID = "EscrowPayment", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.EscrowPayment", TableType = TableType.Table };
				t.Columns.Add("ESCROWPAYKEY", new SchemaColumn { Name = "ESCROWPAYKEY", CommonID = "EscrowPaymentKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ESCROWPAYMENT", ParentObject = t });
				// The account and contact columns both default to 1 and name the table and key
				// column they refer to.
				t.Columns.Add("ESCROWACCTKEY", new SchemaColumn { Name = "ESCROWACCTKEY", CommonID = "EscrowAccount", DataType = "I", DefaultValue = "1", FKey = "Resources.ESCROWACCT", FKeyAsCommonID = "Resources.EscrowAccount", FKeyColName = "ESCROWACCTKEY", ParentObject = t });
				t.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "Contact", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("REGTRANNO", new SchemaColumn { Name = "REGTRANNO", CommonID = "RegisterTransaction", DataType = "I", DefaultValue = "1", ParentObject = t });
				t.Columns.Add("PAYMETHOD", new SchemaColumn { Name = "PAYMETHOD", CommonID = "PaymentMethod", DataType = "V", Length = 1, DefaultValue = "C", ParentObject = t });
				t.Columns.Add("PAYAMT", new SchemaColumn { Name = "PAYAMT", CommonID = "PaymentAmount", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("PAYDTTM", new SchemaColumn { Name = "PAYDTTM", CommonID = "PaymentDateTime", DataType = "T", ParentObject = t });
				t.Columns.Add("CHECKNO", new SchemaColumn { Name = "CHECKNO", CommonID = "CheckNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CHECKNAME", new SchemaColumn { Name = "CHECKNAME", CommonID = "CheckAccountHolderName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CHECKBANK", new SchemaColumn { Name = "CHECKBANK", CommonID = "CheckIssuingBank", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CHECKID", new SchemaColumn { Name = "CHECKID", CommonID = "CheckwriterID", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CARDTYPE", new SchemaColumn { Name = "CARDTYPE", CommonID = "CardType", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CARDNO", new SchemaColumn { Name = "CARDNO", CommonID = "CardNumber", DataType = "V", Length = 20, ParentObject = t });
				t.Columns.Add("CARDNAME", new SchemaColumn { Name = "CARDNAME", CommonID = "CardHolderName", DataType = "V", Length = 60, ParentObject = t });
				t.Columns.Add("CARDAUTH", new SchemaColumn { Name = "CARDAUTH", CommonID = "CardAuthorization", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("CARDEXP", new SchemaColumn { Name = "CARDEXP", CommonID = "CardExpirationDate", DataType = "T", ParentObject = t });
				t.Columns.Add("COMMENTS", new SchemaColumn { Name = "COMMENTS", CommonID = "Comments", DataType = "V", Length = 2000, ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ESCROWPAYKEY");
				m_SchemaTable = t;
			}
			table = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Lets base code reach the static schema through an instance.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return GetSchemaTable(out table);
		}
	}
}
