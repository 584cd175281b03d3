#region Using directives

using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Cashiering;

#endregion
namespace Welririx.Cashiering
{
    #region ChargeCollectionBase

	/// <summary>
	/// <para>The ChargeCollectionBase class handles collections of Charges.</para>
	/// <para>The generated class cannot be used on its own, the consumer class has to be
	/// derived from it.</para>
	/// </summary>
    /// <generatedterm>CashieringObject.Component.Collection</generatedterm>
    /// <seealso cref="Charge" />
    /// <seealso cref="Welririx.Core.Business.ComponentCollection" />
    [GeneratedCode("Northwind Systems - Northwind Civic Rev 8.4.0.0", "8.4.0.0")]
    public class ChargeCollectionBase : ComponentCollection, IChargeCollectionBase
    {
		#region Member variables

        /// <summary>
        /// The data structure representing the Component
        /// </summary>
        ChargeBase.ChargeBaseData _chargeBaseData = new ChargeBase.ChargeBaseData();
		#endregion
		#region Constructors

        /// <summary>
        /// Constructs an instance of the ChargeCollectionBase class.
        /// </summary>
        public ChargeCollectionBase()
        {
            m_sTableName = "CHARGE";

            this.KeyColumns.Add( new DBRef( m_sTableName, "CHARGEKEY" ) );
			this.ParentLinkages.Add( new DBParentLinkage("REGTRANNO","REGTRANNO", "REGISTERTRANSACTION") );
            SetDefaultValues();
        }

        /// <summary>
        /// Constructs an instance of the ChargeCollectionBase class with serialized data.
        /// </summary>
        /// <param name="info"> serialization information</param>
        /// <param name="context"> serialization context.</param>
        /// <seealso href="http://msdn.microsoft.com/en-us/library/system.runtime.serialization.streamingcontext.aspx" target="_blank">See this reference for additional info on StreamingContext.</seealso>
        /// <seealso href="http://msdn.microsoft.com/en-us/library/system.runtime.serialization.serializationinfo.aspx" target="_blank">See this reference for additional info on SerializationInfo.</seealso>
        public ChargeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "CHARGE";

            this.KeyColumns.Add( new DBRef( m_sTableName, "CHARGEKEY" ) );
			this.ParentLinkages.Add( new DBParentLinkage("REGTRANNO","REGTRANNO", "REGISTERTRANSACTION") );
            SetDefaultValues();
        }
		#endregion
		#region Properties

