using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Resources;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.Cashiering
{
  [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class DrawerAdjustmentTypeBase : Welririx.Core.ComponentCode, IDrawerAdjustmentTypeBase
  {
		#region Variables

    protected static SchemaTable m_SchemaTable = null;
    private static object m_SchemaTableSync = new System.Object();

    private DrawerAdjustmentTypeBaseData _drawerAdjustmentTypeBaseData = new DrawerAdjustmentTypeBaseData();

		#endregion

		#region Constructors and Initialization

    public DrawerAdjustmentTypeBase()
    {
      Init("DRAWERADJUSTMENTTYPE", "DrawerAdjustmentType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

      _componentCodeData = _drawerAdjustmentTypeBaseData;

      SetDefaultValues();
    }

    public DrawerAdjustmentTypeBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      Init("DRAWERADJUSTMENTTYPE", "DrawerAdjustmentType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

      _componentCodeData = _drawerAdjustmentTypeBaseData;
      SetDefaultValues();
    }

		#region TableSchema

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
			Result oResult = Result.Success;

      if (m_SchemaTable == null)
      {   
        lock (m_SchemaTableSync)
        {   
          if (m_SchemaTable == null)
          {   
            SchemaTable tmpTable;
            
            SchemaColumn cADDBY;
            SchemaColumn cADDDTTM;
            SchemaColumn cADJDES;
            SchemaColumn cBGTNO;
            SchemaColumn cCODE;
            SchemaColumn cDESCRIPT;
            SchemaColumn cEFFDATE;
            SchemaColumn cEXPDATE;
            SchemaColumn cMODBY;
            SchemaColumn cMODDTTM;
            
            tmpTable = new SchemaTable();
            tmpTable.Name = "DRAWERADJUSTMENTTYPE";
            tmpTable.Owner = "Cashiering";
            tmpTable.CommonID = "DrawerAdjustmentType";
            tmpTable.ProductFamily = "Cashiering";
            tmpTable.HasNullRec = true;
            tmpTable.Moniker = "Welririx.Cashiering.DrawerAdjustmentType";
            tmpTable.TableType = TableType.CodeTable | TableType.UserTable;



          #region COLUMN ADDBY
            cADDBY = new SchemaColumn();
            cADDBY.Name = "ADDBY";
            cADDBY.CommonID = "AddedBy";
            cADDBY.DataType = "V";
            cADDBY.ParentObject = tmpTable;
            cADDBY.Length = 30;

            cADDBY.UseSearchOrder = 0;
            cADDBY.ShowSearchOrder = 0;
            cADDBY.DefaultValue = "";
            cADDBY.HasCheckConstraint = false;
            tmpTable.Columns.Add("ADDBY", cADDBY);
          #endregion

          #region COLUMN ADDDTTM
            cADDDTTM = new SchemaColumn();
            cADDDTTM.Name = "ADDDTTM";
            cADDDTTM.CommonID = "AddedDateTime";
            cADDDTTM.DataType = "T";
            cADDDTTM.ParentObject = tmpTable;
            cADDDTTM.Length = 0;

            cADDDTTM.UseSearchOrder = 0;
            cADDDTTM.ShowSearchOrder = 0;
            cADDDTTM.DefaultValue = "GETDATE()";
            cADDDTTM.HasCheckConstraint = false;
            tmpTable.Columns.Add("ADDDTTM", cADDDTTM);
          #endregion

          #region COLUMN ADJDES
            cADJDES = new SchemaColumn();
            cADJDES.Name = "ADJDES";
            cADJDES.CommonID = "AdjustmentDesignation";
            cADJDES.DataType = "V";
            cADJDES.ParentObject = tmpTable;
            cADJDES.Length = 1;

            cADJDES.UseSearchOrder = 0;
            cADJDES.ShowSearchOrder = 3;
            cADJDES.DefaultValue = "C";
            cADJDES.HasCheckConstraint = true;
            tmpTable.Columns.Add("ADJDES", cADJDES);
          #endregion

          #region COLUMN BGTNO
            cBGTNO = new SchemaColumn();
            cBGTNO.Name = "BGTNO";
            cBGTNO.CommonID = "BudgetNumber";
            cBGTNO.DataType = "I";
            cBGTNO.ParentObject = tmpTable;
            cBGTNO.Length = 0;

            cBGTNO.UseSearchOrder = 0;
            cBGTNO.ShowSearchOrder = 4;
            cBGTNO.DefaultValue = "";
            cBGTNO.HasCheckConstraint = false;
            tmpTable.Columns.Add("BGTNO", cBGTNO);
          #endregion

          #region COLUMN CODE
            cCODE = new SchemaColumn();
            cCODE.Name = "CODE";
            cCODE.CommonID = "Code";
            cCODE.DataType = "V";
            cCODE.ParentObject = tmpTable;
            cCODE.Length = 10;
            cCODE.Key = "PRIMARY";
				tmpTable.PrimaryKeyColl.Add("CODE");

            cCODE.UseSearchOrder = 1;
            cCODE.ShowSearchOrder = 1;
            cCODE.DefaultValue = "";
            cCODE.HasCheckConstraint = false;
            tmpTable.Columns.Add("CODE", cCODE);
          #endregion

          #region COLUMN DESCRIPT
            cDESCRIPT = new SchemaColumn();
            cDESCRIPT.Name = "DESCRIPT";
            cDESCRIPT.CommonID = "Description";
            cDESCRIPT.DataType = "V";
            cDESCRIPT.ParentObject = tmpTable;
            cDESCRIPT.Length = 300;

            cDESCRIPT.UseSearchOrder = 2;
            cDESCRIPT.ShowSearchOrder = 2;
            cDESCRIPT.DefaultValue = "";
            cDESCRIPT.HasCheckConstraint = false;
            tmpTable.Columns.Add("DESCRIPT", cDESCRIPT);
          #endregion

          #region COLUMN EFFDATE
            cEFFDATE = new SchemaColumn();
            cEFFDATE.Name = "EFFDATE";
            cEFFDATE.CommonID = "EffectiveDate";
            cEFFDATE.DataType = "T";
            cEFFDATE.ParentObject = tmpTable;
            cEFFDATE.Length = 0;

            cEFFDATE.UseSearchOrder = 0;
            cEFFDATE.ShowSearchOrder = 5;
            cEFFDATE.DefaultValue = "";
            cEFFDATE.HasCheckConstraint = false;
            tmpTable.Columns.Add("EFFDATE", cEFFDATE);
          #endregion

          #region COLUMN EXPDATE
            cEXPDATE = new SchemaColumn();
            cEXPDATE.Name = "EXPDATE";
            cEXPDATE.CommonID = "ExpireDate";
            cEXPDATE.DataType = "T";
            cEXPDATE.ParentObject = tmpTable;
            cEXPDATE.Length = 0;

            cEXPDATE.UseSearchOrder = 0;
            cEXPDATE.ShowSearchOrder = 6;
            cEXPDATE.DefaultValue = "";
            cEXPDATE.HasCheckConstraint = false;
            tmpTable.Columns.Add("EXPDATE", cEXPDATE);
          #endregion

          #region COLUMN MODBY
            cMODBY = new SchemaColumn();
            cMODBY.Name = "MODBY";
            cMODBY.CommonID = "LastModifiedBy";
            cMODBY.DataType = "V";
            cMODBY.ParentObject = tmpTable;
            cMODBY.Length = 30;

            cMODBY.UseSearchOrder = 0;
            cMODBY.ShowSearchOrder = 0;
            cMODBY.DefaultValue = "";
            cMODBY.HasCheckConstraint = false;
            tmpTable.Columns.Add("MODBY", cMODBY);
          #endregion

          #region COLUMN MODDTTM
            cMODDTTM = new SchemaColumn();
            cMODDTTM.Name = "MODDTTM";
            cMODDTTM.CommonID = "LastModifiedDateTime";
            cMODDTTM.DataType = "T";
            cMODDTTM.ParentObject = tmpTable;
            cMODDTTM.Length = 0;

            cMODDTTM.UseSearchOrder = 0;
            cMODDTTM.ShowSearchOrder = 0;
            cMODDTTM.DefaultValue = "";
            cMODDTTM.HasCheckConstraint = false;
            tmpTable.Columns.Add("MODDTTM", cMODDTTM);
          #endregion

			m_SchemaTable = tmpTable;
          }
        }
      }

      oTable = m_SchemaTable;

      return oResult;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Core.Result.Success;

      return oResult;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;

      oTable = null;
      oResult = GetSchemaTable(out oTable);

      if (oResult.IsSuccess)
      {
        oResult = this.AppendParentClassColumnsToSchema(ref oTable);
      }

      return oResult;
    }

    #endregion

		#endregion

    #region Properties

    /// <summary>
    /// This property represents the table column named ADJDES.
    /// </summary>
    /// <seealso cref = "Component:Revert"/>   
		
    public virtual AdjustmentType  AdjustmentDesignation
    {
      get 
      {
        if (CanAutoLoad("ADJDES")) 
        { 
          LoadByKey(); 
        }

        string value = _drawerAdjustmentTypeBaseData.ADJDES; 

        if (value.Length == 0)
        {
            return AdjustmentType.NotAValue;
        }
        else
        {
            return (AdjustmentType) value[0] ;
        }

      }
      set 
      { 
		  bool dirty = false;

        if (CanAutoLoad("ADJDES")) 
        { 
          LoadByKey(); 
        }

        if (_drawerAdjustmentTypeBaseData.ADJDES != ((char) value).ToString()) 
        {
          _drawerAdjustmentTypeBaseData.SetDirty("ADJDES");
          
          dirty = true;
        }
        
        //if the value specified is the designated NotAValue, we will set the code as NULL codified
        if (value == AdjustmentType.NotAValue)
        {
          _drawerAdjustmentTypeBaseData.SetNull("ADJDES");
          
          _drawerAdjustmentTypeBaseData.ADJDES = NullDefault.StringDefault;
        }
        else
        {
          _drawerAdjustmentTypeBaseData.SetNotNull("ADJDES");
          _drawerAdjustmentTypeBaseData.ADJDES = ((char) value).ToString();
        }
      
		
	 if (dirty)
		  {
			InternalOnPropertyChanged("ADJDES", _drawerAdjustmentTypeBaseData.ADJDES);  
		  }  
       } 
    }
       
		
    /// <summary>
    /// This property represents the table column named BGTNO.
    /// </summary>
    /// <seealso cref = "Component:Revert"/>   
		
    public virtual int  BudgetNumber
    {
      get 
      {
         if (CanAutoLoad("BGTNO")) 
        { 
          LoadByKey(); 
        }
        return _drawerAdjustmentTypeBaseData.BGTNO; 
      }
      set 
      { 
        if (CanAutoLoad("BGTNO")) 
        { 
          LoadByKey(); 
        }
        
		bool dirty = false;
		if (_drawerAdjustmentTypeBaseData.BGTNO != value) 
        {
          _drawerAdjustmentTypeBaseData.SetDirty("BGTNO");
          
          dirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _drawerAdjustmentTypeBaseData.SetNull("BGTNO");
          
          _drawerAdjustmentTypeBaseData.BGTNO = NullDefault.IntDefault;

        }
	 	else
        {
          _drawerAdjustmentTypeBaseData.SetNotNull("BGTNO");
          
          _drawerAdjustmentTypeBaseData.BGTNO = value;
        }
      	
	 if (dirty)
		  {
			InternalOnPropertyChanged("BGTNO", _drawerAdjustmentTypeBaseData.BGTNO);  
		  }  
       } 
    }
       
    public override bool IsEffective
    {
      get
      {
          if ((ExpireDate != NullDefault.DateTimeDefault) && !(ExpireDate.Date >= DateTime.Now.Date))
          {
              return false;
          }
          if (EffectiveDate != NullDefault.DateTimeDefault)
          {
              return EffectiveDate.Date <= DateTime.Now.Date;
          }
          return true;
      }
    }
       
    public override string SystemLicense
    {
      get
      {
          return "Cashiering";
      }
    }
       
		
    /// <summary>
    /// This property returns the IComponentData object that backs all the 
    /// code generated properties
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _drawerAdjustmentTypeBaseData;
      }
    }

    #endregion

    #region Base Abstracts Implementation

    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;

      oResult = Result.Success;

      oResult = base.CheckAllRequired();

      if (IsNull("ADJDES")) oResult = oResult.Add(new Result(326384051762057L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { this.PropertyLabelOverride("AdjustmentDesignation"), TableDescriptionOverride("DrawerAdjustmentType") })));

      return oResult;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;

      oResult = Result.Success;

      oResult = base.CheckChildrenInDatabase();

      return oResult;
    }
    
    #endregion

    #region IDataValue

    public override object GetDataValue(string name)
    {
      object value = null;

      switch (name.ToUpper())
      {

        case "ADDBY":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.ADDBY;
        break;
        
        case "ADDDTTM":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.ADDDTTM;
        break;
        
        case "ADJDES":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.ADJDES;
        break;
        
        case "BGTNO":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.BGTNO;
        break;
        
        case "CODE":
          value = _drawerAdjustmentTypeBaseData.CODE;
        break;
        
        case "DESCRIPT":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.DESCRIPT;
        break;
        
        case "EFFDATE":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.EFFDATE;
        break;
        
        case "EXPDATE":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.EXPDATE;
        break;
        
        case "MODBY":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.MODBY;
        break;
        
        case "MODDTTM":
          if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          value = _drawerAdjustmentTypeBaseData.MODDTTM;
        break;
        
        default:
          value = base.GetDataValue(name);
        break;
    }
      return value;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch (name.ToUpper())
      {

        case "ADDBY":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is string)
          {
            if ((string)value != _drawerAdjustmentTypeBaseData.ADDBY)
            {
              _drawerAdjustmentTypeBaseData.ADDBY = (string) value;
              _drawerAdjustmentTypeBaseData.SetDirty("ADDBY");
            InternalOnPropertyChanged("ADDBY", _drawerAdjustmentTypeBaseData.ADDBY);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("ADDBY");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
        break;
        
        case "ADDDTTM":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _drawerAdjustmentTypeBaseData.ADDDTTM)
            {
              _drawerAdjustmentTypeBaseData.ADDDTTM = (DateTime) value;
              _drawerAdjustmentTypeBaseData.SetDirty("ADDDTTM");
            InternalOnPropertyChanged("ADDDTTM", _drawerAdjustmentTypeBaseData.ADDDTTM);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
        break;
        
        case "ADJDES":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is AdjustmentType)
          {
            SetProperty("AdjustmentDesignation", value);
          }
          else if (value is string)
          {
            if ((string)value != _drawerAdjustmentTypeBaseData.ADJDES)
            {
              _drawerAdjustmentTypeBaseData.ADJDES = (string) value;
              _drawerAdjustmentTypeBaseData.SetDirty("ADJDES");
            InternalOnPropertyChanged("ADJDES", _drawerAdjustmentTypeBaseData.ADJDES);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("ADJDES");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("ADJDES");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
        break;
        
        case "BGTNO":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is int)
          {
            if ((int)value != _drawerAdjustmentTypeBaseData.BGTNO)
            {
              _drawerAdjustmentTypeBaseData.BGTNO = (int) value;
              _drawerAdjustmentTypeBaseData.SetDirty("BGTNO");
            InternalOnPropertyChanged("BGTNO", _drawerAdjustmentTypeBaseData.BGTNO);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("BGTNO");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("BGTNO");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
        break;
        
        case "CODE":
          if (value is string)
          {
            if ((string)value != _drawerAdjustmentTypeBaseData.CODE)
            {
              _drawerAdjustmentTypeBaseData.SetDirty("CODE");
            IsValid = false;
            IsLoaded = false;
            _drawerAdjustmentTypeBaseData.CODE = (string) value;
            NotifyParent();
            InternalOnPropertyChanged("CODE", _drawerAdjustmentTypeBaseData.CODE);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("CODE");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
        break;
        
        case "DESCRIPT":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is string)
          {
            if ((string)value != _drawerAdjustmentTypeBaseData.DESCRIPT)
            {
              _drawerAdjustmentTypeBaseData.DESCRIPT = (string) value;
              _drawerAdjustmentTypeBaseData.SetDirty("DESCRIPT");
            InternalOnPropertyChanged("DESCRIPT", _drawerAdjustmentTypeBaseData.DESCRIPT);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("DESCRIPT");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("DESCRIPT");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
        break;
        
        case "EFFDATE":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _drawerAdjustmentTypeBaseData.EFFDATE)
            {
              _drawerAdjustmentTypeBaseData.EFFDATE = (DateTime) value;
              _drawerAdjustmentTypeBaseData.SetDirty("EFFDATE");
            InternalOnPropertyChanged("EFFDATE", _drawerAdjustmentTypeBaseData.EFFDATE);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("EFFDATE");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("EFFDATE");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
        break;
        
        case "EXPDATE":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _drawerAdjustmentTypeBaseData.EXPDATE)
            {
              _drawerAdjustmentTypeBaseData.EXPDATE = (DateTime) value;
              _drawerAdjustmentTypeBaseData.SetDirty("EXPDATE");
            InternalOnPropertyChanged("EXPDATE", _drawerAdjustmentTypeBaseData.EXPDATE);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("EXPDATE");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("EXPDATE");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
        break;
        
        case "MODBY":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is string)
          {
            if ((string)value != _drawerAdjustmentTypeBaseData.MODBY)
            {
              _drawerAdjustmentTypeBaseData.MODBY = (string) value;
              _drawerAdjustmentTypeBaseData.SetDirty("MODBY");
            InternalOnPropertyChanged("MODBY", _drawerAdjustmentTypeBaseData.MODBY);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("MODBY");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
        break;
        
        case "MODDTTM":
         if (CanAutoLoad(name)) 
          { 
            LoadByKey(); 
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _drawerAdjustmentTypeBaseData.MODDTTM)
            {
              _drawerAdjustmentTypeBaseData.MODDTTM = (DateTime) value;
              _drawerAdjustmentTypeBaseData.SetDirty("MODDTTM");
            InternalOnPropertyChanged("MODDTTM", _drawerAdjustmentTypeBaseData.MODDTTM);
            }


            if (IsEmptyValue(value))
            {
              _drawerAdjustmentTypeBaseData.SetNull("MODDTTM");
            }
            else
            {
              _drawerAdjustmentTypeBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
        break;
        
        default:
          oResult = base.SetDataValue(name, value);
        break;
      }

      return oResult;
    }

    #endregion

    #region Defaults

    public override void SetDefaultValues()
    {
      _drawerAdjustmentTypeBaseData.ADDBY = NullDefault.StringDefault;
      _drawerAdjustmentTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _drawerAdjustmentTypeBaseData.ADJDES = "C";
      _drawerAdjustmentTypeBaseData.BGTNO = NullDefault.IntDefault;
      _drawerAdjustmentTypeBaseData.CODE = NullDefault.StringDefault;
      _drawerAdjustmentTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _drawerAdjustmentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _drawerAdjustmentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _drawerAdjustmentTypeBaseData.MODBY = NullDefault.StringDefault;
      _drawerAdjustmentTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

      base.SetDefaultValues();
    }

    #endregion

    #region DrawerAdjustmentTypeBaseData public class

    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0"), Serializable()]
    public class DrawerAdjustmentTypeBaseData : ComponentCodeData<DrawerAdjustmentTypeBaseData>, IComponentCodeData
    {
      public string ADJDES;
      public int BGTNO;
      public DrawerAdjustmentTypeBaseData()
        : base(10)
      {
      }

      public override int GetColumnIndex(string name)
      {
        int index = -1;
        switch (name.ToUpper())
        {

          case "ADDBY":
            index = 0;
          break;

          case "ADDDTTM":
            index = 1;
          break;

          case "ADJDES":
            index = 2;
          break;

          case "BGTNO":
            index = 3;
          break;

          case "CODE":
            index = 4;
          break;

          case "DESCRIPT":
            index = 5;
          break;

          case "EFFDATE":
            index = 6;
          break;

          case "EXPDATE":
            index = 7;
          break;

          case "MODBY":
            index = 8;
          break;

          case "MODDTTM":
            index = 9;
          break;

        }
        return index;
      }

      protected override void Copy(DrawerAdjustmentTypeBaseData from, DrawerAdjustmentTypeBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.ADJDES = from.ADJDES;
        to.BGTNO = from.BGTNO;
        to.CODE = from.CODE;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }

      #region IComponentCodeData Members

      DateTime IComponentCodeData.ADDDTTM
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

      string IComponentCodeData.ADDBY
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

      string IComponentCodeData.MODBY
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

      DateTime IComponentCodeData.MODDTTM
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

      DateTime IComponentCodeData.EFFDATE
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

      DateTime IComponentCodeData.EXPDATE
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

      string IComponentCodeData.CODE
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

      string IComponentCodeData.DESCRIPT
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

    #endregion
  
  }

}
