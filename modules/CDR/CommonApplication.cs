// The CDR module's own payment engine and workflow are not part of this program. ApplyPayments records
// each cashier payment per fee (CDR.FEEPAYMENT) and raises what is paid of the fees (CDR.APFEE);
// VoidPayments marks such payments void and takes them off their fees. Advancing an application is
// the bookkeeping of Application.ProcessNextState.
using System;
using System.Collections.Generic;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	/// What the application records of the CDR product families share: the CDR application they
	/// belong to (APKEY), their contacts, and the taking and voiding of cashier payments on their fees.
	/// </summary>
	[Serializable]
	public abstract class CommonApplication : Component, ICommonApplication
	{
		/// <summary>The product family of the application.</summary>
		protected abstract CDRProductFamily Family { get; }

		/// <summary>The moniker of the collection of the application's contacts.</summary>
		protected abstract string ContactLinksMoniker { get; }

		private string KeyColumn
		{
			get { return KeyColumns[0].Column; }
		}

		/// <summary>The key of the application in its family's table.</summary>
		public virtual int PrimaryKey
		{
			get { return Converter.CastToInt(GetDataValue(KeyColumn)); }
			set { SetDataValue(KeyColumn, value); }
		}

		/// <summary>The CDR application (CDR.AP) this record belongs to.</summary>
		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				int key = Converter.CastToInt(GetDataValue("APKEY"));
				if (key == NullDefault.IntDefault)
				{
					key = 1;
					SetDataValue("APKEY", key);
				}
				IComponent child = null;
				Result r = GetChild("Welririx.CDR.Application", "Application", ref child, true);
				if (r[0].Code == Result.NoDataFoundCode)
					((IApplicationBase)child).ApplicationKey = key;
				else if (child != null)
					SetDataValue("APKEY", ((IApplicationBase)child).ApplicationKey);
				return (IApplication)child;
			}
		}

		/// <summary>The contacts of the application.</summary>
		public virtual IComponentCollection ContactLinks
		{
			get
			{
				IComponent child = null;
				GetChild(ContactLinksMoniker, "ContactLinks", ref child, true);
				ComponentCollection links = (ComponentCollection)child;
				object key = GetDataValue(KeyColumn);
				if (!Equals(links.GetDataValue(KeyColumn), key))
				{
					links.Clear();
					links.SetDataValue(KeyColumn, key);
				}
				return links;
			}
		}

		/// <summary>Advances the application after a payment (see <see cref="Welririx.CDR.Application.ProcessNextState"/>).</summary>
		public Result ProcessNextState()
		{
			return Application.ProcessNextState();
		}

		/// <summary>
		/// Applies payments to fees of this application, in one transaction: each payment pays the fees
		/// in the order given, each as far as it is unpaid, and is recorded once per fee it paid; what
		/// is left of a payment is recorded against the application without a fee.
		/// </summary>
		protected Result ApplyPayments(IContact payer, ComponentList feePayments, ComponentList fees)
		{
			const string tag = "ApplyRegularPayments";
			Result result = BeginTransaction(tag);
			if (!result.IsSuccess) return result;
			try
			{
				if (!IsLoaded) result += LoadByKey();
				int applicationKey = Converter.CastToInt(GetDataValue("APKEY"));
				if (!IsLoaded || applicationKey <= 1)
					result += new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
				List<Fee> owed = new List<Fee>();
				if (result.IsSuccess)
				{
					foreach (IComponent item in fees)
					{
						IFee given = item as IFee;
						if (given == null) continue;
						Fee fee = (Fee)NewChild("Welririx.CDR.Fee");
						fee.ApplicationFeeKey = given.ApplicationFeeKey;
						result += fee.LoadByKey();
						if (!fee.IsLoaded || fee.ApplicationKey != applicationKey)
						{
							result += new Result(3454001, ResultSeverity.Error, "Fee " + given.ApplicationFeeKey + " is not a fee of application " + applicationKey + ".");
							break;
						}
						owed.Add(fee);
					}
				}
				int payerKey = payer == null ? 1 : payer.ContactKey;
				if (result.IsSuccess)
				{
					foreach (IComponent item in feePayments)
					{
						IFeePayment payment = item as IFeePayment;
						if (payment == null) continue;
						decimal remaining = payment.PaymentAmount;
						foreach (Fee fee in owed)
						{
							if (remaining <= 0M) break;
							decimal due = fee.TotalUnpaidAmount;
							if (due <= 0M) continue;
							decimal part = Math.Min(due, remaining);
							result += RecordFeePayment(payment, applicationKey, fee.ApplicationFeeKey, part, payerKey);
							if (result.IsSuccess) result += fee.AddPaidAmount(part);
							if (!result.IsSuccess) break;
							remaining -= part;
						}
						if (result.IsSuccess && remaining > 0M) result += RecordFeePayment(payment, applicationKey, 1, remaining, payerKey);
						if (!result.IsSuccess) break;
					}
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

		/// <summary>Adds a fee payment made like the given one, for one fee and amount.</summary>
		private Result RecordFeePayment(IFeePayment template, int applicationKey, int feeKey, decimal amount, int payerKey)
		{
			FeePayment payment = (FeePayment)NewChild("Welririx.CDR.FeePayment");
			Result result = payment.CopyFrom(template, false);
			result += payment.SetDataValue("APKEY", applicationKey);
			result += payment.SetDataValue("APFEEKEY", feeKey);
			result += payment.SetDataValue("CNTCTKEY", payerKey > 1 ? payerKey : 1);
			result += payment.SetDataValue("PAYMENTSTATUS", FeePayment.AppliedStatus);
			result += payment.SetDataValue("PAYDTTM", ServerApplication.GetDateNow());
			payment.PaymentAmount = amount;
			if (result.IsSuccess) result += payment.Add();
			return result;
		}

		/// <summary>
		/// Voids the payments of the collection that belong to applications of this product family and
		/// are not void yet, takes each off its fee and advances the application again, in one
		/// transaction. Payments of other families are left to their own module.
		/// </summary>
		protected Result VoidPayments(IFeePaymentCollection feePayments)
		{
			const string tag = "VoidFeePayments";
			Result result = BeginTransaction(tag);
			if (!result.IsSuccess) return result;
			try
			{
				foreach (IComponent item in feePayments)
				{
					FeePayment payment = item as FeePayment;
					if (payment == null || payment.PaymentStatus == FeePayment.VoidedStatus) continue;
					Application application = (Application)NewChild("Welririx.CDR.Application");
					application.ApplicationKey = payment.ApplicationKey;
					result += application.LoadByKey();
					if (!application.IsLoaded || application.CDRProductFamily != Family) continue;
					result += payment.SetDataValue("PAYMENTSTATUS", FeePayment.VoidedStatus);
					if (result.IsSuccess) result += payment.Update();
					if (result.IsSuccess && payment.FeeKey > 1)
					{
						Fee fee = (Fee)NewChild("Welririx.CDR.Fee");
						fee.ApplicationFeeKey = payment.FeeKey;
						result += fee.LoadByKey();
						if (fee.IsLoaded) result += fee.AddPaidAmount(-payment.PaymentAmount);
					}
					if (result.IsSuccess) result += application.ProcessNextState();
					if (!result.IsSuccess) break;
				}
				result += result.IsSuccess ? CommitTransaction(tag) : RollBackTransaction(tag);
			}
			catch (Exception e)
			{
				result += RollBackTransaction(tag);
				result += new Result(2032, ResultSeverity.Error, e);
			}
			return result;
		}
	}
}
