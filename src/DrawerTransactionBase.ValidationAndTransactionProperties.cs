/*
 * Validates and exposes the fields of one cash drawer transaction record, whose column values live
 * in the shared _drawerTransactionBaseData object. CheckAllRequired adds an error for each
 * required value that is missing. CheckChildrenInDatabase asks each referenced child component
 * whether it exists in the database and, for references changed on this instance, whether it is
 * still effective. Both start from the base class result and merge every finding into one Result,
 * so a caller sees all problems at once rather than only the first. Most properties call LoadByKey
 * when CanAutoLoad allows, then track per-column dirty and null flags and raise
 * InternalOnPropertyChanged when the stored value changes; the reference properties keep the
 * stored key and the child component in step through GetChild, SetChild and RemoveChild.
 */
namespace Welririx.Cashiering {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Web.Services.Protocols;
    
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    
    using Welririx.Resources;
    
    
    /// <summary>
    /// Business Object for the DRAWTRANHIST table <br />
    /// 
    /// <br />Allows user to edit a single cash drawer transaction
    /// 
    /// </summary>
    public abstract partial class DrawerTransactionBase : Welririx.Core.Business.Component, IDrawerTransactionBase {
        
        #region Methods
        
        /// <summary>
        /// Builds one Result holding the base class's required-field findings plus one error per
        /// missing field of this record. Each check uses its own result code and the localized
        /// Component_ErrorRequired text, with the field and entity names as arguments.
        /// </summary>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result componentResult = Welririx.Core.Result.Success;
            Welririx.Core.Result childResult = Welririx.Core.Result.Success;
            // The base result is the starting point, so its findings come before the checks added
            // below.
            componentResult = base.CheckAllRequired();
            // Passes the current value back through the IsPayment getter and setter, so whatever
            // the setter does with that value happens before the required checks run.
            this.IsPayment = this.IsPayment;
            // Tender counts as missing when its column is flagged null, which the Tender setter
            // does when it is given CashDrawerTender.Empty.
            if (this.IsNull("TENDER")) {
                componentResult = componentResult.Add(new Result(326383216832732, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { 
                                    "Tender", 
                                    "DrawerTransaction" })));
            }
            // childResult stays Success when there is no TransactionBy component, so the condition
            // below then rests only on the null-record and null-column tests.
            if ((((Welririx.Core.Business.IComponent)(this.TransactionBy)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.TransactionBy)).CheckRequiredIDs();
            }
            // The TransactionBy error is raised in three cases: the employee is a null record, the
            // TRANBY column is flagged null, or the employee's own required-ID check failed.
            if (((((Welririx.Core.Business.IComponent)(this.TransactionBy)).IsNullRec) 
                        || (this.IsNull("TRANBY")) 
                        || (!childResult.IsSuccess))) {
                // The child's result is merged before the parent's error, so the employee's own
                // findings appear first; when the child check succeeded, adding a Success result
                // leaves the collected result as it was.
                componentResult = componentResult.Add(childResult);
                componentResult = componentResult.Add(new Result(326383216832733, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { 
                                    "TransactionBy", 
                                    "DrawerTransaction" })));
            }
            // A null transaction number is accepted only while the component status is Insert. Any
            // other status, for example an update of an existing row, needs DRWRTRANNO to be set.
            if ((this.IsNull("DRWRTRANNO")) 
                        && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert)) {
                componentResult = componentResult.Add(new Result(326383216832734, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { 
                                    "TransactionNumber", 
                                    "DrawerTransaction" })));
            }
            // TransactionType is treated the same way as Tender: the setter flags the column null
            // when given CashDrawerTranType.Empty, and that flag triggers this error.
            if (this.IsNull("TRANTYPE")) {
                componentResult = componentResult.Add(new Result(326383216832735, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { 
                                    "TransactionType", 
                                    "DrawerTransaction" })));
            }
            // The result may hold several errors; an empty or fully successful chain means that
            // every required field was present.
            return componentResult;
        }
        
        /// <summary>
        /// Checks each of the fifteen child references in turn, all with the same pattern. A child
        /// that is present but fails CheckInDatabase adds an invalid-record error under its own
        /// code, followed by the child's own result. A child that passes adds the shared code 2029
        /// "not effective" error only when its key column is dirty on this instance and the child
        /// reports IsLoaded while not IsEffective. For example, a CashDrawer key loaded unchanged
        /// from the database passes even if that drawer is no longer effective, while changing it
        /// to such a drawer fails. In every other case the property is assigned to itself.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result componentResult = Welririx.Core.Result.Success;
            Welririx.Core.Result childResult = Welririx.Core.Result.Success;
            // Base class findings are kept first and the child findings are appended after them.
            componentResult = base.CheckChildrenInDatabase();
            // A missing AdjustmentReason is skipped here; whether it is required is not decided in
            // this method.
            if ((((Welririx.Core.Business.IComponent)(this.AdjustmentReason)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.AdjustmentReason)).CheckInDatabase();
                // On failure the parent error goes in first and the child's detailed result
                // follows it, the same order used in every block below.
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832736, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "AdjustmentReason"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    // All three conditions must hold. The IsLoaded test keeps a child whose data
                    // was never read from raising the effectiveness error.
                    if (this.IsDirty(_drawerTransactionBaseData.Column_ADJREAS) 
                                && !((Welririx.Core.Business.IComponent)(this.AdjustmentReason)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.AdjustmentReason)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "AdjustmentReason"})));
                    } else {
                        // The self-assignment runs the getter and then the setter. The getter
                        // syncs the stored key from the child, and the setter calls SetChild,
                        // stores the key and marks the column dirty only if the key differs.
                        this.AdjustmentReason = this.AdjustmentReason;
                    }
                }
            }
            // AdjustmentType follows the same exists, then dirty-and-not-effective pattern,
            // checked against the ADJTYPE column.
            if ((((Welririx.Core.Business.IComponent)(this.AdjustmentType)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.AdjustmentType)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832737, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "AdjustmentType"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_ADJTYPE) 
                                && !((Welririx.Core.Business.IComponent)(this.AdjustmentType)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.AdjustmentType)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "AdjustmentType"})));
                    } else {
                        this.AdjustmentType = this.AdjustmentType;
                    }
                }
            }
            // Authorization is checked against the AUTH column with the same pattern.
            if ((((Welririx.Core.Business.IComponent)(this.Authorization)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.Authorization)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832738, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "Authorization"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_AUTH) 
                                && !((Welririx.Core.Business.IComponent)(this.Authorization)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.Authorization)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "Authorization"})));
                    } else {
                        this.Authorization = this.Authorization;
                    }
                }
            }
            // BudgetNumber is checked against the BGTNO column.
            if ((((Welririx.Core.Business.IComponent)(this.BudgetNumber)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.BudgetNumber)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832739, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "BudgetNumber"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_BGTNO) 
                                && !((Welririx.Core.Business.IComponent)(this.BudgetNumber)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.BudgetNumber)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "BudgetNumber"})));
                    } else {
                        this.BudgetNumber = this.BudgetNumber;
                    }
                }
            }
            // CashDrawer is checked against the DRWRKEY column.
            if ((((Welririx.Core.Business.IComponent)(this.CashDrawer)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.CashDrawer)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832740, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "CashDrawer"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_DRWRKEY) 
                                && !((Welririx.Core.Business.IComponent)(this.CashDrawer)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.CashDrawer)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "CashDrawer"})));
                    } else {
                        this.CashDrawer = this.CashDrawer;
                    }
                }
            }
            // Cashier is checked against the CASHIER column.
            if ((((Welririx.Core.Business.IComponent)(this.Cashier)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.Cashier)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832741, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "Cashier"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_CASHIER) 
                                && !((Welririx.Core.Business.IComponent)(this.Cashier)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.Cashier)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "Cashier"})));
                    } else {
                        this.Cashier = this.Cashier;
                    }
                }
            }
            // CashRegister is checked against the REGKEY column.
            if ((((Welririx.Core.Business.IComponent)(this.CashRegister)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.CashRegister)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832742, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "CashRegister"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_REGKEY) 
                                && !((Welririx.Core.Business.IComponent)(this.CashRegister)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.CashRegister)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "CashRegister"})));
                    } else {
                        this.CashRegister = this.CashRegister;
                    }
                }
            }
            // EscrowAccount is checked against the ESCROWACCTKEY column.
            if ((((Welririx.Core.Business.IComponent)(this.EscrowAccount)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.EscrowAccount)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832743, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "EscrowAccount"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_ESCROWACCTKEY) 
                                && !((Welririx.Core.Business.IComponent)(this.EscrowAccount)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.EscrowAccount)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "EscrowAccount"})));
                    } else {
                        this.EscrowAccount = this.EscrowAccount;
                    }
                }
            }
            // MiscellaneousType is checked against the MISCTYPE column.
            if ((((Welririx.Core.Business.IComponent)(this.MiscellaneousType)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.MiscellaneousType)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832744, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "MiscellaneousType"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_MISCTYPE) 
                                && !((Welririx.Core.Business.IComponent)(this.MiscellaneousType)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.MiscellaneousType)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "MiscellaneousType"})));
                    } else {
                        this.MiscellaneousType = this.MiscellaneousType;
                    }
                }
            }
            // PaymentServerTransaction is checked against the PAYSERVERTRAN column.
            if ((((Welririx.Core.Business.IComponent)(this.PaymentServerTransaction)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.PaymentServerTransaction)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832745, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "PaymentServerTransaction"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_PAYSERVERTRAN) 
                                && !((Welririx.Core.Business.IComponent)(this.PaymentServerTransaction)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.PaymentServerTransaction)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "PaymentServerTransaction"})));
                    } else {
                        this.PaymentServerTransaction = this.PaymentServerTransaction;
                    }
                }
            }
            // ReferenceTransactionNumber is checked against the REFTRANNO column.
            if ((((Welririx.Core.Business.IComponent)(this.ReferenceTransactionNumber)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.ReferenceTransactionNumber)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832746, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "ReferenceTransactionNumber"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_REFTRANNO) 
                                && !((Welririx.Core.Business.IComponent)(this.ReferenceTransactionNumber)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.ReferenceTransactionNumber)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "ReferenceTransactionNumber"})));
                    } else {
                        this.ReferenceTransactionNumber = this.ReferenceTransactionNumber;
                    }
                }
            }
            // RegisterTransaction is checked against the REGTRANNO column.
            if ((((Welririx.Core.Business.IComponent)(this.RegisterTransaction)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.RegisterTransaction)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832747, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "RegisterTransaction"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_REGTRANNO) 
                                && !((Welririx.Core.Business.IComponent)(this.RegisterTransaction)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.RegisterTransaction)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "RegisterTransaction"})));
                    } else {
                        this.RegisterTransaction = this.RegisterTransaction;
                    }
                }
            }
            // TransactionBy is checked here for existence as well, which is separate from the
            // required-ID check in CheckAllRequired.
            if ((((Welririx.Core.Business.IComponent)(this.TransactionBy)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.TransactionBy)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832748, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "TransactionBy"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_TRANBY) 
                                && !((Welririx.Core.Business.IComponent)(this.TransactionBy)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.TransactionBy)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "TransactionBy"})));
                    } else {
                        this.TransactionBy = this.TransactionBy;
                    }
                }
            }
            // VoidedBy is checked against the VOIDEDBY column. Its getter maps a null-default key
            // to a single space before the lookup.
            if ((((Welririx.Core.Business.IComponent)(this.VoidedBy)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.VoidedBy)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832749, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "VoidedBy"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_VOIDEDBY) 
                                && !((Welririx.Core.Business.IComponent)(this.VoidedBy)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.VoidedBy)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "VoidedBy"})));
                    } else {
                        this.VoidedBy = this.VoidedBy;
                    }
                }
            }
            // VoidReason is the last reference checked, against the VOIDREAS column, through the
            // same lookup that the VoidReason getter uses.
            if ((((Welririx.Core.Business.IComponent)(this.VoidReason)) != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(this.VoidReason)).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    componentResult = componentResult.Add(new Result(326383216832750, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { 
                                        "VoidReason"})));
                    componentResult = componentResult.Add(childResult);
                } else {
                    if (this.IsDirty(_drawerTransactionBaseData.Column_VOIDREAS) 
                                && !((Welririx.Core.Business.IComponent)(this.VoidReason)).IsEffective 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.VoidReason)).IsLoaded) {
                        componentResult = componentResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                            "VoidReason"})));
                    } else {
                        this.VoidReason = this.VoidReason;
                    }
                }
            }
            // The returned result combines the base findings with every child finding above, in
            // the order the children were checked.
            return componentResult;
        }

        #endregion // methods
        
        #region Properties
        
        /// <summary>
        /// Stores the tender as a one-character string in TENDER and exposes it as a
        /// CashDrawerTender value built from that character.
        /// </summary>
        public virtual CashDrawerTender Tender 
        {
        get {
                // Auto-loading before the read ensures the value comes from the loaded record
                // rather than an unfilled data object.
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_TENDER)) {
                    this.LoadByKey();
                }
                string tempResult  = _drawerTransactionBaseData.TENDER;
                // An empty stored string maps to CashDrawerTender.Empty, which keeps the getter
                // from indexing into an empty string.
                if ((tempResult.Length == 0)) {
                    return CashDrawerTender.Empty;
                } else {
                    // Only the first character is used, and the enum value is that character's
                    // code. For example, a stored "CK" would read as the member whose underlying
                    // value equals 'C'.
                    return ((CashDrawerTender)(tempResult[0]));
                }
            }
        // Writes are done in four steps: a change test, then the dirty flag, then the null flag
        // and stored value, and finally a change notification only if the value changed.
        set {
                bool columnChanged = false;
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_TENDER) == true)) {
                    this.LoadByKey();
                }
                // The change test compares against the one-character string form of the new value,
                // the same form that is stored below.
                if ((this._drawerTransactionBaseData.TENDER != ((char)(value)).ToString())) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_TENDER);
                    columnChanged = true;
                }
                // Empty clears the column to the string null default and flags it null, which is
                // the state CheckAllRequired reports as a missing Tender.
                if ((value == CashDrawerTender.Empty)) {
                    _drawerTransactionBaseData.SetNull(_drawerTransactionBaseData.Column_TENDER);
                    _drawerTransactionBaseData.TENDER = Welririx.Core.Business.NullDefault.StringDefault;
                } else {
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_TENDER);
                    _drawerTransactionBaseData.TENDER = ((char)(value)).ToString();
                }
                // The notification carries the stored string, not the enum value.
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_TENDER, _drawerTransactionBaseData.TENDER);
                }
            }
        }
        
        /// <summary>
        /// Holds the transaction amount in TRANAMT, stored rounded to four decimal places.
        /// </summary>
        public virtual decimal TransactionAmount 
        {
        // Reads after an optional auto-load and returns the stored value as it is.
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANAMT)) {
                    this.LoadByKey();
                }
                return this._drawerTransactionBaseData.TRANAMT;
            }
        // Auto-loading before the change test means the comparison is made against the loaded
        // value.
        set {
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANAMT) == true)) {
                    this.LoadByKey();
                }
                bool columnChanged = false;
                // The change test uses the raw value before rounding. For example, setting
                // 12.34567 over a stored 12.3457 counts as a change and raises the notification.
                if ((_drawerTransactionBaseData.TRANAMT != value)) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_TRANAMT);
                    columnChanged = true;
                }
                // A value that IsEmptyValue reports as empty is stored as the decimal null
                // default, and the column is flagged null.
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _drawerTransactionBaseData.SetNull(_drawerTransactionBaseData.Column_TRANAMT);
                    _drawerTransactionBaseData.TRANAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
                } else {
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_TRANAMT);
                    // Math.Round with four places uses banker's rounding. For example, 12.34567
                    // becomes 12.3457, while 1.00005 becomes 1.0000 because the midpoint goes to
                    // the even digit.
                    _drawerTransactionBaseData.TRANAMT = System.Math.Round(value, 4);
                }
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_TRANAMT, _drawerTransactionBaseData.TRANAMT);
                }
            }
        }
        
        /// <summary>
        /// Exposes the employee referenced by the TRANBY key as a child component, keeping the key
        /// string and the child object consistent.
        /// </summary>
        public virtual Welririx.Resources.IEmployee TransactionBy 
        {
        // The getter can change state. It may rewrite TRANBY, set its not-null flag and raise a
        // property change on what looks like a plain read.
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANBY)) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                // A key equal to the string null default is replaced with a single space and the
                // column is flagged not null before the child lookup.
                if ((_drawerTransactionBaseData.TRANBY == Welririx.Core.Business.NullDefault.StringDefault)) {
                    _drawerTransactionBaseData.TRANBY = " ";
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_TRANBY);
                }
                // GetChild fills child by reference and returns a Result, whose first entry is
                // inspected below.
                result = 
                    GetChild("Welririx.Resources.Employee", "TransactionBy",  ref child, true
                             );
                // When the first result code reports that the child is not in the database, the
                // child keeps this record's key as its EmployeeID, so the reference still carries
                // the stored value.
                if ((result[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)) {
                    ((Welririx.Resources.IEmployee)(child)).EmployeeID = _drawerTransactionBaseData.TRANBY;
                } else {
                    // Otherwise a found child's EmployeeID is copied back into TRANBY and a change
                    // is raised, even if the key was already equal.
                    if ((child != null)) {
                        _drawerTransactionBaseData.TRANBY = ((Welririx.Resources.IEmployee)(child)).EmployeeID;
                        this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_TRANBY, _drawerTransactionBaseData.TRANBY);
                    }
                }
                // The return may be null when GetChild supplied no child.
                return ((Welririx.Resources.IEmployee)(child));
            }
        // Clearing uses a single space, not the null default, and the column always ends flagged
        // not null.
        set {
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANBY) == true)) {
                    this.LoadByKey();
                }
                bool columnChanged = false;
                // A change is detected when clearing a key that is not the null default, or when
                // the new employee's ID differs from the stored key. For example, null over a
                // stored " " counts as a change because " " is not the null default.
                if (((value == null) 
                            && (_drawerTransactionBaseData.TRANBY != Welririx.Core.Business.NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_drawerTransactionBaseData.TRANBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID))) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_TRANBY);
                    columnChanged = true;
                }
                // Both a null value and an employee with an empty ID clear the reference: the
                // child is removed and TRANBY becomes " ".
                if (((value == null) 
                            || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    this.RemoveChild("Welririx.Resources.Employee", "TransactionBy");
                    _drawerTransactionBaseData.TRANBY = " ";
                } else {
                    this.SetChild("Welririx.Resources.Employee", "TransactionBy", ((Welririx.Core.Business.IComponent)(value)));
                    _drawerTransactionBaseData.TRANBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                }
                // Because the column is flagged not null here, a cleared TransactionBy is caught
                // by CheckAllRequired's null-record and child checks rather than by its
                // null-column test.
                _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_TRANBY);
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_TRANBY, _drawerTransactionBaseData.TRANBY);
                }
            }
        }
        
        /// <summary>
        /// Holds the transaction date and time in TRANDTTM, using the same auto-load, dirty and
        /// null handling as TransactionAmount but without rounding.
        /// </summary>
        public virtual System.DateTime TransactionDateTime 
        {
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANDTTM)) {
                    this.LoadByKey();
                }
                return this._drawerTransactionBaseData.TRANDTTM;
            }
        set {
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANDTTM) == true)) {
                    this.LoadByKey();
                }
                bool columnChanged = false;
                // DateTime values are compared for equality of ticks, so any difference, even a
                // millisecond, marks the column dirty.
                if ((_drawerTransactionBaseData.TRANDTTM != value)) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_TRANDTTM);
                    columnChanged = true;
                }
                // A value that IsEmptyValue reports as empty is stored as the DateTime null
                // default, and the column is flagged null.
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _drawerTransactionBaseData.SetNull(_drawerTransactionBaseData.Column_TRANDTTM);
                    _drawerTransactionBaseData.TRANDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
                } else {
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_TRANDTTM);
                    _drawerTransactionBaseData.TRANDTTM = value;
                }
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_TRANDTTM, _drawerTransactionBaseData.TRANDTTM);
                }
            }
        }
        
        /// <summary>
        /// Holds DRWRTRANNO, the number that CheckAllRequired requires outside of inserts. Neither
        /// accessor calls LoadByKey.
        /// </summary>
        public virtual int TransactionNumber 
        {
        // Returns the stored number without auto-loading, so reading it does not trigger a load.
        get {
                return this._drawerTransactionBaseData.DRWRTRANNO;
            }
        // A changed number resets the load state and notifies the parent in addition to the usual
        // dirty handling.
        set {
                bool inDetail = false;
                bool columnChanged = false;
                // Only a real change resets the state, so assigning the same number again leaves
                // IsValid and IsLoaded as they are.
                if ((_drawerTransactionBaseData.DRWRTRANNO != value)) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_DRWRTRANNO);
                    columnChanged = true;
                    // Clearing IsValid and IsLoaded marks the instance as neither validated nor
                    // loaded for the new number.
                    this.IsValid = false;
                    this.IsLoaded = false;
                    inDetail = true;
                }
                // A value that IsEmptyValue reports as empty is stored as the int null default,
                // and the column is flagged null.
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _drawerTransactionBaseData.SetNull(_drawerTransactionBaseData.Column_DRWRTRANNO);
                    _drawerTransactionBaseData.DRWRTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
                } else {
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_DRWRTRANNO);
                    _drawerTransactionBaseData.DRWRTRANNO = value;
                }
                // NotifyParent runs after the new number is stored, so the parent sees the updated
                // value, and it runs before the property-change event.
                if ((inDetail == true)) {
                    this.NotifyParent();
                }
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_DRWRTRANNO, _drawerTransactionBaseData.DRWRTRANNO);
                }
            }
        }
        
        /// <summary>
        /// Stores the transaction type as a one-character string in TRANTYPE, handled exactly like
        /// Tender but with the CashDrawerTranType enum.
        /// </summary>
        public virtual CashDrawerTranType TransactionType 
        {
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANTYPE)) {
                    this.LoadByKey();
                }
                // An empty string maps to CashDrawerTranType.Empty; otherwise the first
                // character's code gives the enum value.
                string tempResult  = _drawerTransactionBaseData.TRANTYPE;
                if ((tempResult.Length == 0)) {
                    return CashDrawerTranType.Empty;
                } else {
                    return ((CashDrawerTranType)(tempResult[0]));
                }
            }
        // Auto-loading happens before the change test, so the comparison is made against the
        // loaded value.
        set {
                bool columnChanged = false;
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_TRANTYPE) == true)) {
                    this.LoadByKey();
                }
                if ((this._drawerTransactionBaseData.TRANTYPE != ((char)(value)).ToString())) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_TRANTYPE);
                    columnChanged = true;
                }
                // Empty flags the column null, which CheckAllRequired reports as a missing
                // TransactionType.
                if ((value == CashDrawerTranType.Empty)) {
                    _drawerTransactionBaseData.SetNull(_drawerTransactionBaseData.Column_TRANTYPE);
                    _drawerTransactionBaseData.TRANTYPE = Welririx.Core.Business.NullDefault.StringDefault;
                } else {
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_TRANTYPE);
                    _drawerTransactionBaseData.TRANTYPE = ((char)(value)).ToString();
                }
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_TRANTYPE, _drawerTransactionBaseData.TRANTYPE);
                }
            }
        }
        
        /// <summary>
        /// Holds the void date and time in VOIDDTTM, with the same handling as TransactionDateTime.
        /// </summary>
        public virtual System.DateTime VoidDateTime 
        {
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_VOIDDTTM)) {
                    this.LoadByKey();
                }
                return this._drawerTransactionBaseData.VOIDDTTM;
            }
        set {
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_VOIDDTTM) == true)) {
                    this.LoadByKey();
                }
                bool columnChanged = false;
                // The change test uses the raw DateTime, and the notification fires only when the
                // value differs.
                if ((_drawerTransactionBaseData.VOIDDTTM != value)) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_VOIDDTTM);
                    columnChanged = true;
                }
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _drawerTransactionBaseData.SetNull(_drawerTransactionBaseData.Column_VOIDDTTM);
                    _drawerTransactionBaseData.VOIDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
                } else {
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_VOIDDTTM);
                    _drawerTransactionBaseData.VOIDDTTM = value;
                }
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_VOIDDTTM, _drawerTransactionBaseData.VOIDDTTM);
                }
            }
        }
        
        /// <summary>
        /// Exposes the employee referenced by the VOIDEDBY key, handled exactly like TransactionBy,
        /// including the state changes made by the getter.
        /// </summary>
        public virtual Welririx.Resources.IEmployee VoidedBy 
        {
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_VOIDEDBY)) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                // A key equal to the null default becomes a single space and is flagged not null
                // before GetChild runs.
                if ((_drawerTransactionBaseData.VOIDEDBY == Welririx.Core.Business.NullDefault.StringDefault)) {
                    _drawerTransactionBaseData.VOIDEDBY = " ";
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_VOIDEDBY);
                }
                result = 
                    GetChild("Welririx.Resources.Employee", "VoidedBy",  ref child, true
                             );
                // When the child is not in the database it takes the stored key as its EmployeeID;
                // otherwise the key is refreshed from a found child and a change is raised.
                if ((result[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)) {
                    ((Welririx.Resources.IEmployee)(child)).EmployeeID = _drawerTransactionBaseData.VOIDEDBY;
                } else {
                    if ((child != null)) {
                        _drawerTransactionBaseData.VOIDEDBY = ((Welririx.Resources.IEmployee)(child)).EmployeeID;
                        this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_VOIDEDBY, _drawerTransactionBaseData.VOIDEDBY);
                    }
                }
                return ((Welririx.Resources.IEmployee)(child));
            }
        // Clearing stores " " and removes the child; the column is flagged not null either way.
        set {
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_VOIDEDBY) == true)) {
                    this.LoadByKey();
                }
                bool columnChanged = false;
                if (((value == null) 
                            && (_drawerTransactionBaseData.VOIDEDBY != Welririx.Core.Business.NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_drawerTransactionBaseData.VOIDEDBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID))) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_VOIDEDBY);
                    columnChanged = true;
                }
                // A null value or an employee with an empty ID clears the reference; any other
                // employee is attached with SetChild and its ID is stored.
                if (((value == null) 
                            || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    this.RemoveChild("Welririx.Resources.Employee", "VoidedBy");
                    _drawerTransactionBaseData.VOIDEDBY = " ";
                } else {
                    this.SetChild("Welririx.Resources.Employee", "VoidedBy", ((Welririx.Core.Business.IComponent)(value)));
                    _drawerTransactionBaseData.VOIDEDBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                }
                _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_VOIDEDBY);
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_VOIDEDBY, _drawerTransactionBaseData.VOIDEDBY);
                }
            }
        }
        
        /// <summary>
        /// Exposes the void reason referenced by the VOIDREAS code, keyed by IComponentCode.Code
        /// instead of an employee ID.
        /// </summary>
        public virtual IVoidReason VoidReason 
        {
        get {
                if (this.CanAutoLoad(_drawerTransactionBaseData.Column_VOIDREAS)) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                // A code equal to the null default becomes a single space and is flagged not null,
                // the same as the employee references.
                if ((_drawerTransactionBaseData.VOIDREAS == Welririx.Core.Business.NullDefault.StringDefault)) {
                    _drawerTransactionBaseData.VOIDREAS = " ";
                    _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_VOIDREAS);
                }
                result = 
                    GetChild("Welririx.Cashiering.VoidReason", "VoidReason",  ref child, true
                             );
                // A child that is not in the database receives the stored code through
                // IComponentCode; a found child's Code is copied into VOIDREAS and a change is
                // raised.
                if ((result[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)) {
                    ((Welririx.Core.Business.IComponentCode)((System.Object)(child))).Code = _drawerTransactionBaseData.VOIDREAS;
                } else {
                    if ((child != null)) {
                        _drawerTransactionBaseData.VOIDREAS = ((Welririx.Core.Business.IComponentCode)(((IVoidReason)(child)))).Code;
                        this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_VOIDREAS, _drawerTransactionBaseData.VOIDREAS);
                    }
                }
                return ((IVoidReason)(child));
            }
        set {
                if ((this.CanAutoLoad(_drawerTransactionBaseData.Column_VOIDREAS) == true)) {
                    this.LoadByKey();
                }
                bool columnChanged = false;
                // A change is detected when clearing a code that is not the null default, or when
                // the new reason's Code differs from the stored code.
                if (((value == null) 
                            && (_drawerTransactionBaseData.VOIDREAS != Welririx.Core.Business.NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_drawerTransactionBaseData.VOIDREAS != ((Welririx.Core.Business.IComponentCode)(value)).Code))) {
                    _drawerTransactionBaseData.SetDirty(_drawerTransactionBaseData.Column_VOIDREAS);
                    columnChanged = true;
                }
                // A null reason or one with an empty Code is removed and stored as " "; otherwise
                // it is attached and its Code is stored.
                if (((value == null) 
                            || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    this.RemoveChild("Welririx.Cashiering.VoidReason", "VoidReason");
                    _drawerTransactionBaseData.VOIDREAS = " ";
                } else {
                    this.SetChild("Welririx.Cashiering.VoidReason", "VoidReason", ((Welririx.Core.Business.IComponent)(value)));
                    _drawerTransactionBaseData.VOIDREAS = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                }
                // The column ends flagged not null whether the reason was set or cleared.
                _drawerTransactionBaseData.SetNotNull(_drawerTransactionBaseData.Column_VOIDREAS);
                if ((columnChanged == true)) {
                    this.InternalOnPropertyChanged(_drawerTransactionBaseData.Column_VOIDREAS, _drawerTransactionBaseData.VOIDREAS);
                }
            }
        }
        
        // Returns the system license to which this entity belongs
        public override string SystemLicense {
            // This entity reports the fixed license name "Cashiering".
            get {
                return "Cashiering";
            }
        }
        
        /// <summary>
        /// Gets the DrawerTransactionBaseData for this instance.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            // Returns the same data object that every property above reads and writes, so changes
            // made through it are seen by those properties.
            get {
                return this._drawerTransactionBaseData;
            }
        }
        
        #endregion // properties

    }
}
