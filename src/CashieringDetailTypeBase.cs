namespace Welririx.Cashiering
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>Non-creatable abstract base class for <c>CashieringDetailType</c> objects. Provides access to the class's persistent attributes. This class is inherited by the creatable <c>CashieringDetailType</c> class.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CashieringDetailTypeBase : Component, ICashieringDetailTypeBase
	{
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Holds schema data for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;

		private CashieringDetailTypeBaseData _cashieringDetailTypeBaseData = new CashieringDetailTypeBaseData();

		/// <summary>Creates a new <see cref="CashieringDetailTypeBase"/> object using default values.</summary>
		public CashieringDetailTypeBase()
		{
			m_sTableName = "CASHIERINGDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CASHIERINGDETAILTYPEKEY"));
			SetDefaultValues();
		}
		
		/// <summary>Constructs a <see cref="CashieringDetailTypeBase"/> object using data from a serialized object. For internal .NET use.</summary>
		/// <param name="info">Serialization data.</param>
		/// <param name="context">Serialization context.</param>
		public CashieringDetailTypeBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "CASHIERINGDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CASHIERINGDETAILTYPEKEY"));
			SetDefaultValues();
		}
		
		/// <summary><para>Stores a numeric indicator of record accessability within a paritcular data store. Applies only to record stored into a COMMON data store, by Welririx .NET and the Trusted Services Layer.</para></summary>
		public virtual int AccessId
		{
			get
			{
				if (CanAutoLoad("ACCESSID"))
				{
					LoadByKey();
				}
				return _cashieringDetailTypeBaseData.ACCESSID;
			}
			set
			{
				if (CanAutoLoad("ACCESSID"))
				{
					LoadByKey();
				}
				bool bDirty = false;
		
				if (_cashieringDetailTypeBaseData.ACCESSID != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("ACCESSID");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("ACCESSID");
					_cashieringDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("ACCESSID");
					_cashieringDetailTypeBaseData.ACCESSID = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("ACCESSID", _cashieringDetailTypeBaseData.ACCESSID);
				}
			}
		}
		/// <summary><para>Stores a unique internal key (&quot;primary key&quot;) identifier for a particular record.</para></summary>
		public virtual int CashieringDetailTypeKey
		{
			get
			{
				return _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY;
			}
			set
			{
				bool bDirty = false;
				bool bKeyDirty = false;
		
				if (_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("CASHIERINGDETAILTYPEKEY");
					bKeyDirty = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("CASHIERINGDETAILTYPEKEY");
					_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("CASHIERINGDETAILTYPEKEY");
					_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = value;
				}
				if (bDirty)
				{
					NotifyParent();
				}
				if (bKeyDirty)
				{
					InternalOnPropertyChanged("CASHIERINGDETAILTYPEKEY", _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY);
				}
			}
		}
		/// <summary><para>Defines an executable unit for programmatic handling of Cashiering Detail requirements.</para></summary>
		public virtual string ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME"))
				{
					LoadByKey();
				}
				return _cashieringDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if (CanAutoLoad("CLASSNAME"))
				{
					LoadByKey();
				}
				bool bDirty = false;
		
				if (_cashieringDetailTypeBaseData.CLASSNAME != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("CLASSNAME");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("CLASSNAME");
					_cashieringDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("CLASSNAME");
					_cashieringDetailTypeBaseData.CLASSNAME = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("CLASSNAME", _cashieringDetailTypeBaseData.CLASSNAME);
				}
			}
		}
		/// <summary><para>Stores a descriptive textual notation for a particular column.</para></summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
				return _cashieringDetailTypeBaseData.DESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
				bool bDirty = false;
		
				if (_cashieringDetailTypeBaseData.DESCRIPTION != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("DESCRIPTION");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("DESCRIPTION");
					_cashieringDetailTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("DESCRIPTION");
					_cashieringDetailTypeBaseData.DESCRIPTION = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("DESCRIPTION", _cashieringDetailTypeBaseData.DESCRIPTION);
				}
			}
		}
		/// <summary><para>Stores the Cashiering Detail Type record's Effective Date.</para></summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _cashieringDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool bDirty = false;
		
				if (_cashieringDetailTypeBaseData.EFFDATE != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("EFFDATE");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("EFFDATE");
					_cashieringDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("EFFDATE");
					_cashieringDetailTypeBaseData.EFFDATE = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("EFFDATE", _cashieringDetailTypeBaseData.EFFDATE);
				}
			}
		}
		/// <summary><para>Stores the Cashiering Detail Type record&apos;s Expiry Date.</para></summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _cashieringDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool bDirty = false;
		
				if (_cashieringDetailTypeBaseData.EXPDATE != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("EXPDATE");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("EXPDATE");
					_cashieringDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("EXPDATE");
					_cashieringDetailTypeBaseData.EXPDATE = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("EXPDATE", _cashieringDetailTypeBaseData.EXPDATE);
				}
			}
		}
		/// <summary><para>Stores the filepath used for System Setup or Plug Ins on Welririx's ASPX based Web interfaces.</para></summary>
		public virtual string PagePath
		{
			get
			{
				if (CanAutoLoad("PAGEPATH"))
				{
					LoadByKey();
				}
				return _cashieringDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if (CanAutoLoad("PAGEPATH"))
				{
					LoadByKey();
				}
				bool bDirty = false;
		
				if (_cashieringDetailTypeBaseData.PAGEPATH != value)
				{
					_cashieringDetailTypeBaseData.SetDirty("PAGEPATH");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringDetailTypeBaseData.SetNull("PAGEPATH");
					_cashieringDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
					_cashieringDetailTypeBaseData.SetNotNull("PAGEPATH");
					_cashieringDetailTypeBaseData.PAGEPATH = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("PAGEPATH", _cashieringDetailTypeBaseData.PAGEPATH);
				}
			}
		}
		/// <summary><para>Used by client applications to determine whether the component is effective or not, based on its EffectiveDate and ExpireDate properties.</para></summary>
		public override bool IsEffective
			{
			get
			{
				if ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date) && 
				(this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary><para>See &lt;LINK kw_id="Component_SystemLicense"/&gt;</para></summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}
		/// <summary><para>See &lt;LINK kw_id="Component_DataStore"/&gt;</para></summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.LocalRemote)]
		public override IComponentData UnderlyingDataStore
			{
			get { return _cashieringDetailTypeBaseData; }
		}
		
		/// <summary><para>See &lt;LINK kw_id="Component_CheckAllRequired"&gt;</para></summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}
		
		/// <summary><para>See &lt;LINK kw_id="Component_CheckChildrenInDatabase"/&gt;</para></summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}
		
		/// <summary><para>See &lt;LINK kw_id="Component_GetDataValue"/&gt;</para></summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.ACCESSID;
					break;
				}
				case "ADDBY":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.ADDDTTM;
					break;
				}
				case "CASHIERINGDETAILTYPEKEY":
				{
					oValue = _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY;
					break;
				}
				case "CLASSNAME":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.CLASSNAME;
					break;
				}
				case "DESCRIPTION":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.DESCRIPTION;
					break;
				}
				case "EFFDATE":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.MODDTTM;
					break;
				}
				case "PAGEPATH":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _cashieringDetailTypeBaseData.PAGEPATH;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
				
		/// <summary><para>See &lt;LINK kw_id="ClientComponent_GetFKRelationships"/&gt;</para></summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			return oResult;
		}
		
		
		/// <summary><para>See &lt;LINK kw_id="ClientComponent_GetSchemaTable"/&gt;</para></summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "CASHIERINGDETAILTYPE";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "CashieringDetailType";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.CashieringDetailType";
						oTable.TableType = TableType.Business;
						SchemaColumn colACCESSID = new SchemaColumn();
						colACCESSID.Name = "ACCESSID";
						colACCESSID.CommonID = "AccessId";
						colACCESSID.DataType = "I";
						colACCESSID.ParentObject = oTable;
						colACCESSID.Length = 0;
						colACCESSID.UseSearchOrder = 0;
						colACCESSID.ShowSearchOrder = 0;
						colACCESSID.DefaultValue = "1";
						colACCESSID.HasCheckConstraint = false;
						oTable.Columns.Add("ACCESSID", colACCESSID);
						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);
						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);
						SchemaColumn colCASHIERINGDETAILTYPEKEY = new SchemaColumn();
						colCASHIERINGDETAILTYPEKEY.Name = "CASHIERINGDETAILTYPEKEY";
						colCASHIERINGDETAILTYPEKEY.CommonID = "CashieringDetailTypeKey";
						colCASHIERINGDETAILTYPEKEY.DataType = "I";
						colCASHIERINGDETAILTYPEKEY.ParentObject = oTable;
						colCASHIERINGDETAILTYPEKEY.Length = 0;
						colCASHIERINGDETAILTYPEKEY.UseSearchOrder = 0;
						colCASHIERINGDETAILTYPEKEY.ShowSearchOrder = 0;
						colCASHIERINGDETAILTYPEKEY.DefaultValue = "";
						colCASHIERINGDETAILTYPEKEY.HasCheckConstraint = false;
						colCASHIERINGDETAILTYPEKEY.Key = "PRIMARY";
						colCASHIERINGDETAILTYPEKEY.RefTable = "ZEQ_CASHIERINGDETAILTYPE";
                        oTable.PrimaryKeyColl.Add("CASHIERINGDETAILTYPEKEY");
                        oTable.Columns.Add("CASHIERINGDETAILTYPEKEY", colCASHIERINGDETAILTYPEKEY);
						SchemaColumn colCLASSNAME = new SchemaColumn();
						colCLASSNAME.Name = "CLASSNAME";
						colCLASSNAME.CommonID = "ClassName";
						colCLASSNAME.DataType = "V";
						colCLASSNAME.ParentObject = oTable;
						colCLASSNAME.Length = 100;
						colCLASSNAME.UseSearchOrder = 0;
						colCLASSNAME.ShowSearchOrder = 0;
						colCLASSNAME.DefaultValue = "";
						colCLASSNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", colCLASSNAME);
						SchemaColumn colDESCRIPTION = new SchemaColumn();
						colDESCRIPTION.Name = "DESCRIPTION";
						colDESCRIPTION.CommonID = "Description";
						colDESCRIPTION.DataType = "V";
						colDESCRIPTION.ParentObject = oTable;
						colDESCRIPTION.Length = 300;
						colDESCRIPTION.UseSearchOrder = 0;
						colDESCRIPTION.ShowSearchOrder = 0;
						colDESCRIPTION.DefaultValue = "";
						colDESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", colDESCRIPTION);
						SchemaColumn colEFFDATE = new SchemaColumn();
						colEFFDATE.Name = "EFFDATE";
						colEFFDATE.CommonID = "EffectiveDate";
						colEFFDATE.DataType = "T";
						colEFFDATE.ParentObject = oTable;
						colEFFDATE.Length = 0;
						colEFFDATE.UseSearchOrder = 0;
						colEFFDATE.ShowSearchOrder = 0;
						colEFFDATE.DefaultValue = "";
						colEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", colEFFDATE);
						SchemaColumn colEXPDATE = new SchemaColumn();
						colEXPDATE.Name = "EXPDATE";
						colEXPDATE.CommonID = "ExpireDate";
						colEXPDATE.DataType = "T";
						colEXPDATE.ParentObject = oTable;
						colEXPDATE.Length = 0;
						colEXPDATE.UseSearchOrder = 0;
						colEXPDATE.ShowSearchOrder = 0;
						colEXPDATE.DefaultValue = "";
						colEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", colEXPDATE);
						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);
						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);
						SchemaColumn colPAGEPATH = new SchemaColumn();
						colPAGEPATH.Name = "PAGEPATH";
						colPAGEPATH.CommonID = "PagePath";
						colPAGEPATH.DataType = "V";
						colPAGEPATH.ParentObject = oTable;
						colPAGEPATH.Length = 300;
						colPAGEPATH.UseSearchOrder = 0;
						colPAGEPATH.ShowSearchOrder = 0;
						colPAGEPATH.DefaultValue = "";
						colPAGEPATH.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", colPAGEPATH);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
				
		/// <summary><para>See &lt;LINK kw_id="ClientComponent_GetTableNameOfChildCollection"/&gt;</para></summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
				
		/// <summary>See &lt;LINK kw_id="ClientComponent_GetTheSchemaTable"/&gt;</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		/// <summary><para>See &lt;LINK kw_id="Component_SetDataValue"/&gt;</para></summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			string sName = name.ToUpper();
			switch (sName)
			{
				case "ACCESSID":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _cashieringDetailTypeBaseData.ACCESSID)
						{
							_cashieringDetailTypeBaseData.SetDirty("ACCESSID");
							_cashieringDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _cashieringDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDBY":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _cashieringDetailTypeBaseData.ADDBY)
						{
							_cashieringDetailTypeBaseData.SetDirty("ADDBY");
							_cashieringDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _cashieringDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashieringDetailTypeBaseData.ADDDTTM)
						{
							_cashieringDetailTypeBaseData.SetDirty("ADDDTTM");
							_cashieringDetailTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _cashieringDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "CASHIERINGDETAILTYPEKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY)
						{
							_cashieringDetailTypeBaseData.SetDirty("CASHIERINGDETAILTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CASHIERINGDETAILTYPEKEY", _cashieringDetailTypeBaseData.CASHIERINGDETAILTYPEKEY);
						}
						if (IsEmptyValue(value))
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
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "CLASSNAME":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _cashieringDetailTypeBaseData.CLASSNAME)
						{
							_cashieringDetailTypeBaseData.SetDirty("CLASSNAME");
							_cashieringDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME", _cashieringDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "DESCRIPTION":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _cashieringDetailTypeBaseData.DESCRIPTION)
						{
							_cashieringDetailTypeBaseData.SetDirty("DESCRIPTION");
							_cashieringDetailTypeBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _cashieringDetailTypeBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "EFFDATE":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashieringDetailTypeBaseData.EFFDATE)
						{
							_cashieringDetailTypeBaseData.SetDirty("EFFDATE");
							_cashieringDetailTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _cashieringDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "EXPDATE":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashieringDetailTypeBaseData.EXPDATE)
						{
							_cashieringDetailTypeBaseData.SetDirty("EXPDATE");
							_cashieringDetailTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _cashieringDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _cashieringDetailTypeBaseData.MODBY)
						{
							_cashieringDetailTypeBaseData.SetDirty("MODBY");
							_cashieringDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _cashieringDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime)value != _cashieringDetailTypeBaseData.MODDTTM)
						{
							_cashieringDetailTypeBaseData.SetDirty("MODDTTM");
							_cashieringDetailTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _cashieringDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "PAGEPATH":
				{
						if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _cashieringDetailTypeBaseData.PAGEPATH)
						{
							_cashieringDetailTypeBaseData.SetDirty("PAGEPATH");
							_cashieringDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH", _cashieringDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value))
						{
							_cashieringDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
							_cashieringDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary><para>See &lt;LINK kw_id="Component_SetDefaultValues"/&gt;</para></summary>
		public override void SetDefaultValues()
		{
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

		/// <summary><para>Serves as a container for the persistent attributes of a <see cref="CashieringDetailType"/> object by deriving from the StructuredComponentData class. The CashieringDetailTypeBaseData class cannot be used on its own - it only serves as an extension of the CashieringDetailType component.</para></summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CashieringDetailTypeBaseData : ComponentData<CashieringDetailTypeBaseData>
		{
			/// <summary>Declaration of ACCESSID.</summary>
			public int ACCESSID;
			/// <summary>Declaration of ADDBY.</summary>
			public string ADDBY;
			/// <summary>Declaration of ADDDTTM.</summary>
			public DateTime ADDDTTM;
			/// <summary>Declaration of CASHIERINGDETAILTYPEKEY.</summary>
			public int CASHIERINGDETAILTYPEKEY;
			/// <summary>Declaration of CLASSNAME.</summary>
			public string CLASSNAME;
			/// <summary>Declaration of DESCRIPTION.</summary>
			public string DESCRIPTION;
			/// <summary>Declaration of EFFDATE.</summary>
			public DateTime EFFDATE;
			/// <summary>Declaration of EXPDATE.</summary>
			public DateTime EXPDATE;
			/// <summary>Declaration of MODBY.</summary>
			public string MODBY;
			/// <summary>Declaration of MODDTTM.</summary>
			public DateTime MODDTTM;
			/// <summary>Declaration of PAGEPATH.</summary>
			public string PAGEPATH;

			/// <summary>
			/// Initializes a new instance of the <see cref="CashieringDetailTypeBaseData"/> class.
			/// If this component has any child classes this class instantiates child class objects.
			/// </summary>
			public CashieringDetailTypeBaseData() : base(11)
			{
				// no child classes
			}

			/// <summary>See &lt;LINK kw_id="Component_GetColumnIndex"/&gt;</summary>
			/// <remarks>Used only by Trusted Component code.</remarks>
			/// <param name="name">Name of the data column.</param>
			/// <returns><c>index</c> of the column that the <c>name</c> refers to.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
					{
						index = 0;
						break;
					}
					case "ADDBY":
					{
						index = 1;
						break;
					}
					case "ADDDTTM":
					{
						index = 2;
						break;
					}
					case "CASHIERINGDETAILTYPEKEY":
					{
						index = 3;
						break;
					}
					case "CLASSNAME":
					{
						index = 4;
						break;
					}
					case "DESCRIPTION":
					{
						index = 5;
						break;
					}
					case "EFFDATE":
					{
						index = 6;
						break;
					}
					case "EXPDATE":
					{
						index = 7;
						break;
					}
					case "MODBY":
					{
						index = 8;
						break;
					}
					case "MODDTTM":
					{
						index = 9;
						break;
					}
					case "PAGEPATH":
					{
						index = 10;
						break;
					}
				}
				return index;
			}
			
			protected override void Copy(CashieringDetailTypeBaseData from, CashieringDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CASHIERINGDETAILTYPEKEY = from.CASHIERINGDETAILTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPTION = from.DESCRIPTION;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
			}
		}
	}
}
