using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;
using DrawerBatchGroupCustom = Welririx.Cashiering.DrawerBatchGroup;
using DrawerBatchGroupBaseData = Welririx.Cashiering.DrawerBatchGroupBase.DrawerBatchGroupBaseData;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Business object that will be used to work with multiple records in the 
	/// DRAWERBATCHGROUP table.
	/// </summary>
    [GeneratedCode("Northwind Solutions - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public class DrawerBatchGroupCollectionBase : ComponentCodeCollection, IDrawerBatchGroupCollectionBase
	{
        /// <summary>
        /// The existing i.e. shadow copy of the underlying DB record.
        /// It is used to support optimistic locking.
        /// </summary>
        private DrawerBatchGroupBaseData _drawerBatchGroupBaseData = new DrawerBatchGroupBaseData();	
		#region Constructors
		/// <summary>
		/// Class constructor
		/// </summary>
		public DrawerBatchGroupCollectionBase()
		{
			m_sTableName = @"DRAWERBATCHGROUP";

			// Define the primary keys for this business object
			this.KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));

			// Finish object initialization
			this.SetDefaultValues();
		}
		/// <summary>
		/// Serialization constructor
		/// </summary>
        public DrawerBatchGroupCollectionBase(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
			m_sTableName = @"DRAWERBATCHGROUP";

			// Define the primary keys for this business object
			this.KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));

			// Finish object initialization
			this.SetDefaultValues();
		}
		#endregion
		#region Properties
        /// <summary>
        /// Returns the class name for child items in a collection
        /// </summary>
        override protected string ChildMoniker
        {
            get
            {
                return "Welririx.Cashiering.DrawerBatchGroup";
            }
        }	
		/// <summary>
		/// Returns or sets the batch source ID (SRC)
		/// </summary>
		public virtual string BatchSource
		{
			get
			{
							
				if (CanAutoLoad("SRC"))
				{
					LoadByKey();
				}
				
				return _drawerBatchGroupBaseData.SRC;
			}
			set
			{
				
				if (CanAutoLoad("SRC"))
				{
					LoadByKey();
				}

				bool changed = false;
							
				if(_drawerBatchGroupBaseData.SRC != value)
				{
					_drawerBatchGroupBaseData.SetDirty("SRC");
					changed = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_drawerBatchGroupBaseData.SetNull("SRC");
					_drawerBatchGroupBaseData.SRC = NullDefault.StringDefault;
				}
				else
				{
					_drawerBatchGroupBaseData.SetNotNull("SRC");
					_drawerBatchGroupBaseData.SRC = value;
				}
				if (changed)
				{
                    InternalOnPropertyChanged("SRC", _drawerBatchGroupBaseData.SRC);
				}
			}
		}
		/// <summary>
		/// Returns or sets the code
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _drawerBatchGroupBaseData.CODE;
			}
			set
			{
					

				bool changed = false;
				bool internalChanged = false;

				if(_drawerBatchGroupBaseData.CODE != value)
				{
					_drawerBatchGroupBaseData.SetDirty("CODE");
					internalChanged = true;


					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_drawerBatchGroupBaseData.SetNull("CODE");
					_drawerBatchGroupBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_drawerBatchGroupBaseData.SetNotNull("CODE");
					_drawerBatchGroupBaseData.CODE = value;
				}
				if (changed)
				{
					NotifyParent();
				}
				if (internalChanged)
				{
                    InternalOnPropertyChanged("CODE", _drawerBatchGroupBaseData.CODE);
				}
			}
		}		
		#region IBusinessObject implementations
        /// <summary>
        /// Gets the system assigning license folder name
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }
		#endregion
        #region Data Exchange Methods
        /// <summary>
        /// Access to underlying data for interface implementation.  Advanced Method,
        /// do not use this it is used internally by the class.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.NonClient)]
        override public IComponentData UnderlyingDataStore
        {
            get
            {
                return _drawerBatchGroupBaseData;
            }
        }
		#endregion
        #region Data Access Methods

        /// <summary>
        /// Returns data from the selected property, based on the property name provided.
        /// </summary>
        /// <param name="name">Name of the property to access the data value for; this name should match PropertyName</param>
        /// <returns>Value assigned to the property related to the data element</returns>
        ///<seealso cref="System.Object"/>
        override public object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case @"CODE":
                    oValue = _drawerBatchGroupBaseData.CODE;
                    break;
                case @"SRC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = _drawerBatchGroupBaseData.SRC;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }
		#endregion
		#endregion

		#region Schema Methods
        /// <summary>
        /// Attempts to load the Schema information for the component.
        /// </summary>
        /// <param name="oTable">The SchemaTable to be set with any retrieved data.</param>
        /// <returns>
        /// Result of the attempt.
        /// </returns>
        static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return DrawerBatchGroupBase.GetSchemaTable(out oTable);
		}
		
        /// <summary>
        /// Attempts to load the Schema information for the component.
        /// </summary>
        /// <param name="oTable">The SchemaTable to be set with any retrieved data.</param>
        /// <returns>
        /// Result of the attempt.
        /// </returns>
        override protected Result GetTheSchemaTable(out SchemaTable oTable)
        {
			oTable = null;
			return DrawerBatchGroupBase.GetSchemaTable(out oTable);
        }
		#endregion
		
		#region Set Data Members
        /// <summary>
        /// Sets the data value to the field associated with the property name.
        /// </summary>
        /// <param name="name">The name of the field to set</param>
        /// <param name="value">The value to set the field to.</param>
        ///<seealso cref="System.Object"/>
        override public Result SetDataValue(string name, object value)
        {
            Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case @"CODE":
                    if (value is string)
                    {
                        if ((string)value != _drawerBatchGroupBaseData.CODE)
                        {
                            _drawerBatchGroupBaseData.SetDirty("CODE");

                            IsValid = false;
                            IsLoaded = false;
                            _drawerBatchGroupBaseData.CODE = (string)value;
                            NotifyParent();

                            InternalOnPropertyChanged("CODE", _drawerBatchGroupBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _drawerBatchGroupBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _drawerBatchGroupBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                case @"SRC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _drawerBatchGroupBaseData.SRC)
                        {
                            _drawerBatchGroupBaseData.SetDirty("SRC");
                            _drawerBatchGroupBaseData.SRC = (string)value;

                            InternalOnPropertyChanged("SRC", _drawerBatchGroupBaseData.SRC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _drawerBatchGroupBaseData.SetNull("SRC");
                        }
                        else
                        {
                            _drawerBatchGroupBaseData.SetNotNull("SRC");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                default:
                    oResult = base.SetDataValue(name, value);

                    break;
            }

            return oResult;
        }
		#endregion
        #region Default Values
        /// <summary>
        /// This method sets the values of all properties to their default values.
        ///
        /// This may override values that were loaded from a database, if you need to load a property,
        /// ensure that you load it AFTER you call <c>SetDefaultValues</c>.
        /// </summary>
        override public void SetDefaultValues()
        {
            _drawerBatchGroupBaseData.ADDBY = NullDefault.StringDefault;
            _drawerBatchGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _drawerBatchGroupBaseData.CODE = NullDefault.StringDefault;
            _drawerBatchGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            _drawerBatchGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _drawerBatchGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _drawerBatchGroupBaseData.ISAUTOPOST = @"Y";
            _drawerBatchGroupBaseData.ISCOMBINEDBATCH = @"N";
            _drawerBatchGroupBaseData.MODBY = NullDefault.StringDefault;
            _drawerBatchGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _drawerBatchGroupBaseData.SRC = NullDefault.StringDefault;
            base.SetDefaultValues();

        }
		#endregion
	}
}
