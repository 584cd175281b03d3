using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Security;

namespace Welririx.Cashiering
{
	#region Software Generated 

	#region RegisterLogCollectionBase

	/// <summary>
	/// A generated collection class that contains methods related to manipulating and storing 
	/// the collection of RegisterLog objects.  This object should never be modified.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Tools - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
	public class RegisterLogCollectionBase : ComponentCollection, IRegisterLogCollectionBase
	{

		// ---------------------------------------------
		#region Variables

		/// <summary>
		/// Holds all the data for the individual objects
		/// </summary>
		private RegisterLogBase.RegisterLogBaseData _registerLogBaseData = new RegisterLogBase.RegisterLogBaseData();



		#endregion


		// ---------------------------------------------
		#region Constructors

		/// <summary>
		/// Default collection constructor, sets all default values
		/// </summary>
		public RegisterLogCollectionBase()
		{
			// Must be set first because the key column below is built from the table name.
			m_sTableName = "REGISTERLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "REGISTERLOGKEY"));

			// DRWRKEY links each row to CASHDRAWER and REGKEY links it to CASHREGISTER.
			ParentLinkages.Add( new DBParentLinkage("DRWRKEY","DRWRKEY", "CASHDRAWER")); 
			
			ParentLinkages.Add( new DBParentLinkage("REGKEY","REGKEY", "CASHREGISTER")); 
			
			
			// Resets every field to its null default so a new collection starts empty.
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialize the object across the wire.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public RegisterLogCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Sets the same table, key and linkages as the default constructor; the two must stay
			// in step.
			m_sTableName = "REGISTERLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "REGISTERLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("DRWRKEY", "DRWRKEY", "CASHDRAWER"));

			ParentLinkages.Add(new DBParentLinkage("REGKEY", "REGKEY", "CASHREGISTER"));



			SetDefaultValues();
		}



		#endregion

		// ---------------------------------------------
		#region Properties

		/// <summary>
		/// The name of the Componet type we work with
		/// </summary>
		protected override String ChildMoniker
		{
			get
			{
				// Must match the full name of the RegisterLog class, which is the child type this
				// collection works with.
				return "Welririx.Cashiering.RegisterLog";

			}
		}