        /// <summary>
        /// Returns the moniker for the object type.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.Cashiering.Charge"; }
        }
        /// <seealso cref="Charge.ChargeKey" />
        /// <generatedterm>CashieringObject.Component.Collection.PrimaryKey</generatedterm>
        public virtual int ChargeKey
        {
            get { return _chargeBaseData.CHARGEKEY; }
            set
            {
                bool bTriggeredUpdate = false;
				bool bTriggerChange = false;
                if( _chargeBaseData.CHARGEKEY != value )
                {
                    _chargeBaseData.SetDirty( "CHARGEKEY" );
	                bTriggerChange = true;
	                IsValid = false;

                    // data changed, component must be reloaded
                    IsLoaded = false;
					bTriggeredUpdate = true;
                }

                if( IsEmptyValue( value ) )
                {
                    _chargeBaseData.SetNull( "CHARGEKEY" );
                    _chargeBaseData.CHARGEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _chargeBaseData.SetNotNull( "CHARGEKEY" );
                    _chargeBaseData.CHARGEKEY = value;
                }

                if( bTriggeredUpdate )
                {
					NotifyParent();
                }

				if (bTriggerChange)
				{
                	InternalOnPropertyChanged("CHARGEKEY",  _chargeBaseData.CHARGEKEY);
				}

            }
        }

        /// <seealso cref="Charge.ChargeSetup" />
        /// <generatedterm>CashieringObject.Component.Collection.NormalColumn</generatedterm>
        public virtual string ChargeSetup
        {
            get
            {
                if (CanAutoLoad("CHARGESETUP"))
                {
                    LoadByKey();
                }

                return _chargeBaseData.CHARGESETUP;
            }
            set
            {
                if (CanAutoLoad("CHARGESETUP"))
                {
                    LoadByKey();
                }

                bool bDataChanged = false;
                if( _chargeBaseData.CHARGESETUP != value )
                {
                    _chargeBaseData.SetDirty( "CHARGESETUP" );
                    bDataChanged = true;
                }
                if( IsEmptyValue( value ) )
                {
                    _chargeBaseData.SetNull( "CHARGESETUP" );
                    _chargeBaseData.CHARGESETUP = NullDefault.StringDefault;
                }
                else
                {
                    _chargeBaseData.SetNotNull( "CHARGESETUP" );
                    _chargeBaseData.CHARGESETUP = value;
                }

                if( bDataChanged )
                {
                	InternalOnPropertyChanged("CHARGESETUP",  _chargeBaseData.CHARGESETUP);
                }
            }
        }

        /// <seealso cref="Charge.Contact" />
        /// <generatedterm>CashieringObject.Component.Collection.NormalColumn</generatedterm>
        public virtual int Contact
        {
            get
            {
                if (CanAutoLoad("CONTID"))
                {
                    LoadByKey();
                }

                return _chargeBaseData.CONTID;
            }
            set
            {
                if (CanAutoLoad("CONTID"))
                {
                    LoadByKey();
                }

                bool bDataChanged = false;
                if( _chargeBaseData.CONTID != value )
                {
                    _chargeBaseData.SetDirty( "CONTID" );
                    bDataChanged = true;
                }
                if( IsEmptyValue( value ) )
                {
                    _chargeBaseData.SetNull( "CONTID" );
                    _chargeBaseData.CONTID = NullDefault.IntDefault;
                }
                else
                {
                    _chargeBaseData.SetNotNull( "CONTID" );
                    _chargeBaseData.CONTID = value;
                }

                if( bDataChanged )
                {
                	InternalOnPropertyChanged("CONTID",  _chargeBaseData.CONTID);
                }
            }
        }

        /// <seealso cref="Charge.RegisterTransaction" />
        /// <generatedterm>CashieringObject.Component.Collection.ForeignKey</generatedterm>
        public virtual int RegisterTransaction
        {
            get
            {
                if (CanAutoLoad("REGTRANNO"))
                {
                    LoadByKey();
                }

                return _chargeBaseData.REGTRANNO;
            }
            set
            {
                if (CanAutoLoad("REGTRANNO"))
                {
                    LoadByKey();
                }

                bool bDataChanged = false;
                if( _chargeBaseData.REGTRANNO != value )
                {
                    _chargeBaseData.SetDirty( "REGTRANNO" );
                    bDataChanged = true;
                }
                if( IsEmptyValue( value ) )
                {
                    _chargeBaseData.SetNull( "REGTRANNO" );
                    _chargeBaseData.REGTRANNO = NullDefault.IntDefault;
                }
                else
                {
                    _chargeBaseData.SetNotNull( "REGTRANNO" );
                    _chargeBaseData.REGTRANNO = value;
                }

                if( bDataChanged )
                {
                	InternalOnPropertyChanged("REGTRANNO",  _chargeBaseData.REGTRANNO);
                }
            }
        }


        /// <summary>
        /// Gets the system license that enables the component (overridden from License).
        /// </summary>
        public override string SystemLicense
        {
            get { return "Cashiering"; }
        }

        /// <summary>
        /// Provides access to the underlying data of the component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.SystemUse)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _chargeBaseData; }
        }

		#endregion
		#region Methods

        /// <summary>
        /// Returns the value of an object's properties
        /// </summary>
        /// <param name="name">Name of the property</param>
        /// <returns>Value of the property</returns>
        public override object GetDataValue( string name )
        {

			object nameValue = null;

            switch( name.ToUpper() )
            {
                case "CHARGEKEY": // int
                    nameValue = _chargeBaseData.CHARGEKEY;
                    break;
				case "CHARGESETUP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					nameValue = _chargeBaseData.CHARGESETUP;
					break;
				case "CONTID":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					nameValue = _chargeBaseData.CONTID;
					break;
				case "REGTRANNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					nameValue = _chargeBaseData.REGTRANNO;
					break;
                default:
                    nameValue = base.GetDataValue(name);
                    break;
            }

            return nameValue;
        }

		/// <seealso cref="Charge.GetSchemaTable" />
        /// <generatedterm>CashieringObject.Component.Collection.SchemaTable</generatedterm>
		/// <param name="oTable">Schema of underlying datastore</param>
        /// <returns>Failure/success</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ChargeBase.GetSchemaTable(out oTable);
		}

		/// <seealso cref="Charge.GetSchemaTable" />
		/// <param name="oTable">Resulting schema</param>
        /// <returns>Failure/success</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
            return GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Set specified non-key property
        /// </summary>
		/// <param name="name">Name of property</param>
		/// <param name="value">Value of property</param>
        /// <returns>Failure/success</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

            switch( name.ToUpper() )
            {
                case "CHARGEKEY":
                {
					if (value is int)
					{
                    	if ( (int)value != _chargeBaseData.CHARGEKEY )
                    	{
                        	_chargeBaseData.SetDirty( "CHARGEKEY" );
                        	IsValid = false;
                        	IsLoaded = false;
                        	_chargeBaseData.CHARGEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CHARGEKEY",  _chargeBaseData.CHARGEKEY);
                    	}
                    	if( IsEmptyValue( value ) )
                    		_chargeBaseData.SetNull( "CHARGEKEY" );
                    	else
                        	_chargeBaseData.SetNotNull( "CHARGEKEY" );
					}
					else
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
                    break;
                }

				case "CHARGESETUP":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is string)
					{
                    	if ( (string)value != _chargeBaseData.CHARGESETUP )
                    	{
                        	_chargeBaseData.SetDirty( "CHARGESETUP" );
                        	_chargeBaseData.CHARGESETUP = (string)value;
                        	InternalOnPropertyChanged("CHARGESETUP",  _chargeBaseData.CHARGESETUP);
                    	}
                    	if( IsEmptyValue( value ) )
                    		_chargeBaseData.SetNull( "CHARGESETUP" );
                    	else
                        	_chargeBaseData.SetNotNull( "CHARGESETUP" );
					}
					else
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					break;
				case "CONTID":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is int)
					{
                    	if ( (int)value != _chargeBaseData.CONTID )
                    	{
                        	_chargeBaseData.SetDirty( "CONTID" );
                        	_chargeBaseData.CONTID = (int)value;
                        	InternalOnPropertyChanged("CONTID",  _chargeBaseData.CONTID);
                    	}
                    	if( IsEmptyValue( value ) )
                    		_chargeBaseData.SetNull( "CONTID" );
                    	else
                        	_chargeBaseData.SetNotNull( "CONTID" );
					}
					else
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					break;
				case "REGTRANNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is int)
					{
                    	if ( (int)value != _chargeBaseData.REGTRANNO )
                    	{
                        	_chargeBaseData.SetDirty( "REGTRANNO" );
                        	_chargeBaseData.REGTRANNO = (int)value;
                        	InternalOnPropertyChanged("REGTRANNO",  _chargeBaseData.REGTRANNO);
                    	}
                    	if( IsEmptyValue( value ) )
                    		_chargeBaseData.SetNull( "REGTRANNO" );
                    	else
                        	_chargeBaseData.SetNotNull( "REGTRANNO" );
					}
					else
						result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

			return result;
		}

        /// <seealso cref="Charge.SetDefaultValues" />

        /// <generatedterm>CashieringObject.Component.Collection.SetDefaults</generatedterm>
        public override void SetDefaultValues()
        {
            _chargeBaseData.ADDBY = NullDefault.StringDefault;
            
			_chargeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            
			_chargeBaseData.CHARGEDETAILS = NullDefault.StringDefault;
            
			_chargeBaseData.CHARGEKEY = NullDefault.IntDefault;
            
			_chargeBaseData.CHARGESETUP = NullDefault.StringDefault;
            
			_chargeBaseData.CHGDTTM = NullDefault.DateTimeDefault;
            
			_chargeBaseData.CHGID = NullDefault.StringDefault;
            
			_chargeBaseData.CHGQTY = NullDefault.DoubleDefault;
            
			_chargeBaseData.CHGSUBTOT = NullDefault.DecimalDefault;
            
			_chargeBaseData.CHGTAX = NullDefault.DecimalDefault;
            
			_chargeBaseData.CHGTAXRATE = NullDefault.DoubleDefault;
            
			_chargeBaseData.CHGTOT = NullDefault.DecimalDefault;
            
			_chargeBaseData.CHGUNITPRC = NullDefault.DecimalDefault;
            
			_chargeBaseData.COMMENTS = NullDefault.StringDefault;
            
			_chargeBaseData.CONTID = NullDefault.IntDefault;
            
			_chargeBaseData.EXTCHGKEY = NullDefault.IntDefault;
            
			_chargeBaseData.INTERNALCHARGE = NullDefault.IntDefault;
            
			_chargeBaseData.MODBY = NullDefault.StringDefault;
            
			_chargeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            
			_chargeBaseData.PAYAMT = NullDefault.DecimalDefault;
            
			_chargeBaseData.PAYORDER = 0;
            
			_chargeBaseData.REGTRANNO = NullDefault.IntDefault;
            
			_chargeBaseData.STATUS = NullDefault.StringDefault;
            
			_chargeBaseData.TENDERTYPE = 0;
            
			base.SetDefaultValues();
        }

		#endregion

    }
	#endregion // ChargeCollectionBase
}
