/*
 * Represents one payment distribution against a charge: it works out the amount due and the
 * remaining balance from the linked charge, runs add, update and delete inside named database
 * transactions, and reverses related payments. Add, Update and Delete each call the base class's
 * internal operation between BeginTransaction and either CommitTransaction or RollBackTransaction,
 * using one transaction name for all three calls. Two private helpers reverse related activity:
 * one voids linked CDR fee payments across several applications in a fixed order, and the other
 * posts negative escrow adjustments for the drawer transaction's escrow payments. The child lists
 * and the payment collection are created on first access.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
namespace Welririx.Cashiering
{
	[Serializable()]
	public class PaymentDistribution: PaymentDistributionBase, IPaymentDistribution
	{
		/// <summary>
		/// Holds the last computed balance; every read of BalanceAmount recomputes it, so a value
		/// stored through the setter is replaced on the next read.
		/// </summary>
		private decimal dBalanceAmount = 0;
		private decimal dAmountDue = 0;
		private Hashtable PaymentData;
		public PaymentDistribution() : base(){
			PaymentData = new Hashtable();
		}
		public PaymentDistribution (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext  context) : base(info, context) 
		{}
		/// <summary>
		/// Escrow deposits add the distributed amount to what is due, and other charges subtract
		/// it. With AmountDue 100 and DistributionAmount 30, the result is 130 for an escrow
		/// deposit and 70 otherwise; with DistributionAmount 150 on a non-escrow charge, the result
		/// is -50, which is clamped to 0.
		/// </summary>
		public decimal BalanceAmount
		{
			get
			{
				if (this.Charge.ChargeSetup.IsEscrowDeposit)
				{
					dBalanceAmount = this.AmountDue+DistributionAmount;
				}
				else
				{
					dBalanceAmount = this.AmountDue-DistributionAmount;
				}
				if(dBalanceAmount < 0.00M)
				{
					dBalanceAmount = 0.00M;
				}
				return dBalanceAmount;
			}
			set
			{
				dBalanceAmount = value;						 
			}
		}
		/// <summary>
		/// Both branches take Charge.Total, so reading this property needs Charge and its
		/// ChargeSetup to be available.
		/// </summary>
		public decimal AmountDue
		{
			get
				
			{
				if (!this.Charge.ChargeSetup.IsEscrowDeposit)
				{
					dAmountDue = this.Charge.Total;
				}				
				else
				{
					dAmountDue = this.Charge.Total;
				}
				// A total of zero or below is reported as 0, but the field keeps the raw total;
				// for example, a Total of -5 returns 0 while dAmountDue stays -5.
				if(dAmountDue<=0.00M)
				{
					return 0M;
				}
				return dAmountDue;
			}
			set
			{
				dAmountDue = value;
			}
		}
		 
		[Obsolete("This method has been deprecated, use the Add method")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.PublicInternalUse)]
		public Result AddPaymentDistribution()
		{
			// Delegates to Add, so callers still get its transaction and rollback handling.
			return this.Add();	 
		}
		[Obsolete("CleanUp pending transaction using DrawerTransaction object to avoid confusion.")]
		public Result CleanUpPendingTransaction()
		{
			Result oResult = Result.Success;
			oResult = this.DrawerTransaction.CleanUpPendingTransaction();
			return oResult;
		}
		private Result VoidCDRPayments()
		
		{
			Result oResult = Result.Success;
			// Looks up the fee payments whose PAYMENTDISTRIBUTION column equals this
			// distribution's key.
			Welririx.CDR.IFeePaymentCollection oPayments = ServerApplication.NewComponent("Welririx.CDR.FeePaymentCollection",base.UserInfo)as Welririx.CDR.IFeePaymentCollection;  
			DBOperativeCollection oClause = new DBOperativeCollection () ; 
			oClause.Add(new IDOperativeByCommonID("CDR","FeePayment.PAYMENTDISTRIBUTION",ComparisonOperator.Equal,this.DistributionKey));
			oResult+=oPayments.Load(oClause);  
			// Each later application is asked to void the same payment set only if every earlier
			// step succeeded, so the first failure stops the chain.
			if (oResult.IsSuccess && oPayments != null && oResult.IsSuccess)
			{ 
				Welririx.CDR.Building.IBuildingApplication  oBuildingApplication = (Welririx.CDR.Building.IBuildingApplication )ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication",base.UserInfo);
				// The result is reassigned rather than accumulated, so the returned Result
				// reflects only the last step that ran.
				oResult = oBuildingApplication.VoidCDRBuildingPayments(oPayments);
				if (oResult.IsSuccess)
				{
					Welririx.CDR.BusinessLicense.ILicenseApplication oLicenseApplication = (Welririx.CDR.BusinessLicense.ILicenseApplication)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication",base.UserInfo);
					oResult = oLicenseApplication.VoidCDRBusinessLicensePayments(oPayments);
				}
				if (oResult.IsSuccess)
				{
					Welririx.CDR.CodeEnforcement.ICase oCase = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case",base.UserInfo);
					oResult = oCase.VoidCDRCasePayments(oPayments);
				}
				if (oResult.IsSuccess)
				{
					Welririx.CDR.Project.IProjectApplication  oProject = (Welririx.CDR.Project.IProjectApplication )ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication",base.UserInfo);
					oResult = oProject.VoidCDRProjectPayments(oPayments);
				}
				if (oResult.IsSuccess)
				{
					Welririx.CDR.Planning.IPlanningApplication  oPlanning = (Welririx.CDR.Planning.IPlanningApplication )ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication",base.UserInfo);
					oResult = oPlanning.VoidCDRPlanningPayments(oPayments);
				}
				if (oResult.IsSuccess)
				{
					Welririx.CDR.TradeLicense.ITradeLicense  oTrade = (Welririx.CDR.TradeLicense.ITradeLicense)ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense",base.UserInfo);
					oResult = oTrade.VoidCDRTradePayments(oPayments);
				}
				if (oResult.IsSuccess)
				{
					Welririx.CDR.Use.IUseApplication  oUseApp = (Welririx.CDR.Use.IUseApplication )ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication",base.UserInfo);
					oResult = oUseApp.VoidCDRUsePayments(oPayments);
				}
			}
			return oResult;
		}
		private Result VoidEscrowPayments()
	    {
		    Result oResult = Result.Success;
		    // Results are accumulated here, so one failed account load does not stop the remaining
		    // links from being processed.
		    foreach( IRegisterTransactionEscrowPaymentLink oEscrowPaymentLink in this.DrawerTransaction.EscrowPayments )
		    {
			    // Only links whose escrow account key is greater than 1 are adjusted.
			    if( oEscrowPaymentLink.EscrowAccount.EscrowAccountKey > 1 )
			    {
				    Welririx.Resources.IEscrowAccount oEscrowAccount = ( Welririx.Resources.IEscrowAccount )ServerApplication.NewComponent(
					    "Welririx.Resources.EscrowAccount", null, this.UserInfo );
				    // If the component cannot be created, the link is skipped without adding an
				    // error to the result.
				    if( oEscrowAccount == null ) continue;

				    oEscrowAccount.EscrowAccountKey = oEscrowPaymentLink.EscrowAccount.EscrowAccountKey;
				    Result oLoadResult = oEscrowAccount.LoadByKey();
				    oResult += oLoadResult;
				    if( oLoadResult.IsSuccess )
				    {
					    Welririx.Resources.IEscrowTransaction oEscrowTran = (Welririx.Resources.IEscrowTransaction) ServerApplication.NewComponent(
						    "Welririx.Resources.EscrowTransaction", null, this.UserInfo );
					    if( oEscrowTran == null ) continue;

					    // The adjustment reverses the original deposit; for example, a 25.00
					    // payment produces a -25.00 escrow transaction.
					    oEscrowTran.TransactionAmount = oEscrowPaymentLink.EscrowPayment.PaymentAmount*-1.0M;
					    // Add comment to know which account it was added
					    oEscrowTran.Comments = "Register Transaction associated with the deposit payment has been voided";
					    oResult += oEscrowAccount.AddEscrowAdjustment( ref oEscrowTran );
				    }
			    }
		    }
		    return oResult;
	    }
		/// <summary>
		/// Adds a new component.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// The same transaction name must be passed to Begin, Commit and RollBack so that they
			// act on one transaction.
			oResult = BeginTransaction("A_1020_1419");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1020_1419");
					}
					else
					{
						// On failure, the failure from AddInternal is kept and the rollback
						// outcome is appended to it.
						oResult += RollBackTransaction("A_1020_1419");
					}
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("A_1020_1419");
					// An exception is turned into an error Result with code 2031 after the
					// rollback, so it never propagates to the caller.
					oResult += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		/// <summary>
		/// Updates a new component.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Follows the same begin, commit or rollback pattern as Add, with error code 2032 for
			// exceptions.
			oResult = BeginTransaction("U_1020_1419");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1020_1419");
					}
					else
					{
						oResult += RollBackTransaction("U_1020_1419");
					}
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("U_1020_1419");
					oResult += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		///	<summary>
		/// Deletes an existing component from the system.
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PublicInternalUse)]
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Follows the same pattern again, with error code 2033 for exceptions.
			oResult = BeginTransaction("D_1020_1419");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1020_1419");
					}
					else
					{
						oResult += RollBackTransaction("D_1020_1419");
					}
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("D_1020_1419");
					oResult += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		public IDrawerTransactionCollection Payments
		{
			get
			{
				if (m_oPayments == null)
				{
					// Created as a child component the first time it is read; assigning the
					// property replaces the cached collection.
					m_oPayments = (IDrawerTransactionCollection)this.NewChild("Welririx.Cashiering.DrawerTransactionCollection");
				}
				return m_oPayments;
			}
			set { m_oPayments = value; }
		}
		public ArrayList ChildCharges
		{
			get
			{
				if (m_aCharges == null)
				{
					// Both this list and ChargePayments are created empty on first read, so the
					// getters never return null unless null was assigned.
					m_aCharges = new ArrayList();
				}
				return m_aCharges;
			}
			set { m_aCharges = value; }
		}
		public ArrayList ChargePayments
		{
			get
			{
				if (m_aChargePayments == null)
				{
					m_aChargePayments = new ArrayList();
				}
				return m_aChargePayments;
			}
			set { m_aChargePayments = value; }
		}
		private IDrawerTransactionCollection m_oPayments;
		private ArrayList m_aCharges;
		private ArrayList m_aChargePayments;
	}
}
