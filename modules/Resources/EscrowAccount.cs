/*
 * Wraps one escrow account row as a component whose values sit in a nested data holder. Getters
 * auto-load the row, and every write goes through SetDataValue, which type-checks the value, keeps
 * dirty and null flags and raises change notifications. Money moves through Post: it adds an
 * escrow transaction, then adds that transaction's amount to BALANCE and saves the account, all
 * inside one begun transaction. AddEscrowAdjustment calls Post on this instance. PayEscrows
 * instead loads a separate account for each input row, checks its limits, and then adds a payment,
 * a posted transaction and a register link for each payment template.
 */
using System;
using System.Data;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>An escrow account (RESOURCES.ESCROWACCT): money a contact keeps with the agency to pay fees from, keyed by ESCROWACCTKEY.</summary>
	[Serializable]
	public class EscrowAccount : Component, IEscrowAccount
	{
		/// <summary>
		/// Built by the first GetSchemaTable call and shared by every instance after that.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds the current column values together with the per-column dirty and null flags that
		/// SetDataValue keeps; UnderlyingDataStore hands out this same object.
		/// </summary>
		private readonly EscrowAccountData _data = new EscrowAccountData();

		/// <summary>
		/// The key column is registered and SetDefaultValues runs, so a new instance starts with
		/// each field at its NullDefault value rather than the CLR default.
		/// </summary>
		public EscrowAccount()
		{
			m_sTableName = "ESCROWACCT";
			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWACCTKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Plain field bag for one row; Copy lets the generic base duplicate a row field by field.
		/// </summary>
		public class EscrowAccountData : ComponentData<EscrowAccountData>
		{
			/// <summary>
			/// An index found here also selects the matching entry of the outer ColumnTypes array,
			/// so both arrays must list the same 13 columns in the same order.
			/// </summary>
			private static readonly string[] Columns = { "ESCROWACCTKEY", "ACCTNO", "ACCTHOLDER", "DESCRIPTION", "COMMENTS", "MAXBAL", "BALANCE", "EFFDATE", "EXPDATE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

			public int ESCROWACCTKEY;
			public string ACCTNO;
			public int ACCTHOLDER;
			public string DESCRIPTION;
			public string COMMENTS;
			public decimal MAXBAL;
			public decimal BALANCE;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The 13 passed to the base matches the length of Columns.
			/// </summary>
			public EscrowAccountData() : base(13) { }

			/// <summary>
			/// Upper-cases the name so lookups ignore case; an unknown name gives -1, which
			/// SetDataValue passes on to the base class.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Copies all 13 columns, strings by reference; a new column must be added here too or
			/// copies will drop it.
			/// </summary>
			protected override void Copy(EscrowAccountData from, EscrowAccountData to)
			{
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ACCTNO = from.ACCTNO;
				to.ACCTHOLDER = from.ACCTHOLDER;
				to.DESCRIPTION = from.DESCRIPTION;
				to.COMMENTS = from.COMMENTS;
				to.MAXBAL = from.MAXBAL;
				to.BALANCE = from.BALANCE;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		/// <summary>
		/// Unlike the other getters this one never auto-loads, since the key is what LoadByKey
		/// loads by; a changed key, set through SetDataValue, marks the record unloaded.
		/// </summary>
		public virtual int EscrowAccountKey
		{
			get { return _data.ESCROWACCTKEY; }
			set { SetDataValue("ESCROWACCTKEY", value); }
		}

		/// <summary>
		/// Each read-only getter first loads the row when CanAutoLoad allows it for that column,
		/// then returns the held field; there are no setters, so changes go through SetDataValue by
		/// column name.
		/// </summary>
		public virtual string AccountNumber
		{
			get { if (CanAutoLoad("ACCTNO")) LoadByKey(); return _data.ACCTNO; }
		}

		public virtual IContact AccountHolder
		{
			get
			{
				// A contact key still at its NullDefault value is replaced by 1 and flagged not
				// null, matching the schema default of the column, so the child lookup below has a
				// key to use.
				if (CanAutoLoad("ACCTHOLDER")) LoadByKey();
				if (_data.ACCTHOLDER == NullDefault.IntDefault)
				{
					_data.ACCTHOLDER = 1;
					_data.SetNotNull("ACCTHOLDER");
				}
				IComponent child = null;
				// GetChild fills child with the contact component held under the AccountHolder
				// name.
				Result r = GetChild("Welririx.Resources.Contact", "AccountHolder", ref child, true);
				// When the lookup finds no data, the child takes this account's key; otherwise the
				// account copies the child's key back, so a different contact placed there updates
				// ACCTHOLDER.
				if (r[0].Code == Result.NoDataFoundCode)
					((IContactBase)child).ContactKey = _data.ACCTHOLDER;
				else if (child != null)
					SetDataValue("ACCTHOLDER", ((IContactBase)child).ContactKey);
				return (IContact)child;
			}
		}

		public virtual string Description
		{
			get { if (CanAutoLoad("DESCRIPTION")) LoadByKey(); return _data.DESCRIPTION; }
		}

		public virtual string Comments
		{
			get { if (CanAutoLoad("COMMENTS")) LoadByKey(); return _data.COMMENTS; }
		}

		/// <summary>The most the account may hold; 0 means no limit.</summary>
		public virtual decimal MaximumAccountBalanceValue
		{
			// PayEscrows skips the maximum check when this is 0 or less, so only a positive value
			// limits deposits.
			get { if (CanAutoLoad("MAXBAL")) LoadByKey(); return _data.MAXBAL; }
		}

		public virtual decimal AccountBalance
		{
			// Post and PayEscrows add to this value: the row as loaded, plus any change made
			// through SetDataValue since.
			get { if (CanAutoLoad("BALANCE")) LoadByKey(); return _data.BALANCE; }
		}

		public override bool IsEffective
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				// Only the date parts are compared, against the server's date. An EXPDATE of today
				// still counts as effective, and so does an EFFDATE later today, while an EXPDATE
				// of yesterday makes the account not effective. A date left at NullDefault sets no
				// limit on that side.
				DateTime today = ServerApplication.GetDateNow().Date;
				return (_data.EXPDATE == NullDefault.DateTimeDefault || _data.EXPDATE.Date >= today)
					&& (_data.EFFDATE == NullDefault.DateTimeDefault || _data.EFFDATE.Date <= today);
			}
		}

		/// <summary>
		/// Names are matched case-insensitively; any other name goes to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ESCROWACCTKEY": return _data.ESCROWACCTKEY;
				case "ACCTNO": return _data.ACCTNO;
				case "ACCTHOLDER": return _data.ACCTHOLDER;
				case "DESCRIPTION": return _data.DESCRIPTION;
				case "COMMENTS": return _data.COMMENTS;
				case "MAXBAL": return _data.MAXBAL;
				case "BALANCE": return _data.BALANCE;
				case "EFFDATE": return _data.EFFDATE;
				case "EXPDATE": return _data.EXPDATE;
				case "ADDBY": return _data.ADDBY;
				case "ADDDTTM": return _data.ADDDTTM;
				case "MODBY": return _data.MODBY;
				case "MODDTTM": return _data.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			// Upper-cased once, so the index lookup, the change comparison and the switch all see
			// the same form.
			string column = name.ToUpper();
			int index = _data.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			// The value must already be of the column's exact type, and null fails too: setting
			// BALANCE with a boxed int 5 instead of 5m returns error 28011 and leaves the field
			// untouched.
			if (!ColumnTypes[index].IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, ColumnTypes[index].FullName, Convert.ToString(value)));
			// Boxed values compare by value, so writing 10.00m over a stored 10m counts as
			// unchanged: nothing is marked dirty and no change event is raised.
			bool changed = !Equals(GetDataValue(column), value);
			if (changed)
			{
				_data.SetDirty(column);
				switch (column)
				{
					case "ESCROWACCTKEY": _data.ESCROWACCTKEY = (int)value; break;
					case "ACCTNO": _data.ACCTNO = (string)value; break;
					case "ACCTHOLDER": _data.ACCTHOLDER = (int)value; break;
					case "DESCRIPTION": _data.DESCRIPTION = (string)value; break;
					case "COMMENTS": _data.COMMENTS = (string)value; break;
					case "MAXBAL": _data.MAXBAL = (decimal)value; break;
					case "BALANCE": _data.BALANCE = (decimal)value; break;
					case "EFFDATE": _data.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _data.EXPDATE = (DateTime)value; break;
					case "ADDBY": _data.ADDBY = (string)value; break;
					case "ADDDTTM": _data.ADDDTTM = (DateTime)value; break;
					case "MODBY": _data.MODBY = (string)value; break;
					case "MODDTTM": _data.MODDTTM = (DateTime)value; break;
				}
			}
			// The null flag is refreshed even when the value is unchanged, so writing an empty
			// value again still marks the column null.
			if (IsEmptyValue(value)) _data.SetNull(column); else _data.SetNotNull(column);
			if (changed)
			{
				// A new key makes the loaded data stale, so IsLoaded is cleared for the next
				// auto-load to read the new row, and the parent is told.
				if (column == "ESCROWACCTKEY")
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			return Result.Success;
		}

		/// <summary>
		/// Parallel to EscrowAccountData.Columns: one type per column, in the same order.
		/// </summary>
		private static readonly Type[] ColumnTypes = { typeof(int), typeof(string), typeof(int), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime) };

		/// <summary>
		/// Puts every field at its NullDefault value, which the getters and IsEffective treat as
		/// unset, before the base resets its own state.
		/// </summary>
		public override void SetDefaultValues()
		{
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.ACCTNO = NullDefault.StringDefault;
			_data.ACCTHOLDER = NullDefault.IntDefault;
			_data.DESCRIPTION = NullDefault.StringDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			_data.MAXBAL = NullDefault.DecimalDefault;
			_data.BALANCE = NullDefault.DecimalDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The RESOURCES.ESCROWACCT table.</summary>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			// The first call builds the description and stores it in the static field; later calls
			// return that same instance.
			if (m_SchemaTable == null)
			{
				SchemaTable t = new SchemaTable { Name = "ESCROWACCT", Owner = "Resources", CommonID = "EscrowAccount", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.EscrowAccount", TableType = TableType.Table };
				t.Columns.Add("ESCROWACCTKEY", new SchemaColumn { Name = "ESCROWACCTKEY", CommonID = "EscrowAccountKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ESCROWACCT", ParentObject = t });
				t.Columns.Add("ACCTNO", new SchemaColumn { Name = "ACCTNO", CommonID = "AccountNumber", DataType = "V", Length = 20, ParentObject = t });
				// Foreign key to the contact table with a default of 1, the same value the
				// AccountHolder getter puts in when the key is unset.
				t.Columns.Add("ACCTHOLDER", new SchemaColumn { Name = "ACCTHOLDER", CommonID = "AccountHolder", DataType = "I", DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY", ParentObject = t });
				t.Columns.Add("DESCRIPTION", new SchemaColumn { Name = "DESCRIPTION", CommonID = "Description", DataType = "V", Length = 300, ParentObject = t });
				t.Columns.Add("COMMENTS", new SchemaColumn { Name = "COMMENTS", CommonID = "Comments", DataType = "V", Length = 2000, ParentObject = t });
				t.Columns.Add("MAXBAL", new SchemaColumn { Name = "MAXBAL", CommonID = "MaximumAccountBalanceValue", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("BALANCE", new SchemaColumn { Name = "BALANCE", CommonID = "AccountBalance", DataType = "C", DefaultValue = "0", ParentObject = t });
				t.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = t });
				t.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = t });
				t.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = t });
				t.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = t });
				t.PrimaryKeyColl.Add("ESCROWACCTKEY");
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

		/// <summary>
		/// Posts an adjustment to this account: the escrow transaction is added against the account and
		/// its amount (negative to take money out) is added to the balance, in one transaction.
		/// </summary>
		public Result AddEscrowAdjustment(ref IEscrowTransaction escrowTransaction)
		{
			// Fails with error 2027 before any transaction is begun.
			if (escrowTransaction == null)
				return new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "EscrowTransaction", "EscrowAccount"));
			// An adjustment has no escrow payment, so 1 is passed and Post stores it as the
			// payment key.
			return Post(escrowTransaction, EscrowTransaction.AdjustmentType, 1);
		}

		/// <summary>
		/// Deposits into escrow accounts: for each row of <paramref name="deposits"/> (EscrowAccountKey,
		/// DepositAmount, TransNumber) the escrow payments are recorded against that account for the
		/// amount, the balance rises by it, and each payment is linked to the register and drawer
		/// transaction that took the money.
		/// </summary>
		public Result PayDepositEscrows(ComponentList escrowPayments, DataTable deposits, int contactKey, IRegisterTransaction registerTransaction)
		{
			// Sign 1 raises each balance and turns on the maximum-balance check.
			return PayEscrows(escrowPayments, deposits, contactKey, registerTransaction, 1);
		}

		/// <summary>
		/// Pays out of escrow accounts: as <see cref="PayDepositEscrows"/>, but the amount of each row is
		/// taken from the account, which must hold enough.
		/// </summary>
		public Result PayPaymentEscrows(ComponentList escrowPayments, DataTable payments, int contactKey, IRegisterTransaction registerTransaction)
		{
			// Sign -1 lowers each balance and turns on the check against going below zero; the
			// amount is still read from the DepositAmount column.
			return PayEscrows(escrowPayments, payments, contactKey, registerTransaction, -1);
		}

		/// <summary>
		/// Every row is handled inside one tagged transaction. The first failing step breaks out of
		/// both loops, and the accumulated result then decides between commit and rollback. An
		/// empty table commits without writing anything.
		/// </summary>
		private Result PayEscrows(ComponentList escrowPayments, DataTable rows, int contactKey, IRegisterTransaction registerTransaction, int sign)
		{
			const string tag = "PayEscrows";
			Result result = BeginTransaction(tag);
			if (!result.IsSuccess) return result;
			try
			{
				foreach (DataRow row in rows.Rows)
				{
					// A fresh account component is loaded for each row, so this instance's own
					// fields are not used or changed.
					EscrowAccount account = (EscrowAccount)NewChild("Welririx.Resources.EscrowAccount");
					account.EscrowAccountKey = Converter.CastToInt(row["EscrowAccountKey"]);
					decimal amount = Convert.ToDecimal(row["DepositAmount"]);
					int drawerTransactionNumber = Converter.CastToInt(row["TransNumber"]);
					result += account.LoadByKey();
					// Rejects rows whose account did not load and keys of 1 or less.
					if (!account.IsLoaded || account.EscrowAccountKey <= 1)
					{
						result += new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "EscrowAccount"));
						break;
					}
					// Example with a balance of 200 and an amount of 50: a deposit gives 250 and a
					// payment 150. With a balance of 30, a payment of 50 gives -20 and stops with
					// error 3450001. With a maximum of 220, a deposit of 50 onto 200 gives 250 and
					// stops with error 3450002.
					decimal balance = account.AccountBalance + sign * amount;
					if (sign < 0 && balance < 0)
					{
						result += new Result(3450001, ResultSeverity.Error, "Escrow account " + account.AccountNumber + " holds less than " + amount.ToString("0.00") + ".");
						break;
					}
					if (sign > 0 && account.MaximumAccountBalanceValue > 0 && balance > account.MaximumAccountBalanceValue)
					{
						result += new Result(3450002, ResultSeverity.Error, "A deposit of " + amount.ToString("0.00") + " takes escrow account " + account.AccountNumber + " above its maximum balance.");
						break;
					}
					// Each entry that is an escrow payment serves as a template and other entries
					// are skipped; each template gets the row's full amount and its own payment,
					// transaction and link.
					foreach (IComponent template in escrowPayments)
					{
						if (!(template is IEscrowPayment)) continue;
						EscrowPayment payment = (EscrowPayment)NewChild("Welririx.Resources.EscrowPayment");
						// Copies the template's tender details; the lines below then overwrite the
						// account, contact, amount and time.
						result += payment.CopyFrom(template, false);
						result += payment.SetDataValue("ESCROWACCTKEY", account.EscrowAccountKey);
						// Contact keys of 1 or less are stored as 1.
						result += payment.SetDataValue("CNTCTKEY", contactKey > 1 ? contactKey : 1);
						result += payment.SetDataValue("PAYAMT", amount);
						result += payment.SetDataValue("PAYDTTM", ServerApplication.GetDateNow());
						if (registerTransaction != null) payment.RegisterTransaction = registerTransaction.RegisterTransactionNumber;
						// Add runs only while no earlier step has failed, so a rejected
						// SetDataValue keeps the payment from being written.
						if (result.IsSuccess) result += payment.Add();
						if (!result.IsSuccess) break;

						IEscrowTransaction transaction = (IEscrowTransaction)NewChild("Welririx.Resources.EscrowTransaction");
						// Post adds this signed amount to the balance, so payments reduce it.
						transaction.TransactionAmount = sign * amount;
						transaction.Comments = sign > 0 ? "Deposit taken by the cashier." : "Payment made from escrow at the cashier.";
						// The account's Post begins its own tagged transaction while this one is
						// still open, and ties the transaction to the payment just added through
						// its key.
						result += account.Post(transaction, sign > 0 ? EscrowTransaction.DepositType : EscrowTransaction.PaymentType, payment.EscrowPaymentKey);
						if (!result.IsSuccess) break;

						// NewChild can return null here, which is reported as error 2022 and stops
						// the loop.
						IComponent link = NewChild("Welririx.Cashiering.RegisterTransactionEscrowPaymentLink");
						if (link == null)
						{
							result += new Result(2022, ResultSeverity.Error, "Unknown component Welririx.Cashiering.RegisterTransactionEscrowPaymentLink");
							break;
						}
						result += link.SetDataValue("ESCROWPAYKEY", payment.EscrowPaymentKey);
						result += link.SetDataValue("ESCROWACCTKEY", account.EscrowAccountKey);
						result += link.SetDataValue("DRAWTRANNO", drawerTransactionNumber);
						// Without a register transaction the link stores 1.
						result += link.SetDataValue("REGTRANNO", registerTransaction != null ? registerTransaction.RegisterTransactionNumber : 1);
						if (result.IsSuccess) result += link.Add();
						if (!result.IsSuccess) break;
					}
					if (!result.IsSuccess) break;
				}
				// Any error added above makes this a rollback.
				result += result.IsSuccess ? CommitTransaction(tag) : RollBackTransaction(tag);
			}
			catch (Exception e)
			{
				// An exception rolls back and is returned inside error 2031 rather than rethrown.
				result += RollBackTransaction(tag);
				result += new Result(2031, ResultSeverity.Error, e);
			}
			return result;
		}

		/// <summary>Adds the transaction against this account and moves the balance by its amount.</summary>
		internal Result Post(IEscrowTransaction transaction, string type, int escrowPaymentKey)
		{
			// Callers are AddEscrowAdjustment on this instance and PayEscrows on an account it has
			// just loaded.
			const string tag = "EscrowPost";
			Result result = BeginTransaction(tag);
			if (!result.IsSuccess) return result;
			try
			{
				// Loads only when not yet loaded, so an account already loaded by PayEscrows is
				// not read again.
				if (!IsLoaded) result += LoadByKey();
				// This error does not return at once; it makes result fail, so the field setting,
				// Add and balance update below are skipped and the transaction is rolled back.
				if (!IsLoaded || EscrowAccountKey <= 1)
					result += new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "EscrowAccount"));
				if (result.IsSuccess)
				{
					result += transaction.SetDataValue("ESCROWACCTKEY", EscrowAccountKey);
					// Payment keys of 1 or less are stored as 1.
					result += transaction.SetDataValue("ESCROWPAYKEY", escrowPaymentKey > 1 ? escrowPaymentKey : 1);
					result += transaction.SetDataValue("TRANTYPE", type);
					result += transaction.SetDataValue("TRANDTTM", ServerApplication.GetDateNow());
				}
				if (result.IsSuccess) result += transaction.Add();
				if (result.IsSuccess)
				{
					// The balance moves only after Add succeeds: a balance of 200 with a
					// transaction of -50 becomes 150, which Update then saves.
					result += SetDataValue("BALANCE", AccountBalance + transaction.TransactionAmount);
					result += Update();
				}
				result += result.IsSuccess ? CommitTransaction(tag) : RollBackTransaction(tag);
			}
			catch (Exception e)
			{
				result += RollBackTransaction(tag);
				result += new Result(2031, ResultSeverity.Error, e);
			}
			return result;
		}
	}
}
