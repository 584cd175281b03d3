namespace Welririx.Cashiering
{
    #region Using Directives
    using System;
    using System.Runtime.Serialization;
    using System.Data.SqlTypes;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;


    #endregion
    
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ChargeContactLinkBase : LinkComponent, IChargeContactLinkBase
    {
        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ChargeContactLinkBaseData : ComponentData<ChargeContactLinkBaseData>
        {
            public String ADDBY;
            public DateTime ADDDTTM;
            public Int32 CHARGE;
            public Int32 CHGCONTKEY;
            public Int32 CONTACT;
            public String ISPRIMARY;
            public String MODBY;
            public DateTime MODDTTM;
            public String RESPACCOUNTHOLDERFLAG;
            public ChargeContactLinkBaseData() : base(9)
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
                    case "CHARGE":
                        index = 2;
                        break;
                    case "CHGCONTKEY":
                        index = 3;
                        break;
                    case "CONTACT":
                        index = 4;
                        break;
                    case "ISPRIMARY":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                    case "RESPACCOUNTHOLDERFLAG":
                        index = 8;
                        break;
                }
                
                return index;
            }
            
            protected override void Copy(ChargeContactLinkBaseData from, ChargeContactLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHARGE = from.CHARGE;
                to.CHGCONTKEY = from.CHGCONTKEY;
                to.CONTACT = from.CONTACT;
                to.ISPRIMARY = from.ISPRIMARY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESPACCOUNTHOLDERFLAG = from.RESPACCOUNTHOLDERFLAG;
            }
        }

        private ChargeContactLinkBaseData _chargeContactLinkBaseData = new ChargeContactLinkBaseData();

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        public ChargeContactLinkBase()
        {
             m_sTableName = @"CHARGECONTACT";
             KeyColumns.Add(new DBRef(m_sTableName, "CHGCONTKEY"));
             IDColumns.Add(new DBRef(m_sTableName, "CHARGE"));
             IDColumns.Add(new DBRef(m_sTableName, "CONTACT"));
             ParentLinkages.Add(new DBParentLinkage("CHARGE", "CHARGEKEY", @"CHARGE"));
             
             SetDefaultValues();

        }
        

        public ChargeContactLinkBase(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
             m_sTableName = @"CHARGECONTACT";
             KeyColumns.Add(new DBRef(m_sTableName, "CHGCONTKEY"));
             IDColumns.Add(new DBRef(m_sTableName, "CHARGE"));
             IDColumns.Add(new DBRef(m_sTableName, "CONTACT"));
             ParentLinkages.Add(new DBParentLinkage("CHARGE", "CHARGEKEY", @"CHARGE"));
             
             SetDefaultValues();

        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.Reserved)]
        public override Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return (_chargeContactLinkBaseData);
            }
        }

        public virtual ICharge Charge
        {
           get
           {
              if ( this.CanAutoLoad("CHARGE") )
              {
                 this.LoadByKey();
              }
              
              Result res = Result.Success;
              IComponent component = null;
              if ( _chargeContactLinkBaseData.CHARGE == NullDefault.IntDefault )
              {
              	  _chargeContactLinkBaseData.CHARGE = 1;	 // Null Record
                 _chargeContactLinkBaseData.SetNotNull("CHARGE");
              }
              res = GetChild(@"Welririx.Cashiering.Charge", @"Charge", ref component, true); 
              if ( res[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB ) // Null Record
              {
                 ((IChargeBase)(ICharge)component).ChargeKey = _chargeContactLinkBaseData.CHARGE;
              }
              else if ( component != null )
              {
                 _chargeContactLinkBaseData.CHARGE = ((IChargeBase)(ICharge)component).ChargeKey;
                 this.InternalOnPropertyChanged("CHARGE", _chargeContactLinkBaseData.CHARGE);
              }
              return (ICharge)component;
            }
            
            set
            {
              if ( this.CanAutoLoad("CHARGE") )
              {
                 this.LoadByKey();
              }
              
              bool dataChanged = false;
              if ( ((value == null) && (_chargeContactLinkBaseData.CHARGE != NullDefault.IntDefault)) ||
                   ((value != null) && (_chargeContactLinkBaseData.CHARGE != ((IChargeBase)value).ChargeKey)) )
              {
                 _chargeContactLinkBaseData.SetDirty("CHARGE");

                 dataChanged = true;
					  IsValid = false;
                 
                 	 // Reset parent/child ID if necessary.
								 if (Component.IsEmptyValue(value))
								 {
                          this.ChgContKey = NullDefault.IntDefault;
								 }
                 
              }
              
              if ( value == null || (((IChargeBase)value).ChargeKey == 0) )
              {
                 RemoveChild("Welririx.Cashiering.Charge", @"Charge");
                 _chargeContactLinkBaseData.CHARGE = 1; // null record
              }
              else
              {
                 SetChild("Welririx.Cashiering.Charge", @"Charge", value);
                 _chargeContactLinkBaseData.CHARGE = ((IChargeBase)value).ChargeKey;
              }

              _chargeContactLinkBaseData.SetNotNull("CHARGE");
              
              if ( dataChanged )
              {
                 this.InternalOnPropertyChanged("CHARGE", _chargeContactLinkBaseData.CHARGE);
              }
            }
        }

        public virtual Int32 ChgContKey
        {
            get
            {
                return (_chargeContactLinkBaseData.CHGCONTKEY);
            }
            set
            {
                bool dataChanged = false;
                bool delayedPropertyChanged = false;

                if ( _chargeContactLinkBaseData.CHGCONTKEY != value )
                {
                    _chargeContactLinkBaseData.SetDirty("CHGCONTKEY");
                      delayedPropertyChanged = true;

                    IsValid = false;
                    IsLoaded = false;

                    dataChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _chargeContactLinkBaseData.SetNull("CHGCONTKEY");
                    _chargeContactLinkBaseData.CHGCONTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _chargeContactLinkBaseData.SetNotNull("CHGCONTKEY");
                    _chargeContactLinkBaseData.CHGCONTKEY = value;
                      }

                if ( dataChanged )
                {
                    this.NotifyParent();
                }

                if ( delayedPropertyChanged )
                {
                    this.InternalOnPropertyChanged("CHGCONTKEY", _chargeContactLinkBaseData.CHGCONTKEY);
                }
            }
        }

        public virtual Welririx.Resources.IContact Contact
        {
           get
           {
              if ( this.CanAutoLoad("CONTACT") )
              {
                 this.LoadByKey();
              }
              
              Result res = Result.Success;
              IComponent component = null;
              if ( _chargeContactLinkBaseData.CONTACT == NullDefault.IntDefault )
              {
              	  _chargeContactLinkBaseData.CONTACT = 1;	 // Null Record
                 _chargeContactLinkBaseData.SetNotNull("CONTACT");
              }
              res = GetChild(@"Welririx.Resources.Contact", @"Contact", ref component, true); 
              if ( res[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB ) // Null Record
              {
                 ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)component).ContactKey = _chargeContactLinkBaseData.CONTACT;
              }
              else if ( component != null )
              {
                 _chargeContactLinkBaseData.CONTACT = ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)component).ContactKey;
                 this.InternalOnPropertyChanged("CONTACT", _chargeContactLinkBaseData.CONTACT);
              }
              return (Welririx.Resources.IContact)component;
            }
            
            set
            {
              if ( this.CanAutoLoad("CONTACT") )
              {
                 this.LoadByKey();
              }
              
              bool dataChanged = false;
              if ( ((value == null) && (_chargeContactLinkBaseData.CONTACT != NullDefault.IntDefault)) ||
                   ((value != null) && (_chargeContactLinkBaseData.CONTACT != ((Welririx.Resources.IContactBase)value).ContactKey)) )
              {
                 _chargeContactLinkBaseData.SetDirty("CONTACT");

                 dataChanged = true;
					  IsValid = false;
                 
                 	 // Reset parent/child ID if necessary.
								 if (Component.IsEmptyValue(value))
								 {
                          this.ChgContKey = NullDefault.IntDefault;
								 }
                 
              }
              
              if ( value == null || (((Welririx.Resources.IContactBase)value).ContactKey == 0) )
              {
                 RemoveChild("Welririx.Resources.Contact", @"Contact");
                 _chargeContactLinkBaseData.CONTACT = 1; // null record
              }
              else
              {
                 SetChild("Welririx.Resources.Contact", @"Contact", value);
                 _chargeContactLinkBaseData.CONTACT = ((Welririx.Resources.IContactBase)value).ContactKey;
              }

              _chargeContactLinkBaseData.SetNotNull("CONTACT");
              
              if ( dataChanged )
              {
                 this.InternalOnPropertyChanged("CONTACT", _chargeContactLinkBaseData.CONTACT);
              }
            }
        }

        public virtual Boolean IsPrimary
        {
            get
            {
                if (CanAutoLoad("ISPRIMARY"))
                {
                    LoadByKey();
                }

                return ( _chargeContactLinkBaseData.ISPRIMARY == "Y" );
            }
            set
            {
                if (CanAutoLoad("ISPRIMARY"))
                {
                    LoadByKey();
                }

                bool dataChanged = false;

                if (_chargeContactLinkBaseData.ISPRIMARY != (value == true ? "Y" : "N"))
                {
                    _chargeContactLinkBaseData.SetDirty("ISPRIMARY");

                    dataChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _chargeContactLinkBaseData.SetNull("ISPRIMARY");
                    _chargeContactLinkBaseData.ISPRIMARY = "N";
                }
                else
                {
                    _chargeContactLinkBaseData.SetNotNull("ISPRIMARY");
                    _chargeContactLinkBaseData.ISPRIMARY = (bool)value ? "Y" : "N";
                }

                if (dataChanged)
                {
                    this.InternalOnPropertyChanged("ISPRIMARY", _chargeContactLinkBaseData.ISPRIMARY);
                }
            }
        }

        public virtual Boolean IsRespAccountHolder
        {
            get
            {
                if (CanAutoLoad("RESPACCOUNTHOLDERFLAG"))
                {
                    LoadByKey();
                }

                return ( _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG == "Y" );
            }
            set
            {
                if (CanAutoLoad("RESPACCOUNTHOLDERFLAG"))
                {
                    LoadByKey();
                }

                bool dataChanged = false;

                if (_chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG != (value == true ? "Y" : "N"))
                {
                    _chargeContactLinkBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");

                    dataChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _chargeContactLinkBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
                    _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG = "N";
                }
                else
                {
                    _chargeContactLinkBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
                    _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG = (bool)value ? "Y" : "N";
                }

                if (dataChanged)
                {
                    this.InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
               return "Cashiering";
            }
        }
        #region Custom Code
        #region Component Overrides
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            Result embResult = Result.Success;
            res = base.CheckAllRequired();


            return res;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result embResult = Result.Success;
            res = base.CheckChildrenInDatabase(); // Call base class.

            if ( this.Charge != null )
                {
                 embResult = this.Charge.CheckInDatabase();
                 if (!embResult.IsSuccess)
                 {
                    res = res.Add(new Welririx.Core.Result(326382684528304L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                "Charge"})));
                    res = res.Add(embResult);
                 }
                 else if (this.IsDirty("CHARGE") && !this.Charge.IsEffective && this.Charge.IsLoaded)
                 {
                    res = res.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                "Charge"})));
                 }
                 else
                 {
                    this.Charge = this.Charge;
                 }
            }
            if ( this.Contact != null )
                {
                 embResult = this.Contact.CheckInDatabase();
                 if (!embResult.IsSuccess)
                 {
                    res = res.Add(new Welririx.Core.Result(326382684528305L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                "Contact"})));
                    res = res.Add(embResult);
                 }
                 else if (this.IsDirty("CONTACT") && !this.Contact.IsEffective && this.Contact.IsLoaded)
                 {
                    res = res.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                "Contact"})));
                 }
                 else
                 {
                    this.Contact = this.Contact;
                 }
            }

            return res;
        }
        public override Object GetDataValue(String name)
        {
            Object val = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.ADDBY;
                        break;
                }
                case "ADDDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.ADDDTTM;
                        break;
                }
                case "CHARGE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.CHARGE;
                        break;
                }
                case "CHGCONTKEY":
                {
                        val = _chargeContactLinkBaseData.CHGCONTKEY;
                        break;
                }
                case "CONTACT":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.CONTACT;
                        break;
                }
                case "ISPRIMARY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.ISPRIMARY;
                        break;
                }
                case "MODBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.MODBY;
                        break;
                }
                case "MODDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.MODDTTM;
                        break;
                }
                case "RESPACCOUNTHOLDERFLAG":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        val = _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG;
                        break;
                }
                default:
                {
                        val = base.GetDataValue(name);
                        break;
                }
            }

            return val;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;

            if ( !oFKRelationships.ContainsKey("FK_CHGCT_CHARGE1") )
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_CHGCT_CHARGE";
                rel.FromProdFamAndTable = "Cashiering.CHARGECONTACT";
                rel.FromKey = "CHARGE";
                rel.ToProdFamAndTable = "Cashiering.CHARGE";
                rel.ToKey = "CHARGEKEY";
                rel.CommonID = "ChargeContacts";
                oFKRelationships.Add("FK_CHGCT_CHARGE1", rel);
            }
            if ( !oFKRelationships.ContainsKey("FK_CHGCT_CONTACT1") )
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_CHGCT_CONTACT";
                rel.FromProdFamAndTable = "Cashiering.CHARGECONTACT";
                rel.FromKey = "CONTACT";
                rel.ToProdFamAndTable = "Resources.CONTACT";
                rel.ToKey = "CNTCTKEY";
                rel.CommonID = "ChgCt_Contact";
                oFKRelationships.Add("FK_CHGCT_CONTACT1", rel);
            }

            return res;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;

            if (m_SchemaTable == null)
            {
                 lock (m_SchemaTableSync)
                 {
                    if (m_SchemaTable == null)
                    {
                        {
                            SchemaTable oSchemaTable = new SchemaTable();
                            oSchemaTable.Name = @"CHARGECONTACT";
                            oSchemaTable.Owner = @"Cashiering";
                            oSchemaTable.CommonID = @"ChargeContactLink";
                            oSchemaTable.ProductFamily = @"Cashiering";
                            oSchemaTable.HasNullRec = true;
                            oSchemaTable.Moniker = @"Welririx.Cashiering.ChargeContactLink";
                            oSchemaTable.TableType = Welririx.Core.Data.TableType.LinkTable;
                            // Table columns.
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"ADDBY";
                                oSchemaCol.CommonID = @"AddedBy";
                                oSchemaCol.DataType = @"V";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 30;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaTable.Columns.Add(@"ADDBY", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"ADDDTTM";
                                oSchemaCol.CommonID = @"AddedDateTime";
                                oSchemaCol.DataType = @"T";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 0;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"GETDATE()";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaTable.Columns.Add(@"ADDDTTM", oSchemaCol);
                            }
                            
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"CHARGE";
                                oSchemaCol.CommonID = @"Charge";
                                oSchemaCol.DataType = @"I";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 0;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"1";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaCol.FKey = @"Cashiering.CHARGE";
                                oSchemaCol.FKeyAsCommonID = @"Cashiering.Charge";
                                oSchemaCol.FKeyColName = @"CHARGEKEY";
                                oSchemaCol.Key = @"UNIQUE";
                                oSchemaTable.UniqueConstraintColl.Add(@"Charge");
                                                                oSchemaTable.Columns.Add(@"CHARGE", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"CHGCONTKEY";
                                oSchemaCol.CommonID = @"ChgContKey";
                                oSchemaCol.DataType = @"I";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 0;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaCol.Key = @"PRIMARY";
                                oSchemaCol.RefTable = @"ZEQ_CHARGECONTACT";
                                oSchemaTable.PrimaryKeyColl.Add(@"CHGCONTKEY");
                                                                oSchemaTable.Columns.Add(@"CHGCONTKEY", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"CONTACT";
                                oSchemaCol.CommonID = @"Contact";
                                oSchemaCol.DataType = @"I";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 0;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"1";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaCol.FKey = @"Resources.CONTACT";
                                oSchemaCol.FKeyAsCommonID = @"Resources.Contact";
                                oSchemaCol.FKeyColName = @"CNTCTKEY";
                                oSchemaCol.Key = @"UNIQUE";
                                oSchemaTable.UniqueConstraintColl.Add(@"Contact");
                                                                oSchemaTable.Columns.Add(@"CONTACT", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"ISPRIMARY";
                                oSchemaCol.CommonID = @"IsPrimary";
                                oSchemaCol.DataType = @"V";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 1;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"N";
                                oSchemaCol.HasCheckConstraint = true; 
                                oSchemaTable.Columns.Add(@"ISPRIMARY", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"RESPACCOUNTHOLDERFLAG";
                                oSchemaCol.CommonID = @"IsRespAccountHolder";
                                oSchemaCol.DataType = @"V";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 1;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"N";
                                oSchemaCol.HasCheckConstraint = true; 
                                oSchemaTable.Columns.Add(@"RESPACCOUNTHOLDERFLAG", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"MODBY";
                                oSchemaCol.CommonID = @"LastModifiedBy";
                                oSchemaCol.DataType = @"V";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 30;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaTable.Columns.Add(@"MODBY", oSchemaCol);
                            }
                            {
                                SchemaColumn oSchemaCol = new SchemaColumn();
                                oSchemaCol.Name = @"MODDTTM";
                                oSchemaCol.CommonID = @"LastModifiedDateTime";
                                oSchemaCol.DataType = @"T";
                                oSchemaCol.ParentObject = oSchemaTable;
                                oSchemaCol.Length = 0;
                                oSchemaCol.UseSearchOrder = 0;
                                oSchemaCol.ShowSearchOrder = 0;
                                oSchemaCol.DefaultValue = @"";
                                oSchemaCol.HasCheckConstraint = false; 
                                oSchemaTable.Columns.Add(@"MODDTTM", oSchemaCol);
                            }

                            m_SchemaTable = oSchemaTable;
                        }
                    }
				}
            }

            oTable = m_SchemaTable;

            return res;
        }
        

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch ( sFKCommonID )
            {
                default:
                    return null;
            }
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            
            oTable = null;
                
            res = GetSchemaTable(out oTable);
            if ( res.IsSuccess )
            {
                res = AppendParentClassColumnsToSchema(ref oTable);
            }
		    
            return res;
        }
        
        public override Result SetDataValue(String name, Object value)
        {
            Result res = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is String)
                        {
                            if ((string)value != _chargeContactLinkBaseData.ADDBY)
                            {
                                _chargeContactLinkBaseData.SetDirty("ADDBY");

                                _chargeContactLinkBaseData.ADDBY = (string)value;

                                InternalOnPropertyChanged("ADDBY", _chargeContactLinkBaseData.ADDBY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                }
                case "ADDDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _chargeContactLinkBaseData.ADDDTTM)
                            {
                                _chargeContactLinkBaseData.SetDirty("ADDDTTM");

                                _chargeContactLinkBaseData.ADDDTTM = (DateTime)value;

                                InternalOnPropertyChanged("ADDDTTM", _chargeContactLinkBaseData.ADDDTTM);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                }
                case "CHARGE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is Int32)
                        {
                            if ((Int32)value != _chargeContactLinkBaseData.CHARGE)
                            {
                                _chargeContactLinkBaseData.SetDirty("CHARGE");

 							        IsValid = false;
 							        
                                _chargeContactLinkBaseData.CHARGE = (Int32)value;

                                InternalOnPropertyChanged("CHARGE", _chargeContactLinkBaseData.CHARGE);
                                 if (Component.IsEmptyValue(value))
                                {
                                        SetDataValue("CHGCONTKEY", NullDefault.IntDefault);
                                }
 							 
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("CHARGE");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("CHARGE");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                }
                case "CHGCONTKEY":
                {
                        if (value is Int32)
                        {
                            if ((Int32)value != _chargeContactLinkBaseData.CHGCONTKEY)
                            {
                                _chargeContactLinkBaseData.SetDirty("CHGCONTKEY");
                                IsValid = false;
                                IsLoaded = false;

                                _chargeContactLinkBaseData.CHGCONTKEY = (Int32)value;

                                this.NotifyParent();

                                InternalOnPropertyChanged("CHGCONTKEY", _chargeContactLinkBaseData.CHGCONTKEY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("CHGCONTKEY");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("CHGCONTKEY");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                }
                case "CONTACT":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is Int32)
                        {
                            if ((Int32)value != _chargeContactLinkBaseData.CONTACT)
                            {
                                _chargeContactLinkBaseData.SetDirty("CONTACT");

 							        IsValid = false;
 							        
                                _chargeContactLinkBaseData.CONTACT = (Int32)value;

                                InternalOnPropertyChanged("CONTACT", _chargeContactLinkBaseData.CONTACT);
                                 if (Component.IsEmptyValue(value))
                                {
                                        SetDataValue("CHGCONTKEY", NullDefault.IntDefault);
                                }
 							 
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("CONTACT");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("CONTACT");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                }
                case "ISPRIMARY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is String)
                        {
                            if ((string)value != _chargeContactLinkBaseData.ISPRIMARY)
                            {
                                _chargeContactLinkBaseData.SetDirty("ISPRIMARY");

                                _chargeContactLinkBaseData.ISPRIMARY = (string)value;

                                InternalOnPropertyChanged("ISPRIMARY", _chargeContactLinkBaseData.ISPRIMARY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("ISPRIMARY");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("ISPRIMARY");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                }
                case "MODBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is String)
                        {
                            if ((string)value != _chargeContactLinkBaseData.MODBY)
                            {
                                _chargeContactLinkBaseData.SetDirty("MODBY");

                                _chargeContactLinkBaseData.MODBY = (string)value;

                                InternalOnPropertyChanged("MODBY", _chargeContactLinkBaseData.MODBY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                }
                case "MODDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is DateTime)
                        {
                            if ((DateTime)value != _chargeContactLinkBaseData.MODDTTM)
                            {
                                _chargeContactLinkBaseData.SetDirty("MODDTTM");

                                _chargeContactLinkBaseData.MODDTTM = (DateTime)value;

                                InternalOnPropertyChanged("MODDTTM", _chargeContactLinkBaseData.MODDTTM);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                }
                case "RESPACCOUNTHOLDERFLAG":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is String)
                        {
                            if ((string)value != _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG)
                            {
                                _chargeContactLinkBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");

                                _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG = (string)value;

                                InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _chargeContactLinkBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
                            }
                            else
                            {
                                _chargeContactLinkBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                }
                default:
                {
                        res = base.SetDataValue(name, value);
                        break;
                }
            }

            return res;
        }
        public override void SetDefaultValues()
        {
            _chargeContactLinkBaseData.ADDBY = NullDefault.StringDefault;
            _chargeContactLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _chargeContactLinkBaseData.CHARGE = NullDefault.IntDefault;
            _chargeContactLinkBaseData.CHGCONTKEY = NullDefault.IntDefault;
            _chargeContactLinkBaseData.CONTACT = NullDefault.IntDefault;
            _chargeContactLinkBaseData.ISPRIMARY = (string)"N";
            _chargeContactLinkBaseData.MODBY = NullDefault.StringDefault;
            _chargeContactLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _chargeContactLinkBaseData.RESPACCOUNTHOLDERFLAG = (string)"N";
            base.SetDefaultValues();
        }
        #endregion
        #endregion

    }

}
