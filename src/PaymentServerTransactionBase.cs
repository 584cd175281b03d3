using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.Cashiering
{
#region PaymentServerTransaction

	/// <summary>
	/// This generated class,  provides the base class for a ???? object.  It has methods that provide easy ways to perform operations on the PaymentServerTransaction table.  It manages the life cycle of PaymentServerTransaction component. Primary key column is PAYSERVERTRANKEY.
	/// </summary>		
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PaymentServerTransactionBase
		: Component
		, IPaymentServerTransactionBase
	{
		#region Class data

		/// <summary>
		/// The actual data used by the ???? is stored in the PaymentServerTransactionBaseData class.  Using this technique instead of storing the data in the class itself makes life much easier when it comes down to accessing the data through the generic methods in the Component class.
		/// </summary>
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PaymentServerTransactionBaseData
			: ComponentData<PaymentServerTransactionBaseData>
		{
			/// <summary>	
			/// AddedBy	
			/// </summary>	
			/// <remarks>	
			/// User name	
			/// </remarks>	
			public System.String ADDBY;
			/// <summary>	
			/// AddedDateTime	
			/// </summary>	
			/// <remarks>	
			/// Date added	
			/// </remarks>	
			public System.DateTime ADDDTTM;
			/// <summary>	
			/// AuthorizationCode	
			/// </summary>	
			/// <remarks>	
			/// Authorization Code received from the payment server - used for ACI payment server	
			/// </remarks>	
			public System.String AUTHCODE;
			/// <summary>	
			/// IsCardSwiped	
			/// </summary>	
			/// <remarks>	
			/// Flag indicating whether card (private card - stored in ZEQ_CARD) has been swiped - used for processing swiped card transaction	
			/// </remarks>	
			public System.String CARDSWIPEFLAG;
			/// <summary>	
			/// MerchantAccount	
			/// </summary>	
			/// <remarks>	
			/// Merchant Account ID	
			/// </remarks>	
			public System.Int32 MERCHANTACCOUNTKEY;	
			/// <summary>	
			/// LastModifiedBy	
			/// </summary>	
			/// <remarks>	
			/// User name	
			/// </remarks>	
			public System.String MODBY;
			/// <summary>	
			/// LastModifiedDateTime	
			/// </summary>	
			/// <remarks>	
			/// Date of last update	
			/// </remarks>	
			public System.DateTime MODDTTM;	
			/// <summary>	
			/// PaymentServerTransactionKey	
			/// </summary>	
			/// <remarks>	
			/// The payment server transaction identifier	
			/// </remarks>	
			public System.Int32 PAYSERVERTRANKEY;	
			/// <summary>	
			/// ResponseCode	
			/// </summary>	
			/// <remarks>	
			/// Response Code received from the payment server	
			/// </remarks>	
			public System.Int32 RESPONSECODE;	
			/// <summary>	
			/// ResponseMessage	
			/// </summary>	
			/// <remarks>	
			/// Response message received from the payment server	
			/// </remarks>	
			public System.String RESPONSEMESSAGE;
			/// <summary>	
			/// ResponseString	
			/// </summary>	
			/// <remarks>	
			/// Response string received from the payment server - used for ACI payment server	
			/// </remarks>	
			public System.String RESPONSESTRING;	
			/// <summary>	
			/// TransactionAmout	
			/// </summary>	
			/// <remarks>	
			/// The total amount of the transaction	
			/// </remarks>	
			public System.Decimal TRANSACTIONAMOUNT;	
			/// <summary>	
			/// TransactionDate	
			/// </summary>	
			/// <remarks>	
			/// Date the transaction completed	
			/// </remarks>	
			public System.DateTime TRANSACTIONDATETIME;
			/// <summary>	
			/// TransactionReferenceNumber	
			/// </summary>	
			/// <remarks>	
			/// Transaction Reference Number from the payment server	
			/// </remarks>	
			public System.String TRANSACTIONREFERENCENUMBER;
			/// <summary>	
			/// TransactionStatus	
			/// </summary>	
			/// <remarks>	
			/// The status of transaction P:Pending, S:Successful, F:Failed, C:Cancelled (Only used for card AUTH)	
			/// </remarks>	
			public System.String TRANSACTIONSTATUS;
			/// <summary>	
			/// TransactionType	
			/// </summary>	
			/// <remarks>	
			/// The transaction type (Possible value 1:AUTH, 2: Credit, 3:Refund)	
			/// </remarks>	
			public System.String TRANSACTIONTYPE;

			/// <summary>
			/// This is a constuctor for the ????Data class.  This method sets the default values of the data in the data structures.
			/// </summary>
			public PaymentServerTransactionBaseData()
				: base(16)
			{}

			/// <summary>
			/// ColumnIndex - Returns the index into the parent's columns collection of a column name.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index of the column.</returns>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": nIndex = 0; break;
					case "ADDDTTM": nIndex = 1; break;
					case "AUTHCODE": nIndex = 2; break;
					case "CARDSWIPEFLAG": nIndex = 3; break;
					case "MERCHANTACCOUNTKEY": nIndex = 4; break;
					case "MODBY": nIndex = 5; break;
					case "MODDTTM": nIndex = 6; break;
					case "PAYSERVERTRANKEY": nIndex = 7; break;
					case "RESPONSECODE": nIndex = 8; break;
					case "RESPONSEMESSAGE": nIndex = 9; break;
					case "RESPONSESTRING": nIndex = 10; break;
					case "TRANSACTIONAMOUNT": nIndex = 11; break;
					case "TRANSACTIONDATETIME": nIndex = 12; break;
					case "TRANSACTIONREFERENCENUMBER": nIndex = 13; break;
					case "TRANSACTIONSTATUS": nIndex = 14; break;
					case "TRANSACTIONTYPE": nIndex = 15; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copy - Copies one data object to another
			/// </summary>
			/// <param name="from">The object we are copying from</param>
			/// <param name="to">The object we are copying to</param>
			protected override void Copy(PaymentServerTransactionBaseData from, PaymentServerTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTHCODE = from.AUTHCODE;
				to.CARDSWIPEFLAG = from.CARDSWIPEFLAG;
				to.MERCHANTACCOUNTKEY = from.MERCHANTACCOUNTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYSERVERTRANKEY = from.PAYSERVERTRANKEY;
				to.RESPONSECODE = from.RESPONSECODE;
				to.RESPONSEMESSAGE = from.RESPONSEMESSAGE;
				to.RESPONSESTRING = from.RESPONSESTRING;
				to.TRANSACTIONAMOUNT = from.TRANSACTIONAMOUNT;
				to.TRANSACTIONDATETIME = from.TRANSACTIONDATETIME;
				to.TRANSACTIONREFERENCENUMBER = from.TRANSACTIONREFERENCENUMBER;
				to.TRANSACTIONSTATUS = from.TRANSACTIONSTATUS;
				to.TRANSACTIONTYPE = from.TRANSACTIONTYPE;
			}
		} 
		#endregion

		#region Attributes

		/// <summary>
		/// The schema for PaymentServerTransaction
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Underlying data storage
		/// </summary>
		private PaymentServerTransactionBaseData _paymentServerTransactionBaseData = new PaymentServerTransactionBaseData();

		/// <summary>
		/// Synchronizes building of the schema table
		/// </summary>
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Construction/Initialization

		/// <summary>
		/// Class Constructor.
		/// </summary>
		public PaymentServerTransactionBase()
		{
			m_sTableName = "PAYMENTSERVERTRANSACTION";
			KeyColumns.Add(new DBRef(m_sTableName, "PAYSERVERTRANKEY"));
			ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNTKEY", "MERCHANTACCOUNTKEY" , "MERCHANTACCOUNT" ));
			SetDefaultValues();
		}

		/// <summary>
		///  Deserialization constructor - call the base class deserializer
		///</summary>
		public PaymentServerTransactionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "PAYMENTSERVERTRANSACTION";
			KeyColumns.Add(new DBRef(m_sTableName, "PAYSERVERTRANKEY"));
			ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNTKEY", "MERCHANTACCOUNTKEY" , "MERCHANTACCOUNT" ));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		public virtual System.String AuthorizationCode
		{
			get
			{
				
				if (CanAutoLoad("AUTHCODE"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.AUTHCODE;
				
			}
			set
			{
				
				if (CanAutoLoad("AUTHCODE"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.AUTHCODE != value)
				{
					_paymentServerTransactionBaseData.SetDirty("AUTHCODE");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("AUTHCODE");
					_paymentServerTransactionBaseData.AUTHCODE = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("AUTHCODE");
					_paymentServerTransactionBaseData.AUTHCODE = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("AUTHCODE", _paymentServerTransactionBaseData.AUTHCODE);
				}

			}
		}

		public virtual System.String IsCardSwiped
		{
			get
			{
				
				if (CanAutoLoad("CARDSWIPEFLAG"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.CARDSWIPEFLAG;
				
			}
			set
			{
				
				if (CanAutoLoad("CARDSWIPEFLAG"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.CARDSWIPEFLAG != value)
				{
					_paymentServerTransactionBaseData.SetDirty("CARDSWIPEFLAG");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("CARDSWIPEFLAG");
					_paymentServerTransactionBaseData.CARDSWIPEFLAG = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("CARDSWIPEFLAG");
					_paymentServerTransactionBaseData.CARDSWIPEFLAG = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("CARDSWIPEFLAG", _paymentServerTransactionBaseData.CARDSWIPEFLAG);
				}

			}
		}

		public virtual Welririx.Cashiering.IMerchantAccount MerchantAccount
		{
			get
			{
				if (CanAutoLoad("MERCHANTACCOUNTKEY"))
				{
					LoadByKey();
				}
				
				Result childResult = null;
				IComponent childBase = null;
				
					if (_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY == NullDefault.IntDefault && IsValidating)
					{
						childResult = GetChild("Welririx.Cashiering.MerchantAccount", "MerchantAccount", ref childBase, false);
					}
					else
					{
						childResult = GetChild("Welririx.Cashiering.MerchantAccount", "MerchantAccount", ref childBase, true);
					}
				
				if (childResult[0].Code == 30L)
				{
					((IMerchantAccountBase)childBase).MerchantAccountKey = _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY;
				}
				else
				{
					if ( childBase == null && !IsValidating) _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
					if ( childBase != null)
					{
						_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = ((IMerchantAccountBase)childBase).MerchantAccountKey;
						InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY);
					}
				}

				return (Welririx.Cashiering.IMerchantAccount) childBase;

			}
			set
			{
				
				if (CanAutoLoad("MERCHANTACCOUNTKEY"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				
				if (value == null && _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY != NullDefault.IntDefault || value != null && _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY != ((IMerchantAccountBase)value).MerchantAccountKey)
				{
					_paymentServerTransactionBaseData.SetDirty("MERCHANTACCOUNTKEY");
					bValueChanged = true;
				}
				if ( value == null || ((IMerchantAccountBase)value).MerchantAccountKey == 0)
				{
					RemoveChild("Welririx.Cashiering.MerchantAccount", "MerchantAccount");
					_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = 0;
					_paymentServerTransactionBaseData.SetNull("MERCHANTACCOUNTKEY");
				}
				else
				{
					SetChild("Welririx.Cashiering.MerchantAccount", "MerchantAccount", value);
					_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = (int) ((IMerchantAccountBase)value).MerchantAccountKey;
					_paymentServerTransactionBaseData.SetNotNull("MERCHANTACCOUNTKEY");
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY);
				}
			}
		}

		public virtual Welririx.Cashiering.IPaymentDistributionCollection PaymentDistribution_PayServerTrans
		{
			get
			{
				
				IComponent childBase;

				Result childResult = GetChild("Welririx.Cashiering.PaymentDistributionCollection", "PaymentDistribution_PayServerTrans", out childBase);

				if (childResult[0].Code == 30L)
				{
					((IPaymentDistributionCollectionBase)childBase).PaymentServerTransaction = _paymentServerTransactionBaseData.PAYSERVERTRANKEY;
				}
								
				return (Welririx.Cashiering.IPaymentDistributionCollection) childBase;
			}
		}




		/// <summary>
		/// PrimaryKey property. Returns the Primary Key.
		/// </summary>
		public virtual System.Int32 PaymentServerTransactionKey
		{
			get
			{
				return _paymentServerTransactionBaseData.PAYSERVERTRANKEY	;
			}
			set
			{
				
				bool bValueChanged = false;
				bool bPKChanged = false;

				if (_paymentServerTransactionBaseData.PAYSERVERTRANKEY != value)
				{
					_paymentServerTransactionBaseData.SetDirty("PAYSERVERTRANKEY");
					bPKChanged = true;
					IsValid = false;
					IsLoaded = false;
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("PAYSERVERTRANKEY");
					_paymentServerTransactionBaseData.PAYSERVERTRANKEY = NullDefault.IntDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("PAYSERVERTRANKEY");
					_paymentServerTransactionBaseData.PAYSERVERTRANKEY = value;
				}

				if (bValueChanged)
				{
				    NotifyParent();
				}

				if (bPKChanged)
				{
					InternalOnPropertyChanged("PAYSERVERTRANKEY", _paymentServerTransactionBaseData.PAYSERVERTRANKEY);
				}
				
			}
		}

		public virtual System.Int32 ResponseCode
		{
			get
			{
				
				if (CanAutoLoad("RESPONSECODE"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.RESPONSECODE;
				
			}
			set
			{
				
				if (CanAutoLoad("RESPONSECODE"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.RESPONSECODE != value)
				{
					_paymentServerTransactionBaseData.SetDirty("RESPONSECODE");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("RESPONSECODE");
					_paymentServerTransactionBaseData.RESPONSECODE = NullDefault.IntDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("RESPONSECODE");
					_paymentServerTransactionBaseData.RESPONSECODE = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("RESPONSECODE", _paymentServerTransactionBaseData.RESPONSECODE);
				}

			}
		}

		public virtual System.String ResponseMessage
		{
			get
			{
				
				if (CanAutoLoad("RESPONSEMESSAGE"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.RESPONSEMESSAGE;
				
			}
			set
			{
				
				if (CanAutoLoad("RESPONSEMESSAGE"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.RESPONSEMESSAGE != value)
				{
					_paymentServerTransactionBaseData.SetDirty("RESPONSEMESSAGE");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("RESPONSEMESSAGE");
					_paymentServerTransactionBaseData.RESPONSEMESSAGE = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("RESPONSEMESSAGE");
					_paymentServerTransactionBaseData.RESPONSEMESSAGE = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("RESPONSEMESSAGE", _paymentServerTransactionBaseData.RESPONSEMESSAGE);
				}

			}
		}

		public virtual System.String ResponseString
		{
			get
			{
				
				if (CanAutoLoad("RESPONSESTRING"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.RESPONSESTRING;
				
			}
			set
			{
				
				if (CanAutoLoad("RESPONSESTRING"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.RESPONSESTRING != value)
				{
					_paymentServerTransactionBaseData.SetDirty("RESPONSESTRING");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("RESPONSESTRING");
					_paymentServerTransactionBaseData.RESPONSESTRING = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("RESPONSESTRING");
					_paymentServerTransactionBaseData.RESPONSESTRING = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("RESPONSESTRING", _paymentServerTransactionBaseData.RESPONSESTRING);
				}

			}
		}

		public virtual System.Decimal TransactionAmout
		{
			get
			{
				
				if (CanAutoLoad("TRANSACTIONAMOUNT"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.TRANSACTIONAMOUNT;
				
			}
			set
			{
				
				if (CanAutoLoad("TRANSACTIONAMOUNT"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.TRANSACTIONAMOUNT != value)
				{
					_paymentServerTransactionBaseData.SetDirty("TRANSACTIONAMOUNT");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("TRANSACTIONAMOUNT");
					_paymentServerTransactionBaseData.TRANSACTIONAMOUNT = NullDefault.DecimalDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONAMOUNT");
					_paymentServerTransactionBaseData.TRANSACTIONAMOUNT = Math.Round(value, 4);
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("TRANSACTIONAMOUNT", _paymentServerTransactionBaseData.TRANSACTIONAMOUNT);
				}

			}
		}

		public virtual System.DateTime TransactionDate
		{
			get
			{
				
				if (CanAutoLoad("TRANSACTIONDATETIME"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.TRANSACTIONDATETIME;
				
			}
			set
			{
				
				if (CanAutoLoad("TRANSACTIONDATETIME"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.TRANSACTIONDATETIME != value)
				{
					_paymentServerTransactionBaseData.SetDirty("TRANSACTIONDATETIME");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("TRANSACTIONDATETIME");
					_paymentServerTransactionBaseData.TRANSACTIONDATETIME = NullDefault.DateTimeDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONDATETIME");
					_paymentServerTransactionBaseData.TRANSACTIONDATETIME = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("TRANSACTIONDATETIME", _paymentServerTransactionBaseData.TRANSACTIONDATETIME);
				}

			}
		}

		public virtual System.String TransactionReferenceNumber
		{
			get
			{
				
				if (CanAutoLoad("TRANSACTIONREFERENCENUMBER"))
				{
					LoadByKey();
				}
				
				return _paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER;
				
			}
			set
			{
				
				if (CanAutoLoad("TRANSACTIONREFERENCENUMBER"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;

				if (_paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER != value)
				{
					_paymentServerTransactionBaseData.SetDirty("TRANSACTIONREFERENCENUMBER");
					bValueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_paymentServerTransactionBaseData.SetNull("TRANSACTIONREFERENCENUMBER");
					_paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONREFERENCENUMBER");
					_paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("TRANSACTIONREFERENCENUMBER", _paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER);
				}

			}
		}

		public virtual Welririx.Cashiering.TransactionStatus TransactionStatus
		{
			get
			{
				
				if (CanAutoLoad("TRANSACTIONSTATUS"))
				{
					LoadByKey();
				}
				
				string s = _paymentServerTransactionBaseData.TRANSACTIONSTATUS;
				if (s.Length == 0)
				{
					return TransactionStatus.Null;
				}
				else
				{
					return (TransactionStatus)s[0];
				}
			}
			set
			{
				
				bool bValueChanged = false;

				if (CanAutoLoad("TRANSACTIONSTATUS"))
				{
					LoadByKey();
				}
				
				if (_paymentServerTransactionBaseData.TRANSACTIONSTATUS != ((char)value).ToString())
				{
					_paymentServerTransactionBaseData.SetDirty("TRANSACTIONSTATUS");
					bValueChanged = true;
				}

				if (value == TransactionStatus.Null)
				{
					_paymentServerTransactionBaseData.SetNull("TRANSACTIONSTATUS");
					_paymentServerTransactionBaseData.TRANSACTIONSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONSTATUS");
					_paymentServerTransactionBaseData.TRANSACTIONSTATUS = ((char)value).ToString();
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("TRANSACTIONSTATUS", _paymentServerTransactionBaseData.TRANSACTIONSTATUS);
				}

			}
		}

		public virtual Welririx.Cashiering.PaymentServerTransactionType TransactionType
		{
			get
			{
				
				if (CanAutoLoad("TRANSACTIONTYPE"))
				{
					LoadByKey();
				}
				
				string s = _paymentServerTransactionBaseData.TRANSACTIONTYPE;
				if (s.Length == 0)
				{
					return PaymentServerTransactionType.Null;
				}
				else
				{
					return (PaymentServerTransactionType)s[0];
				}
			}
			set
			{
				
				bool bValueChanged = false;

				if (CanAutoLoad("TRANSACTIONTYPE"))
				{
					LoadByKey();
				}
				
				if (_paymentServerTransactionBaseData.TRANSACTIONTYPE != ((char)value).ToString())
				{
					_paymentServerTransactionBaseData.SetDirty("TRANSACTIONTYPE");
					bValueChanged = true;
				}

				if (value == PaymentServerTransactionType.Null)
				{
					_paymentServerTransactionBaseData.SetNull("TRANSACTIONTYPE");
					_paymentServerTransactionBaseData.TRANSACTIONTYPE = NullDefault.StringDefault;
				}
				else
				{
					_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONTYPE");
					_paymentServerTransactionBaseData.TRANSACTIONTYPE = ((char)value).ToString();
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("TRANSACTIONTYPE", _paymentServerTransactionBaseData.TRANSACTIONTYPE);
				}

			}
		}


		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _paymentServerTransactionBaseData; }
		}

		#endregion

		#region Overriden Methods

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("TRANSACTIONSTATUS"))
			{
				result = result.Add(new Result(326383845822572L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "TransactionStatus", "PaymentServerTransaction")));
			}

			if (IsNull("TRANSACTIONTYPE"))
			{
				result = result.Add(new Result(326383845822573L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "TransactionType", "PaymentServerTransaction")));
			}

			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result recordResult = Result.Success;

			result = base.CheckChildrenInDatabase();


			if (MerchantAccount != null) // We may have a dirty flag but a null value
			{
				recordResult = MerchantAccount.CheckInDatabase();
				if (!recordResult.IsSuccess)
				{
					result = result.Add(new Result(326383845822574L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "MerchantAccount")));
					result = result.Add(recordResult);
				}
				else
				{
		  			if (IsDirty("MERCHANTACCOUNTKEY") && ! MerchantAccount.IsEffective && ((IReadOnlyComponent) MerchantAccount).IsLoaded)
		  			{
						result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "MerchantAccount")));
		  			}
			  		else
					{
					    // This causes us to reload the child in during databasecheck time and ensure the child is refreshed
					    // so that its locks are reset
					    MerchantAccount = MerchantAccount;
					}
				}
			}


			return result;
		}
		
		#endregion

		#region FKRelationships

		public static Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PAYSERVERTRANS_MERCHANTACCT1"))
			{
				CRelation cTemp = new CRelation();
				cTemp.Name                                                      = "FK_PAYSERVERTRANS_MERCHANTACCT";
				cTemp.FromProdFamAndTable                                       = "Cashiering.PAYMENTSERVERTRANSACTION";
				cTemp.FromKey                                                   = "MERCHANTACCOUNTKEY";
				cTemp.ToProdFamAndTable                                         = "Cashiering.MERCHANTACCOUNT";
				cTemp.ToKey                                                     = "MERCHANTACCOUNTKEY";
				cTemp.CommonID                                                  = "MerchantAccountPmtServerTransaction";
				oFKRelationships.Add("FK_PAYSERVERTRANS_MERCHANTACCT1", cTemp);
			}

			return result;
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		/// GetSchemaTable - Gets and builds the Schema Table.
		/// </summary>
		/// <param name="oTable">[out] The resulting SchemaTable after building it.</param>
		/// <returns>Code indicating the success or failure of the method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Allocate our Schema Table and initialize it.
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PAYMENTSERVERTRANSACTION";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "PaymentServerTransaction";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.PaymentServerTransaction";
						oTable.TableType = TableType.Transactional;

						SchemaColumn aColumn = new SchemaColumn();
						aColumn.Name = "ADDBY";
						aColumn.CommonID = "AddedBy";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 30;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "ADDDTTM";
						aColumn.CommonID = "AddedDateTime";
						aColumn.DataType = "T";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "GETDATE()";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "AUTHCODE";
						aColumn.CommonID = "AuthorizationCode";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 100;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("AUTHCODE", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "CARDSWIPEFLAG";
						aColumn.CommonID = "IsCardSwiped";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 1;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CARDSWIPEFLAG", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "MODBY";
						aColumn.CommonID = "LastModifiedBy";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 30;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "MODDTTM";
						aColumn.CommonID = "LastModifiedDateTime";
						aColumn.DataType = "T";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "MERCHANTACCOUNTKEY";
						aColumn.CommonID = "MerchantAccount";
						aColumn.DataType = "I";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "1";
						aColumn.HasCheckConstraint = false;
						aColumn.FKey = "Cashiering.MERCHANTACCOUNT";
						aColumn.FKeyAsCommonID = "Cashiering.MerchantAccount";
						aColumn.FKeyColName = "MERCHANTACCOUNTKEY";
						oTable.Columns.Add("MERCHANTACCOUNTKEY", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "PAYSERVERTRANKEY";
						aColumn.CommonID = "PaymentServerTransactionKey";
						aColumn.DataType = "I";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						aColumn.Key = "PRIMARY";
						aColumn.RefTable = "ZEQ_PAYMENTSERVERTRANSACTION";
						oTable.PrimaryKeyColl.Add("PAYSERVERTRANKEY");
						oTable.Columns.Add("PAYSERVERTRANKEY", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "RESPONSECODE";
						aColumn.CommonID = "ResponseCode";
						aColumn.DataType = "I";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RESPONSECODE", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "RESPONSEMESSAGE";
						aColumn.CommonID = "ResponseMessage";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 200;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RESPONSEMESSAGE", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "RESPONSESTRING";
						aColumn.CommonID = "ResponseString";
						aColumn.DataType = "N";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RESPONSESTRING", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "TRANSACTIONAMOUNT";
						aColumn.CommonID = "TransactionAmout";
						aColumn.DataType = "C";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TRANSACTIONAMOUNT", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "TRANSACTIONDATETIME";
						aColumn.CommonID = "TransactionDate";
						aColumn.DataType = "T";
						aColumn.ParentObject = oTable;
						aColumn.Length = 0;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TRANSACTIONDATETIME", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "TRANSACTIONREFERENCENUMBER";
						aColumn.CommonID = "TransactionReferenceNumber";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 100;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TRANSACTIONREFERENCENUMBER", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "TRANSACTIONSTATUS";
						aColumn.CommonID = "TransactionStatus";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 1;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "P";
						aColumn.HasCheckConstraint = true;
						oTable.Columns.Add("TRANSACTIONSTATUS", aColumn);

						aColumn = new SchemaColumn();
						aColumn.Name = "TRANSACTIONTYPE";
						aColumn.CommonID = "TransactionType";
						aColumn.DataType = "V";
						aColumn.ParentObject = oTable;
						aColumn.Length = 1;
						aColumn.UseSearchOrder = 0;
						aColumn.ShowSearchOrder = 0;
						aColumn.DefaultValue = "";
						aColumn.HasCheckConstraint = true;
						oTable.Columns.Add("TRANSACTIONTYPE", aColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;

			return Result.Success;
		}
		#endregion

		#region GetTableNameOfChildCollection
		/// <summary>
		/// GetTableNameOfChildCollection - Given a FKey for a child collection, returns the name of the table the collection represents.
		/// </summary>
		/// <param name="sFKCommonID">The FK common id we are going to look up.</param>
		/// <returns>The table name if found.  Returns null if not found.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("PaymentDistribution_PayServerTrans") == 0)
				return "Cashiering.PaymentDistribution";
			return null;
		}
		#endregion

		#region GetTheSchemaTable
		/// <summary>
		/// GetTheSchemaTable - Gets and builds the Schema Table
		/// </summary>
		/// <param name="oTable">SchemaTable built by the method.</param>
		/// <returns>Code returns success or failure of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion

		#region GetDataValue, SetDataValue

		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.ADDDTTM;
					break;
				case "AUTHCODE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.AUTHCODE;
					break;
				case "CARDSWIPEFLAG":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.CARDSWIPEFLAG;
					break;
				case "MERCHANTACCOUNTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.MODDTTM;
					break;
				case "PAYSERVERTRANKEY":
					oReturn = _paymentServerTransactionBaseData.PAYSERVERTRANKEY;
					break;
				case "RESPONSECODE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.RESPONSECODE;
					break;
				case "RESPONSEMESSAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.RESPONSEMESSAGE;
					break;
				case "RESPONSESTRING":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.RESPONSESTRING;
					break;
				case "TRANSACTIONAMOUNT":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.TRANSACTIONAMOUNT;
					break;
				case "TRANSACTIONDATETIME":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.TRANSACTIONDATETIME;
					break;
				case "TRANSACTIONREFERENCENUMBER":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER;
					break;
				case "TRANSACTIONSTATUS":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.TRANSACTIONSTATUS;
					break;
				case "TRANSACTIONTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					oReturn = _paymentServerTransactionBaseData.TRANSACTIONTYPE;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}

			return oReturn;		
		}
		/// <summary>
		/// Sets the value of a column, given the column name as a string and the new value.
		/// </summary>
		/// <param name="name">The name of the DataColumn to set.</param>
		/// <param name="value">The value to inser into the row.</param>
		/// <returns>Code returns success or failure of the method.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.ADDBY)
						{
							_paymentServerTransactionBaseData.SetDirty("ADDBY");
							_paymentServerTransactionBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _paymentServerTransactionBaseData.ADDBY);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("ADDBY");
						else
							_paymentServerTransactionBaseData.SetNotNull("ADDBY");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime)value != _paymentServerTransactionBaseData.ADDDTTM)
						{
							_paymentServerTransactionBaseData.SetDirty("ADDDTTM");
							_paymentServerTransactionBaseData.ADDDTTM = (DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _paymentServerTransactionBaseData.ADDDTTM);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("ADDDTTM");
						else
							_paymentServerTransactionBaseData.SetNotNull("ADDDTTM");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "AUTHCODE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.AUTHCODE)
						{
							_paymentServerTransactionBaseData.SetDirty("AUTHCODE");
							_paymentServerTransactionBaseData.AUTHCODE = (string)value;

							InternalOnPropertyChanged("AUTHCODE", _paymentServerTransactionBaseData.AUTHCODE);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("AUTHCODE");
						else
							_paymentServerTransactionBaseData.SetNotNull("AUTHCODE");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "CARDSWIPEFLAG":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.CARDSWIPEFLAG)
						{
							_paymentServerTransactionBaseData.SetDirty("CARDSWIPEFLAG");
							_paymentServerTransactionBaseData.CARDSWIPEFLAG = (string)value;

							InternalOnPropertyChanged("CARDSWIPEFLAG", _paymentServerTransactionBaseData.CARDSWIPEFLAG);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("CARDSWIPEFLAG");
						else
							_paymentServerTransactionBaseData.SetNotNull("CARDSWIPEFLAG");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MERCHANTACCOUNTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is Int32)
					{
						if ((int)value != _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY)
						{
							_paymentServerTransactionBaseData.SetDirty("MERCHANTACCOUNTKEY");
							_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = (Int32)value;

							InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _paymentServerTransactionBaseData.MERCHANTACCOUNTKEY);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("MERCHANTACCOUNTKEY");
						else
							_paymentServerTransactionBaseData.SetNotNull("MERCHANTACCOUNTKEY");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.MODBY)
						{
							_paymentServerTransactionBaseData.SetDirty("MODBY");
							_paymentServerTransactionBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _paymentServerTransactionBaseData.MODBY);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("MODBY");
						else
							_paymentServerTransactionBaseData.SetNotNull("MODBY");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime)value != _paymentServerTransactionBaseData.MODDTTM)
						{
							_paymentServerTransactionBaseData.SetDirty("MODDTTM");
							_paymentServerTransactionBaseData.MODDTTM = (DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _paymentServerTransactionBaseData.MODDTTM);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("MODDTTM");
						else
							_paymentServerTransactionBaseData.SetNotNull("MODDTTM");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "PAYSERVERTRANKEY":
					if (value is Int32)
					{
						if ((int)value != _paymentServerTransactionBaseData.PAYSERVERTRANKEY)
						{
							_paymentServerTransactionBaseData.SetDirty("PAYSERVERTRANKEY");
							IsValid = false;
							IsLoaded = false;
							_paymentServerTransactionBaseData.PAYSERVERTRANKEY = (Int32)value;
							NotifyParent();

							InternalOnPropertyChanged("PAYSERVERTRANKEY", _paymentServerTransactionBaseData.PAYSERVERTRANKEY);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("PAYSERVERTRANKEY");
						else
							_paymentServerTransactionBaseData.SetNotNull("PAYSERVERTRANKEY");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "RESPONSECODE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is Int32)
					{
						if ((int)value != _paymentServerTransactionBaseData.RESPONSECODE)
						{
							_paymentServerTransactionBaseData.SetDirty("RESPONSECODE");
							_paymentServerTransactionBaseData.RESPONSECODE = (Int32)value;

							InternalOnPropertyChanged("RESPONSECODE", _paymentServerTransactionBaseData.RESPONSECODE);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("RESPONSECODE");
						else
							_paymentServerTransactionBaseData.SetNotNull("RESPONSECODE");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "RESPONSEMESSAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.RESPONSEMESSAGE)
						{
							_paymentServerTransactionBaseData.SetDirty("RESPONSEMESSAGE");
							_paymentServerTransactionBaseData.RESPONSEMESSAGE = (string)value;

							InternalOnPropertyChanged("RESPONSEMESSAGE", _paymentServerTransactionBaseData.RESPONSEMESSAGE);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("RESPONSEMESSAGE");
						else
							_paymentServerTransactionBaseData.SetNotNull("RESPONSEMESSAGE");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESPONSESTRING":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.RESPONSESTRING)
						{
							_paymentServerTransactionBaseData.SetDirty("RESPONSESTRING");
							_paymentServerTransactionBaseData.RESPONSESTRING = (string)value;

							InternalOnPropertyChanged("RESPONSESTRING", _paymentServerTransactionBaseData.RESPONSESTRING);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("RESPONSESTRING");
						else
							_paymentServerTransactionBaseData.SetNotNull("RESPONSESTRING");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "TRANSACTIONAMOUNT":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is Decimal)
					{
						if ((decimal)value != _paymentServerTransactionBaseData.TRANSACTIONAMOUNT)
						{
							_paymentServerTransactionBaseData.SetDirty("TRANSACTIONAMOUNT");
							_paymentServerTransactionBaseData.TRANSACTIONAMOUNT = Math.Round((decimal)value, 4);

							InternalOnPropertyChanged("TRANSACTIONAMOUNT", _paymentServerTransactionBaseData.TRANSACTIONAMOUNT);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("TRANSACTIONAMOUNT");
						else
							_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONAMOUNT");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "TRANSACTIONDATETIME":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime)value != _paymentServerTransactionBaseData.TRANSACTIONDATETIME)
						{
							_paymentServerTransactionBaseData.SetDirty("TRANSACTIONDATETIME");
							_paymentServerTransactionBaseData.TRANSACTIONDATETIME = (DateTime)value;

							InternalOnPropertyChanged("TRANSACTIONDATETIME", _paymentServerTransactionBaseData.TRANSACTIONDATETIME);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("TRANSACTIONDATETIME");
						else
							_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONDATETIME");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "TRANSACTIONREFERENCENUMBER":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER)
						{
							_paymentServerTransactionBaseData.SetDirty("TRANSACTIONREFERENCENUMBER");
							_paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER = (string)value;

							InternalOnPropertyChanged("TRANSACTIONREFERENCENUMBER", _paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("TRANSACTIONREFERENCENUMBER");
						else
							_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONREFERENCENUMBER");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "TRANSACTIONSTATUS":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is Welririx.Cashiering.TransactionStatus)
					{
						SetProperty(@"TransactionStatus", value);
						break;
					}

					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.TRANSACTIONSTATUS)
						{
							_paymentServerTransactionBaseData.SetDirty("TRANSACTIONSTATUS");
							_paymentServerTransactionBaseData.TRANSACTIONSTATUS = (string)value;

							InternalOnPropertyChanged("TRANSACTIONSTATUS", _paymentServerTransactionBaseData.TRANSACTIONSTATUS);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("TRANSACTIONSTATUS");
						else
							_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONSTATUS");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "TRANSACTIONTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					
					if (value is Welririx.Cashiering.PaymentServerTransactionType)
					{
						SetProperty(@"TransactionType", value);
						break;
					}

					if (value is string)
					{
						if ((string)value != _paymentServerTransactionBaseData.TRANSACTIONTYPE)
						{
							_paymentServerTransactionBaseData.SetDirty("TRANSACTIONTYPE");
							_paymentServerTransactionBaseData.TRANSACTIONTYPE = (string)value;

							InternalOnPropertyChanged("TRANSACTIONTYPE", _paymentServerTransactionBaseData.TRANSACTIONTYPE);

						}

				 		if (Component.IsEmptyValue(value))
							_paymentServerTransactionBaseData.SetNull("TRANSACTIONTYPE");
						else
							_paymentServerTransactionBaseData.SetNotNull("TRANSACTIONTYPE");
					}
					else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
		    }
			
			return result;
		}
		#endregion

		#region SetDefaultValue

		///<summary>
		///SetDefaultValues - This method sets all the default values in an empty or new ???? object.
		///</summary>
		public override void SetDefaultValues()
		{		
			_paymentServerTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_paymentServerTransactionBaseData.AUTHCODE = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.CARDSWIPEFLAG = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
			_paymentServerTransactionBaseData.MODBY = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_paymentServerTransactionBaseData.PAYSERVERTRANKEY = NullDefault.IntDefault;
			_paymentServerTransactionBaseData.RESPONSECODE = NullDefault.IntDefault;
			_paymentServerTransactionBaseData.RESPONSEMESSAGE = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.RESPONSESTRING = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.TRANSACTIONAMOUNT = NullDefault.DecimalDefault;
			_paymentServerTransactionBaseData.TRANSACTIONDATETIME = NullDefault.DateTimeDefault;
			_paymentServerTransactionBaseData.TRANSACTIONREFERENCENUMBER = NullDefault.StringDefault;
			_paymentServerTransactionBaseData.TRANSACTIONSTATUS = "P";
			_paymentServerTransactionBaseData.TRANSACTIONTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

	}

	#endregion
}
