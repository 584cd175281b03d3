using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	#region MiscellaneousPaymentTypeCollectionBase Class
	/// <summary>
	/// The MiscellaneousPaymentType component is a code table. It is used to store the different Miscellaneous Payment Types. This is the base collection class for the MiscellaneousPaymentType object.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class MiscellaneousPaymentTypeCollectionBase : ComponentCodeCollection, IMiscellaneousPaymentTypeCollectionBase
	{
		#region Constructors
		/// <summary>
		/// Class constructor, initializes a new instance of the MiscellaneousPaymentTypeCollectionBase
		/// </summary>
		public MiscellaneousPaymentTypeCollectionBase() : base ()
		{
			m_sTableName = "MISCELLANEOUSPAYMENTTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		/// <summary>
		/// Class deserialization constructor, initializes a new instance of the MiscellaneousPaymentTypeCollectionBase
		/// </summary>
		public MiscellaneousPaymentTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "MISCELLANEOUSPAYMENTTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion
		#region Protected Properties
		/// <summary>
		/// Gets the object moniker for this component object.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.MiscellaneousPaymentType";
			}
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// The value that is utilized as the key for each individual Miscellaneous Payment Type.
		/// </summary>
		///<value>String</value>
		public virtual String Code
		{
			get 
			{ 
				return _miscellaneousPaymentTypeBaseData.CODE; 
			}
			set 
			{ 
				bool bFireParent = false;
				bool bFireProp = false;
				if(_miscellaneousPaymentTypeBaseData.CODE != value)
				{
					_miscellaneousPaymentTypeBaseData.SetDirty("CODE");
					bFireProp = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bFireParent = true;
				}
				if(IsEmptyValue(value))
				{
					_miscellaneousPaymentTypeBaseData.SetNull("CODE");
					_miscellaneousPaymentTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_miscellaneousPaymentTypeBaseData.SetNotNull("CODE");
					_miscellaneousPaymentTypeBaseData.CODE = value;
				}
				if(bFireParent)
				{
					NotifyParent();
				}
				if(bFireProp)
				{
					InternalOnPropertyChanged("CODE", _miscellaneousPaymentTypeBaseData.CODE);
				}
			}
		}
		/// <summary>
		/// Identifies the license this component is registered under.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}
		/// <summary>
		/// Gets the ComponentData object that stores all the values for the component. Typically this will contain all columns from the underlying table of that component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{ 
				return _miscellaneousPaymentTypeBaseData; 
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Retrieves the data value for the specified column name from the active data store.
		/// </summary>
		/// <param name="name">The name of the data database column.</param>
		/// <returns>A <see cref="System.Object"/> containing the raw (but unboxed) value retrieved for the column.</returns>
		public override object GetDataValue(string name)
		{	
			object o = null;
			switch(name.ToUpper())
			{
				case "CODE":
					o = _miscellaneousPaymentTypeBaseData.CODE;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}
		/// <summary>
		/// Provides the design-time values the list of columns on the database table.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Get the table definition loaded in the Dataview...
			return MiscellaneousPaymentTypeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Provides the design-time values the list of columns on the database table.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return MiscellaneousPaymentTypeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets a data column value with the supplied value.
		/// </summary>
		/// <param name="name">Name of the data database column.</param>
		/// <param name="value">The <see cref="System.Object"/> containing the raw value to set the column to.</param>
		/// <returns>A <see cref="Welririx.Core.Result"/> value with the results of the method.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if(value is String)
					{
						if(((String)value) != _miscellaneousPaymentTypeBaseData.CODE)
						{
							_miscellaneousPaymentTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_miscellaneousPaymentTypeBaseData.CODE = (String)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _miscellaneousPaymentTypeBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_miscellaneousPaymentTypeBaseData.SetNull("CODE");
						}
						else
						{
							_miscellaneousPaymentTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Assigns all the properties in the object with their default values.
		/// </summary>
		public override void SetDefaultValues()
		{	
			_miscellaneousPaymentTypeBaseData.ADDBY = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_miscellaneousPaymentTypeBaseData.CODE = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_miscellaneousPaymentTypeBaseData.ENDORSE = "Y";
			_miscellaneousPaymentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_miscellaneousPaymentTypeBaseData.MODBY = NullDefault.StringDefault;
			_miscellaneousPaymentTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
        private MiscellaneousPaymentTypeBase.MiscellaneousPaymentTypeBaseData _miscellaneousPaymentTypeBaseData = new MiscellaneousPaymentTypeBase.MiscellaneousPaymentTypeBaseData();
    }
	#endregion
	#region MiscellaneousPaymentTypeCollection Class
	/// <summary>
	/// The MiscellaneousPaymentType component is a code table. It is used to store the different Miscellaneous Payment Types. A collection of MiscellaneousPaymentType component objects.
	/// </summary>
	[Serializable()]
	public class MiscellaneousPaymentTypeCollection : MiscellaneousPaymentTypeCollectionBase, IMiscellaneousPaymentTypeCollection
	{
		#region Constructors
		/// <summary>
		/// Class constructor, initializes a new instance of Welririx.Cashiering.MiscellaneousPaymentTypeCollection class.
		/// </summary>
		public MiscellaneousPaymentTypeCollection() : base()
		{
		}
		/// <summary>
		/// Class deserialization contructor, initializes a new instance of Welririx.Cashiering.MiscellaneousPaymentTypeCollection class.
		/// </summary>
		public MiscellaneousPaymentTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
	#endregion
}
