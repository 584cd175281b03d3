using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	// The interfaces of the drawer transaction and its collection, the enums that drawer transactions,
	// payment distributions and payment-server transactions store as one-character codes, the module
	// names used in query operatives, and the drawer adjustment reason code table.

	#region Drawer transaction interfaces

	/// <summary>
	/// The properties of <see cref="DrawerTransactionBase"/> (table DRAWERTRANSACTION) that callers use
	/// through the interface.
	/// </summary>
	public interface IDrawerTransactionBase : IComponent
	{
		string AddedBy { set; }
		DateTime AddedDateTime { set; }
		IDrawerAdjustmentType AdjustmentType { set; }
		Welririx.Resources.IBudgetNumber BudgetNumber { set; }
		string CardAuthorization { get; set; }
		DateTime CardExpirationDate { get; set; }
		string CardholderName { get; set; }
		string CardNumber { get; set; }
		string CardType { get; set; }
		ICashDrawer CashDrawer { get; set; }
		Welririx.Resources.IEmployee Cashier { set; }
		ICashRegister CashRegister { get; set; }
		string CheckAccNo { get; set; }
		string CheckAccountholderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckNumber { get; set; }
		string CheckRoutingNo { get; set; }
		string CheckwriterID { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; }
		bool IsPayment { set; }
		string MiscellaneousIssuedBy { get; }
		string MiscellaneousReferenceNumber { get; }
		Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType { get; }
		IPaymentServerTransaction PaymentServerTransaction { get; set; }
		IDrawerTransaction ReferenceTransactionNumber { set; }
		IRegisterTransaction RegisterTransaction { get; set; }
		CashDrawerTender Tender { get; set; }
		decimal TransactionAmount { get; set; }
		Welririx.Resources.IEmployee TransactionBy { set; }
		DateTime TransactionDateTime { set; }
		int TransactionNumber { get; set; }
		CashDrawerTranType TransactionType { get; set; }
		DateTime VoidDateTime { set; }
		Welririx.Resources.IEmployee VoidedBy { set; }
		IVoidReason VoidReason { set; }
	}

	/// <summary>
	/// The members of <see cref="DrawerTransaction"/> that callers use through the interface.
	/// </summary>
	public interface IDrawerTransaction : IDrawerTransactionBase
	{
		/// <summary>The sum of the transaction's payment distributions; a value set is ignored.</summary>
		decimal ApplyAmount { get; set; }
		decimal CashTotal { get; }
		decimal CheckTotal { get; set; }
		decimal CreditTotal { get; }
		decimal DebitTotal { get; }
		decimal EscrowTotal { get; }
		decimal MiscTotal { get; }
		IRegisterTransactionEscrowPaymentLinkCollection EscrowPayments { get; }
		bool IsVoided { get; }

		Result AddDrawerTransaction();
		Result AuthorizeDrawerTransaction();
		Result CleanUpPendingTransaction();
		Result ReverseDrawerTransaction(IRegisterTransaction voidRegisterTransaction, out decimal dTransAmount, IAccessUser reversedBy, IVoidReason voidReason);
	}

	/// <summary>
	/// The filter values of <see cref="DrawerTransactionCollectionBase"/> that callers set through the
	/// interface, and the lookup by key of the loaded items.
	/// </summary>
	public interface IDrawerTransactionCollectionBase : IComponentCollection
	{
		/// <summary>Filters on the cash drawer key (DRWRKEY).</summary>
		int CashDrawer { set; }

		/// <summary>Filters on the register transaction number (REGTRANNO).</summary>
		int RegisterTransaction { set; }

		Result FindByKey(int key, ref IComponent item);
	}

	/// <summary>
	/// The totals of <see cref="DrawerTransactionCollection"/> that callers use through the interface.
	/// </summary>
	public interface IDrawerTransactionCollection : IDrawerTransactionCollectionBase
	{
		Result GetTotalAmountsByTenderType(out decimal[] dmRetBalance);
		decimal GetTransactionAggregate(FunctionType aggregateType, DBOperativeCollection drawerTransactionWheres);
		decimal GetTransactionTotal();
	}

	/// <summary>A reason given for a drawer adjustment (DRAWERADJUSTMENTREASON, keyed by its code).</summary>
	public interface IDrawerAdjustmentReason : IComponentCode
	{
	}

	#endregion

	#region Enums

	/// <summary>
	/// The tender of a drawer transaction (DRAWERTRANSACTION.TENDER) or of a register tender setup
	/// (REGISTERTENDERSETUP.TENDERTYPE), stored as its one-character code: C cash, K check, R credit
	/// card, D debit card, E escrow, M miscellaneous. The files spell several tenders in more than one
	/// way; those names are aliases of one value.
	/// </summary>
	public enum CashDrawerTender
	{
		/// <summary>No tender: the column is empty.</summary>
		Empty = 0,
		None = Empty,
		NONE = Empty,
		Null = Empty,
		NoTenderType = Empty,

		Cash = 'C',
		CASH = Cash,

		Check = 'K',
		CHECK = Check,
		Cheque = Check,

		Credit = 'R',
		CreditCard = Credit,
		CREDIT_CARD = Credit,

		Debit = 'D',
		DebitCard = Debit,
		DEBIT_CARD = Debit,

		Escrow = 'E',
		EscrowTender = Escrow,

		Miscellaneous = 'M',

		MoneyOrder = 'O',
		MONEY_ORDER = MoneyOrder,

		/// <summary>Money taken in one tender and paid out in cash.</summary>
		Exchange = 'X',
		EXCHANGE = Exchange,
		EXCHANGE_TENDER = Exchange,

		/// <summary>The deposits slot of the collection totals; it must differ from every tender in that switch.</summary>
		DEPOSITS = 'T',

		Loan = 'L',
		LineOfCredit = 'I',
		ElectronicFund = 'F',
		WireTransfer = 'W',
		SUREPAY = 'S'
	}

	/// <summary>
	/// The type of a drawer transaction (DRAWERTRANSACTION.TRANTYPE), stored as its one-character code.
	/// Balances count P, C and V as payments, A as adjustments and D as deposits.
	/// </summary>
	public enum CashDrawerTranType
	{
		/// <summary>No type: the column is empty.</summary>
		Empty = 0,

		Payment = 'P',
		PAYMENT = Payment,

		/// <summary>Change paid back in cash.</summary>
		CHANGE = 'C',

		/// <summary>The reversal of a payment; it points at the payment through REFTRANNO.</summary>
		Void = 'V',
		VOIDED = Void,

		/// <summary>A deposit taken out of the drawer, or the reversal of one.</summary>
		Deposit = 'D',

		/// <summary>An over/short adjustment of the drawer.</summary>
		Adjust = 'A',

		EXCHANGE_TENDER = 'X',
		NO_SALE = 'N'
	}

	/// <summary>
	/// The status of a payment-server transaction (PAYMENTSERVERTRANSACTION.TRANSACTIONSTATUS:
	/// P pending, S successful, F failed) and of a payment distribution (PAYMENTDISTRIBUTION.STATUS,
	/// default P). A completed distribution counts as approved, so a void reverses it.
	/// </summary>
	public enum TransactionStatus
	{
		/// <summary>No status: the column is empty.</summary>
		Null = 0,
		NotSet = Null,

		Pending = 'P',
		INCOMPLETE = Pending,

		Approved = 'S',
		APPROVED = Approved,
		COMPLETED = Approved,

		Failed = 'F',

		/// <summary>A distribution that reverses or re-applies another one.</summary>
		ReApplied = 'R',

		Voided = 'V'
	}

	/// <summary>
	/// The kind of a payment-server transaction (PAYMENTSERVERTRANSACTION.TRANSACTIONTYPE), stored as
	/// the documented code of the column: 1 authorization (a sale), 3 refund (a reversal).
	/// </summary>
	public enum PaymentServerTransactionType
	{
		/// <summary>No type: the column is empty.</summary>
		Null = 0,

		Sale = '1',
		Reverse = '3'
	}

	/// <summary>
	/// The type of a payment distribution (PAYMENTDISTRIBUTION.TRANTYPE, default C), stored as its
	/// one-character code. Rounding distributions are written as CHANGE and summed as Credit, so the
	/// two names are one value.
	/// </summary>
	public enum CashieringTransactionType
	{
		/// <summary>No type: the column is empty.</summary>
		NotSet = 0,

		PAYMENT = 'P',

		CHANGE = 'C',
		Credit = CHANGE,

		/// <summary>A distribution that reverses a distribution of a voided payment.</summary>
		DistributionReApplied = 'R'
	}

	/// <summary>The module (schema family) names passed as the first argument of IDOperativeByCommonID.</summary>
	public static class ModuleName
	{
		public const string Cashiering = "Cashiering";
		public const string Billing = "Billing";
	}

	#endregion

	#region DrawerAdjustmentReason

	/// <summary>
	/// <para>
	///  The DRAWERADJUSTMENTREASON table is the code table of the reasons given for a drawer adjustment;
	///  DRAWERTRANSACTION.ADJREAS points at its CODE.
	/// </para>
	/// </summary>
	[Serializable]
	public abstract class DrawerAdjustmentReasonBase : Welririx.Core.ComponentCode
	{
		protected static SchemaTable m_SchemaTable;
		private DrawerAdjustmentReasonBaseData _drawerAdjustmentReasonBaseData = new DrawerAdjustmentReasonBaseData();

		public DrawerAdjustmentReasonBase() : base()
		{
			Init("DRAWERADJUSTMENTREASON", "DrawerAdjustmentReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _drawerAdjustmentReasonBaseData;
			SetDefaultValues();
		}

		public DrawerAdjustmentReasonBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("DRAWERADJUSTMENTREASON", "DrawerAdjustmentReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _drawerAdjustmentReasonBaseData;
			SetDefaultValues();
		}

		[Serializable]
		public class DrawerAdjustmentReasonBaseData : ComponentCodeData<DrawerAdjustmentReasonBaseData>
		{
			public DrawerAdjustmentReasonBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "CODE": return 2;
					case "DESCRIPT": return 3;
					case "EFFDATE": return 4;
					case "EXPDATE": return 5;
					case "MODBY": return 6;
					case "MODDTTM": return 7;
					default: return -1;
				}
			}

			protected override void Copy(DrawerAdjustmentReasonBaseData from, DrawerAdjustmentReasonBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		/// <summary>
		/// Returns "Cashiering".
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		/// <summary>
		/// The data stored in the underlying data layer of this component.
		/// </summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _drawerAdjustmentReasonBaseData; }
		}

		#region Public Methods

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.ADDDTTM;
					break;
				case "CODE":
					value = _drawerAdjustmentReasonBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _drawerAdjustmentReasonBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					result = SetStringColumn("ADDBY", ref _drawerAdjustmentReasonBaseData.ADDBY, value);
					break;
				case "ADDDTTM":
					result = SetDateTimeColumn("ADDDTTM", ref _drawerAdjustmentReasonBaseData.ADDDTTM, value);
					break;
				case "CODE":
					// The key: a new code marks the record as not loaded, so it loads again by the new code.
					if (value is string)
					{
						if ((string)value != _drawerAdjustmentReasonBaseData.CODE)
						{
							_drawerAdjustmentReasonBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;

							_drawerAdjustmentReasonBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _drawerAdjustmentReasonBaseData.CODE);
						}
						SetNullFlag("CODE", value);
					}
					else
					{
						result = InvalidValue(name, "System.String", value);
					}
					break;
				case "DESCRIPT":
					result = SetStringColumn("DESCRIPT", ref _drawerAdjustmentReasonBaseData.DESCRIPT, value);
					break;
				case "EFFDATE":
					result = SetDateTimeColumn("EFFDATE", ref _drawerAdjustmentReasonBaseData.EFFDATE, value);
					break;
				case "EXPDATE":
					result = SetDateTimeColumn("EXPDATE", ref _drawerAdjustmentReasonBaseData.EXPDATE, value);
					break;
				case "MODBY":
					result = SetStringColumn("MODBY", ref _drawerAdjustmentReasonBaseData.MODBY, value);
					break;
				case "MODDTTM":
					result = SetDateTimeColumn("MODDTTM", ref _drawerAdjustmentReasonBaseData.MODDTTM, value);
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_drawerAdjustmentReasonBaseData.ADDBY = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_drawerAdjustmentReasonBaseData.CODE = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_drawerAdjustmentReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_drawerAdjustmentReasonBaseData.MODBY = NullDefault.StringDefault;
			_drawerAdjustmentReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "DRAWERADJUSTMENTREASON";
						table.Owner = "Cashiering";
						table.CommonID = "DrawerAdjustmentReason";
						table.ProductFamily = "Cashiering";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Cashiering.DrawerAdjustmentReason";
						table.TableType = TableType.CodeTable | TableType.UserTable;

						AddColumn(table, "ADDBY", "AddedBy", "V", 30, 0, 0, "");
						AddColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, 0, 0, "GETDATE()");
						SchemaColumn code = AddColumn(table, "CODE", "Code", "V", 10, 1, 1, "");
						code.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						AddColumn(table, "DESCRIPT", "Description", "V", 300, 2, 2, "");
						AddColumn(table, "EFFDATE", "EffectiveDate", "T", 0, 0, 3, "");
						AddColumn(table, "EXPDATE", "ExpireDate", "T", 0, 0, 4, "");
						AddColumn(table, "MODBY", "LastModifiedBy", "V", 30, 0, 0, "");
						AddColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, 0, 0, "");
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		#endregion

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#region Private helpers

		private static SchemaColumn AddColumn(SchemaTable table, string name, string commonId, string dataType, short length,
			short useSearchOrder, short showSearchOrder, string defaultValue)
		{
			SchemaColumn column = new SchemaColumn();
			column.Name = name;
			column.CommonID = commonId;
			column.DataType = dataType;
			column.ParentObject = table;
			column.Length = length;
			column.UseSearchOrder = useSearchOrder;
			column.ShowSearchOrder = showSearchOrder;
			column.DefaultValue = defaultValue;
			column.HasCheckConstraint = false;
			table.Columns.Add(name, column);
			return column;
		}

		private Result SetStringColumn(string column, ref string field, object value)
		{
			if (CanAutoLoad(column)) LoadByKey();
			if (!(value is string))
			{
				return InvalidValue(column, "System.String", value);
			}
			if ((string)value != field)
			{
				_drawerAdjustmentReasonBaseData.SetDirty(column);
				field = (string)value;
				InternalOnPropertyChanged(column, field);
			}
			SetNullFlag(column, value);
			return Result.Success;
		}

		private Result SetDateTimeColumn(string column, ref DateTime field, object value)
		{
			if (CanAutoLoad(column)) LoadByKey();
			if (!(value is DateTime))
			{
				return InvalidValue(column, "System.DateTime", value);
			}
			if ((DateTime)value != field)
			{
				_drawerAdjustmentReasonBaseData.SetDirty(column);
				field = (DateTime)value;
				InternalOnPropertyChanged(column, field);
			}
			SetNullFlag(column, value);
			return Result.Success;
		}

		private void SetNullFlag(string column, object value)
		{
			if (IsEmptyValue(value))
			{
				_drawerAdjustmentReasonBaseData.SetNull(column);
			}
			else
			{
				_drawerAdjustmentReasonBaseData.SetNotNull(column);
			}
		}

		private Result InvalidValue(string column, string expectedType, object value)
		{
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", column, expectedType, Convert.ToString(value)));
		}

		#endregion
	}

	/// <summary>
	///  A reason given for a drawer adjustment. The drawer transaction reaches it by the moniker
	///  "Welririx.Cashiering.DrawerAdjustmentReason" (DrawerTransactionBase.AdjustmentReason).
	/// </summary>
	[Serializable]
	public class DrawerAdjustmentReason : DrawerAdjustmentReasonBase, IDrawerAdjustmentReason
	{
		public DrawerAdjustmentReason() : base()
		{
		}

		/// <summary>
		/// Restores a serialized component.
		/// </summary>
		public DrawerAdjustmentReason(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	#endregion
}
