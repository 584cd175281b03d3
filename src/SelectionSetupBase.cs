using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Component base class for SelectionSetup.
	/// </summary>
	[GeneratedCode("Example Components Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SelectionSetupBase : Component, ISelectionSetupBase
	{
		protected static SchemaTable m_SchemaTable;
		private SelectionSetupBaseData _selectionSetupBaseData = new SelectionSetupBaseData();
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Constructs a new SelectionSetupBase.
		/// </summary>
		public SelectionSetupBase() : base()
		{
			this.m_sTableName = "SELECTIONSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SELECTIONKEY"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Used during deserialization to create a copy of this component.
		/// </summary>
		public SelectionSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "SELECTIONSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SELECTIONKEY"));
			this.SetDefaultValues();
		}

		#region ISelectionSetupBase Properties
		/// <summary>
		/// Gets/Sets the value for ButtonDisplayImage.
		/// </summary>
		/// <remarks>
		/// <para>This is the Button normal state display image.</para>
		/// </remarks>
		public virtual string ButtonDisplayImage
		{
			get
			{				
				if (CanAutoLoad("BUTTONDISPLAYIMAGE"))
					LoadByKey();
				return _selectionSetupBaseData.BUTTONDISPLAYIMAGE;
			}
			set
			{
				if (CanAutoLoad("BUTTONDISPLAYIMAGE"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.BUTTONDISPLAYIMAGE != value)
				{
					_selectionSetupBaseData.SetDirty("BUTTONDISPLAYIMAGE");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("BUTTONDISPLAYIMAGE");
					_selectionSetupBaseData.BUTTONDISPLAYIMAGE = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("BUTTONDISPLAYIMAGE");
					_selectionSetupBaseData.BUTTONDISPLAYIMAGE = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("BUTTONDISPLAYIMAGE", _selectionSetupBaseData.BUTTONDISPLAYIMAGE);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for ButtonDisplayImageMouseOver.
		/// </summary>
		/// <remarks>
		/// <para>This is the Button mouse-over state display image.</para>
		/// </remarks>
		public virtual string ButtonDisplayImageMouseOver
		{
			get
			{				
				if (CanAutoLoad("BTNDISPLAYIMGMOVER"))
					LoadByKey();
				return _selectionSetupBaseData.BTNDISPLAYIMGMOVER;
			}
			set
			{
				if (CanAutoLoad("BTNDISPLAYIMGMOVER"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.BTNDISPLAYIMGMOVER != value)
				{
					_selectionSetupBaseData.SetDirty("BTNDISPLAYIMGMOVER");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("BTNDISPLAYIMGMOVER");
					_selectionSetupBaseData.BTNDISPLAYIMGMOVER = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("BTNDISPLAYIMGMOVER");
					_selectionSetupBaseData.BTNDISPLAYIMGMOVER = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("BTNDISPLAYIMGMOVER", _selectionSetupBaseData.BTNDISPLAYIMGMOVER);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for ButtonDisplayImagePressed.
		/// </summary>
		/// <remarks>
		/// <para>This is the Button pressed state display image.</para>
		/// </remarks>
		public virtual string ButtonDisplayImagePressed
		{
			get
			{				
				if (CanAutoLoad("BUTTONDISPLAYIMAGEPRESSED"))
					LoadByKey();
				return _selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED;
			}
			set
			{
				if (CanAutoLoad("BUTTONDISPLAYIMAGEPRESSED"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED != value)
				{
					_selectionSetupBaseData.SetDirty("BUTTONDISPLAYIMAGEPRESSED");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("BUTTONDISPLAYIMAGEPRESSED");
					_selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("BUTTONDISPLAYIMAGEPRESSED");
					_selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("BUTTONDISPLAYIMAGEPRESSED", _selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for ButtonLocation.
		/// </summary>
		public virtual int ButtonLocation
		{
			get
			{				
				if (CanAutoLoad("BUTTONLOCATION"))
					LoadByKey();
				return _selectionSetupBaseData.BUTTONLOCATION;
			}
			set
			{
				if (CanAutoLoad("BUTTONLOCATION"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.BUTTONLOCATION != value)
				{
					_selectionSetupBaseData.SetDirty("BUTTONLOCATION");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("BUTTONLOCATION");
					_selectionSetupBaseData.BUTTONLOCATION = NullDefault.IntDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("BUTTONLOCATION");
					_selectionSetupBaseData.BUTTONLOCATION = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("BUTTONLOCATION", _selectionSetupBaseData.BUTTONLOCATION);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for IncludeParent.
		/// </summary>
		/// <remarks>
		/// <para>Used for immediate parent selections.</para>
		/// </remarks>
		public virtual bool IncludeParent
		{
			get
			{				
				if (CanAutoLoad("INCLUDEPARENT"))
					LoadByKey();
				return _selectionSetupBaseData.INCLUDEPARENT == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("INCLUDEPARENT"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.INCLUDEPARENT != (value ? "Y" : "N"))
				{
					_selectionSetupBaseData.SetDirty("INCLUDEPARENT");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("INCLUDEPARENT");
					_selectionSetupBaseData.INCLUDEPARENT = "N";
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("INCLUDEPARENT");
					_selectionSetupBaseData.INCLUDEPARENT = value ? "Y" : "N";
				}

				if (isDirty)
					InternalOnPropertyChanged("INCLUDEPARENT", _selectionSetupBaseData.INCLUDEPARENT);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for Active.
		/// </summary>
		/// <remarks>
		/// <para>Y = Yes, the Payment Selection Setup is active.  N = No, this Payment Selection Setup is hidden.</para>
		/// </remarks>
		public virtual bool IsActive
		{
			get
			{				
				if (CanAutoLoad("ACTIVE"))
					LoadByKey();
				return _selectionSetupBaseData.ACTIVE == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("ACTIVE"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.ACTIVE != (value ? "Y" : "N"))
				{
					_selectionSetupBaseData.SetDirty("ACTIVE");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("ACTIVE");
					_selectionSetupBaseData.ACTIVE = "N";
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("ACTIVE");
					_selectionSetupBaseData.ACTIVE = value ? "Y" : "N";
				}

				if (isDirty)
					InternalOnPropertyChanged("ACTIVE", _selectionSetupBaseData.ACTIVE);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for ParentKey.
		/// </summary>
		public virtual int ParentKey
		{
			get
			{				
				if (CanAutoLoad("PARENTKEY"))
					LoadByKey();
				return _selectionSetupBaseData.PARENTKEY;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.PARENTKEY != value)
				{
					_selectionSetupBaseData.SetDirty("PARENTKEY");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("PARENTKEY");
					_selectionSetupBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("PARENTKEY");
					_selectionSetupBaseData.PARENTKEY = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("PARENTKEY", _selectionSetupBaseData.PARENTKEY);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for SearchPage.
		/// </summary>
		public virtual string SearchPage
		{
			get
			{				
				if (CanAutoLoad("SEARCHPAGE"))
					LoadByKey();
				return _selectionSetupBaseData.SEARCHPAGE;
			}
			set
			{
				if (CanAutoLoad("SEARCHPAGE"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.SEARCHPAGE != value)
				{
					_selectionSetupBaseData.SetDirty("SEARCHPAGE");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("SEARCHPAGE");
					_selectionSetupBaseData.SEARCHPAGE = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("SEARCHPAGE");
					_selectionSetupBaseData.SEARCHPAGE = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("SEARCHPAGE", _selectionSetupBaseData.SEARCHPAGE);
			}
		}

		
		/// <summary>
		/// Gets the SelectionCharges child collection of this Selection Setup.
		/// </summary>
		public virtual ISelectionChargeCollection SelectionCharges
		{
			get
			{
				IComponent child;
				Result rslt = GetChild("Welririx.Cashiering.SelectionChargeCollection", "SelectionCharges", out child);
				if (rslt[0].Code == 30L)
				{
					(child as ISelectionChargeCollectionBase).SelectionSetup = _selectionSetupBaseData.SELECTIONKEY;
				}
				return child as ISelectionChargeCollection;
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for SelectionDescription.
		/// </summary>
		/// <remarks>
		/// <para>Descriptive name for a Payment Selection Setup.</para>
		/// </remarks>
		public virtual string SelectionDescription
		{
			get
			{				
				if (CanAutoLoad("SELECTIONDESCRIPTION"))
					LoadByKey();
				return _selectionSetupBaseData.SELECTIONDESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("SELECTIONDESCRIPTION"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.SELECTIONDESCRIPTION != value)
				{
					_selectionSetupBaseData.SetDirty("SELECTIONDESCRIPTION");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("SELECTIONDESCRIPTION");
					_selectionSetupBaseData.SELECTIONDESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("SELECTIONDESCRIPTION");
					_selectionSetupBaseData.SELECTIONDESCRIPTION = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("SELECTIONDESCRIPTION", _selectionSetupBaseData.SELECTIONDESCRIPTION);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for SelectionKey.
		/// </summary>
		/// <remarks>
		/// <para>Payment Selection Setup unique identifier.</para>
		/// </remarks>
		public virtual int SelectionKey
		{
			get
			{
				return _selectionSetupBaseData.SELECTIONKEY;
			}
			set
			{
				bool notifyParent = false;
				bool isDirty = false;
				if (_selectionSetupBaseData.SELECTIONKEY != value)
				{
					_selectionSetupBaseData.SetDirty("SELECTIONKEY");
					isDirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("SELECTIONKEY");
					_selectionSetupBaseData.SELECTIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("SELECTIONKEY");
					_selectionSetupBaseData.SELECTIONKEY = value;
				}

				if (notifyParent)
					NotifyParent();
				

				if (isDirty)
					InternalOnPropertyChanged("SELECTIONKEY", _selectionSetupBaseData.SELECTIONKEY);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for SelectionName.
		/// </summary>
		/// <remarks>
		/// <para>Short name for a Payment Selection Setup.</para>
		/// </remarks>
		public virtual string SelectionName
		{
			get
			{				
				if (CanAutoLoad("SELECTIONNAME"))
					LoadByKey();
				return _selectionSetupBaseData.SELECTIONNAME;
			}
			set
			{
				if (CanAutoLoad("SELECTIONNAME"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.SELECTIONNAME != value)
				{
					_selectionSetupBaseData.SetDirty("SELECTIONNAME");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("SELECTIONNAME");
					_selectionSetupBaseData.SELECTIONNAME = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("SELECTIONNAME");
					_selectionSetupBaseData.SELECTIONNAME = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("SELECTIONNAME", _selectionSetupBaseData.SELECTIONNAME);
			}
		}
		
		/// <summary>
		/// Gets/Sets the value for TreeIcon.
		/// </summary>
		public virtual string TreeIcon
		{
			get
			{				
				if (CanAutoLoad("TREEICON"))
					LoadByKey();
				return _selectionSetupBaseData.TREEICON;
			}
			set
			{
				if (CanAutoLoad("TREEICON"))
					LoadByKey();

				bool isDirty = false;
				if (_selectionSetupBaseData.TREEICON != value)
				{
					_selectionSetupBaseData.SetDirty("TREEICON");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_selectionSetupBaseData.SetNull("TREEICON");
					_selectionSetupBaseData.TREEICON = NullDefault.StringDefault;
				}
				else
				{
					_selectionSetupBaseData.SetNotNull("TREEICON");
					_selectionSetupBaseData.TREEICON = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("TREEICON", _selectionSetupBaseData.TREEICON);
			}
		}
		
		#endregion
		#region Component Implementation

		/// <summary>
		/// The license name of this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		/// <summary>
		/// Provides type-safe access to the underlying ComponentData struct
		/// which backs the properties of this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _selectionSetupBaseData;
			}
		}


		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result requiredResult = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("BUTTONLOCATION"))
				result = result.Add(new Result(326382079098183L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ButtonLocation", "SelectionSetup")));
			if (IsNull("SELECTIONKEY") && ComponentStatus != ComponentProcessStatus.New)
				result = result.Add(new Result(326382079098186L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "SelectionKey", "SelectionSetup")));
			if (IsNull("SELECTIONNAME"))
				result = result.Add(new Result(326382079098187L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "SelectionName", "SelectionSetup")));
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result databaseResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ACTIVE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.ACTIVE;
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.ADDDTTM;
					break;
				case "BTNDISPLAYIMGMOVER":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.BTNDISPLAYIMGMOVER;
					break;
				case "BUTTONDISPLAYIMAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.BUTTONDISPLAYIMAGE;
					break;
				case "BUTTONDISPLAYIMAGEPRESSED":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED;
					break;
				case "BUTTONLOCATION":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.BUTTONLOCATION;
					break;
				case "INCLUDEPARENT":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.INCLUDEPARENT;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.MODDTTM;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.PARENTKEY;
					break;
				case "SEARCHPAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.SEARCHPAGE;
					break;
				case "SELECTIONDESCRIPTION":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.SELECTIONDESCRIPTION;
					break;
				case "SELECTIONKEY":
					value = _selectionSetupBaseData.SELECTIONKEY;
					break;
				case "SELECTIONNAME":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.SELECTIONNAME;
					break;
				case "TREEICON":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _selectionSetupBaseData.TREEICON;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		/// <summary>
		/// Gets all FK Relationships and adds them to the RelationPool.
		/// </summary>
		/// <remarks>
		/// Override for custom behavior.
		/// 
		/// This method is used for dynamic discovery of foreign key relationships that span across different components.
		/// </remarks>
		/// <param name="oFKRelationships">RelationPool containing all available identifying relationships.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Gets the SchemaTable that represents this Component.
		/// </summary>
		/// <param name="oTable">The resultant SchemaTable from the method call.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			object schemaLock = null;
			bool schemaLockTaken = false;
			if (null == m_SchemaTable)
			{
				try
				{
					System.Threading.Monitor.Enter(schemaLock = m_SchemaTableSync, ref schemaLockTaken);
					if (null == m_SchemaTable)
					{
						SchemaTable newTable = new SchemaTable();
						newTable.Name = "SELECTIONSETUP";
						newTable.Owner = "Cashiering";
						newTable.CommonID = "SelectionSetup";
						newTable.ProductFamily = "Cashiering";
						newTable.HasNullRec = true;
						newTable.Moniker = "Welririx.Cashiering.SelectionSetup";
						newTable.TableType = TableType.Standard;

						SchemaColumn newCol = new SchemaColumn();
						newCol.Name = "ADDBY"; newCol.CommonID = "AddedBy"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 30; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("ADDBY", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "ADDDTTM"; newCol.CommonID = "AddedDateTime"; newCol.DataType = "T"; newCol.ParentObject = newTable; newCol.Length = 0; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @"GETDATE()"; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("ADDDTTM", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "BUTTONDISPLAYIMAGE"; newCol.CommonID = "ButtonDisplayImage"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 50; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("BUTTONDISPLAYIMAGE", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "BTNDISPLAYIMGMOVER"; newCol.CommonID = "ButtonDisplayImageMouseOver"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 300; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("BTNDISPLAYIMGMOVER", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "BUTTONDISPLAYIMAGEPRESSED"; newCol.CommonID = "ButtonDisplayImagePressed"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 300; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("BUTTONDISPLAYIMAGEPRESSED", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "BUTTONLOCATION"; newCol.CommonID = "ButtonLocation"; newCol.DataType = "I"; newCol.ParentObject = newTable; newCol.Length = 0; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("BUTTONLOCATION", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "INCLUDEPARENT"; newCol.CommonID = "IncludeParent"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 1; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @"N"; newCol.HasCheckConstraint = true;
						 newTable.Columns.Add("INCLUDEPARENT", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "ACTIVE"; newCol.CommonID = "IsActive"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 1; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @"Y"; newCol.HasCheckConstraint = true;
						 newTable.Columns.Add("ACTIVE", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "MODBY"; newCol.CommonID = "LastModifiedBy"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 30; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("MODBY", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "MODDTTM"; newCol.CommonID = "LastModifiedDateTime"; newCol.DataType = "T"; newCol.ParentObject = newTable; newCol.Length = 0; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("MODDTTM", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "PARENTKEY"; newCol.CommonID = "ParentKey"; newCol.DataType = "I"; newCol.ParentObject = newTable; newCol.Length = 0; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @"1"; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("PARENTKEY", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "SEARCHPAGE"; newCol.CommonID = "SearchPage"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 50; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("SEARCHPAGE", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "SELECTIONDESCRIPTION"; newCol.CommonID = "SelectionDescription"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 30; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("SELECTIONDESCRIPTION", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "SELECTIONKEY"; newCol.CommonID = "SelectionKey"; newCol.DataType = "I"; newCol.ParentObject = newTable; newCol.Length = 0; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false; newCol.Key = "PRIMARY"; newCol.RefTable = "ZEQ_SELECTIONSETUP"; newTable.PrimaryKeyColl.Add("SELECTIONKEY");
						 newTable.Columns.Add("SELECTIONKEY", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "SELECTIONNAME"; newCol.CommonID = "SelectionName"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 15; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("SELECTIONNAME", newCol);
						newCol = new SchemaColumn();
						newCol.Name = "TREEICON"; newCol.CommonID = "TreeIcon"; newCol.DataType = "V"; newCol.ParentObject = newTable; newCol.Length = 100; newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = @""; newCol.HasCheckConstraint = false;
						 newTable.Columns.Add("TREEICON", newCol);
						m_SchemaTable = newTable;
					}
				}
				finally
				{
					if (schemaLockTaken)
						System.Threading.Monitor.Exit(schemaLock);
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("SelectionCharges") == 0)
				return "Cashiering.SelectionCharge";
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ACTIVE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.ACTIVE)
						{
							_selectionSetupBaseData.SetDirty("ACTIVE");
							_selectionSetupBaseData.ACTIVE = (string)value;
							InternalOnPropertyChanged("ACTIVE", _selectionSetupBaseData.ACTIVE);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("ACTIVE");
						else
							_selectionSetupBaseData.SetNotNull("ACTIVE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.ADDBY)
						{
							_selectionSetupBaseData.SetDirty("ADDBY");
							_selectionSetupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _selectionSetupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("ADDBY");
						else
							_selectionSetupBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _selectionSetupBaseData.ADDDTTM)
						{
							_selectionSetupBaseData.SetDirty("ADDDTTM");
							_selectionSetupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _selectionSetupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("ADDDTTM");
						else
							_selectionSetupBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "BTNDISPLAYIMGMOVER":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.BTNDISPLAYIMGMOVER)
						{
							_selectionSetupBaseData.SetDirty("BTNDISPLAYIMGMOVER");
							_selectionSetupBaseData.BTNDISPLAYIMGMOVER = (string)value;
							InternalOnPropertyChanged("BTNDISPLAYIMGMOVER", _selectionSetupBaseData.BTNDISPLAYIMGMOVER);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("BTNDISPLAYIMGMOVER");
						else
							_selectionSetupBaseData.SetNotNull("BTNDISPLAYIMGMOVER");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "BUTTONDISPLAYIMAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.BUTTONDISPLAYIMAGE)
						{
							_selectionSetupBaseData.SetDirty("BUTTONDISPLAYIMAGE");
							_selectionSetupBaseData.BUTTONDISPLAYIMAGE = (string)value;
							InternalOnPropertyChanged("BUTTONDISPLAYIMAGE", _selectionSetupBaseData.BUTTONDISPLAYIMAGE);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("BUTTONDISPLAYIMAGE");
						else
							_selectionSetupBaseData.SetNotNull("BUTTONDISPLAYIMAGE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "BUTTONDISPLAYIMAGEPRESSED":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED)
						{
							_selectionSetupBaseData.SetDirty("BUTTONDISPLAYIMAGEPRESSED");
							_selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED = (string)value;
							InternalOnPropertyChanged("BUTTONDISPLAYIMAGEPRESSED", _selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("BUTTONDISPLAYIMAGEPRESSED");
						else
							_selectionSetupBaseData.SetNotNull("BUTTONDISPLAYIMAGEPRESSED");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "BUTTONLOCATION":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _selectionSetupBaseData.BUTTONLOCATION)
						{
							_selectionSetupBaseData.SetDirty("BUTTONLOCATION");
							_selectionSetupBaseData.BUTTONLOCATION = (int)value;
							InternalOnPropertyChanged("BUTTONLOCATION", _selectionSetupBaseData.BUTTONLOCATION);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("BUTTONLOCATION");
						else
							_selectionSetupBaseData.SetNotNull("BUTTONLOCATION");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "INCLUDEPARENT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.INCLUDEPARENT)
						{
							_selectionSetupBaseData.SetDirty("INCLUDEPARENT");
							_selectionSetupBaseData.INCLUDEPARENT = (string)value;
							InternalOnPropertyChanged("INCLUDEPARENT", _selectionSetupBaseData.INCLUDEPARENT);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("INCLUDEPARENT");
						else
							_selectionSetupBaseData.SetNotNull("INCLUDEPARENT");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.MODBY)
						{
							_selectionSetupBaseData.SetDirty("MODBY");
							_selectionSetupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _selectionSetupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("MODBY");
						else
							_selectionSetupBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _selectionSetupBaseData.MODDTTM)
						{
							_selectionSetupBaseData.SetDirty("MODDTTM");
							_selectionSetupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _selectionSetupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("MODDTTM");
						else
							_selectionSetupBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _selectionSetupBaseData.PARENTKEY)
						{
							_selectionSetupBaseData.SetDirty("PARENTKEY");
							_selectionSetupBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _selectionSetupBaseData.PARENTKEY);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("PARENTKEY");
						else
							_selectionSetupBaseData.SetNotNull("PARENTKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SEARCHPAGE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.SEARCHPAGE)
						{
							_selectionSetupBaseData.SetDirty("SEARCHPAGE");
							_selectionSetupBaseData.SEARCHPAGE = (string)value;
							InternalOnPropertyChanged("SEARCHPAGE", _selectionSetupBaseData.SEARCHPAGE);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("SEARCHPAGE");
						else
							_selectionSetupBaseData.SetNotNull("SEARCHPAGE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SELECTIONDESCRIPTION":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.SELECTIONDESCRIPTION)
						{
							_selectionSetupBaseData.SetDirty("SELECTIONDESCRIPTION");
							_selectionSetupBaseData.SELECTIONDESCRIPTION = (string)value;
							InternalOnPropertyChanged("SELECTIONDESCRIPTION", _selectionSetupBaseData.SELECTIONDESCRIPTION);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("SELECTIONDESCRIPTION");
						else
							_selectionSetupBaseData.SetNotNull("SELECTIONDESCRIPTION");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SELECTIONKEY":
					if (value is int)
					{
						if ((int)value != _selectionSetupBaseData.SELECTIONKEY)
						{
							_selectionSetupBaseData.SetDirty("SELECTIONKEY");
							IsValid = false;
							IsLoaded = false;
							_selectionSetupBaseData.SELECTIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SELECTIONKEY", _selectionSetupBaseData.SELECTIONKEY);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("SELECTIONKEY");
						else
							_selectionSetupBaseData.SetNotNull("SELECTIONKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SELECTIONNAME":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.SELECTIONNAME)
						{
							_selectionSetupBaseData.SetDirty("SELECTIONNAME");
							_selectionSetupBaseData.SELECTIONNAME = (string)value;
							InternalOnPropertyChanged("SELECTIONNAME", _selectionSetupBaseData.SELECTIONNAME);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("SELECTIONNAME");
						else
							_selectionSetupBaseData.SetNotNull("SELECTIONNAME");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "TREEICON":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _selectionSetupBaseData.TREEICON)
						{
							_selectionSetupBaseData.SetDirty("TREEICON");
							_selectionSetupBaseData.TREEICON = (string)value;
							InternalOnPropertyChanged("TREEICON", _selectionSetupBaseData.TREEICON);
						}
						if (IsEmptyValue(value))
							_selectionSetupBaseData.SetNull("TREEICON");
						else
							_selectionSetupBaseData.SetNotNull("TREEICON");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the Component's properties to their default values specified in the MetaData
		/// </summary>
		/// <remarks>
		/// Override for custom behavior.
		/// Called by the constructors.
		/// </remarks>
		public override void SetDefaultValues()
		{
			_selectionSetupBaseData.ACTIVE = "Y";
			_selectionSetupBaseData.ADDBY = NullDefault.StringDefault;
			_selectionSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_selectionSetupBaseData.BTNDISPLAYIMGMOVER = NullDefault.StringDefault;
			_selectionSetupBaseData.BUTTONDISPLAYIMAGE = NullDefault.StringDefault;
			_selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED = NullDefault.StringDefault;
			_selectionSetupBaseData.BUTTONLOCATION = NullDefault.IntDefault;
			_selectionSetupBaseData.INCLUDEPARENT = "N";
			_selectionSetupBaseData.MODBY = NullDefault.StringDefault;
			_selectionSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_selectionSetupBaseData.PARENTKEY = 1;
			_selectionSetupBaseData.SEARCHPAGE = NullDefault.StringDefault;
			_selectionSetupBaseData.SELECTIONDESCRIPTION = NullDefault.StringDefault;
			_selectionSetupBaseData.SELECTIONKEY = NullDefault.IntDefault;
			_selectionSetupBaseData.SELECTIONNAME = NullDefault.StringDefault;
			_selectionSetupBaseData.TREEICON = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		[GeneratedCode("Example Components Generator Rev 8.4.0.0", "8.4.0.0")]
		public class SelectionSetupBaseData : ComponentData<SelectionSetupBaseData>
		{
			public string ACTIVE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string BTNDISPLAYIMGMOVER;
			public string BUTTONDISPLAYIMAGE;
			public string BUTTONDISPLAYIMAGEPRESSED;
			public int BUTTONLOCATION;
			public string INCLUDEPARENT;
			public string MODBY;
			public DateTime MODDTTM;
			public int PARENTKEY;
			public string SEARCHPAGE;
			public string SELECTIONDESCRIPTION;
			public int SELECTIONKEY;
			public string SELECTIONNAME;
			public string TREEICON;

			public SelectionSetupBaseData() : base(16)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ACTIVE":
						index = 0;
						break;
					case "ADDBY":
						index = 1;
						break;
					case "ADDDTTM":
						index = 2;
						break;
					case "BTNDISPLAYIMGMOVER":
						index = 3;
						break;
					case "BUTTONDISPLAYIMAGE":
						index = 4;
						break;
					case "BUTTONDISPLAYIMAGEPRESSED":
						index = 5;
						break;
					case "BUTTONLOCATION":
						index = 6;
						break;
					case "INCLUDEPARENT":
						index = 7;
						break;
					case "MODBY":
						index = 8;
						break;
					case "MODDTTM":
						index = 9;
						break;
					case "PARENTKEY":
						index = 10;
						break;
					case "SEARCHPAGE":
						index = 11;
						break;
					case "SELECTIONDESCRIPTION":
						index = 12;
						break;
					case "SELECTIONKEY":
						index = 13;
						break;
					case "SELECTIONNAME":
						index = 14;
						break;
					case "TREEICON":
						index = 15;
						break;
				}
				return index;
			}

			protected override void Copy(SelectionSetupBaseData from, SelectionSetupBaseData to)
			{
				to.ACTIVE = from.ACTIVE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BTNDISPLAYIMGMOVER = from.BTNDISPLAYIMGMOVER;
				to.BUTTONDISPLAYIMAGE = from.BUTTONDISPLAYIMAGE;
				to.BUTTONDISPLAYIMAGEPRESSED = from.BUTTONDISPLAYIMAGEPRESSED;
				to.BUTTONLOCATION = from.BUTTONLOCATION;
				to.INCLUDEPARENT = from.INCLUDEPARENT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
				to.SEARCHPAGE = from.SEARCHPAGE;
				to.SELECTIONDESCRIPTION = from.SELECTIONDESCRIPTION;
				to.SELECTIONKEY = from.SELECTIONKEY;
				to.SELECTIONNAME = from.SELECTIONNAME;
				to.TREEICON = from.TREEICON;
			}

		}
		#endregion
	}
}
