namespace Welririx.Cashiering {
   using System;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.Serialization;
   using Welririx;
   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Attributes;


   [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
   public abstract class CashRegisterTypeBase : ComponentCode, ICashRegisterTypeBase {
      private static object                           m_SchemaTableSync   = new object();
      protected static SchemaTable                    m_SchemaTable       = null;
      private CashRegisterTypeBaseData                _cashRegisterTypeBaseData = new CashRegisterTypeBaseData();

      #region Construction

      public CashRegisterTypeBase() {
         base.Init(@"CASHREGISTERTYPE", @"CashRegisterType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
         this._componentCodeData = this._cashRegisterTypeBaseData;
         SetDefaultValues();
      }

      public CashRegisterTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) {
         base.Init(@"CASHREGISTERTYPE", @"CashRegisterType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
         this._componentCodeData = this._cashRegisterTypeBaseData;
         SetDefaultValues();
      }

      #endregion
      // Determine if this item is efective based on effective date and expiry date

      public override bool IsEffective {
         get {
            if ((ExpireDate != NullDefault.DateTimeDefault) && ExpireDate.Date < DateTime.Now.Date)
               return false;
            if ((EffectiveDate != NullDefault.DateTimeDefault) && EffectiveDate.Date > DateTime.Now.Date)
               return false;
            return true;
         }
      }

      public override string SystemLicense {
         get {
         return "Cashiering";
         }
      }

      #region Properties

      [ClientVisibility(ClientVisibility.VisibilityLevel.AllClients)]
      [SuppressMessage("Microsoft.Security", "CA2119:SealMethodsThatSatisfyPrivateInterfaces")]
      public override IComponentData UnderlyingDataStore {
         get {
            return this._cashRegisterTypeBaseData;
         }
      }
      #endregion

      #region Methods

      //==========================================================================================
      // CheckAllRequired
      //==========================================================================================
      protected override Result CheckAllRequired() {
         Result result = Result.Success;

         result = base.CheckAllRequired();
         return result;
      }

      
      //==========================================================================================
      // CheckChildrenInDatabase
      //==========================================================================================
      protected override Result CheckChildrenInDatabase() {
         Result result = Result.Success;

           
         result = base.CheckChildrenInDatabase(); 
         
         
      
         
      return result;
      }

      
      //==========================================================================================
      // GetDataValue
      //==========================================================================================
      [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      public override object GetDataValue(string name) {
         object result = null;

         switch(name.ToUpper()) {
            case "ADDBY":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.ADDBY;
               break;
            case "ADDDTTM":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.ADDDTTM;
               break;
            case "CODE":
               result = this._cashRegisterTypeBaseData.CODE;
               break;
            case "DESCRIPT":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.DESCRIPT;
               break;
            case "EFFDATE":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.EFFDATE;
               break;
            case "EXPDATE":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.EXPDATE;
               break;
            case "MODBY":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.MODBY;
               break;
            case "MODDTTM":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
               }
               result = this._cashRegisterTypeBaseData.MODDTTM;
               break;
            default:
               result = base.GetDataValue(name);
               break;

         }
         return result;
      }

      
      
      //==========================================================================================
      // GetFKRelationships 
      //==========================================================================================
      public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
         Result result = Result.Success;
        

         return result;
      }

       
      
      //==========================================================================================
      // GetSchemaTable
      //==========================================================================================
      public static Result GetSchemaTable(out SchemaTable oTable) {
         Result result = Result.Success;
      
         if (m_SchemaTable == null) {
            lock(m_SchemaTableSync) {
               if (m_SchemaTable == null) {
      
      
                  oTable = new SchemaTable();
                  oTable.Name          = @"CASHREGISTERTYPE";
                  oTable.Owner        = @"Cashiering";
                  oTable.CommonID      = @"CashRegisterType";
                  oTable.ProductFamily = @"Cashiering";
                  oTable.HasNullRec    = true;
                  oTable.Moniker = @"Welririx.Cashiering.CashRegisterType";
      
               SchemaColumn column;
         
                  column            = new SchemaColumn();
                  column.Name       = @"ADDBY";
                  column.CommonID   = @"AddedBy";
                  column.DataType   = @"V";
                  column.ParentObject = oTable;
                  column.Length   = 30;
                  column.UseSearchOrder   = 0;
                  column.ShowSearchOrder   = 0;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"ADDBY", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"ADDDTTM";
                  column.CommonID   = @"AddedDateTime";
                  column.DataType   = @"T";
                  column.ParentObject = oTable;
                  column.Length   = 0;
                  column.UseSearchOrder   = 0;
                  column.ShowSearchOrder   = 0;
                  
                  column.DefaultValue   = @"GETDATE()";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"ADDDTTM", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"CODE";
                  column.CommonID   = @"Code";
                  column.DataType   = @"V";
                  column.ParentObject = oTable;
                  column.Length   = 10;
                  column.UseSearchOrder   = 1;
                  column.ShowSearchOrder   = 1;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  column.Key = @"PRIMARY";
                  oTable.PrimaryKeyColl.Add(@"CODE");
                  
                  oTable.Columns.Add(@"CODE", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"DESCRIPT";
                  column.CommonID   = @"Description";
                  column.DataType   = @"V";
                  column.ParentObject = oTable;
                  column.Length   = 300;
                  column.UseSearchOrder   = 2;
                  column.ShowSearchOrder   = 2;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"DESCRIPT", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"EFFDATE";
                  column.CommonID   = @"EffectiveDate";
                  column.DataType   = @"T";
                  column.ParentObject = oTable;
                  column.Length   = 0;
                  column.UseSearchOrder   = 0;
                  column.ShowSearchOrder   = 3;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"EFFDATE", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"EXPDATE";
                  column.CommonID   = @"ExpireDate";
                  column.DataType   = @"T";
                  column.ParentObject = oTable;
                  column.Length   = 0;
                  column.UseSearchOrder   = 0;
                  column.ShowSearchOrder   = 4;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"EXPDATE", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"MODBY";
                  column.CommonID   = @"LastModifiedBy";
                  column.DataType   = @"V";
                  column.ParentObject = oTable;
                  column.Length   = 30;
                  column.UseSearchOrder   = 0;
                  column.ShowSearchOrder   = 0;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"MODBY", column);
         
                  column            = new SchemaColumn();
                  column.Name       = @"MODDTTM";
                  column.CommonID   = @"LastModifiedDateTime";
                  column.DataType   = @"T";
                  column.ParentObject = oTable;
                  column.Length   = 0;
                  column.UseSearchOrder   = 0;
                  column.ShowSearchOrder   = 0;
                  
                  column.DefaultValue   = @"";
                  column.HasCheckConstraint   = false;
                  
                  oTable.Columns.Add(@"MODDTTM", column);
       
                  oTable.TableType = TableType.Main | TableType.LeftJoin | TableType.NoSearch;
                  m_SchemaTable = oTable;
               }
            }
         }
         
         oTable = m_SchemaTable;
         
         return result;
      }

      
      //==========================================================================================
      // GetTableNameOfChildCollection 
      //==========================================================================================
      [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      public static string GetTableNameOfChildCollection(string sFKCommonID) {
       
         return null;

      }

      
      
      //==========================================================================================
      // GetTheSchemaTable
      //==========================================================================================
      protected override Result GetTheSchemaTable(out SchemaTable oTable) {
         Result result = Result.Success;
         
         oTable = null;

         result = GetSchemaTable(out oTable);
         if (result.IsSuccess) result = this.AppendParentClassColumnsToSchema(ref oTable);
         
      return result;
      }

      //==========================================================================================
      // SetDataValue
      //==========================================================================================
      [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      public override Result SetDataValue(string name, object value) {
         Result result = Result.Success;
         // use switch with hashtable for faster search of field name
         switch(name.ToUpper()) {
            
            // ADDBY
            case "ADDBY":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is string) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((string)value) !=  this._cashRegisterTypeBaseData.ADDBY) {
                     this._cashRegisterTypeBaseData.SetDirty("ADDBY");
                     this._cashRegisterTypeBaseData.ADDBY = (string) value;
                     this.InternalOnPropertyChanged("ADDBY", this._cashRegisterTypeBaseData.ADDBY);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("ADDBY");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("ADDBY");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"String", Convert.ToString(value)}));
               }
               break;
            // ADDDTTM
            case "ADDDTTM":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is DateTime) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((DateTime)value) !=  this._cashRegisterTypeBaseData.ADDDTTM) {
                     this._cashRegisterTypeBaseData.SetDirty("ADDDTTM");
                     this._cashRegisterTypeBaseData.ADDDTTM = (DateTime) value;
                     this.InternalOnPropertyChanged("ADDDTTM", this._cashRegisterTypeBaseData.ADDDTTM);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("ADDDTTM");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("ADDDTTM");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"DateTime", Convert.ToString(value)}));
               }
               break;
            // CODE
            case "CODE":
               if (value is string) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((string)value) !=  this._cashRegisterTypeBaseData.CODE) {
                     this._cashRegisterTypeBaseData.SetDirty("CODE");
                     IsValid = false;
                     IsLoaded = false;
                     this._cashRegisterTypeBaseData.CODE = (string) value;
                     NotifyParent();
                     this.InternalOnPropertyChanged("CODE", this._cashRegisterTypeBaseData.CODE);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("CODE");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("CODE");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"String", Convert.ToString(value)}));
               }
               break;
            // DESCRIPT
            case "DESCRIPT":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is string) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((string)value) !=  this._cashRegisterTypeBaseData.DESCRIPT) {
                     this._cashRegisterTypeBaseData.SetDirty("DESCRIPT");
                     this._cashRegisterTypeBaseData.DESCRIPT = (string) value;
                     this.InternalOnPropertyChanged("DESCRIPT", this._cashRegisterTypeBaseData.DESCRIPT);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("DESCRIPT");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("DESCRIPT");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"String", Convert.ToString(value)}));
               }
               break;
            // EFFDATE
            case "EFFDATE":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is DateTime) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((DateTime)value) !=  this._cashRegisterTypeBaseData.EFFDATE) {
                     this._cashRegisterTypeBaseData.SetDirty("EFFDATE");
                     this._cashRegisterTypeBaseData.EFFDATE = (DateTime) value;
                     this.InternalOnPropertyChanged("EFFDATE", this._cashRegisterTypeBaseData.EFFDATE);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("EFFDATE");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("EFFDATE");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"DateTime", Convert.ToString(value)}));
               }
               break;
            // EXPDATE
            case "EXPDATE":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is DateTime) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((DateTime)value) !=  this._cashRegisterTypeBaseData.EXPDATE) {
                     this._cashRegisterTypeBaseData.SetDirty("EXPDATE");
                     this._cashRegisterTypeBaseData.EXPDATE = (DateTime) value;
                     this.InternalOnPropertyChanged("EXPDATE", this._cashRegisterTypeBaseData.EXPDATE);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("EXPDATE");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("EXPDATE");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"DateTime", Convert.ToString(value)}));
               }
               break;
            // MODBY
            case "MODBY":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is string) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((string)value) !=  this._cashRegisterTypeBaseData.MODBY) {
                     this._cashRegisterTypeBaseData.SetDirty("MODBY");
                     this._cashRegisterTypeBaseData.MODBY = (string) value;
                     this.InternalOnPropertyChanged("MODBY", this._cashRegisterTypeBaseData.MODBY);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("MODBY");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("MODBY");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"String", Convert.ToString(value)}));
               }
               break;
            // MODDTTM
            case "MODDTTM":
               if (CanAutoLoad(name)) {      
                  this.LoadByKey();
                  
               }
               
               if (value is DateTime) {
                  // If this was marked as a Primary Key, we need to update the Database Collection also
                  
                  if (((DateTime)value) !=  this._cashRegisterTypeBaseData.MODDTTM) {
                     this._cashRegisterTypeBaseData.SetDirty("MODDTTM");
                     this._cashRegisterTypeBaseData.MODDTTM = (DateTime) value;
                     this.InternalOnPropertyChanged("MODDTTM", this._cashRegisterTypeBaseData.MODDTTM);
                  }
                  // Set the NULL flag for this column
                  if (IsEmptyValue(value)) {
                     this._cashRegisterTypeBaseData.SetNull("MODDTTM");
                  }
                  else {
                     this._cashRegisterTypeBaseData.SetNotNull("MODDTTM");
                  }
               }
               else {
                  result  = new Result( (long) ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"DateTime", Convert.ToString(value)}));
               }
               break;
            default:
               result = base.SetDataValue(name, value);
               break;

         }
         return result;
      }
      //==========================================================================================
      // SetDefaultValues
      //==========================================================================================
      public override void SetDefaultValues() {
         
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
      #endregion

      #region Underlying Data Structure

      [Serializable]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
      public class CashRegisterTypeBaseData : ComponentCodeData<CashRegisterTypeBaseData>, IComponentCodeData {
         public CashRegisterTypeBaseData() : base(8) {}

         public override int GetColumnIndex(string name) {
            int index=-1;
            // use switch with hashtable for faster search of field name
            switch (name.ToUpper()) {
               
               case "ADDBY":
                  index = 0;
                  break;
               case "ADDDTTM":
                  index = 1;
                  break;
               case "CODE":
                  index = 2;
                  break;
               case "DESCRIPT":
                  index = 3;
                  break;
               case "EFFDATE":
                  index = 4;
                  break;
               case "EXPDATE":
                  index = 5;
                  break;
               case "MODBY":
                  index = 6;
                  break;
               case "MODDTTM":
                  index = 7;
                  break;
            }
            return index;
         }

         protected override void Copy(CashRegisterTypeBaseData from, CashRegisterTypeBaseData to) {
            
            to.ADDBY = from.ADDBY; 
            to.ADDDTTM = from.ADDDTTM; 
            to.CODE = from.CODE; 
            to.DESCRIPT = from.DESCRIPT; 
            to.EFFDATE = from.EFFDATE; 
            to.EXPDATE = from.EXPDATE; 
            to.MODBY = from.MODBY; 
            to.MODDTTM = from.MODDTTM; 
         }

         // Delegate implementation for interface: IComponentCodeData
         
         DateTime IComponentCodeData.ADDDTTM {
            get {return this.ADDDTTM;} 
            set {this.ADDDTTM = value;}
         }
         
         string IComponentCodeData.ADDBY {
            get {return this.ADDBY;} 
            set {this.ADDBY = value;}
         }
         
         string IComponentCodeData.MODBY {
            get {return this.MODBY;} 
            set {this.MODBY = value;}
         }
         
         DateTime IComponentCodeData.MODDTTM {
            get {return this.MODDTTM;} 
            set {this.MODDTTM = value;}
         }
         
         DateTime IComponentCodeData.EFFDATE {
            get {return this.EFFDATE;} 
            set {this.EFFDATE = value;}
         }
         
         DateTime IComponentCodeData.EXPDATE {
            get {return this.EXPDATE;} 
            set {this.EXPDATE = value;}
         }
         
         string IComponentCodeData.CODE {
            get {return this.CODE;} 
            set {this.CODE = value;}
         }
         
         string IComponentCodeData.DESCRIPT {
            get {return this.DESCRIPT;} 
            set {this.DESCRIPT = value;}
         }
      }
      #endregion
   }   
}
