using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	/// <summary>
	/// One exchange with the card payment gateway for a drawer transaction: its type, status, amount
	/// and the gateway's answer. Add, update and delete each run inside their own named transaction,
	/// which commits only on success.
	/// </summary>
	[Serializable]
	public class PaymentServerTransaction : PaymentServerTransactionBase, IPaymentServerTransaction
	{
		#region Constructors

		public PaymentServerTransaction() : base()
		{
		}

		/// <summary>
		/// This constructor is needed so the Serializable type can be rebuilt from serialized data.
		/// </summary>
		public PaymentServerTransaction(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Adds the payment server transaction within a transaction.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("AddPaymentServerTransaction");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("AddPaymentServerTransaction");
					}
					else
					{
						oResult += RollBackTransaction("AddPaymentServerTransaction");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("AddPaymentServerTransaction");
					oResult += new Result(2031L, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Updates the payment server transaction within a transaction.
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("UpdatePaymentServerTransaction");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdatePaymentServerTransaction");
					}
					else
					{
						oResult += RollBackTransaction("UpdatePaymentServerTransaction");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("UpdatePaymentServerTransaction");
					oResult += new Result(2032L, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Deletes the payment server transaction within a transaction.
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("DeletePaymentServerTransaction");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeletePaymentServerTransaction");
					}
					else
					{
						oResult += RollBackTransaction("DeletePaymentServerTransaction");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("DeletePaymentServerTransaction");
					oResult += new Result(2033L, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}

		#endregion
	}

	/// <summary>
	/// The base class for <see cref="PaymentServerTransactionCollection"/>: the payment server
	/// transactions of one merchant account.
	/// </summary>
	public class PaymentServerTransactionCollectionBase : ComponentCollection, IPaymentServerTransactionCollectionBase
	{
		#region Data
		private PaymentServerTransactionBase.PaymentServerTransactionBaseData _paymentServerTransactionBaseData = new PaymentServerTransactionBase.PaymentServerTransactionBaseData();
		#endregion

		#region Constructors
		public PaymentServerTransactionCollectionBase() : base()
		{
			m_sTableName = "PAYMENTSERVERTRANSACTION";
			KeyColumns.Add(new DBRef(m_sTableName, "PAYSERVERTRANKEY"));
			ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNTKEY", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT"));
		}

		public PaymentServerTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PAYMENTSERVERTRANSACTION";
			KeyColumns.Add(new DBRef(m_sTableName, "PAYSERVERTRANKEY"));
			ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNTKEY", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT"));
		}
		#endregion

		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return ("Welririx.Cashiering.PaymentServerTransaction");
			}
		}

		#region MerchantAccount
		/// <summary>
		/// The merchant account whose payment server transactions the collection holds
		/// (MERCHANTACCOUNTKEY).
		/// </summary>
		public virtual int MerchantAccount
		{
			get
			{
				return _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY;
			}
			set
			{
				bool hasChanged = false;

				if (_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY != value)
				{
					_paymentServerTransactionBaseData.SetDirty("MERCHANTACCOUNTKEY");
					hasChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("MERCHANTACCOUNTKEY");
					_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("MERCHANTACCOUNTKEY");
					_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = value;
				}

				if (hasChanged)
					InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY);
			}
		}
		#endregion

		#region SystemLicense
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}
		#endregion

		public override IComponentData UnderlyingDataStore
		{
			get { return _paymentServerTransactionBaseData; }
		}
		#endregion

		#region Methods
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "MERCHANTACCOUNTKEY":
					oValue = _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY;
					break;

				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "MERCHANTACCOUNTKEY":
					if (value is int)
					{
						MerchantAccount = (int)value;
					}
					else
					{
						result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PaymentServerTransactionBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PaymentServerTransactionBase.GetSchemaTable(out oTable);
		}
		#endregion
	}

	/// <summary>
	/// The payment server transactions of one merchant account; the table, key column and parent
	/// link to the account come from the base class.
	/// </summary>
	[Serializable]
	public class PaymentServerTransactionCollection : PaymentServerTransactionCollectionBase, IPaymentServerTransactionCollection
	{
		#region Constructors

		public PaymentServerTransactionCollection() : base()
		{
		}

		/// <summary>
		/// This constructor is needed so the Serializable list can be rebuilt from serialized data.
		/// </summary>
		public PaymentServerTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
