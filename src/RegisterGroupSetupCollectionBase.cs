/*
 * Binds a collection to the REGISTERGROUPSETUP table, with REGISTERGROUPSETUPKEY as key column and
 * REGISTERGROUP as ID column. Its collection-level values live in one record of the item's own
 * data type, so collection and item share fields and schema. The key property setter and
 * SetDataValue both mark the field dirty, clear IsValid and IsLoaded, notify the parent and raise
 * a property change. Names not handled here fall through to ComponentCollection.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
    #region RegisterGroupSetupCollectionBase
	[global::System.CodeDom.Compiler.GeneratedCode("Northwind Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public class RegisterGroupSetupCollectionBase : ComponentCollection, IRegisterGroupSetupCollectionBase
    {		
		/// <summary>
		/// The single record behind the collection-level properties. It is exposed through
		/// UnderlyingDataStore and reset by SetDefaultValues.
		/// </summary>
		RegisterGroupSetupBase.RegisterGroupSetupBaseData _registerGroupSetupBaseData = new RegisterGroupSetupBase.RegisterGroupSetupBaseData();

		#region ComponentCollection overloads
        
		public RegisterGroupSetupCollectionBase() : base()
		{		
			#region DBRef Setup - Components
			// DBRef Initialisations for this Component
			m_sTableName = "REGISTERGROUPSETUP";
			// The column references are built from m_sTableName, so the table name must be
			// assigned before these two lines.
			this.KeyColumns.Add( new DBRef(m_sTableName, "REGISTERGROUPSETUPKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "REGISTERGROUP"));
			#endregion
			
			// Runs after the columns are registered, so every field of the record starts at its
			// null default.
			SetDefaultValues();
		}

		/// <summary>
		/// Repeats the default constructor's column setup so deserialized instances map to the same
		/// table, then resets the record to defaults.
		/// </summary>
		public RegisterGroupSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
			#region DBRef Setup - Components
			// DBRef Initialisations for this Component
			m_sTableName = "REGISTERGROUPSETUP";
			this.KeyColumns.Add( new DBRef(m_sTableName, "REGISTERGROUPSETUPKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "REGISTERGROUP"));
			#endregion
			
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// Names the component type created for each item of the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.RegisterGroupSetup";
			}
		}
		
		#region Non-ValueChange Public Methods (Properties, Methods)
		public virtual Int32 RegisterGroupSetupKey
		{
			get
			{
				return _registerGroupSetupBaseData.REGISTERGROUPSETUPKEY;
	        }
			set
			{
				bool bChanged = false;
				bool bInternalUpdate = false;
				// Only a changed value marks the field dirty and clears IsValid and IsLoaded.
				// Assigning the current value again leaves the loaded state alone and raises no
				// notifications.
				if(_registerGroupSetupBaseData.REGISTERGROUPSETUPKEY != value)
				{
					_registerGroupSetupBaseData.SetDirty("REGISTERGROUPSETUPKEY");
					bInternalUpdate = true;

                    IsValid = false;
                    IsLoaded = false;
					bChanged = true; 			
				}

				
				// The null flag is updated on every assignment. An empty value is stored as
				// NullDefault.IntDefault and flagged null; any other value is stored as given and
				// flagged not null.
				if (IsEmptyValue(value))
				{
					_registerGroupSetupBaseData.SetNull("REGISTERGROUPSETUPKEY");
					_registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerGroupSetupBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
    				_registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = value;
				}
				
				#region ParentCollectionNotify
				// ParentCollectionNotify Block
				if ( bChanged )
				{
					// The parent is notified before the property-change event fires, and both
					// happen only when the value differed.
					NotifyParent();
				}
				#endregion

				if (bInternalUpdate)
				{
					InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _registerGroupSetupBaseData.REGISTERGROUPSETUPKEY);
				}
										
			}
		}

		#endregion
		
		#region Non-ValueChange Methods

        public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _registerGroupSetupBaseData;
			}
		}

		public override object GetDataValue(string name)
		{	
			object oValue = null;
			// Names are matched case-insensitively, so "registerGroupSetupKey" also resolves here.
			switch (name.ToUpper())
			{																
				case "REGISTERGROUPSETUPKEY":
					oValue = _registerGroupSetupBaseData.REGISTERGROUPSETUPKEY;
					break;				
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}


		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{	
			return RegisterGroupSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Required by ComponentCollection
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			// Defers to the static method, which uses RegisterGroupSetupBase's schema, so
			// collection and item describe the same table.
			return GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{	
			Result returnResult = Result.Success;
			switch (name.ToUpper())
			{				
																
				case "REGISTERGROUPSETUPKEY":

					// Only a boxed Int32 is accepted. A long or the string "5" takes the else
					// branch: error 28011 is returned with a localized message, and the record is
					// unchanged.
					if ( value is Int32 )
					{
						if ((int)value != _registerGroupSetupBaseData.REGISTERGROUPSETUPKEY)
						{
							_registerGroupSetupBaseData.SetDirty("REGISTERGROUPSETUPKEY");

							IsValid = false;
							IsLoaded = false;

							_registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _registerGroupSetupBaseData.REGISTERGROUPSETUPKEY);
						}

						// Unlike the property setter, an empty value here is stored as given and
						// only its null flag is set; it is not replaced with
						// NullDefault.IntDefault.
						if ( IsEmptyValue(value) ) 
							_registerGroupSetupBaseData.SetNull("REGISTERGROUPSETUPKEY");
						else
							_registerGroupSetupBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;																				
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}
			return returnResult;			
		}

		/// <summary>
		/// Every field is set to its type's null default except RCPTOMITTX, which starts as "N".
		/// The base defaults are applied afterwards.
		/// </summary>
		public override void SetDefaultValues()
		{
			_registerGroupSetupBaseData.ACCESSID = NullDefault.IntDefault;
			_registerGroupSetupBaseData.ADDBY = NullDefault.StringDefault;
			_registerGroupSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_registerGroupSetupBaseData.BMPFILE = NullDefault.StringDefault;
			_registerGroupSetupBaseData.CASHLIMITAMT = NullDefault.DecimalDefault;
			_registerGroupSetupBaseData.CASHSETUP = NullDefault.IntDefault;
			_registerGroupSetupBaseData.CHECKSETUP = NullDefault.IntDefault;
			_registerGroupSetupBaseData.CREDITSETUP = NullDefault.IntDefault;
			_registerGroupSetupBaseData.DEBITSETUP = NullDefault.IntDefault;
			_registerGroupSetupBaseData.DESCRIPTION = NullDefault.StringDefault;
			_registerGroupSetupBaseData.ENDORSE = NullDefault.StringDefault;
			_registerGroupSetupBaseData.ESCROWSETUP = NullDefault.IntDefault;
			_registerGroupSetupBaseData.MISCSETUP = NullDefault.IntDefault;
			_registerGroupSetupBaseData.MODBY = NullDefault.StringDefault;
			_registerGroupSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_registerGroupSetupBaseData.RCPTFTR = NullDefault.StringDefault;
			_registerGroupSetupBaseData.RCPTHDR = NullDefault.StringDefault;
			_registerGroupSetupBaseData.RCPTOMITTX = "N";
			_registerGroupSetupBaseData.REGISTERGROUP = NullDefault.StringDefault;
			_registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();			
		}
		#endregion
		
	}
	#endregion
}
