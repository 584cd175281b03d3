namespace Welririx.Cashiering
{
	using System;
	using System.Data.SqlClient;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Resources;

	/// <summary>
	/// This is a base class for the RegisterLog class.  It is important that you do not modify this class.
	/// If modification is a requirement, then create a subclass that inherits from this class
	/// and make any modifications there.  The reason why this is important is that this base class will
	/// be regenerated from time to time.  These regenerations would destroy any modification that has been
	/// made to this class.
	/// </summary>
	/// <remarks>      
	/// Refer to the Welririx.Core.Business namespace documentaion for in depth instructions on how to work with business objects.
	/// </remarks>
	[ System.CodeDom.Compiler.GeneratedCode( "Example Code Generator Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class RegisterLogBase : Welririx.Core.Business.Component, IRegisterLogBase
	{
		/// <summary>
		/// Holds the information about this object. This static data only needs to be obtained once.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Synchronizes the one-time creation of the schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// The structure that is used to hold the state of the component. The properties of the component access information
		/// within this class for their return values.
		/// </summary>
		private RegisterLogBaseData _registerLogBaseData = new RegisterLogBaseData();
		/// <summary>
		/// Initializes a new instance of the RegisterLogBase class.
		/// </summary>
		public RegisterLogBase() : base()
		{
			m_sTableName = "REGISTERLOG";
			// The key column and parent links are added in each constructor, because the
			// deserializing constructor calls the base serialization path instead of the default
			// constructor.
			KeyColumns.Add( new DBRef( m_sTableName, "REGISTERLOGKEY" ) );
			
			ParentLinkages.Add( new DBParentLinkage( "DRWRKEY", "DRWRKEY", "CASHDRAWER" ) );
			ParentLinkages.Add( new DBParentLinkage( "REGKEY", "REGKEY", "CASHREGISTER" ) );
			// Defaults are set last, after the table name and links exist, and they overwrite any
			// field values restored during deserialization.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the RegisterLogBase class, using serialization.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public RegisterLogBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "REGISTERLOG";
			KeyColumns.Add( new DBRef( m_sTableName, "REGISTERLOGKEY" ) );
			
			ParentLinkages.Add( new DBParentLinkage( "DRWRKEY", "DRWRKEY", "CASHDRAWER" ) );
			ParentLinkages.Add( new DBParentLinkage( "REGKEY", "REGKEY", "CASHREGISTER" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// Gets or sets the CashDrawerKey property.
		/// </summary>
		public virtual ICashDrawer CashDrawerKey 
		{ 
			// Summary:
			//	 If the current value of the cash drawer key is the null rec, then
			//   set the reference key for the register log to 1. Also, tell the
			//   cash drawer to populate itself with a value.
			get
			{
				if ( CanAutoLoad( "DRWRKEY" ) )
					LoadByKey();
                Result oResult = null;
                IComponent cCashDrawer = null;
                // Default to foreign key 1 if not set, i.e., foreign component is at least at the null record
				if (_registerLogBaseData.DRWRKEY == NullDefault.IntDefault) 
				{
				   // Key 1 is the null record of the foreign table (the schema's HasNullRec and
				   // DefaultValue "1"), so an unset key is pointed there instead of left at the
				   // null default.
				   _registerLogBaseData.DRWRKEY = 1;
				   _registerLogBaseData.SetNotNull("DRWRKEY");
				}
                // Populate the component even if it equals the null record. This is so that the object
                // has a default populated instead of being empty.
                oResult = GetChild("Welririx.Cashiering.CashDrawer", "CashDrawerKey", ref cCashDrawer, true);	
                // A result code of 30 from GetChild means the child was not filled from an
                // existing object, so the child is given this record's key. Any other result makes
                // the child the source, and its key is copied back here.
                if ( oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB )
                    ((ICashDrawerBase)cCashDrawer).CashDrawerKey = _registerLogBaseData.DRWRKEY;
                else if ( cCashDrawer != null )
                {
                    // The key is copied from the child and a change is raised even if the value is
                    // the same, so listeners may see a notification on a plain read.
                    _registerLogBaseData.DRWRKEY = ((ICashDrawerBase)cCashDrawer).CashDrawerKey;
                    InternalOnPropertyChanged("DRWRKEY", (object)_registerLogBaseData.DRWRKEY);
                }
                return (ICashDrawer)cCashDrawer;
			}
			// Summary:
			//	 If the set value of the cash drawer key key equals 0, then set it to 1 so
			//   that it points to the null record of the foreign table.
			set
			{
				if ( CanAutoLoad( "DRWRKEY" ) )
					LoadByKey();
				bool propertyHasChanged = false;
				// The change test runs before the value is normalised, so setting null while the
				// key already holds 1 still counts as a change, because 1 is not the null default.
				if( (value == null && _registerLogBaseData.DRWRKEY  != NullDefault.IntDefault) || 
                    (value != null && _registerLogBaseData.DRWRKEY  != ((ICashDrawerBase)value).CashDrawerKey ) )
				{
					_registerLogBaseData.SetDirty( "DRWRKEY" );
					propertyHasChanged = true;
				}
				// A null drawer or a drawer with key 0 has no row of its own, so the child link is
				// dropped and the key falls back to null record 1. Example: a new unsaved drawer
				// with key 0 leaves DRWRKEY at 1.
				if ( value == null || ((ICashDrawerBase)value).CashDrawerKey == 0 )
				{
					RemoveChild("Welririx.Cashiering.CashDrawer", "CashDrawerKey");
					_registerLogBaseData.DRWRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.CashDrawer", "CashDrawerKey", value);
					_registerLogBaseData.DRWRKEY = ((ICashDrawerBase)value).CashDrawerKey;
				}
				// Both branches leave a real key, 1 or the child's key, so the column is always
				// marked not null after a set.
				_registerLogBaseData.SetNotNull("DRWRKEY");
				if ( propertyHasChanged )
					InternalOnPropertyChanged("DRWRKEY", (object)_registerLogBaseData.DRWRKEY);
			}
		}	
		/// <summary>
		/// Gets or sets the Cashier property.
		/// </summary>
		public virtual IEmployee Cashier 
		{ 
			// Summary:
			//	 If the current value of the cashier is the null rec, then
			//   set the reference key for the register log to ' '. Also, tell the
			//   cashier to populate itself with a value.
			get
			{
				if ( CanAutoLoad( "CASHIER" ) )
					LoadByKey();
                Result oResult = null;
                IComponent cCashier = null;
                // Default to foreign key ' ' if not set, i.e., foreign component is at least at the null record
				if (_registerLogBaseData.CASHIER == NullDefault.StringDefault) 
				{
				   // A single space is the cashier key of the employee null record (the schema
				   // DefaultValue " "), so an unset cashier is pointed there.
				   _registerLogBaseData.CASHIER = " ";
				   _registerLogBaseData.SetNotNull("CASHIER");
				}
                // Populate the component even if it equals the null record. This is so that the object
                // has a default populated instead of being empty.
                oResult = GetChild("Welririx.Resources.Employee", "Cashier", ref cCashier, true);	
                if ( oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB )
                    ((IEmployeeBase)cCashier).EmployeeID = _registerLogBaseData.CASHIER;
                else if ( cCashier != null )
                {
                    _registerLogBaseData.CASHIER = ((IEmployeeBase)cCashier).EmployeeID;
                    InternalOnPropertyChanged("CASHIER", (object)_registerLogBaseData.CASHIER);
                }
                return (IEmployee)cCashier;
			}
			// Summary:
			//	 If the set value of the cashier key equals "", then set it to ' ' so
			//   that it points to the null record of the foreign table.
			set
			{
				if ( CanAutoLoad( "CASHIER" ) )
					LoadByKey();
				bool propertyHasChanged = false;
				if( (value == null && _registerLogBaseData.CASHIER  != NullDefault.StringDefault) || 
                    (value != null && _registerLogBaseData.CASHIER  != ((IEmployeeBase)value).EmployeeID ) )
				{
					_registerLogBaseData.SetDirty( "CASHIER" );
					propertyHasChanged = true;
				}
				// An empty employee ID is treated like null. The link is dropped and the key
				// becomes " ", which is a different value from "", so the column stays non-null.
				if ( value == null || ((IEmployeeBase)value).EmployeeID == "" )
				{
					RemoveChild("Welririx.Resources.Employee", "Cashier");
					_registerLogBaseData.CASHIER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Cashier", value);
					_registerLogBaseData.CASHIER = ((IEmployeeBase)value).EmployeeID;
				}
				_registerLogBaseData.SetNotNull("CASHIER");
				if ( propertyHasChanged )
					InternalOnPropertyChanged("CASHIER", (object)_registerLogBaseData.CASHIER);
			}
		}	
		/// <summary>
		/// Gets or sets the RegisterKey property.
		/// </summary>
		public virtual ICashRegister RegisterKey 
		{ 
			// Summary:
			//	 If the current value of the cash register key is the null rec, then
			//   set the reference key for the register log to 1. Also, tell the
			//   cash register to populate itself with a value.
			get
			{
				if ( CanAutoLoad( "REGKEY" ) )
					LoadByKey();
                Result oResult = null;
                IComponent cRegister = null;
                // Default to foreign key 1 if not set, i.e., foreign component is at least at the null record
				if (_registerLogBaseData.REGKEY == NullDefault.IntDefault) 
				{
				   // An unset register key is pointed at key 1, the null record of the cash
				   // register table, the same way as the drawer key.
				   _registerLogBaseData.REGKEY = 1;
				   _registerLogBaseData.SetNotNull("REGKEY");
				}
                // Populate the component even if it equals the null record. This is so that the object
                // has a default populated instead of being empty.
                oResult = GetChild("Welririx.Cashiering.CashRegister", "RegisterKey", ref cRegister, true);	
                if ( oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB )
                    ((ICashRegisterBase)cRegister).CashRegisterKey = _registerLogBaseData.REGKEY;
                else if ( cRegister != null )
                {
                    _registerLogBaseData.REGKEY = ((ICashRegisterBase)cRegister).CashRegisterKey;
                    InternalOnPropertyChanged("REGKEY", (object)_registerLogBaseData.REGKEY);
                }
                return (ICashRegister)cRegister;
			}
			// Summary:
			//	 If the set value of the cash register key equals 0, then set it to 1 so
			//   that it points to the null record of the foreign table.
			set
			{
				if ( CanAutoLoad( "REGKEY" ) )
					LoadByKey();
				bool propertyHasChanged = false;
				if( (value == null && _registerLogBaseData.REGKEY  != NullDefault.IntDefault) || 
                    (value != null && _registerLogBaseData.REGKEY  != ((ICashRegisterBase)value).CashRegisterKey ) )
				{
					_registerLogBaseData.SetDirty( "REGKEY" );
					propertyHasChanged = true;
				}
				// A register with key 0 is treated like null, and REGKEY falls back to the null
				// record key 1.
				if ( value == null || ((ICashRegisterBase)value).CashRegisterKey == 0 )
				{
					RemoveChild("Welririx.Cashiering.CashRegister", "RegisterKey");
					_registerLogBaseData.REGKEY = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.CashRegister", "RegisterKey", value);
					_registerLogBaseData.REGKEY = ((ICashRegisterBase)value).CashRegisterKey;
				}
				_registerLogBaseData.SetNotNull("REGKEY");
				if ( propertyHasChanged )
					InternalOnPropertyChanged("REGKEY", (object)_registerLogBaseData.REGKEY);
			}
		}	
		/// <summary>
		/// Gets or sets the RegisterLogKey property.
		/// </summary>
		public virtual int RegisterLogKey 
		{ 
			// Summary:
			//	 Retrieves the value requested from the data object.
         	get
			{
				return _registerLogBaseData.REGISTERLOGKEY;
			}
			// Summary:
			//	 Sets the value requested in the data object.
			set
			{
				bool notify = false;
				bool propertyHasChanged = false;
				if( _registerLogBaseData.REGISTERLOGKEY != value )
				{
					_registerLogBaseData.SetDirty( "REGISTERLOGKEY" );
					propertyHasChanged = true;
					// A different primary key means the values held now belong to another record,
					// so the component is marked unvalidated and unloaded and the next auto-load
					// fetches the row for the new key.
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}

				// Check for empty value
				if (IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("REGISTERLOGKEY");
					_registerLogBaseData.REGISTERLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("REGISTERLOGKEY");
					_registerLogBaseData.REGISTERLOGKEY = value;
				}
				// The parent is told only when the key really changed, after the new value is
				// stored, so it sees the new key rather than the old one.
				if( notify )
					NotifyParent();
				if ( propertyHasChanged )
					InternalOnPropertyChanged("REGISTERLOGKEY", (object)_registerLogBaseData.REGISTERLOGKEY);
			}
		}	
		/// <summary>
		/// Gets or sets the StartDateTime property.
		/// </summary>
		public virtual DateTime StartDateTime 
		{ 
			// Summary:
			//	 Retrieves the value requested from the data object.
         	get
			{
				if ( CanAutoLoad( "STARTDTTM" ) )
					LoadByKey();
				return _registerLogBaseData.STARTDTTM;
			}
			// Summary:
			//	 Sets the value requested in the data object.
			set
			{
				if ( CanAutoLoad( "STARTDTTM" ) )
					LoadByKey();
				bool propertyHasChanged = false;
				if( _registerLogBaseData.STARTDTTM != value )
				{
					_registerLogBaseData.SetDirty( "STARTDTTM" );
					propertyHasChanged = true;
				}

				// Check for empty value
				if (IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("STARTDTTM");
					_registerLogBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("STARTDTTM");
					_registerLogBaseData.STARTDTTM = value;
				}
				if ( propertyHasChanged )
					InternalOnPropertyChanged("STARTDTTM", (object)_registerLogBaseData.STARTDTTM);
			}
		}	
		/// <summary>
		/// Gets or sets the StopDateTime property.
		/// </summary>
		public virtual DateTime StopDateTime 
		{ 
			// Summary:
			//	 Retrieves the value requested from the data object.
         	get
			{
				if ( CanAutoLoad( "STOPDTTM" ) )
					LoadByKey();
				return _registerLogBaseData.STOPDTTM;
			}
			// Summary:
			//	 Sets the value requested in the data object.
			set
			{
				if ( CanAutoLoad( "STOPDTTM" ) )
					LoadByKey();
				bool propertyHasChanged = false;
				if( _registerLogBaseData.STOPDTTM != value )
				{
					_registerLogBaseData.SetDirty( "STOPDTTM" );
					propertyHasChanged = true;
				}

				// Check for empty value
				if (IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("STOPDTTM");
					_registerLogBaseData.STOPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("STOPDTTM");
					_registerLogBaseData.STOPDTTM = value;
				}
				if ( propertyHasChanged )
					InternalOnPropertyChanged("STOPDTTM", (object)_registerLogBaseData.STOPDTTM);
			}
		}	
		#region Reserved Code
		/// <summary>
		/// Gets the Product Family Name Server is checking in when returning an Assembly.
		/// </summary>
		public override string SystemLicense
		{
			// This is the product family name the server checks when it returns an assembly.
			get { return "Cashiering"; }
		}
		#endregion
		
		/// Summary:
        /// This is the implementation of the UnderlyingDataStore for this class.
        [ ClientVisibility( ClientVisibility.VisibilityLevel.VisibleToComponents ) ]
        public override IComponentData UnderlyingDataStore  { get { return _registerLogBaseData; } }

		/// <summary>
		/// This checks this component and its children to ensure that each of them are
		/// valid by implementing the required field checking that has been specified
		/// on the columns and relationships (through the CheckRequired method.
		/// </summary>
		/// <returns>
		/// The result gives enough information about the good and the not so good.
		/// </returns>
		/// <remarks>
		/// This will also perform the check for any child objects. The following
		/// code will illustrate how you can call this method.
		/// <example>
		/// MyTable aTable = new MyTable();
		/// Result checkResult = aTable.CheckRequireFull( );
		/// if( checkResult.Code != ResultCode.Success)
		/// {
		/// 	Console.WriteLine( checkResult.ToString() );
		///		return;
		///	}
		///	aTable.Save();
		/// </example>
		/// 
		/// The benefit of using this over the method of calling the Save method, is
		/// that you can call this separately, capture the errors and then allow
		/// the user to make corrections and then recheck and/or save.
		/// 
		/// This may also be called indirectly by the Save method.
		/// </remarks>
		protected override Result CheckAllRequired( )
		{
			Result res = Result.Success;
			Result childResults = Result.Success;
			
			res = base.CheckAllRequired( );
			
			// Check the required fields of the CashDrawerKey if necessary
			if(CashDrawerKey != null)
				childResults = CashDrawerKey.CheckRequiredIDs( );
		   
			// The required check fails when the drawer is the null record, even though key 1 is a
			// valid stored value. Choosing no drawer therefore blocks validation of the register
			// log.
			if (CashDrawerKey == null || CashDrawerKey.IsNullRec || this.IsNull("DRWRKEY") || !childResults.IsSuccess ) 
			{
        		// The child's own results are added only when this reference fails, so a passing
        		// drawer adds no entries.
        		res = res.Add(childResults);
				res = res.Add( new Result( 326381823732811L, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorRequired", new string[] { "CashDrawerKey", "RegisterLog" } ) ) );
			}
			
			// Check the required fields of the RegisterKey if necessary
			childResults = Result.Success;
			if(RegisterKey != null)
				childResults = RegisterKey.CheckRequiredIDs( );
		   
			// The register uses the same rule as the drawer: the null record counts as missing.
			if (RegisterKey == null || RegisterKey.IsNullRec || this.IsNull("REGKEY") || !childResults.IsSuccess ) 
			{
        		res = res.Add(childResults);
				res = res.Add( new Result( 326381823732812L, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorRequired", new string[] { "RegisterKey", "RegisterLog" } ) ) );
			}
			
			return res;
		}
		
		/// <summary>
		/// This checks this component and its children to see if this component in
		/// it's current state can be found in the database.
		/// </summary>
		/// <returns>
		/// The result gives an indication of whether the is not in the database or
		/// whether there was a problem making the check.
		/// </returns>
		/// <remarks>
		/// This will also perform the check for any child objects. 
		/// 
		/// This may also be called indirectly by the Save method, if the TrackState is
		/// turned off for this component.
		/// </remarks>
		protected override Result CheckChildrenInDatabase( )
		{
			Result res = Result.Success;
			Result childResults =Result.Success;
			
			res = base.CheckChildrenInDatabase( );
			
			// Check the CashDrawerKey component to see if its in the database
			if(CashDrawerKey != null )
			{
				childResults = CashDrawerKey.CheckInDatabase( );
				if( !childResults.IsSuccess )
				{
					res = res.Add( new Result( 326381823732813L, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "CashDrawerKey" } ) ) );
					res = res.Add(childResults);
				}
				else if( IsDirty("DRWRKEY") && !CashDrawerKey.IsEffective && ((IReadOnlyComponent)CashDrawerKey).IsLoaded )
				 	res = res.Add( new Result( 2029, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorNotEffective", new string[] { "CashDrawerKey" } ) ) );
				else
				{
					// Assigning the property to itself sends the loaded child through the setter,
					// so the stored key is resynced from it and the child link is refreshed.
					CashDrawerKey = CashDrawerKey;
				}
			}
			
			// Check the Cashier component to see if its in the database
			if(Cashier != null )
			{
				childResults = Cashier.CheckInDatabase( );
				if( !childResults.IsSuccess )
				{
					res = res.Add( new Result( 326381823732814L, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "Cashier" } ) ) );
					res = res.Add(childResults);
				}
				else if( IsDirty("CASHIER") && !Cashier.IsEffective && ((IReadOnlyComponent)Cashier).IsLoaded )
				 	res = res.Add( new Result( 2029, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorNotEffective", new string[] { "Cashier" } ) ) );
				else
				{
					// The self-assignment copies the confirmed employee's ID back into CASHIER
					// through the setter.
					Cashier = Cashier;
				}
			}
			
			// Check the RegisterKey component to see if its in the database
			if(RegisterKey != null )
			{
				childResults = RegisterKey.CheckInDatabase( );
				if( !childResults.IsSuccess )
				{
					res = res.Add( new Result( 326381823732815L, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "RegisterKey" } ) ) );
					res = res.Add(childResults);
				}
				else if( IsDirty("REGKEY") && !RegisterKey.IsEffective && ((IReadOnlyComponent)RegisterKey).IsLoaded )
				 	res = res.Add( new Result( 2029, ResultSeverity.ValidationError, LoadLocalString( "Component_ErrorNotEffective", new string[] { "RegisterKey" } ) ) );
				else
				{
					// The self-assignment copies the confirmed register's key back into REGKEY
					// through the setter.
					RegisterKey = RegisterKey;
				}
			}			
			
			return res;
		}
		
		/// Summary:+
		///	  Returns the value, stored in the object, named by the the argument.
		/// Parameters:
		///   string name : The name of the column, case insensitive, that contains the data value
		///   	to retrieve.
		/// Returns:
		///   The data for the column. This needs to be cast to a usable type once it has been returned.
		public override object GetDataValue( string name )
		{
			object oResultValue;
			// Column names are matched without regard to case; any name not handled here goes to
			// the base class.
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.ADDDTTM;
					break;
				case "CASHIER":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.CASHIER;
					break;
				case "DRWRKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.DRWRKEY;
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.MODDTTM;
					break;
				// The primary key is returned without auto-loading, because loading needs this key
				// and must not start because the key was read.
				case "REGISTERLOGKEY":
					oResultValue = _registerLogBaseData.REGISTERLOGKEY;
					break;
				case "REGKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.REGKEY;
					break;
				case "STARTDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.STARTDTTM;
					break;
				case "STOPDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					oResultValue = _registerLogBaseData.STOPDTTM;
					break;
				default:
					oResultValue = base.GetDataValue( name );
					break;
			}	
			return oResultValue;
		}
        /// Create and return FK relationships as CRelation objects in Pool
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
		    Result oResult = Result.Success;
            // Each relation is stored under its name with "1" appended and added only when that
            // entry is missing, so repeated calls on a shared pool add no duplicates.
            if(!oFKRelationships.ContainsKey("FK_REGISTERLOG_DRWRKEY1"))
            {
                CRelation oRelation = new CRelation();
                    oRelation.Name = "FK_REGISTERLOG_DRWRKEY";
                    oRelation.FromProdFamAndTable = "Cashiering.REGISTERLOG";
                    oRelation.FromKey = "DRWRKEY";
                    oRelation.ToProdFamAndTable = "Cashiering.CASHDRAWER";
                    oRelation.ToKey = "DRWRKEY";
                oRelation.CommonID = "RegisterLog";
                oFKRelationships.Add("FK_REGISTERLOG_DRWRKEY1", oRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_REGISTERLOG_CASHIER1"))
            {
                CRelation oRelation = new CRelation();
                    oRelation.Name = "FK_REGISTERLOG_CASHIER";
                    oRelation.FromProdFamAndTable = "Cashiering.REGISTERLOG";
                    oRelation.FromKey = "CASHIER";
                    oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                    oRelation.ToKey = "EMPID";
                oRelation.CommonID = "RegisterLog";
                oFKRelationships.Add("FK_REGISTERLOG_CASHIER1", oRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_REGISTERLOG_REGKEY1"))
            {
                CRelation oRelation = new CRelation();
                    oRelation.Name = "FK_REGISTERLOG_REGKEY";
                    oRelation.FromProdFamAndTable = "Cashiering.REGISTERLOG";
                    oRelation.FromKey = "REGKEY";
                    oRelation.ToProdFamAndTable = "Cashiering.CASHREGISTER";
                    oRelation.ToKey = "REGKEY";
                oRelation.CommonID = "RegisterLog";
                oFKRelationships.Add("FK_REGISTERLOG_REGKEY1", oRelation);
            }
            return oResult;
		}

		/// Summary:
		///	Provides a schematic picture of what information is in this component.
		/// Parameters:
		///   SchemaTable  schema : Provides the characteristics of the table itself. Includes
		///   	columnar information.
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			// This is double-checked locking: the test outside the lock skips the lock once the
			// table is built, and the test inside stops two threads from both building it.
			if ( m_SchemaTable == null )
			{
			  lock ( m_SchemaTableSync )
			  {
			    if ( m_SchemaTable == null ) 
			    {
		    	    SchemaColumn oCoColumns = null;
					oTable = new SchemaTable();
						oTable.Name = "REGISTERLOG";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "RegisterLog";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.RegisterLog";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "ADDBY";
							oCoColumns.CommonID = "AddedBy";
							oCoColumns.DataType = "V";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("30");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = "";
							oCoColumns.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "ADDDTTM";
							oCoColumns.CommonID = "AddedDateTime";
							oCoColumns.DataType = "T";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							// The default is an SQL Server expression and is kept as text, not as
							// a DateTime value.
							oCoColumns.DefaultValue = @"GETDATE()";
							oCoColumns.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "DRWRKEY";
							oCoColumns.CommonID = "CashDrawerKey";
							oCoColumns.DataType = "I";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = @"1";
							oCoColumns.HasCheckConstraint = false;
							oCoColumns.FKey = "Cashiering.CASHDRAWER";
							oCoColumns.FKeyAsCommonID = "Cashiering.CashDrawer";
							oCoColumns.FKeyColName = "DRWRKEY";
							oTable.Columns.Add("DRWRKEY", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "CASHIER";
							oCoColumns.CommonID = "Cashier";
							oCoColumns.DataType = "V";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("12");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							// The single space matches the cashier null record key used by the
							// Cashier property.
							oCoColumns.DefaultValue = " ";
							oCoColumns.HasCheckConstraint = false;
							oCoColumns.FKey = "Resources.EMPLOYEE";
							oCoColumns.FKeyAsCommonID = "Resources.Employee";
							oCoColumns.FKeyColName = "EMPID";
							oTable.Columns.Add("CASHIER", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "MODBY";
							oCoColumns.CommonID = "LastModifiedBy";
							oCoColumns.DataType = "V";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("30");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = "";
							oCoColumns.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "MODDTTM";
							oCoColumns.CommonID = "LastModifiedDateTime";
							oCoColumns.DataType = "T";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = "";
							oCoColumns.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "REGKEY";
							oCoColumns.CommonID = "RegisterKey";
							oCoColumns.DataType = "I";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = @"1";
							oCoColumns.HasCheckConstraint = false;
							oCoColumns.FKey = "Cashiering.CASHREGISTER";
							oCoColumns.FKeyAsCommonID = "Cashiering.CashRegister";
							oCoColumns.FKeyColName = "REGKEY";
							oTable.Columns.Add("REGKEY", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "REGISTERLOGKEY";
							oCoColumns.CommonID = "RegisterLogKey";
							oCoColumns.DataType = "I";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = "";
							oCoColumns.HasCheckConstraint = false;
							// REGISTERLOGKEY is the only primary key column and matches the key
							// column added in the constructors.
							oCoColumns.Key = "PRIMARY";
							oCoColumns.RefTable = "ZEQ_REGISTERLOG";
							// Primary Key constraints
							oTable.PrimaryKeyColl.Add( "REGISTERLOGKEY" );
							oTable.Columns.Add("REGISTERLOGKEY", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "STARTDTTM";
							oCoColumns.CommonID = "StartDateTime";
							oCoColumns.DataType = "T";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = "";
							oCoColumns.HasCheckConstraint = false;
							oTable.Columns.Add("STARTDTTM", oCoColumns);
							oCoColumns = new SchemaColumn();
							oCoColumns.Name = "STOPDTTM";
							oCoColumns.CommonID = "StopDateTime";
							oCoColumns.DataType = "T";
							oCoColumns.ParentObject = oTable;
							oCoColumns.Length = Convert.ToInt16("0");
							oCoColumns.UseSearchOrder = (short)0;
							oCoColumns.ShowSearchOrder = (short)0;
							oCoColumns.DefaultValue = "";
							oCoColumns.HasCheckConstraint = false;
							oTable.Columns.Add("STOPDTTM", oCoColumns);
						// The static field is set only after every column has been added, so a
						// thread that skips the lock never sees a half-built table.
						m_SchemaTable = oTable;
				  } // if
			   } // lock
			} // if
            // When the table was already cached, the out parameter is assigned here; the build
            // path also ends here with the same object.
            oTable = m_SchemaTable;
            return oResult;
		}
	 	///Summary:
		///	Determines the table name of the given child collection based on the common ID
		///Parameters:
		///	string sFKCommonID The common ID of the child collection
		public static string GetTableNameOfChildCollection( string sFKCommonID)
		{
			// Always returns null.
			return null;
		}
		/// <summary>
        /// Returns the SchemaTable as the result of the argument.
        /// </summary>
        /// <param name="oTable">Schematic information for the object.</param>
        /// <returns>
        /// The result gives enough information about the good and the not so good.
        /// </returns>
        /// <remarks>
        /// As well as calling the static version of the GetSchemaTable, this method also
        /// attaches any parent classes' columns' information to the this schematic construct.
        /// </remarks>		
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			oTable = null;
			// The static shared table is fetched first, and the parent class columns are appended
			// to it only when that succeeds.
			oResult = GetSchemaTable( out oTable );
			// Call to get the schema of this class, begins the process
			if ( oResult.IsSuccess )
				// Add the columns of the parent class to this schematic construct
				oResult = AppendParentClassColumnsToSchema( ref oTable );
			return oResult;
		}
		
		/// Summary:
		///	 Assigns the value requested and marks the component as "dirty".
		/// Parameters:
		///   string name : The name of the column, case insensitive, that you wish to set with the value.
		///   object value : The value to be placed into the column. It must be of the column's type.
		/// Returns:
		///   An error result if the value is not of the column's type. Names that are not
		///   columns of this table are passed on to the base class.
		public override Result SetDataValue( string name, object value )
		{
			Result oResult = Result.Success;
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						// The value must already be the column's CLR type. Nothing is converted,
						// so an int passed for a DateTime column returns error 28011 and leaves
						// the field as it was.
						if (value is System.String)
						{
							// Check if it has changed
							if((string)value != _registerLogBaseData.ADDBY)
							{
								_registerLogBaseData.SetDirty("ADDBY");
								_registerLogBaseData.ADDBY = (String)value;	
								InternalOnPropertyChanged("ADDBY", (object)_registerLogBaseData.ADDBY);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("ADDBY");
							}
							else
							{
								_registerLogBaseData.SetNotNull("ADDBY");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.DateTime)
						{
							// Check if it has changed
							if((DateTime)value != _registerLogBaseData.ADDDTTM)
							{
								_registerLogBaseData.SetDirty("ADDDTTM");
								_registerLogBaseData.ADDDTTM = (System.DateTime)value;	
								InternalOnPropertyChanged("ADDDTTM", (object)_registerLogBaseData.ADDDTTM);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_registerLogBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CASHIER":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.String)
						{
							// Check if it has changed
							if((string)value != _registerLogBaseData.CASHIER)
							{
								_registerLogBaseData.SetDirty("CASHIER");
								_registerLogBaseData.CASHIER = (String)value;	
								InternalOnPropertyChanged("CASHIER", (object)_registerLogBaseData.CASHIER);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("CASHIER");
							}
							else
							{
								_registerLogBaseData.SetNotNull("CASHIER");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DRWRKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						// Unlike the CashDrawerKey property, this path stores 0 or any other int
						// as given, with no redirect to null record 1.
						if (value is System.Int32)
						{
							// Check if it has changed
							if((int)value != _registerLogBaseData.DRWRKEY)
							{
								_registerLogBaseData.SetDirty("DRWRKEY");
								_registerLogBaseData.DRWRKEY = (Int32)value;	
								InternalOnPropertyChanged("DRWRKEY", (object)_registerLogBaseData.DRWRKEY);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("DRWRKEY");
							}
							else
							{
								_registerLogBaseData.SetNotNull("DRWRKEY");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.String)
						{
							// Check if it has changed
							if((string)value != _registerLogBaseData.MODBY)
							{
								_registerLogBaseData.SetDirty("MODBY");
								_registerLogBaseData.MODBY = (String)value;	
								InternalOnPropertyChanged("MODBY", (object)_registerLogBaseData.MODBY);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("MODBY");
							}
							else
							{
								_registerLogBaseData.SetNotNull("MODBY");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.DateTime)
						{
							// Check if it has changed
							if((DateTime)value != _registerLogBaseData.MODDTTM)
							{
								_registerLogBaseData.SetDirty("MODDTTM");
								_registerLogBaseData.MODDTTM = (System.DateTime)value;	
								InternalOnPropertyChanged("MODDTTM", (object)_registerLogBaseData.MODDTTM);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("MODDTTM");
							}
							else
							{
								_registerLogBaseData.SetNotNull("MODDTTM");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				// The primary key case never auto-loads, because loading depends on this key.
				case "REGISTERLOGKEY":
					 {
						if (value is System.Int32)
						{
							// Check if it has changed
							if((int)value != _registerLogBaseData.REGISTERLOGKEY)
							{
								// The record key changed, so the loaded values and the last
								// validation no longer describe this record; both flags are
								// cleared so the next access reloads and the next save rechecks.
								_registerLogBaseData.SetDirty("REGISTERLOGKEY");
								IsValid = false;
								IsLoaded = false;
								// The flags are cleared before the new key is stored and the
								// parent is notified, which matches the order in the
								// RegisterLogKey setter.
								_registerLogBaseData.REGISTERLOGKEY = (Int32)value;	
								NotifyParent();
								InternalOnPropertyChanged("REGISTERLOGKEY", (object)_registerLogBaseData.REGISTERLOGKEY);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("REGISTERLOGKEY");
							}
							else
							{
								_registerLogBaseData.SetNotNull("REGISTERLOGKEY");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REGKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.Int32)
						{
							// Check if it has changed
							if((int)value != _registerLogBaseData.REGKEY)
							{
								_registerLogBaseData.SetDirty("REGKEY");
								_registerLogBaseData.REGKEY = (Int32)value;	
								InternalOnPropertyChanged("REGKEY", (object)_registerLogBaseData.REGKEY);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("REGKEY");
							}
							else
							{
								_registerLogBaseData.SetNotNull("REGKEY");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "STARTDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.DateTime)
						{
							// Check if it has changed
							if((DateTime)value != _registerLogBaseData.STARTDTTM)
							{
								_registerLogBaseData.SetDirty("STARTDTTM");
								_registerLogBaseData.STARTDTTM = (System.DateTime)value;	
								InternalOnPropertyChanged("STARTDTTM", (object)_registerLogBaseData.STARTDTTM);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("STARTDTTM");
							}
							else
							{
								_registerLogBaseData.SetNotNull("STARTDTTM");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "STOPDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					 {
						if (value is System.DateTime)
						{
							// Check if it has changed
							if((DateTime)value != _registerLogBaseData.STOPDTTM)
							{
								_registerLogBaseData.SetDirty("STOPDTTM");
								_registerLogBaseData.STOPDTTM = (System.DateTime)value;	
								InternalOnPropertyChanged("STOPDTTM", (object)_registerLogBaseData.STOPDTTM);
							}
				
							// Check for empty value
							if (IsEmptyValue(value))
							{
								_registerLogBaseData.SetNull("STOPDTTM");
							}
							else
							{
								_registerLogBaseData.SetNotNull("STOPDTTM");
							}
						}
						else
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
									new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					// Unknown names go to the base class, which decides whether they are an error.
					oResult = base.SetDataValue( name, value );
					break;
			}
			return oResult;
		}

		/// <summary>
		/// This will set the values of all the Column Default's into the Data Storage.
		/// Any relationships that have specified defaults will also have defaults set
		/// for thier values.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every field starts at its null default, not the schema default. The reference
			// properties turn the null defaults into 1 or " " on first read.
			_registerLogBaseData.ADDBY = NullDefault.StringDefault;
			_registerLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_registerLogBaseData.CASHIER = NullDefault.StringDefault;
			_registerLogBaseData.DRWRKEY = NullDefault.IntDefault;
			_registerLogBaseData.MODBY = NullDefault.StringDefault;
			_registerLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_registerLogBaseData.REGISTERLOGKEY = NullDefault.IntDefault;
			_registerLogBaseData.REGKEY = NullDefault.IntDefault;
			_registerLogBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_registerLogBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			// The base defaults are set after this class's fields, so base logic that runs then
			// sees these fields already cleared.
			base.SetDefaultValues();
		}
		
		/// <summary>
        /// Holds the column values of the register log.
        /// </summary>
        [ System.CodeDom.Compiler.GeneratedCode( "Example Code Generator Rev 8.4.0.0", "8.4.0.0" )]
        public class RegisterLogBaseData : ComponentData<RegisterLogBaseData>
		{
			/// <summary>
			/// 	Default Value "" 
			/// 	COMMONID - AddedBy
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// 	Default Value  GETDATE() 
			/// 	COMMONID - AddedDateTime
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// 	Default Value " " 
			/// 	COMMONID - Cashier
			/// </summary>
			public string CASHIER;
			/// <summary>
			/// 	Default Value 1
			/// 	COMMONID - CashDrawerKey
			/// </summary>
			public int DRWRKEY;
			/// <summary>
			/// 	Default Value "" 
			/// 	COMMONID - LastModifiedBy
			/// </summary>
			public string MODBY;
			/// <summary>
			/// 	Default Value ""
			/// 	COMMONID - LastModifiedDateTime
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// 	Default Value ""
			/// 	COMMONID - RegisterLogKey
			/// </summary>
			public int REGISTERLOGKEY;
			/// <summary>
			/// 	Default Value 1
			/// 	COMMONID - RegisterKey
			/// </summary>
			public int REGKEY;
			/// <summary>
			/// 	Default Value ""
			/// 	COMMONID - StartDateTime
			/// </summary>
			public System.DateTime STARTDTTM;
			/// <summary>
			/// 	Default Value ""
			/// 	COMMONID - StopDateTime
			/// </summary>
			public System.DateTime STOPDTTM;

			/// <summary>
			/// Initializes a new instance of the RegisterLogBaseData class, using default settings.
			/// </summary>
		    public RegisterLogBaseData() : base(10) {}

			/// <summary>
			/// Gets the index for a specific column.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index for the name, or -1 if not found.</returns>
			public override int GetColumnIndex( string name )
			{
				// These indices must run 0 to 9 in the same order as the fields and stay below the
				// capacity of 10 passed to the base constructor. An unknown name gives -1.
				int idx = -1;
				switch( name.ToUpper() )
				{
					case "ADDBY":
						idx = 0;
						break;
					case "ADDDTTM":
						idx = 1;
						break;
					case "CASHIER":
						idx = 2;
						break;
					case "DRWRKEY":
						idx = 3;
						break;
					case "MODBY":
						idx = 4;
						break;
					case "MODDTTM":
						idx = 5;
						break;
					case "REGISTERLOGKEY":
						idx = 6;
						break;
					case "REGKEY":
						idx = 7;
						break;
					case "STARTDTTM":
						idx = 8;
						break;
					case "STOPDTTM":
						idx = 9;
						break;
					default:
						break;
				}
				return idx;
			}

			/// Summary:
			///   Copies the data from one object into another. Recieves two objects
			///   and returns void.  
			protected override void Copy( RegisterLogBaseData from, RegisterLogBaseData to )
			{
				// All ten columns are copied one by one, and a column added later has to be added
				// here too, or copies will lose it.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CASHIER = from.CASHIER;
				to.DRWRKEY = from.DRWRKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REGISTERLOGKEY = from.REGISTERLOGKEY;
				to.REGKEY = from.REGKEY;
				to.STARTDTTM = from.STARTDTTM;
				to.STOPDTTM = from.STOPDTTM;
			}
		}
	}
}
