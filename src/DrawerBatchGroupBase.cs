using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Billing;

namespace Welririx.Cashiering
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class DrawerBatchGroupBase : Welririx.Core.ComponentCode, Welririx.Cashiering.IDrawerBatchGroupBase
	{
		private static new object m_SchemaTableSync = new object();
		protected static new Welririx.Core.Data.SchemaTable m_SchemaTable;

        private DrawerBatchGroupBaseData _drawerBatchGroupBaseData = new DrawerBatchGroupBaseData();
	
		public DrawerBatchGroupBase() : base()
		{
			Init("DRAWERBATCHGROUP", "DrawerBatchGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			
			// assign the "component data" object associated with this class
			base._componentCodeData = _drawerBatchGroupBaseData;
			// call the method in the base class to set the shadow default values
			this.SetDefaultValues();
		}
    
		public DrawerBatchGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init("DRAWERBATCHGROUP", "DrawerBatchGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			
			// assign the "component data" object associated with this class
			base._componentCodeData = _drawerBatchGroupBaseData;
			// call the method in the base class to set the shadow default values
			this.SetDefaultValues();
		}
		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ServerOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
		    get
		    { 
		        return _drawerBatchGroupBaseData;
		    }
		}
		
	    ///
	    ///	Returns the value of BatchSource, and sets its value if passed.
	    /// 
		public virtual Welririx.Billing.IPayBatchSource BatchSource
		{
			get
			{
				// making a "non-load  on get, non-dirty on a set" reference to a child table

				// auto load this object only if it is coming from the database and is not loaded
				// the IsNew property check prevents nulls from being automatically saved into
				// the underlying datastore
				if (this.CanAutoLoad("SRC"))
				{
					this.LoadByKey();
				}
				
				// code to make explicit "access-only" references to a child
				// This does NOT dirty the SRC if a BatchSource is set.
			    Result result = null;
			    
				Welririx.Core.Business.IComponent tmpRef = null;
				
				if (_drawerBatchGroupBaseData.SRC == NullDefault.StringDefault)
				{
				    _drawerBatchGroupBaseData.SRC = " ";
				    _drawerBatchGroupBaseData.SetNotNull("SRC");
				}
				
				result = this.GetChild("Welririx.Billing.PayBatchSource", "BatchSource", ref tmpRef, true);
				if (result[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{	// Child object was created
                    ((IPayBatchSource)tmpRef).Code = _drawerBatchGroupBaseData.SRC;
				}
				// child found the PayBatchSource, make sure the FK matches it
				else if (tmpRef != null)
				{
						_drawerBatchGroupBaseData.SRC = ((IPayBatchSource)tmpRef).Code;
						// added because of the removal of the automatic dirtying of the FK
	                    InternalOnPropertyChanged("SRC", _drawerBatchGroupBaseData.SRC);
				}					   
				return (Welririx.Billing.IPayBatchSource)tmpRef;
			}
			set
			{
				// auto load this object only if it is coming from the database and is not loaded
				// the IsNew property check prevents nulls from being automatically saved into
				// the underlying datastore
				if (this.CanAutoLoad("SRC"))
				{
					this.LoadByKey();
				}
				
				// code to make explicit clears and explicit sets of a child
				bool bNotify = false;
				if ((value == null && _drawerBatchGroupBaseData.SRC != NullDefault.StringDefault) || (value != null && _drawerBatchGroupBaseData.SRC != value.Code))
				{
					_drawerBatchGroupBaseData.SetDirty("SRC");
					bNotify = true;
				}
				
				if (value == null || value.Code == "")
				{
				    this.RemoveChild("Welririx.Billing.PayBatchSource", "BatchSource");
					_drawerBatchGroupBaseData.SRC = " ";
				}
				else
				{
				    this.SetChild("Welririx.Billing.PayBatchSource", "BatchSource", value);
					_drawerBatchGroupBaseData.SRC = value.Code;
				} 
				
				_drawerBatchGroupBaseData.SetNotNull("SRC");
				
				// raise the event at the end
				if (bNotify)
				{
					this.InternalOnPropertyChanged("SRC", _drawerBatchGroupBaseData.SRC);
				}
			}
		
		}
		public virtual bool IsAutoPost
		{
			get
			{
			    // auto load this object only if it is coming from the database and is not loaded
			    // the IsNew property check prevents nulls from being automatically saved into
			    // the underlying datastore
				if (this.CanAutoLoad("ISAUTOPOST"))
				{
					this.LoadByKey();
				}
				
				return _drawerBatchGroupBaseData.ISAUTOPOST == "Y";
			}
			set
			{
			    // auto load this object only if it is coming from the database and is not loaded
			    // the IsNew property check prevents nulls from being automatically saved into
			    // the underlying datastore
				if (this.CanAutoLoad("ISAUTOPOST"))
				{
					this.LoadByKey();
				}
				
                // code to make sure the default for "not null" strings is never null
				bool bNotify = false;
				if (_drawerBatchGroupBaseData.ISAUTOPOST != (value? "Y": "N"))
				{
				    _drawerBatchGroupBaseData.SetDirty("ISAUTOPOST");
				    bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_drawerBatchGroupBaseData.SetNull("ISAUTOPOST");
					_drawerBatchGroupBaseData.ISAUTOPOST = "N";
					
				}
				else
				{
					_drawerBatchGroupBaseData.SetNotNull("ISAUTOPOST");
					_drawerBatchGroupBaseData.ISAUTOPOST = value ? "Y" : "N";
	
				}
				
				// raise the event at the end
				if (bNotify)
				{
					// there needs to be a string conversion here
					// that will correctly loop back into the datastore        
   					this.InternalOnPropertyChanged("ISAUTOPOST", _drawerBatchGroupBaseData.ISAUTOPOST);
				}
			}
		
		}
		public virtual bool IsCombinedBatch
		{
			get
			{
			    // auto load this object only if it is coming from the database and is not loaded
			    // the IsNew property check prevents nulls from being automatically saved into
			    // the underlying datastore
				if (this.CanAutoLoad("ISCOMBINEDBATCH"))
				{
					this.LoadByKey();
				}
				
				return _drawerBatchGroupBaseData.ISCOMBINEDBATCH == "Y";
			}
			set
			{
			    // auto load this object only if it is coming from the database and is not loaded
			    // the IsNew property check prevents nulls from being automatically saved into
			    // the underlying datastore
				if (this.CanAutoLoad("ISCOMBINEDBATCH"))
				{
					this.LoadByKey();
				}
				
                // code to make sure the default for "not null" strings is never null
				bool bNotify = false;
				if (_drawerBatchGroupBaseData.ISCOMBINEDBATCH != (value? "Y": "N"))
				{
				    _drawerBatchGroupBaseData.SetDirty("ISCOMBINEDBATCH");
				    bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_drawerBatchGroupBaseData.SetNull("ISCOMBINEDBATCH");
					_drawerBatchGroupBaseData.ISCOMBINEDBATCH = "N";
					
				}
				else
				{
					_drawerBatchGroupBaseData.SetNotNull("ISCOMBINEDBATCH");
					_drawerBatchGroupBaseData.ISCOMBINEDBATCH = value ? "Y" : "N";
	
				}
				
				// raise the event at the end
				if (bNotify)
				{
					// there needs to be a string conversion here
					// that will correctly loop back into the datastore        
   					this.InternalOnPropertyChanged("ISCOMBINEDBATCH", _drawerBatchGroupBaseData.ISCOMBINEDBATCH);
				}
			}
		
		}
		
		
		//
		//	check if this component is effective
		//
		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date)
				{
					if (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date)
					{
						return true;
					}
				}
				return false;
			}
		}
		
    
		// on the way to the database, make sure everything is ready to go
		protected override Result CheckAllRequired()
		{
		    Result result = Result.Success;
		    Result resultTmp = Result.Success;
			
	        // do standard required field check
		    result = base.CheckAllRequired();
		    
			
            // reference the public property of each not-null bool property
            // this not-null bool property
            // "ISAUTOPOST"
			this.IsAutoPost = this.IsAutoPost;
			return result;
		}
		
		// if I have children, and we must be safe, save them first
		protected override Result CheckChildrenInDatabase()
		{
			 Result result = Result.Success;
			 Result resultTmp = Result.Success;
			 
	        // do standard required field check
			result = base.CheckChildrenInDatabase();
			
			// make sure the underlying parent record exists for children...
			if (this.BatchSource != null)
			{
			    resultTmp = this.BatchSource.CheckInDatabase();
				if (!resultTmp.IsSuccess)
				{
					result = result.Add(new Result(326382713467342, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BatchSource"})));
				    result = result.Add(resultTmp);
				}
				// check if the new child is effective
				else if (this.IsDirty("SRC") && !this.BatchSource.IsEffective && this.BatchSource.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BatchSource"})));
				}
				else
				{
                    // reference the public property of each not-null child property
                    // this not-null child reference
                    // BatchSource
				    this.BatchSource = this.BatchSource;
				}
			}
			
			return result;
		}
		////
		////	Returns the value of the requested property.
		////
		public override object GetDataValue(string name)
		{
			
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.ADDDTTM;
					break;
				case "CODE":
					// bypasses explicit methods when accessing this property
					// since we don't want the key access to cause a load
					value = _drawerBatchGroupBaseData.CODE;
					
					break;
				case "DESCRIPT":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.EXPDATE;
					break;
				case "ISAUTOPOST":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.ISAUTOPOST;
					break;
				case "ISCOMBINEDBATCH":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.ISCOMBINEDBATCH;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.MODDTTM;
					break;
				case "SRC":
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
				    }
					
					value = _drawerBatchGroupBaseData.SRC;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			
			return value;
		}
		////
		////	Adds the foreign key relationships of this table.
		////
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Result.Success;
			
			// get the relationships for this class
			if (!oFKRelationships.ContainsKey("FK_DRAWERBATCHGROUP_SRC1"))
			{
				Welririx.Core.Data.CRelation tmpRelation = new Welririx.Core.Data.CRelation();
				tmpRelation.Name = "FK_DRAWERBATCHGROUP_SRC";
				tmpRelation.FromProdFamAndTable = "Cashiering.DRAWERBATCHGROUP";
				tmpRelation.FromKey = "SRC";
				tmpRelation.ToProdFamAndTable = "Billing.PAYBATCHSRC";
				tmpRelation.ToKey = "CODE";
				tmpRelation.CommonID = "DrawerBatchGroupSource";
				oFKRelationships.Add("FK_DRAWERBATCHGROUP_SRC1", tmpRelation);
			}
			return result;
		}
		////
		////	Returns the value of the field's schema object.
		////
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{				
						// table level schema information
						oTable = new Welririx.Core.Data.SchemaTable();
						{
							oTable.Name = "DRAWERBATCHGROUP";
							oTable.Owner = "Cashiering";
							oTable.CommonID = "DrawerBatchGroup";
							oTable.ProductFamily = "Cashiering";
							oTable.HasNullRec = true;
							oTable.Moniker = "Welririx.Cashiering.DrawerBatchGroup";
							oTable.TableType = Welririx.Core.Data.TableType.C | Welririx.Core.Data.TableType.E;
						}
						Welririx.Core.Data.SchemaColumn tmpSchemaColumn = null;
						
						// load up the schema cells...
						// column 0
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "ADDBY";
							tmpSchemaColumn.CommonID = "AddedBy";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)30;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)0;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("ADDBY", tmpSchemaColumn);
						// column 1
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "ADDDTTM";
							tmpSchemaColumn.CommonID = "AddedDateTime";
							tmpSchemaColumn.DataType = "T";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)0;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)0;
							tmpSchemaColumn.DefaultValue = "GETDATE()";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("ADDDTTM", tmpSchemaColumn);
						// column 2
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "SRC";
							tmpSchemaColumn.CommonID = "BatchSource";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)10;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)3;
							tmpSchemaColumn.DefaultValue = " ";
							tmpSchemaColumn.HasCheckConstraint = false;
							tmpSchemaColumn.FKey = "Billing.PAYBATCHSRC";
							tmpSchemaColumn.FKeyAsCommonID = "Billing.PayBatchSource";
							tmpSchemaColumn.FKeyColName = "CODE";
						}
						oTable.Columns.Add("SRC", tmpSchemaColumn);
						// column 3
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "CODE";
							tmpSchemaColumn.CommonID = "Code";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)10;
							tmpSchemaColumn.UseSearchOrder = (short)1;
							tmpSchemaColumn.ShowSearchOrder = (short)1;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
							tmpSchemaColumn.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("CODE");
						}
						oTable.Columns.Add("CODE", tmpSchemaColumn);
						// column 4
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "DESCRIPT";
							tmpSchemaColumn.CommonID = "Description";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)300;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)2;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("DESCRIPT", tmpSchemaColumn);
						// column 5
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "EFFDATE";
							tmpSchemaColumn.CommonID = "EffectiveDate";
							tmpSchemaColumn.DataType = "T";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)0;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)6;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("EFFDATE", tmpSchemaColumn);
						// column 6
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "EXPDATE";
							tmpSchemaColumn.CommonID = "ExpireDate";
							tmpSchemaColumn.DataType = "T";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)0;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)7;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("EXPDATE", tmpSchemaColumn);
						// column 7
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "ISAUTOPOST";
							tmpSchemaColumn.CommonID = "IsAutoPost";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)1;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)4;
							tmpSchemaColumn.DefaultValue = "Y";
							tmpSchemaColumn.HasCheckConstraint = true;
						}
						oTable.Columns.Add("ISAUTOPOST", tmpSchemaColumn);
						// column 8
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "ISCOMBINEDBATCH";
							tmpSchemaColumn.CommonID = "IsCombinedBatch";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)1;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)5;
							tmpSchemaColumn.DefaultValue = "N";
							tmpSchemaColumn.HasCheckConstraint = true;
						}
						oTable.Columns.Add("ISCOMBINEDBATCH", tmpSchemaColumn);
						// column 9
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "MODBY";
							tmpSchemaColumn.CommonID = "LastModifiedBy";
							tmpSchemaColumn.DataType = "V";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)30;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)0;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("MODBY", tmpSchemaColumn);
						// column 10
						tmpSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						{
							tmpSchemaColumn.Name = "MODDTTM";
							tmpSchemaColumn.CommonID = "LastModifiedDateTime";
							tmpSchemaColumn.DataType = "T";
							tmpSchemaColumn.ParentObject = oTable;
							tmpSchemaColumn.Length = (short)0;
							tmpSchemaColumn.UseSearchOrder = (short)0;
							tmpSchemaColumn.ShowSearchOrder = (short)0;
							tmpSchemaColumn.DefaultValue = "";
							tmpSchemaColumn.HasCheckConstraint = false;
						}
						oTable.Columns.Add("MODDTTM", tmpSchemaColumn);
	
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			
			return result;
		}
		////
		////	Returns the table name of a child collection based on the foreign key CommonID passed in as parameter.
		////
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		////
		////	Returns the schema object.
		////
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Result.Success;
			oTable = null; // out parameter must be assigned before referenced...
		
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{	// append the inherited parent columns...
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		////
		////	Sets the value of the requested property.
		////
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.ADDBY)
						{
						    _drawerBatchGroupBaseData.SetDirty("ADDBY");
						    _drawerBatchGroupBaseData.ADDBY = (string)value;
							// raise the event
							InternalOnPropertyChanged("ADDBY", _drawerBatchGroupBaseData.ADDBY);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerBatchGroupBaseData.ADDDTTM)
						{
						    _drawerBatchGroupBaseData.SetDirty("ADDDTTM");
						    _drawerBatchGroupBaseData.ADDDTTM = (System.DateTime)value;
							// raise the event
							InternalOnPropertyChanged("ADDDTTM", _drawerBatchGroupBaseData.ADDDTTM);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "CODE":
					
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.CODE)
						{
						    _drawerBatchGroupBaseData.SetDirty("CODE");
						    IsValid = false;
						    IsLoaded = false;
						    _drawerBatchGroupBaseData.CODE = (string)value;
					 	  	// notify the parent immediately after setting the key value   
					        this.NotifyParent();
							// raise the event
							InternalOnPropertyChanged("CODE", _drawerBatchGroupBaseData.CODE);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.DESCRIPT)
						{
						    _drawerBatchGroupBaseData.SetDirty("DESCRIPT");
						    _drawerBatchGroupBaseData.DESCRIPT = (string)value;
							// raise the event
							InternalOnPropertyChanged("DESCRIPT", _drawerBatchGroupBaseData.DESCRIPT);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerBatchGroupBaseData.EFFDATE)
						{
						    _drawerBatchGroupBaseData.SetDirty("EFFDATE");
						    _drawerBatchGroupBaseData.EFFDATE = (System.DateTime)value;
							// raise the event
							InternalOnPropertyChanged("EFFDATE", _drawerBatchGroupBaseData.EFFDATE);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerBatchGroupBaseData.EXPDATE)
						{
						    _drawerBatchGroupBaseData.SetDirty("EXPDATE");
						    _drawerBatchGroupBaseData.EXPDATE = (System.DateTime)value;
							// raise the event
							InternalOnPropertyChanged("EXPDATE", _drawerBatchGroupBaseData.EXPDATE);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "ISAUTOPOST":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.ISAUTOPOST)
						{
						    _drawerBatchGroupBaseData.SetDirty("ISAUTOPOST");
						    _drawerBatchGroupBaseData.ISAUTOPOST = (string)value;
							// raise the event
							InternalOnPropertyChanged("ISAUTOPOST", _drawerBatchGroupBaseData.ISAUTOPOST);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("ISAUTOPOST");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("ISAUTOPOST");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "ISCOMBINEDBATCH":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.ISCOMBINEDBATCH)
						{
						    _drawerBatchGroupBaseData.SetDirty("ISCOMBINEDBATCH");
						    _drawerBatchGroupBaseData.ISCOMBINEDBATCH = (string)value;
							// raise the event
							InternalOnPropertyChanged("ISCOMBINEDBATCH", _drawerBatchGroupBaseData.ISCOMBINEDBATCH);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("ISCOMBINEDBATCH");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("ISCOMBINEDBATCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.MODBY)
						{
						    _drawerBatchGroupBaseData.SetDirty("MODBY");
						    _drawerBatchGroupBaseData.MODBY = (string)value;
							// raise the event
							InternalOnPropertyChanged("MODBY", _drawerBatchGroupBaseData.MODBY);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerBatchGroupBaseData.MODDTTM)
						{
						    _drawerBatchGroupBaseData.SetDirty("MODDTTM");
						    _drawerBatchGroupBaseData.MODDTTM = (System.DateTime)value;
							// raise the event
							InternalOnPropertyChanged("MODDTTM", _drawerBatchGroupBaseData.MODDTTM);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_drawerBatchGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_drawerBatchGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "SRC":
					
					if (this.CanAutoLoad(name))
				    {
					    this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _drawerBatchGroupBaseData.SRC)
						{
						    _drawerBatchGroupBaseData.SetDirty("SRC");
						    _drawerBatchGroupBaseData.SRC = (string)value;
							// raise the event
							InternalOnPropertyChanged("SRC", _drawerBatchGroupBaseData.SRC);
						}
						// set the null flag
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		////
		////	Sets the underlying datastore to the default values
		////
		public override void SetDefaultValues()
		{
			// set the shadow default values
			_drawerBatchGroupBaseData.ADDBY = NullDefault.StringDefault;
			_drawerBatchGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_drawerBatchGroupBaseData.CODE = NullDefault.StringDefault;
			_drawerBatchGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_drawerBatchGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_drawerBatchGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_drawerBatchGroupBaseData.ISAUTOPOST = "Y";
			_drawerBatchGroupBaseData.ISCOMBINEDBATCH = "N";
			_drawerBatchGroupBaseData.MODBY = NullDefault.StringDefault;
			_drawerBatchGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_drawerBatchGroupBaseData.SRC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		/// <summary>
		/// The primary storage for all data elements in the business object. Allows for storing multiple set of data as a memento.
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class DrawerBatchGroupBaseData : Welririx.Core.ComponentCode.ComponentCodeData<DrawerBatchGroupBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			
			public string ISAUTOPOST;                                                         // field UserName="ISAUTOPOST" ReadOnly="false" Override="false" Description="Identifies if the batch will be automatically posted" ColumnType="V" Length=1 Required="true" DatabaseField="true" Owner="Cashiering" ParentClass="DRAWERBATCHGROUP" 
			public string ISCOMBINEDBATCH;                                                    // field UserName="ISCOMBINEDBATCH" ReadOnly="false" Override="false" Description="Identifies if the batch is a combined batch" ColumnType="V" Length=1 Required="true" DatabaseField="true" Owner="Cashiering" ParentClass="DRAWERBATCHGROUP" 
			public string SRC;                                                                // field UserName="SRC" ReadOnly="false" Override="false" Description="This is a link to the table containing batch source codes and descriptions." ColumnType="V" Length=10 Required="false" DatabaseField="true" Owner="Cashiering" ParentClass="DRAWERBATCHGROUP" 
			
			public DrawerBatchGroupBaseData() : base(11) 
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int id = -1; 
				switch(name.ToUpper())
				{
				case "ADDBY":
					id = 0;
					break;
				case "ADDDTTM":
					id = 1;
					break;
				case "CODE":
					id = 2;
					break;
				case "DESCRIPT":
					id = 3;
					break;
				case "EFFDATE":
					id = 4;
					break;
				case "EXPDATE":
					id = 5;
					break;
				case "ISAUTOPOST":
					id = 6;
					break;
				case "ISCOMBINEDBATCH":
					id = 7;
					break;
				case "MODBY":
					id = 8;
					break;
				case "MODDTTM":
					id = 9;
					break;
				case "SRC":
					id = 10;
					break;
				}
				return id;
			}
			
			
			protected override void Copy(DrawerBatchGroupBaseData from, DrawerBatchGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ISAUTOPOST = from.ISAUTOPOST;
				to.ISCOMBINEDBATCH = from.ISCOMBINEDBATCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SRC = from.SRC;
			}
			
			#region Implementation of IComponentCodeData
			///<summary>
			/// The date the row was added
			///</summary>
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
	
			///<summary>
			/// The user that added the row
			///</summary>
			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
	
			///<summary>
			/// The user that modified the row
			///</summary>
			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
	
			///<summary>
			/// The date the row was last modified
			///</summary>
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
	
			///<summary>
			/// The date the code is effective from
			///</summary>
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
	
			///<summary>
			/// The date code is expired
			///</summary>
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
	
			///<summary>
			/// Unique ID
			///</summary>
			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
	
			///<summary>
			/// User defined short description
			///</summary>
			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
			#endregion
		}
	}		
}
