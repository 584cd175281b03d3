using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

using Welririx.Core.Business;

using Welririx.Core.Attributes;

namespace Welririx.Cashiering 
{
	[Serializable()]
	public class PaymentProcessing : PaymentProcessingBase, Welririx.Cashiering.IPaymentProcessing
	{
		#region Constructors
		public PaymentProcessing() : base()
		{
		}

		public PaymentProcessing(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion

		#region Methods

        /// <summary>
        /// Use this method to ensure no payment server type information exists for this payment processing
        /// object.
        /// </summary>
        /// <returns></returns>
        public bool CanDeletePaymentServer()
        {
            return (this.MerchantAccountToPayProc.Count == 0);
        }

        /// <summary>
		/// This method has been deprecated. Use Add.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.Lowest)]
		public Welririx.Core.Result AddPaymentProcessor()
		{
			return this.Add();
		}


		/// <summary>
		/// This method has been deprecated. Use Update.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.Lowest)]
		public Welririx.Core.Result UpdatePaymentProcessor()
		{
			return this.Update();
		}
		/// <summary>
		/// This method has been deprecated. Use Delete.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.Lowest)]
		public Welririx.Core.Result DeletePaymentProcessor()
		{
			return this.Delete();
		}

        /// <summary>
        /// Adds the payment processor within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = BeginTransaction("A_1020_9043");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1020_9043");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1020_9043");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("A_1020_9043");
                    oResult += new Result(2031L, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Updates the payment processor within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = BeginTransaction("U_1020_9043");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1020_9043");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1020_9043");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("U_1020_9043");
                    oResult += new Result(2032L, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes the payment processor within a transaction, provided no merchant accounts
        /// refer to it.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Lowest)]
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (MerchantAccountToPayProc.Count == 0)
            {
                oResult += BeginTransaction("DeletePaymentProcessor");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult += DeleteInternal();
                        if (oResult.IsSuccess)
                        {
                            oResult = CommitTransaction("DeletePaymentProcessor");
                        }
                        else
                        {
                            oResult += RollBackTransaction("DeletePaymentProcessor");
                        }
                    }
                    catch (Exception oException)
                    {
                        oResult = RollBackTransaction("DeletePaymentProcessor");
                        oResult += new Result(34550999L, ResultSeverity.Fatal, oException);
                    }
                }
            }
            else
            {
                oResult += new Result(34550998L, ResultSeverity.Critical,
                    "Must remove children before deleting parent.");
            }

            return oResult;
        }

		#endregion

	}
}

