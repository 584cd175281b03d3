namespace Welririx.Cashiering
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using System.Web.Services;
    using System.Security.Permissions;

	/// <summary>
	/// Business component generated from database table CHECKVALIDATION
    /// <para />Table Description - CheckValidation (Info: BillingCommon.Cashiering.ClientOnly)
	/// </summary>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class CheckValidationBase : Component, ICheckValidationBase
    {
        /// <summary>
        /// <para>
        ///     This ComponentData inner-class is used by auto-generated ADO.NET Entity Framework style
        ///     querying modules and this area of the code should be treated like internal class data.
        /// </para>
        /// </summary>
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class CheckValidationBaseData : ComponentData<CheckValidationBaseData>
        {
            /// <summary>
            /// Database column ADDBY
            /// <para/>Comment Not Available
            /// </summary>
            public string ADDBY;
            /// <summary>
            /// Database column ADDDTTM
            /// <para/>Comment Not Available
            /// </summary>
            public DateTime ADDDTTM;
            /// <summary>
            /// Database column BANKABANBR
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKABANBR;
            /// <summary>
            /// Database column BANKADDR1
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKADDR1;
            /// <summary>
            /// Database column BANKADDR2
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKADDR2;
            /// <summary>
            /// Database column BANKADDR3
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKADDR3;
            /// <summary>
            /// Database column BANKCODE
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKCODE;
            /// <summary>
            /// Database column BANKDELFLAG
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKDELFLAG;
            /// <summary>
            /// Database column BANKFAX
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKFAX;
            /// <summary>
            /// Database column BANKNAME
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKNAME;
            /// <summary>
            /// Database column BANKPHONE
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKPHONE;
            /// <summary>
            /// Database column BANKRECORD
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKRECORD;
            /// <summary>
            /// Database column BANKREPNAME
            /// <para/>Comment Not Available
            /// </summary>
            public string BANKREPNAME;
            /// <summary>
            /// Database column BANKUPDATEDTTM
            /// <para/>Comment Not Available
            /// </summary>
            public DateTime BANKUPDATEDTTM;
            /// <summary>
            /// Database column CHECKVALIDATIONKEY
            /// <para/>Comment Not Available
            /// </summary>
            public int CHECKVALIDATIONKEY;
            /// <summary>
            /// Database column MODBY
            /// <para/>Comment Not Available
            /// </summary>
            public string MODBY;
            /// <summary>
            /// Database column MODDTTM
            /// <para/>Comment Not Available
            /// </summary>
            public DateTime MODDTTM;
            /// <summary>
            /// <para>
            ///     Initializes a new instance of the CheckValidationBaseData class.
            /// </para>
            /// </summary>
            public CheckValidationBaseData()
                : base(17)
            {
            }
            /// <summary>
            /// <para>
            ///     Get the zero based ordinal index of a column in this componentdata class.
            /// </para>
            /// </summary>
            /// <param name="name">The column name to locate</param>
            /// <returns>Zero based ordinal index (-1 means nowhere did it find a column by the string name given)</returns>
            public override int GetColumnIndex(string name)
            {
                int iReturn = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iReturn = 0;
                        break;
                    case "ADDDTTM":
                        iReturn = 1;
                        break;
                    case "BANKABANBR":
                        iReturn = 2;
                        break;
                    case "BANKADDR1":
                        iReturn = 3;
                        break;
                    case "BANKADDR2":
                        iReturn = 4;
                        break;
                    case "BANKADDR3":
                        iReturn = 5;
                        break;
                    case "BANKCODE":
                        iReturn = 6;
                        break;
                    case "BANKDELFLAG":
                        iReturn = 7;
                        break;
                    case "BANKFAX":
                        iReturn = 8;
                        break;
                    case "BANKNAME":
                        iReturn = 9;
                        break;
                    case "BANKPHONE":
                        iReturn = 10;
                        break;
                    case "BANKRECORD":
                        iReturn = 11;
                        break;
                    case "BANKREPNAME":
                        iReturn = 12;
                        break;
                    case "BANKUPDATEDTTM":
                        iReturn = 13;
                        break;
                    case "CHECKVALIDATIONKEY":
                        iReturn = 14;
                        break;
                    case "MODBY":
                        iReturn = 15;
                        break;
                    case "MODDTTM":
                        iReturn = 16;
                        break;
                }
                return iReturn;
            }
            /// <summary>
            /// Copy one instance to another
            /// </summary>
            /// <param name="from">Copy values from this instance.</param>
            /// <param name="to">Copy values to this instance.</param>
            protected override void Copy(CheckValidationBaseData from, CheckValidationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BANKABANBR = from.BANKABANBR;
                to.BANKADDR1 = from.BANKADDR1;
                to.BANKADDR2 = from.BANKADDR2;
                to.BANKADDR3 = from.BANKADDR3;
                to.BANKCODE = from.BANKCODE;
                to.BANKDELFLAG = from.BANKDELFLAG;
                to.BANKFAX = from.BANKFAX;
                to.BANKNAME = from.BANKNAME;
                to.BANKPHONE = from.BANKPHONE;
                to.BANKRECORD = from.BANKRECORD;
                to.BANKREPNAME = from.BANKREPNAME;
                to.BANKUPDATEDTTM = from.BANKUPDATEDTTM;
                to.CHECKVALIDATIONKEY = from.CHECKVALIDATIONKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        CheckValidationBaseData _checkValidationBaseData = new CheckValidationBaseData();

        /// <summary>
        /// Static cache of the schema table.  We only need 1 per component class, so store it here.
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        /// <summary>
        /// Synchronization object for locking, so that initializing the m_SchemaTable static variable
        /// is generally thread safe.
        /// </summary>
        static private object m_SchemaTableSync = new object();
        /// <summary>
        /// <para>
        ///     Initializes a new instance of the CheckValidationBase class.
        /// </para>
        /// </summary>
        public CheckValidationBase() : base()
        {
            m_sTableName = @"CHECKVALIDATION";
            this.KeyColumns.Add(new DBRef(@"CHECKVALIDATION", @"CHECKVALIDATIONKEY"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// <para>
        ///     Initializes a new instance of the CheckValidationBase class.
        /// </para>
        /// </summary>
        /// <param name="info">Serialization information from the framework</param>
        /// <param name="context">Streaming context from the framework</param>
        public CheckValidationBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = @"CHECKVALIDATION";
            this.KeyColumns.Add(new DBRef(@"CHECKVALIDATION", @"CHECKVALIDATIONKEY"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Database column BANKADDR1
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankAddress1 
        {
            get
            {
                if (CanAutoLoad("BANKADDR1")) LoadByKey();
                return _checkValidationBaseData.BANKADDR1 ;
            }
            set
            {
                if (CanAutoLoad("BANKADDR1")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKADDR1 != value)
                {
                    _checkValidationBaseData.SetDirty("BANKADDR1");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKADDR1");
                    _checkValidationBaseData.BANKADDR1 = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKADDR1");
                    _checkValidationBaseData.BANKADDR1 = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKADDR1",_checkValidationBaseData.BANKADDR1);
            }
        }

        /// <summary>
        /// Database column BANKADDR2
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankAddress2 
        {
            get
            {
                if (CanAutoLoad("BANKADDR2")) LoadByKey();
                return _checkValidationBaseData.BANKADDR2 ;
            }
            set
            {
                if (CanAutoLoad("BANKADDR2")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKADDR2 != value)
                {
                    _checkValidationBaseData.SetDirty("BANKADDR2");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKADDR2");
                    _checkValidationBaseData.BANKADDR2 = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKADDR2");
                    _checkValidationBaseData.BANKADDR2 = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKADDR2",_checkValidationBaseData.BANKADDR2);
            }
        }

        /// <summary>
        /// Database column BANKADDR3
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankAddress3 
        {
            get
            {
                if (CanAutoLoad("BANKADDR3")) LoadByKey();
                return _checkValidationBaseData.BANKADDR3 ;
            }
            set
            {
                if (CanAutoLoad("BANKADDR3")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKADDR3 != value)
                {
                    _checkValidationBaseData.SetDirty("BANKADDR3");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKADDR3");
                    _checkValidationBaseData.BANKADDR3 = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKADDR3");
                    _checkValidationBaseData.BANKADDR3 = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKADDR3",_checkValidationBaseData.BANKADDR3);
            }
        }

        /// <summary>
        /// Database column BANKCODE
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankCode 
        {
            get
            {
                if (CanAutoLoad("BANKCODE")) LoadByKey();
                return _checkValidationBaseData.BANKCODE ;
            }
            set
            {
                if (CanAutoLoad("BANKCODE")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKCODE != value)
                {
                    _checkValidationBaseData.SetDirty("BANKCODE");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKCODE");
                    _checkValidationBaseData.BANKCODE = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKCODE");
                    _checkValidationBaseData.BANKCODE = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKCODE",_checkValidationBaseData.BANKCODE);
            }
        }

        /// <summary>
        /// Database column BANKFAX
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankFaxNumber 
        {
            get
            {
                if (CanAutoLoad("BANKFAX")) LoadByKey();
                return _checkValidationBaseData.BANKFAX ;
            }
            set
            {
                if (CanAutoLoad("BANKFAX")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKFAX != value)
                {
                    _checkValidationBaseData.SetDirty("BANKFAX");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKFAX");
                    _checkValidationBaseData.BANKFAX = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKFAX");
                    _checkValidationBaseData.BANKFAX = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKFAX",_checkValidationBaseData.BANKFAX);
            }
        }

        /// <summary>
        /// Database column BANKUPDATEDTTM
        /// <para/>Date and time when this information was last updated
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual DateTime BankLastUpdateDate 
        {
            get
            {
                if (CanAutoLoad("BANKUPDATEDTTM")) LoadByKey();
                return _checkValidationBaseData.BANKUPDATEDTTM ;
            }
            set
            {
                if (CanAutoLoad("BANKUPDATEDTTM")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKUPDATEDTTM != value)
                {
                    _checkValidationBaseData.SetDirty("BANKUPDATEDTTM");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKUPDATEDTTM");
                    _checkValidationBaseData.BANKUPDATEDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKUPDATEDTTM");
                    _checkValidationBaseData.BANKUPDATEDTTM = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKUPDATEDTTM",_checkValidationBaseData.BANKUPDATEDTTM);
            }
        }

        /// <summary>
        /// Database column BANKNAME
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankName 
        {
            get
            {
                if (CanAutoLoad("BANKNAME")) LoadByKey();
                return _checkValidationBaseData.BANKNAME ;
            }
            set
            {
                if (CanAutoLoad("BANKNAME")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKNAME != value)
                {
                    _checkValidationBaseData.SetDirty("BANKNAME");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKNAME");
                    _checkValidationBaseData.BANKNAME = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKNAME");
                    _checkValidationBaseData.BANKNAME = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKNAME",_checkValidationBaseData.BANKNAME);
            }
        }

        /// <summary>
        /// Database column BANKPHONE
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankPhoneNumber 
        {
            get
            {
                if (CanAutoLoad("BANKPHONE")) LoadByKey();
                return _checkValidationBaseData.BANKPHONE ;
            }
            set
            {
                if (CanAutoLoad("BANKPHONE")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKPHONE != value)
                {
                    _checkValidationBaseData.SetDirty("BANKPHONE");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKPHONE");
                    _checkValidationBaseData.BANKPHONE = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKPHONE");
                    _checkValidationBaseData.BANKPHONE = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKPHONE",_checkValidationBaseData.BANKPHONE);
            }
        }

        /// <summary>
        /// Database column BANKRECORD
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankRecord 
        {
            get
            {
                if (CanAutoLoad("BANKRECORD")) LoadByKey();
                return _checkValidationBaseData.BANKRECORD ;
            }
            set
            {
                if (CanAutoLoad("BANKRECORD")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKRECORD != value)
                {
                    _checkValidationBaseData.SetDirty("BANKRECORD");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKRECORD");
                    _checkValidationBaseData.BANKRECORD = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKRECORD");
                    _checkValidationBaseData.BANKRECORD = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKRECORD",_checkValidationBaseData.BANKRECORD);
            }
        }

        /// <summary>
        /// Database column BANKREPNAME
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankRepName 
        {
            get
            {
                if (CanAutoLoad("BANKREPNAME")) LoadByKey();
                return _checkValidationBaseData.BANKREPNAME ;
            }
            set
            {
                if (CanAutoLoad("BANKREPNAME")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKREPNAME != value)
                {
                    _checkValidationBaseData.SetDirty("BANKREPNAME");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKREPNAME");
                    _checkValidationBaseData.BANKREPNAME = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKREPNAME");
                    _checkValidationBaseData.BANKREPNAME = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKREPNAME",_checkValidationBaseData.BANKREPNAME);
            }
        }

        /// <summary>
        /// Database column BANKABANBR
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// </remarks>
        public virtual string BankRoutingNumber 
        {
            get
            {
                if (CanAutoLoad("BANKABANBR")) LoadByKey();
                return _checkValidationBaseData.BANKABANBR ;
            }
            set
            {
                if (CanAutoLoad("BANKABANBR")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKABANBR != value)
                {
                    _checkValidationBaseData.SetDirty("BANKABANBR");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKABANBR");
                    _checkValidationBaseData.BANKABANBR = NullDefault.StringDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKABANBR");
                    _checkValidationBaseData.BANKABANBR = value;
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKABANBR",_checkValidationBaseData.BANKABANBR);
            }
        }

        /// <summary>
        /// Database column CHECKVALIDATIONKEY
        /// <para/>Auto Number Field
        /// </summary>
        /// <remarks>
        /// <para>This column is often your primary key. System generated key unique for each row in the table.</para>
        /// </remarks>
        public virtual int CheckValidationKey 
        {
            get
            {
                return _checkValidationBaseData.CHECKVALIDATIONKEY ;
            }
            set
            {
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.CHECKVALIDATIONKEY != value)
                {
                    _checkValidationBaseData.SetDirty("CHECKVALIDATIONKEY");
                    bIsFirstChange = true;
                    // This will force a reload of the data from database
                    IsValid = false;
                    IsLoaded = false;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("CHECKVALIDATIONKEY");
                    _checkValidationBaseData.CHECKVALIDATIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("CHECKVALIDATIONKEY");
                    _checkValidationBaseData.CHECKVALIDATIONKEY = value;
                }
                if (bIsFirstChange)
                    NotifyParent();
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("CHECKVALIDATIONKEY",_checkValidationBaseData.CHECKVALIDATIONKEY);
            }
        }

        /// <summary>
        /// Database column BANKDELFLAG
        /// <para/>Comment Not Available
        /// </summary>
        /// <remarks>
        /// <para>Business information is user configurable. This method implements the default behaviour of the AutoLoadEnum.AutoLoad.</para>
        /// <para>
        ///     Setting a null value defaults it to the false value, no exceptions are thrown.
        /// </para>
        /// </remarks>
        public virtual bool IsDeleted 
        {
            get
            {
                if (CanAutoLoad("BANKDELFLAG")) LoadByKey();
                return (_checkValidationBaseData.BANKDELFLAG == "Y");
            }
            set
            {
                if (CanAutoLoad("BANKDELFLAG")) LoadByKey();
                bool bIsFirstChange = false;
                if (_checkValidationBaseData.BANKDELFLAG != (value?"Y":"N"))
                {
                    _checkValidationBaseData.SetDirty("BANKDELFLAG");
                    bIsFirstChange = true;
                }
                if (IsEmptyValue(value))
                {
                    _checkValidationBaseData.SetNull("BANKDELFLAG");
                    _checkValidationBaseData.BANKDELFLAG = "N";
                }
                else
                {
                    _checkValidationBaseData.SetNotNull("BANKDELFLAG");
                    _checkValidationBaseData.BANKDELFLAG = value ? "Y" : "N";
                }
                // Make sure we only signal property changed once per instance - helps performance
                if (bIsFirstChange)
                    InternalOnPropertyChanged("BANKDELFLAG",_checkValidationBaseData.BANKDELFLAG);
            }
        }
        /// <summary>
        /// <para>Include only if this component is used by a system license.</para>
        /// <para/>This can be used to obtain the license of this component.
        /// </summary>
        public override string SystemLicense
        {
            get { return @"Cashiering"; }
        }

        /// <summary>
        /// Get the underlying component data of this component.
        /// <para />PLEASE NOTE: This will be marked internal in a future release. Please do not use directly.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _checkValidationBaseData;
            }
        }

        /// <summary>
        /// <para>
        /// Performs validation to ensure that the component data is ready to be inserted, updated or deleted from the database however it does
        /// not take into account the value in ComponentStatus (this is done by a public wrapper method called Validate()). The internal
        /// version is called by the framework functionality so this method can be overridden in derived classes to add additional validation.  During this method the results
        /// of the call to GetCheckAllRequiredData are evaluated.
        /// </para>
        /// <para>Do not call Dispose from within Validate(), this will result in an error.</para>
        /// </summary>
        /// <returns>Result - this will be evaluated by the System after calling Validate().  If there exists Failure Reason Codes in the
        /// Result object then the calling method will take steps to ensure Validate returns false.</returns>
        protected override Result CheckAllRequired()
        {
            Result oReturnValue = Result.Success;
            base.m_bValidateChildren = true;
            //Construct the default output.
            oReturnValue = Result.Success;
            oReturnValue = base.CheckAllRequired();

            //
            // CheckValidationKey
            //
            if (IsNull("CHECKVALIDATIONKEY") && this.ComponentStatus != ComponentProcessStatus.InsertInProgress)
            {
                oReturnValue = oReturnValue.Add(new Result(326381296204291L, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired","CheckValidationKey","CheckValidation")));
            }

            return oReturnValue;
        }

        /// <summary>
        /// <para>Ensures child object exist and that data integrity is maintained.</para>
        /// <para>Do not call Dispose from within Validate(), this will result in an error.</para>
        /// </summary>
        /// <returns></returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oReturnValue = Result.Success;

            oReturnValue = base.CheckChildrenInDatabase();

            // Return result
            return oReturnValue;
        }


        /// <summary>
        /// <para>
        /// Derived classes need to provide an implementation of this method. Derived classes must 
        /// also override GetDataValue(). This method is also used to provide the final construction
        /// step of this class that child objects may not do. So, call the base method first.
        /// </para>
        /// </summary>
        /// <param name="name">Standard column name</param>
        /// <returns>Column data value.</returns>
        public override object GetDataValue(string name)
        {
            object oReturn = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.ADDDTTM;
                    break;
                case "BANKABANBR":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKABANBR;
                    break;
                case "BANKADDR1":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKADDR1;
                    break;
                case "BANKADDR2":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKADDR2;
                    break;
                case "BANKADDR3":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKADDR3;
                    break;
                case "BANKCODE":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKCODE;
                    break;
                case "BANKDELFLAG":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKDELFLAG;
                    break;
                case "BANKFAX":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKFAX;
                    break;
                case "BANKNAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKNAME;
                    break;
                case "BANKPHONE":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKPHONE;
                    break;
                case "BANKRECORD":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKRECORD;
                    break;
                case "BANKREPNAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKREPNAME;
                    break;
                case "BANKUPDATEDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.BANKUPDATEDTTM;
                    break;
                case "CHECKVALIDATIONKEY":
                    oReturn = _checkValidationBaseData.CHECKVALIDATIONKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _checkValidationBaseData.MODDTTM;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }

        /// <summary>
        /// Return a Relationship Pool of this component to all other components.
        /// </summary>
        /// <param name="oFKRelationships">Class inherited from Pool</param>
        /// <returns>Instance of a Result class describing the outcome of the method</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
              Result oReturn = Result.Success;

              return oReturn;
        }

        /// <summary>
        /// For a specified instance return a SchemaTable representing this component.
        /// </summary>
        /// <param name="oTable">Returns the SchemaTable for this object type.</param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oReturn = Result.Success;
            if (m_SchemaTable == null)
            {
              lock (m_SchemaTableSync)
              {
                  if (m_SchemaTable == null)
                  {
                      oTable = new SchemaTable();
                      oTable.Name = @"CHECKVALIDATION";
                      oTable.Owner = @"Cashiering";
                      oTable.CommonID = @"CheckValidation";
                      oTable.ProductFamily = @"Cashiering";
                      oTable.HasNullRec = (bool)true;
                      oTable.Moniker = @"Welririx.Cashiering.CheckValidation";
                      oTable.TableType = TableType.Table;
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"ADDBY";
                          oColumn.CommonID = @"AddedBy";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)30;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"ADDBY", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"ADDDTTM";
                          oColumn.CommonID = @"AddedDateTime";
                          oColumn.DataType = @"T";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"GETDATE()";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"ADDDTTM", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKADDR1";
                          oColumn.CommonID = @"BankAddress1";
                          oColumn.DataType = @"N";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKADDR1", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKADDR2";
                          oColumn.CommonID = @"BankAddress2";
                          oColumn.DataType = @"N";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKADDR2", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKADDR3";
                          oColumn.CommonID = @"BankAddress3";
                          oColumn.DataType = @"N";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKADDR3", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKCODE";
                          oColumn.CommonID = @"BankCode";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)50;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKCODE", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKFAX";
                          oColumn.CommonID = @"BankFaxNumber";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)30;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKFAX", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKUPDATEDTTM";
                          oColumn.CommonID = @"BankLastUpdateDate";
                          oColumn.DataType = @"T";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKUPDATEDTTM", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKNAME";
                          oColumn.CommonID = @"BankName";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)100;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKNAME", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKPHONE";
                          oColumn.CommonID = @"BankPhoneNumber";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)30;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKPHONE", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKRECORD";
                          oColumn.CommonID = @"BankRecord";
                          oColumn.DataType = @"N";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKRECORD", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKREPNAME";
                          oColumn.CommonID = @"BankRepName";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)100;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKREPNAME", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKABANBR";
                          oColumn.CommonID = @"BankRoutingNumber";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)50;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"BANKABANBR", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"CHECKVALIDATIONKEY";
                          oColumn.CommonID = @"CheckValidationKey";
                          oColumn.DataType = @"I";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"1";
                          oColumn.HasCheckConstraint = (bool)false;
                          oColumn.Key = @"PRIMARY";
                          oColumn.RefTable = @"ZEQ_CHECKVALIDATION";
                          //  Set up automatic primary key.
                          oTable.PrimaryKeyColl.Add(@"CHECKVALIDATIONKEY");
                          oTable.Columns.Add(@"CHECKVALIDATIONKEY", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"BANKDELFLAG";
                          oColumn.CommonID = @"IsDeleted";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)1;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"N";
                          oColumn.HasCheckConstraint = (bool)true;
                          oTable.Columns.Add(@"BANKDELFLAG", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"MODBY";
                          oColumn.CommonID = @"LastModifiedBy";
                          oColumn.DataType = @"V";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)30;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"MODBY", oColumn);
                      }
                      {
                          SchemaColumn oColumn = new SchemaColumn();
                          oColumn.Name = @"MODDTTM";
                          oColumn.CommonID = @"LastModifiedDateTime";
                          oColumn.DataType = @"T";
                          oColumn.ParentObject = oTable;
                          oColumn.Length = (short)0;
                          oColumn.UseSearchOrder = (short)0;
                          oColumn.ShowSearchOrder = (short)0;
                          oColumn.DefaultValue = @"";
                          oColumn.HasCheckConstraint = (bool)false;
                          oTable.Columns.Add(@"MODDTTM", oColumn);
                      }
                      m_SchemaTable = oTable;
                  }
              }
            }
            oTable = m_SchemaTable;
              return oReturn;
        }

        /// <summary>
        /// Return a CommonID of the child collection table for a given FK Common ID.
        /// </summary>
        /// <param name="sFKCommonID">CommonID of the related parent table assocaited with the child collection.</param>
        /// <returns>CommonID of the child collection table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Get the schema information for this business component object.
        /// </summary>
        /// <param name="oTable">Output schema table.</param>
        /// <returns>Result object describing the outcome of this method.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        /// <summary>
        /// <para>
        /// This is one of the auto-generated methods that is a part of the component-container architecture. This method is
        /// used to successfully set columns in the component data stores.
        /// </para>
        /// </summary>
        /// <param name="name">CommonId.  Example: "JurisdictionId"</param>
        /// <param name="value">CommonValue typed to the type of the column being set.</param>
        /// <returns>Result object describing the result of the operation.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oReturn = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.ADDBY)
                        {
                            _checkValidationBaseData.SetDirty("ADDBY");
                            _checkValidationBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY",_checkValidationBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("ADDBY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    {
                        if ((DateTime)value != _checkValidationBaseData.ADDDTTM)
                        {
                            _checkValidationBaseData.SetDirty("ADDDTTM");
                            _checkValidationBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM",_checkValidationBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("ADDDTTM");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                case "BANKABANBR":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKABANBR)
                        {
                            _checkValidationBaseData.SetDirty("BANKABANBR");
                            _checkValidationBaseData.BANKABANBR = (string)value;
                            InternalOnPropertyChanged("BANKABANBR",_checkValidationBaseData.BANKABANBR);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKABANBR");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKABANBR");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKADDR1":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKADDR1)
                        {
                            _checkValidationBaseData.SetDirty("BANKADDR1");
                            _checkValidationBaseData.BANKADDR1 = (string)value;
                            InternalOnPropertyChanged("BANKADDR1",_checkValidationBaseData.BANKADDR1);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKADDR1");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKADDR1");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKADDR2":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKADDR2)
                        {
                            _checkValidationBaseData.SetDirty("BANKADDR2");
                            _checkValidationBaseData.BANKADDR2 = (string)value;
                            InternalOnPropertyChanged("BANKADDR2",_checkValidationBaseData.BANKADDR2);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKADDR2");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKADDR2");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKADDR3":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKADDR3)
                        {
                            _checkValidationBaseData.SetDirty("BANKADDR3");
                            _checkValidationBaseData.BANKADDR3 = (string)value;
                            InternalOnPropertyChanged("BANKADDR3",_checkValidationBaseData.BANKADDR3);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKADDR3");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKADDR3");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKCODE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKCODE)
                        {
                            _checkValidationBaseData.SetDirty("BANKCODE");
                            _checkValidationBaseData.BANKCODE = (string)value;
                            InternalOnPropertyChanged("BANKCODE",_checkValidationBaseData.BANKCODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKCODE");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKCODE");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKDELFLAG":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKDELFLAG)
                        {
                            _checkValidationBaseData.SetDirty("BANKDELFLAG");
                            _checkValidationBaseData.BANKDELFLAG = (string)value;
                            InternalOnPropertyChanged("BANKDELFLAG",_checkValidationBaseData.BANKDELFLAG);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKDELFLAG");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKDELFLAG");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKFAX":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKFAX)
                        {
                            _checkValidationBaseData.SetDirty("BANKFAX");
                            _checkValidationBaseData.BANKFAX = (string)value;
                            InternalOnPropertyChanged("BANKFAX",_checkValidationBaseData.BANKFAX);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKFAX");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKFAX");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKNAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKNAME)
                        {
                            _checkValidationBaseData.SetDirty("BANKNAME");
                            _checkValidationBaseData.BANKNAME = (string)value;
                            InternalOnPropertyChanged("BANKNAME",_checkValidationBaseData.BANKNAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKNAME");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKNAME");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKPHONE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKPHONE)
                        {
                            _checkValidationBaseData.SetDirty("BANKPHONE");
                            _checkValidationBaseData.BANKPHONE = (string)value;
                            InternalOnPropertyChanged("BANKPHONE",_checkValidationBaseData.BANKPHONE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKPHONE");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKPHONE");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKRECORD":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKRECORD)
                        {
                            _checkValidationBaseData.SetDirty("BANKRECORD");
                            _checkValidationBaseData.BANKRECORD = (string)value;
                            InternalOnPropertyChanged("BANKRECORD",_checkValidationBaseData.BANKRECORD);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKRECORD");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKRECORD");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKREPNAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.BANKREPNAME)
                        {
                            _checkValidationBaseData.SetDirty("BANKREPNAME");
                            _checkValidationBaseData.BANKREPNAME = (string)value;
                            InternalOnPropertyChanged("BANKREPNAME",_checkValidationBaseData.BANKREPNAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKREPNAME");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKREPNAME");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "BANKUPDATEDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    {
                        if ((DateTime)value != _checkValidationBaseData.BANKUPDATEDTTM)
                        {
                            _checkValidationBaseData.SetDirty("BANKUPDATEDTTM");
                            _checkValidationBaseData.BANKUPDATEDTTM = (DateTime)value;
                            InternalOnPropertyChanged("BANKUPDATEDTTM",_checkValidationBaseData.BANKUPDATEDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("BANKUPDATEDTTM");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("BANKUPDATEDTTM");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                case "CHECKVALIDATIONKEY":
                    if (value is int) 
                    {
                        if ((int)value != _checkValidationBaseData.CHECKVALIDATIONKEY)
                        {
                            _checkValidationBaseData.SetDirty("CHECKVALIDATIONKEY");
                            // This will force a reload of the data from the database
                            IsValid = false;
                            IsLoaded = false;
                            _checkValidationBaseData.CHECKVALIDATIONKEY = (int)value;
                            NotifyParent();    
                            InternalOnPropertyChanged("CHECKVALIDATIONKEY",_checkValidationBaseData.CHECKVALIDATIONKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("CHECKVALIDATIONKEY");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("CHECKVALIDATIONKEY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) 
                    {
                        if ((string)value != _checkValidationBaseData.MODBY)
                        {
                            _checkValidationBaseData.SetDirty("MODBY");
                            _checkValidationBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY",_checkValidationBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("MODBY");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    {
                        if ((DateTime)value != _checkValidationBaseData.MODDTTM)
                        {
                            _checkValidationBaseData.SetDirty("MODDTTM");
                            _checkValidationBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM",_checkValidationBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _checkValidationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _checkValidationBaseData.SetNotNull ("MODDTTM");
                        }
                    }
                    else
                    {
                        oReturn = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                default:
                    oReturn = base.SetDataValue(name, value);
                    break;
            }
            return oReturn;
        }

        /// <summary>
        /// <para>
        /// The purpose of this method is to reset values of this component data container to their default
        /// values.  This method generally needs to be implemented in derived classes to take care of child data containers too.
        /// </para>
        /// </summary>
        public override void SetDefaultValues()
        {
            _checkValidationBaseData.ADDBY = NullDefault.StringDefault;
            _checkValidationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _checkValidationBaseData.BANKABANBR = NullDefault.StringDefault;
            _checkValidationBaseData.BANKADDR1 = NullDefault.StringDefault;
            _checkValidationBaseData.BANKADDR2 = NullDefault.StringDefault;
            _checkValidationBaseData.BANKADDR3 = NullDefault.StringDefault;
            _checkValidationBaseData.BANKCODE = NullDefault.StringDefault;
            _checkValidationBaseData.BANKDELFLAG = @"N";
            _checkValidationBaseData.BANKFAX = NullDefault.StringDefault;
            _checkValidationBaseData.BANKNAME = NullDefault.StringDefault;
            _checkValidationBaseData.BANKPHONE = NullDefault.StringDefault;
            _checkValidationBaseData.BANKRECORD = NullDefault.StringDefault;
            _checkValidationBaseData.BANKREPNAME = NullDefault.StringDefault;
            _checkValidationBaseData.BANKUPDATEDTTM = NullDefault.DateTimeDefault;
            _checkValidationBaseData.CHECKVALIDATIONKEY = 1;
            _checkValidationBaseData.MODBY = NullDefault.StringDefault;
            _checkValidationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            //  Call the base to propogate this method to child components and collections.
            base.SetDefaultValues();
        }
    }
}
