using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
    /// <summary>
    /// Defines a business object representing a kind of evidence used to approve a transaction,
    /// such as a signed form, a check or, currency. This is the base class.
    /// </summary>
    /// <remarks>
    /// Responsibility: Store and retrieve information about a kind of evidence needed to approve a transaction.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AuthorizationBase
    : ComponentCode, IAuthorizationBase, IComponentCode, IComponent, INonValidateComponent, IReadOnlyComponent,  System.IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    
    {

        #region ---- Static data members ----

        protected static SchemaTable m_SchemaTable;
                
        private static Object m_SchemaTableSync = new Object();
		
        #endregion
    
        #region ---- Internal data members ----
        private AuthorizationBaseData _authorizationBaseData = new AuthorizationBaseData();

        #endregion

        #region ---- Constructors and initializers ----

        /// <summary>
        /// Initializes a new empty instance of the Welririx.Cashiering.AuthorizationBase class.
        /// </summary>
        public AuthorizationBase()
        {
            Init("CASHIERINGAUTH", "Authorization", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._authorizationBaseData;
            SetDefaultValues();
        }
		
        /// <summary>
        /// Initializes a new instance of the Welririx.Cashiering.AuthorizationBase class based on serialized data.
        /// </summary>
        public AuthorizationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            Init("CASHIERINGAUTH", "Authorization", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._authorizationBaseData;
            SetDefaultValues();
        }	
		


        #endregion

        #region   ---- Properties ----
		
        /// <summary>
        /// Provides an indicator that this Authorization instance is effective. 
        /// </summary>
        public override bool IsEffective
		{
		   get 
		   {
		     return ((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || 
		              this.ExpireDate.Date >= System.DateTime.Now.Date) &&
		             (this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault ||
		              this.EffectiveDate.Date <= System.DateTime.Now.Date));
		   }		
		}           

        /// <summary>
        /// Provides the license name of the system this component belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }
                
       [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
        public override global::Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _authorizationBaseData;
            }
        }
        #endregion

        #region   ---- Methods ----
        /// <summary>
        /// Ensures that all required properties are present.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckAllRequired() 
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();
                                            
            return result;
        }
       
        /// <summary>
        /// Ensures that all child components are in database.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckChildrenInDatabase() 
        {
            Result result = Result.Success;

            result = base.CheckChildrenInDatabase();
                                
            return result;
        }
        
        /// <summary>
        /// Returns a data object value.
        /// </summary>
        /// <param name="name">The name of the data object value being retrieved.</param>
        /// <returns>
        /// The requested value. The type will either be one of the primitive types, a
        /// component or a component collection, depending on the type of data object.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object objValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).ADDDTTM;
                    break;
                case "CODE":
                    objValue = ((AuthorizationBaseData)_componentCodeData).CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    objValue = ((AuthorizationBaseData)_componentCodeData).MODDTTM;
                    break;
                default:
                    objValue = base.GetDataValue(name);
                    break;
            }

            return (objValue);
        }
        
        /// <summary>
        /// Provides the enforcement relationships pertaining to foreign keys present in this class.
        /// </summary>
        /// <param name="oFKRelationships">
        /// A RelationPool where each entry is a single enforcement relationship .. identified by a key name, 
        /// whose value is a reference to a PairPool containing primary-foriegn key column name pairs.
        /// </param>
        /// <remarks>
        /// The RelationPool returned by this method is intentionally designed to be exactly the same 
        /// structure as ICoreTable.ChildRelations (a PairPool for a single relationship) wrapped inside 
        /// a RelationPool (a collection of relationships keyed on a user-defined "key" name).
        /// </remarks>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
                        
            return result;
        }
										
        /// <summary>
        /// Returns a schema table describing the containing class.
        /// </summary>
        /// <param name="oTable">
        /// A SchemaTable instance containing an ADO.NET schema table 
        /// with Product Framework extentions.
        /// </param>
        /// <remarks>
        /// Gets the SchemaTable, an object containing the table schema and relationships.
        /// The parent's schema is added by GetTheSchemaTable.
        /// </remarks>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                                
                        oTable.Name = "CASHIERINGAUTH";
                        oTable.Owner = "Cashiering";
                        oTable.CommonID        = "Authorization";
                        oTable.ProductFamily   = "Cashiering";
                        oTable.HasNullRec      = true;
                        oTable.Moniker         = "Welririx.Cashiering.Authorization";
                        oTable.TableType       = TableType.DomainTable;


						SchemaColumn column;

                        //  ADDBY

                        column = new SchemaColumn();

                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("ADDBY", column);
			
                        //  ADDDTTM

                        column = new SchemaColumn();

                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
          
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("ADDDTTM", column);
			
                        //  CODE

                        column = new SchemaColumn();

                        column.Name = "CODE";
                        column.CommonID = "Code";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                                                
                        column.Key = "PRIMARY";

                        // Add the column to the SchemaTable.
                        oTable.PrimaryKeyColl.Add("CODE");

                        oTable.Columns.Add("CODE", column);
			
                        //  DESCRIPT

                        column = new SchemaColumn();

                        column.Name = "DESCRIPT";
                        column.CommonID = "Description";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 300;
                        column.UseSearchOrder = 2;
                        column.ShowSearchOrder = 2;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("DESCRIPT", column);
			
                        //  EFFDATE

                        column = new SchemaColumn();

                        column.Name = "EFFDATE";
                        column.CommonID = "EffectiveDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 3;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("EFFDATE", column);
			
                        //  EXPDATE

                        column = new SchemaColumn();

                        column.Name = "EXPDATE";
                        column.CommonID = "ExpireDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 4;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("EXPDATE", column);
			
                        //  MODBY

                        column = new SchemaColumn();

                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("MODBY", column);
			
                        //  MODDTTM

                        column = new SchemaColumn();

                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
          
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;

                        // Add the column to the SchemaTable.
                        oTable.Columns.Add("MODDTTM", column);
			

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return (result);
        }		

        /// <summary>
        /// Given a foreign key common id for a child collection in this class, return the table name for the child collection.
        /// </summary>
        /// <param name="sFKCommonID">Foreign key common id.</param>
        /// <returns>Name of the child table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return (null);
        }

        /// <summary>
        /// Returns the schema associated with this instance,
        /// including name, type, and a flag which tells whether to
        /// validate the value.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

			result = GetSchemaTable(out oTable);

            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return (result);
        }		
		

        /// <summary>
        /// Sets an data object value.
        /// </summary>
        /// <param name="name">The name of the data object value being set.</param>
        /// <param name="value">
        /// The value to set. The type should either be one of the primitive types, a
        /// component or a component collection, depending on the type of data object.
        /// </param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is String)
                    	{ 
                    	    if ((String)value != ((AuthorizationBaseData)_componentCodeData).ADDBY)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).ADDBY = (String)value;
                                this.InternalOnPropertyChanged("ADDBY", ((AuthorizationBaseData)_componentCodeData).ADDBY);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("ADDBY");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("ADDBY");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.String", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is System.DateTime)
                    	{ 
                    	    if ((System.DateTime)value != ((AuthorizationBaseData)_componentCodeData).ADDDTTM)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).ADDDTTM = (System.DateTime)value;
                                this.InternalOnPropertyChanged("ADDDTTM", ((AuthorizationBaseData)_componentCodeData).ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("ADDDTTM");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("ADDDTTM");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.DateTime", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "CODE":
                    try
                    {
                    	if (value is String)
                    	{ 
                    	    if ((String)value != ((AuthorizationBaseData)_componentCodeData).CODE)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                IsValid = false;
                                IsLoaded = false;

 							    ((AuthorizationBaseData)_componentCodeData).CODE = (String)value;
                                NotifyParent();
                                this.InternalOnPropertyChanged("CODE", ((AuthorizationBaseData)_componentCodeData).CODE);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("CODE");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("CODE");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.String", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is String)
                    	{ 
                    	    if ((String)value != ((AuthorizationBaseData)_componentCodeData).DESCRIPT)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).DESCRIPT = (String)value;
                                this.InternalOnPropertyChanged("DESCRIPT", ((AuthorizationBaseData)_componentCodeData).DESCRIPT);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("DESCRIPT");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("DESCRIPT");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.String", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is System.DateTime)
                    	{ 
                    	    if ((System.DateTime)value != ((AuthorizationBaseData)_componentCodeData).EFFDATE)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).EFFDATE = (System.DateTime)value;
                                this.InternalOnPropertyChanged("EFFDATE", ((AuthorizationBaseData)_componentCodeData).EFFDATE);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("EFFDATE");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("EFFDATE");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.DateTime", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is System.DateTime)
                    	{ 
                    	    if ((System.DateTime)value != ((AuthorizationBaseData)_componentCodeData).EXPDATE)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).EXPDATE = (System.DateTime)value;
                                this.InternalOnPropertyChanged("EXPDATE", ((AuthorizationBaseData)_componentCodeData).EXPDATE);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("EXPDATE");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("EXPDATE");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.DateTime", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is String)
                    	{ 
                    	    if ((String)value != ((AuthorizationBaseData)_componentCodeData).MODBY)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).MODBY = (String)value;
                                this.InternalOnPropertyChanged("MODBY", ((AuthorizationBaseData)_componentCodeData).MODBY);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("MODBY");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("MODBY");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.String", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    try
                    {
                    	if (value is System.DateTime)
                    	{ 
                    	    if ((System.DateTime)value != ((AuthorizationBaseData)_componentCodeData).MODDTTM)
                    	    {
                    	    	((AuthorizationBaseData)_componentCodeData).SetDirty(name);
                                ((AuthorizationBaseData)_componentCodeData).MODDTTM = (System.DateTime)value;
                                this.InternalOnPropertyChanged("MODDTTM", ((AuthorizationBaseData)_componentCodeData).MODDTTM);
                            }
                            if (Component.IsEmptyValue(value))
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNull("MODDTTM");
					                    }
					                    else
					                    {
					                     ((AuthorizationBaseData)_componentCodeData).SetNotNull("MODDTTM");
            					    }
                        }
                    	else
                    	{
                    	    result = new Result(28011, ResultSeverity.Error,
                               String.Format(this.LoadLocalString("Component_ErrorInvalidValue",""),
                               name, "System.DateTime", System.Convert.ToString(value)));
                        }
					}
                    catch(System.Exception e)
                    {
                        result = new Result(28011, ResultSeverity.Error, e);
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return (result);
        }

        /// <summary>
        /// Sets the default values for the component based on SchemaTable defined defaultValue for each component column.
        /// </summary>
        public override void SetDefaultValues()
        {			
            ((AuthorizationBaseData)_componentCodeData).ADDBY = NullDefault.StringDefault;
            ((AuthorizationBaseData)_componentCodeData).ADDDTTM = NullDefault.DateTimeDefault;

            ((AuthorizationBaseData)_componentCodeData).CODE = NullDefault.StringDefault;
            ((AuthorizationBaseData)_componentCodeData).DESCRIPT = NullDefault.StringDefault;
            ((AuthorizationBaseData)_componentCodeData).EFFDATE = NullDefault.DateTimeDefault;
            ((AuthorizationBaseData)_componentCodeData).EXPDATE = NullDefault.DateTimeDefault;
            ((AuthorizationBaseData)_componentCodeData).MODBY = NullDefault.StringDefault;
            ((AuthorizationBaseData)_componentCodeData).MODDTTM = NullDefault.DateTimeDefault;
			
            // defaulting for external classes
            base.SetDefaultValues();
        }
                        

        #endregion

		
	#region AuthorizationBase Data
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class AuthorizationBaseData : ComponentCodeData<AuthorizationBaseData>
        , IComponentCodeData, IComponentData, IOriginator<ComponentDataMemento>
        {
        
            #region ---- Constructors and initializers ----
            /// <summary>
            /// Initializes a new empty instance of the Welririx.Cashiering.AuthorizationBase.AuthorizationBaseData class.
            /// </summary>
            public AuthorizationBaseData()
                : base(8)
            {
            }
            
            #endregion

            #region   ---- Methods ----
            
            /// <summary>
            /// Gets linear array index corresponding to a column name or common Id.
            /// </summary>
            /// <param name="name">
            /// A string containing the column name or common Id.
            /// </param>
            /// <remarks>
            /// If the indicated name is not found, -1 is returned.
            /// </remarks>
            public override int GetColumnIndex(string name)
            {
                int x = -1;
                
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        x = 0;
                        break;
                    case "ADDDTTM":
                        x = 1;
                        break;
                    case "CODE":
                        x = 2;
                        break;
                    case "DESCRIPT":
                        x = 3;
                        break;
                    case "EFFDATE":
                        x = 4;
                        break;
                    case "EXPDATE":
                        x = 5;
                        break;
                    case "MODBY":
                        x = 6;
                        break;
                    case "MODDTTM":
                        x = 7;
                        break;
                }
                
                return (x);
            }
                
            /// <summary>
            /// Copies the private data from one instance to another.
            /// Used for implementing Undo functionality.
            /// </summary>
            protected override void Copy(AuthorizationBase.AuthorizationBaseData from, AuthorizationBase.AuthorizationBaseData to)
            {
            
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        
            #endregion
            #region ---- Properties ----

            DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return (base.ADDDTTM);
                }
                set
                {
                    base.ADDDTTM = value;
                }
            }

            String IComponentCodeData.ADDBY
            {
                get
                {
                    return (base.ADDBY);
                }
                set
                {
                    base.ADDBY = value;
                }
            }

            String IComponentCodeData.MODBY
            {
                get
                {
                    return (base.MODBY);
                }
                set
                {
                    base.MODBY = value;
                }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return (base.MODDTTM);
                }
                set
                {
                    base.MODDTTM = value;
                }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return (base.EFFDATE);
                }
                set
                {
                    base.EFFDATE = value;
                }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return (base.EXPDATE);
                }
                set
                {
                    base.EXPDATE = value;
                }
            }

            String IComponentCodeData.CODE
            {
                get
                {
                    return (base.CODE);
                }
                set
                {
                    base.CODE = value;
                }
            }

            String IComponentCodeData.DESCRIPT
            {
                get
                {
                    return (base.DESCRIPT);
                }
                set
                {
                    base.DESCRIPT = value;
                }
            }

            #endregion
        }
        #endregion
    }

}
