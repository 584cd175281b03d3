namespace Welririx.Cashiering {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    
    
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ChargeSetupCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.Cashiering.IChargeSetupCollectionBase {
        
        private ChargeSetupBase.ChargeSetupBaseData _chargeSetupBaseData = new ChargeSetupBase.ChargeSetupBaseData();
        
        public ChargeSetupCollectionBase() {
                m_sTableName = "CHARGESETUP";
                this.KeyColumns.Add(new DBRef(m_sTableName, "CHARGETYPE"));
                SetDefaultValues();
        }
        
        public ChargeSetupCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
                m_sTableName = "CHARGESETUP";
                this.KeyColumns.Add(new DBRef(m_sTableName, "CHARGETYPE"));
                SetDefaultValues();
        }
        
        protected override string ChildMoniker {
            get {
                return "Welririx.Cashiering.ChargeSetup";
            }
        }

        public virtual System.Int32 BudgetNumber {
            get {
                if (CanAutoLoad("BGTNO")) {
                    LoadByKey();
                }
                return _chargeSetupBaseData.BGTNO;
            }
            set {
                if (CanAutoLoad("BGTNO")) {
                    LoadByKey();
                }
                bool componentChanged = false;
                if ((_chargeSetupBaseData.BGTNO != value)) {
                    _chargeSetupBaseData.SetDirty("BGTNO");
                    componentChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _chargeSetupBaseData.SetNull("BGTNO");
                    _chargeSetupBaseData.BGTNO = NullDefault.IntDefault;
                }
                else {
                    _chargeSetupBaseData.SetNotNull("BGTNO");
                    _chargeSetupBaseData.BGTNO = value;
                }
                if (componentChanged) {
                    InternalOnPropertyChanged("BGTNO", _chargeSetupBaseData.BGTNO);
                }
            }
        }

        public virtual System.String ChargeGroup {
            get {
                if (CanAutoLoad("CHARGEGROUP")) {
                    LoadByKey();
                }
                return _chargeSetupBaseData.CHARGEGROUP;
            }
            set {
                if (CanAutoLoad("CHARGEGROUP")) {
                    LoadByKey();
                }
                bool componentChanged = false;
                if ((_chargeSetupBaseData.CHARGEGROUP != value)) {
                    _chargeSetupBaseData.SetDirty("CHARGEGROUP");
                    componentChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _chargeSetupBaseData.SetNull("CHARGEGROUP");
                    _chargeSetupBaseData.CHARGEGROUP = NullDefault.StringDefault;
                }
                else {
                    _chargeSetupBaseData.SetNotNull("CHARGEGROUP");
                    _chargeSetupBaseData.CHARGEGROUP = value;
                }
                if (componentChanged) {
                    InternalOnPropertyChanged("CHARGEGROUP", _chargeSetupBaseData.CHARGEGROUP);
                }
            }
        }

        public virtual System.String ChargeType {
            get {
                return _chargeSetupBaseData.CHARGETYPE;
            }
            set {
                bool componentChanged = false;
                bool privateMemberChanged = false;
                if ((_chargeSetupBaseData.CHARGETYPE != value)) {
                    _chargeSetupBaseData.SetDirty("CHARGETYPE");
                    privateMemberChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    componentChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _chargeSetupBaseData.SetNull("CHARGETYPE");
                    _chargeSetupBaseData.CHARGETYPE = NullDefault.StringDefault;
                }
                else {
                    _chargeSetupBaseData.SetNotNull("CHARGETYPE");
                    _chargeSetupBaseData.CHARGETYPE = value;
                }
                if (componentChanged) {
                    NotifyParent();
                }
                if (privateMemberChanged) {
                    InternalOnPropertyChanged("CHARGETYPE", _chargeSetupBaseData.CHARGETYPE);
                }
            }
        }

        public override string SystemLicense {
            get {
                return "Cashiering";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Expert)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _chargeSetupBaseData;
            }
        }

        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                    case "BGTNO":
                        if (CanAutoLoad(name))  {
                            LoadByKey();
                        }
                        result = _chargeSetupBaseData.BGTNO;
                        break;
                    case "CHARGEGROUP":
                        if (CanAutoLoad(name))  {
                            LoadByKey();
                        }
                        result = _chargeSetupBaseData.CHARGEGROUP;
                        break;
                    case "CHARGETYPE":
                        result = _chargeSetupBaseData.CHARGETYPE;
                        break;
                    default:
                        result = base.GetDataValue(name);
                        break;
            }
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ChargeSetupBase.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ChargeSetupBase.GetSchemaTable(out oTable);
        }
        
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                    case "BGTNO":
                        if (CanAutoLoad(name)) {
                            LoadByKey();
                        }
                        if (value is System.Int32) {
                            if (((System.Int32)(value) != _chargeSetupBaseData.BGTNO)) {
                                _chargeSetupBaseData.SetDirty("BGTNO");
                                _chargeSetupBaseData.BGTNO = ((System.Int32)(value));
                                InternalOnPropertyChanged("BGTNO", _chargeSetupBaseData.BGTNO);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _chargeSetupBaseData.SetNull("BGTNO");
                            }
                            else {
                                _chargeSetupBaseData.SetNotNull("BGTNO");
                            }
                        }
                        else {
                            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    case "CHARGEGROUP":
                        if (CanAutoLoad(name)) {
                            LoadByKey();
                        }
                        if (value is System.String) {
                            if (((System.String)(value) != _chargeSetupBaseData.CHARGEGROUP)) {
                                _chargeSetupBaseData.SetDirty("CHARGEGROUP");
                                _chargeSetupBaseData.CHARGEGROUP = ((System.String)(value));
                                InternalOnPropertyChanged("CHARGEGROUP", _chargeSetupBaseData.CHARGEGROUP);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _chargeSetupBaseData.SetNull("CHARGEGROUP");
                            }
                            else {
                                _chargeSetupBaseData.SetNotNull("CHARGEGROUP");
                            }
                        }
                        else {
                            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    case "CHARGETYPE":
                        if (value is System.String) {
                            if (((System.String)(value) != _chargeSetupBaseData.CHARGETYPE)) {
                                _chargeSetupBaseData.SetDirty("CHARGETYPE");
                                IsValid = false;
                                IsLoaded = false;
                                _chargeSetupBaseData.CHARGETYPE = ((System.String)(value));
                                NotifyParent();
                                InternalOnPropertyChanged("CHARGETYPE", _chargeSetupBaseData.CHARGETYPE);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _chargeSetupBaseData.SetNull("CHARGETYPE");
                            }
                            else {
                                _chargeSetupBaseData.SetNotNull("CHARGETYPE");
                            }
                        }
                        else {
                            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    default:
                        result = base.SetDataValue(name, value);
                        break;
            }
            return result;
        }
        
        public override void SetDefaultValues() {
            _chargeSetupBaseData.ACCESSID = 0;
            _chargeSetupBaseData.ADDBY = NullDefault.StringDefault;
            _chargeSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _chargeSetupBaseData.BGTNO = NullDefault.IntDefault;
            _chargeSetupBaseData.CHARGEGROUP = NullDefault.StringDefault;
            _chargeSetupBaseData.CHARGETYPE = NullDefault.StringDefault;
            _chargeSetupBaseData.CHGAMT = NullDefault.DecimalDefault;
            _chargeSetupBaseData.CHGDESC = NullDefault.StringDefault;
            _chargeSetupBaseData.COMMENTS = NullDefault.StringDefault;
            _chargeSetupBaseData.CONVERSIONFORMULAKEY = NullDefault.IntDefault;
            _chargeSetupBaseData.DISPLAYEXTERNAL = "N";
            _chargeSetupBaseData.DISPLAYPAGE = NullDefault.IntDefault;
            _chargeSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _chargeSetupBaseData.ESCROWDEP = "N";
            _chargeSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _chargeSetupBaseData.IDTITLE = NullDefault.StringDefault;
            _chargeSetupBaseData.ISCONTACTREQUIRED = "N";
            _chargeSetupBaseData.MENUIMAGE = NullDefault.StringDefault;
            _chargeSetupBaseData.MODBY = NullDefault.StringDefault;
            _chargeSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _chargeSetupBaseData.OVERALLOWED = "N";
            _chargeSetupBaseData.PAYMENTFORMULA = NullDefault.IntDefault;
            _chargeSetupBaseData.QTYFLAG = "N";
            _chargeSetupBaseData.REVERSALFORMULA = NullDefault.IntDefault;
            _chargeSetupBaseData.SEARCHPAGE = NullDefault.IntDefault;
            _chargeSetupBaseData.TAXFLAG = "N";
            _chargeSetupBaseData.TAXRATE = NullDefault.DoubleDefault;
            _chargeSetupBaseData.TENDERALLOWED = 0;
            _chargeSetupBaseData.UNDERALLOWED = "Y";
            base.SetDefaultValues();
        }
    }
}
