using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Billing;
using Welririx.CDR;
using Welririx.Resources;
namespace Welririx.Cashiering //Internal Charge
{
	/// <summary>
	///     Internal Charge Base Layer
	/// </summary>
	/// <remarks>
	///		Internal Charge Base layer contains all base functionality generated for
	///		the Internal Charge component.  The Internal Charge Layer contains
	///		methods specifically designed for a customer site.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InternalChargeBase : Welririx.Core.Business.Component, IInternalChargeBase
	{
		#region constructor
		/// <summary>
		///     InternalChargeBase constructor comment.
		/// </summary>
		public InternalChargeBase()
		{
			m_sTableName = "INTERNALCHARGE"; //Real table name
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INTERNALCHARGESKEY"));
			SetDefaultValues();
		}
		#endregion
		#region De/Serialization
		/// <summary>
		/// constructor for deserialization
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context</param>
		public InternalChargeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "INTERNALCHARGE"; //Real table name
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INTERNALCHARGESKEY"));
			SetDefaultValues();
		}
		#endregion // De/Serialization

		#region SystemLicense
		/// <summary>
		/// License required to use this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}
		#endregion // SystemLicense

		#region Component Data
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Customizable)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _internalChargeBaseData;
			}
		}

		private InternalChargeBaseData _internalChargeBaseData = new InternalChargeBaseData();

		#region InternalChargeBaseData CLASS

		#region Schema table
		///<summary>
		///Cached schema table
		///</summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		///<summary>
		///lock for building the schema table
		///</summary>
		private static object m_SchemaTableSync = new object();
		#endregion
		/// <summary>
		/// Simple data class for passing data around
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InternalChargeBaseData:Welririx.Core.Business.ComponentData<InternalChargeBaseData>
		{
		    public string ACCOUNTNUMBER;
		    public int ACCTKEY;
		    public string ADDBY;
		    public DateTime ADDDTTM;
		    public int ADJUSTMENTKEY;
		    public int APFEEKEY;
		    public int APKEY;
		    public int BILLKEY;
		    public int DEPOSITADJKEY;
		    public int DEPOSITKEY;
		    public int ESCROWACCT;
		    ///<summary>
		    ///primary key.
		    ///</summary>
		    public int INTERNALCHARGESKEY;
		    public long LINEITEMKEY;
		    public string MODBY;
		    public DateTime MODDTTM;
		    public int ONEOFFKEY;

			public InternalChargeBaseData() : base(16)
			{
			}

		    public override int GetColumnIndex(string name)
		    {
                int result = -1;
                
				switch (name.ToUpper())
				{
				case "INTERNALCHARGESKEY" :
					result = 11 ;
					break;
				case "ADDDTTM" :
					result = 3 ;
					break;
				case "ADDBY" :
					result = 2 ;
					break;
				case "MODDTTM" :
					result = 14 ;
					break;
				case "MODBY" :
					result = 13 ;
					break;
				case "ADJUSTMENTKEY" :
					result = 4 ;
					break;
				case "APFEEKEY" :
					result = 5 ;
					break;
				case "APKEY" :
					result = 6 ;
					break;
				case "BILLKEY" :
					result = 7 ;
					break;
				case "DEPOSITADJKEY" :
					result = 8 ;
					break;
				case "DEPOSITKEY" :
					result = 9 ;
					break;
				case "ESCROWACCT" :
					result = 10 ;
					break;
				case "ACCTKEY" :
					result = 1 ;
					break;
				case "ACCOUNTNUMBER" :
					result = 0 ;
					break;
				case "ONEOFFKEY" :
					result = 15 ;
					break;
				case "LINEITEMKEY" :
					result = 12 ;
					break;
                }
                return result;
            }

		    protected override void Copy(InternalChargeBaseData from, InternalChargeBaseData to)
		    {
		        to.ACCOUNTNUMBER = from.ACCOUNTNUMBER;
		        to.ACCTKEY = from.ACCTKEY;
		        to.ADDBY = from.ADDBY;
		        to.ADDDTTM = from.ADDDTTM;
		        to.ADJUSTMENTKEY = from.ADJUSTMENTKEY;
		        to.APFEEKEY = from.APFEEKEY;
		        to.APKEY = from.APKEY;
		        to.BILLKEY = from.BILLKEY;
		        to.DEPOSITADJKEY = from.DEPOSITADJKEY;
		        to.DEPOSITKEY = from.DEPOSITKEY;
		        to.ESCROWACCT = from.ESCROWACCT;
		        to.INTERNALCHARGESKEY = from.INTERNALCHARGESKEY;
		        to.LINEITEMKEY = from.LINEITEMKEY;
		        to.MODBY = from.MODBY;
		        to.MODDTTM = from.MODDTTM;
		        to.ONEOFFKEY = from.ONEOFFKEY;
		    }
		}
		#endregion //InternalChargeBaseData CLASS
				
		#region SetDefaultValues
		/// <summary>
		/// Sets all the members to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_internalChargeBaseData.ACCOUNTNUMBER = NullDefault.StringDefault;
			_internalChargeBaseData.ACCTKEY = NullDefault.IntDefault;
			_internalChargeBaseData.ADDBY = NullDefault.StringDefault;
			_internalChargeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_internalChargeBaseData.ADJUSTMENTKEY = NullDefault.IntDefault;
			_internalChargeBaseData.APFEEKEY = NullDefault.IntDefault;
			_internalChargeBaseData.APKEY = NullDefault.IntDefault;
			_internalChargeBaseData.BILLKEY = NullDefault.IntDefault;
			_internalChargeBaseData.DEPOSITADJKEY = NullDefault.IntDefault;
			_internalChargeBaseData.DEPOSITKEY = NullDefault.IntDefault;
			_internalChargeBaseData.ESCROWACCT = NullDefault.IntDefault;
			_internalChargeBaseData.INTERNALCHARGESKEY = NullDefault.IntDefault;
			_internalChargeBaseData.LINEITEMKEY = NullDefault.LongDefault;
			_internalChargeBaseData.MODBY = NullDefault.StringDefault;
			_internalChargeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_internalChargeBaseData.ONEOFFKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion // SetDefaultValues

		#endregion //Component Data
		
		#region CheckComponentSpecificMethod
		
		/// <summary>
		/// Check for all required properties
		/// </summary>
		/// <returns>
		/// Result, Success or Failure
		/// </returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oErrorResult;
			
			oResult = base.CheckAllRequired();
			
			if (IsNull("INTERNALCHARGESKEY")
				&& ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Generate)
			{
				oResult = oResult.Add(new Result(326381221686974L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "", "", "", "InternalChargesKey", "InternalCharge", "", "", "", "", "")));
			}
			
			return oResult;
		}
		
		/// <summary>
		/// Loops through children to see if the exist in the database
		/// </summary>
		/// <returns>
		/// Result, Success or Failure
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oMyResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oErrorResult = Welririx.Core.Result.Success;
			
			oMyResult = base.CheckChildrenInDatabase();
			
			if (this.Account != null)
			{
				oErrorResult = Account.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686975L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "Account", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("ACCTKEY")
					&& !Account.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)Account).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "Account", "", "", "", "", "", "")));
				}
				else
				{
					Account = Account; // Just call the set property
				}
			}
			if (this.AdjustmentKey != null)
			{
				oErrorResult = AdjustmentKey.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686976L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "AdjustmentKey", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("ADJUSTMENTKEY")
					&& !AdjustmentKey.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)AdjustmentKey).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "AdjustmentKey", "", "", "", "", "", "")));
				}
				else
				{
					AdjustmentKey = AdjustmentKey; // Just call the set property
				}
			}
			if (this.Application != null)
			{
				oErrorResult = Application.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686977L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "Application", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("APKEY")
					&& !Application.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)Application).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "Application", "", "", "", "", "", "")));
				}
				else
				{
					Application = Application; // Just call the set property
				}
			}
			if (this.Bill != null)
			{
				oErrorResult = Bill.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686978L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "Bill", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("BILLKEY")
					&& !Bill.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)Bill).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "Bill", "", "", "", "", "", "")));
				}
				else
				{
					Bill = Bill; // Just call the set property
				}
			}
			if (this.DepositAdjKey != null)
			{
				oErrorResult = DepositAdjKey.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686979L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "DepositAdjKey", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("DEPOSITADJKEY")
					&& !DepositAdjKey.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)DepositAdjKey).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "DepositAdjKey", "", "", "", "", "", "")));
				}
				else
				{
					DepositAdjKey = DepositAdjKey; // Just call the set property
				}
			}
			if (this.DepositKey != null)
			{
				oErrorResult = DepositKey.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686980L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "DepositKey", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("DEPOSITKEY")
					&& !DepositKey.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)DepositKey).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "DepositKey", "", "", "", "", "", "")));
				}
				else
				{
					DepositKey = DepositKey; // Just call the set property
				}
			}
			if (this.EscrowAccount != null)
			{
				oErrorResult = EscrowAccount.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686981L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "EscrowAccount", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("ESCROWACCT")
					&& !EscrowAccount.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)EscrowAccount).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "EscrowAccount", "", "", "", "", "", "")));
				}
				else
				{
					EscrowAccount = EscrowAccount; // Just call the set property
				}
			}
			if (this.Fee != null)
			{
				oErrorResult = Fee.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686982L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "Fee", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("APFEEKEY")
					&& !Fee.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)Fee).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "Fee", "", "", "", "", "", "")));
				}
				else
				{
					Fee = Fee; // Just call the set property
				}
			}
			if (this.LineItemKey != null)
			{
				oErrorResult = LineItemKey.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686983L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "LineItemKey", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("LINEITEMKEY")
					&& !LineItemKey.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)LineItemKey).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "LineItemKey", "", "", "", "", "", "")));
				}
				else
				{
					LineItemKey = LineItemKey; // Just call the set property
				}
			}
			if (this.OneOffKey != null)
			{
				oErrorResult = OneOffKey.CheckInDatabase();
				if (!oErrorResult.IsSuccess)
				{
					oMyResult = oMyResult.Add(new Result(326381221686984L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "", "", "", "OneOffKey", "", "", "", "", "", "")));
					oMyResult = oMyResult.Add(oErrorResult);
				}
				else if (IsDirty("ONEOFFKEY")
					&& !OneOffKey.IsEffective
					&& ((Welririx.Core.Business.IReadOnlyComponent)OneOffKey).IsLoaded)
				{
					oMyResult = oMyResult.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "", "", "", "OneOffKey", "", "", "", "", "", "")));
				}
				else
				{
					OneOffKey = OneOffKey; // Just call the set property
				}
			}
			
			return oMyResult;
		}
		#endregion //CheckComponentSpecificMethod
		#region Simple Properties
		/// <summary>
		/// Account
		/// </summary>
		public virtual IAccount Account
		{
			get
			{
				if (base.CanAutoLoad("ACCTKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.ACCTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.ACCTKEY = 1;
					_internalChargeBaseData.SetNotNull("ACCTKEY");
				}
				oResult = GetChild("Welririx.Billing.Account", "Account", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IAccountBase)(IAccount)oTemp).AccountKey = _internalChargeBaseData.ACCTKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.ACCTKEY = ((IAccountBase)(IAccount)oTemp).AccountKey;
					InternalOnPropertyChanged("ACCTKEY", _internalChargeBaseData.ACCTKEY);
				}
				return (IAccount) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("ACCTKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.ACCTKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.ACCTKEY != ((IAccountBase)value).AccountKey))
				{
					_internalChargeBaseData.SetDirty("ACCTKEY");
					bNotify = true;
				}
				if (value == null || ((IAccountBase)value).AccountKey == 0)
				{
					base.RemoveChild("Welririx.Billing.Account", "Account");
					_internalChargeBaseData.ACCTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.Account", "Account", value);
					_internalChargeBaseData.ACCTKEY = ((IAccountBase)value).AccountKey;
				}
				_internalChargeBaseData.SetNotNull("ACCTKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("ACCTKEY", _internalChargeBaseData.ACCTKEY);
				}
			}
		}

		/// <summary>
		/// AccountNumber
		/// </summary>
		public virtual string AccountNumber
		{
			get
			{
				if (base.CanAutoLoad("ACCOUNTNUMBER"))
				{
					base.LoadByKey();
				}
				return _internalChargeBaseData.ACCOUNTNUMBER;
			}
			set
			{
				if (base.CanAutoLoad("ACCOUNTNUMBER"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if (_internalChargeBaseData.ACCOUNTNUMBER != value)
				{
					_internalChargeBaseData.SetDirty("ACCOUNTNUMBER");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("ACCOUNTNUMBER");
					_internalChargeBaseData.ACCOUNTNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("ACCOUNTNUMBER");
					_internalChargeBaseData.ACCOUNTNUMBER = value;
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("ACCOUNTNUMBER", _internalChargeBaseData.ACCOUNTNUMBER);
				}
			}
		}

		/// <summary>
		/// AdjustmentKey
		/// </summary>
		public virtual IAdjustment AdjustmentKey
		{
			get
			{
				if (base.CanAutoLoad("ADJUSTMENTKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.ADJUSTMENTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.ADJUSTMENTKEY = 1;
					_internalChargeBaseData.SetNotNull("ADJUSTMENTKEY");
				}
				oResult = GetChild("Welririx.Billing.Adjustment", "AdjustmentKey", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IAdjustmentBase)(IAdjustment)oTemp).AdjustmentKey = _internalChargeBaseData.ADJUSTMENTKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.ADJUSTMENTKEY = ((IAdjustmentBase)(IAdjustment)oTemp).AdjustmentKey;
					InternalOnPropertyChanged("ADJUSTMENTKEY", _internalChargeBaseData.ADJUSTMENTKEY);
				}
				return (IAdjustment) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("ADJUSTMENTKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.ADJUSTMENTKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.ADJUSTMENTKEY != ((IAdjustmentBase)value).AdjustmentKey))
				{
					_internalChargeBaseData.SetDirty("ADJUSTMENTKEY");
					bNotify = true;
				}
				if (value == null || ((IAdjustmentBase)value).AdjustmentKey == 0)
				{
					base.RemoveChild("Welririx.Billing.Adjustment", "AdjustmentKey");
					_internalChargeBaseData.ADJUSTMENTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.Adjustment", "AdjustmentKey", value);
					_internalChargeBaseData.ADJUSTMENTKEY = ((IAdjustmentBase)value).AdjustmentKey;
				}
				_internalChargeBaseData.SetNotNull("ADJUSTMENTKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("ADJUSTMENTKEY", _internalChargeBaseData.ADJUSTMENTKEY);
				}
			}
		}

		/// <summary>
		/// Application
		/// </summary>
		public virtual IApplication Application
		{
			get
			{
				if (base.CanAutoLoad("APKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.APKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.APKEY = 1;
					_internalChargeBaseData.SetNotNull("APKEY");
				}
				oResult = GetChild("Welririx.CDR.Application", "Application", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IApplicationBase)(IApplication)oTemp).ApplicationKey = _internalChargeBaseData.APKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.APKEY = ((IApplicationBase)(IApplication)oTemp).ApplicationKey;
					InternalOnPropertyChanged("APKEY", _internalChargeBaseData.APKEY);
				}
				return (IApplication) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("APKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.APKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_internalChargeBaseData.SetDirty("APKEY");
					bNotify = true;
				}
				if (value == null || ((IApplicationBase)value).ApplicationKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Application", "Application");
					_internalChargeBaseData.APKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Application", "Application", value);
					_internalChargeBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_internalChargeBaseData.SetNotNull("APKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("APKEY", _internalChargeBaseData.APKEY);
				}
			}
		}

		/// <summary>
		/// Bill
		/// </summary>
		public virtual IBill Bill
		{
			get
			{
				if (base.CanAutoLoad("BILLKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.BILLKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.BILLKEY = 1;
					_internalChargeBaseData.SetNotNull("BILLKEY");
				}
				oResult = GetChild("Welririx.Billing.Bill", "Bill", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IBillBase)(IBill)oTemp).BillKey = _internalChargeBaseData.BILLKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.BILLKEY = ((IBillBase)(IBill)oTemp).BillKey;
					InternalOnPropertyChanged("BILLKEY", _internalChargeBaseData.BILLKEY);
				}
				return (IBill) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("BILLKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.BILLKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.BILLKEY != ((IBillBase)value).BillKey))
				{
					_internalChargeBaseData.SetDirty("BILLKEY");
					bNotify = true;
				}
				if (value == null || ((IBillBase)value).BillKey == 0)
				{
					base.RemoveChild("Welririx.Billing.Bill", "Bill");
					_internalChargeBaseData.BILLKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.Bill", "Bill", value);
					_internalChargeBaseData.BILLKEY = ((IBillBase)value).BillKey;
				}
				_internalChargeBaseData.SetNotNull("BILLKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("BILLKEY", _internalChargeBaseData.BILLKEY);
				}
			}
		}

		/// <summary>
		/// DepositAdjKey
		/// </summary>
		public virtual IDepositAdjustment DepositAdjKey
		{
			get
			{
				if (base.CanAutoLoad("DEPOSITADJKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.DEPOSITADJKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.DEPOSITADJKEY = 1;
					_internalChargeBaseData.SetNotNull("DEPOSITADJKEY");
				}
				oResult = GetChild("Welririx.Billing.DepositAdjustment", "DepositAdjKey", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IDepositAdjustmentBase)(IDepositAdjustment)oTemp).DepositAdjustmentKey = _internalChargeBaseData.DEPOSITADJKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.DEPOSITADJKEY = ((IDepositAdjustmentBase)(IDepositAdjustment)oTemp).DepositAdjustmentKey;
					InternalOnPropertyChanged("DEPOSITADJKEY", _internalChargeBaseData.DEPOSITADJKEY);
				}
				return (IDepositAdjustment) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("DEPOSITADJKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.DEPOSITADJKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.DEPOSITADJKEY != ((IDepositAdjustmentBase)value).DepositAdjustmentKey))
				{
					_internalChargeBaseData.SetDirty("DEPOSITADJKEY");
					bNotify = true;
				}
				if (value == null || ((IDepositAdjustmentBase)value).DepositAdjustmentKey == 0)
				{
					base.RemoveChild("Welririx.Billing.DepositAdjustment", "DepositAdjKey");
					_internalChargeBaseData.DEPOSITADJKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.DepositAdjustment", "DepositAdjKey", value);
					_internalChargeBaseData.DEPOSITADJKEY = ((IDepositAdjustmentBase)value).DepositAdjustmentKey;
				}
				_internalChargeBaseData.SetNotNull("DEPOSITADJKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("DEPOSITADJKEY", _internalChargeBaseData.DEPOSITADJKEY);
				}
			}
		}

		/// <summary>
		/// DepositKey
		/// </summary>
		public virtual IDepositCharge DepositKey
		{
			get
			{
				if (base.CanAutoLoad("DEPOSITKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.DEPOSITKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.DEPOSITKEY = 1;
					_internalChargeBaseData.SetNotNull("DEPOSITKEY");
				}
				oResult = GetChild("Welririx.Billing.DepositCharge", "DepositKey", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IDepositChargeBase)(IDepositCharge)oTemp).DepositChargeKey = _internalChargeBaseData.DEPOSITKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.DEPOSITKEY = ((IDepositChargeBase)(IDepositCharge)oTemp).DepositChargeKey;
					InternalOnPropertyChanged("DEPOSITKEY", _internalChargeBaseData.DEPOSITKEY);
				}
				return (IDepositCharge) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("DEPOSITKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.DEPOSITKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.DEPOSITKEY != ((IDepositChargeBase)value).DepositChargeKey))
				{
					_internalChargeBaseData.SetDirty("DEPOSITKEY");
					bNotify = true;
				}
				if (value == null || ((IDepositChargeBase)value).DepositChargeKey == 0)
				{
					base.RemoveChild("Welririx.Billing.DepositCharge", "DepositKey");
					_internalChargeBaseData.DEPOSITKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.DepositCharge", "DepositKey", value);
					_internalChargeBaseData.DEPOSITKEY = ((IDepositChargeBase)value).DepositChargeKey;
				}
				_internalChargeBaseData.SetNotNull("DEPOSITKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("DEPOSITKEY", _internalChargeBaseData.DEPOSITKEY);
				}
			}
		}

		/// <summary>
		/// EscrowAccount
		/// </summary>
		public virtual IEscrowAccount EscrowAccount
		{
			get
			{
				if (base.CanAutoLoad("ESCROWACCT"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.ESCROWACCT == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.ESCROWACCT = 1;
					_internalChargeBaseData.SetNotNull("ESCROWACCT");
				}
				oResult = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IEscrowAccountBase)(IEscrowAccount)oTemp).EscrowAccountKey = _internalChargeBaseData.ESCROWACCT; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.ESCROWACCT = ((IEscrowAccountBase)(IEscrowAccount)oTemp).EscrowAccountKey;
					InternalOnPropertyChanged("ESCROWACCT", _internalChargeBaseData.ESCROWACCT);
				}
				return (IEscrowAccount) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("ESCROWACCT"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.ESCROWACCT != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.ESCROWACCT != ((IEscrowAccountBase)value).EscrowAccountKey))
				{
					_internalChargeBaseData.SetDirty("ESCROWACCT");
					bNotify = true;
				}
				if (value == null || ((IEscrowAccountBase)value).EscrowAccountKey == 0)
				{
					base.RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					_internalChargeBaseData.ESCROWACCT = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", value);
					_internalChargeBaseData.ESCROWACCT = ((IEscrowAccountBase)value).EscrowAccountKey;
				}
				_internalChargeBaseData.SetNotNull("ESCROWACCT");
				if (bNotify)
				{
					InternalOnPropertyChanged("ESCROWACCT", _internalChargeBaseData.ESCROWACCT);
				}
			}
		}

		/// <summary>
		/// Fee
		/// </summary>
		public virtual IFee Fee
		{
			get
			{
				if (base.CanAutoLoad("APFEEKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.APFEEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.APFEEKEY = 1;
					_internalChargeBaseData.SetNotNull("APFEEKEY");
				}
				oResult = GetChild("Welririx.CDR.Fee", "Fee", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IFeeBase)(IFee)oTemp).ApplicationFeeKey = _internalChargeBaseData.APFEEKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.APFEEKEY = ((IFeeBase)(IFee)oTemp).ApplicationFeeKey;
					InternalOnPropertyChanged("APFEEKEY", _internalChargeBaseData.APFEEKEY);
				}
				return (IFee) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("APFEEKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.APFEEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.APFEEKEY != ((IFeeBase)value).ApplicationFeeKey))
				{
					_internalChargeBaseData.SetDirty("APFEEKEY");
					bNotify = true;
				}
				if (value == null || ((IFeeBase)value).ApplicationFeeKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Fee", "Fee");
					_internalChargeBaseData.APFEEKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Fee", "Fee", value);
					_internalChargeBaseData.APFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
				}
				_internalChargeBaseData.SetNotNull("APFEEKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("APFEEKEY", _internalChargeBaseData.APFEEKEY);
				}
			}
		}

		/// <summary>
		/// InternalChargesKey - primary key
		///     PRIMARY KEY
		/// </summary>
		public virtual int InternalChargesKey
		{
			get
			{
				return _internalChargeBaseData.INTERNALCHARGESKEY;
			}
			set
			{
				bool bNotify = false;
				bool notifyGeneric = false;
				if (_internalChargeBaseData.INTERNALCHARGESKEY != value)
				{
					_internalChargeBaseData.SetDirty("INTERNALCHARGESKEY");
					notifyGeneric = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("INTERNALCHARGESKEY");
					_internalChargeBaseData.INTERNALCHARGESKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("INTERNALCHARGESKEY");
					_internalChargeBaseData.INTERNALCHARGESKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (notifyGeneric)
				{
					InternalOnPropertyChanged("INTERNALCHARGESKEY", _internalChargeBaseData.INTERNALCHARGESKEY);
				}
			}
		}

		/// <summary>
		/// LineItemKey
		/// </summary>
		public virtual ILineItem LineItemKey
		{
			get
			{
				if (base.CanAutoLoad("LINEITEMKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.LINEITEMKEY == Welririx.Core.Business.NullDefault.LongDefault)
				{
					_internalChargeBaseData.LINEITEMKEY = 1;
					_internalChargeBaseData.SetNotNull("LINEITEMKEY");
				}
				oResult = GetChild("Welririx.Billing.LineItem", "LineItemKey", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((ILineItemBase)(ILineItem)oTemp).LineItemKey = _internalChargeBaseData.LINEITEMKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.LINEITEMKEY = ((ILineItemBase)(ILineItem)oTemp).LineItemKey;
					InternalOnPropertyChanged("LINEITEMKEY", _internalChargeBaseData.LINEITEMKEY);
				}
				return (ILineItem) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("LINEITEMKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.LINEITEMKEY != Welririx.Core.Business.NullDefault.LongDefault) || (value != null && _internalChargeBaseData.LINEITEMKEY != ((ILineItemBase)value).LineItemKey))
				{
					_internalChargeBaseData.SetDirty("LINEITEMKEY");
					bNotify = true;
				}
				if (value == null || ((ILineItemBase)value).LineItemKey == 0)
				{
					base.RemoveChild("Welririx.Billing.LineItem", "LineItemKey");
					_internalChargeBaseData.LINEITEMKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.LineItem", "LineItemKey", value);
					_internalChargeBaseData.LINEITEMKEY = ((ILineItemBase)value).LineItemKey;
				}
				_internalChargeBaseData.SetNotNull("LINEITEMKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("LINEITEMKEY", _internalChargeBaseData.LINEITEMKEY);
				}
			}
		}

		/// <summary>
		/// OneOffKey
		/// </summary>
		public virtual IOneoffCharge OneOffKey
		{
			get
			{
				if (base.CanAutoLoad("ONEOFFKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				IComponent oTemp = null;
				if (_internalChargeBaseData.ONEOFFKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_internalChargeBaseData.ONEOFFKEY = 1;
					_internalChargeBaseData.SetNotNull("ONEOFFKEY");
				}
				oResult = GetChild("Welririx.Billing.OneoffCharge", "OneOffKey", ref oTemp, true);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB) // 30 means no component loaded from database
				{
					((IOneoffChargeBase)(IOneoffCharge)oTemp).OneoffChargeKey = _internalChargeBaseData.ONEOFFKEY; // Display default null record
				}
				else if (oTemp != null) // Could be NULL if no record in DB, and requesting a FK with null rec
				{
					_internalChargeBaseData.ONEOFFKEY = ((IOneoffChargeBase)(IOneoffCharge)oTemp).OneoffChargeKey;
					InternalOnPropertyChanged("ONEOFFKEY", _internalChargeBaseData.ONEOFFKEY);
				}
				return (IOneoffCharge) oTemp;
			}
			set
			{
				if (base.CanAutoLoad("ONEOFFKEY"))
				{
					base.LoadByKey();
				}
				bool bNotify = false;
				if ((value == null && _internalChargeBaseData.ONEOFFKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _internalChargeBaseData.ONEOFFKEY != ((IOneoffChargeBase)value).OneoffChargeKey))
				{
					_internalChargeBaseData.SetDirty("ONEOFFKEY");
					bNotify = true;
				}
				if (value == null || ((IOneoffChargeBase)value).OneoffChargeKey == 0)
				{
					base.RemoveChild("Welririx.Billing.OneoffCharge", "OneOffKey");
					_internalChargeBaseData.ONEOFFKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Billing.OneoffCharge", "OneOffKey", value);
					_internalChargeBaseData.ONEOFFKEY = ((IOneoffChargeBase)value).OneoffChargeKey;
				}
				_internalChargeBaseData.SetNotNull("ONEOFFKEY");
				if (bNotify)
				{
					InternalOnPropertyChanged("ONEOFFKEY", _internalChargeBaseData.ONEOFFKEY);
				}
			}
		}

		#endregion // Simple Properties

		#region FKeyRelationships
		/// <summary>
		/// GetFKRelationships
		/// </summary>
		/// <param name="oFKRelationships">The instance of RelationPool to add to.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;// Assume success

			if (! oFKRelationships.ContainsKey("FK_INTCH_ACCT1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_ACCT";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "ACCTKEY";
				oCRelation.ToProdFamAndTable = "Billing.ACCOUNT";
				oCRelation.ToKey = "ACCOUNTKEY";
				oCRelation.CommonID = "InternalChargesAcct";
				oFKRelationships.Add("FK_INTCH_ACCT1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_ADJKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_ADJKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "ADJUSTMENTKEY";
				oCRelation.ToProdFamAndTable = "Billing.ADJUSTMENT";
				oCRelation.ToKey = "ADJUSTMENTKEY";
				oCRelation.CommonID = "InternalChargesAdjKey";
				oFKRelationships.Add("FK_INTCH_ADJKEY1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_APKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_APKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "APKEY";
				oCRelation.ToProdFamAndTable = "CDR.AP";
				oCRelation.ToKey = "APKEY";
				oCRelation.CommonID = "InternalChargesApKey";
				oFKRelationships.Add("FK_INTCH_APKEY1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCHG_BILL1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCHG_BILL";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "BILLKEY";
				oCRelation.ToProdFamAndTable = "Billing.BILL";
				oCRelation.ToKey = "BILLKEY";
				oCRelation.CommonID = "InternalChargeBill";
				oFKRelationships.Add("FK_INTCHG_BILL1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_DEPADJKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_DEPADJKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "DEPOSITADJKEY";
				oCRelation.ToProdFamAndTable = "Billing.DEPOSITADJUSTMENT";
				oCRelation.ToKey = "DEPOSITADJUSTMENTKEY";
				oCRelation.CommonID = "InternalChargesDepAdjKey";
				oFKRelationships.Add("FK_INTCH_DEPADJKEY1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_DEPKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_DEPKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "DEPOSITKEY";
				oCRelation.ToProdFamAndTable = "Billing.DEPOSITCHARGE";
				oCRelation.ToKey = "DEPOSITCHARGEKEY";
				oCRelation.CommonID = "InternalChargesDepositKey";
				oFKRelationships.Add("FK_INTCH_DEPKEY1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCHG_ESC1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCHG_ESC";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "ESCROWACCT";
				oCRelation.ToProdFamAndTable = "Resources.ESCROWACCT";
				oCRelation.ToKey = "ESCROWACCTKEY";
				oCRelation.CommonID = "InternalChargeeEsc";
				oFKRelationships.Add("FK_INTCHG_ESC1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_APFEE1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_APFEE";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "APFEEKEY";
				oCRelation.ToProdFamAndTable = "CDR.APFEE";
				oCRelation.ToKey = "APFEEKEY";
				oCRelation.CommonID = "InternalChargesAPFee";
				oFKRelationships.Add("FK_INTCH_APFEE1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_LINEIKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_LINEIKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "LINEITEMKEY";
				oCRelation.ToProdFamAndTable = "Billing.LINEITEM";
				oCRelation.ToKey = "LINEITEMKEY";
				oCRelation.CommonID = "InternalCharges??";
				oFKRelationships.Add("FK_INTCH_LINEIKEY1", oCRelation);
			}
			if (! oFKRelationships.ContainsKey("FK_INTCH_ONEOFFKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_INTCH_ONEOFFKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.INTERNALCHARGE";
				oCRelation.FromKey = "ONEOFFKEY";
				oCRelation.ToProdFamAndTable = "Billing.ONEOFFCHARGE";
				oCRelation.ToKey = "ONEOFFCHARGEKEY";
				oCRelation.CommonID = "InternalCharges??";
				oFKRelationships.Add("FK_INTCH_ONEOFFKEY1", oCRelation);
			}
			return oResult;
		}
		#endregion
		#region SchemaTable
		/// <summary>
		/// GetSchemaTable
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;// Assume success

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) // Just in case we had a lock on it in the meantime
					{
						oTable = new SchemaTable();
						oTable.Name         = "INTERNALCHARGE";  //Real Table Name
						oTable.Owner        = "Cashiering";
						oTable.CommonID     = "InternalCharge";
						oTable.ProductFamily= "Cashiering";
						oTable.HasNullRec   = true;
						oTable.Moniker      = "Welririx.Cashiering.InternalCharge";
						oTable.TableType    = Welririx.Core.Data.TableType.pTable;

						SchemaColumn oColumnACCTKEY = new SchemaColumn();
						oColumnACCTKEY.Name = "ACCTKEY";
						oColumnACCTKEY.CommonID = "Account";
						oColumnACCTKEY.DataType = "I";
						oColumnACCTKEY.ParentObject = oTable;
						oColumnACCTKEY.Length = 0;
						oColumnACCTKEY.UseSearchOrder = (Int16) 0;
						oColumnACCTKEY.ShowSearchOrder = (Int16) 0;
						oColumnACCTKEY.DefaultValue = "1";
						oColumnACCTKEY.HasCheckConstraint = false;
						oColumnACCTKEY.FKey = "Billing.ACCOUNT";
						oColumnACCTKEY.FKeyAsCommonID = "Billing.Account";
						oColumnACCTKEY.FKeyColName = "ACCOUNTKEY";
						oTable.Columns.Add("ACCTKEY", oColumnACCTKEY);

						SchemaColumn oColumnACCOUNTNUMBER = new SchemaColumn();
						oColumnACCOUNTNUMBER.Name = "ACCOUNTNUMBER";
						oColumnACCOUNTNUMBER.CommonID = "AccountNumber";
						oColumnACCOUNTNUMBER.DataType = "V";
						oColumnACCOUNTNUMBER.ParentObject = oTable;
						oColumnACCOUNTNUMBER.Length = 27;
						oColumnACCOUNTNUMBER.UseSearchOrder = (Int16) 0;
						oColumnACCOUNTNUMBER.ShowSearchOrder = (Int16) 0;
						oColumnACCOUNTNUMBER.DefaultValue = "";
						oColumnACCOUNTNUMBER.HasCheckConstraint = false;
						oTable.Columns.Add("ACCOUNTNUMBER", oColumnACCOUNTNUMBER);

						SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = 30;
						oColumnADDBY.UseSearchOrder = (Int16) 0;
						oColumnADDBY.ShowSearchOrder = (Int16) 0;
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumnADDBY);

						SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = 0;
						oColumnADDDTTM.UseSearchOrder = (Int16) 0;
						oColumnADDDTTM.ShowSearchOrder = (Int16) 0;
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);

						SchemaColumn oColumnADJUSTMENTKEY = new SchemaColumn();
						oColumnADJUSTMENTKEY.Name = "ADJUSTMENTKEY";
						oColumnADJUSTMENTKEY.CommonID = "AdjustmentKey";
						oColumnADJUSTMENTKEY.DataType = "I";
						oColumnADJUSTMENTKEY.ParentObject = oTable;
						oColumnADJUSTMENTKEY.Length = 0;
						oColumnADJUSTMENTKEY.UseSearchOrder = (Int16) 0;
						oColumnADJUSTMENTKEY.ShowSearchOrder = (Int16) 0;
						oColumnADJUSTMENTKEY.DefaultValue = "1";
						oColumnADJUSTMENTKEY.HasCheckConstraint = false;
						oColumnADJUSTMENTKEY.FKey = "Billing.ADJUSTMENT";
						oColumnADJUSTMENTKEY.FKeyAsCommonID = "Billing.Adjustment";
						oColumnADJUSTMENTKEY.FKeyColName = "ADJUSTMENTKEY";
						oTable.Columns.Add("ADJUSTMENTKEY", oColumnADJUSTMENTKEY);

						SchemaColumn oColumnAPKEY = new SchemaColumn();
						oColumnAPKEY.Name = "APKEY";
						oColumnAPKEY.CommonID = "Application";
						oColumnAPKEY.DataType = "I";
						oColumnAPKEY.ParentObject = oTable;
						oColumnAPKEY.Length = 0;
						oColumnAPKEY.UseSearchOrder = (Int16) 0;
						oColumnAPKEY.ShowSearchOrder = (Int16) 0;
						oColumnAPKEY.DefaultValue = "1";
						oColumnAPKEY.HasCheckConstraint = false;
						oColumnAPKEY.FKey = "CDR.AP";
						oColumnAPKEY.FKeyAsCommonID = "CDR.Application";
						oColumnAPKEY.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", oColumnAPKEY);

						SchemaColumn oColumnBILLKEY = new SchemaColumn();
						oColumnBILLKEY.Name = "BILLKEY";
						oColumnBILLKEY.CommonID = "Bill";
						oColumnBILLKEY.DataType = "I";
						oColumnBILLKEY.ParentObject = oTable;
						oColumnBILLKEY.Length = 0;
						oColumnBILLKEY.UseSearchOrder = (Int16) 0;
						oColumnBILLKEY.ShowSearchOrder = (Int16) 0;
						oColumnBILLKEY.DefaultValue = "1";
						oColumnBILLKEY.HasCheckConstraint = false;
						oColumnBILLKEY.FKey = "Billing.BILL";
						oColumnBILLKEY.FKeyAsCommonID = "Billing.Bill";
						oColumnBILLKEY.FKeyColName = "BILLKEY";
						oTable.Columns.Add("BILLKEY", oColumnBILLKEY);

						SchemaColumn oColumnDEPOSITADJKEY = new SchemaColumn();
						oColumnDEPOSITADJKEY.Name = "DEPOSITADJKEY";
						oColumnDEPOSITADJKEY.CommonID = "DepositAdjKey";
						oColumnDEPOSITADJKEY.DataType = "I";
						oColumnDEPOSITADJKEY.ParentObject = oTable;
						oColumnDEPOSITADJKEY.Length = 0;
						oColumnDEPOSITADJKEY.UseSearchOrder = (Int16) 0;
						oColumnDEPOSITADJKEY.ShowSearchOrder = (Int16) 0;
						oColumnDEPOSITADJKEY.DefaultValue = "1";
						oColumnDEPOSITADJKEY.HasCheckConstraint = false;
						oColumnDEPOSITADJKEY.FKey = "Billing.DEPOSITADJUSTMENT";
						oColumnDEPOSITADJKEY.FKeyAsCommonID = "Billing.DepositAdjustment";
						oColumnDEPOSITADJKEY.FKeyColName = "DEPOSITADJUSTMENTKEY";
						oTable.Columns.Add("DEPOSITADJKEY", oColumnDEPOSITADJKEY);

						SchemaColumn oColumnDEPOSITKEY = new SchemaColumn();
						oColumnDEPOSITKEY.Name = "DEPOSITKEY";
						oColumnDEPOSITKEY.CommonID = "DepositKey";
						oColumnDEPOSITKEY.DataType = "I";
						oColumnDEPOSITKEY.ParentObject = oTable;
						oColumnDEPOSITKEY.Length = 0;
						oColumnDEPOSITKEY.UseSearchOrder = (Int16) 0;
						oColumnDEPOSITKEY.ShowSearchOrder = (Int16) 0;
						oColumnDEPOSITKEY.DefaultValue = "1";
						oColumnDEPOSITKEY.HasCheckConstraint = false;
						oColumnDEPOSITKEY.FKey = "Billing.DEPOSITCHARGE";
						oColumnDEPOSITKEY.FKeyAsCommonID = "Billing.DepositCharge";
						oColumnDEPOSITKEY.FKeyColName = "DEPOSITCHARGEKEY";
						oTable.Columns.Add("DEPOSITKEY", oColumnDEPOSITKEY);

						SchemaColumn oColumnESCROWACCT = new SchemaColumn();
						oColumnESCROWACCT.Name = "ESCROWACCT";
						oColumnESCROWACCT.CommonID = "EscrowAccount";
						oColumnESCROWACCT.DataType = "I";
						oColumnESCROWACCT.ParentObject = oTable;
						oColumnESCROWACCT.Length = 0;
						oColumnESCROWACCT.UseSearchOrder = (Int16) 0;
						oColumnESCROWACCT.ShowSearchOrder = (Int16) 0;
						oColumnESCROWACCT.DefaultValue = "1";
						oColumnESCROWACCT.HasCheckConstraint = false;
						oColumnESCROWACCT.FKey = "Resources.ESCROWACCT";
						oColumnESCROWACCT.FKeyAsCommonID = "Resources.EscrowAccount";
						oColumnESCROWACCT.FKeyColName = "ESCROWACCTKEY";
						oTable.Columns.Add("ESCROWACCT", oColumnESCROWACCT);

						SchemaColumn oColumnAPFEEKEY = new SchemaColumn();
						oColumnAPFEEKEY.Name = "APFEEKEY";
						oColumnAPFEEKEY.CommonID = "Fee";
						oColumnAPFEEKEY.DataType = "I";
						oColumnAPFEEKEY.ParentObject = oTable;
						oColumnAPFEEKEY.Length = 0;
						oColumnAPFEEKEY.UseSearchOrder = (Int16) 0;
						oColumnAPFEEKEY.ShowSearchOrder = (Int16) 0;
						oColumnAPFEEKEY.DefaultValue = "1";
						oColumnAPFEEKEY.HasCheckConstraint = false;
						oColumnAPFEEKEY.FKey = "CDR.APFEE";
						oColumnAPFEEKEY.FKeyAsCommonID = "CDR.Fee";
						oColumnAPFEEKEY.FKeyColName = "APFEEKEY";
						oTable.Columns.Add("APFEEKEY", oColumnAPFEEKEY);

						SchemaColumn oColumnINTERNALCHARGESKEY = new SchemaColumn();
						oColumnINTERNALCHARGESKEY.Name = "INTERNALCHARGESKEY";
						oColumnINTERNALCHARGESKEY.CommonID = "InternalChargesKey";
						oColumnINTERNALCHARGESKEY.DataType = "I";
						oColumnINTERNALCHARGESKEY.ParentObject = oTable;
						oColumnINTERNALCHARGESKEY.Length = 0;
						oColumnINTERNALCHARGESKEY.UseSearchOrder = (Int16) 0;
						oColumnINTERNALCHARGESKEY.ShowSearchOrder = (Int16) 0;
						oColumnINTERNALCHARGESKEY.DefaultValue = "";
						oColumnINTERNALCHARGESKEY.HasCheckConstraint = false;
						oColumnINTERNALCHARGESKEY.Key = "PRIMARY"; //Primary Key
						oColumnINTERNALCHARGESKEY.RefTable = "ZEQ_INTERNALCHARGE";
						oTable.PrimaryKeyColl.Add("INTERNALCHARGESKEY");
						oTable.Columns.Add("INTERNALCHARGESKEY", oColumnINTERNALCHARGESKEY);

						SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = 30;
						oColumnMODBY.UseSearchOrder = (Int16) 0;
						oColumnMODBY.ShowSearchOrder = (Int16) 0;
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumnMODBY);

						SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = 0;
						oColumnMODDTTM.UseSearchOrder = (Int16) 0;
						oColumnMODDTTM.ShowSearchOrder = (Int16) 0;
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

						SchemaColumn oColumnLINEITEMKEY = new SchemaColumn();
						oColumnLINEITEMKEY.Name = "LINEITEMKEY";
						oColumnLINEITEMKEY.CommonID = "LineItemKey";
						oColumnLINEITEMKEY.DataType = "G";
						oColumnLINEITEMKEY.ParentObject = oTable;
						oColumnLINEITEMKEY.Length = 0;
						oColumnLINEITEMKEY.UseSearchOrder = (Int16) 0;
						oColumnLINEITEMKEY.ShowSearchOrder = (Int16) 0;
						oColumnLINEITEMKEY.DefaultValue = "1";
						oColumnLINEITEMKEY.HasCheckConstraint = false;
						oColumnLINEITEMKEY.FKey = "Billing.LINEITEM";
						oColumnLINEITEMKEY.FKeyAsCommonID = "Billing.LineItem";
						oColumnLINEITEMKEY.FKeyColName = "LINEITEMKEY";
						oTable.Columns.Add("LINEITEMKEY", oColumnLINEITEMKEY);

						SchemaColumn oColumnONEOFFKEY = new SchemaColumn();
						oColumnONEOFFKEY.Name = "ONEOFFKEY";
						oColumnONEOFFKEY.CommonID = "OneOffKey";
						oColumnONEOFFKEY.DataType = "I";
						oColumnONEOFFKEY.ParentObject = oTable;
						oColumnONEOFFKEY.Length = 0;
						oColumnONEOFFKEY.UseSearchOrder = (Int16) 0;
						oColumnONEOFFKEY.ShowSearchOrder = (Int16) 0;
						oColumnONEOFFKEY.DefaultValue = "1";
						oColumnONEOFFKEY.HasCheckConstraint = false;
						oColumnONEOFFKEY.FKey = "Billing.ONEOFFCHARGE";
						oColumnONEOFFKEY.FKeyAsCommonID = "Billing.OneoffCharge";
						oColumnONEOFFKEY.FKeyColName = "ONEOFFCHARGEKEY";
						oTable.Columns.Add("ONEOFFKEY", oColumnONEOFFKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion
		#region GetTableNameOfChildCollection
		/// <summary>
		/// GetTableNameOfChildCollection
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{

			return null;
		}
		#endregion

        #region GetTheSchemaTable
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;// Assume success
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        #endregion

        #region SetDataValue

        public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;// Assume success
			string sName = name.ToUpper();
			switch (sName)
			{
				case "INTERNALCHARGESKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.INTERNALCHARGESKEY)
						{
							_internalChargeBaseData.SetDirty("INTERNALCHARGESKEY");
							IsValid = false;
							IsLoaded = false;
						    _internalChargeBaseData.INTERNALCHARGESKEY = (Int32) value;
							NotifyParent();
						    InternalOnPropertyChanged("INTERNALCHARGESKEY", _internalChargeBaseData.INTERNALCHARGESKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("INTERNALCHARGESKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("INTERNALCHARGESKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ADDDTTM":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is DateTime)
					{
						if ((DateTime) value != _internalChargeBaseData.ADDDTTM)
						{
							_internalChargeBaseData.SetDirty("ADDDTTM");
						    _internalChargeBaseData.ADDDTTM = (DateTime) value;
						    InternalOnPropertyChanged("ADDDTTM", _internalChargeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.DateTime", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ADDBY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is String)
					{
						if ((String) value != _internalChargeBaseData.ADDBY)
						{
							_internalChargeBaseData.SetDirty("ADDBY");
						    _internalChargeBaseData.ADDBY = (String) value;
						    InternalOnPropertyChanged("ADDBY", _internalChargeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ADDBY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.String", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "MODDTTM":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is DateTime)
					{
						if ((DateTime) value != _internalChargeBaseData.MODDTTM)
						{
							_internalChargeBaseData.SetDirty("MODDTTM");
						    _internalChargeBaseData.MODDTTM = (DateTime) value;
						    InternalOnPropertyChanged("MODDTTM", _internalChargeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.DateTime", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "MODBY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is String)
					{
						if ((String) value != _internalChargeBaseData.MODBY)
						{
							_internalChargeBaseData.SetDirty("MODBY");
						    _internalChargeBaseData.MODBY = (String) value;
						    InternalOnPropertyChanged("MODBY", _internalChargeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("MODBY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.String", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ADJUSTMENTKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.ADJUSTMENTKEY)
						{
							_internalChargeBaseData.SetDirty("ADJUSTMENTKEY");
						    _internalChargeBaseData.ADJUSTMENTKEY = (Int32) value;
						    InternalOnPropertyChanged("ADJUSTMENTKEY", _internalChargeBaseData.ADJUSTMENTKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ADJUSTMENTKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ADJUSTMENTKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "APFEEKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.APFEEKEY)
						{
							_internalChargeBaseData.SetDirty("APFEEKEY");
						    _internalChargeBaseData.APFEEKEY = (Int32) value;
						    InternalOnPropertyChanged("APFEEKEY", _internalChargeBaseData.APFEEKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("APFEEKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("APFEEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "APKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.APKEY)
						{
							_internalChargeBaseData.SetDirty("APKEY");
						    _internalChargeBaseData.APKEY = (Int32) value;
						    InternalOnPropertyChanged("APKEY", _internalChargeBaseData.APKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("APKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "BILLKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.BILLKEY)
						{
							_internalChargeBaseData.SetDirty("BILLKEY");
						    _internalChargeBaseData.BILLKEY = (Int32) value;
						    InternalOnPropertyChanged("BILLKEY", _internalChargeBaseData.BILLKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("BILLKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("BILLKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "DEPOSITADJKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.DEPOSITADJKEY)
						{
							_internalChargeBaseData.SetDirty("DEPOSITADJKEY");
						    _internalChargeBaseData.DEPOSITADJKEY = (Int32) value;
						    InternalOnPropertyChanged("DEPOSITADJKEY", _internalChargeBaseData.DEPOSITADJKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("DEPOSITADJKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("DEPOSITADJKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "DEPOSITKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.DEPOSITKEY)
						{
							_internalChargeBaseData.SetDirty("DEPOSITKEY");
						    _internalChargeBaseData.DEPOSITKEY = (Int32) value;
						    InternalOnPropertyChanged("DEPOSITKEY", _internalChargeBaseData.DEPOSITKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("DEPOSITKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("DEPOSITKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ESCROWACCT":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.ESCROWACCT)
						{
							_internalChargeBaseData.SetDirty("ESCROWACCT");
						    _internalChargeBaseData.ESCROWACCT = (Int32) value;
						    InternalOnPropertyChanged("ESCROWACCT", _internalChargeBaseData.ESCROWACCT);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ESCROWACCT");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ESCROWACCT");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ACCTKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.ACCTKEY)
						{
							_internalChargeBaseData.SetDirty("ACCTKEY");
						    _internalChargeBaseData.ACCTKEY = (Int32) value;
						    InternalOnPropertyChanged("ACCTKEY", _internalChargeBaseData.ACCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ACCTKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ACCTKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ACCOUNTNUMBER":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is String)
					{
						if ((String) value != _internalChargeBaseData.ACCOUNTNUMBER)
						{
							_internalChargeBaseData.SetDirty("ACCOUNTNUMBER");
						    _internalChargeBaseData.ACCOUNTNUMBER = (String) value;
						    InternalOnPropertyChanged("ACCOUNTNUMBER", _internalChargeBaseData.ACCOUNTNUMBER);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ACCOUNTNUMBER");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ACCOUNTNUMBER");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.String", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "ONEOFFKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int32)
					{
						if ((Int32) value != _internalChargeBaseData.ONEOFFKEY)
						{
							_internalChargeBaseData.SetDirty("ONEOFFKEY");
						    _internalChargeBaseData.ONEOFFKEY = (Int32) value;
						    InternalOnPropertyChanged("ONEOFFKEY", _internalChargeBaseData.ONEOFFKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ONEOFFKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("ONEOFFKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int32", System.Convert.ToString(value),"","","","",""));
					}
				break;
				case "LINEITEMKEY":
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is Int64)
					{
						if ((Int64) value != _internalChargeBaseData.LINEITEMKEY)
						{
							_internalChargeBaseData.SetDirty("LINEITEMKEY");
						    _internalChargeBaseData.LINEITEMKEY = (Int64) value;
						    InternalOnPropertyChanged("LINEITEMKEY", _internalChargeBaseData.LINEITEMKEY);
						}
						if (IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("LINEITEMKEY");
						}
						else
						{
							_internalChargeBaseData.SetNotNull("LINEITEMKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue","","",name,"System.Int64", System.Convert.ToString(value),"","","","",""));
					}
				break;
				default: //Unknown column name. Lets give the super a chance
					oResult = base.SetDataValue(name, value);
				break;
			}
			return oResult;
		}
		#endregion //SetDataValue
		
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oValue = null;
			string sName = name.ToUpper();
			switch (sName)
			{
				case "INTERNALCHARGESKEY" :
					oValue = _internalChargeBaseData.INTERNALCHARGESKEY;
				break;
				case "ADDDTTM" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ADDDTTM;
				break;
				case "ADDBY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ADDBY;
				break;
				case "MODDTTM" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.MODDTTM;
				break;
				case "MODBY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.MODBY;
				break;
				case "ADJUSTMENTKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ADJUSTMENTKEY;
				break;
				case "APFEEKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.APFEEKEY;
				break;
				case "APKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.APKEY;
				break;
				case "BILLKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.BILLKEY;
				break;
				case "DEPOSITADJKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.DEPOSITADJKEY;
				break;
				case "DEPOSITKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.DEPOSITKEY;
				break;
				case "ESCROWACCT" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ESCROWACCT;
				break;
				case "ACCTKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ACCTKEY;
				break;
				case "ACCOUNTNUMBER" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ACCOUNTNUMBER;
				break;
				case "ONEOFFKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.ONEOFFKEY;
				break;
				case "LINEITEMKEY" :
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					oValue = _internalChargeBaseData.LINEITEMKEY;
				break;
				default : //Unknown column name.  Lets give the super a chance
					oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}
		#endregion //GetDataValue
	}
}