namespace Welririx.Cashiering 
{
	/// <summary>
	/// The base class for <see cref="PaymentProcessingCollection"/>.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PaymentProcessingCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.Cashiering.IPaymentProcessingCollectionBase
	{

		#region Private Data Members

		private PaymentProcessingBase.PaymentProcessingBaseData _paymentProcessingBaseData = new PaymentProcessingBase.PaymentProcessingBaseData();
		#endregion

		#region Constructors
		public PaymentProcessingCollectionBase() : base()
		{
			m_sTableName = "PAYMENTPROCESSING";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "PAYMENTPROCESSINGKEY") );
			SetDefaultValues();
		}

		public PaymentProcessingCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PAYMENTPROCESSING";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "PAYMENTPROCESSINGKEY") );
			SetDefaultValues();
		}

		#endregion

		#region Code for ChildMoniker
		/// <summary>
		/// ChildMoniker
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Build a State string for this Component class. This string is used when
		/// getting a new instance of this class.
		/// Example: <State Loaded="True">MODELNAME.COMPONENTNAME</State> 
		/// </remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.PaymentProcessing";
			}
		}

		#endregion

		#region Code for XMLSchema

		#region Simple Properties

		#region PaymentProcessingKeyProperty
		/// <summary>
		/// Contains the PaymentProcessingKeyProperty data value.
		/// </summary>
		public virtual int PaymentProcessingKey
		{
			get
			{
				return _paymentProcessingBaseData.PAYMENTPROCESSINGKEY;
			}

			set
			{
				bool bValidKeys = false;
				bool bDatastoreChange = false;

				if (_paymentProcessingBaseData.PAYMENTPROCESSINGKEY != value) 
				{
					_paymentProcessingBaseData.SetDirty("PAYMENTPROCESSINGKEY");
					bDatastoreChange = true;
					IsValid = false;
					IsLoaded = false;
					bValidKeys = true;
				}

				//Mark it null if necessary
				if (IsEmptyValue(value))
				{
					_paymentProcessingBaseData.SetNull("PAYMENTPROCESSINGKEY");
					_paymentProcessingBaseData.PAYMENTPROCESSINGKEY = Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_paymentProcessingBaseData.SetNotNull("PAYMENTPROCESSINGKEY");
					_paymentProcessingBaseData.PAYMENTPROCESSINGKEY = value;
				}
				if (bValidKeys) 
				{ 
					NotifyParent();
				}
				if (bDatastoreChange)
				{ 
					InternalOnPropertyChanged("PAYMENTPROCESSINGKEY",_paymentProcessingBaseData.PAYMENTPROCESSINGKEY );
				}
			}		
		}
		#endregion

		#endregion

		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}



		#endregion

		#region Code for How to Get At Data

		/// <summary>
		/// The data store for the Component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _paymentProcessingBaseData;
			}
		}


		/// <summary>
		/// Overriden method that will grab a value given the string key 
		/// for that value.
		/// </summary>
		/// <param name="name">The name of the data value to get.</param>
		/// <returns>Object holding the value requested.</returns>
		public override Object GetDataValue(string name)
		{
			Object oReturn = null;

			string sNameUpper = name.ToUpper();

			switch	(sNameUpper)
			{
				case "PAYMENTPROCESSINGKEY": 
					oReturn = _paymentProcessingBaseData.PAYMENTPROCESSINGKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PaymentProcessingBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PaymentProcessingBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Overridden method that allows for string based setting of data value
		/// Takes each key and converts it to the associated data value on the component.
		/// </summary>
		/// <param name="name">The name of the data value to set.</param>
		/// <param name="value">The value associated with the given name of the component.</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, Object value)
		{
			Result oResult = Result.Success;

			string sNameUpper = name.ToUpper();

			switch	(sNameUpper)
			{
				case "PAYMENTPROCESSINGKEY": 
				{
					if (value is Int32)
					{
						if ((int)value != _paymentProcessingBaseData.PAYMENTPROCESSINGKEY)
						{
							_paymentProcessingBaseData.SetDirty("PAYMENTPROCESSINGKEY");
							IsValid = false;
							IsLoaded = false;
							_paymentProcessingBaseData.PAYMENTPROCESSINGKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("PAYMENTPROCESSINGKEY",_paymentProcessingBaseData.PAYMENTPROCESSINGKEY );
						}

						//Mark it null if necessary
						if (IsEmptyValue(value))
						{
							_paymentProcessingBaseData.SetNull("PAYMENTPROCESSINGKEY");
						}
						else
						{
							_paymentProcessingBaseData.SetNotNull("PAYMENTPROCESSINGKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}) );
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Override method that can be used to Set the defaults of the data object without calling upon the database.
		/// </summary>
		public override void SetDefaultValues()
		{						
			_paymentProcessingBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
			_paymentProcessingBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
			_paymentProcessingBaseData.DESCRIPTION = Core.Business.NullDefault.StringDefault;
			_paymentProcessingBaseData.EFFECTIVEDATE = Core.Business.NullDefault.DateTimeDefault;
			_paymentProcessingBaseData.EXPIREDATE = Core.Business.NullDefault.DateTimeDefault;
			_paymentProcessingBaseData.MODBY = Core.Business.NullDefault.StringDefault;
			_paymentProcessingBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
			_paymentProcessingBaseData.NAME = Core.Business.NullDefault.StringDefault;
			_paymentProcessingBaseData.PAYMENTPROCESSINGKEY = Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		
		#endregion

	}
}

namespace Welririx.Cashiering
{

    /// <summary>
    /// A collection of <see cref="PaymentProcessing">PaymentProcessing</see> objects
    /// </summary>
    [Serializable()]
    public class PaymentProcessingCollection : PaymentProcessingCollectionBase, Welririx.Cashiering.IPaymentProcessingCollection
    {
        public PaymentProcessingCollection() : base()
        {
        }

        public PaymentProcessingCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

    }

}
