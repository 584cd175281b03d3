namespace Welririx.Cashiering
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Security;

	[Serializable]
	public class MerchantAccount : MerchantAccountBase,IMerchantAccount
	{
		/// <summary>
		/// Each of these wrappers holds the stored value in encrypted form and decrypts it on read,
		/// so assign plain text only through the wrapper, never to the base property.
		/// </summary>
		public string AccountUserNameString
		{
			get { return Encryption.Decrypt(AccountUserName, true); }
			set { AccountUserName = Encryption.Encrypt(value, true); }
		}

		public string AccountPasswordString
		{
			get { return Encryption.Decrypt(AccountPassword, true); }
			set { AccountPassword = Encryption.Encrypt(value, true); }
		}

		public string AccountIDString
		{
			get { return Encryption.Decrypt(AccountID, true); }
			set { AccountID = Encryption.Encrypt(value, true); }
		}

		public Result AuthorizePayment(IDrawerTransaction payment, IPaymentServerTransaction authorization)
		{
			// The provider is resolved at call time, so a change to PaymentGatewayProvider takes
			// effect on the next authorisation.
			return InvokePaymentProvider(delegate(IPaymentGatewayProvider x) { return x.AuthorizePayment(this, payment, authorization); });
		}

		public Result ReversePayment(IDrawerTransaction paymentReversal, IPaymentServerTransaction reversalAuthorization)
		{
			return InvokePaymentProvider(delegate(IPaymentGatewayProvider x) { return x.ReversePayment(this, paymentReversal, reversalAuthorization); });
		}

		/// <returns>A <see cref="Result"/></returns>
		public Result InvokePaymentProvider(Func<IPaymentGatewayProvider, Result> invokeMethod) 
		{
			IPaymentGatewayProvider paymentProvider = null;
			Result returnResult = Result.Success;

			try
			{
				// Resolving inside the try means an unknown provider name comes back as an error
				// Result instead of an exception.
				paymentProvider = PaymentGatewayProviderLocator.ResolveProvider(PaymentGatewayProvider);
				returnResult += invokeMethod(paymentProvider);
			}
			catch (Exception e)
			{
				// Any exception, from resolution or from the provider call, is folded into the
				// Result with code -1, so callers must check the Result.
				returnResult += new Result(-1, ResultSeverity.Error, e);
			}

			return returnResult;
		}
	
		public bool CanDeleteMerchantAccount()
		{
			// An account that has payment-server transactions recorded against it must stay in
			// place, so deletion is allowed only when there are none.
			return MerchantAccountPmtServerTransaction.Count == 0;
		}


		#region legacy methods

		/// <summary>
		/// Add a MerchantAccount. <br />
		/// NOTE: DONT USE THIS METHOD UNLESS YOU KNOW WHAT YOU ARE DOING.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddMerchantAccount()
		{
			return Add();
		}

		/// <summary>
		/// Update a MerchantAccount. <br />
		/// NOTE: DONT USE THIS METHOD UNLESS YOU KNOW WHAT YOU ARE DOING.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateMerchantAccount()
		{
			return Update();
		}

		/// <summary>
		/// Deletes a MerchantAccount. <br />
		/// NOTE: DONT USE THIS METHOD UNLESS YOU KNOW WHAT YOU ARE DOING.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object.
		/// </returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public Result DeleteMerchantAccount()
		{
			return Delete();
		}
		
		#endregion


		public MerchantAccount() {}
		public MerchantAccount(SerializationInfo info, StreamingContext context): base(info, context) { }



		public override Result Add()
		{
			Result returnResult = Result.Success;

			returnResult = BeginTransaction("A_1020_9045");

			if (returnResult.IsSuccess)
			{
				try
				{
					// Set before AddInternal so that child collections are inserted in the same
					// transaction as the account.
					ProcessCollectionsRecursively = true;
					returnResult = AddInternal();

					if (returnResult.IsSuccess)
					{
						returnResult = CommitTransaction("A_1020_9045");
					}
					else
					{
						// On failure the rollback result is appended, so the original error stays
						// in the returned Result.
						returnResult += RollBackTransaction("A_1020_9045");
					}
				}
				catch (Exception e)
				{
					returnResult += RollBackTransaction("A_1020_9045");
					returnResult += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return returnResult;
		}


		/// <summary>
		/// Update the component in the database.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object.
		/// </returns>
		public override Result Update()
		{
			Result returnResult = Result.Success;

			// begin the update transaction.
			returnResult = BeginTransaction("U_1020_9045");
			if (returnResult.IsSuccess)
			{
				try
				{
					returnResult = UpdateInternal();

					if (returnResult.IsSuccess)
					{
						returnResult = CommitTransaction("U_1020_9045");
					}
					else
					{
						returnResult += RollBackTransaction("U_1020_9045");
					}
				}
				catch (Exception e)
				{
					returnResult += RollBackTransaction("U_1020_9045");
					returnResult += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Delete the component in the database
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object.
		/// </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override Result Delete()
		{
			Result returnResult = Result.Success;
			returnResult += BeginTransaction("DeletePaymentProcessor");

			if (returnResult.IsSuccess)
			{
				try
				{
					///////////////////////////////////////////////////////////////
					//
					//							MerchantAccountCustProp	
					//
					///////////////////////////////////////////////////////////////

					// get the collection of child keys
					System.Collections.ArrayList merchantAccountCustPropKeys = new System.Collections.ArrayList();

					// Keys are collected first because deleting while enumerating the live child
					// collection could change it mid-loop.
					foreach (IMerchantAccountCustProp merchantAccountCustPropComponent in MerchantAccountCustPropToMerchantAccount)
					{
						merchantAccountCustPropKeys.Add(merchantAccountCustPropComponent.MerchantAccountCustPropKey);
					}

					// load and delete the child collection
					IMerchantAccountCustProp merchantAccountCustProp = ServerApplication.NewComponent("Welririx.Cashiering.MerchantAccountCustProp", UserInfo) as IMerchantAccountCustProp;

					// One component instance is reused, reloaded by key before each delete; any
					// load or delete failure accumulates and forces the rollback below.
					foreach (int i in merchantAccountCustPropKeys)
					{
						merchantAccountCustProp.MerchantAccountCustPropKey = i;
						returnResult += merchantAccountCustProp.LoadByKey();
						returnResult += merchantAccountCustProp.DeleteProperty();
					}

				
					returnResult += DeleteInternal();

					if (returnResult.IsSuccess)
					{
						returnResult = CommitTransaction("DeletePaymentProcessor");
					}
					else
					{
						returnResult += RollBackTransaction("DeletePaymentProcessor");
					}
				}
				catch (Exception e)
				{
					// This assignment replaces the accumulated result, so earlier child-delete
					// errors are dropped and only the rollback outcome and the exception remain.
					returnResult = RollBackTransaction("DeletePaymentProcessor");
					returnResult += new Result(34550999, ResultSeverity.CriticalError, e);
				}
			}

			return returnResult;
		}
	}
}
