using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
namespace Welririx.Cashiering
{
    /// <summary>
    ///	Note: Any changes to this file will be lost with future upgrades. Any business logic written here will be overwritten.
    ///	Do not make any modifications to this file. Operations such as:
    ///	<b>Hide Field</b>, <b>Hide Method</b>, <b>Hide Property</b> should not
	///	be applied to anything in the base file. These operations should only be applied to the
    /// 	inheriting object.
    ///
    /// The collection, or group, of RegisterHardwareSetupBase. This collection or group can
    /// be iterated through and will contain many RegisterHardwareSetupBaseBase objects. This collection inherits
	/// from the base collection of components.
    /// </summary>
	/// <seealso cref="IRegisterHardwareSetupBase"/>
    /// <seealso cref="RegisterHardwareSetupBase"/>
	/// <seealso cref="RegisterHardwareSetup" />
    /// <seealso cref="ComponentCollection" />
	[GeneratedCode("Example Vendor - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RegisterHardwareSetupCollectionBase : ComponentCollection, IRegisterHardwareSetupCollectionBase
    {
		#region Constructors
        /// <summary>
        /// Create a new instance of RegisterHardwareSetupBase
        /// </summary>
        /// <seealso cref="RegisterHardwareSetupBase"/>
        /// <seealso cref="RegisterHardwareSetupCollection"/>
	    public RegisterHardwareSetupCollectionBase(  )
        {
			m_sTableName = "REGISTERHARDWARESETUP";
			KeyColumns.Add(new DBRef( this.m_sTableName, "REGISTERHARDWARESETUPKEY"));
			ParentLinkages.Add(new DBParentLinkage( "CASHREGISTERKEY", "REGKEY", "CASHREGISTER"));
			SetDefaultValues();
	    }

        /// <summary>
        /// Creates an new instance of RegisterHardwareSetupBase.
		/// <seealso cref="System.Runtime.Serialization" />
		/// <seealso cref="RegisterHardwareSetupBase"/>
		/// <seealso cref="RegisterHardwareSetupCollection"/>
    	/// </summary>
	    public RegisterHardwareSetupCollectionBase( SerializationInfo info , StreamingContext context)
		: base( info ,  context)
        {
			m_sTableName = "REGISTERHARDWARESETUP";
			KeyColumns.Add(new DBRef( this.m_sTableName, "REGISTERHARDWARESETUPKEY"));
			ParentLinkages.Add(new DBParentLinkage( "CASHREGISTERKEY", "REGKEY", "CASHREGISTER"));
			SetDefaultValues();
	    }
        #endregion
		#region Private Attributes
		private RegisterHardwareSetupBase.RegisterHardwareSetupBaseData _registerHardwareSetupBaseData = new RegisterHardwareSetupBase.RegisterHardwareSetupBaseData();
		#endregion
        #region Public Properties
        /// <summary>
        /// Returns the name of the moniker used for a child of this collection
        /// </summary>
        /// <value>The moniker</value>
		/// <seealso cref="RegisterHardwareSetupBase"/>
		/// <seealso cref="RegisterHardwareSetup"/>
        override protected string ChildMoniker
        {
            get
            {
                return "Welririx.Cashiering.RegisterHardwareSetup";
            }
        }
        //-------------------------------------------------------------------
        // PROPERTIES
        //-------------------------------------------------------------------
        /// <summary>
		/// Represents the underlying parent key for this component(one to one relationship).
        /// </summary>
        /// <value>int</value>
        public virtual int CashRegister
        {
            get
            {
				if ( CanAutoLoad("CASHREGISTERKEY") )
				{
					LoadByKey( );
				}
                return _registerHardwareSetupBaseData.CASHREGISTERKEY;
            }
			set
			{
				if ( CanAutoLoad("CASHREGISTERKEY") )
				{
					LoadByKey( );
				}
				bool bValueChanged = false;
				if(_registerHardwareSetupBaseData.CASHREGISTERKEY!=value)
				{
					_registerHardwareSetupBaseData.SetDirty( "CASHREGISTERKEY" );
					bValueChanged = true;
				}
				if ( Component.IsEmptyValue(value))
				{
					_registerHardwareSetupBaseData.SetNull( "CASHREGISTERKEY" );
					_registerHardwareSetupBaseData.CASHREGISTERKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerHardwareSetupBaseData.SetNotNull( "CASHREGISTERKEY" );
					_registerHardwareSetupBaseData.CASHREGISTERKEY = value;
				}

				if( bValueChanged )
				{
					InternalOnPropertyChanged(
						"CASHREGISTERKEY", 
						_registerHardwareSetupBaseData.CASHREGISTERKEY);
				}
			}
        }

        //-------------------------------------------------------------------
        // PROPERTIES
        //-------------------------------------------------------------------
        /// <summary>
		/// Represents the underlying key for this component.
        /// </summary>
        /// <value>int</value>
        public virtual int RegisterHardwareSetupKey
        {
            get
            {
                return _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY;
            }
			set
			{
				bool bValueChanged = false;
				bool bNotify = false;
				if(_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY!=value)
				{
					_registerHardwareSetupBaseData.SetDirty( "REGISTERHARDWARESETUPKEY" );
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bValueChanged = true;
				}
				if ( Component.IsEmptyValue(value))
				{
					_registerHardwareSetupBaseData.SetNull( "REGISTERHARDWARESETUPKEY" );
					_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerHardwareSetupBaseData.SetNotNull( "REGISTERHARDWARESETUPKEY" );
					_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = value;
				}
				if( bValueChanged )
				{
					NotifyParent();
				}
    			if ( bNotify )
				{
					InternalOnPropertyChanged(
						"REGISTERHARDWARESETUPKEY", 
						_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY);
				}

			}
        }
        //-------------------------------------------------------------------
        // PROPERTIES
        //-------------------------------------------------------------------
        /// <summary>
        /// Returns the licensing definition string for this component
        /// </summary>
        /// <value>string</value>

        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }
        /// <summary>
        /// Retrieves the underlying data store for this component.
		/// This property is generally used during customization.
        /// </summary>
        /// <value><see cref="RegisterHardwareSetupBase.RegisterHardwareSetupBaseData"/> or <see cref="IComponentData"/></value>
		/// <seealso cref="RegisterHardwareSetupBaseData"/>
		/// <seealso cref="RegisterHardwareSetupCollectionBase"/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ObjectModelOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _registerHardwareSetupBaseData;
            }
        }
        /// <summary>
        /// Gets the value of the Data Field for the specified name.
        /// </summary>
        /// <param name="name"><c>CASHREGISTERKEY</c><br/><c>REGISTERHARDWARESETUPKEY</c></param>
        /// <returns>Returns the value of the associated field or Null if the field could not be found</returns>

        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {

                case "CASHREGISTERKEY":
			        if ( CanAutoLoad(name) )
			        {
				        LoadByKey( );
			        }
                    returnValue = _registerHardwareSetupBaseData.CASHREGISTERKEY;
                    break;
				case "REGISTERHARDWARESETUPKEY":
				    returnValue = _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY;
                    break;
            	default:

                    returnValue = base.GetDataValue(name);
                    break;

            }
            return returnValue;
        }
		/// <summary>
		/// Gets the schema table containing the schema information from the DataStore
		/// <seealso cref="RegisterHardwareSetupBase"/>
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns><see cref="Result"/></returns>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return RegisterHardwareSetupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Internal mechanism added to ensure all schemaTables can be requested as an instance object as well as static.
		/// <seealso cref="RegisterHardwareSetupBase"/>
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns><see cref="Result"/></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RegisterHardwareSetupBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets the value of the Data Field for the specified name.
        /// </summary>
        /// <param name="name"><c>CASHREGISTERKEY</c><br/><c>REGISTERHARDWARESETUPKEY</c></param>
        /// <param name="value">Value to set the field to.</param>
        /// <returns>Returns the value of the associated field or Null if the field could not be found</returns>

        public override Result SetDataValue(string name, object value)
        {
            Result returnResult = Result.Success;
            switch (name.ToUpper())
            {

                case "CASHREGISTERKEY":
			        if ( CanAutoLoad(name) )
			        {
				        LoadByKey( );
			        }
			        if (value is Int32)
			        {
                        if ((int)value != _registerHardwareSetupBaseData.CASHREGISTERKEY)
                        {
					        _registerHardwareSetupBaseData.SetDirty( "CASHREGISTERKEY" );
                            _registerHardwareSetupBaseData.CASHREGISTERKEY = (int) value;
					        InternalOnPropertyChanged(
						        "CASHREGISTERKEY", 
						        _registerHardwareSetupBaseData.CASHREGISTERKEY);
                        }
				        if (Component.IsEmptyValue(value))
				        {
					        _registerHardwareSetupBaseData.SetNull( "CASHREGISTERKEY");
				        }
				        else
				        {
					        _registerHardwareSetupBaseData.SetNotNull( "CASHREGISTERKEY");
			            }
			        }
			        else
			        {
				        returnResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString( value)}) );
			        }
                    break;
				case "REGISTERHARDWARESETUPKEY":
			        if (value is Int32)
			        {
                        if ((int)value != _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY)
                        {
					        _registerHardwareSetupBaseData.SetDirty( "REGISTERHARDWARESETUPKEY" );
					        IsValid = false;
					        IsLoaded = false;
                            _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = (int) value;
					        NotifyParent();
    						
					        InternalOnPropertyChanged(
						        "REGISTERHARDWARESETUPKEY", 
						        _registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY);
                        }
				        if (Component.IsEmptyValue(value))
				        {
					        _registerHardwareSetupBaseData.SetNull( "REGISTERHARDWARESETUPKEY");
				        }
				        else
				        {
					        _registerHardwareSetupBaseData.SetNotNull( "REGISTERHARDWARESETUPKEY");
			            }
			        }
			        else
			        {
				        returnResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString( value)}) );
			        }
    					
                    break;
            	default:

                    returnResult = base.SetDataValue(name, value);
                    break;

            }
            return returnResult;
        }
        /// <summary>
        /// Restores the class to its default values
        /// </summary>
        public override void SetDefaultValues()
        {
			_registerHardwareSetupBaseData.ADDBY = NullDefault.StringDefault;
			_registerHardwareSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_registerHardwareSetupBaseData.CASHREGISTERKEY = NullDefault.IntDefault;
			_registerHardwareSetupBaseData.DEVICENAME = " ";
			_registerHardwareSetupBaseData.ISENABLED = "N";
			_registerHardwareSetupBaseData.MODBY = NullDefault.StringDefault;
			_registerHardwareSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_registerHardwareSetupBaseData.POSHARDWARETYPE = 0;
			_registerHardwareSetupBaseData.REGISTERHARDWARESETUPKEY = NullDefault.IntDefault;
			_registerHardwareSetupBaseData.SERVICEOBJECTDESCRIPTION = NullDefault.StringDefault;
			base.SetDefaultValues();
        }
		#endregion
	}
}
