using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Cashiering;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Collection of <see cref="RegisterTransactionEscrowPaymentLink"/> business objects.
	/// Base class, please put business logic specific to <see cref="RegisterTransactionEscrowPaymentLink"/> 
	/// in the <see cref="RegisterTransactionEscrowPaymentLinkCollection"/> class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RegisterTransactionEscrowPaymentLinkCollectionBase : LinkComponentCollection, IRegisterTransactionEscrowPaymentLinkCollectionBase
	{
		#region Base Business Properties

		public virtual int DrawerTransaction
		{
			get
			{
				if (CanAutoLoad("DRAWTRANNO")) LoadByKey();
				return _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO; 
			}
			set
			{
				if (CanAutoLoad("DRAWTRANNO")) LoadByKey();
				bool isChanged = false;
				if (_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO != value)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("DRAWTRANNO");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNull("DRAWTRANNO");
					_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = NullDefault.IntDefault;
				}
				else
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("DRAWTRANNO");
					_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = value;
				}
				//
				// Notify about the change for this property
				//
				if (isChanged) 
				{
					InternalOnPropertyChanged("DRAWTRANNO", _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO);
				}
			}
		}

		public virtual int EscrowAccount
		{
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY")) LoadByKey();
				return _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY; 
			}
			set
			{
				if (CanAutoLoad("ESCROWACCTKEY")) LoadByKey();
				bool isChanged = false;
				if (_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY != value)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWACCTKEY");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNull("ESCROWACCTKEY");
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWACCTKEY");
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = value;
				}
				//
				// Notify about the change for this property
				//
				if (isChanged) 
				{
					InternalOnPropertyChanged("ESCROWACCTKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY);
				}
			}
		}

		public virtual int EscrowPayment
		{
			get
			{
				return _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY; 
			}
			set
			{
				bool isParentChanged = false;
				bool isChanged = false;
				if (_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY != value)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWPAYKEY");
					isChanged = true;
					IsValid = false;
					IsLoaded = false;
					isParentChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNull("ESCROWPAYKEY");
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWPAYKEY");
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = value;
				}
				//
				// Notify about the parent change for this property
				//
				if (isParentChanged) 
				{
					NotifyParent();
				}
				//
				// Notify about the change for this property
				//
				if (isChanged) 
				{
					InternalOnPropertyChanged("ESCROWPAYKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY);
				}
			}
		}

		public virtual int RegisterTransaction
		{
			get
			{
				return _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO; 
			}
			set
			{
				bool isParentChanged = false;
				bool isChanged = false;
				if (_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO != value)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("REGTRANNO");
					isChanged = true;
					IsValid = false;
					IsLoaded = false;
					isParentChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNull("REGTRANNO");
					_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = NullDefault.IntDefault;
				}
				else
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("REGTRANNO");
					_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = value;
				}
				//
				// Notify about the parent change for this property
				//
				if (isParentChanged) 
				{
					NotifyParent();
				}
				//
				// Notify about the change for this property
				//
				if (isChanged) 
				{
					InternalOnPropertyChanged("REGTRANNO", _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO);
				}
			}
		}

		#endregion

    #region Object Overrides

    protected override string ChildMoniker
		{
			get {return "Welririx.Cashiering.RegisterTransactionEscrowPaymentLink";}
		}

		#endregion

		#region Object Methods

		private RegisterTransactionEscrowPaymentLinkBase.RegisterTransactionEscrowPaymentLinkBaseData _registerTransactionEscrowPaymentLinkBaseData = 
			new RegisterTransactionEscrowPaymentLinkBase.RegisterTransactionEscrowPaymentLinkBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public RegisterTransactionEscrowPaymentLinkCollectionBase() : base()
		{
			m_sTableName = "REGTRANESCROWPAYMENTLINK";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));

			this.ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));

			SetDefaultValues();

		}
		/// <summary>
		/// Constructor which loads the serialized remote items.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
		public RegisterTransactionEscrowPaymentLinkCollectionBase(SerializationInfo info, StreamingContext context) 
			: base(info, context) 
		{

			m_sTableName = "REGTRANESCROWPAYMENTLINK";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));

			this.ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));
			SetDefaultValues();

		}

    /// <summary>
    /// Returns the module name that this object resides
    /// </summary>
    public override string SystemLicense { get { return "Cashiering"; } }

		/// <summary>
		/// Returns the underlying <see cref="RegisterTransactionEscrowPaymentLinkBaseData"/> object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AssemblyInternal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _registerTransactionEscrowPaymentLinkBaseData;	}
		}

		/// <summary>
		/// Returns the data values based on the data name supplied.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object rs_Result = null;
			switch (name.ToUpper())
			{
				case "DRAWTRANNO":
					if (CanAutoLoad(name)) LoadByKey();
					rs_Result = _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO;
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					rs_Result = _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY;
					break;
				case "ESCROWPAYKEY":
					rs_Result = _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY;
					break;
				case "REGTRANNO":
					rs_Result = _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO;
					break;
				default :
					rs_Result = base.GetDataValue(name);
				break;
			}
			return rs_Result;	
		}

		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return RegisterTransactionEscrowPaymentLinkBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null ;
			return RegisterTransactionEscrowPaymentLinkBase.GetSchemaTable( out oTable );
		}




		/// <summary>
		/// Sets the data value for a given data field name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result lr_Result = Result.Success;
			switch (name.ToUpper())
			{
				case "DRAWTRANNO":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("DRAWTRANNO");
							_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = (int) value;
							InternalOnPropertyChanged("DRAWTRANNO", _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO);
						}
						if (IsEmptyValue(value)) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("DRAWTRANNO");
						}
						else
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("DRAWTRANNO");
						}
					}
					else
					{
						lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWACCTKEY");
							_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = (int) value;
							InternalOnPropertyChanged("ESCROWACCTKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value)) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("ESCROWACCTKEY");
						}
						else
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWACCTKEY");
						}
					}
					else
					{
						lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "ESCROWPAYKEY":
					if (value is int)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWPAYKEY");
							IsValid = false;
							IsLoaded = false;
							_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("ESCROWPAYKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY);
						}
						if (IsEmptyValue(value)) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("ESCROWPAYKEY");
						}
						else
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWPAYKEY");
						}
					}
					else
					{
						lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "REGTRANNO":
					if (value is int)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("REGTRANNO");
							IsValid = false;
							IsLoaded = false;
							_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("REGTRANNO", _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO);
						}
						if (IsEmptyValue(value)) 
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("REGTRANNO");
						}
						else
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("REGTRANNO");
						}
					}
					else
					{
						lr_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				default :
					lr_Result = base.SetDataValue(name, value);
				break;
				}
			return lr_Result;
		}

		public override void SetDefaultValues()
		{
			//
			// Set default for String 'ADDBY'
			//
			_registerTransactionEscrowPaymentLinkBaseData.ADDBY = NullDefault.StringDefault;
			//
			// Set default for DateTime 'ADDDTTM'
			//
			_registerTransactionEscrowPaymentLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			//
			// Set default for Int 'DRAWTRANNO'
			//
			_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = NullDefault.IntDefault;

			//
			// Set default for Int 'ESCROWACCTKEY'
			//
			_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = NullDefault.IntDefault;

			//
			// Set default for Int 'ESCROWPAYKEY'
			//
			_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = NullDefault.IntDefault;

			//
			// Set default for String 'MODBY'
			//
			_registerTransactionEscrowPaymentLinkBaseData.MODBY = NullDefault.StringDefault;
			//
			// Set default for DateTime 'MODDTTM'
			//
			_registerTransactionEscrowPaymentLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			//
			// Set default for Int 'REGTRANNO'
			//
			_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
}
