namespace Welririx.Cashiering
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data.Paging;
    using Cashiering = Welririx.Cashiering;
    #endregion

    /// <summary>
    /// This is BASE type Collection class of a register transaction,
    /// a composite component of <see cref="Welririx.Cashiering.RegisterTransactionBase" /> objects.
    ///
    /// Note to customizers: Due to re-generation of this file, all customizations should be in the
    /// Welririx.Cashiering.RegisterTransaction.cs file<br/>
    /// as this is the file that will be re-generated only once for<br/>
    /// customization preservation.
    /// </summary>
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class RegisterTransactionCollectionBase : ComponentCollection, 
        IRegisterTransactionCollectionBase
    {
        #region Constructors
        /// <summary>
        /// Offline constructor for <see cref="Welririx.Cashiering.RegisterTransactionCollectionBase"/>
        /// which initializes the data structures and <see cref="DBRef" /> definitions
        /// required for object persistence.
        /// </summary>
        /// <seealso cref="Welririx.Core.Data.DBRef" />
        /// <seealso cref="Welririx.Core.Data.DBRefList" />
        public RegisterTransactionCollectionBase()
        {
            m_sTableName = "REGISTERTRANSACTION";
            this.KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));
            SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor for <see cref="Welririx.Cashiering.RegisterTransactionCollectionBase"/>
        /// which initializes the data structures and <see cref="DBRef" /> definitions
        /// required for object persistence.
        /// </summary>
        /// <seealso cref="Welririx.Core.Data.DBRef" />
        /// <seealso cref="Welririx.Core.Data.DBRefList" />
        public RegisterTransactionCollectionBase(SerializationInfo info, 
            StreamingContext context): base(info, context)
        {
            m_sTableName = "REGISTERTRANSACTION";
            this.KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));
            SetDefaultValues();
        }
        #endregion

        #region Helper Properties
        #region Public
        #region Get Only
        private RegisterTransactionBase.RegisterTransactionBaseData _registerTransactionBaseData = new RegisterTransactionBase.RegisterTransactionBaseData();
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// This property denotes what components are children of this collection.
        /// </summary>
        /// <value>Welririx.Cashiering.RegisterTransaction</value>
        protected override string ChildMoniker 
        {
            get
            {
                return "Welririx.Cashiering.RegisterTransaction";
            }
        }

        /// <summary>
        /// This property represents the value of  the 'DRWRKEY' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'DRWRKEY' column is defined as NUMBER(10,0), which equates to the C# type 'int'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the CashDrawer is set to Welririx.Core.Business.NullDefault.IntDefault if the value being set is null or empty.
        /// </value>
        public virtual int CashDrawer
        {
            get
            {
                if(CanAutoLoad("DRWRKEY"))
                {
                    LoadByKey();
                }
                return _registerTransactionBaseData.DRWRKEY;
            }
            set
            {
                if(CanAutoLoad("DRWRKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if(_registerTransactionBaseData.DRWRKEY != value)
                {
                    _registerTransactionBaseData.SetDirty("DRWRKEY");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("DRWRKEY");
                    _registerTransactionBaseData.DRWRKEY = NullDefault.IntDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("DRWRKEY");
                    _registerTransactionBaseData.DRWRKEY = value;
                }
                if(valueChanged)
                {
                    base.InternalOnPropertyChanged("DRWRKEY", _registerTransactionBaseData.DRWRKEY);
                }
            }
        }

        /// <summary>
        /// This property represents the value of  the 'TRANBY' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'TRANBY' column is defined as VARCHAR2(30), which equates to the C# type 'string'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the Cashier is set to Welririx.Core.Business.NullDefault.StringDefault if the value being set is null or empty.
        /// </value>
        public virtual string Cashier
        {
            get
            {
                if(CanAutoLoad("TRANBY"))
                {
                    LoadByKey();
                }
                return _registerTransactionBaseData.TRANBY;
            }
            set
            {
                if(CanAutoLoad("TRANBY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if(_registerTransactionBaseData.TRANBY != value)
                {
                    _registerTransactionBaseData.SetDirty("TRANBY");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("TRANBY");
                    _registerTransactionBaseData.TRANBY = NullDefault.StringDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("TRANBY");
                    _registerTransactionBaseData.TRANBY = value;
                }
                if(valueChanged)
                {
                    base.InternalOnPropertyChanged("TRANBY", _registerTransactionBaseData.TRANBY);
                }
            }
        }

        /// <summary>
        /// This property represents the value of  the 'REGKEY' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'REGKEY' column is defined as NUMBER(10,0), which equates to the C# type 'int'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the CashRegister is set to Welririx.Core.Business.NullDefault.IntDefault if the value being set is null or empty.
        /// </value>
        public virtual int CashRegister
        {
            get
            {
                if(CanAutoLoad("REGKEY"))
                {
                    LoadByKey();
                }
                return _registerTransactionBaseData.REGKEY;
            }
            set
            {
                if(CanAutoLoad("REGKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if(_registerTransactionBaseData.REGKEY != value)
                {
                    _registerTransactionBaseData.SetDirty("REGKEY");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("REGKEY");
                    _registerTransactionBaseData.REGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("REGKEY");
                    _registerTransactionBaseData.REGKEY = value;
                }
                if(valueChanged)
                {
                    base.InternalOnPropertyChanged("REGKEY", _registerTransactionBaseData.REGKEY);
                }
            }
        }

        /// <summary>
        /// This property represents the value of  the 'REFTRANNO' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'REFTRANNO' column is defined as NUMBER(10,0), which equates to the C# type 'int'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the ReferenceTransactionNumber is set to Welririx.Core.Business.NullDefault.IntDefault if the value being set is null or empty.
        /// </value>
        public virtual int ReferenceTransactionNumber
        {
            get
            {
                if(CanAutoLoad("REFTRANNO"))
                {
                    LoadByKey();
                }
                return _registerTransactionBaseData.REFTRANNO;
            }
            set
            {
                if(CanAutoLoad("REFTRANNO"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if(_registerTransactionBaseData.REFTRANNO != value)
                {
                    _registerTransactionBaseData.SetDirty("REFTRANNO");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("REFTRANNO");
                    _registerTransactionBaseData.REFTRANNO = NullDefault.IntDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("REFTRANNO");
                    _registerTransactionBaseData.REFTRANNO = value;
                }
                if(valueChanged)
                {
                    base.InternalOnPropertyChanged("REFTRANNO", _registerTransactionBaseData.REFTRANNO);
                }
            }
        }

        /// <summary>
        /// This property represents the value of  the 'REGTRANNO' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'REGTRANNO' column is defined as NUMBER(10,0), which equates to the C# type 'int'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the RegisterTransactionNumber is set to Welririx.Core.Business.NullDefault.IntDefault if the value being set is null or empty.
        /// </value>
        public virtual int RegisterTransactionNumber
        {
            get
            {
                return _registerTransactionBaseData.REGTRANNO;
            }
            set
            {
                bool valueChanged = false;
                bool physicalValueChanged = false;
                if(_registerTransactionBaseData.REGTRANNO != value)
                {
                    _registerTransactionBaseData.SetDirty("REGTRANNO");
                    physicalValueChanged = true;

                IsValid = false;
                IsLoaded = false;
                    valueChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("REGTRANNO");
                    _registerTransactionBaseData.REGTRANNO = NullDefault.IntDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("REGTRANNO");
                    _registerTransactionBaseData.REGTRANNO = value;
                }
                if(valueChanged)
                {
                    NotifyParent();
                }
                if(physicalValueChanged)
                {
                    base.InternalOnPropertyChanged("REGTRANNO", _registerTransactionBaseData.REGTRANNO);
                }
            }
        }

        /// <summary>
        /// This property represents the value of  the 'VOIDBY' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'VOIDBY' column is defined as VARCHAR2(30), which equates to the C# type 'string'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the VoidedBy is set to Welririx.Core.Business.NullDefault.StringDefault if the value being set is null or empty.
        /// </value>
        public virtual string VoidedBy
        {
            get
            {
                if(CanAutoLoad("VOIDBY"))
                {
                    LoadByKey();
                }
                return _registerTransactionBaseData.VOIDBY;
            }
            set
            {
                if(CanAutoLoad("VOIDBY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if(_registerTransactionBaseData.VOIDBY != value)
                {
                    _registerTransactionBaseData.SetDirty("VOIDBY");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("VOIDBY");
                    _registerTransactionBaseData.VOIDBY = NullDefault.StringDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("VOIDBY");
                    _registerTransactionBaseData.VOIDBY = value;
                }
                if(valueChanged)
                {
                    base.InternalOnPropertyChanged("VOIDBY", _registerTransactionBaseData.VOIDBY);
                }
            }
        }

        /// <summary>
        /// This property represents the value of  the 'VOIDREAS' column in the 'REGISTERTRANSACTION' database table.
        /// <para>
        /// The 'VOIDREAS' column is defined as VARCHAR2(100), which equates to the C# type 'string'.
        /// </para>
        /// </summary>
        /// <value>
        /// The value of the VoidReason is set to Welririx.Core.Business.NullDefault.StringDefault if the value being set is null or empty.
        /// </value>
        public virtual string VoidReason
        {
            get
            {
                if(CanAutoLoad("VOIDREAS"))
                {
                    LoadByKey();
                }
                return _registerTransactionBaseData.VOIDREAS;
            }
            set
            {
                if(CanAutoLoad("VOIDREAS"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if(_registerTransactionBaseData.VOIDREAS != value)
                {
                    _registerTransactionBaseData.SetDirty("VOIDREAS");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _registerTransactionBaseData.SetNull("VOIDREAS");
                    _registerTransactionBaseData.VOIDREAS = NullDefault.StringDefault;
                }
                else
                {
                    _registerTransactionBaseData.SetNotNull("VOIDREAS");
                    _registerTransactionBaseData.VOIDREAS = value;
                }
                if(valueChanged)
                {
                    base.InternalOnPropertyChanged("VOIDREAS", _registerTransactionBaseData.VOIDREAS);
                }
            }
        }

        /// <summary>
        /// This method returns the COTS license token responsible for this component.
        /// </summary>
        /// <value>"Cashiering"</value>
        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }

        /// <summary>
        /// This property returns the underlying data that backs the component.
        /// </summary>
        /// <value>The underlying data as a IComponentData</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Class)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _registerTransactionBaseData;
            }
        }

        /// <summary>
        /// This method returns a data element of the underlying data.
        /// </summary>
        /// <param name="name">the name of the data element</param>
        /// <returns>
        /// the value of the data element as an object
        /// </returns>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch(name.ToUpper())
            {
                case "DRWRKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _registerTransactionBaseData.DRWRKEY;
                    break;
                case "REFTRANNO":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _registerTransactionBaseData.REFTRANNO;
                    break;
                case "REGKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _registerTransactionBaseData.REGKEY;
                    break;
                case "REGTRANNO":
                    returnValue = _registerTransactionBaseData.REGTRANNO;
                    break;
                case "TRANBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _registerTransactionBaseData.TRANBY;
                    break;
                case "VOIDBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _registerTransactionBaseData.VOIDBY;
                    break;
                case "VOIDREAS":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _registerTransactionBaseData.VOIDREAS;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// This method returns a <see cref="Result" /> class which will allow
        /// a client to determine if the schema call on the table succeeded.
        /// Additionally, if the result was successful the results of the schema
        /// call will be available in the passed in <see cref="SchemaTable" />.
        /// </summary>
        /// <param name="oTable">the data table that stores the results.</param>
        /// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return RegisterTransactionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method returns a <see cref="Result" /> class which will allow
        /// a client to determine if the schema call on the table succeeded.
        /// Additionally, if the result was successful the results of the schema
        /// call will be available in the passed in <see cref="SchemaTable" />.
        /// </summary>
        /// <param name="oTable">the data table that stores the results.</param>
        /// <returns>Welririx.Core.Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return RegisterTransactionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method sets a data element in the underlying data.
        /// </summary>
        /// <param name="name">the name of the data element</param>
        /// <param name="value">the value of the data element as a type 'object'</param>
        /// <returns>
        /// The result of the set.  If the value is an unexpected type the
        /// result will be unsuccessful.  No cast is made, so a string will be returned even if
        /// specified as an int. The value will only be set if it is the correct runtime type.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result setDataResult = Result.Success;

            switch(name.ToUpper())
            {
                case "DRWRKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _registerTransactionBaseData.DRWRKEY)
                        {
                            _registerTransactionBaseData.SetDirty("DRWRKEY");
                            _registerTransactionBaseData.DRWRKEY = (int)value;
                            base.InternalOnPropertyChanged("DRWRKEY", _registerTransactionBaseData.DRWRKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("DRWRKEY");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("DRWRKEY");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "REFTRANNO":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _registerTransactionBaseData.REFTRANNO)
                        {
                            _registerTransactionBaseData.SetDirty("REFTRANNO");
                            _registerTransactionBaseData.REFTRANNO = (int)value;
                            base.InternalOnPropertyChanged("REFTRANNO", _registerTransactionBaseData.REFTRANNO);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("REFTRANNO");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("REFTRANNO");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "REGKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _registerTransactionBaseData.REGKEY)
                        {
                            _registerTransactionBaseData.SetDirty("REGKEY");
                            _registerTransactionBaseData.REGKEY = (int)value;
                            base.InternalOnPropertyChanged("REGKEY", _registerTransactionBaseData.REGKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("REGKEY");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("REGKEY");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "REGTRANNO":
                    if (value is int)
                    {
                        if ((int)value != _registerTransactionBaseData.REGTRANNO)
                        {
                            _registerTransactionBaseData.SetDirty("REGTRANNO");
            IsValid = false;
            IsLoaded = false;
                            _registerTransactionBaseData.REGTRANNO = (int)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("REGTRANNO", _registerTransactionBaseData.REGTRANNO);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("REGTRANNO");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("REGTRANNO");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "TRANBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _registerTransactionBaseData.TRANBY)
                        {
                            _registerTransactionBaseData.SetDirty("TRANBY");
                            _registerTransactionBaseData.TRANBY = (string)value;
                            base.InternalOnPropertyChanged("TRANBY", _registerTransactionBaseData.TRANBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("TRANBY");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("TRANBY");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "VOIDBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _registerTransactionBaseData.VOIDBY)
                        {
                            _registerTransactionBaseData.SetDirty("VOIDBY");
                            _registerTransactionBaseData.VOIDBY = (string)value;
                            base.InternalOnPropertyChanged("VOIDBY", _registerTransactionBaseData.VOIDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("VOIDBY");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("VOIDBY");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "VOIDREAS":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _registerTransactionBaseData.VOIDREAS)
                        {
                            _registerTransactionBaseData.SetDirty("VOIDREAS");
                            _registerTransactionBaseData.VOIDREAS = (string)value;
                            base.InternalOnPropertyChanged("VOIDREAS", _registerTransactionBaseData.VOIDREAS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _registerTransactionBaseData.SetNull("VOIDREAS");
                        }
                        else
                        {
                            _registerTransactionBaseData.SetNotNull("VOIDREAS");
                        }
                    }
                    else 
                        setDataResult = new Result(28011, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    break;
                default:
                setDataResult = base.SetDataValue(name, value);
                    break;
            }
            return setDataResult;
        }

        /// <summary>
        /// Initializes the properties of the component to their defined default values
        /// where applicable, otherwise sets the property to its .NET default value.
        /// <para>
        /// Complex types are set to null, while value types are initialized, specifically:
        /// <br/>
        /// Numeric components are set to zero, strings are set to empty and dates are set to
        /// DateTime.MinValue unless a default is defined in the data dictionary.
        /// </para>
        /// </summary>
        public override void SetDefaultValues()
        {
            _registerTransactionBaseData.ADDBY = NullDefault.StringDefault;
            _registerTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _registerTransactionBaseData.ASSOCIATEDEMPLOYEE = NullDefault.StringDefault;
            _registerTransactionBaseData.CONTACT = NullDefault.IntDefault;
            _registerTransactionBaseData.DRWRKEY = NullDefault.IntDefault;
            _registerTransactionBaseData.MODBY = NullDefault.StringDefault;
            _registerTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _registerTransactionBaseData.RECEIPTNUMBER = NullDefault.StringDefault;
            _registerTransactionBaseData.REFTRANNO = NullDefault.IntDefault;
            _registerTransactionBaseData.REGKEY = NullDefault.IntDefault;
            _registerTransactionBaseData.REGTRANNO = NullDefault.IntDefault;
            _registerTransactionBaseData.STATUS = " ";
            _registerTransactionBaseData.TRANAMT = NullDefault.DecimalDefault;
            _registerTransactionBaseData.TRANBY = NullDefault.StringDefault;
            _registerTransactionBaseData.TRANDTTM = NullDefault.DateTimeDefault;
            _registerTransactionBaseData.TRANPAYER = NullDefault.StringDefault;
            _registerTransactionBaseData.TRANTYPE = "P";
            _registerTransactionBaseData.VOIDBY = NullDefault.StringDefault;
            _registerTransactionBaseData.VOIDDTTM = NullDefault.DateTimeDefault;
            _registerTransactionBaseData.VOIDREAS = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
