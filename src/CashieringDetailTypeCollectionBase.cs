using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Data.Common;

namespace Welririx.Cashiering
{
	// *WARNING
	// This is a generated class and is not intended for modification!
	// To customize behavior, inherit from this base class by adding a new component and changing it as needed.

	/// <summary>
	/// CashieringDetailTypeCollectionBase
	/// The base class for <see cref="CashieringDetailTypeCollection"/>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Tooling Generator Rev 8.4.0.0","8.4.0.0")]
	public class CashieringDetailTypeCollectionBase : ComponentCollection, ICashieringDetailTypeCollectionBase
	{


        private CashieringDetailTypeBase.CashieringDetailTypeBaseData _cashieringDetailTypeBaseData = new CashieringDetailTypeBase.CashieringDetailTypeBaseData();

        #region Constructors

            /// <summary>
            /// CashieringDetailTypeCollection default constructor.
            /// </summary>		
            public CashieringDetailTypeCollectionBase() : base()
		    {
			    m_sTableName = "CASHIERINGDETAILTYPE";
			    KeyColumns.Add(new DBRef(m_sTableName, "CASHIERINGDETAILTYPEKEY")); 
			    SetDefaultValues();
		    }
            /// <summary>
            /// CashieringDetailTypeCollection constructor.
            /// </summary>
            /// <param name="info">Serialization info for the binary formatter.</param>		
            public CashieringDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		    {
			    m_sTableName = "CASHIERINGDETAILTYPE";
			    KeyColumns.Add(new DBRef(m_sTableName, "CASHIERINGDETAILTYPEKEY"));
			    SetDefaultValues();
		    }

        #endregion

        #region Private and Internal Methods

			///<summary>
			/// Internal implementation of the Child moniker required for serialization of child components
			///</summary>
			protected override string ChildMoniker
			{
				get { return "Welririx.Cashiering.CashieringDetailType"; }
			}

			///<summary>
			///Cashiering Detail Type Key
			///</summary>
			public virtual System.Int32 CashieringDetailTypeKey
			{
			    get{return _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY;}
			    set
			     {
				    Boolean changed = false;
				    Boolean changing  = false;
				    if (_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY != value)
				    {
					     _cashieringDetailTypeBaseData.SetDirty("CASHIERINGDETAILTYPEKEY");
					      changing = true;
					    //needs to be made re-validate the object.
					    this.IsValid = false;
					    this.IsLoaded = false;
					    changed = true;
				    }
				    if (Component.IsEmptyValue(value))
				    {
					     _cashieringDetailTypeBaseData.SetNull("CASHIERINGDETAILTYPEKEY");
					    _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = NullDefault.IntDefault;
				    }
				    else
				    {
					     _cashieringDetailTypeBaseData.SetNotNull("CASHIERINGDETAILTYPEKEY");
		            	_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = value;
		            }
		             //notify parent that something changed.
		            if ( changed )
		            {
			            this.NotifyParent();
		            }
		             //notify binding source that something changed.
		            if ( changing )
		            {
		            	InternalOnPropertyChanged("CASHIERINGDETAILTYPEKEY", _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY);
		            }
		         }
		    }

        #endregion
		
        #region BDO Methods

			public override string SystemLicense
			{
				get { return "Cashiering"; }
			}

			/// <summary>
			/// Returns the underlying object of the DAL access class if any; otherwise, null
			/// </summary>
			[ClientVisibility(ClientVisibility.VisibilityLevel.Published)]
			public override IComponentData UnderlyingDataStore
			{
				get { return _cashieringDetailTypeBaseData; }
			}

		    /// <summary>
		    /// Mechanism to get a property based on the name.
		    /// </summary>
		     /// <param name="name">Name of the data member. Must match the name of the connected column</param>
    		/// <returns>The value</returns>
		    public override object GetDataValue(string name)
		    {
		    	object value = null;
		    	switch (name.ToUpper())
		    	{		    		
		    		case "CASHIERINGDETAILTYPEKEY":
		               value = _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY;
		                break;
		    		default:
		            value = base.GetDataValue(name);
		            break;
		    	}
		    	return value;
		   }

	        /// <summary>
	        /// Gets the schema table of the cashiering detail type.
	        /// </summary>
	        /// <param name="oTable">The schema table of the values being set to the properties</param>
	        /// <returns>Result with success or failure information</returns>		
	        public static Result GetSchemaTable(out SchemaTable oTable) 
	        {
		    	return CashieringDetailTypeBase.GetSchemaTable(out oTable);
		    }

		    protected override Result GetTheSchemaTable(out SchemaTable oTable) 
			{
				oTable = null;
	        	return CashieringDetailTypeBase.GetSchemaTable(out oTable);
			}

		    /// <summary>
		    /// Mechanism to set a property based on the name.
		    /// </summary>
		    /// <param name="name">Name of the data member to be set. Name must match the 'name' column in the static schema table.</param>
		    /// <param name="value">Value to set. Type must match that as defined in the schema.</param>
		    /// <returns>Returns success or failure information and any failure metadata in a Result object.</returns>
		    public override Result SetDataValue(string name, object value)
		    { 
		    	Result result = Result.Success;
		    	switch (name.ToUpper())
		    	{
		    		case "CASHIERINGDETAILTYPEKEY":
		    			
		    				if(value is int)
		    				{
		    					if ((int)value != _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY) 
		    					{
						            _cashieringDetailTypeBaseData.SetDirty("CASHIERINGDETAILTYPEKEY");
		    						//needs to be made re-validate the object.
								    this.IsValid = false;
								    this.IsLoaded = false;
								    
								    _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = (int)value;
		                    	    this.NotifyParent();		                    	    
		                    		//notify binding source that something changed.
		                    		InternalOnPropertyChanged("CASHIERINGDETAILTYPEKEY", _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY);		                    		
								}
		                    	if (Component.IsEmptyValue(value)) 
		                    	{
						            _cashieringDetailTypeBaseData.SetNull("CASHIERINGDETAILTYPEKEY");		                    	
								} 
								else 
								{
						            _cashieringDetailTypeBaseData.SetNotNull("CASHIERINGDETAILTYPEKEY");
		            			}
		    				}
		    				else
		    				{
								result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[] { name, "System.Int32", Convert.ToString(value)}));
		    				}
		                break;
		    		default:
															result = base.SetDataValue(name, value);
															break;
		    	}
		    	return result;
		    }



            /// <summary>
            /// Sets the initial default values for new objects.
            /// </summary>
            public override void SetDefaultValues()
            {
				//Set Members to Default values. If the value is a foreign key, set this via the FK object.
				_cashieringDetailTypeBaseData.ACCESSID = 1;
				_cashieringDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
				_cashieringDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = NullDefault.IntDefault;
				_cashieringDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				_cashieringDetailTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
				_cashieringDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				_cashieringDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				_cashieringDetailTypeBaseData.MODBY = NullDefault.StringDefault;
				_cashieringDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_cashieringDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
            	base.SetDefaultValues();
            }

        #endregion

	} // end of CashieringDetailTypeCollectionBase
} // end of namespace Welririx.Cashiering
