/*
 * Supplies the derived display and linkage values of a cashiering charge, each chosen by the type
 * string in ChargeSetup.ChargeType. For CDR application types the location is found by loading the
 * matching application component by key. Billing and escrow types read from the internal charge's
 * account or escrow account instead. Several getters load data on demand or cache their text, so
 * reading them can reach the data layer or need a live web request. SetupExternalCharge fills
 * quantity, price, tax and total from the setup, and CopyFrom copies a charge in two stages: the
 * generic component copy, then the members it leaves out.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.Use;
using Welririx.Resources;
using Welririx.Billing;

namespace Welririx.Cashiering
{
	public partial class Charge : ChargeBase, ICharge
	{
		#region Properties
		/// <summary>
		/// Builds a location string for the charge. The result is empty for a null charge type, for
		/// EscrowAccount, for any type not listed (CDR.Trade included), and when a CDR application
		/// fails to load or has no linked location.
		/// </summary>
		public string Address
		{
			get
			{
				string sAddress = string.Empty;

				if ( this.ChargeSetup.ChargeType != null )
				{
					switch ( this.ChargeSetup.ChargeType )
					{
							#region Building Charge
						case "CDR.Building":
						{
							// Each CDR case creates the application component by class name,
							// points it at the key from InternalCharge.Application and loads it.
							// The load result is kept in base.Result rather than returned.
							IBuildingApplication oBldgApp = Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Building.BuildingApplication", base.UserInfo ) as IBuildingApplication;

							oBldgApp.BuildingApplicationKey = this.InternalCharge.Application.CDRProductFamilyApplicationKey;
							base.Result = oBldgApp.LoadByKey();

							//Just make sure that the load is valid.
							if ( oBldgApp.IsLoaded == true ) {
								// Keys of 1 or below count as no linked record, and the first
								// match wins in the order address, parcel ID, property ID. For
								// example, AddressKey 1 with ParcelKey 57 yields the parcel ID.
								// The break inside the if leaves the whole switch, so the later
								// checks are skipped.
								if ( oBldgApp.Address.AddressKey > 1 ) {
									oBldgApp.Address.AsString( out sAddress );
									break;
								}
								if ( oBldgApp.Parcel.ParcelKey > 1 ) {
									sAddress = oBldgApp.Parcel.ParcelID;
									break;
								}
								if ( oBldgApp.Property.PropertyKey > 1 ) {
									sAddress = oBldgApp.Property.PropertyID;
									break;
								}
							}
							break;
						}
							#endregion

							#region Business License Charge
						case "CDR.License":
						{
							ILicenseApplication oLicensingApp = Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.BusinessLicense.LicenseApplication", base.UserInfo ) as ILicenseApplication;

							oLicensingApp.LicenseKey = this.InternalCharge.Application.CDRProductFamilyApplicationKey;
							base.Result = oLicensingApp.LoadByKey();

							//Just make sure that the load is valid.
							if (( oLicensingApp.IsLoaded ) && ( oLicensingApp.Address.AddressKey > 1 ))
								oLicensingApp.Address.AsString( out sAddress );
							break;
						}
							#endregion

							#region Case Charge
						// Case, planning, project and use charges follow the building pattern
						// exactly; only the component class and the key property differ.
						case "CDR.Case":
						{
							ICase oCaseApp = Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.CodeEnforcement.Case", base.UserInfo ) as ICase;

							oCaseApp.CaseKey = this.InternalCharge.Application.CDRProductFamilyApplicationKey;
							base.Result = oCaseApp.LoadByKey();

							if ( oCaseApp.IsLoaded == true ) {
								if ( oCaseApp.Address.AddressKey > 1 ) {
									oCaseApp.Address.AsString( out sAddress );
									break;
								}
								if ( oCaseApp.Parcel.ParcelKey > 1 ) {
									sAddress = oCaseApp.Parcel.ParcelID;
									break;
								}
								if ( oCaseApp.Property.PropertyKey > 1 ) {
									sAddress = oCaseApp.Property.PropertyID;
									break;
								}
							}
							break;
						}
							#endregion

							#region Planning Charge
						case "CDR.Planning":
						{
							IPlanningApplication oPlanningApp = Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Planning.PlanningApplication", base.UserInfo ) as IPlanningApplication;

							oPlanningApp.PlanningApplicationKey = this.InternalCharge.Application.CDRProductFamilyApplicationKey;
							base.Result = oPlanningApp.LoadByKey();

							if ( oPlanningApp.IsLoaded == true ) {
								if ( oPlanningApp.Address.AddressKey > 1 ) {
									oPlanningApp.Address.AsString( out sAddress );
									break;
								}
								if ( oPlanningApp.Parcel.ParcelKey > 1 ) {
									sAddress = oPlanningApp.Parcel.ParcelID;
									break;
								}
								if ( oPlanningApp.Property.PropertyKey > 1 ) {
									sAddress = oPlanningApp.Property.PropertyID;
									break;
								}
							}
							break;
						}
							#endregion

							#region Project Charge
						case "CDR.Project":
						{
							IProjectApplication oProjApp = Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Project.ProjectApplication", base.UserInfo ) as IProjectApplication;

							oProjApp.ProjectApplicationKey = this.InternalCharge.Application.CDRProductFamilyApplicationKey;
							base.Result = oProjApp.LoadByKey();

							if ( oProjApp.IsLoaded == true ) {
								if ( oProjApp.Address.AddressKey > 1 ) {
									oProjApp.Address.AsString( out sAddress );
									break;
								}
								if ( oProjApp.Parcel.ParcelKey > 1 ) {
									sAddress = oProjApp.Parcel.ParcelID;
									break;
								}
								if ( oProjApp.Property.PropertyKey > 1 ) {
									sAddress = oProjApp.Property.PropertyID;
									break;
								}
							}
							break;
						}
							#endregion

							#region Land Charge
						case "CDR.Use":
						{
							IUseApplication oUseApp = Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Use.UseApplication", base.UserInfo ) as IUseApplication;

							oUseApp.UseApplicationKey = this.InternalCharge.Application.CDRProductFamilyApplicationKey;
							base.Result = oUseApp.LoadByKey();

							if ( oUseApp.IsLoaded == true ) {
								if ( oUseApp.Address.AddressKey > 1 ) {
									oUseApp.Address.AsString( out sAddress );
									break;
								}
								if ( oUseApp.Parcel.ParcelKey > 1 ) {
									sAddress = oUseApp.Parcel.ParcelID;
									break;
								}
								if ( oUseApp.Property.PropertyKey > 1 ) {
									sAddress = oUseApp.Property.PropertyID;
									break;
								}
							}
							break;
						}
							#endregion

							#region Escrow Account
						case "EscrowAccount":
						{
							// Escrow charges return at once, with no lookup.
							return "";
						}
							#endregion

							#region All Billing Charges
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
						{
							// All billing types share the address of the internal charge's
							// account. No component is loaded here, and InternalCharge is not
							// reloaded first, unlike in Name.
							this.InternalCharge.Account.Address.AsString( out sAddress );
							break;
						}
							#endregion
					}
				}
				return sAddress;
			}
			// The setter keeps nothing, so every read recomputes the value and repeats the
			// component load for CDR types.
			set{}
		}

		public string Name
		{
			get
			{
				IContactIdentity oIdentity = null;
				string sName = string.Empty;

				//First try to find the payee contact
				foreach ( IChargeContactLink oChargeContactLink in this.ChargeContacts )
				{
					//Check for payee marker in the payee fields
					if ( oChargeContactLink.IsPrimary == true )
					{
						// Only the first primary contact is loaded; later primary links are
						// skipped because oIdentity is already set.
						if ( oIdentity == null )
						{
							//Found a payee contact!
							oIdentity = Welririx.Core.ServerApplication.NewComponent( "Welririx.Resources.ContactIdentity", base.UserInfo ) as IContactIdentity;
							oIdentity.IdentityKey = oChargeContactLink.Contact.Identity.IdentityKey;
							oIdentity.LoadByKey();
						}
					}
				}

				// An identity yields first and last names joined by a space, so sName is never
				// empty afterwards, even if both parts are blank. The fallback below therefore
				// runs only when no primary contact link exists.
				if ( oIdentity != null )
					sName = oIdentity.FirstName + " " + oIdentity.LastName;

				if ( sName == string.Empty )
				{
					//These loads might not have to be done every time, however, sometimes need them to be loaded
					if ( InternalCharge.IsLoaded == false )
						InternalCharge.LoadByKey();

					// InternalCharge is loaded on demand before its escrow or billing account is
					// read. Other charge types have no fallback and return the empty string.
					switch ( this.ChargeSetup.ChargeType )
					{
						// The escrow account holder's identity supplies the name.
						case "EscrowAccount":
						{
							//Set the name to be the escrow account holders name
							sName = this.InternalCharge.EscrowAccount.AccountHolder.Identity.FirstName + " " + this.InternalCharge.EscrowAccount.AccountHolder.Identity.LastName;
							break;
						}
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
						{
							// Billing charges use the account's Customer value as it stands.
							sName = this.InternalCharge.Account.Customer;
							break;
						}
					}
				}

				//Return result.
				return sName;
			}
			set{}
		}

		/// <summary>
		/// Maps the charge type to the fully qualified class name of its viewer applet. Any
		/// unlisted type, including a null one, falls to the default and gets the external charge
		/// viewer.
		/// </summary>
		public string Detail
		{
			get
			{
				switch ( this.ChargeSetup.ChargeType )
				{
					case "CDR.Building":
						return "Welririx.CDR.Building.BldgApplicationViewerApplet";
					case "CDR.License":
						return "Welririx.CDR.BusinessLicense.LicApplicationViewerApplet";
					case "CDR.Case":
						return "Welririx.CDR.CodeEnforcement.CaseViewerApplet";
					case "CDR.Planning":
						return "Welririx.CDR.Planning.PlanApplicationViewerApplet";
					case "CDR.Project":
						return "Welririx.CDR.Project.ProjApplicationViewerApplet";
					case "CDR.Trade":
						return "Welririx.CDR.TradeLicense.TradeLicenseViewerApplet";
					case "CDR.Use":
						return "Welririx.CDR.Use.UseApplicationViewerApplet";
					case "EscrowAccount":
						return "Welririx.Resources.Escrow.EscrowInformationViewerApplet";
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
						return "Welririx.Billing.AccountInformationViewerApplet";
					default:
						return "Welririx.Cashiering.ExternalChargeViewerApplet";
				}
			}
			// Assignments are discarded, including the one made in CopyFrom; reads always derive
			// from ChargeSetup.ChargeType.
			set{}
		}

		/// <summary>
		/// Returns the key of the related record. For CDR types this is the product-family
		/// application key reached through the internal charge's fee; for escrow and billing types
		/// it is the account key; for anything else it is 1.
		/// </summary>
		public int ParentKey
		{
			get
			{
				// InternalCharge is loaded first if needed, since both Fee and Account are read
				// from it.
				if ( InternalCharge.IsLoaded == false )
					InternalCharge.LoadByKey();

				switch ( this.ChargeSetup.ChargeType )
				{
					case "CDR.Building":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "CDR.License":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "CDR.Case":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "CDR.Planning":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "CDR.Project":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "CDR.Trade":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "CDR.Use":
						return this.InternalCharge.Fee.Application.CDRProductFamilyApplicationKey;
					case "EscrowAccount":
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
						return this.InternalCharge.Account.AccountKey;
					default:
						return 1;
				}
			}
			// Assigned values are not kept, including the one CopyFrom writes.
			set{}
		}

		public bool IsParent
		{
			// Backed by bParent, and copied by both CopyFrom and CopyVolitilePropertiesFrom.
			get { return bParent; }
			set { bParent = value; }
		}

		public decimal AmountDue
		{
			// Read-only alias for Total, so it reflects whatever SetupExternalCharge or a copy
			// last set.
			get { return this.Total; }
		}

		public string Description
		{
			get
			{ 
				// Returns the cached description when it has text. A null value is replaced by the
				// empty string, so later reads never see null.
				if ( sChargeDescription != null && sChargeDescription.Length > 0 )
					return sChargeDescription;

				sChargeDescription = "";
				return sChargeDescription;
			}
		}

		public string TenderAllowed
		{
			get
			{
				// Produces HTML image tags, one for each tender bit set in TenderType, pointing at
				// images under the application's cashiering image folder on the current server.
				string sImagePath = "Client/Images/Cashiering/";
				string sImageUrl = "http://";
				// Reads the server name and application path from HttpContext.Current, so the
				// getter needs an active web request even when the cached value is returned below.
				System.Web.HttpContext oContext = System.Web.HttpContext.Current;
				string sServerName = oContext.Request.ServerVariables["SERVER_NAME"] + "/";
				sImageUrl = sImageUrl + sServerName + oContext.Request.ApplicationPath + "/" + sImagePath;

				// The markup is built once and cached in sTenderAllowed. A later change to
				// TenderType does not rebuild it while the cache holds text.
				if ( sTenderAllowed != null && sTenderAllowed.Length > 0 )
					return sTenderAllowed;

				// Each bit adds one tag in a fixed order. For example, TenderType 5 (1 + 4) gives
				// the cash tag followed by the credit tag, and 0 adds none.
				if (( this.TenderType & 1 ) == 1 )
					sTenderAllowed = sTenderAllowed + "<IMG src=" + sImageUrl + "TenderAllowed_Cash.gif title=Cash> ";
				if (( this.TenderType & 2 ) == 2 )
					sTenderAllowed = sTenderAllowed + "<IMG src=" + sImageUrl + "TenderAllowed_Check.gif title=Check> ";
				if (( this.TenderType & 4 ) == 4 )
					sTenderAllowed = sTenderAllowed + "<IMG src=" + sImageUrl + "TenderAllowed_Credit.gif title=Credit> ";
				if (( this.TenderType & 8 ) == 8 )
					sTenderAllowed = sTenderAllowed + "<IMG src=" + sImageUrl + "TenderAllowed_Debit.gif title=Debit> ";
				if (( this.TenderType & 16 ) == 16 )
					sTenderAllowed = sTenderAllowed + "<IMG src=" + sImageUrl + "TenderAllowed_Escrow.gif title=Escrow> ";
				if (( this.TenderType & 32 ) == 32 )
					sTenderAllowed = sTenderAllowed + "<IMG src=" + sImageUrl + "TenderAllowed_Misc.gif title=Miscellaneous> ";

				return sTenderAllowed;
			}
			set{}
		}
		#endregion

		#region Obsoletes

		/// <summary>
		/// Only forwards to Add and returns its result unchanged.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddExternalCharge()
		{
			return this.Add();
		}
		#endregion

		/// <summary>
		/// Prices a single unit of the setup's amount. It stamps the server time, sets quantity to
		/// 1 and both unit price and subtotal to ChargeSetup.Amount, then derives tax and total. A
		/// failed load of the cashiering setup is merged into the returned result but does not stop
		/// the calculation.
		/// </summary>
		public Result SetupExternalCharge()
		{
			Result rResult = Result.Success;
			this.ChargedDateTime = ServerApplication.GetDateNow();
			Quantity	= 1;
			UnitPrice	= this.ChargeSetup.Amount;
			Subtotal	= ( decimal ) Quantity * UnitPrice;
			Subtotal	= this.ChargeSetup.Amount;

			// TaxRate is assigned only for taxable setups; otherwise its current value is what the
			// tax step below uses.
			if ( this.ChargeSetup.IsTaxable )
			{
				// A positive non-standard rate on the setup takes precedence over the shared rate.
				if ( this.ChargeSetup.NonStandardTaxRate > 0 ) 
				{
					TaxRate = this.ChargeSetup.NonStandardTaxRate;
				}
				else
				{
					// The shared rate comes from the cashiering setup record with key 1000. If the
					// component cannot be created, TaxRate is left as it was.
					ICashieringSetup oCashieringSetup = Welririx.Core.ServerApplication.NewComponent( "Welririx.Cashiering.CashieringSetup", base.UserInfo ) as ICashieringSetup;

					if ( oCashieringSetup != null )
					{
						oCashieringSetup.CashieringSetupKey = 1000;
						rResult += oCashieringSetup.LoadByKey();
						TaxRate = oCashieringSetup.TaxRate;
					}
				}
			}

			// Tax is rate times subtotal, rounded to 2 places by decimal.Round's default to-even
			// midpoint rule. For example, subtotal 120.00 at 0.075 gives 9.00 and a total of
			// 129.00, while an exact 0.125 rounds to 0.12.
			if ( this.TaxRate > 0 )
				Tax = System.Decimal.Round( System.Convert.ToDecimal( TaxRate ) * Subtotal, 2 );
			else
				Tax = 0.00m;

			Total		= Subtotal + Tax;

			return rResult;
		}

		/// <summary>
		/// Copies in two stages: the generic component copy, then the members listed here, but only
		/// when the first stage succeeds. A failed first stage returns its result with nothing else
		/// copied.
		/// </summary>
		public Result CopyFrom( ICharge oChargeSource )
		{
			Result result = Result.Success;

			result = this.CopyFrom( ( IComponent ) oChargeSource, true );

			if ( result.IsSuccess ) {
				//Fill in the optionals, this isn't handled by the standard copyFrom
				this.ChargeStatus = oChargeSource.ChargeStatus;

				this.Detail = oChargeSource.Detail;
				this.ParentKey = oChargeSource.ParentKey;
				this.IsParent = oChargeSource.IsParent;
				// Links are added one at a time to this charge's collection rather than replacing
				// it, and each add's result is merged into the return value.
				foreach ( IChargeContactLink oChargeContactLinks in oChargeSource.ChargeContacts ) {
					result += this.ChargeContacts.Add( oChargeContactLinks );
				}

				this.InternalCharge.CopyFrom( oChargeSource.InternalCharge );
				this.ExternalCharge.CopyFrom( oChargeSource.ExternalCharge );
				// The setup is not copied field by field. The charge type is set first and the
				// setup is then reloaded by it, so the order of these two lines matters, and a
				// failed load shows in the result.
				this.ChargeSetup.ChargeType = oChargeSource.ChargeSetup.ChargeType;
				result += this.ChargeSetup.LoadByID();

				// Tender, payment and ordering values are copied last, after the setup reload, so
				// the reload cannot overwrite them.
				this.TenderType = oChargeSource.TenderType;
				this.PaymentAmount = oChargeSource.PaymentAmount;
				this.Quantity = oChargeSource.Quantity;
				this.PaymentOrder = oChargeSource.PaymentOrder;
			}

			return result;
		}

		/// <summary>
		/// Copies only contacts, the parent flag and the internal and external charges, without the
		/// generic component copy or the setup reload.
		/// </summary>
		private Result CopyVolitilePropertiesFrom( ref ICharge oChargeSource )
		{
			Result result = Result.Success;

			if ( result.IsSuccess ) {
				//Fill in the optionals, this isn't handled by the standard copyFrom
				this.IsParent = oChargeSource.IsParent;
				foreach ( IChargeContactLink oChargeContactLinks in oChargeSource.ChargeContacts ) {
					result += this.ChargeContacts.Add( oChargeContactLinks );
				}

				this.InternalCharge.CopyFrom( oChargeSource.InternalCharge );
				this.ExternalCharge.CopyFrom( oChargeSource.ExternalCharge );
			}

			return result;
		}


		/// <summary>
		/// Plain accessor over m_SelectedCharges, holding a collection of charges.
		/// </summary>
		public IChargeCollection SelectedCharges
		{
			get { return m_SelectedCharges; }
			set { m_SelectedCharges = value; }
		}

		#region Search_ Parameters

		#region Security

		/// <summary>
		/// The Search_ properties from here on are plain accessors over private fields and apply no
		/// validation.
		/// </summary>
		public ProductFamily Search_Family
		{
			get { return m_Search_Family; }
			set { m_Search_Family = value; }
		}

		#endregion

		#region VSDV Records

		/// <summary>
		/// The setter calls ToString on the incoming string, so assigning null throws a
		/// NullReferenceException.
		/// </summary>
		public string Search_LocationType
		{
			get { return m_locationSearchType; }
			set { m_locationSearchType = value.ToString(); }
		}

		/// <summary>
		/// Plain flag stored in m_IsSelectedForPayment.
		/// </summary>
		public bool IsSelectedForPayment
		{
			get { return m_IsSelectedForPayment; }
			set { m_IsSelectedForPayment = value; }
		}

		public string Search_ParcelID
		{
			get { return m_Search_ParcelID; }
			set { m_Search_ParcelID = value; }
		}

		public string Search_PropertyID
		{
			get { return m_Search_PropertyID; }
			set { m_Search_PropertyID = value; }
		}

		public string Search_FirstName
		{
			get { return m_Search_FirstName; }
			set { m_Search_FirstName = value; }
		}

		public string Search_LastName
		{
			get { return m_Search_LastName; }
			set { m_Search_LastName = value; }
		}

		public string Search_PropertyName
		{
			get { return m_Search_PropertyName; }
			set { m_Search_PropertyName = value; }
		}

		public string Search_Email
		{
			get { return m_Search_Email; }
			set { m_Search_Email = value; }
		}

		public string Search_PhoneNumber
		{
			get { return m_Search_PhoneNumber; }
			set { m_Search_PhoneNumber = value; }
		}

		public string Search_MiddleInitial
		{
			get { return m_Search_MiddleInitial; }
			set { m_Search_MiddleInitial = value; }
		}

		public string Search_CustomerNumber
		{
			get { return m_Search_CustomerNumber; }
			set { m_Search_CustomerNumber = value; }
		}

		public string Search_IDLast4
		{
			get { return m_Search_IDLast4; }
			set { m_Search_IDLast4 = value; }
		}

		public string Search_ContractorId
		{
			get { return m_Search_ContractorId; }
			set { m_Search_ContractorId = value; }
		}

		/// <summary>
		/// Boolean flag stored in _specificBillingCharges.
		/// </summary>
		public Boolean Search_INC_SpecificBillingCharges
		{
			get { return _specificBillingCharges; }
			set { _specificBillingCharges = value; } 
		}

		#endregion

		#region Building

		/// <summary>
		/// Building search values are stored exactly as given, null included.
		/// </summary>
		public string Search_BuildingApplicationNumber
		{
			get { return m_Search_BuildingApplicationNumber; }
			set { m_Search_BuildingApplicationNumber = value; }
		}

		public string Search_BuildingApplicationType
		{
			get { return m_Search_BuildingApplicationType; }
			set { m_Search_BuildingApplicationType = value; }
		}

		public string Search_BuildingApplicationName
		{
			get { return m_Search_BuildingApplicationName; }
			set { m_Search_BuildingApplicationName = value; }
		}

		public string Search_BuildingApplicationStatus
		{
			get { return m_Search_BuildingApplicationStatus; }
			set { m_Search_BuildingApplicationStatus = value; }
		}

		public string Search_BuildingApplicationSubDivision
		{
			get { return m_Search_BuildingApplicationSubDivision; }
			set { m_Search_BuildingApplicationSubDivision = value; }
		}

		public string Search_BuildingApplicationGroupName
		{
			get { return m_Search_BuildingApplicationGroupName; }
			set { m_Search_BuildingApplicationGroupName = value; }
		}

		#endregion

		#region Case Management

		/// <summary>
		/// Case search values are stored unchanged.
		/// </summary>
		public string Search_CaseNumber
		{
			get { return m_Search_CaseNumber; }
			set { m_Search_CaseNumber = value; }
		}

		public string Search_CaseType
		{
			get { return m_Search_CaseType; }
			set { m_Search_CaseType = value; }
		}

		public string Search_CaseName
		{
			get { return m_Search_CaseName; }
			set { m_Search_CaseName = value; }
		}

		public string Search_CaseStatus
		{
			get { return m_Search_CaseStatus; }
			set { m_Search_CaseStatus = value; }
		}

		public string Search_CaseGroup
		{
			get { return m_Search_CaseGroup; }
			set { m_Search_CaseGroup = value; }
		}

		public string Search_CaseResolution
		{
			get { return m_Search_CaseResolution; }
			set { m_Search_CaseResolution = value; }
		}

		public string Search_CaseGroupName
		{
			get { return m_Search_CaseGroupName; }
			set { m_Search_CaseGroupName = value; }
		}
		#endregion

		#region License

		/// <summary>
		/// License search values are stored unchanged.
		/// </summary>
		public string Search_LicenseApplicationNumber
		{
			get { return m_Search_LicenseApplicationNumber; }
			set { m_Search_LicenseApplicationNumber = value; }
		}

		public string Search_LicenseApplicationType
		{
			get { return m_Search_LicenseApplicationType; }
			set { m_Search_LicenseApplicationType = value; }
		}

		public string Search_LicenseApplicationCategory
		{
			get { return m_Search_LicenseApplicationCategory; }
			set { m_Search_LicenseApplicationCategory = value; }
		}

		public string Search_LicenseApplicationName
		{
			get { return m_Search_LicenseApplicationName; }
			set { m_Search_LicenseApplicationName = value; }
		}

		public string Search_LicenseApplicationDBAName
		{
			get { return m_Search_LicenseApplicationDBAName; }
			set { m_Search_LicenseApplicationDBAName = value; }
		}

		public string Search_LicenseApplicationStatus
		{
			get { return m_Search_LicenseApplicationStatus; }
			set { m_Search_LicenseApplicationStatus = value; }
		}

		public string Search_LicenseApplicationEndorsementNumber
		{
			get { return m_Search_LicenseApplicationEndorsementNumber; }
			set { m_Search_LicenseApplicationEndorsementNumber = value; }
		}

		public string Search_LicenseApplicationEndorsementType
		{
			get { return m_Search_LicenseApplicationEndorsementType; }
			set { m_Search_LicenseApplicationEndorsementType = value; }
		}

		#endregion

		#region Planning

		/// <summary>
		/// Planning search values are stored unchanged.
		/// </summary>
		public string Search_PlanningApplicationNumber
		{
			get { return m_Search_PlanningApplicationNumber; }
			set { m_Search_PlanningApplicationNumber = value; }
		}

		public string Search_PlanningApplicationType
		{
			get { return m_Search_PlanningApplicationType; }
			set { m_Search_PlanningApplicationType = value; }
		}

		public string Search_PlanningApplicationStatus
		{
			get { return m_Search_PlanningApplicationStatus; }
			set { m_Search_PlanningApplicationStatus = value; }
		}

		public string Search_PlanningApplicationGroupName
		{
			get { return m_Search_PlanningApplicationGroupName; }
			set { m_Search_PlanningApplicationGroupName = value; }
		}

		public string Search_PlanningApplicationProjectName
		{
			get { return m_Search_PlanningApplicationProjectName; }
			set { m_Search_PlanningApplicationProjectName = value; }
		}
		#endregion

		#region Project

		/// <summary>
		/// Project search values are stored unchanged.
		/// </summary>
		public string Search_ProjectApplicationNumber
		{
			get { return m_Search_ProjectApplicationNumber; }
			set { m_Search_ProjectApplicationNumber = value; }
		}

		public string Search_ProjectApplicationType
		{
			get { return m_Search_ProjectApplicationType; }
			set { m_Search_ProjectApplicationType = value; }
		}

		public string Search_ProjectApplicationName
		{
			get { return m_Search_ProjectApplicationName; }
			set { m_Search_ProjectApplicationName = value; }
		}

		public string Search_ProjectApplicationPhaseName
		{
			get { return m_Search_ProjectApplicationPhaseName; }
			set { m_Search_ProjectApplicationPhaseName = value; }
		}

		public string Search_ProjectApplicationSubdivision
		{
			get { return m_Search_ProjectApplicationSubdivision; }
			set { m_Search_ProjectApplicationSubdivision = value; }
		}

		public string Search_ProjectApplicationStatus
		{
			get { return m_Search_ProjectApplicationStatus; }
			set { m_Search_ProjectApplicationStatus = value; }
		}

		public string Search_ProjectApplicationGroupName
		{
			get { return m_Search_ProjectApplicationGroupName; }
			set { m_Search_ProjectApplicationGroupName = value; }
		}
		#endregion

		#region TradeLicense

		/// <summary>
		/// Trade license search values are stored unchanged, like every other Search_ field except
		/// Search_LocationType.
		/// </summary>
		public string Search_TradeLicenseNumber
		{
			get { return m_Search_TradeLicenseNumber; }
			set { m_Search_TradeLicenseNumber = value; }
		}

		public string Search_TradeLicenseType
		{
			get { return m_Search_TradeLicenseType; }
			set { m_Search_TradeLicenseType = value; }
		}

		public string Search_TradeLicenseStatus
		{
			get { return m_Search_TradeLicenseStatus; }
			set { m_Search_TradeLicenseStatus = value; }
		}

		public string Search_TradeLicenseCategory
		{
			get { return m_Search_TradeLicenseCategory; }
			set { m_Search_TradeLicenseCategory = value; }
		}
#endregion
#endregion
	}
}
