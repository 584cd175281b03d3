#pragma warning disable 1591

namespace Welririx.Cashiering 
{
    using System;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class DrawerTransactionBase : Welririx.Core.Business.Component, IDrawerTransactionBase
	{
		protected new static SchemaTable m_SchemaTable;
		private DrawerTransactionBaseData _drawerTransactionBaseData = new DrawerTransactionBaseData();

		#region Component initialization

		public DrawerTransactionBase()
		{
			base.m_sTableName = "DRAWERTRANSACTION";
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"DRWRTRANNO"));

			this.ParentLinkages.Add(new DBParentLinkage("DRWRKEY","DRWRKEY","CASHDRAWER"));

			this.ParentLinkages.Add(new DBParentLinkage("REFTRANNO","DRWRTRANNO","DRAWERTRANSACTION"));

			this.ParentLinkages.Add(new DBParentLinkage("REGTRANNO","REGTRANNO","REGISTERTRANSACTION"));

			this.SetDefaultValues();
		}

		public DrawerTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			base.m_sTableName = "DRAWERTRANSACTION";
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"DRWRTRANNO"));

			this.ParentLinkages.Add(new DBParentLinkage("DRWRKEY","DRWRKEY","CASHDRAWER"));

			this.ParentLinkages.Add(new DBParentLinkage("REFTRANNO","DRWRTRANNO","DRAWERTRANSACTION"));

			this.ParentLinkages.Add(new DBParentLinkage("REGTRANNO","REGTRANNO","REGISTERTRANSACTION"));

			this.SetDefaultValues();
		}

		#endregion

		#region Public Properties

		public virtual System.String AddressLine1
		{
			get
			{
				// autoload
				if (CanAutoLoad("ADDRESSLINE1")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.ADDRESSLINE1;
			}
			set
			{
				// autoload
				if (CanAutoLoad("ADDRESSLINE1")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.ADDRESSLINE1 != value) {
					this._drawerTransactionBaseData.SetDirty("ADDRESSLINE1");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("ADDRESSLINE1");					
					this._drawerTransactionBaseData.ADDRESSLINE1 = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("ADDRESSLINE1");
					this._drawerTransactionBaseData.ADDRESSLINE1 = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("ADDRESSLINE1", this._drawerTransactionBaseData.ADDRESSLINE1);
				}
			}
		}

		public virtual System.String AddressLine2
		{
			get
			{
				// autoload
				if (CanAutoLoad("ADDRESSLINE2")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.ADDRESSLINE2;
			}
			set
			{
				// autoload
				if (CanAutoLoad("ADDRESSLINE2")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.ADDRESSLINE2 != value) {
					this._drawerTransactionBaseData.SetDirty("ADDRESSLINE2");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("ADDRESSLINE2");					
					this._drawerTransactionBaseData.ADDRESSLINE2 = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("ADDRESSLINE2");
					this._drawerTransactionBaseData.ADDRESSLINE2 = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("ADDRESSLINE2", this._drawerTransactionBaseData.ADDRESSLINE2);
				}
			}
		}

		public virtual IDrawerAdjustmentReason AdjustmentReason
		{
			get
			{
				// autoload
				if (CanAutoLoad("ADJREAS")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.ADJREAS == NullDefault.StringDefault) {
					this._drawerTransactionBaseData.ADJREAS = " ";
					this._drawerTransactionBaseData.SetNotNull("ADJREAS");
				}				

				childResult = base.GetChild("Welririx.Cashiering.DrawerAdjustmentReason", "AdjustmentReason", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IDrawerAdjustmentReason)childComponent).Code = this._drawerTransactionBaseData.ADJREAS;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.ADJREAS = ((IDrawerAdjustmentReason)childComponent).Code;
					base.InternalOnPropertyChanged("ADJREAS", this._drawerTransactionBaseData.ADJREAS);
				}

				return (IDrawerAdjustmentReason)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("ADJREAS")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.ADJREAS != NullDefault.StringDefault) || (value != null && this._drawerTransactionBaseData.ADJREAS != ((IDrawerAdjustmentReason)value).Code)) {
					this._drawerTransactionBaseData.SetDirty("ADJREAS");
					valueChanged = true;
				}

				if (value == null || ((IDrawerAdjustmentReason)value).Code == "") {
					base.RemoveChild("Welririx.Cashiering.DrawerAdjustmentReason", "AdjustmentReason");
					this._drawerTransactionBaseData.ADJREAS = " ";
				} else {
					base.SetChild("Welririx.Cashiering.DrawerAdjustmentReason",  "AdjustmentReason", (IDrawerAdjustmentReason)value);
					this._drawerTransactionBaseData.ADJREAS = ((IDrawerAdjustmentReason)value).Code;
				}

				this._drawerTransactionBaseData.SetNotNull("ADJREAS");

				if (valueChanged) {
					base.InternalOnPropertyChanged("ADJREAS", this._drawerTransactionBaseData.ADJREAS);
				}
			}
		}

		public virtual IDrawerAdjustmentType AdjustmentType
		{
			get
			{
				// autoload
				if (CanAutoLoad("ADJTYPE")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.ADJTYPE == NullDefault.StringDefault) {
					this._drawerTransactionBaseData.ADJTYPE = " ";
					this._drawerTransactionBaseData.SetNotNull("ADJTYPE");
				}				

				childResult = base.GetChild("Welririx.Cashiering.DrawerAdjustmentType", "AdjustmentType", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IDrawerAdjustmentType)childComponent).Code = this._drawerTransactionBaseData.ADJTYPE;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.ADJTYPE = ((IDrawerAdjustmentType)childComponent).Code;
					base.InternalOnPropertyChanged("ADJTYPE", this._drawerTransactionBaseData.ADJTYPE);
				}

				return (IDrawerAdjustmentType)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("ADJTYPE")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.ADJTYPE != NullDefault.StringDefault) || (value != null && this._drawerTransactionBaseData.ADJTYPE != ((IDrawerAdjustmentType)value).Code)) {
					this._drawerTransactionBaseData.SetDirty("ADJTYPE");
					valueChanged = true;
				}

				if (value == null || ((IDrawerAdjustmentType)value).Code == "") {
					base.RemoveChild("Welririx.Cashiering.DrawerAdjustmentType", "AdjustmentType");
					this._drawerTransactionBaseData.ADJTYPE = " ";
				} else {
					base.SetChild("Welririx.Cashiering.DrawerAdjustmentType",  "AdjustmentType", (IDrawerAdjustmentType)value);
					this._drawerTransactionBaseData.ADJTYPE = ((IDrawerAdjustmentType)value).Code;
				}

				this._drawerTransactionBaseData.SetNotNull("ADJTYPE");

				if (valueChanged) {
					base.InternalOnPropertyChanged("ADJTYPE", this._drawerTransactionBaseData.ADJTYPE);
				}
			}
		}

		public virtual IAuthorization Authorization
		{
			get
			{
				// autoload
				if (CanAutoLoad("AUTH")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.AUTH == NullDefault.StringDefault) {
					this._drawerTransactionBaseData.AUTH = " ";
					this._drawerTransactionBaseData.SetNotNull("AUTH");
				}				

				childResult = base.GetChild("Welririx.Cashiering.Authorization", "Authorization", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IAuthorization)childComponent).Code = this._drawerTransactionBaseData.AUTH;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.AUTH = ((IAuthorization)childComponent).Code;
					base.InternalOnPropertyChanged("AUTH", this._drawerTransactionBaseData.AUTH);
				}

				return (IAuthorization)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("AUTH")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.AUTH != NullDefault.StringDefault) || (value != null && this._drawerTransactionBaseData.AUTH != ((IAuthorization)value).Code)) {
					this._drawerTransactionBaseData.SetDirty("AUTH");
					valueChanged = true;
				}

				if (value == null || ((IAuthorization)value).Code == "") {
					base.RemoveChild("Welririx.Cashiering.Authorization", "Authorization");
					this._drawerTransactionBaseData.AUTH = " ";
				} else {
					base.SetChild("Welririx.Cashiering.Authorization",  "Authorization", (IAuthorization)value);
					this._drawerTransactionBaseData.AUTH = ((IAuthorization)value).Code;
				}

				this._drawerTransactionBaseData.SetNotNull("AUTH");

				if (valueChanged) {
					base.InternalOnPropertyChanged("AUTH", this._drawerTransactionBaseData.AUTH);
				}
			}
		}

		public virtual Welririx.Resources.IBudgetNumber BudgetNumber
		{
			get
			{
				// autoload
				if (CanAutoLoad("BGTNO")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.BGTNO == NullDefault.IntDefault) {
					this._drawerTransactionBaseData.BGTNO = 1;
					this._drawerTransactionBaseData.SetNotNull("BGTNO");
				}				

				childResult = base.GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IBudgetNumber)childComponent).BudgetNumberKey = this._drawerTransactionBaseData.BGTNO;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.BGTNO = ((Welririx.Resources.IBudgetNumber)childComponent).BudgetNumberKey;
					base.InternalOnPropertyChanged("BGTNO", this._drawerTransactionBaseData.BGTNO);
				}

				return (Welririx.Resources.IBudgetNumber)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("BGTNO")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.BGTNO != NullDefault.IntDefault) || (value != null && this._drawerTransactionBaseData.BGTNO != ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey)) {
					this._drawerTransactionBaseData.SetDirty("BGTNO");
					valueChanged = true;
				}

				if (value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0) {
					base.RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
					this._drawerTransactionBaseData.BGTNO = 1;
				} else {
					base.SetChild("Welririx.Resources.BudgetNumber",  "BudgetNumber", (Welririx.Resources.IBudgetNumber)value);
					this._drawerTransactionBaseData.BGTNO = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
				}

				this._drawerTransactionBaseData.SetNotNull("BGTNO");

				if (valueChanged) {
					base.InternalOnPropertyChanged("BGTNO", this._drawerTransactionBaseData.BGTNO);
				}
			}
		}

		public virtual System.String CardAuthorization
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDAUTH")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDAUTH;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDAUTH")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDAUTH != value) {
					this._drawerTransactionBaseData.SetDirty("CARDAUTH");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDAUTH");					
					this._drawerTransactionBaseData.CARDAUTH = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDAUTH");
					this._drawerTransactionBaseData.CARDAUTH = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDAUTH", this._drawerTransactionBaseData.CARDAUTH);
				}
			}
		}

		public virtual System.String CardCvv
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDCVV")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDCVV;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDCVV")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDCVV != value) {
					this._drawerTransactionBaseData.SetDirty("CARDCVV");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDCVV");					
					this._drawerTransactionBaseData.CARDCVV = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDCVV");
					this._drawerTransactionBaseData.CARDCVV = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDCVV", this._drawerTransactionBaseData.CARDCVV);
				}
			}
		}

		public virtual System.DateTime CardExpirationDate
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDEXP")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDEXP;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDEXP")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDEXP != value) {
					this._drawerTransactionBaseData.SetDirty("CARDEXP");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDEXP");					
					this._drawerTransactionBaseData.CARDEXP = NullDefault.DateTimeDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDEXP");
					this._drawerTransactionBaseData.CARDEXP = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDEXP", this._drawerTransactionBaseData.CARDEXP);
				}
			}
		}

		public virtual System.String CardholderName
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDNAME")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDNAME;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDNAME")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDNAME != value) {
					this._drawerTransactionBaseData.SetDirty("CARDNAME");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDNAME");					
					this._drawerTransactionBaseData.CARDNAME = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDNAME");
					this._drawerTransactionBaseData.CARDNAME = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDNAME", this._drawerTransactionBaseData.CARDNAME);
				}
			}
		}

		public virtual System.String CardNumber
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDNUMBER")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDNUMBER;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDNUMBER")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDNUMBER != value) {
					this._drawerTransactionBaseData.SetDirty("CARDNUMBER");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDNUMBER");					
					this._drawerTransactionBaseData.CARDNUMBER = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDNUMBER");
					this._drawerTransactionBaseData.CARDNUMBER = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDNUMBER", this._drawerTransactionBaseData.CARDNUMBER);
				}
			}
		}

		public virtual System.String CardTrack1
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDTRACK1")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDTRACK1;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDTRACK1")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDTRACK1 != value) {
					this._drawerTransactionBaseData.SetDirty("CARDTRACK1");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDTRACK1");					
					this._drawerTransactionBaseData.CARDTRACK1 = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDTRACK1");
					this._drawerTransactionBaseData.CARDTRACK1 = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDTRACK1", this._drawerTransactionBaseData.CARDTRACK1);
				}
			}
		}

		public virtual System.String CardTrack2
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDTRACK2")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDTRACK2;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDTRACK2")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDTRACK2 != value) {
					this._drawerTransactionBaseData.SetDirty("CARDTRACK2");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDTRACK2");					
					this._drawerTransactionBaseData.CARDTRACK2 = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDTRACK2");
					this._drawerTransactionBaseData.CARDTRACK2 = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDTRACK2", this._drawerTransactionBaseData.CARDTRACK2);
				}
			}
		}

		public virtual System.String CardTrack3
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDTRACK3")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDTRACK3;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDTRACK3")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDTRACK3 != value) {
					this._drawerTransactionBaseData.SetDirty("CARDTRACK3");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDTRACK3");					
					this._drawerTransactionBaseData.CARDTRACK3 = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDTRACK3");
					this._drawerTransactionBaseData.CARDTRACK3 = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDTRACK3", this._drawerTransactionBaseData.CARDTRACK3);
				}
			}
		}

		public virtual System.String CardType
		{
			get
			{
				// autoload
				if (CanAutoLoad("CARDTYPE")) {
					LoadByKey();
				}

				return this._drawerTransactionBaseData.CARDTYPE;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CARDTYPE")) {
					LoadByKey();
				}

				bool valueChanged = false;
				if (this._drawerTransactionBaseData.CARDTYPE != value) {
					this._drawerTransactionBaseData.SetDirty("CARDTYPE");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)){
					this._drawerTransactionBaseData.SetNull("CARDTYPE");					
					this._drawerTransactionBaseData.CARDTYPE = NullDefault.StringDefault;
				} else {
					this._drawerTransactionBaseData.SetNotNull("CARDTYPE");
					this._drawerTransactionBaseData.CARDTYPE = value;
				}

				if (valueChanged) {
					base.InternalOnPropertyChanged("CARDTYPE", this._drawerTransactionBaseData.CARDTYPE);
				}
			}
		}

		public virtual ICashDrawer CashDrawer
		{
			get
			{
				// autoload
				if (CanAutoLoad("DRWRKEY")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.DRWRKEY == NullDefault.IntDefault) {
					this._drawerTransactionBaseData.DRWRKEY = 1;
					this._drawerTransactionBaseData.SetNotNull("DRWRKEY");
				}				

				childResult = base.GetChild("Welririx.Cashiering.CashDrawer", "CashDrawer", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((ICashDrawer)childComponent).CashDrawerKey = this._drawerTransactionBaseData.DRWRKEY;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.DRWRKEY = ((ICashDrawer)childComponent).CashDrawerKey;
					base.InternalOnPropertyChanged("DRWRKEY", this._drawerTransactionBaseData.DRWRKEY);
				}

				return (ICashDrawer)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("DRWRKEY")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.DRWRKEY != NullDefault.IntDefault) || (value != null && this._drawerTransactionBaseData.DRWRKEY != ((ICashDrawer)value).CashDrawerKey)) {
					this._drawerTransactionBaseData.SetDirty("DRWRKEY");
					valueChanged = true;
				}

				if (value == null || ((ICashDrawer)value).CashDrawerKey == 0) {
					base.RemoveChild("Welririx.Cashiering.CashDrawer", "CashDrawer");
					this._drawerTransactionBaseData.DRWRKEY = 1;
				} else {
					base.SetChild("Welririx.Cashiering.CashDrawer",  "CashDrawer", (ICashDrawer)value);
					this._drawerTransactionBaseData.DRWRKEY = ((ICashDrawer)value).CashDrawerKey;
				}

				this._drawerTransactionBaseData.SetNotNull("DRWRKEY");

				if (valueChanged) {
					base.InternalOnPropertyChanged("DRWRKEY", this._drawerTransactionBaseData.DRWRKEY);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee Cashier
		{
			get
			{
				// autoload
				if (CanAutoLoad("CASHIER")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.CASHIER == NullDefault.StringDefault) {
					this._drawerTransactionBaseData.CASHIER = " ";
					this._drawerTransactionBaseData.SetNotNull("CASHIER");
				}				

				childResult = base.GetChild("Welririx.Resources.Employee", "Cashier", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IEmployee)childComponent).EmployeeID = this._drawerTransactionBaseData.CASHIER;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.CASHIER = ((Welririx.Resources.IEmployee)childComponent).EmployeeID;
					base.InternalOnPropertyChanged("CASHIER", this._drawerTransactionBaseData.CASHIER);
				}

				return (Welririx.Resources.IEmployee)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("CASHIER")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.CASHIER != NullDefault.StringDefault) || (value != null && this._drawerTransactionBaseData.CASHIER != ((Welririx.Resources.IEmployee)value).EmployeeID)) {
					this._drawerTransactionBaseData.SetDirty("CASHIER");
					valueChanged = true;
				}

				if (value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "") {
					base.RemoveChild("Welririx.Resources.Employee", "Cashier");
					this._drawerTransactionBaseData.CASHIER = " ";
				} else {
					base.SetChild("Welririx.Resources.Employee",  "Cashier", (Welririx.Resources.IEmployee)value);
					this._drawerTransactionBaseData.CASHIER = ((Welririx.Resources.IEmployee)value).EmployeeID;
				}

				this._drawerTransactionBaseData.SetNotNull("CASHIER");

				if (valueChanged) {
					base.InternalOnPropertyChanged("CASHIER", this._drawerTransactionBaseData.CASHIER);
				}
			}
		}

		public virtual ICashRegister CashRegister
		{
			get
			{
				// autoload
				if (CanAutoLoad("REGKEY")) {
					LoadByKey();
				}

				Result childResult = null;
				IComponent childComponent = null;

				if (this._drawerTransactionBaseData.REGKEY == NullDefault.IntDefault) {
					this._drawerTransactionBaseData.REGKEY = 1;
					this._drawerTransactionBaseData.SetNotNull("REGKEY");
				}				

				childResult = base.GetChild("Welririx.Cashiering.CashRegister", "CashRegister", ref childComponent, true);

			    if (childResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((ICashRegister)childComponent).CashRegisterKey = this._drawerTransactionBaseData.REGKEY;
				} else if (childComponent != null) {
					this._drawerTransactionBaseData.REGKEY = ((ICashRegister)childComponent).CashRegisterKey;
					base.InternalOnPropertyChanged("REGKEY", this._drawerTransactionBaseData.REGKEY);
				}

				return (ICashRegister)childComponent;
			}
			set
			{
				// autoload
				if (CanAutoLoad("REGKEY")) {
					LoadByKey();
				}

				bool valueChanged = false;

			 	// check if generated key value has changed
				if ((value == null && this._drawerTransactionBaseData.REGKEY != NullDefault.IntDefault) || (value != null && this._drawerTransactionBaseData.REGKEY != ((ICashRegister)value).CashRegisterKey)) {
					this._drawerTransactionBaseData.SetDirty("REGKEY");
					valueChanged = true;
				}

				if (value == null || ((ICashRegister)value).CashRegisterKey == 0) {
					base.RemoveChild("Welririx.Cashiering.CashRegister", "CashRegister");
					this._drawerTransactionBaseData.REGKEY = 1;
				} else {
					base.SetChild("Welririx.Cashiering.CashRegister",  "CashRegister", (ICashRegister)value);
					this._drawerTransactionBaseData.REGKEY = ((ICashRegister)value).CashRegisterKey;
				}

				this._drawerTransactionBaseData.SetNotNull("REGKEY");

				if (valueChanged) {
					base.InternalOnPropertyChanged("REGKEY", this._drawerTransactionBaseData.REGKEY);
				}
			}
		}


		#endregion
	}
}

#pragma warning restore 1591
