using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
  #region Component - VoidReasonCollectionBase

  /// <summary>
  /// This base provides the core database access for a collection of Void Reason objects.
  /// Provides methods for loading and querying Void Reason objects.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
  public class VoidReasonCollectionBase : ComponentCodeCollection, IVoidReasonCollectionBase
  {

    /// <summary>
    /// Internal Data store for this component.
    /// </summary>
    private VoidReasonBase.VoidReasonBaseData m_voidReasonData = new VoidReasonBase.VoidReasonBaseData();

    #region Constructors

		/// <summary>
		/// VoidReasonCollectionBase empty Constructor.
		/// </summary>
    public VoidReasonCollectionBase() : base()
    {
      m_sTableName = "VOIDREASON";
      this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Serialization constructor
    /// </summary>
    /// <param name="info">SerializationInfo</param>
    /// <param name="context">StreamingContext</param>
    public VoidReasonCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
    {
      m_sTableName = "VOIDREASON";
      this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }

    


    #endregion Constructors

    #region Properties

	/// <summary>
	/// This property returns the ChildMoniker for VoidReasonCollectionBase.
	/// </summary>
	protected override string ChildMoniker
	{
		get 
		{
			return "Welririx.Cashiering.VoidReason";

		}
	}




	#region IVoidReasonCollectionBase Members

	/// <summary>
	/// CODE
	/// 
	/// </summary>
	virtual public string Code
	{
		get
		{
			return m_voidReasonData.CODE;
		}
		set
		{
			bool bDirty = false;
			bool bPropertyChanged = false;
			if (m_voidReasonData.CODE != value)
			{
				m_voidReasonData.SetDirty("CODE");
				bPropertyChanged = true;
				IsValid = false;
				IsLoaded = false;
				bDirty = true;
			}

			if (IsEmptyValue(value))
			{
				m_voidReasonData.SetNull("CODE");
				m_voidReasonData.CODE = NullDefault.StringDefault;
			} 
			else 
			{
				m_voidReasonData.SetNotNull("CODE");
				m_voidReasonData.CODE = value;
			}
			if (bDirty)
			{
				NotifyParent();
			}
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("CODE", m_voidReasonData.CODE);
			}
		}
	}


	#endregion




    /// <summary>
    /// Gets the SystemLicense value
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "Cashiering";
      }
    }


		/// <summary>
		/// Internal Data store for this component.
		/// </summary>
		[ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientVisibilityNone )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return m_voidReasonData;
			}
		}


    

    #endregion
  
    #region Methods

		/// <summary>
		/// Returns, by Name, the value of a specific Column.
		/// 
		/// Use object.SetData() to load SingleValue components only.  For 
		/// Collections or Component use the typed Load() method.
		/// </summary>
		/// <param name="name">Any column name from the component</param>
		/// <returns>value</returns>
		public override object GetDataValue(string name)
		{
			object theValue =  null;

			switch (name.ToUpper())
				{
					case "CODE":
						theValue = m_voidReasonData.CODE;
						break;

					default:

						theValue = base.GetDataValue(name);

						break;
				}

			return theValue;
		}


        /// <summary>
        /// Return a table definition that can be used to validate the integrity of the code (Development Only).
        /// </summary>
        /// <param name="oTable">SchemaTable that can be used to validate the component.</param>
        /// <returns>Result</returns>
        static new public Result GetSchemaTable(out SchemaTable oTable)
        {
			return VoidReasonBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Return a table definition that can be used to validate the integrity of the code (Development Only).
        /// </summary>
        /// <param name="oTable">SchemaTable that can be used to validate the component.</param>
        /// <returns>Result</returns>
        override protected Result GetTheSchemaTable(out SchemaTable oTable)
        {
			oTable = null;
			return VoidReasonBase.GetSchemaTable(out oTable);
        }





		/// <summary>
		/// Sets the value of a column in this component.  Name should
		/// be a name from the ColumnList class. Value should be a valid
		/// object of the indicated type.
		/// 
		/// Use object.SetData() to load SingleValue components only.  For 
		/// Collections or Component use the typed Load() method.
		/// </summary>
		/// <param name="name">A valid column name for this component</param>
		/// <param name="value">The new value</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			if (name != null) switch (name.ToUpper())
				{
					case "CODE":
						if (value is string)
						{
							if ((string)value != m_voidReasonData.CODE)
							{
								m_voidReasonData.SetDirty("CODE");
								IsValid = false;
								IsLoaded = false;
								m_voidReasonData.CODE = (string)value;
								NotifyParent();

								InternalOnPropertyChanged("CODE", m_voidReasonData.CODE);
							}

							if (IsEmptyValue(value))
							{
								m_voidReasonData.SetNull("CODE");
							} 
							else 
							{
								m_voidReasonData.SetNotNull("CODE");
							}
						} 
						else 
						{
							result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;

					default:
						result = base.SetDataValue(name, value);

						break;
				}

			return result;
		}


		
		/// <summary>
		/// This function resets the entire object to a clean state.  The end
		/// result is the same as creating a new object.
		/// </summary>
		override public void SetDefaultValues()
		{
			m_voidReasonData.ADDBY = NullDefault.StringDefault;
			m_voidReasonData.ADDDTTM = NullDefault.DateTimeDefault;
			m_voidReasonData.CODE = NullDefault.StringDefault;
			m_voidReasonData.DESCRIPT = NullDefault.StringDefault;
			m_voidReasonData.EFFDATE = NullDefault.DateTimeDefault;
			m_voidReasonData.EXPDATE = NullDefault.DateTimeDefault;
			m_voidReasonData.MODBY = NullDefault.StringDefault;
			m_voidReasonData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		

    #endregion Methods

  }

  #endregion Component - VoidReasonCollectionBase

}
