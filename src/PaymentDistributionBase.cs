namespace Welririx.Cashiering
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    /// This is the base class for PaymentDistributionBase.
    /// </summary>
    /// <remarks>
    /// The PaymentDistributionBase class represents the base component class for PaymentDistribution. 
    /// It provides all the basic methods and properties to interact with the data store.<br></br>
    /// The PaymentDistributionBase class is part of the product family Cashiering
    /// represents a table in the database.
    /// </remarks>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PaymentDistributionBase : Component, IPaymentDistributionBase
    {
        /// <summary>
        /// This is the ComponentData class for the PaymentDistributionBase class.
        /// </summary>
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class PaymentDistributionBaseData : Welririx.Core.Business.ComponentData<PaymentDistributionBaseData>
        {
            /// <summary>
            /// This is the member variable for the column that is the name of the user
            /// who initially added the record being serviced.
            /// </summary>
            public string ADDBY;
            
            /// <summary>
            /// This is the member variable for the column that is the timestamp value
            /// of when the record being serviced was originally added.
            /// </summary>
            public System.DateTime ADDDTTM;
            
            /// <summary>
            /// This is the member variable for the Charge column.
            /// </summary>
            public int CHGKEY;
            
            /// <summary>
            /// This is the member variable for the DistributionAmount column.
            /// </summary>
            public decimal DISTAMT;
            
            /// <summary>
            /// This is the member variable for the DrawerTransaction column.
            /// </summary>
            public int DRWRTRANNO;
            
            /// <summary>
            /// This is the member variable for the column that is the name of the last
            /// user to update (modify) the record being serviced.
            /// </summary>
            public string MODBY;
            
            /// <summary>
            /// This is the member variable for the column that is the timestamp value
            /// of when the record being serviced was last updated (modified).
            /// </summary>
            public System.DateTime MODDTTM;
            
            /// <summary>
            /// This is the member variable for the DistributionKey column.
            /// </summary>
            public int PAYDISTKEY;
            
            /// <summary>
            /// This is the member variable for the PaymentServerTransaction column.
            /// </summary>
            public int PAYSERVERTRANKEY;
            
            /// <summary>
            /// This is the member variable for the ReferenceDistribution column.
            /// </summary>
            public int REFPD;
            
            /// <summary>
            /// This is the member variable for the RegisterTransaction column.
            /// </summary>
            public int REGTRANNO;
            
            /// <summary>
            /// This is the member variable for the Status column.
            /// </summary>
            public string STATUS;

            /// <summary>
            /// This is the member variable for the TransactionType column.
            /// </summary>
            public string TRANTYPE;
            
            /// <summary>
            /// This is the member variable for the TransactionNumber column.
            /// </summary>
            public int TRNNO;

            /// <summary>
            /// This is the class constructor.
            /// </summary>
            public PaymentDistributionBaseData() : base(14) 
            {
            }

            /// <summary>
            /// This function returns the column ordinal by name.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int iColumnOrdinal = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY"  /*"AddedBy"*/:               iColumnOrdinal = 0; break;    //column name ADDBY uses schema.xml CommonId "AddedBy"
                    case "ADDDTTM"  /*"AddedDateTime"*/:           iColumnOrdinal = 1; break;    //column name ADDDTTM uses schema.xml CommonId "AddedDateTime"
                    case "CHGKEY"  /*"Charge"*/:               iColumnOrdinal = 2; break;    //column name CHGKEY uses schema.xml CommonId "Charge"
                    case "DISTAMT"  /*"DistributionAmount"*/:     iColumnOrdinal = 3; break;    //column name DISTAMT uses schema.xml CommonId "DistributionAmount"
                    case "DRWRTRANNO"  /*"DrawerTransaction"*/:      iColumnOrdinal = 4; break;    //column name DRWRTRANNO uses schema.xml CommonId "DrawerTransaction"
                    case "MODBY"  /*"LastModifiedBy"*/:          iColumnOrdinal = 5; break;    //column name MODBY uses schema.xml CommonId "LastModifiedBy"
                    case "MODDTTM"  /*"LastModifiedDateTime"*/:      iColumnOrdinal = 6; break;    //column name MODDTTM uses schema.xml CommonId "LastModifiedDateTime"
                    case "PAYDISTKEY"  /*"DistributionKey"*/:        iColumnOrdinal = 7; break;    //column name PAYDISTKEY uses schema.xml CommonId "DistributionKey"
                    case "PAYSERVERTRANKEY"  /*"PaymentServerTransaction"*/:
                                                                    iColumnOrdinal = 8; break;    //column name PAYSERVERTRANKEY uses schema.xml CommonId "PaymentServerTransaction"
                    case "REFPD"  /*"ReferenceDistribution"*/:       iColumnOrdinal = 9; break;    //column name REFPD uses schema.xml CommonId "ReferenceDistribution"
                    case "REGTRANNO"  /*"RegisterTransaction"*/:        iColumnOrdinal = 10; break;    //column name REGTRANNO uses schema.xml CommonId "RegisterTransaction"
                    case "STATUS"  /*"Status"*/:               iColumnOrdinal = 11; break;    //column name STATUS uses schema.xml CommonId "Status"
                    case "TRANTYPE"  /*"TransactionType"*/:        iColumnOrdinal = 12; break;    //column name TRANTYPE uses schema.xml CommonId "TransactionType"
                    case "TRNNO"  /*"TransactionNumber"*/:        iColumnOrdinal = 13; break;    //column name TRNNO uses schema.xml CommonId "TransactionNumber"
                }

                return iColumnOrdinal;
            }

            /// <summary>
            /// This function copies the from object into the to object.
            /// </summary>
            protected override void Copy(PaymentDistributionBaseData from, PaymentDistributionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHGKEY = from.CHGKEY;
                to.DISTAMT = from.DISTAMT;
                to.DRWRTRANNO = from.DRWRTRANNO;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PAYDISTKEY = from.PAYDISTKEY;
                to.PAYSERVERTRANKEY = from.PAYSERVERTRANKEY;
                to.REFPD = from.REFPD;
                to.REGTRANNO = from.REGTRANNO;
                to.STATUS = from.STATUS;
                to.TRANTYPE = from.TRANTYPE;
                to.TRNNO = from.TRNNO;
            }
        }

        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public PaymentDistributionBase() : base()
        {
            this.m_sTableName = "PAYMENTDISTRIBUTION";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "PAYDISTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("DRWRTRANNO", "DRWRTRANNO", "DRAWERTRANSACTION"));
            this.ParentLinkages.Add(new DBParentLinkage("PAYSERVERTRANKEY", "PAYSERVERTRANKEY", "PAYMENTSERVERTRANSACTION"));
            this.ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// This is the Serializer class constructor.
        /// </summary>
        public PaymentDistributionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "PAYMENTDISTRIBUTION";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "PAYDISTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("DRWRTRANNO", "DRWRTRANNO", "DRAWERTRANSACTION"));
            this.ParentLinkages.Add(new DBParentLinkage("PAYSERVERTRANKEY", "PAYSERVERTRANKEY", "PAYMENTSERVERTRANSACTION"));
            this.ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// This stores the singular schema table for this component, built from the xml definition file.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// This member stores the underlying data elements for this component.
        /// </summary>
        private PaymentDistributionBaseData _paymentDistributionBaseData = new PaymentDistributionBaseData();

        /// <summary>
        /// This is an auto generated property for the indexed field of Charge.
        /// </summary>
        public virtual ICharge Charge
        {
            get
            {
                if (this.CanAutoLoad("CHGKEY"))
                    this.LoadByKey();

                Welririx.Core.Result oCreateResult = null;
                IComponent oValue = null;
                if (_paymentDistributionBaseData.CHGKEY == NullDefault.IntDefault)
                {
                    _paymentDistributionBaseData.CHGKEY = 1;
                    _paymentDistributionBaseData.SetNotNull("CHGKEY");
                }

                oCreateResult = GetChild("Welririx.Cashiering.Charge", "Charge", ref oValue, true);
                if (oCreateResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)  // Is Not Created Yet
                    ((IChargeBase)((ICharge)oValue)).ChargeKey = _paymentDistributionBaseData.CHGKEY;
                else if (oValue != null)
                {
                    _paymentDistributionBaseData.CHGKEY = ((IChargeBase)((ICharge)oValue)).ChargeKey;
                    this.InternalOnPropertyChanged("CHGKEY", _paymentDistributionBaseData.CHGKEY);
                }

                return (ICharge)oValue;
            }

            set
            {
                if (this.CanAutoLoad("CHGKEY"))
                    this.LoadByKey();

                bool bPropertyChanged = false;
                if ((value == null && _paymentDistributionBaseData.CHGKEY != NullDefault.IntDefault) ||
                    (value != null && _paymentDistributionBaseData.CHGKEY != ((IChargeBase)(value)).ChargeKey))
                {
                    _paymentDistributionBaseData.SetDirty("CHGKEY");
                    bPropertyChanged = true;
                }

                if (value == null || ((IChargeBase)(value)).ChargeKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.Charge", "Charge");
                    _paymentDistributionBaseData.CHGKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.Charge", "Charge", value);
                    _paymentDistributionBaseData.CHGKEY = ((IChargeBase)(value)).ChargeKey;
                }

                _paymentDistributionBaseData.SetNotNull("CHGKEY");
                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("CHGKEY", _paymentDistributionBaseData.CHGKEY);
            }
        }

        /// <summary>
        /// This is an auto generated property for DistributionAmount.
        /// </summary>
        public virtual decimal DistributionAmount
        {
            get
            {
                if (this.CanAutoLoad("DISTAMT"))
                    this.LoadByKey();
            
                return _paymentDistributionBaseData.DISTAMT;
            }
            set
            {
                if (this.CanAutoLoad("DISTAMT"))
                    this.LoadByKey();
            
                bool bPropertyChanged = false;
            
                if (_paymentDistributionBaseData.DISTAMT != value)
                {
                    _paymentDistributionBaseData.SetDirty("DISTAMT");                    
                    bPropertyChanged = true;
                }
            
                if (IsEmptyValue(value))
                {
                    _paymentDistributionBaseData.SetNull("DISTAMT");
                    _paymentDistributionBaseData.DISTAMT = NullDefault.DecimalDefault;
                }
                else
                {
                    _paymentDistributionBaseData.SetNotNull("DISTAMT");
                    _paymentDistributionBaseData.DISTAMT = Math.Round(value, 4); 
                }

                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("DISTAMT", _paymentDistributionBaseData.DISTAMT);
            }
        }
        
        /// <summary>
        /// This is an auto generated property for DistributionKey.
        /// </summary>
        public virtual int DistributionKey
        {
            get
            {
                return _paymentDistributionBaseData.PAYDISTKEY;
            }
            set
            {
                bool bPropertyChanged = false;
                bool bKeyChanged = false;

                if (_paymentDistributionBaseData.PAYDISTKEY != value)
                {
                    _paymentDistributionBaseData.SetDirty("PAYDISTKEY");
                    bKeyChanged = true;
                    // Ensure the update Where clause uses the old value of the key.
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bPropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _paymentDistributionBaseData.SetNull("PAYDISTKEY");
                    _paymentDistributionBaseData.PAYDISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _paymentDistributionBaseData.SetNotNull("PAYDISTKEY");
                    _paymentDistributionBaseData.PAYDISTKEY = value;
                }

                if (bPropertyChanged)
                    NotifyParent();
                
                if (bKeyChanged)
                    this.InternalOnPropertyChanged("PAYDISTKEY", _paymentDistributionBaseData.PAYDISTKEY);
            }
        }

        /// <summary>
        /// This is an auto generated property for the indexed field of DrawerTransaction.
        /// </summary>
        public virtual IDrawerTransaction DrawerTransaction
        {
            get
            {
                if (this.CanAutoLoad("DRWRTRANNO"))
                    this.LoadByKey();

                Welririx.Core.Result oCreateResult = null;
                IComponent oValue = null;
                if (_paymentDistributionBaseData.DRWRTRANNO == NullDefault.IntDefault)
                {
                    _paymentDistributionBaseData.DRWRTRANNO = 1;
                    _paymentDistributionBaseData.SetNotNull("DRWRTRANNO");
                }

                oCreateResult = GetChild("Welririx.Cashiering.DrawerTransaction", "DrawerTransaction", ref oValue, true);
                if (oCreateResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)  // Is Not Created Yet
                    ((IDrawerTransactionBase)((IDrawerTransaction)oValue)).TransactionNumber = _paymentDistributionBaseData.DRWRTRANNO;
                else if (oValue != null)
                {
                    _paymentDistributionBaseData.DRWRTRANNO = ((IDrawerTransactionBase)((IDrawerTransaction)oValue)).TransactionNumber;
                    this.InternalOnPropertyChanged("DRWRTRANNO", _paymentDistributionBaseData.DRWRTRANNO);
                }

                return (IDrawerTransaction)oValue;
            }

            set
            {
                if (this.CanAutoLoad("DRWRTRANNO"))
                    this.LoadByKey();

                bool bPropertyChanged = false;
                if ((value == null && _paymentDistributionBaseData.DRWRTRANNO != NullDefault.IntDefault) ||
                    (value != null && _paymentDistributionBaseData.DRWRTRANNO != ((IDrawerTransactionBase)(value)).TransactionNumber))
                {
                    _paymentDistributionBaseData.SetDirty("DRWRTRANNO");
                    bPropertyChanged = true;
                }

                if (value == null || ((IDrawerTransactionBase)(value)).TransactionNumber == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.DrawerTransaction", "DrawerTransaction");
                    _paymentDistributionBaseData.DRWRTRANNO = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.DrawerTransaction", "DrawerTransaction", value);
                    _paymentDistributionBaseData.DRWRTRANNO = ((IDrawerTransactionBase)(value)).TransactionNumber;
                }

                _paymentDistributionBaseData.SetNotNull("DRWRTRANNO");
                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("DRWRTRANNO", _paymentDistributionBaseData.DRWRTRANNO);
            }
        }

        /// <summary>
        /// This is an auto generated property for the indexed field of PaymentServerTransaction.
        /// </summary>
        public virtual IPaymentServerTransaction PaymentServerTransaction
        {
            get
            {
                if (this.CanAutoLoad("PAYSERVERTRANKEY"))
                    this.LoadByKey();

                Welririx.Core.Result oCreateResult = null;
                IComponent oValue = null;
                if (_paymentDistributionBaseData.PAYSERVERTRANKEY == NullDefault.IntDefault)
                {
                    _paymentDistributionBaseData.PAYSERVERTRANKEY = 1;
                    _paymentDistributionBaseData.SetNotNull("PAYSERVERTRANKEY");
                }

                oCreateResult = GetChild("Welririx.Cashiering.PaymentServerTransaction", "PaymentServerTransaction", ref oValue, true);
                if (oCreateResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)  // Is Not Created Yet
                    ((IPaymentServerTransactionBase)((IPaymentServerTransaction)oValue)).PaymentServerTransactionKey = _paymentDistributionBaseData.PAYSERVERTRANKEY;
                else if (oValue != null)
                {
                    _paymentDistributionBaseData.PAYSERVERTRANKEY = ((IPaymentServerTransactionBase)((IPaymentServerTransaction)oValue)).PaymentServerTransactionKey;
                    this.InternalOnPropertyChanged("PAYSERVERTRANKEY", _paymentDistributionBaseData.PAYSERVERTRANKEY);
                }

                return (IPaymentServerTransaction)oValue;
            }

            set
            {
                if (this.CanAutoLoad("PAYSERVERTRANKEY"))
                    this.LoadByKey();

                bool bPropertyChanged = false;
                if ((value == null && _paymentDistributionBaseData.PAYSERVERTRANKEY != NullDefault.IntDefault) ||
                    (value != null && _paymentDistributionBaseData.PAYSERVERTRANKEY != ((IPaymentServerTransactionBase)(value)).PaymentServerTransactionKey))
                {
                    _paymentDistributionBaseData.SetDirty("PAYSERVERTRANKEY");
                    bPropertyChanged = true;
                }

                if (value == null || ((IPaymentServerTransactionBase)(value)).PaymentServerTransactionKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.PaymentServerTransaction", "PaymentServerTransaction");
                    _paymentDistributionBaseData.PAYSERVERTRANKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.PaymentServerTransaction", "PaymentServerTransaction", value);
                    _paymentDistributionBaseData.PAYSERVERTRANKEY = ((IPaymentServerTransactionBase)(value)).PaymentServerTransactionKey;
                }

                _paymentDistributionBaseData.SetNotNull("PAYSERVERTRANKEY");
                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("PAYSERVERTRANKEY", _paymentDistributionBaseData.PAYSERVERTRANKEY);
            }
        }

        /// <summary>
        /// This is an auto generated property for the indexed field of ReferenceDistribution.
        /// </summary>
        public virtual IPaymentDistribution ReferenceDistribution
        {
            get
            {
                if (this.CanAutoLoad("REFPD"))
                    this.LoadByKey();

                Welririx.Core.Result oCreateResult = null;
                IComponent oValue = null;
                if (_paymentDistributionBaseData.REFPD == NullDefault.IntDefault)
                {
                    _paymentDistributionBaseData.REFPD = 1;
                    _paymentDistributionBaseData.SetNotNull("REFPD");
                }

                oCreateResult = GetChild("Welririx.Cashiering.PaymentDistribution", "ReferenceDistribution", ref oValue, true);
                if (oCreateResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)  // Is Not Created Yet
                    ((IPaymentDistributionBase)((IPaymentDistribution)oValue)).DistributionKey = _paymentDistributionBaseData.REFPD;
                else if (oValue != null)
                {
                    _paymentDistributionBaseData.REFPD = ((IPaymentDistributionBase)((IPaymentDistribution)oValue)).DistributionKey;
                    this.InternalOnPropertyChanged("REFPD", _paymentDistributionBaseData.REFPD);
                }

                return (IPaymentDistribution)oValue;
            }

            set
            {
                if (this.CanAutoLoad("REFPD"))
                    this.LoadByKey();

                bool bPropertyChanged = false;
                if ((value == null && _paymentDistributionBaseData.REFPD != NullDefault.IntDefault) ||
                    (value != null && _paymentDistributionBaseData.REFPD != ((IPaymentDistributionBase)(value)).DistributionKey))
                {
                    _paymentDistributionBaseData.SetDirty("REFPD");
                    bPropertyChanged = true;
                }

                if (value == null || ((IPaymentDistributionBase)(value)).DistributionKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.PaymentDistribution", "ReferenceDistribution");
                    _paymentDistributionBaseData.REFPD = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.PaymentDistribution", "ReferenceDistribution", value);
                    _paymentDistributionBaseData.REFPD = ((IPaymentDistributionBase)(value)).DistributionKey;
                }

                _paymentDistributionBaseData.SetNotNull("REFPD");
                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("REFPD", _paymentDistributionBaseData.REFPD);
            }
        }

        /// <summary>
        /// This is an auto generated property for the indexed field of RegisterTransaction.
        /// </summary>
        public virtual IRegisterTransaction RegisterTransaction
        {
            get
            {
                if (this.CanAutoLoad("REGTRANNO"))
                    this.LoadByKey();

                Welririx.Core.Result oCreateResult = null;
                IComponent oValue = null;
                if (_paymentDistributionBaseData.REGTRANNO == NullDefault.IntDefault)
                {
                    _paymentDistributionBaseData.REGTRANNO = 1;
                    _paymentDistributionBaseData.SetNotNull("REGTRANNO");
                }

                oCreateResult = GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref oValue, true);
                if (oCreateResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)  // Is Not Created Yet
                    ((IRegisterTransactionBase)((IRegisterTransaction)oValue)).RegisterTransactionNumber = _paymentDistributionBaseData.REGTRANNO;
                else if (oValue != null)
                {
                    _paymentDistributionBaseData.REGTRANNO = ((IRegisterTransactionBase)((IRegisterTransaction)oValue)).RegisterTransactionNumber;
                    this.InternalOnPropertyChanged("REGTRANNO", _paymentDistributionBaseData.REGTRANNO);
                }

                return (IRegisterTransaction)oValue;
            }

            set
            {
                if (this.CanAutoLoad("REGTRANNO"))
                    this.LoadByKey();

                bool bPropertyChanged = false;
                if ((value == null && _paymentDistributionBaseData.REGTRANNO != NullDefault.IntDefault) ||
                    (value != null && _paymentDistributionBaseData.REGTRANNO != ((IRegisterTransactionBase)(value)).RegisterTransactionNumber))
                {
                    _paymentDistributionBaseData.SetDirty("REGTRANNO");
                    bPropertyChanged = true;
                }

                if (value == null || ((IRegisterTransactionBase)(value)).RegisterTransactionNumber == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction");
                    _paymentDistributionBaseData.REGTRANNO = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", value);
                    _paymentDistributionBaseData.REGTRANNO = ((IRegisterTransactionBase)(value)).RegisterTransactionNumber;
                }

                _paymentDistributionBaseData.SetNotNull("REGTRANNO");
                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("REGTRANNO", _paymentDistributionBaseData.REGTRANNO);
            }
        }

        /// <summary>
        /// This is an auto generated property for the Status member: TransactionStatus.
        /// </summary>
        /// <remarks>
        /// Transaction Status
        /// </remarks>
        public virtual TransactionStatus Status
        {
            get
            {
                if (this.CanAutoLoad("STATUS"))
                    this.LoadByKey();
                
                string sStatus = _paymentDistributionBaseData.STATUS;
                if (sStatus.Length == 0)
                    return TransactionStatus.NotSet;
                else
                    return (TransactionStatus)sStatus[0];
            }

            set
            {
                bool bPropertyChanged = false;
                if (this.CanAutoLoad("STATUS"))
                    this.LoadByKey();

                if (_paymentDistributionBaseData.STATUS != ((char)value).ToString())
                {
                    _paymentDistributionBaseData.SetDirty("STATUS");
                    bPropertyChanged = true;
                }

                if (value == TransactionStatus.NotSet)
                {
                    _paymentDistributionBaseData.SetNull("STATUS"); 
                    _paymentDistributionBaseData.STATUS = NullDefault.StringDefault;
                }
                else
                {
                    _paymentDistributionBaseData.SetNotNull("STATUS");
                    _paymentDistributionBaseData.STATUS = ((char)value).ToString();
                }

                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("STATUS", _paymentDistributionBaseData.STATUS);
            }
        }

        /// <summary>
        /// This is an auto generated property for TransactionNumber.
        /// </summary>
        public virtual int TransactionNumber
        {
            get
            {
                if (this.CanAutoLoad("TRNNO"))
                    this.LoadByKey();
            
                return _paymentDistributionBaseData.TRNNO;
            }
            set
            {
                if (this.CanAutoLoad("TRNNO"))
                    this.LoadByKey();
            
                bool bPropertyChanged = false;
            
                if (_paymentDistributionBaseData.TRNNO != value)
                {
                    _paymentDistributionBaseData.SetDirty("TRNNO");                    
                    bPropertyChanged = true;
                }
            
                if (IsEmptyValue(value))
                {
                    _paymentDistributionBaseData.SetNull("TRNNO");
                    _paymentDistributionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _paymentDistributionBaseData.SetNotNull("TRNNO");
                    _paymentDistributionBaseData.TRNNO = value; 
                }

                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("TRNNO", _paymentDistributionBaseData.TRNNO);
            }
        }

        /// <summary>
        /// This is an auto generated property for the TransactionType member: CashieringTransactionType.
        /// </summary>
        /// <remarks>
        /// Transaction Type for this Distribution
        /// </remarks>
        public virtual CashieringTransactionType TransactionType
        {
            get
            {
                if (this.CanAutoLoad("TRANTYPE"))
                    this.LoadByKey();
                
                string sTransactionType = _paymentDistributionBaseData.TRANTYPE;
                if (sTransactionType.Length == 0)
                    return CashieringTransactionType.NotSet;
                else
                    return (CashieringTransactionType)sTransactionType[0];
            }

            set
            {
                bool bPropertyChanged = false;
                if (this.CanAutoLoad("TRANTYPE"))
                    this.LoadByKey();

                if (_paymentDistributionBaseData.TRANTYPE != ((char)value).ToString())
                {
                    _paymentDistributionBaseData.SetDirty("TRANTYPE");
                    bPropertyChanged = true;
                }

                if (value == CashieringTransactionType.NotSet)
                {
                    _paymentDistributionBaseData.SetNull("TRANTYPE"); 
                    _paymentDistributionBaseData.TRANTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _paymentDistributionBaseData.SetNotNull("TRANTYPE");
                    _paymentDistributionBaseData.TRANTYPE = ((char)value).ToString();
                }

                if (bPropertyChanged)
                    this.InternalOnPropertyChanged("TRANTYPE", _paymentDistributionBaseData.TRANTYPE);
            }
        }

        /// <summary>
        /// This property returns the license based on product family.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }
        
        /// <summary>
        /// This property returns the underlying data.
        /// </summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DBMethod)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _paymentDistributionBaseData;
            }
        }
        
        /// <summary>
        /// Checks to make sure required fields are entered.
        /// </summary>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oPropertyResult = Welririx.Core.Result.Success;

            oResult = base.CheckAllRequired();

            if (this.IsNull("PAYDISTKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.None)
            {
                oResult = oResult.Add(new Result(326382925731883, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", "DistributionKey", "PaymentDistribution")));
            }

            if (this.DrawerTransaction != null)
                oPropertyResult = ((IComponent)this.DrawerTransaction).CheckRequiredIDs();

            if (((IComponent)this.DrawerTransaction).IsNullRec || this.IsNull("DRWRTRANNO") || !oPropertyResult.IsSuccess)
            {
                oResult = oResult.Add(oPropertyResult);
                oResult = oResult.Add(new Result(326382925731884, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", "DrawerTransaction", "PaymentDistribution")));
            }

            if (this.RegisterTransaction != null)
                oPropertyResult = ((IComponent)this.RegisterTransaction).CheckRequiredIDs();

            if (((IComponent)this.RegisterTransaction).IsNullRec || this.IsNull("REGTRANNO") || !oPropertyResult.IsSuccess)
            {
                oResult = oResult.Add(oPropertyResult);
                oResult = oResult.Add(new Result(326382925731885, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", "RegisterTransaction", "PaymentDistribution")));
            }

            if (this.IsNull("TRANTYPE"))
            {
                oResult = oResult.Add(new Result(326382925731886, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorRequired", "TransactionType", "PaymentDistribution")));
            }

            return oResult;    
        }

        /// <summary>
        /// Checks to make sure all reference properties are found in the database.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oPropertyResult = Welririx.Core.Result.Success;

            oResult = base.CheckChildrenInDatabase();

            if (this.Charge != null)
            {
                oPropertyResult = ((IComponent)this.Charge).CheckInDatabase();

                if (!oPropertyResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(326382925731887, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "Charge")));
                    oResult = oResult.Add(oPropertyResult);
                }
                else if (this.IsDirty("CHGKEY") && !((IComponent)this.Charge).IsEffective && ((IReadOnlyComponent)this.Charge).IsLoaded)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "Charge")));

                // Must touch property to check on next save.
                else
                    this.Charge = this.Charge;
            }

            if (this.DrawerTransaction != null)
            {
                oPropertyResult = ((IComponent)this.DrawerTransaction).CheckInDatabase();

                if (!oPropertyResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(326382925731888, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "DrawerTransaction")));
                    oResult = oResult.Add(oPropertyResult);
                }
                else if (this.IsDirty("DRWRTRANNO") && !((IComponent)this.DrawerTransaction).IsEffective && ((IReadOnlyComponent)this.DrawerTransaction).IsLoaded)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "DrawerTransaction")));

                // Must touch property to check on next save.
                else
                    this.DrawerTransaction = this.DrawerTransaction;
            }

            if (this.PaymentServerTransaction != null)
            {
                oPropertyResult = ((IComponent)this.PaymentServerTransaction).CheckInDatabase();

                if (!oPropertyResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(326382925731889, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "PaymentServerTransaction")));
                    oResult = oResult.Add(oPropertyResult);
                }
                else if (this.IsDirty("PAYSERVERTRANKEY") && !((IComponent)this.PaymentServerTransaction).IsEffective && ((IReadOnlyComponent)this.PaymentServerTransaction).IsLoaded)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "PaymentServerTransaction")));

                // Must touch property to check on next save.
                else
                    this.PaymentServerTransaction = this.PaymentServerTransaction;
            }

            if (this.ReferenceDistribution != null)
            {
                oPropertyResult = ((IComponent)this.ReferenceDistribution).CheckInDatabase();

                if (!oPropertyResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(326382925731890, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "ReferenceDistribution")));
                    oResult = oResult.Add(oPropertyResult);
                }
                else if (this.IsDirty("REFPD") && !((IComponent)this.ReferenceDistribution).IsEffective && ((IReadOnlyComponent)this.ReferenceDistribution).IsLoaded)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "ReferenceDistribution")));

                // Must touch property to check on next save.
                else
                    this.ReferenceDistribution = this.ReferenceDistribution;
            }

            if (this.RegisterTransaction != null)
            {
                oPropertyResult = ((IComponent)this.RegisterTransaction).CheckInDatabase();

                if (!oPropertyResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(326382925731891, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorInvalidRecord", "RegisterTransaction")));
                    oResult = oResult.Add(oPropertyResult);
                }
                else if (this.IsDirty("REGTRANNO") && !((IComponent)this.RegisterTransaction).IsEffective && ((IReadOnlyComponent)this.RegisterTransaction).IsLoaded)
                    oResult = oResult.Add(new Result(2029, ResultSeverity.ValidationError, base.LoadLocalString("Component_ErrorNotEffective", "RegisterTransaction")));

                // Must touch property to check on next save.
                else
                    this.RegisterTransaction = this.RegisterTransaction;
            }

            return oResult;    
        }
        
        /// <summary>
        /// This function gets the dataValue for the passed name using the get-accessor of the corresponding property.
        /// </summary>
        /// <returns>
        /// Returns the value for the passed name using the corresponding property's get-accessor.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch (name.ToUpper())
            {
                // fields
                case "ADDBY" /*"AddedBy"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM" /*"AddedDateTime"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.ADDDTTM;
                    break;
                }
                case "CHGKEY" /*"Charge"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.CHGKEY;
                    break;
                }
                case "DISTAMT" /*"DistributionAmount"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.DISTAMT;
                    break;
                }
                case "DRWRTRANNO" /*"DrawerTransaction"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.DRWRTRANNO;
                    break;
                }
                case "MODBY" /*"LastModifiedBy"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.MODBY;
                    break;
                }
                case "MODDTTM" /*"LastModifiedDateTime"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.MODDTTM;
                    break;
                }
                case "PAYDISTKEY" /*"DistributionKey"*/:   oReturnValue = _paymentDistributionBaseData.PAYDISTKEY; break;
                case "PAYSERVERTRANKEY" /*"PaymentServerTransaction"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.PAYSERVERTRANKEY;
                    break;
                }
                case "REFPD" /*"ReferenceDistribution"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.REFPD;
                    break;
                }
                case "REGTRANNO" /*"RegisterTransaction"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.REGTRANNO;
                    break;
                }
                case "STATUS" /*"Status"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.STATUS;
                    break;
                }
                case "TRANTYPE" /*"TransactionType"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.TRANTYPE;
                    break;
                }
                case "TRNNO" /*"TransactionNumber"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    
                    oReturnValue = _paymentDistributionBaseData.TRNNO;
                    break;
                }

                default:
                {
                    oReturnValue = base.GetDataValue(name);
                    break;
                }
            }
            
            return oReturnValue;
        }
        
        /// <summary> 
        /// This function exists to break a circular dependency that is resolved
        /// when the parser is first applied.  It should not be called when the objects
        /// are first loaded. 
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            //l1
            if(!oFKRelationships.ContainsKey("FK_PAYDIST_CHGKEY1"))
            {
                CRelation oFKR_FK_PAYDIST_CHGKEY1 = new CRelation();
                oFKR_FK_PAYDIST_CHGKEY1.Name = "FK_PAYDIST_CHGKEY";
                oFKR_FK_PAYDIST_CHGKEY1.FromProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
                oFKR_FK_PAYDIST_CHGKEY1.FromKey = "CHGKEY";
                oFKR_FK_PAYDIST_CHGKEY1.ToProdFamAndTable = "Cashiering.CHARGE";
                oFKR_FK_PAYDIST_CHGKEY1.ToKey = "CHARGEKEY";
                oFKR_FK_PAYDIST_CHGKEY1.CommonID = "PayDistChgKey";
                oFKRelationships.Add("FK_PAYDIST_CHGKEY1", oFKR_FK_PAYDIST_CHGKEY1);
            }

            //l2
            if(!oFKRelationships.ContainsKey("FK_PAYDIST_DRWRTRANNO1"))
            {
                CRelation oFKR_FK_PAYDIST_DRWRTRANNO1 = new CRelation();
                oFKR_FK_PAYDIST_DRWRTRANNO1.Name = "FK_PAYDIST_DRWRTRANNO";
                oFKR_FK_PAYDIST_DRWRTRANNO1.FromProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
                oFKR_FK_PAYDIST_DRWRTRANNO1.FromKey = "DRWRTRANNO";
                oFKR_FK_PAYDIST_DRWRTRANNO1.ToProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oFKR_FK_PAYDIST_DRWRTRANNO1.ToKey = "DRWRTRANNO";
                oFKR_FK_PAYDIST_DRWRTRANNO1.CommonID = "PaymentDistributions";
                oFKRelationships.Add("FK_PAYDIST_DRWRTRANNO1", oFKR_FK_PAYDIST_DRWRTRANNO1);
            }

            //l3
            if(!oFKRelationships.ContainsKey("FK_PAYDIST_PAYSERVERTRANSKEY1"))
            {
                CRelation oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1 = new CRelation();
                oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1.Name = "FK_PAYDIST_PAYSERVERTRANSKEY";
                oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1.FromProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
                oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1.FromKey = "PAYSERVERTRANKEY";
                oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1.ToProdFamAndTable = "Cashiering.PAYMENTSERVERTRANSACTION";
                oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1.ToKey = "PAYSERVERTRANKEY";
                oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1.CommonID = "PaymentDistribution_PayServerTrans";
                oFKRelationships.Add("FK_PAYDIST_PAYSERVERTRANSKEY1", oFKR_FK_PAYDIST_PAYSERVERTRANSKEY1);
            }

            //l4
            if(!oFKRelationships.ContainsKey("FK_PAYMENTDISTRIBUTION_REF1"))
            {
                CRelation oFKR_FK_PAYMENTDISTRIBUTION_REF1 = new CRelation();
                oFKR_FK_PAYMENTDISTRIBUTION_REF1.Name = "FK_PAYMENTDISTRIBUTION_REF";
                oFKR_FK_PAYMENTDISTRIBUTION_REF1.FromProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
                oFKR_FK_PAYMENTDISTRIBUTION_REF1.FromKey = "REFPD";
                oFKR_FK_PAYMENTDISTRIBUTION_REF1.ToProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
                oFKR_FK_PAYMENTDISTRIBUTION_REF1.ToKey = "PAYDISTKEY";
                oFKR_FK_PAYMENTDISTRIBUTION_REF1.CommonID = "PaymentDistributionRefDis";
                oFKRelationships.Add("FK_PAYMENTDISTRIBUTION_REF1", oFKR_FK_PAYMENTDISTRIBUTION_REF1);
            }

            //l5
            if(!oFKRelationships.ContainsKey("FK_PAYDIST_REGTRANNO1"))
            {
                CRelation oFKR_FK_PAYDIST_REGTRANNO1 = new CRelation();
                oFKR_FK_PAYDIST_REGTRANNO1.Name = "FK_PAYDIST_REGTRANNO";
                oFKR_FK_PAYDIST_REGTRANNO1.FromProdFamAndTable = "Cashiering.PAYMENTDISTRIBUTION";
                oFKR_FK_PAYDIST_REGTRANNO1.FromKey = "REGTRANNO";
                oFKR_FK_PAYDIST_REGTRANNO1.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
                oFKR_FK_PAYDIST_REGTRANNO1.ToKey = "REGTRANNO";
                oFKR_FK_PAYDIST_REGTRANNO1.CommonID = "PaymentDistributions";
                oFKRelationships.Add("FK_PAYDIST_REGTRANNO1", oFKR_FK_PAYDIST_REGTRANNO1);
            }

            return oResult;
        }

        
        /// <summary>
        /// This function returns the SchemaTable for this component.
        /// </summary>        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (PaymentDistributionBase.m_SchemaTable == null)
            {
                lock (PaymentDistributionBase.m_SchemaTableSync)
                {
                    if (PaymentDistributionBase.m_SchemaTable == null)
                    {
                        //@formatter:off
						// Generated Code										
						// t1
						oTable = new SchemaTable();
						oTable.Name = "PAYMENTDISTRIBUTION";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "PaymentDistribution";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.PaymentDistribution";
						oTable.TableType = (TableType)'T';

						//t1l1
						SchemaColumn oc_ADDBY = new SchemaColumn();
						oc_ADDBY.Name = "ADDBY";
						oc_ADDBY.CommonID = "AddedBy";
						oc_ADDBY.DataType = "V";
						oc_ADDBY.ParentObject = oTable;
						oc_ADDBY.Length = (Int16)30;
						oc_ADDBY.UseSearchOrder = (Int16)0;
						oc_ADDBY.ShowSearchOrder = (Int16)0;
						oc_ADDBY.DefaultValue = "";
						oc_ADDBY.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oc_ADDBY);

						//t1l2
						SchemaColumn oc_ADDDTTM = new SchemaColumn();
						oc_ADDDTTM.Name = "ADDDTTM";
						oc_ADDDTTM.CommonID = "AddedDateTime";
						oc_ADDDTTM.DataType = "T";
						oc_ADDDTTM.ParentObject = oTable;
						oc_ADDDTTM.Length = (Int16)0;
						oc_ADDDTTM.UseSearchOrder = (Int16)0;
						oc_ADDDTTM.ShowSearchOrder = (Int16)0;
						oc_ADDDTTM.DefaultValue = "GETDATE()";
						oc_ADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oc_ADDDTTM);

						//t1l3
						SchemaColumn oc_CHGKEY = new SchemaColumn();
						oc_CHGKEY.Name = "CHGKEY";
						oc_CHGKEY.CommonID = "Charge";
						oc_CHGKEY.DataType = "I";
						oc_CHGKEY.ParentObject = oTable;
						oc_CHGKEY.Length = (Int16)0;
						oc_CHGKEY.UseSearchOrder = (Int16)0;
						oc_CHGKEY.ShowSearchOrder = (Int16)0;
						oc_CHGKEY.DefaultValue = "1";
						oc_CHGKEY.HasCheckConstraint = false;
						oc_CHGKEY.FKey = "Cashiering.CHARGE";
						oc_CHGKEY.FKeyAsCommonID = "Cashiering.Charge";
						oc_CHGKEY.FKeyColName = "CHARGEKEY"; 

						oTable.Columns.Add("CHGKEY", oc_CHGKEY);

						//t1l4
						SchemaColumn oc_DISTAMT = new SchemaColumn();
						oc_DISTAMT.Name = "DISTAMT";
						oc_DISTAMT.CommonID = "DistributionAmount";
						oc_DISTAMT.DataType = "C";
						oc_DISTAMT.ParentObject = oTable;
						oc_DISTAMT.Length = (Int16)0;
						oc_DISTAMT.UseSearchOrder = (Int16)0;
						oc_DISTAMT.ShowSearchOrder = (Int16)0;
						oc_DISTAMT.DefaultValue = "";
						oc_DISTAMT.HasCheckConstraint = false;

						oTable.Columns.Add("DISTAMT", oc_DISTAMT);

						//t1l5
						SchemaColumn oc_PAYDISTKEY = new SchemaColumn();
						oc_PAYDISTKEY.Name = "PAYDISTKEY";
						oc_PAYDISTKEY.CommonID = "DistributionKey";
						oc_PAYDISTKEY.DataType = "I";
						oc_PAYDISTKEY.ParentObject = oTable;
						oc_PAYDISTKEY.Length = (Int16)0;
						oc_PAYDISTKEY.UseSearchOrder = (Int16)0;
						oc_PAYDISTKEY.ShowSearchOrder = (Int16)0;
						oc_PAYDISTKEY.DefaultValue = "";
						oc_PAYDISTKEY.HasCheckConstraint = false;
						oc_PAYDISTKEY.Key = "PRIMARY";

						oc_PAYDISTKEY.RefTable = "ZEQ_PAYMENTDISTRIBUTION";
						oTable.PrimaryKeyColl.Add("PAYDISTKEY");

						oTable.Columns.Add("PAYDISTKEY", oc_PAYDISTKEY);

						//t1l6
						SchemaColumn oc_DRWRTRANNO = new SchemaColumn();
						oc_DRWRTRANNO.Name = "DRWRTRANNO";
						oc_DRWRTRANNO.CommonID = "DrawerTransaction";
						oc_DRWRTRANNO.DataType = "I";
						oc_DRWRTRANNO.ParentObject = oTable;
						oc_DRWRTRANNO.Length = (Int16)0;
						oc_DRWRTRANNO.UseSearchOrder = (Int16)0;
						oc_DRWRTRANNO.ShowSearchOrder = (Int16)0;
						oc_DRWRTRANNO.DefaultValue = "1";
						oc_DRWRTRANNO.HasCheckConstraint = false;
						oc_DRWRTRANNO.FKey = "Cashiering.DRAWERTRANSACTION";
						oc_DRWRTRANNO.FKeyAsCommonID = "Cashiering.DrawerTransaction";
						oc_DRWRTRANNO.FKeyColName = "DRWRTRANNO"; 

						oTable.Columns.Add("DRWRTRANNO", oc_DRWRTRANNO);

						//t1l7
						SchemaColumn oc_MODBY = new SchemaColumn();
						oc_MODBY.Name = "MODBY";
						oc_MODBY.CommonID = "LastModifiedBy";
						oc_MODBY.DataType = "V";
						oc_MODBY.ParentObject = oTable;
						oc_MODBY.Length = (Int16)30;
						oc_MODBY.UseSearchOrder = (Int16)0;
						oc_MODBY.ShowSearchOrder = (Int16)0;
						oc_MODBY.DefaultValue = "";
						oc_MODBY.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oc_MODBY);

						//t1l8
						SchemaColumn oc_MODDTTM = new SchemaColumn();
						oc_MODDTTM.Name = "MODDTTM";
						oc_MODDTTM.CommonID = "LastModifiedDateTime";
						oc_MODDTTM.DataType = "T";
						oc_MODDTTM.ParentObject = oTable;
						oc_MODDTTM.Length = (Int16)0;
						oc_MODDTTM.UseSearchOrder = (Int16)0;
						oc_MODDTTM.ShowSearchOrder = (Int16)0;
						oc_MODDTTM.DefaultValue = "";
						oc_MODDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oc_MODDTTM);

						//t1l9
						SchemaColumn oc_PAYSERVERTRANKEY = new SchemaColumn();
						oc_PAYSERVERTRANKEY.Name = "PAYSERVERTRANKEY";
						oc_PAYSERVERTRANKEY.CommonID = "PaymentServerTransaction";
						oc_PAYSERVERTRANKEY.DataType = "I";
						oc_PAYSERVERTRANKEY.ParentObject = oTable;
						oc_PAYSERVERTRANKEY.Length = (Int16)0;
						oc_PAYSERVERTRANKEY.UseSearchOrder = (Int16)0;
						oc_PAYSERVERTRANKEY.ShowSearchOrder = (Int16)0;
						oc_PAYSERVERTRANKEY.DefaultValue = "1";
						oc_PAYSERVERTRANKEY.HasCheckConstraint = false;
						oc_PAYSERVERTRANKEY.FKey = "Cashiering.PAYMENTSERVERTRANSACTION";
						oc_PAYSERVERTRANKEY.FKeyAsCommonID = "Cashiering.PaymentServerTransaction";
						oc_PAYSERVERTRANKEY.FKeyColName = "PAYSERVERTRANKEY"; 

						oTable.Columns.Add("PAYSERVERTRANKEY", oc_PAYSERVERTRANKEY);

						//t1l10
						SchemaColumn oc_REFPD = new SchemaColumn();
						oc_REFPD.Name = "REFPD";
						oc_REFPD.CommonID = "ReferenceDistribution";
						oc_REFPD.DataType = "I";
						oc_REFPD.ParentObject = oTable;
						oc_REFPD.Length = (Int16)0;
						oc_REFPD.UseSearchOrder = (Int16)0;
						oc_REFPD.ShowSearchOrder = (Int16)0;
						oc_REFPD.DefaultValue = "1";
						oc_REFPD.HasCheckConstraint = false;
						oc_REFPD.FKey = "Cashiering.PAYMENTDISTRIBUTION";
						oc_REFPD.FKeyAsCommonID = "Cashiering.PaymentDistribution";
						oc_REFPD.FKeyColName = "PAYDISTKEY"; 

						oTable.Columns.Add("REFPD", oc_REFPD);

						//t1l11
						SchemaColumn oc_REGTRANNO = new SchemaColumn();
						oc_REGTRANNO.Name = "REGTRANNO";
						oc_REGTRANNO.CommonID = "RegisterTransaction";
						oc_REGTRANNO.DataType = "I";
						oc_REGTRANNO.ParentObject = oTable;
						oc_REGTRANNO.Length = (Int16)0;
						oc_REGTRANNO.UseSearchOrder = (Int16)0;
						oc_REGTRANNO.ShowSearchOrder = (Int16)0;
						oc_REGTRANNO.DefaultValue = "1";
						oc_REGTRANNO.HasCheckConstraint = false;
						oc_REGTRANNO.FKey = "Cashiering.REGISTERTRANSACTION";
						oc_REGTRANNO.FKeyAsCommonID = "Cashiering.RegisterTransaction";
						oc_REGTRANNO.FKeyColName = "REGTRANNO"; 

						oTable.Columns.Add("REGTRANNO", oc_REGTRANNO);

						//t1l12
						SchemaColumn oc_STATUS = new SchemaColumn();
						oc_STATUS.Name = "STATUS";
						oc_STATUS.CommonID = "Status";
						oc_STATUS.DataType = "V";
						oc_STATUS.ParentObject = oTable;
						oc_STATUS.Length = (Int16)1;
						oc_STATUS.UseSearchOrder = (Int16)0;
						oc_STATUS.ShowSearchOrder = (Int16)0;
						oc_STATUS.DefaultValue = "P";
						oc_STATUS.HasCheckConstraint = true;

						oTable.Columns.Add("STATUS", oc_STATUS);

						//t1l13
						SchemaColumn oc_TRNNO = new SchemaColumn();
						oc_TRNNO.Name = "TRNNO";
						oc_TRNNO.CommonID = "TransactionNumber";
						oc_TRNNO.DataType = "I";
						oc_TRNNO.ParentObject = oTable;
						oc_TRNNO.Length = (Int16)0;
						oc_TRNNO.UseSearchOrder = (Int16)0;
						oc_TRNNO.ShowSearchOrder = (Int16)0;
						oc_TRNNO.DefaultValue = "";
						oc_TRNNO.HasCheckConstraint = false;

						oTable.Columns.Add("TRNNO", oc_TRNNO);

						//t1l14
						SchemaColumn oc_TRANTYPE = new SchemaColumn();
						oc_TRANTYPE.Name = "TRANTYPE";
						oc_TRANTYPE.CommonID = "TransactionType";
						oc_TRANTYPE.DataType = "V";
						oc_TRANTYPE.ParentObject = oTable;
						oc_TRANTYPE.Length = (Int16)4;
						oc_TRANTYPE.UseSearchOrder = (Int16)0;
						oc_TRANTYPE.ShowSearchOrder = (Int16)0;
						oc_TRANTYPE.DefaultValue = "C";
						oc_TRANTYPE.HasCheckConstraint = true;

						oTable.Columns.Add("TRANTYPE", oc_TRANTYPE);


						 //@formatter:on
						// End Generated Code
						PaymentDistributionBase.m_SchemaTable = oTable;
					}
				}
            }

            oTable = PaymentDistributionBase.m_SchemaTable;

            return oResult;
        }
        
        /// <summary> 
        /// This function exists to support schemas with multiple object types, typically child objects.  It should not be called when the objects
        /// are first loaded.
        /// </summary>        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default: return null;
            }

        }
        
        /// <summary>
        /// This function returns the SchemaTable for this component.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            oTable = null;
            oResult = PaymentDistributionBase.GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);

            return oResult;
        }
        
        /// <summary>
        /// This function sets the value for the passed name using the corresponding property's set-accessor.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                // fields

                case "ADDBY" /*"AddedBy"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is string)
                    {
                        if (((string)value) != _paymentDistributionBaseData.ADDBY)
                        {
                            _paymentDistributionBaseData.SetDirty("ADDBY");
                            _paymentDistributionBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", _paymentDistributionBaseData.ADDBY); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        
                    break;
                }
                case "ADDDTTM" /*"AddedDateTime"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _paymentDistributionBaseData.ADDDTTM)
                        {
                            _paymentDistributionBaseData.SetDirty("ADDDTTM");
                            _paymentDistributionBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _paymentDistributionBaseData.ADDDTTM); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        
                    break;
                }
                case "CHGKEY" /*"Charge"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.CHGKEY)
                        {
                            _paymentDistributionBaseData.SetDirty("CHGKEY");
                            _paymentDistributionBaseData.CHGKEY = (int)value;
                            this.InternalOnPropertyChanged("CHGKEY", _paymentDistributionBaseData.CHGKEY); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("CHGKEY");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("CHGKEY");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
                    break;
                }
                case "DISTAMT" /*"DistributionAmount"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is decimal)
                    {
                        if (((decimal)value) != _paymentDistributionBaseData.DISTAMT)
                        {
                            _paymentDistributionBaseData.SetDirty("DISTAMT");
                            _paymentDistributionBaseData.DISTAMT = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("DISTAMT", _paymentDistributionBaseData.DISTAMT);
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("DISTAMT");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("DISTAMT");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
        
                    break;
                }
                case "DRWRTRANNO" /*"DrawerTransaction"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.DRWRTRANNO)
                        {
                            _paymentDistributionBaseData.SetDirty("DRWRTRANNO");
                            _paymentDistributionBaseData.DRWRTRANNO = (int)value;
                            this.InternalOnPropertyChanged("DRWRTRANNO", _paymentDistributionBaseData.DRWRTRANNO); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("DRWRTRANNO");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("DRWRTRANNO");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
                    break;
                }
                case "MODBY" /*"LastModifiedBy"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is string)
                    {
                        if (((string)value) != _paymentDistributionBaseData.MODBY)
                        {
                            _paymentDistributionBaseData.SetDirty("MODBY");
                            _paymentDistributionBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", _paymentDistributionBaseData.MODBY); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        
                    break;
                }
                case "MODDTTM" /*"LastModifiedDateTime"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _paymentDistributionBaseData.MODDTTM)
                        {
                            _paymentDistributionBaseData.SetDirty("MODDTTM");
                            _paymentDistributionBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _paymentDistributionBaseData.MODDTTM); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        
                    break;
                }
                case "PAYDISTKEY" /*"DistributionKey"*/:   
                {
                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.PAYDISTKEY)
                        {
                            _paymentDistributionBaseData.SetDirty("PAYDISTKEY");
                            // Ensure the update Where clause uses the old value of the key.
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _paymentDistributionBaseData.PAYDISTKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("PAYDISTKEY", _paymentDistributionBaseData.PAYDISTKEY); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("PAYDISTKEY");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("PAYDISTKEY");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
                    break;
                }
                case "PAYSERVERTRANKEY" /*"PaymentServerTransaction"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.PAYSERVERTRANKEY)
                        {
                            _paymentDistributionBaseData.SetDirty("PAYSERVERTRANKEY");
                            _paymentDistributionBaseData.PAYSERVERTRANKEY = (int)value;
                            this.InternalOnPropertyChanged("PAYSERVERTRANKEY", _paymentDistributionBaseData.PAYSERVERTRANKEY); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("PAYSERVERTRANKEY");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("PAYSERVERTRANKEY");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
                    break;
                }
                case "REFPD" /*"ReferenceDistribution"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.REFPD)
                        {
                            _paymentDistributionBaseData.SetDirty("REFPD");
                            _paymentDistributionBaseData.REFPD = (int)value;
                            this.InternalOnPropertyChanged("REFPD", _paymentDistributionBaseData.REFPD); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("REFPD");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("REFPD");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
                    break;
                }
                case "REGTRANNO" /*"RegisterTransaction"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.REGTRANNO)
                        {
                            _paymentDistributionBaseData.SetDirty("REGTRANNO");
                            _paymentDistributionBaseData.REGTRANNO = (int)value;
                            this.InternalOnPropertyChanged("REGTRANNO", _paymentDistributionBaseData.REGTRANNO); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("REGTRANNO");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("REGTRANNO");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
                    break;
                }
                case "STATUS" /*"Status"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is TransactionStatus)
                        this.SetProperty("Status", value);
                    else if (value is string)
                    {
                        if (((string)value) != _paymentDistributionBaseData.STATUS)
                        {
                            _paymentDistributionBaseData.SetDirty("STATUS");
                            _paymentDistributionBaseData.STATUS = (string)value;
                            this.InternalOnPropertyChanged("STATUS", _paymentDistributionBaseData.STATUS); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("STATUS");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("STATUS");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        
                    break;
                }
                case "TRANTYPE" /*"TransactionType"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is CashieringTransactionType)
                        this.SetProperty("TransactionType", value);
                    else if (value is string)
                    {
                        if (((string)value) != _paymentDistributionBaseData.TRANTYPE)
                        {
                            _paymentDistributionBaseData.SetDirty("TRANTYPE");
                            _paymentDistributionBaseData.TRANTYPE = (string)value;
                            this.InternalOnPropertyChanged("TRANTYPE", _paymentDistributionBaseData.TRANTYPE); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("TRANTYPE");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("TRANTYPE");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        
                    break;
                }
                case "TRNNO" /*"TransactionNumber"*/:   
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if (((int)value) != _paymentDistributionBaseData.TRNNO)
                        {
                            _paymentDistributionBaseData.SetDirty("TRNNO");
                            _paymentDistributionBaseData.TRNNO = (int)value;
                            this.InternalOnPropertyChanged("TRNNO", _paymentDistributionBaseData.TRNNO); 
                        }

                        if (IsEmptyValue(value))
                        {
                            _paymentDistributionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _paymentDistributionBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        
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
        /// This function sets all the default values for the PaymentDistributionBase.
        /// </summary>
        public override void SetDefaultValues()
        {
            _paymentDistributionBaseData.ADDBY = NullDefault.StringDefault;
            _paymentDistributionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _paymentDistributionBaseData.CHGKEY = NullDefault.IntDefault;
            _paymentDistributionBaseData.DISTAMT = NullDefault.DecimalDefault;
            _paymentDistributionBaseData.DRWRTRANNO = NullDefault.IntDefault;
            _paymentDistributionBaseData.MODBY = NullDefault.StringDefault;
            _paymentDistributionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _paymentDistributionBaseData.PAYDISTKEY = NullDefault.IntDefault;
            _paymentDistributionBaseData.PAYSERVERTRANKEY = NullDefault.IntDefault;
            _paymentDistributionBaseData.REFPD = NullDefault.IntDefault;
            _paymentDistributionBaseData.REGTRANNO = NullDefault.IntDefault;
            _paymentDistributionBaseData.STATUS = "P";
            _paymentDistributionBaseData.TRANTYPE = "C";
            _paymentDistributionBaseData.TRNNO = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        private static object m_SchemaTableSync = new object();
    }
}