		/// <summary>
		/// Public accessor for the <see cref="RegisterLogBase.RegisterLogBaseData"/> property
		/// </summary>
		public virtual int CashDrawerKey
		{
			get
			{
				// Loads before reading so a record that has not been fetched yet returns the
				// stored value, not the default.
				if (CanAutoLoad("DRWRKEY")) LoadByKey();
				return _registerLogBaseData.DRWRKEY;
			}
			set
			{
				// auto load it first so these property sets
				// dont get blown away when it loads later
				if (CanAutoLoad("DRWRKEY")) LoadByKey();
				Boolean bDirty = false;

				// Only marks the field dirty when the value actually differs; the null flag below
				// is updated either way.
				if (_registerLogBaseData.DRWRKEY != value)
				{
					_registerLogBaseData.SetDirty("DRWRKEY");
					bDirty = true;
				}

				// An empty value is stored as NullDefault and flagged null, so it is saved as a
				// database null.
				if (Component.IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("DRWRKEY");
					_registerLogBaseData.DRWRKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("DRWRKEY");
					_registerLogBaseData.DRWRKEY = value;
				}

				// The change event fires only for a real change, so setting the same value twice
				// raises it once.
				if (bDirty)
					InternalOnPropertyChanged("DRWRKEY", _registerLogBaseData.DRWRKEY);
			}

		}
		/// <summary>
		/// Public accessor for the <see cref="RegisterLogBase.RegisterLogBaseData"/> property
		/// </summary>
		public virtual String Cashier
		{
			get
			{
				if (CanAutoLoad("CASHIER")) LoadByKey();
				return _registerLogBaseData.CASHIER;
			}
			set
			{
				// auto load it first so these property sets
				// dont get blown away when it loads later
				if (CanAutoLoad("CASHIER")) LoadByKey();
				Boolean bDirty = false;

				if (_registerLogBaseData.CASHIER != value)
				{
					_registerLogBaseData.SetDirty("CASHIER");
					bDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("CASHIER");
					_registerLogBaseData.CASHIER = NullDefault.StringDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("CASHIER");
					_registerLogBaseData.CASHIER = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("CASHIER", _registerLogBaseData.CASHIER);
			}

		}
		/// <summary>
		/// Public accessor for the <see cref="RegisterLogBase.RegisterLogBaseData"/> property
		/// </summary>
		public virtual int RegisterKey
		{
			get
			{
				if (CanAutoLoad("REGKEY")) LoadByKey();
				return _registerLogBaseData.REGKEY;
			}
			set
			{
				// auto load it first so these property sets
				// dont get blown away when it loads later
				if (CanAutoLoad("REGKEY")) LoadByKey();
				Boolean bDirty = false;

				if (_registerLogBaseData.REGKEY != value)
				{
					_registerLogBaseData.SetDirty("REGKEY");
					bDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("REGKEY");
					_registerLogBaseData.REGKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("REGKEY");
					_registerLogBaseData.REGKEY = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("REGKEY", _registerLogBaseData.REGKEY);
			}

		}
		/// <summary>
		/// Public accessor for the <see cref="RegisterLogBase.RegisterLogBaseData"/> property
		/// </summary>
		public virtual int RegisterLogKey
		{
			get
			{

				// No auto-load here, because this key is what loading looks the record up by.
				return _registerLogBaseData.REGISTERLOGKEY;
			}
			set
			{

				Boolean bNotify = false;
				Boolean bDirty = false;

				// A new key means the loaded fields belong to another row; clearing IsValid and
				// IsLoaded makes the next read load the new row.
				if (_registerLogBaseData.REGISTERLOGKEY != value)
				{
					_registerLogBaseData.SetDirty("REGISTERLOGKEY");
					bDirty = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_registerLogBaseData.SetNull("REGISTERLOGKEY");
					_registerLogBaseData.REGISTERLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerLogBaseData.SetNotNull("REGISTERLOGKEY");
					_registerLogBaseData.REGISTERLOGKEY = value;
				}

				// The parent is notified before the property-changed event, and only when the key
				// changed.
				if (bNotify)
					NotifyParent();
				if (bDirty)
					InternalOnPropertyChanged("REGISTERLOGKEY", _registerLogBaseData.REGISTERLOGKEY);
			}



		}
		/// <summary>
		/// Returns "Cashiering"
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		/// <summary>
		/// Pointer to all the data in the component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleTo0)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _registerLogBaseData; }
		}

		#endregion




		// ---------------------------------------------
		#region Methods

		/// <summary>
		/// Gets the data value for a specific data field
		/// 
		/// Usually accessed not through the child object, but through the parent using a 
		/// collection indexer.
		/// 
		/// For example:
		/// records["RECORD_NO"] 
		/// 
		/// </summary>
		/// <param name="name">The data field to retrieve</param>
		/// <returns>The data value</returns>
		public override object GetDataValue(String name)
		{
			object val = null;

			// ToUpper makes field names case-insensitive, and unknown names fall through to the
			// base class.
			switch (name.ToUpper())
			{		
				case "CASHIER":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					
					val = _registerLogBaseData.CASHIER;
					break;
				}		
				case "DRWRKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					
					val = _registerLogBaseData.DRWRKEY;
					break;
				}		
				case "REGISTERLOGKEY":
				{
					val = _registerLogBaseData.REGISTERLOGKEY;
					break;
				}		
				case "REGKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					
					val = _registerLogBaseData.REGKEY;
					break;
				}		
				default:
				{
					val = base.GetDataValue(name);
					break;
				}		
			}
			return val;
		}

		/// <summary>
		/// Shortcut for getting the underlying schema in a static manner.
		/// 
		/// This is used throughout the Business Object framework and should not be
		/// removed.
		/// </summary>
		/// <param name="oTable">The schema to sync</param>
		/// <returns>A result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RegisterLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Used internally for loading objects from the database
		/// 
		/// The underlying framework uses this method in this collection to 
		/// subsequently pass schema information to the child object.
		/// 
		/// This method should not be removed.
		/// </summary>
		/// <param name="oTable">The schema to sync</param>
		/// <returns>A result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RegisterLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value for a data field
		/// 
		/// Usually accessed not through the child object, but through the parent using a 
		/// collection indexer.
		/// 
		/// For example:
		/// records["RECORD_NO"] = 123
		/// 
		/// </summary>
		/// <param name="name">The data field</param>
		/// <param name="value">the data value</param>
		public override Result SetDataValue(String name, object value)
		{
			Result myResult = Result.Success;
			switch (name.ToUpper())
			{
				
				case "CASHIER":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					
					// The value must already be a string. A null value fails this test, so it
					// returns 28011 rather than clearing the field.
					if (value is string)
					{
						// Unlike the Cashier property, the value is stored as given even when
						// empty; only the null flag marks it empty.
						if ((string)value != _registerLogBaseData.CASHIER)
						{
							_registerLogBaseData.SetDirty("CASHIER");
							_registerLogBaseData.CASHIER = (String)value;
							InternalOnPropertyChanged("CASHIER", _registerLogBaseData.CASHIER);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerLogBaseData.SetNull("CASHIER");
						}
						else
						{
							_registerLogBaseData.SetNotNull("CASHIER");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				
				case "DRWRKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					
					// No conversion is done, so a boxed long 5 fails the int test and returns
					// 28011.
					if (value is int)
					{
						if ((int)value != _registerLogBaseData.DRWRKEY)
						{
							_registerLogBaseData.SetDirty("DRWRKEY");
							_registerLogBaseData.DRWRKEY = (int)value;
							InternalOnPropertyChanged("DRWRKEY", _registerLogBaseData.DRWRKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerLogBaseData.SetNull("DRWRKEY");
						}
						else
						{
							_registerLogBaseData.SetNotNull("DRWRKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				
				case "REGISTERLOGKEY":
				{
					
					if (value is int)
					{
						if ((int)value != _registerLogBaseData.REGISTERLOGKEY)
						{
							_registerLogBaseData.SetDirty("REGISTERLOGKEY");
							// The loaded state is cleared before the new key is stored and the
							// parent notified, so listeners see an unloaded record.
							IsValid = false;
							IsLoaded = false;
							_registerLogBaseData.REGISTERLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REGISTERLOGKEY", _registerLogBaseData.REGISTERLOGKEY);

						}
						if (Component.IsEmptyValue(value))
						{
							_registerLogBaseData.SetNull("REGISTERLOGKEY");
						}
						else
						{
							_registerLogBaseData.SetNotNull("REGISTERLOGKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				
				case "REGKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is int)
					{
						if ((int)value != _registerLogBaseData.REGKEY)
						{
							_registerLogBaseData.SetDirty("REGKEY");
							_registerLogBaseData.REGKEY = (int)value;
							InternalOnPropertyChanged("REGKEY", _registerLogBaseData.REGKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_registerLogBaseData.SetNull("REGKEY");
						}
						else
						{
							_registerLogBaseData.SetNotNull("REGKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				
				default:
				{
					myResult = base.SetDataValue(name, value);
					break;
				}
			}

			return myResult;
		}

		/// <summary>
		/// Sets all default values for this Component.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Also resets the audit and start and stop time fields, which have no accessor in this
			// collection.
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
			// Base defaults run after this class's fields are reset.
			base.SetDefaultValues();
		}


		#endregion

	}

	#endregion

	#endregion




}
