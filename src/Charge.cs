/*
 * Represents a payable charge that is tied, through an internal charge record, to a back-office
 * record such as an application fee, escrow account, billing account, bill, deposit or line item,
 * chosen by the charge setup's type string. When no internal charge has been saved yet, Add first
 * builds and saves that record through CheckDerivedForUpdate, then inserts the charge and its
 * effective contact links inside a savepoint. Update and Delete wrap their work in their own
 * savepoints, and Delete removes contact links and the internal charge before the charge row.
 * InitializeSearchComponents prepares the search components and resets search criteria through
 * reflection. Several derived properties compute a key, status, tax, label or display text from
 * ChargeSetup.ChargeType and the amounts, and their setters discard any value.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Billing;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.TradeLicense;
using Welririx.CDR.Use;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	/// <summary>
	/// A charge that can be paid through cashiering.
	/// </summary>
	[Serializable]
	public partial class Charge:ChargeBase, ICharge
	{
		/// <summary>
		/// Savepoint names used by BeginTransaction, CommitTransaction and RollBackTransaction.
		/// Delete calls Update while its own savepoint is still open, so each operation needs a
		/// distinct name.
		/// </summary>
		private const string AddSavePoint = "A_1020_9404";
		private const string UpdateSavePoint = "U_1020_9404";
		private const string DeleteSavePoint = "D_1020_9404";
		private string sDetail;
		private bool bParent;
		private string sChargeDescription;
		private string sTenderAllowed;

		/// <summary>
		/// Search criteria. InitializeSearchComponents sets every public string property whose name
		/// contains "Search_" to an empty string.
		/// </summary>
		private ProductFamily m_Search_Family;
		private string m_Search_FirstName;
		private string m_Search_LastName;
		private string m_Search_ParcelID;
		private string m_Search_PropertyID;
		private string m_Search_PropertyName;
		private string m_Search_Email;
		private string m_Search_PhoneNumber;
		private string m_AssociatedAccountNumber;
		private string m_Search_MiddleInitial;
		private string m_Search_CustomerNumber;
		private string m_Search_IDLast4;
		private string m_Search_ContractorId;
		private bool m_IsSelectedForPayment;

		/// <summary>
		/// Search components created by InitializeSearchComponents. The account component is
		/// created only when billing is licensed, so it can stay null.
		/// </summary>
		private IAccount Search_Account;
		private AccountStatus m_Search_AccountStatus;
		private string m_Search_Account_BillingStatus;
		private string m_Search_AccountNumber;
		private string m_Search_AccountBillNumber;
		private string m_Search_AccountBillType;
		private IBuildingApplication Search_BuildingApplication;
		private string m_Search_BuildingApplicationNumber;
		private string m_Search_BuildingApplicationType;
		private string m_Search_BuildingApplicationName;
		private string m_Search_BuildingApplicationStatus;
		private string m_Search_BuildingApplicationSubDivision;
		private string m_Search_BuildingApplicationGroupName;
		private ILicenseApplication Search_BusinessLicense;
		private string m_Search_LicenseApplicationNumber;
		private string m_Search_LicenseApplicationType;
		private string m_Search_LicenseApplicationCategory;
		private string m_Search_LicenseApplicationName;
		private string m_Search_LicenseApplicationDBAName;
		private string m_Search_LicenseApplicationStatus;
		private string m_Search_LicenseApplicationEndorsementNumber;
		private string m_Search_LicenseApplicationEndorsementType;
		private ICase Search_Case;
		private string m_Search_CaseNumber;
		private string m_Search_CaseType;
		private string m_Search_CaseName;
		private string m_Search_CaseStatus;
		private string m_Search_CaseGroup;
		private string m_Search_CaseResolution;
		private string m_Search_CaseGroupName;
		private IPlanningApplication Search_PlanningApplication;
		private string m_Search_PlanningApplicationNumber;
		private string m_Search_PlanningApplicationType;
		private string m_Search_PlanningApplicationStatus;
		private string m_Search_PlanningApplicationGroupName;
		private string m_Search_PlanningApplicationProjectName;
		private IProjectApplication Search_ProjectApplication;
		private string m_Search_ProjectApplicationNumber;
		private string m_Search_ProjectApplicationType;
		private string m_Search_ProjectApplicationName;
		private string m_Search_ProjectApplicationPhaseName;
		private string m_Search_ProjectApplicationSubdivision;
		private string m_Search_ProjectApplicationStatus;
		private string m_Search_ProjectApplicationGroupName;
		private ITradeLicense Search_TradeLicense;
		private string m_Search_TradeLicenseNumber;
		private string m_Search_TradeLicenseType;
		private string m_Search_TradeLicenseStatus;
		private string m_Search_TradeLicenseCategory;
		private IUseApplication Search_UseApplication;
		private string m_Search_UseApplicationNumber;
		private string m_Search_UseApplicationType;
		private string m_Search_UseApplicationStatus;
		private string m_Search_UseApplicationName;
		private string m_EscrowNumber;
		private decimal m_EscrowMaxPayment;

		/// <summary>
		/// Both pay orders start at 1000 until a caller assigns them.
		/// </summary>
		private IChargeCollection m_SelectedCharges;
		private int m_ChargeParentPayOrder = 1000;
		private int m_ChargePayOrder = 1000;
		private string m_ParentRecordDisplay = string.Empty;
		/// <summary>
		/// Location searches start as address searches.
		/// </summary>
		private string m_locationSearchType = "Address";
		private bool _specificBillingCharges;
		private string _addressQuery;
		private int _searchCount;

		/// <summary>
		/// This is the constructor for the charge object.
		/// </summary>
		public Charge()
		{
			_specificBillingCharges = false;
		}

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public Charge(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Initialize the accounts and accountkeys to be searched for.
		/// This method verifies the user has the Billing license as well as Setup for 
		/// billing charges.  If not the accounts are not instantiated.
		/// </summary>
		/// <returns></returns>
		public Result InitializeSearchComponents()
		{
			var result = Result.Success;

			// The account search is created with a CDR Billing license alone, or with a Utility
			// Billing license plus a loaded "Billing.Bill" charge setup. Because of
			// short-circuiting, the setup lookup runs only when CDR Billing is absent and Utility
			// Billing is present.
			if (UserInfo.HasLicense("CDR Billing") ||
			    (UserInfo.HasLicense("Utility Billing") && HasChargeSetup("Billing.Bill")))
			{
				Search_AccountStatus = AccountStatus.SpecificAccount;
				Search_Account = ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo) as IAccount;
			}
			// The "as" casts yield null if the created component does not implement the expected
			// interface.
			Search_BuildingApplication = ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", UserInfo) as IBuildingApplication;
			Search_BusinessLicense = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", UserInfo) as ILicenseApplication;
			Search_Case = ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", UserInfo) as ICase;
			Search_PlanningApplication = ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", UserInfo) as IPlanningApplication;
			Search_ProjectApplication = ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", UserInfo) as IProjectApplication;
			Search_TradeLicense = ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", UserInfo) as ITradeLicense;
			Search_UseApplication = ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", UserInfo) as IUseApplication;

			// Walks every public property of the runtime type, so properties declared in the other
			// parts of this partial class and in ChargeBase are included.
			Type t = GetType();
			PropertyInfo[] pInfos = t.GetProperties();
			IEnumerator ien = pInfos.GetEnumerator();
			while (ien.MoveNext())
			{
				PropertyInfo pInfo = ien.Current as PropertyInfo;
				// Contains matches "Search_" anywhere in the name. Only string-typed properties
				// are cleared, so non-string ones such as the account status keep their values.
				if (pInfo.Name.Contains("Search_") && pInfo.PropertyType == typeof(string))
				{
					SetProperty(pInfo.Name,string.Empty);
				}
				// Parcel, address and property inclusion flags are switched off without a type
				// check. Every other bool property containing "INC_" is switched on.
				if (pInfo.Name.Contains("INC_"))
				{
						if (pInfo.Name.Contains("INC_Parcel") || pInfo.Name.Contains("INC_Address") || pInfo.Name.Contains("INC_Property"))
						{
							SetProperty(pInfo.Name, false);
						}
						else if (pInfo.PropertyType == typeof (bool))
						{
							SetProperty(pInfo.Name, true);
						}
				}
			}
			// The result is never changed above, so this always reports success even if a
			// component could not be created.
			return result;
		}

		/// <summary>
		/// Builds a fresh ChargeSetup component keyed by the charge type. Returns true only when
		/// LoadByKey found a matching row.
		/// </summary>
		private bool HasChargeSetup(string sCharge)
		{
			var chargeSetup = (IChargeSetup)ServerApplication.NewComponent("Welririx.Cashiering.ChargeSetup", UserInfo);
			chargeSetup.ChargeType = sCharge;
			chargeSetup.LoadByKey();
			if (chargeSetup.IsLoaded)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs only while InternalChargesKey is 1 or less, which this class treats as having no
		/// saved internal charge. It works on a copy and loads the record named by the setup type.
		/// Most cases take the account from that record, then Add the copy and make it the charge's
		/// InternalCharge. Results accumulate with +=, and Add is still attempted after a failed
		/// load.
		/// </summary>
		private Result CheckDerivedForUpdate()
		{
			var result = Result.Success;

			if (InternalCharge.InternalChargesKey <= 1)
			{
				var intCharge = ServerApplication.NewComponent("Welririx.Cashiering.InternalCharge", UserInfo) as IInternalCharge;
				intCharge.CopyFrom(InternalCharge);
				switch (ChargeSetup.ChargeType)
				{
					case "CDR.Building":
					case "CDR.License":
					case "CDR.Case":
					case "CDR.Planning":
					case "CDR.Project":
					case "CDR.Trade":
					case "CDR.Use":
						result += intCharge.Fee.LoadByKey();
						// When the internal charge has no application key of its own, the key is
						// taken from the fee's application. For example, a key of 0 is replaced by
						// the fee's application key before loading.
						if (intCharge.Application.ApplicationKey <= 1)
						{
							intCharge.Application.ApplicationKey = intCharge.Fee.Application.ApplicationKey;
						}
						result += intCharge.Application.LoadByKey();
						//Take the account from the application when billing is licensed
						if (UserInfo.HasLicense("CDR Billing"))
						{
							// This writes the account onto the copy, which then replaces
							// InternalCharge at the end of the case.
							intCharge.Account.AccountKey = intCharge.Application.Account;
							intCharge.Account.LoadByKey();
						}
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "EscrowAccount":
						result += intCharge.EscrowAccount.LoadByKey();
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.Account":
						result += intCharge.Account.LoadByKey();
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					// Each billing case below loads the linked record and copies its Account onto
					// the internal charge before Add. For example, for "Billing.Bill" the bill is
					// loaded and its Account is used.
					case "Billing.Adjustment": 
						result += intCharge.AdjustmentKey.LoadByKey();
						intCharge.Account = intCharge.AdjustmentKey.Account;
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.Bill":
						result += intCharge.Bill.LoadByKey();
						intCharge.Account = intCharge.Bill.Account;
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.Deposit": 
						result += intCharge.DepositKey.LoadByKey();
						intCharge.Account = intCharge.DepositKey.Account;
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.DepositAdj":
						result += intCharge.DepositAdjKey.LoadByKey();
						intCharge.Account = intCharge.DepositAdjKey.Account;
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.OneOff": 
						result += intCharge.OneOffKey.LoadByKey();
						intCharge.Account = intCharge.OneOffKey.Account;
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.Donation":
						// Donations use the account already set on the internal charge instead of
						// deriving one from another record.
						intCharge.Account.LoadByKey();
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
					case "Billing.Discount":
					case "Billing.NSF":
					case "Billing.Surcharge":
					case "Billing.Service":
						result += intCharge.LineItemKey.LoadByKey();
						intCharge.Account = intCharge.LineItemKey.AccountService.Account;
						result += intCharge.Add();
						InternalCharge = intCharge;
						break;
				    // Unrecognised types create no internal charge. Only an external charge with a
				    // real key (greater than 1) is reloaded.
				    default:
				    {
				        if (ExternalCharge.ExternalChargeKey > 1)
				        {
				            result += ExternalCharge.LoadByKey();
				        }
				    }
				        break;
				}
			}

			return result;
		}

		/// <summary>
		/// Adds the object to the database, returning a success or failure code.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			var result = Result.Success;

			// A zero quantity becomes 1. Negative quantities are left unchanged.
			if (Quantity == 0)
			{
				Quantity = 1;
			}

			// This runs before BeginTransaction, so the internal charge it adds is not inside
			// AddSavePoint.
			result += CheckDerivedForUpdate();

			if (result.IsSuccess)
			{
				result +=  BeginTransaction(AddSavePoint);

				if (result.IsSuccess)
				{
					// AutoSave charge contacts when we save charge itself!
					var chargeContactsCollection = ChargeContacts;

					result = AddInternal();
					if (result.IsSuccess)
					{
							foreach (IChargeContactLink contactLink in chargeContactsCollection)
							{
								// Since it is autosaved, overwrite the field manually!
								if (contactLink.Contact.IsEffective)
								{
									contactLink.Charge = this;
									result += contactLink.Add();
								}

								if (!result.IsSuccess)
									break;
							}
					}

					// The savepoint is committed only if the charge and every attempted link
					// succeeded. Otherwise it is rolled back.
					if (result.IsSuccess)
					{result += CommitTransaction(AddSavePoint);}
					else
					{result += RollBackTransaction(AddSavePoint);}
				}
			}


			return result;
		}
		

		/// <summary>
		/// Updates the object in the database, returning a success or failure code.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			var result = Result.Success;
			
			// If the savepoint cannot be opened, UpdateInternal is not called and nothing is
			// rolled back.
			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction( UpdateSavePoint));
					}
				}
				catch(Exception e)
				{
					// An exception is converted into a rollback plus a failure Result that carries
					// the exception, so callers get a Result instead of a thrown error.
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032L, ResultSeverity.Failure, e));
				}
			}

			return result;
		}


		/// <summary>
		/// Deletes the object in the database, returning a success of failure code.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			var result = Result.Success;
			
			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					// The charge is reloaded first so that ChargeContacts reflects the stored
					// links.
					result += Load();
					// The link keys are gathered first and deleted in a separate loop, so
					// ChargeContacts is not being enumerated while its rows are removed.
					var indexes = new ArrayList();

						foreach (IChargeContactLink item in ChargeContacts)
					{
						indexes.Add(item.ChgContKey);
					}
					{
						var chgContLink =
							ServerApplication.NewComponent("Welririx.Cashiering.ChargeContactLink", UserInfo) as
							IChargeContactLink;
						// A single ChargeContactLink component is reused: each key is assigned,
						// loaded, then deleted.
						foreach (int go in indexes)
						{
							chgContLink.ChgContKey = go;
							result += chgContLink.LoadByKey();
							result += chgContLink.Delete();
						}
						{
							//delete the charge detail that references this charge.
							{
								// The charge's reference is cleared and saved through Update
								// before the internal charge row is deleted. Update opens and
								// closes its own savepoint inside DeleteSavePoint.
								if (InternalCharge.InternalChargesKey > 1)
								{
									// The key is copied before Clear, so the internal charge row
									// can still be found afterwards.
									int saveChargeKey = InternalCharge.InternalChargesKey;
									InternalCharge.Clear();
									result += Update();

									var IntchargeToDelete =
										(IInternalCharge)
										ServerApplication.NewComponent("Welririx.Cashiering.InternalCharge", UserInfo);
									IntchargeToDelete.InternalChargesKey = saveChargeKey;
									result += IntchargeToDelete.LoadByKey();
									result += IntchargeToDelete.Delete();
								}
								// The charge row is deleted only if every earlier step in this
								// method succeeded, because failures from link and internal charge
								// deletions accumulate in result.
								if (result.IsSuccess)
								{
									result = DeleteInternal();

									if (result.IsSuccess)
									{result = CommitTransaction(DeleteSavePoint);}
									else
									{result = result.Add(RollBackTransaction(DeleteSavePoint));}

								}
								else
								{
									result = result.Add(RollBackTransaction(DeleteSavePoint));
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					// As in Update, an exception becomes a rollback plus a failure Result that
					// carries the exception.
					result = result.Add(new Result(2033L, ResultSeverity.Failure, e));
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the key of the back-office record the charge pays, chosen by setup type. It
		/// returns 1, the same "no record" value CheckDerivedForUpdate tests against, when there is
		/// no setup or the type is unknown. Donations report the one-off key. Assigned values are
		/// discarded.
		/// </summary>
		public long BackOfficeRecordKey
		{
			get
			{
				#region Charges

				//Use the type of charge to determine where to set the back office number
				if (ChargeSetup != null)
				{
					switch (ChargeSetup.ChargeType)
					{
						case "CDR.Building":
						case "CDR.License":
						case "CDR.Case":
						case "CDR.Planning":
						case "CDR.Project":
						case "CDR.Trade":
						case "CDR.Use":
							return InternalCharge.Fee.ApplicationFeeKey;
						case "EscrowAccount":
							return InternalCharge.EscrowAccount.EscrowAccountKey;
						case "Billing.Account":
							return InternalCharge.Account.AccountKey;
						case "Billing.Adjustment":
							return InternalCharge.AdjustmentKey.AdjustmentKey;

						case "Billing.Bill":
							return InternalCharge.Bill.BillKey;

						case "Billing.Deposit":
							return InternalCharge.DepositKey.DepositChargeKey;

						case "Billing.DepositAdj":
							return InternalCharge.DepositAdjKey.DepositAdjustmentKey;

						case "Billing.OneOff":
						case "Billing.Donation":
							return InternalCharge.OneOffKey.OneoffChargeKey;

						case "Billing.Discount":
						case "Billing.NSF":
						case "Billing.Surcharge":
						case "Billing.Service":
							return InternalCharge.LineItemKey.LineItemKey;

						default:
							return 1;
					}
				}
				else
					return 1;

				#endregion
			}
			set { }
		}

		/// <summary>
		/// Derived from Total and PaymentAmount: with Total 100, a payment of 0 gives "Unpaid", 40
		/// gives "Partial", 100 gives "Paid" and 120 gives "Over". A Total of 0 or less, or a
		/// negative payment, gives an empty string.
		/// </summary>
		public string ChargeStatus
		{
			get
			{
				if (Total > 0 && PaymentAmount == 0)
				{
					return "Unpaid";
				}
				if (Total > 0 && PaymentAmount > 0 && Total > PaymentAmount)
				{
					return "Partial";
				}
				if (Total > 0 && PaymentAmount > 0 && Total == PaymentAmount)
				{
					return "Paid";
				}
				if (Total > 0 && PaymentAmount > 0 && Total < PaymentAmount)
				{
					return "Over";
				}
				return "";
			}
			set { }
		}

		public decimal Tax
		{
			get
			{
			    // Math.Round without a mode uses banker's rounding. For example, Subtotal 2.50 at
			    // TaxRate 0.05 gives 0.125, which rounds to 0.12, and Subtotal 10.05 gives 0.5025,
			    // which rounds to 0.50.
			    var tax = Math.Round(Subtotal * (decimal)TaxRate, 2);
				return tax;
			}
			set { }
		}

		/// <summary>
		/// Stored values with no validation. Both start at 1000.
		/// </summary>
		public int ChargeParentPayOrder
		{
			get { return m_ChargeParentPayOrder; }
			set { m_ChargeParentPayOrder = value; }
		}

		public int ChargePayOrder
		{
			get { return m_ChargePayOrder; }
			set { m_ChargePayOrder = value; }
		}

		/// <summary>
		/// Builds the parent label from the setup type. License and trade charges use "LIC# " with
		/// the application number, and the other CDR types use "AP# ". Escrow uses the escrow
		/// account number, and all billing types use the account number. Unknown types give an
		/// empty string. This getter reads ChargeSetup without a null check, unlike
		/// BackOfficeRecordKey.
		/// </summary>
		public string ParentRecordDisplay
		{
			get
			{
				switch (ChargeSetup.ChargeType)
				{
					case "CDR.Building":
					case "CDR.Case":
					case "CDR.Planning":
					case "CDR.Project":
					case "CDR.Use":
						return "AP# " + InternalCharge.Fee.Application.ApplicationNumber;
					case "CDR.License":
					case "CDR.Trade":
						return "LIC# " + InternalCharge.Fee.Application.ApplicationNumber;
					case "EscrowAccount":
						return "Escrow# " + InternalCharge.EscrowAccount.AccountNumber;
					case "Billing.Account":
					case "Billing.Adjustment":
					case "Billing.Bill":
					case "Billing.Deposit":
					case "Billing.DepositAdj":
					case "Billing.Discount":
					case "Billing.Donation":
					case "Billing.NSF":
					case "Billing.OneOff":
					case "Billing.Surcharge":
					case "Billing.Service":
						return "Acct# " + InternalCharge.Account.Number;
					default:
						return "";
				}
				
			}
			set { }
		}

		/// <summary>
		/// Maps each known setup type to a readable label, for example "Billing.NSF" to "NSF".
		/// Unknown types fall back to the raw ChargeType string rather than an empty one.
		/// </summary>
		public string Product
		{
			get
			{
				String sProduct = "";
				switch (ChargeSetup.ChargeType)
				{
					case "CDR.Building":
						sProduct = "Building";
						break;
					case "CDR.Case":
						sProduct = "Case";
						break;
					case "CDR.License":
						sProduct = "License";
						break;
					case "CDR.Planning":
						sProduct = "Planning";
						break;
					case "CDR.Project":
						sProduct = "Project";
						break;
					case "CDR.Trade":
						sProduct = "Trade License";
						break;
					case "CDR.Use":
						sProduct = "Use";
						break;
					case "EscrowAccount":
						sProduct = "Escrow";
						break;
					case "Billing.Account":
						sProduct = "Account";
						break;
					case "Billing.Adjustment":
						sProduct = "Adjustment";
						break;
					case "Billing.Bill":
						sProduct = "Bill";
						break;
					case "Billing.Deposit":
						sProduct = "Deposit";
						break;
					case "Billing.DepositAdj":
						sProduct = "Deposit Adjustment";
						break;
					case "Billing.Discount":
						sProduct = "Discount";
						break;
					case "Billing.Donation":
						sProduct = "Donation";
						break;
					case "Billing.NSF":
						sProduct = "NSF";
						break;
					case "Billing.OneOff":
						sProduct = "One-Off";
						break;
					case "Billing.Surcharge":
						sProduct = "Surcharge";
						break;
					case "Billing.Service":
						sProduct = "Service";
						break;
					default:
						sProduct = ChargeSetup.ChargeType;
						break;
				}
				return sProduct;
			}
			set { }
		}
	}
}
