namespace Welririx.Cashiering {
    using Welririx;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;
    using System;
    using System.Runtime.Serialization;
    using System.Threading;
    
    
    /// <summary>
    /// This object represents the properties and methods of a Charge.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ChargeBase : Welririx.Core.Business.Component, Welririx.Cashiering.IChargeBase {
        
        // The strongly-typed data storage class.
        private ChargeBase.ChargeBaseData _chargeBaseData = new ChargeBase.ChargeBaseData();
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Initializes the class.
        /// </summary>
        public ChargeBase() {
            m_sTableName = "CHARGE";
            KeyColumns.Add(new DBRef(m_sTableName, "CHARGEKEY"));
            ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Initializes the class for serialization.
        /// </summary>
        public ChargeBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "CHARGE";
            KeyColumns.Add(new DBRef(m_sTableName, "CHARGEKEY"));
            ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));
            SetDefaultValues();
        }
        
        /// <remarks>
        /// Summary Description :
        /// Filtering Description : select charge contact link
        /// </remarks>
        public virtual IChargeContactLinkCollection ChargeContacts {
            get {
                IComponent results;
                Result result = GetChild("Welririx.Cashiering.ChargeContactLinkCollection", "ChargeContacts", out results);
                if ((result[0].Code == ResultConstants.NullRecordWasReturned)) {
                    ((IChargeContactLinkCollectionBase)(IChargeContactLinkCollection)(results)).Charge = _chargeBaseData.CHARGEKEY;
                }
                return ((IChargeContactLinkCollection)(results));
            }
        }
        
        public virtual System.DateTime ChargedDateTime {
            get {
                if (CanAutoLoad("CHGDTTM")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGDTTM;
            }
            set {
                if (CanAutoLoad("CHGDTTM")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGDTTM != value)) {
                    _chargeBaseData.SetDirty("CHGDTTM");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGDTTM");
                    _chargeBaseData.CHGDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGDTTM");
                    _chargeBaseData.CHGDTTM = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGDTTM", _chargeBaseData.CHGDTTM);
                }
            }
        }
        
        public virtual string ChargeDetails {
            get {
                if (CanAutoLoad("CHARGEDETAILS")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHARGEDETAILS;
            }
            set {
                if (CanAutoLoad("CHARGEDETAILS")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHARGEDETAILS != value)) {
                    _chargeBaseData.SetDirty("CHARGEDETAILS");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHARGEDETAILS");
                    _chargeBaseData.CHARGEDETAILS = NullDefault.StringDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHARGEDETAILS");
                    _chargeBaseData.CHARGEDETAILS = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHARGEDETAILS", _chargeBaseData.CHARGEDETAILS);
                }
            }
        }
        
        public virtual string ChargeID {
            get {
                if (CanAutoLoad("CHGID")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGID;
            }
            set {
                if (CanAutoLoad("CHGID")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGID != value)) {
                    _chargeBaseData.SetDirty("CHGID");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGID");
                    _chargeBaseData.CHGID = NullDefault.StringDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGID");
                    _chargeBaseData.CHGID = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGID", _chargeBaseData.CHGID);
                }
            }
        }
        
        /// <summary>
        /// Numeric key for a charge-a numeric representation of the charge ID.
        /// </summary>
        public virtual int ChargeKey {
            get {
                return _chargeBaseData.CHARGEKEY;
            }
            set {
                bool changed = false;
                bool keyChanged = false;
                if ((_chargeBaseData.CHARGEKEY != value)) {
                    _chargeBaseData.SetDirty("CHARGEKEY");
                    keyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHARGEKEY");
                    _chargeBaseData.CHARGEKEY = NullDefault.IntDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHARGEKEY");
                    _chargeBaseData.CHARGEKEY = value;
                }
                if (changed) {
                    this.NotifyParent();
                }
                if (keyChanged) {
                    this.InternalOnPropertyChanged("CHARGEKEY", _chargeBaseData.CHARGEKEY);
                }
            }
        }
        
        /// <summary>
        /// Represents the typical details of a charge.
        /// </summary>
        public virtual IChargeSetup ChargeSetup {
            get {
                if (CanAutoLoad("CHARGESETUP")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent retComponent = null;
                if ((_chargeBaseData.CHARGESETUP == NullDefault.StringDefault)) {
                    _chargeBaseData.CHARGESETUP = " ";
                    _chargeBaseData.SetNotNull("CHARGESETUP");
                }
                result = this.GetChild("Welririx.Cashiering.ChargeSetup", "ChargeSetup", ref retComponent, true);
                if (((result[0].Code == ResultConstants.NullRecordWasReturned) && !(retComponent == null))) {
                    ((IChargeSetupBase)(((IChargeSetup)(retComponent)))).ChargeType = _chargeBaseData.CHARGESETUP;
                }
                else if (!(retComponent == null)) {
                    _chargeBaseData.CHARGESETUP = ((IChargeSetupBase)(retComponent)).ChargeType;
                    this.InternalOnPropertyChanged("CHARGESETUP", _chargeBaseData.CHARGESETUP);
                }
                return ((IChargeSetup)(retComponent));
            }
            set {
                if (CanAutoLoad("CHARGESETUP")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (((value == null) 
                            && (_chargeBaseData.CHARGESETUP != NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_chargeBaseData.CHARGESETUP != ((IChargeSetupBase)(value)).ChargeType))) {
                    _chargeBaseData.SetDirty("CHARGESETUP");
                    changed = true;
                }
                if ((value == null) || (((IChargeSetupBase)(value)).ChargeType == "")) {
                    this.RemoveChild("Welririx.Cashiering.ChargeSetup", "ChargeSetup");
                    _chargeBaseData.CHARGESETUP = " ";
                }
                else {
                    this.SetChild("Welririx.Cashiering.ChargeSetup", "ChargeSetup", value);
                    _chargeBaseData.CHARGESETUP = ((IChargeSetupBase)(value)).ChargeType;
                }
                _chargeBaseData.SetNotNull("CHARGESETUP");
                if (changed) {
                    this.InternalOnPropertyChanged("CHARGESETUP", _chargeBaseData.CHARGESETUP);
                }
            }
        }
        
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.COMMENTS != value)) {
                    _chargeBaseData.SetDirty("COMMENTS");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("COMMENTS");
                    _chargeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("COMMENTS");
                    _chargeBaseData.COMMENTS = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("COMMENTS", _chargeBaseData.COMMENTS);
                }
            }
        }
        
        public virtual IContact Contact {
            get {
                if (CanAutoLoad("CONTID")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent retComponent = null;
                if ((_chargeBaseData.CONTID == NullDefault.IntDefault)) {
                    _chargeBaseData.CONTID = ((int)(1));
                    _chargeBaseData.SetNotNull("CONTID");
                }
                result = this.GetChild("Welririx.Resources.Contact", "Contact", ref retComponent, true);
                if (((result[0].Code == ResultConstants.NullRecordWasReturned) && !(retComponent == null))) {
                    ((IContactBase)(((IContact)(retComponent)))).ContactKey = _chargeBaseData.CONTID;
                }
                else if (!(retComponent == null)) {
                    _chargeBaseData.CONTID = ((IContactBase)(retComponent)).ContactKey;
                    this.InternalOnPropertyChanged("CONTID", _chargeBaseData.CONTID);
                }
                return ((IContact)(retComponent));
            }
            set {
                if (CanAutoLoad("CONTID")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (((value == null) 
                            && (_chargeBaseData.CONTID != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_chargeBaseData.CONTID != ((IContactBase)(value)).ContactKey))) {
                    _chargeBaseData.SetDirty("CONTID");
                    changed = true;
                }
                if ((value == null) || (((IContactBase)(value)).ContactKey == 0)) {
                    this.RemoveChild("Welririx.Resources.Contact", "Contact");
                    _chargeBaseData.CONTID = ((int)(1));
                }
                else {
                    this.SetChild("Welririx.Resources.Contact", "Contact", value);
                    _chargeBaseData.CONTID = ((IContactBase)(value)).ContactKey;
                }
                _chargeBaseData.SetNotNull("CONTID");
                if (changed) {
                    this.InternalOnPropertyChanged("CONTID", _chargeBaseData.CONTID);
                }
            }
        }
        
        public virtual IExternalCharge ExternalCharge {
            get {
                if (CanAutoLoad("EXTCHGKEY")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent retComponent = null;
                if ((_chargeBaseData.EXTCHGKEY == NullDefault.IntDefault)) {
                    _chargeBaseData.EXTCHGKEY = ((int)(1));
                    _chargeBaseData.SetNotNull("EXTCHGKEY");
                }
                result = this.GetChild("Welririx.Cashiering.ExternalCharge", "ExternalCharge", ref retComponent, true);
                if (((result[0].Code == ResultConstants.NullRecordWasReturned) && !(retComponent == null))) {
                    ((IExternalChargeBase)(((IExternalCharge)(retComponent)))).ExternalChargeKey = _chargeBaseData.EXTCHGKEY;
                }
                else if (!(retComponent == null)) {
                    _chargeBaseData.EXTCHGKEY = ((IExternalChargeBase)(retComponent)).ExternalChargeKey;
                    this.InternalOnPropertyChanged("EXTCHGKEY", _chargeBaseData.EXTCHGKEY);
                }
                return ((IExternalCharge)(retComponent));
            }
            set {
                if (CanAutoLoad("EXTCHGKEY")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (((value == null) 
                            && (_chargeBaseData.EXTCHGKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_chargeBaseData.EXTCHGKEY != ((IExternalChargeBase)(value)).ExternalChargeKey))) {
                    _chargeBaseData.SetDirty("EXTCHGKEY");
                    changed = true;
                }
                if ((value == null) || (((IExternalChargeBase)(value)).ExternalChargeKey == 0)) {
                    this.RemoveChild("Welririx.Cashiering.ExternalCharge", "ExternalCharge");
                    _chargeBaseData.EXTCHGKEY = ((int)(1));
                }
                else {
                    this.SetChild("Welririx.Cashiering.ExternalCharge", "ExternalCharge", value);
                    _chargeBaseData.EXTCHGKEY = ((IExternalChargeBase)(value)).ExternalChargeKey;
                }
                _chargeBaseData.SetNotNull("EXTCHGKEY");
                if (changed) {
                    this.InternalOnPropertyChanged("EXTCHGKEY", _chargeBaseData.EXTCHGKEY);
                }
            }
        }
        
        public virtual IInternalCharge InternalCharge {
            get {
                if (CanAutoLoad("INTERNALCHARGE")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent retComponent = null;
                if ((_chargeBaseData.INTERNALCHARGE == NullDefault.IntDefault)) {
                    _chargeBaseData.INTERNALCHARGE = ((int)(1));
                    _chargeBaseData.SetNotNull("INTERNALCHARGE");
                }
                result = this.GetChild("Welririx.Cashiering.InternalCharge", "InternalCharge", ref retComponent, true);
                if (((result[0].Code == ResultConstants.NullRecordWasReturned) && !(retComponent == null))) {
                    ((IInternalChargeBase)(((IInternalCharge)(retComponent)))).InternalChargesKey = _chargeBaseData.INTERNALCHARGE;
                }
                else if (!(retComponent == null)) {
                    _chargeBaseData.INTERNALCHARGE = ((IInternalChargeBase)(retComponent)).InternalChargesKey;
                    this.InternalOnPropertyChanged("INTERNALCHARGE", _chargeBaseData.INTERNALCHARGE);
                }
                return ((IInternalCharge)(retComponent));
            }
            set {
                if (CanAutoLoad("INTERNALCHARGE")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (((value == null) 
                            && (_chargeBaseData.INTERNALCHARGE != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_chargeBaseData.INTERNALCHARGE != ((IInternalChargeBase)(value)).InternalChargesKey))) {
                    _chargeBaseData.SetDirty("INTERNALCHARGE");
                    changed = true;
                }
                if ((value == null) || (((IInternalChargeBase)(value)).InternalChargesKey == 0)) {
                    this.RemoveChild("Welririx.Cashiering.InternalCharge", "InternalCharge");
                    _chargeBaseData.INTERNALCHARGE = ((int)(1));
                }
                else {
                    this.SetChild("Welririx.Cashiering.InternalCharge", "InternalCharge", value);
                    _chargeBaseData.INTERNALCHARGE = ((IInternalChargeBase)(value)).InternalChargesKey;
                }
                _chargeBaseData.SetNotNull("INTERNALCHARGE");
                if (changed) {
                    this.InternalOnPropertyChanged("INTERNALCHARGE", _chargeBaseData.INTERNALCHARGE);
                }
            }
        }
        
        public virtual decimal PaymentAmount {
            get {
                if (CanAutoLoad("PAYAMT")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.PAYAMT;
            }
            set {
                if (CanAutoLoad("PAYAMT")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.PAYAMT != value)) {
                    _chargeBaseData.SetDirty("PAYAMT");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("PAYAMT");
                    _chargeBaseData.PAYAMT = NullDefault.DecimalDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("PAYAMT");
                    _chargeBaseData.PAYAMT = System.Math.Round(value, 4);
                }
                if (changed) {
                    this.InternalOnPropertyChanged("PAYAMT", _chargeBaseData.PAYAMT);
                }
            }
        }
        
        public virtual int PaymentOrder {
            get {
                if (CanAutoLoad("PAYORDER")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.PAYORDER;
            }
            set {
                if (CanAutoLoad("PAYORDER")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.PAYORDER != value)) {
                    _chargeBaseData.SetDirty("PAYORDER");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("PAYORDER");
                    _chargeBaseData.PAYORDER = NullDefault.IntDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("PAYORDER");
                    _chargeBaseData.PAYORDER = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("PAYORDER", _chargeBaseData.PAYORDER);
                }
            }
        }
        
        public virtual double Quantity {
            get {
                if (CanAutoLoad("CHGQTY")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGQTY;
            }
            set {
                if (CanAutoLoad("CHGQTY")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGQTY != value)) {
                    _chargeBaseData.SetDirty("CHGQTY");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGQTY");
                    _chargeBaseData.CHGQTY = NullDefault.DoubleDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGQTY");
                    _chargeBaseData.CHGQTY = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGQTY", _chargeBaseData.CHGQTY);
                }
            }
        }
        
        /// <remarks>
        /// Summary Description :
        /// The transaction in the register and the charge were charged in are linked.
        /// </remarks>
        public virtual IRegisterTransaction RegisterTransaction {
            get {
                if (CanAutoLoad("REGTRANNO")) {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent retComponent = null;
                if ((_chargeBaseData.REGTRANNO == NullDefault.IntDefault)) {
                    _chargeBaseData.REGTRANNO = ((int)(1));
                    _chargeBaseData.SetNotNull("REGTRANNO");
                }
                result = this.GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref retComponent, true);
                if (((result[0].Code == ResultConstants.NullRecordWasReturned) && !(retComponent == null))) {
                    ((IRegisterTransactionBase)(((IRegisterTransaction)(retComponent)))).RegisterTransactionNumber = _chargeBaseData.REGTRANNO;
                }
                else if (!(retComponent == null)) {
                    _chargeBaseData.REGTRANNO = ((IRegisterTransactionBase)(retComponent)).RegisterTransactionNumber;
                    this.InternalOnPropertyChanged("REGTRANNO", _chargeBaseData.REGTRANNO);
                }
                return ((IRegisterTransaction)(retComponent));
            }
            set {
                if (CanAutoLoad("REGTRANNO")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if (((value == null) 
                            && (_chargeBaseData.REGTRANNO != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_chargeBaseData.REGTRANNO != ((IRegisterTransactionBase)(value)).RegisterTransactionNumber))) {
                    _chargeBaseData.SetDirty("REGTRANNO");
                    changed = true;
                }
                if ((value == null) || (((IRegisterTransactionBase)(value)).RegisterTransactionNumber == 0)) {
                    this.RemoveChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction");
                    _chargeBaseData.REGTRANNO = ((int)(1));
                }
                else {
                    this.SetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", value);
                    _chargeBaseData.REGTRANNO = ((IRegisterTransactionBase)(value)).RegisterTransactionNumber;
                }
                _chargeBaseData.SetNotNull("REGTRANNO");
                if (changed) {
                    this.InternalOnPropertyChanged("REGTRANNO", _chargeBaseData.REGTRANNO);
                }
            }
        }
        
        public virtual string Status {
            get {
                if (CanAutoLoad("STATUS")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.STATUS;
            }
            set {
                if (CanAutoLoad("STATUS")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.STATUS != value)) {
                    _chargeBaseData.SetDirty("STATUS");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("STATUS");
                    _chargeBaseData.STATUS = NullDefault.StringDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("STATUS");
                    _chargeBaseData.STATUS = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("STATUS", _chargeBaseData.STATUS);
                }
            }
        }
        
        public virtual decimal Subtotal {
            get {
                if (CanAutoLoad("CHGSUBTOT")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGSUBTOT;
            }
            set {
                if (CanAutoLoad("CHGSUBTOT")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGSUBTOT != value)) {
                    _chargeBaseData.SetDirty("CHGSUBTOT");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGSUBTOT");
                    _chargeBaseData.CHGSUBTOT = NullDefault.DecimalDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGSUBTOT");
                    _chargeBaseData.CHGSUBTOT = System.Math.Round(value, 4);
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGSUBTOT", _chargeBaseData.CHGSUBTOT);
                }
            }
        }
        
        public virtual decimal Tax {
            get {
                if (CanAutoLoad("CHGTAX")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGTAX;
            }
            set {
                if (CanAutoLoad("CHGTAX")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGTAX != value)) {
                    _chargeBaseData.SetDirty("CHGTAX");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGTAX");
                    _chargeBaseData.CHGTAX = NullDefault.DecimalDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGTAX");
                    _chargeBaseData.CHGTAX = System.Math.Round(value, 4);
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGTAX", _chargeBaseData.CHGTAX);
                }
            }
        }
        
        public virtual double TaxRate {
            get {
                if (CanAutoLoad("CHGTAXRATE")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGTAXRATE;
            }
            set {
                if (CanAutoLoad("CHGTAXRATE")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGTAXRATE != value)) {
                    _chargeBaseData.SetDirty("CHGTAXRATE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGTAXRATE");
                    _chargeBaseData.CHGTAXRATE = NullDefault.DoubleDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGTAXRATE");
                    _chargeBaseData.CHGTAXRATE = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGTAXRATE", _chargeBaseData.CHGTAXRATE);
                }
            }
        }
        
        public virtual short TenderType {
            get {
                if (CanAutoLoad("TENDERTYPE")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.TENDERTYPE;
            }
            set {
                if (CanAutoLoad("TENDERTYPE")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.TENDERTYPE != value)) {
                    _chargeBaseData.SetDirty("TENDERTYPE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("TENDERTYPE");
                    _chargeBaseData.TENDERTYPE = NullDefault.ShortDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("TENDERTYPE");
                    _chargeBaseData.TENDERTYPE = value;
                }
                if (changed) {
                    this.InternalOnPropertyChanged("TENDERTYPE", _chargeBaseData.TENDERTYPE);
                }
            }
        }
        
        public virtual decimal Total {
            get {
                if (CanAutoLoad("CHGTOT")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGTOT;
            }
            set {
                if (CanAutoLoad("CHGTOT")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGTOT != value)) {
                    _chargeBaseData.SetDirty("CHGTOT");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGTOT");
                    _chargeBaseData.CHGTOT = NullDefault.DecimalDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGTOT");
                    _chargeBaseData.CHGTOT = System.Math.Round(value, 4);
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGTOT", _chargeBaseData.CHGTOT);
                }
            }
        }
        
        public virtual decimal UnitPrice {
            get {
                if (CanAutoLoad("CHGUNITPRC")) {
                    this.LoadByKey();
                }
                return _chargeBaseData.CHGUNITPRC;
            }
            set {
                if (CanAutoLoad("CHGUNITPRC")) {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((_chargeBaseData.CHGUNITPRC != value)) {
                    _chargeBaseData.SetDirty("CHGUNITPRC");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _chargeBaseData.SetNull("CHGUNITPRC");
                    _chargeBaseData.CHGUNITPRC = NullDefault.DecimalDefault;
                }
                else {
                    _chargeBaseData.SetNotNull("CHGUNITPRC");
                    _chargeBaseData.CHGUNITPRC = System.Math.Round(value, 4);
                }
                if (changed) {
                    this.InternalOnPropertyChanged("CHGUNITPRC", _chargeBaseData.CHGUNITPRC);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "Cashiering";
            }
        }
        
        /// <summary>
        /// Checks that the charge setup and the register transaction are present.
        /// </summary>
        protected override Result CheckAllRequired() {
            Result rslt = Result.Success;
            Result childResult = Result.Success;
            rslt = base.CheckAllRequired();
            if ((this.ChargeSetup != null)) {
                childResult = ((IComponent)(this.ChargeSetup)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.ChargeSetup)).IsNullRec || this.IsNull("CHARGESETUP")) 
                        || (!(childResult.IsSuccess))) {
                rslt = rslt.Add(childResult);
                rslt = rslt.Add(new Result(ResultConstants.ComponentErrorRequired, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "ChargeSetup",
                                "Charge"})));
            }
            if ((this.RegisterTransaction != null)) {
                childResult = ((IComponent)(this.RegisterTransaction)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.RegisterTransaction)).IsNullRec || this.IsNull("REGTRANNO")) 
                        || (!(childResult.IsSuccess))) {
                rslt = rslt.Add(childResult);
                rslt = rslt.Add(new Result(ResultConstants.ComponentErrorRequired, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "RegisterTransaction",
                                "Charge"})));
            }
            return rslt;
        }
        
        /// <summary>
        /// The tests in this method are used to check the integrity of the data
        /// properties that this component may contain. In this context, integrity refers 
        /// to a referential integrity issue meaning, that this component checks the 
        /// validity of its child components.  
        /// </summary>
        /// <returns>
        /// A collection of Result objects that indicate whether or not the check succeeded.
        /// </returns>
        protected override Result CheckChildrenInDatabase() {
            Result rslt = Result.Success;
            Result childResult = Result.Success;
            rslt = base.CheckChildrenInDatabase();
            if ((this.ChargeSetup != null)) {
                childResult = ((IComponent)(this.ChargeSetup)).CheckInDatabase();
                if (!(childResult.IsSuccess)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorInvalidRecord, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ChargeSetup"})));
                    rslt = rslt.Add(childResult);
                }
                else if (this.IsDirty("CHARGESETUP") 
                            && ((!((IComponent)(this.ChargeSetup)).IsEffective) 
                            && ((IReadOnlyComponent)(this.ChargeSetup)).IsLoaded)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "ChargeSetup"})));
                }
                else {
                    this.ChargeSetup = this.ChargeSetup;
                }
            }
            if ((this.Contact != null)) {
                childResult = ((IComponent)(this.Contact)).CheckInDatabase();
                if (!(childResult.IsSuccess)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorInvalidRecord, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "Contact"})));
                    rslt = rslt.Add(childResult);
                }
                else if (this.IsDirty("CONTID") 
                            && ((!((IComponent)(this.Contact)).IsEffective) 
                            && ((IReadOnlyComponent)(this.Contact)).IsLoaded)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "Contact"})));
                }
                else {
                    this.Contact = this.Contact;
                }
            }
            if ((this.ExternalCharge != null)) {
                childResult = ((IComponent)(this.ExternalCharge)).CheckInDatabase();
                if (!(childResult.IsSuccess)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorInvalidRecord, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ExternalCharge"})));
                    rslt = rslt.Add(childResult);
                }
                else if (this.IsDirty("EXTCHGKEY") 
                            && ((!((IComponent)(this.ExternalCharge)).IsEffective) 
                            && ((IReadOnlyComponent)(this.ExternalCharge)).IsLoaded)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "ExternalCharge"})));
                }
                else {
                    this.ExternalCharge = this.ExternalCharge;
                }
            }
            if ((this.InternalCharge != null)) {
                childResult = ((IComponent)(this.InternalCharge)).CheckInDatabase();
                if (!(childResult.IsSuccess)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorInvalidRecord, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "InternalCharge"})));
                    rslt = rslt.Add(childResult);
                }
                else if (this.IsDirty("INTERNALCHARGE") 
                            && ((!((IComponent)(this.InternalCharge)).IsEffective) 
                            && ((IReadOnlyComponent)(this.InternalCharge)).IsLoaded)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "InternalCharge"})));
                }
                else {
                    this.InternalCharge = this.InternalCharge;
                }
            }
            if ((this.RegisterTransaction != null)) {
                childResult = ((IComponent)(this.RegisterTransaction)).CheckInDatabase();
                if (!(childResult.IsSuccess)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorInvalidRecord, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "RegisterTransaction"})));
                    rslt = rslt.Add(childResult);
                }
                else if (this.IsDirty("REGTRANNO") 
                            && ((!((IComponent)(this.RegisterTransaction)).IsEffective) 
                            && ((IReadOnlyComponent)(this.RegisterTransaction)).IsLoaded)) {
                    rslt = rslt.Add(new Result(ResultConstants.ComponentErrorNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "RegisterTransaction"})));
                }
                else {
                    this.RegisterTransaction = this.RegisterTransaction;
                }
            }
            return rslt;
        }
        
        public override object GetDataValue(string name) {
            object returnObject = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.ADDDTTM;
                    break;
                case "CHARGEDETAILS":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHARGEDETAILS;
                    break;
                case "CHARGEKEY":
                    returnObject = _chargeBaseData.CHARGEKEY;
                    break;
                case "CHARGESETUP":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHARGESETUP;
                    break;
                case "CHGDTTM":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGDTTM;
                    break;
                case "CHGID":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGID;
                    break;
                case "CHGQTY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGQTY;
                    break;
                case "CHGSUBTOT":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGSUBTOT;
                    break;
                case "CHGTAX":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGTAX;
                    break;
                case "CHGTAXRATE":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGTAXRATE;
                    break;
                case "CHGTOT":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGTOT;
                    break;
                case "CHGUNITPRC":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CHGUNITPRC;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    returnObject = _chargeBaseData.COMMENTS_SEARCH;
                    break;
                case "CONTID":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.CONTID;
                    break;
                case "EXTCHGKEY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.EXTCHGKEY;
                    break;
                case "INTERNALCHARGE":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.INTERNALCHARGE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.MODDTTM;
                    break;
                case "PAYAMT":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.PAYAMT;
                    break;
                case "PAYORDER":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.PAYORDER;
                    break;
                case "REGTRANNO":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.REGTRANNO;
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.STATUS;
                    break;
                case "TENDERTYPE":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnObject = _chargeBaseData.TENDERTYPE;
                    break;
                default:
                    returnObject = base.GetDataValue(name);
                    break;
            }
            return returnObject;
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.NotVisible)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _chargeBaseData;
            }
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_CHARGE_CHGTYPE1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_CHARGE_CHGTYPE";
                oRel.FromProdFamAndTable = "Cashiering.CHARGE";
                oRel.FromKey = "CHARGESETUP";
                oRel.ToProdFamAndTable = "Cashiering.CHARGESETUP";
                oRel.ToKey = "CHARGETYPE";
                oRel.CommonID = "ChargeType";
                oFKRelationships.Add("FK_CHARGE_CHGTYPE1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_CHARGE_CONTID1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_CHARGE_CONTID";
                oRel.FromProdFamAndTable = "Cashiering.CHARGE";
                oRel.FromKey = "CONTID";
                oRel.ToProdFamAndTable = "Resources.CONTACT";
                oRel.ToKey = "CNTCTKEY";
                oRel.CommonID = "ChargeContID";
                oFKRelationships.Add("FK_CHARGE_CONTID1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_CHARGE_EXTCHG1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_CHARGE_EXTCHG";
                oRel.FromProdFamAndTable = "Cashiering.CHARGE";
                oRel.FromKey = "EXTCHGKEY";
                oRel.ToProdFamAndTable = "Cashiering.EXTERNALCHARGE";
                oRel.ToKey = "EXTCHGKEY";
                oRel.CommonID = "ChargeExtChg";
                oFKRelationships.Add("FK_CHARGE_EXTCHG1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_CHARGE_INT1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_CHARGE_INT";
                oRel.FromProdFamAndTable = "Cashiering.CHARGE";
                oRel.FromKey = "INTERNALCHARGE";
                oRel.ToProdFamAndTable = "Cashiering.INTERNALCHARGE";
                oRel.ToKey = "INTERNALCHARGESKEY";
                oRel.CommonID = "ChargeInt";
                oFKRelationships.Add("FK_CHARGE_INT1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_CHARGE_REGTRANNO1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_CHARGE_REGTRANNO";
                oRel.FromProdFamAndTable = "Cashiering.CHARGE";
                oRel.FromKey = "REGTRANNO";
                oRel.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
                oRel.ToKey = "REGTRANNO";
                oRel.CommonID = "Charges";
                oFKRelationships.Add("FK_CHARGE_REGTRANNO1", oRel);
            }
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockTaken);
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "CHARGE";
                        oTable.Owner = "Cashiering";
                        oTable.CommonID = "Charge";
                        oTable.ProductFamily = "Cashiering";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Cashiering.Charge";
                        oTable.TableType = TableType.Transaction;
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "ADDBY";
                            col.CommonID = "AddedBy";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(30));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "ADDDTTM";
                            col.CommonID = "AddedDateTime";
                            col.DataType = "T";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "GETDATE()";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGDTTM";
                            col.CommonID = "ChargedDateTime";
                            col.DataType = "T";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGDTTM", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHARGEDETAILS";
                            col.CommonID = "ChargeDetails";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(300));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHARGEDETAILS", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGID";
                            col.CommonID = "ChargeID";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(24));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGID", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHARGEKEY";
                            col.CommonID = "ChargeKey";
                            col.DataType = "I";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            col.Key = "PRIMARY";
                            col.RefTable = "ZEQ_CHARGE";
                            oTable.PrimaryKeyColl.Add("CHARGEKEY");
                            oTable.Columns.Add("CHARGEKEY", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHARGESETUP";
                            col.CommonID = "ChargeSetup";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(20));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = " ";
                            col.HasCheckConstraint = false;
                            col.FKey = "Cashiering.CHARGESETUP";
                            col.FKeyAsCommonID = "Cashiering.ChargeSetup";
                            col.FKeyColName = "CHARGETYPE";
                            oTable.Columns.Add("CHARGESETUP", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "COMMENTS";
                            col.CommonID = "Comments";
                            col.DataType = "L";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "COMMENTS_SEARCH";
                            col.CommonID = "";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(2000));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS_SEARCH", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CONTID";
                            col.CommonID = "Contact";
                            col.DataType = "I";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "1";
                            col.HasCheckConstraint = false;
                            col.FKey = "Resources.CONTACT";
                            col.FKeyAsCommonID = "Resources.Contact";
                            col.FKeyColName = "CNTCTKEY";
                            oTable.Columns.Add("CONTID", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "EXTCHGKEY";
                            col.CommonID = "ExternalCharge";
                            col.DataType = "I";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "1";
                            col.HasCheckConstraint = false;
                            col.FKey = "Cashiering.EXTERNALCHARGE";
                            col.FKeyAsCommonID = "Cashiering.ExternalCharge";
                            col.FKeyColName = "EXTCHGKEY";
                            oTable.Columns.Add("EXTCHGKEY", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "INTERNALCHARGE";
                            col.CommonID = "InternalCharge";
                            col.DataType = "I";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "1";
                            col.HasCheckConstraint = false;
                            col.FKey = "Cashiering.INTERNALCHARGE";
                            col.FKeyAsCommonID = "Cashiering.InternalCharge";
                            col.FKeyColName = "INTERNALCHARGESKEY";
                            oTable.Columns.Add("INTERNALCHARGE", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "MODBY";
                            col.CommonID = "LastModifiedBy";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(30));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "MODDTTM";
                            col.CommonID = "LastModifiedDateTime";
                            col.DataType = "T";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "PAYAMT";
                            col.CommonID = "PaymentAmount";
                            col.DataType = "C";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("PAYAMT", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "PAYORDER";
                            col.CommonID = "PaymentOrder";
                            col.DataType = "I";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "0";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("PAYORDER", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGQTY";
                            col.CommonID = "Quantity";
                            col.DataType = "F";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGQTY", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "REGTRANNO";
                            col.CommonID = "RegisterTransaction";
                            col.DataType = "I";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "1";
                            col.HasCheckConstraint = false;
                            col.FKey = "Cashiering.REGISTERTRANSACTION";
                            col.FKeyAsCommonID = "Cashiering.RegisterTransaction";
                            col.FKeyColName = "REGTRANNO";
                            oTable.Columns.Add("REGTRANNO", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "STATUS";
                            col.CommonID = "Status";
                            col.DataType = "V";
                            col.ParentObject = oTable;
                            col.Length = ((short)(1));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("STATUS", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGSUBTOT";
                            col.CommonID = "Subtotal";
                            col.DataType = "C";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGSUBTOT", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGTAX";
                            col.CommonID = "Tax";
                            col.DataType = "C";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGTAX", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGTAXRATE";
                            col.CommonID = "TaxRate";
                            col.DataType = "F";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGTAXRATE", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "TENDERTYPE";
                            col.CommonID = "TenderType";
                            col.DataType = "S";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "0";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("TENDERTYPE", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGTOT";
                            col.CommonID = "Total";
                            col.DataType = "C";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGTOT", col);
                        }
                        {
                            SchemaColumn col = new SchemaColumn();
                            col.Name = "CHGUNITPRC";
                            col.CommonID = "UnitPrice";
                            col.DataType = "C";
                            col.ParentObject = oTable;
                            col.Length = ((short)(0));
                            col.UseSearchOrder = ((short)(0));
                            col.ShowSearchOrder = ((short)(0));
                            col.DefaultValue = "";
                            col.HasCheckConstraint = false;
                            oTable.Columns.Add("CHGUNITPRC", col);
                        }
                        m_SchemaTable = oTable;
                    }
                }
                finally {
                    if (lockTaken) System.Threading.Monitor.Exit(m_SchemaTableSync);
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("ChargeContacts") == 0)) {
                return "Cashiering.ChargeContactLink";
            }
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.ADDBY)) {
                            _chargeBaseData.SetDirty("ADDBY");
                            _chargeBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", _chargeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("ADDBY");
                        }
                        else {
                            _chargeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _chargeBaseData.ADDDTTM)) {
                            _chargeBaseData.SetDirty("ADDDTTM");
                            _chargeBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", _chargeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _chargeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHARGEDETAILS":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.CHARGEDETAILS)) {
                            _chargeBaseData.SetDirty("CHARGEDETAILS");
                            _chargeBaseData.CHARGEDETAILS = ((string)(value));
                            this.InternalOnPropertyChanged("CHARGEDETAILS", _chargeBaseData.CHARGEDETAILS);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHARGEDETAILS");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHARGEDETAILS");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHARGEKEY":
                    if ((value is int)) {
                        if (((int)(value) != _chargeBaseData.CHARGEKEY)) {
                            _chargeBaseData.SetDirty("CHARGEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _chargeBaseData.CHARGEKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CHARGEKEY", _chargeBaseData.CHARGEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHARGEKEY");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHARGEKEY");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHARGESETUP":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.CHARGESETUP)) {
                            _chargeBaseData.SetDirty("CHARGESETUP");
                            _chargeBaseData.CHARGESETUP = ((string)(value));
                            this.InternalOnPropertyChanged("CHARGESETUP", _chargeBaseData.CHARGESETUP);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHARGESETUP");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHARGESETUP");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGDTTM":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _chargeBaseData.CHGDTTM)) {
                            _chargeBaseData.SetDirty("CHGDTTM");
                            _chargeBaseData.CHGDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("CHGDTTM", _chargeBaseData.CHGDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGDTTM");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGDTTM");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGID":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.CHGID)) {
                            _chargeBaseData.SetDirty("CHGID");
                            _chargeBaseData.CHGID = ((string)(value));
                            this.InternalOnPropertyChanged("CHGID", _chargeBaseData.CHGID);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGID");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGID");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGQTY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is double)) {
                        if (((double)(value) != _chargeBaseData.CHGQTY)) {
                            _chargeBaseData.SetDirty("CHGQTY");
                            _chargeBaseData.CHGQTY = ((double)(value));
                            this.InternalOnPropertyChanged("CHGQTY", _chargeBaseData.CHGQTY);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGQTY");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGQTY");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Double",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGSUBTOT":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal)) {
                        if (((decimal)(value) != _chargeBaseData.CHGSUBTOT)) {
                            _chargeBaseData.SetDirty("CHGSUBTOT");
                            _chargeBaseData.CHGSUBTOT = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("CHGSUBTOT", _chargeBaseData.CHGSUBTOT);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGSUBTOT");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGSUBTOT");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGTAX":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal)) {
                        if (((decimal)(value) != _chargeBaseData.CHGTAX)) {
                            _chargeBaseData.SetDirty("CHGTAX");
                            _chargeBaseData.CHGTAX = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("CHGTAX", _chargeBaseData.CHGTAX);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGTAX");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGTAX");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGTAXRATE":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is double)) {
                        if (((double)(value) != _chargeBaseData.CHGTAXRATE)) {
                            _chargeBaseData.SetDirty("CHGTAXRATE");
                            _chargeBaseData.CHGTAXRATE = ((double)(value));
                            this.InternalOnPropertyChanged("CHGTAXRATE", _chargeBaseData.CHGTAXRATE);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGTAXRATE");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGTAXRATE");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Double",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGTOT":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal)) {
                        if (((decimal)(value) != _chargeBaseData.CHGTOT)) {
                            _chargeBaseData.SetDirty("CHGTOT");
                            _chargeBaseData.CHGTOT = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("CHGTOT", _chargeBaseData.CHGTOT);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGTOT");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGTOT");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CHGUNITPRC":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal)) {
                        if (((decimal)(value) != _chargeBaseData.CHGUNITPRC)) {
                            _chargeBaseData.SetDirty("CHGUNITPRC");
                            _chargeBaseData.CHGUNITPRC = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("CHGUNITPRC", _chargeBaseData.CHGUNITPRC);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CHGUNITPRC");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CHGUNITPRC");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.COMMENTS)) {
                            _chargeBaseData.SetDirty("COMMENTS");
                            _chargeBaseData.COMMENTS = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", _chargeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _chargeBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.COMMENTS_SEARCH)) {
                            _chargeBaseData.SetDirty("COMMENTS_SEARCH");
                            _chargeBaseData.COMMENTS_SEARCH = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", _chargeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            _chargeBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CONTID":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _chargeBaseData.CONTID)) {
                            _chargeBaseData.SetDirty("CONTID");
                            _chargeBaseData.CONTID = ((int)(value));
                            this.InternalOnPropertyChanged("CONTID", _chargeBaseData.CONTID);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("CONTID");
                        }
                        else {
                            _chargeBaseData.SetNotNull("CONTID");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "EXTCHGKEY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _chargeBaseData.EXTCHGKEY)) {
                            _chargeBaseData.SetDirty("EXTCHGKEY");
                            _chargeBaseData.EXTCHGKEY = ((int)(value));
                            this.InternalOnPropertyChanged("EXTCHGKEY", _chargeBaseData.EXTCHGKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("EXTCHGKEY");
                        }
                        else {
                            _chargeBaseData.SetNotNull("EXTCHGKEY");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "INTERNALCHARGE":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _chargeBaseData.INTERNALCHARGE)) {
                            _chargeBaseData.SetDirty("INTERNALCHARGE");
                            _chargeBaseData.INTERNALCHARGE = ((int)(value));
                            this.InternalOnPropertyChanged("INTERNALCHARGE", _chargeBaseData.INTERNALCHARGE);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("INTERNALCHARGE");
                        }
                        else {
                            _chargeBaseData.SetNotNull("INTERNALCHARGE");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.MODBY)) {
                            _chargeBaseData.SetDirty("MODBY");
                            _chargeBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", _chargeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("MODBY");
                        }
                        else {
                            _chargeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _chargeBaseData.MODDTTM)) {
                            _chargeBaseData.SetDirty("MODDTTM");
                            _chargeBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", _chargeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _chargeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "PAYAMT":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal)) {
                        if (((decimal)(value) != _chargeBaseData.PAYAMT)) {
                            _chargeBaseData.SetDirty("PAYAMT");
                            _chargeBaseData.PAYAMT = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("PAYAMT", _chargeBaseData.PAYAMT);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("PAYAMT");
                        }
                        else {
                            _chargeBaseData.SetNotNull("PAYAMT");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Decimal",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "PAYORDER":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _chargeBaseData.PAYORDER)) {
                            _chargeBaseData.SetDirty("PAYORDER");
                            _chargeBaseData.PAYORDER = ((int)(value));
                            this.InternalOnPropertyChanged("PAYORDER", _chargeBaseData.PAYORDER);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("PAYORDER");
                        }
                        else {
                            _chargeBaseData.SetNotNull("PAYORDER");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "REGTRANNO":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _chargeBaseData.REGTRANNO)) {
                            _chargeBaseData.SetDirty("REGTRANNO");
                            _chargeBaseData.REGTRANNO = ((int)(value));
                            this.InternalOnPropertyChanged("REGTRANNO", _chargeBaseData.REGTRANNO);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("REGTRANNO");
                        }
                        else {
                            _chargeBaseData.SetNotNull("REGTRANNO");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _chargeBaseData.STATUS)) {
                            _chargeBaseData.SetDirty("STATUS");
                            _chargeBaseData.STATUS = ((string)(value));
                            this.InternalOnPropertyChanged("STATUS", _chargeBaseData.STATUS);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("STATUS");
                        }
                        else {
                            _chargeBaseData.SetNotNull("STATUS");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "TENDERTYPE":
                    if (CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is short)) {
                        if (((short)(value) != _chargeBaseData.TENDERTYPE)) {
                            _chargeBaseData.SetDirty("TENDERTYPE");
                            _chargeBaseData.TENDERTYPE = ((short)(value));
                            this.InternalOnPropertyChanged("TENDERTYPE", _chargeBaseData.TENDERTYPE);
                        }
                        if (IsEmptyValue(value)) {
                            _chargeBaseData.SetNull("TENDERTYPE");
                        }
                        else {
                            _chargeBaseData.SetNotNull("TENDERTYPE");
                        }
                    }
                    else {
                        result = new Result(ResultConstants.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int16",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues() {
            _chargeBaseData.ADDBY = NullDefault.StringDefault;
            _chargeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _chargeBaseData.CHARGEDETAILS = NullDefault.StringDefault;
            _chargeBaseData.CHARGEKEY = NullDefault.IntDefault;
            _chargeBaseData.CHARGESETUP = NullDefault.StringDefault;
            _chargeBaseData.CHGDTTM = NullDefault.DateTimeDefault;
            _chargeBaseData.CHGID = NullDefault.StringDefault;
            _chargeBaseData.CHGQTY = NullDefault.DoubleDefault;
            _chargeBaseData.CHGSUBTOT = NullDefault.DecimalDefault;
            _chargeBaseData.CHGTAX = NullDefault.DecimalDefault;
            _chargeBaseData.CHGTAXRATE = NullDefault.DoubleDefault;
            _chargeBaseData.CHGTOT = NullDefault.DecimalDefault;
            _chargeBaseData.CHGUNITPRC = NullDefault.DecimalDefault;
            _chargeBaseData.COMMENTS = NullDefault.StringDefault;
            _chargeBaseData.CONTID = NullDefault.IntDefault;
            _chargeBaseData.EXTCHGKEY = NullDefault.IntDefault;
            _chargeBaseData.INTERNALCHARGE = NullDefault.IntDefault;
            _chargeBaseData.MODBY = NullDefault.StringDefault;
            _chargeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _chargeBaseData.PAYAMT = NullDefault.DecimalDefault;
            _chargeBaseData.PAYORDER = ((int)(0));
            _chargeBaseData.REGTRANNO = NullDefault.IntDefault;
            _chargeBaseData.STATUS = NullDefault.StringDefault;
            _chargeBaseData.TENDERTYPE = ((short)(0));
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// The strongly-typed ComponentData object
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ChargeBaseData : ComponentData<ChargeBase.ChargeBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public string CHARGEDETAILS;
            
            public int CHARGEKEY;
            
            public string CHARGESETUP;
            
            public System.DateTime CHGDTTM;
            
            public string CHGID;
            
            public double CHGQTY;
            
            public decimal CHGSUBTOT;
            
            public decimal CHGTAX;
            
            public double CHGTAXRATE;
            
            public decimal CHGTOT;
            
            public decimal CHGUNITPRC;
            
            public string COMMENTS;
            
            public string COMMENTS_SEARCH;
            
            public int CONTID;
            
            public int EXTCHGKEY;
            
            public int INTERNALCHARGE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public decimal PAYAMT;
            
            public int PAYORDER;
            
            public int REGTRANNO;
            
            public string STATUS;
            
            public short TENDERTYPE;
            
            public ChargeBaseData() : 
                    base(25) {
            }
            
            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CHARGEDETAILS":
                        index = 2;
                        break;
                    case "CHARGEKEY":
                        index = 3;
                        break;
                    case "CHARGESETUP":
                        index = 4;
                        break;
                    case "CHGDTTM":
                        index = 5;
                        break;
                    case "CHGID":
                        index = 6;
                        break;
                    case "CHGQTY":
                        index = 7;
                        break;
                    case "CHGSUBTOT":
                        index = 8;
                        break;
                    case "CHGTAX":
                        index = 9;
                        break;
                    case "CHGTAXRATE":
                        index = 10;
                        break;
                    case "CHGTOT":
                        index = 11;
                        break;
                    case "CHGUNITPRC":
                        index = 12;
                        break;
                    case "COMMENTS":
                        index = 13;
                        break;
                    case "COMMENTS_SEARCH":
                        index = 14;
                        break;
                    case "CONTID":
                        index = 15;
                        break;
                    case "EXTCHGKEY":
                        index = 16;
                        break;
                    case "INTERNALCHARGE":
                        index = 17;
                        break;
                    case "MODBY":
                        index = 18;
                        break;
                    case "MODDTTM":
                        index = 19;
                        break;
                    case "PAYAMT":
                        index = 20;
                        break;
                    case "PAYORDER":
                        index = 21;
                        break;
                    case "REGTRANNO":
                        index = 22;
                        break;
                    case "STATUS":
                        index = 23;
                        break;
                    case "TENDERTYPE":
                        index = 24;
                        break;
                }
                return index;
            }
            
            /// <summary>
            /// Call the Copy method to create a properly typed copy (deep) of the passed in ComponentData.
            /// </summary>
            /// <param name="from">Source object</param>
            /// <param name="to">Destination object</param>
            protected override void Copy(ChargeBase.ChargeBaseData from, ChargeBase.ChargeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHARGEDETAILS = from.CHARGEDETAILS;
                to.CHARGEKEY = from.CHARGEKEY;
                to.CHARGESETUP = from.CHARGESETUP;
                to.CHGDTTM = from.CHGDTTM;
                to.CHGID = from.CHGID;
                to.CHGQTY = from.CHGQTY;
                to.CHGSUBTOT = from.CHGSUBTOT;
                to.CHGTAX = from.CHGTAX;
                to.CHGTAXRATE = from.CHGTAXRATE;
                to.CHGTOT = from.CHGTOT;
                to.CHGUNITPRC = from.CHGUNITPRC;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CONTID = from.CONTID;
                to.EXTCHGKEY = from.EXTCHGKEY;
                to.INTERNALCHARGE = from.INTERNALCHARGE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PAYAMT = from.PAYAMT;
                to.PAYORDER = from.PAYORDER;
                to.REGTRANNO = from.REGTRANNO;
                to.STATUS = from.STATUS;
                to.TENDERTYPE = from.TENDERTYPE;
            }
        }
    }
}
