/*
 * Loads and filters PAYMENTSERVERTRANSACTION rows, keyed by PAYSERVERTRANKEY and linked to a
 * parent MERCHANTACCOUNT row through MERCHANTACCOUNTKEY. The merchant account key is held in one
 * data object of the item class's data type, and that object is also returned as
 * UnderlyingDataStore. GetDataValue and SetDataValue handle that key by name and pass every other
 * name to the base, and the schema comes from PaymentServerTransactionBase.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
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

		/// <summary>
		/// This constructor repeats the setup because base(info, context) does not run the default
		/// constructor. Without it, a deserialized collection would have no table name, key column
		/// or parent link.
		/// </summary>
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
			// The column is marked dirty and the change is raised only when the value differs. An
			// empty value, as judged by IsEmptyValue, is stored as NullDefault.IntDefault and the
			// column is marked null, so the change event carries the stored value rather than the
			// one passed in.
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

			// Upper-casing makes the lookup ignore case, so "merchantAccountKey" matches.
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
					// Only a boxed int is accepted. A long, or a string such as "5", returns error
					// 28011 with a message naming the column, System.Int32 and the value, and
					// leaves the key unchanged.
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

		/// <summary>
		/// The collection uses the item class's schema, so the collection and its items describe
		/// the same table.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PaymentServerTransactionBase.GetSchemaTable(out oTable);
		}
		#endregion
	}
}
