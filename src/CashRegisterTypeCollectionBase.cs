/*
 * Collection component bound to the CASHREGISTERTYPE table with CODE as its key column, holding
 * one CashRegisterTypeBaseData record for its field values. The Code property and SetDataValue
 * write into that record, flag the column dirty and null or not null, clear IsValid and IsLoaded,
 * then notify the parent and raise a property-changed event. GetDataValue and SetDataValue match
 * column names without regard to case and hand any name other than CODE to the base class. Schema
 * lookups go to CashRegisterTypeBase, so the collection and its items share a schema.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Cashiering
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class CashRegisterTypeCollectionBase : Welririx.Core.ComponentCodeCollection, ICashRegisterTypeCollectionBase
  {
    #region Internal member variables
    /// <summary>
    /// Shared by Code, GetDataValue, SetDataValue, UnderlyingDataStore and SetDefaultValues.
    /// </summary>
    private CashRegisterTypeBase.CashRegisterTypeBaseData _cashRegisterTypeBaseData = new CashRegisterTypeBase.CashRegisterTypeBaseData();
    #endregion
   
    #region Constructors & Destructors
    public CashRegisterTypeCollectionBase() : base()
    {
      // The table name must be set before the key column is added, because the DBRef is built from
      // m_sTableName.
      m_sTableName = "CASHREGISTERTYPE";
      this.KeyColumns.Add( new DBRef(m_sTableName, "CODE"));

      // Fills every record field with a null default, then applies the base defaults.
      this.SetDefaultValues();
    }

    /// <summary>
    /// Repeats the table and key setup of the default constructor after the base has read the
    /// serialized info.
    /// </summary>
    public CashRegisterTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
      m_sTableName = "CASHREGISTERTYPE";
      this.KeyColumns.Add( new DBRef(m_sTableName, "CODE"));

      this.SetDefaultValues();
    }
    #endregion

    #region Property Accessors
		/// <summary>
    /// Gets the 'moniker' that represents the type of child contained in this collection.
		/// </summary>
    protected override string ChildMoniker
    {
      get
      {
        // Names the concrete child class, not the base class.
        return "Welririx.Cashiering.CashRegisterType";
      }
    }
	
		/// <summary>
    /// Accessor property for 'CODE' in the database.
		/// </summary>
    public virtual System.String Code
    {
      get
      {
        return this._cashRegisterTypeBaseData.CODE;
      }
      set
      {
        // Both flags are raised only when the stored value differs, so NotifyParent and the change
        // event run only on a real change.
        bool matchFound = false;
        bool changed = false;

        if (this._cashRegisterTypeBaseData.CODE!= value)
        {
          this._cashRegisterTypeBaseData.SetDirty("CODE");
          changed = true;
          // Any change to the code clears the IsValid and IsLoaded flags.
          IsValid = false;
          IsLoaded = false;
          matchFound = true;
        }

        // An empty value is stored as NullDefault.StringDefault with the column flagged null,
        // instead of being stored as passed.
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          this._cashRegisterTypeBaseData.SetNull("CODE");
          this._cashRegisterTypeBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          this._cashRegisterTypeBaseData.SetNotNull("CODE");
		      this._cashRegisterTypeBaseData.CODE = value;
        }
        if (matchFound) NotifyParent();
        // The event carries the stored value after that substitution, not the raw argument.
        if (changed) InternalOnPropertyChanged("CODE", this._cashRegisterTypeBaseData.CODE);
      }
    }
    #endregion
	
		#region Implementation - of IDeveloperLicense
    public override string SystemLicense
    {
      get
      {
        return "Cashiering";
      }
    }
		#endregion
		#region Implementation - of UnderlyingDataStore

    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
    public override IComponentData UnderlyingDataStore
    {
      get
      { // need to override so we get a better performance.
        return this._cashRegisterTypeBaseData;
      }
    }
		#endregion

    public override object GetDataValue(string name)
    {
      object value = null;
      // Upper-casing makes the lookup ignore case, so "code" and "Code" both match CODE.
      string uName = name.ToUpper();
      switch (uName)
			{
			  case "CODE":
				  value = _cashRegisterTypeBaseData.CODE;
          break;
				default:
          // Other names go to the base with their original casing.
          value = base.GetDataValue(name);
          break;
			}

			return value;
		}

		
		// DataStore callback for the Schema
		
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      return  CashRegisterTypeBase.GetSchemaTable(out oTable);
    }
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      oTable=null;
      
      // The schema comes from the single-item type.
      return CashRegisterTypeBase.GetSchemaTable(out oTable);
    }

    public override Welririx.Core.Result SetDataValue(string name, Object value)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      string uName = name.ToUpper();
			switch (uName)
			{
			  case "CODE":
			  {
			    // Only strings are accepted; any other type leaves the record untouched and
			    // returns a Critical result.
			    if (value is System.String)
		      {
				    // Unlike the Code setter, this path stores the string as given even when it is
				    // empty; only the null flag records emptiness.
				    if ( (System.String)value != this._cashRegisterTypeBaseData.CODE )
				    {
              this._cashRegisterTypeBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;

              _cashRegisterTypeBaseData.CODE = (System.String)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", _cashRegisterTypeBaseData.CODE);
				    }
				    // The null flag is updated for every string value, even when it matches the
				    // stored code.
				    if (Welririx.Core.Business.Component.IsEmptyValue(value))
				    {
				      this._cashRegisterTypeBaseData.SetNull("CODE");
				    }
				    else
				    {
					      this._cashRegisterTypeBaseData.SetNotNull("CODE");
				    }
		      }
				  else
					{
              // The message comes from a localized template filled with the column name, the
              // expected type and the rejected value as text.
              oResult = new Welririx.Core.Result((int)Welririx.Core.Errors.Code.Component_IncorrectValueType, Welririx.Core.ResultSeverity.Critical, 
                base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
          break;
			  }
				default:
          oResult = base.SetDataValue(name, value);
          break;
			}

			return oResult;
		}

		
		public override void SetDefaultValues()
		{
			// Resets all eight record fields, including those this class does not expose, before
			// the base defaults run.
			this._cashRegisterTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._cashRegisterTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._cashRegisterTypeBaseData.CODE = NullDefault.StringDefault;
			this._cashRegisterTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._cashRegisterTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._cashRegisterTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._cashRegisterTypeBaseData.MODBY = NullDefault.StringDefault;
			this._cashRegisterTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
		}
	}
}
