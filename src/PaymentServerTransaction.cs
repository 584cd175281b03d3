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
}
