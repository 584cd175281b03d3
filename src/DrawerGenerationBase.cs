using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.CodeDom.Compiler;

namespace Welririx.Cashiering
{
	/// <summary>
	/// This is a generated base class of <see cref="DrawerGeneration"/> business object.
	/// </summary>
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class DrawerGenerationBase : Welririx.Core.Business.Component, IDrawerGenerationBase
    {
        protected static SchemaTable m_SchemaTable;

        public DrawerGenerationBase()
        {
            m_sTableName = "DRAWERGENERATION";
    		KeyColumns.Add(new DBRef(m_sTableName, "DRWRGENKEY"));
            ParentLinkages.Add(new DBParentLinkage("REGKEY", "REGKEY", "CASHREGISTER"));
            ParentLinkages.Add(new DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
            ParentLinkages.Add(new DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));

			SetDefaultValues();
        }
        /// <remarks>
        /// Required by the .Net Serialization Formatter when deserializing.
        /// </remarks>      		
        public DrawerGenerationBase(SerializationInfo info, StreamingContext context)
					: base(info, context)
        {
            m_sTableName = "DRAWERGENERATION";
    		KeyColumns.Add(new DBRef(m_sTableName, "DRWRGENKEY"));
            ParentLinkages.Add(new DBParentLinkage("REGKEY", "REGKEY", "CASHREGISTER"));
            ParentLinkages.Add(new DBParentLinkage("OBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));
            ParentLinkages.Add(new DBParentLinkage("SBGTNO", "BUDGETNUMBERKEY", "BUDGETNUMBER"));

			SetDefaultValues();
        }
		/// <summary>
        /// Class that implements the IComponentData interface for accessing column values.
        /// </summary>			
		[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class DrawerGenerationBaseData : ComponentData<DrawerGenerationBase.DrawerGenerationBaseData>
		{
		    public string ADDBY;
			public System.DateTime ADDDTTM;
			public string AUTOPOST;
			public string BATCHDESC;
			public string BATCHGROUP;
			public string BATCHSTAT;
			public string CASHIER;
			public decimal CASHINAMT;
			public decimal CASHLIMITAMT;
			public int DEFAULTREGISTERGROUPKEY;
			public int DRWRGENKEY;
			public string DRWRSTAT;
			public string DRWRTYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int OBGTNO;
			public int REGKEY;
			public int SBGTNO;
			public string SRC;
			public System.DateTime STARTTM;
			public System.DateTime STOPTM;

			public DrawerGenerationBaseData() : base(21) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "AUTOPOST":
						nIndex = 2;
						break;
					case "BATCHDESC":
						nIndex = 3;
						break;
					case "BATCHGROUP":
						nIndex = 4;
						break;
					case "BATCHSTAT":
						nIndex = 5;
						break;
					case "CASHIER":
						nIndex = 6;
						break;
					case "CASHINAMT":
						nIndex = 7;
						break;
					case "CASHLIMITAMT":
						nIndex = 8;
						break;
					case "DEFAULTREGISTERGROUPKEY":
						nIndex = 9;
						break;
					case "DRWRGENKEY":
						nIndex = 10;
						break;
					case "DRWRSTAT":
						nIndex = 11;
						break;
					case "DRWRTYPE":
						nIndex = 12;
						break;
					case "MODBY":
						nIndex = 13;
						break;
					case "MODDTTM":
						nIndex = 14;
						break;
					case "OBGTNO":
						nIndex = 15;
						break;
					case "REGKEY":
						nIndex = 16;
						break;
					case "SBGTNO":
						nIndex = 17;
						break;
					case "SRC":
						nIndex = 18;
						break;
					case "STARTTM":
						nIndex = 19;
						break;
					case "STOPTM":
						nIndex = 20;
						break;
				}
				return nIndex;
			}

			protected override void Copy(DrawerGenerationBase.DrawerGenerationBaseData from, DrawerGenerationBase.DrawerGenerationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTOPOST = from.AUTOPOST;
				to.BATCHDESC = from.BATCHDESC;
				to.BATCHGROUP = from.BATCHGROUP;
				to.BATCHSTAT = from.BATCHSTAT;
				to.CASHIER = from.CASHIER;
				to.CASHINAMT = from.CASHINAMT;
				to.CASHLIMITAMT = from.CASHLIMITAMT;
				to.DEFAULTREGISTERGROUPKEY = from.DEFAULTREGISTERGROUPKEY;
				to.DRWRGENKEY = from.DRWRGENKEY;
				to.DRWRSTAT = from.DRWRSTAT;
				to.DRWRTYPE = from.DRWRTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OBGTNO = from.OBGTNO;
				to.REGKEY = from.REGKEY;
				to.SBGTNO = from.SBGTNO;
				to.SRC = from.SRC;
				to.STARTTM = from.STARTTM;
				to.STOPTM = from.STOPTM;
			}
		}

		private DrawerGenerationBase.DrawerGenerationBaseData _drawerGenerationBaseData = new DrawerGenerationBaseData();

        /// <summary>
		/// Gets or sets the BatchStatus column.
        /// For more information, please see <see cref="BatchStatus"/> 
		/// </summary>
		public virtual string BatchStatus
		{
			get
			{                
				if (CanAutoLoad("BATCHSTAT"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.BATCHSTAT; 
			}
			set
			{     
				if (CanAutoLoad("BATCHSTAT"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.BATCHSTAT != value)
				{

					_drawerGenerationBaseData.SetDirty("BATCHSTAT");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("BATCHSTAT");
					_drawerGenerationBaseData.BATCHSTAT = NullDefault.StringDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("BATCHSTAT");
					_drawerGenerationBaseData.BATCHSTAT = value; 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("BATCHSTAT", _drawerGenerationBaseData.BATCHSTAT);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the Cashier column.
        /// For more information, please see <see cref="Cashier"/> 
		/// </summary>
		public virtual IEmployee Cashier
		{
			get
			{                
				if (CanAutoLoad("CASHIER"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.CASHIER == NullDefault.StringDefault)
				{
				    _drawerGenerationBaseData.CASHIER = " ";
				    _drawerGenerationBaseData.SetNotNull("CASHIER");
				}
				oResult = GetChild("Welririx.Resources.Employee", "Cashier", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IEmployeeBase)(IEmployee)oItem).EmployeeID = _drawerGenerationBaseData.CASHIER;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.CASHIER = ((IEmployeeBase)(IEmployee)oItem).EmployeeID;
				    InternalOnPropertyChanged("CASHIER", _drawerGenerationBaseData.CASHIER);
				}
				
				return (IEmployee)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("CASHIER"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.CASHIER != NullDefault.StringDefault) || (value != null && _drawerGenerationBaseData.CASHIER != ((IEmployeeBase)value).EmployeeID))
			    {

					_drawerGenerationBaseData.SetDirty("CASHIER");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IEmployeeBase)value).EmployeeID == "")
				{
				    RemoveChild("Welririx.Resources.Employee", "Cashier");
				    _drawerGenerationBaseData.CASHIER = " ";
				}
				else
				{
				    SetChild("Welririx.Resources.Employee", "Cashier", value);
				    _drawerGenerationBaseData.CASHIER = ((IEmployeeBase)value).EmployeeID;
				}
				_drawerGenerationBaseData.SetNotNull("CASHIER");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("CASHIER", _drawerGenerationBaseData.CASHIER);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the CashInAmount column.
        /// For more information, please see <see cref="CashInAmount"/> 
		/// </summary>
		public virtual decimal CashInAmount
		{
			get
			{                
				if (CanAutoLoad("CASHINAMT"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.CASHINAMT; 
			}
			set
			{     
				if (CanAutoLoad("CASHINAMT"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.CASHINAMT != value)
				{

					_drawerGenerationBaseData.SetDirty("CASHINAMT");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("CASHINAMT");
					_drawerGenerationBaseData.CASHINAMT = NullDefault.DecimalDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("CASHINAMT");
					_drawerGenerationBaseData.CASHINAMT = Math.Round(value, 4); 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("CASHINAMT", _drawerGenerationBaseData.CASHINAMT);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the CashLimitAmt column.
        /// For more information, please see <see cref="CashLimitAmt"/> 
		/// </summary>
		public virtual decimal CashLimitAmt
		{
			get
			{                
				if (CanAutoLoad("CASHLIMITAMT"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.CASHLIMITAMT; 
			}
			set
			{     
				if (CanAutoLoad("CASHLIMITAMT"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.CASHLIMITAMT != value)
				{

					_drawerGenerationBaseData.SetDirty("CASHLIMITAMT");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("CASHLIMITAMT");
					_drawerGenerationBaseData.CASHLIMITAMT = NullDefault.DecimalDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("CASHLIMITAMT");
					_drawerGenerationBaseData.CASHLIMITAMT = Math.Round(value, 4); 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("CASHLIMITAMT", _drawerGenerationBaseData.CASHLIMITAMT);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the CashRegister column.
        /// For more information, please see <see cref="CashRegister"/> 
		/// </summary>
		public virtual ICashRegister CashRegister
		{
			get
			{                
				if (CanAutoLoad("REGKEY"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.REGKEY == NullDefault.IntDefault)
				{
				    _drawerGenerationBaseData.REGKEY = 1;
				    _drawerGenerationBaseData.SetNotNull("REGKEY");
				}
				oResult = GetChild("Welririx.Cashiering.CashRegister", "CashRegister", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((ICashRegisterBase)(ICashRegister)oItem).CashRegisterKey = _drawerGenerationBaseData.REGKEY;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.REGKEY = ((ICashRegisterBase)(ICashRegister)oItem).CashRegisterKey;
				    InternalOnPropertyChanged("REGKEY", _drawerGenerationBaseData.REGKEY);
				}
				
				return (ICashRegister)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("REGKEY"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.REGKEY != NullDefault.IntDefault) || (value != null && _drawerGenerationBaseData.REGKEY != ((ICashRegisterBase)value).CashRegisterKey))
			    {

					_drawerGenerationBaseData.SetDirty("REGKEY");
                    bSetProp = true;
				}

				if ((value == null) ||  ((ICashRegisterBase)value).CashRegisterKey == 0)
				{
				    RemoveChild("Welririx.Cashiering.CashRegister", "CashRegister");
				    _drawerGenerationBaseData.REGKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Cashiering.CashRegister", "CashRegister", value);
				    _drawerGenerationBaseData.REGKEY = ((ICashRegisterBase)value).CashRegisterKey;
				}
				_drawerGenerationBaseData.SetNotNull("REGKEY");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("REGKEY", _drawerGenerationBaseData.REGKEY);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the DefaultRegisterGroup column.
        /// For more information, please see <see cref="DefaultRegisterGroup"/> 
		/// </summary>
		public virtual IRegisterGroupSetup DefaultRegisterGroup
		{
			get
			{                
				if (CanAutoLoad("DEFAULTREGISTERGROUPKEY"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY == NullDefault.IntDefault)
				{
				    _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = 1;
				    _drawerGenerationBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
				}
				oResult = GetChild("Welririx.Cashiering.RegisterGroupSetup", "DefaultRegisterGroup", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IRegisterGroupSetupBase)(IRegisterGroupSetup)oItem).RegisterGroupSetupKey = _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = ((IRegisterGroupSetupBase)(IRegisterGroupSetup)oItem).RegisterGroupSetupKey;
				    InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY);
				}
				
				return (IRegisterGroupSetup)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("DEFAULTREGISTERGROUPKEY"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY != NullDefault.IntDefault) || (value != null && _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY != ((IRegisterGroupSetupBase)value).RegisterGroupSetupKey))
			    {

					_drawerGenerationBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IRegisterGroupSetupBase)value).RegisterGroupSetupKey == 0)
				{
				    RemoveChild("Welririx.Cashiering.RegisterGroupSetup", "DefaultRegisterGroup");
				    _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Cashiering.RegisterGroupSetup", "DefaultRegisterGroup", value);
				    _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = ((IRegisterGroupSetupBase)value).RegisterGroupSetupKey;
				}
				_drawerGenerationBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the Description column.
        /// For more information, please see <see cref="Description"/> 
		/// </summary>
		public virtual string Description
		{
			get
			{                
				if (CanAutoLoad("BATCHDESC"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.BATCHDESC; 
			}
			set
			{     
				if (CanAutoLoad("BATCHDESC"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.BATCHDESC != value)
				{

					_drawerGenerationBaseData.SetDirty("BATCHDESC");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("BATCHDESC");
					_drawerGenerationBaseData.BATCHDESC = NullDefault.StringDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("BATCHDESC");
					_drawerGenerationBaseData.BATCHDESC = value; 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("BATCHDESC", _drawerGenerationBaseData.BATCHDESC);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the DrawerBatchGroup column.
        /// For more information, please see <see cref="DrawerBatchGroup"/> 
		/// </summary>
		public virtual IDrawerBatchGroup DrawerBatchGroup
		{
			get
			{                
				if (CanAutoLoad("BATCHGROUP"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.BATCHGROUP == NullDefault.StringDefault)
				{
				    _drawerGenerationBaseData.BATCHGROUP = " ";
				    _drawerGenerationBaseData.SetNotNull("BATCHGROUP");
				}
				oResult = GetChild("Welririx.Cashiering.DrawerBatchGroup", "DrawerBatchGroup", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IComponentCode)(IDrawerBatchGroup)oItem).Code = _drawerGenerationBaseData.BATCHGROUP;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.BATCHGROUP = ((IComponentCode)(IDrawerBatchGroup)oItem).Code;
				    InternalOnPropertyChanged("BATCHGROUP", _drawerGenerationBaseData.BATCHGROUP);
				}
				
				return (IDrawerBatchGroup)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("BATCHGROUP"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.BATCHGROUP != NullDefault.StringDefault) || (value != null && _drawerGenerationBaseData.BATCHGROUP != ((IComponentCode)value).Code))
			    {

					_drawerGenerationBaseData.SetDirty("BATCHGROUP");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IComponentCode)value).Code == "")
				{
				    RemoveChild("Welririx.Cashiering.DrawerBatchGroup", "DrawerBatchGroup");
				    _drawerGenerationBaseData.BATCHGROUP = " ";
				}
				else
				{
				    SetChild("Welririx.Cashiering.DrawerBatchGroup", "DrawerBatchGroup", value);
				    _drawerGenerationBaseData.BATCHGROUP = ((IComponentCode)value).Code;
				}
				_drawerGenerationBaseData.SetNotNull("BATCHGROUP");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("BATCHGROUP", _drawerGenerationBaseData.BATCHGROUP);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the DrawerGenerationKey column.
        /// For more information, please see <see cref="DrawerGenerationKey"/> 
		/// </summary>
		public virtual int DrawerGenerationKey
		{
			get
			{                
				return _drawerGenerationBaseData.DRWRGENKEY; 
			}
			set
			{     
				bool bNotifyParent = false;      
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.DRWRGENKEY != value)
				{

					_drawerGenerationBaseData.SetDirty("DRWRGENKEY");
                    bSetProp = true;
					IsValid = false;
        		    IsLoaded = false;
		            bNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("DRWRGENKEY");
					_drawerGenerationBaseData.DRWRGENKEY = NullDefault.IntDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("DRWRGENKEY");
					_drawerGenerationBaseData.DRWRGENKEY = value; 
				}

				if (bNotifyParent)
				    NotifyParent();
                if (bSetProp)
                {
                    InternalOnPropertyChanged("DRWRGENKEY", _drawerGenerationBaseData.DRWRGENKEY);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the DrawerStatus column.
        /// For more information, please see <see cref="DrawerStatus"/> 
		/// </summary>
		public virtual CashDrawerStatus DrawerStatus
		{
			get
			{                
				if (CanAutoLoad("DRWRSTAT"))
				{
				    LoadByKey();
				}
				
				string sEnum = _drawerGenerationBaseData.DRWRSTAT;
				if (sEnum.Length == 0)
				    return CashDrawerStatus.Catch_All;
				return (CashDrawerStatus)sEnum[0]; 
			}
			set
			{     
				bool bSetProp = false;      
				if (CanAutoLoad("DRWRSTAT"))
				{
				    LoadByKey();
				}
				
				if (_drawerGenerationBaseData.DRWRSTAT != ((char)value).ToString())
				{

					_drawerGenerationBaseData.SetDirty("DRWRSTAT");
                    bSetProp = true;
				}

				if (value == CashDrawerStatus.Catch_All)
				{
					_drawerGenerationBaseData.SetNull("DRWRSTAT");
					_drawerGenerationBaseData.DRWRSTAT = NullDefault.StringDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("DRWRSTAT");
					_drawerGenerationBaseData.DRWRSTAT = ((char)value).ToString();
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("DRWRSTAT", _drawerGenerationBaseData.DRWRSTAT);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the DrawerType column.
        /// For more information, please see <see cref="DrawerType"/> 
		/// </summary>
		public virtual ICashDrawerType DrawerType
		{
			get
			{                
				if (CanAutoLoad("DRWRTYPE"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.DRWRTYPE == NullDefault.StringDefault)
				{
				    _drawerGenerationBaseData.DRWRTYPE = " ";
				    _drawerGenerationBaseData.SetNotNull("DRWRTYPE");
				}
				oResult = GetChild("Welririx.Cashiering.CashDrawerType", "DrawerType", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IComponentCode)(ICashDrawerType)oItem).Code = _drawerGenerationBaseData.DRWRTYPE;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.DRWRTYPE = ((IComponentCode)(ICashDrawerType)oItem).Code;
				    InternalOnPropertyChanged("DRWRTYPE", _drawerGenerationBaseData.DRWRTYPE);
				}
				
				return (ICashDrawerType)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("DRWRTYPE"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.DRWRTYPE != NullDefault.StringDefault) || (value != null && _drawerGenerationBaseData.DRWRTYPE != ((IComponentCode)value).Code))
			    {

					_drawerGenerationBaseData.SetDirty("DRWRTYPE");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IComponentCode)value).Code == "")
				{
				    RemoveChild("Welririx.Cashiering.CashDrawerType", "DrawerType");
				    _drawerGenerationBaseData.DRWRTYPE = " ";
				}
				else
				{
				    SetChild("Welririx.Cashiering.CashDrawerType", "DrawerType", value);
				    _drawerGenerationBaseData.DRWRTYPE = ((IComponentCode)value).Code;
				}
				_drawerGenerationBaseData.SetNotNull("DRWRTYPE");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("DRWRTYPE", _drawerGenerationBaseData.DRWRTYPE);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the IsAutoPost column.
        /// For more information, please see <see cref="IsAutoPost"/> 
		/// </summary>
		public virtual bool IsAutoPost
		{
			get
			{                
				if (CanAutoLoad("AUTOPOST"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.AUTOPOST == "Y"; 
			}
			set
			{     
				if (CanAutoLoad("AUTOPOST"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.AUTOPOST != (value ? "Y" : "N"))
				{

					_drawerGenerationBaseData.SetDirty("AUTOPOST");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("AUTOPOST");
					_drawerGenerationBaseData.AUTOPOST = "N";
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("AUTOPOST");
					_drawerGenerationBaseData.AUTOPOST = value ? "Y" : "N"; 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("AUTOPOST", _drawerGenerationBaseData.AUTOPOST);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the OverageBudgetNumber column.
        /// For more information, please see <see cref="OverageBudgetNumber"/> 
		/// </summary>
		public virtual IBudgetNumber OverageBudgetNumber
		{
			get
			{                
				if (CanAutoLoad("OBGTNO"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.OBGTNO == NullDefault.IntDefault)
				{
				    _drawerGenerationBaseData.OBGTNO = 1;
				    _drawerGenerationBaseData.SetNotNull("OBGTNO");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "OverageBudgetNumber", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IBudgetNumberBase)(IBudgetNumber)oItem).BudgetNumberKey = _drawerGenerationBaseData.OBGTNO;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.OBGTNO = ((IBudgetNumberBase)(IBudgetNumber)oItem).BudgetNumberKey;
				    InternalOnPropertyChanged("OBGTNO", _drawerGenerationBaseData.OBGTNO);
				}
				
				return (IBudgetNumber)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("OBGTNO"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.OBGTNO != NullDefault.IntDefault) || (value != null && _drawerGenerationBaseData.OBGTNO != ((IBudgetNumberBase)value).BudgetNumberKey))
			    {

					_drawerGenerationBaseData.SetDirty("OBGTNO");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
				    RemoveChild("Welririx.Resources.BudgetNumber", "OverageBudgetNumber");
				    _drawerGenerationBaseData.OBGTNO = 1;
				}
				else
				{
				    SetChild("Welririx.Resources.BudgetNumber", "OverageBudgetNumber", value);
				    _drawerGenerationBaseData.OBGTNO = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_drawerGenerationBaseData.SetNotNull("OBGTNO");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("OBGTNO", _drawerGenerationBaseData.OBGTNO);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the ShortageBudgetNumber column.
        /// For more information, please see <see cref="ShortageBudgetNumber"/> 
		/// </summary>
		public virtual IBudgetNumber ShortageBudgetNumber
		{
			get
			{                
				if (CanAutoLoad("SBGTNO"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.SBGTNO == NullDefault.IntDefault)
				{
				    _drawerGenerationBaseData.SBGTNO = 1;
				    _drawerGenerationBaseData.SetNotNull("SBGTNO");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "ShortageBudgetNumber", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IBudgetNumberBase)(IBudgetNumber)oItem).BudgetNumberKey = _drawerGenerationBaseData.SBGTNO;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.SBGTNO = ((IBudgetNumberBase)(IBudgetNumber)oItem).BudgetNumberKey;
				    InternalOnPropertyChanged("SBGTNO", _drawerGenerationBaseData.SBGTNO);
				}
				
				return (IBudgetNumber)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("SBGTNO"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.SBGTNO != NullDefault.IntDefault) || (value != null && _drawerGenerationBaseData.SBGTNO != ((IBudgetNumberBase)value).BudgetNumberKey))
			    {

					_drawerGenerationBaseData.SetDirty("SBGTNO");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
				    RemoveChild("Welririx.Resources.BudgetNumber", "ShortageBudgetNumber");
				    _drawerGenerationBaseData.SBGTNO = 1;
				}
				else
				{
				    SetChild("Welririx.Resources.BudgetNumber", "ShortageBudgetNumber", value);
				    _drawerGenerationBaseData.SBGTNO = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_drawerGenerationBaseData.SetNotNull("SBGTNO");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("SBGTNO", _drawerGenerationBaseData.SBGTNO);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the Source column.
        /// For more information, please see <see cref="Source"/> 
		/// </summary>
		public virtual Welririx.Billing.IPaymentSource Source
		{
			get
			{                
				if (CanAutoLoad("SRC"))
				{
				    LoadByKey();
				}
				
				Result oResult = null;
				IComponent oItem = null;
				if (_drawerGenerationBaseData.SRC == NullDefault.StringDefault)
				{
				    _drawerGenerationBaseData.SRC = " ";
				    _drawerGenerationBaseData.SetNotNull("SRC");
				}
				oResult = GetChild("Welririx.Billing.PaymentSource", "Source", out oItem);
				if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				    ((IComponentCode)(Welririx.Billing.IPaymentSource)oItem).Code = _drawerGenerationBaseData.SRC;
				else if (oItem != null)
				{
				    _drawerGenerationBaseData.SRC = ((IComponentCode)(Welririx.Billing.IPaymentSource)oItem).Code;
				    InternalOnPropertyChanged("SRC", _drawerGenerationBaseData.SRC);
				}
				
				return (Welririx.Billing.IPaymentSource)oItem; 
			}
			set
		    {                      
				if (CanAutoLoad("SRC"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if ((value == null && _drawerGenerationBaseData.SRC != NullDefault.StringDefault) || (value != null && _drawerGenerationBaseData.SRC != ((IComponentCode)value).Code))
			    {

					_drawerGenerationBaseData.SetDirty("SRC");
                    bSetProp = true;
				}

				if ((value == null) ||  ((IComponentCode)value).Code == "")
				{
				    RemoveChild("Welririx.Billing.PaymentSource", "Source");
				    _drawerGenerationBaseData.SRC = " ";
				}
				else
				{
				    SetChild("Welririx.Billing.PaymentSource", "Source", value);
				    _drawerGenerationBaseData.SRC = ((IComponentCode)value).Code;
				}
				_drawerGenerationBaseData.SetNotNull("SRC");

                if (bSetProp)
                {
                    InternalOnPropertyChanged("SRC", _drawerGenerationBaseData.SRC);
                }
		    }
		}
        		
        /// <summary>
		/// Gets or sets the StartTime column.
        /// For more information, please see <see cref="StartTime"/> 
		/// </summary>
		public virtual System.DateTime StartTime
		{
			get
			{                
				if (CanAutoLoad("STARTTM"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.STARTTM; 
			}
			set
			{     
				if (CanAutoLoad("STARTTM"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.STARTTM != value)
				{

					_drawerGenerationBaseData.SetDirty("STARTTM");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("STARTTM");
					_drawerGenerationBaseData.STARTTM = NullDefault.DateTimeDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("STARTTM");
					_drawerGenerationBaseData.STARTTM = value; 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("STARTTM", _drawerGenerationBaseData.STARTTM);
                }
			}
		}
        		
        /// <summary>
		/// Gets or sets the StopTime column.
        /// For more information, please see <see cref="StopTime"/> 
		/// </summary>
		public virtual System.DateTime StopTime
		{
			get
			{                
				if (CanAutoLoad("STOPTM"))
				{
				    LoadByKey();
				}
				
				return _drawerGenerationBaseData.STOPTM; 
			}
			set
			{     
				if (CanAutoLoad("STOPTM"))
				{
				    LoadByKey();
				}
				
				bool bSetProp = false;      

				if (_drawerGenerationBaseData.STOPTM != value)
				{

					_drawerGenerationBaseData.SetDirty("STOPTM");
                    bSetProp = true;
				}

				if (IsEmptyValue(value))
				{				    
					_drawerGenerationBaseData.SetNull("STOPTM");
					_drawerGenerationBaseData.STOPTM = NullDefault.DateTimeDefault;
				}
				else
				{
				    _drawerGenerationBaseData.SetNotNull("STOPTM");
					_drawerGenerationBaseData.STOPTM = value; 
				}

                if (bSetProp)
                {
                    InternalOnPropertyChanged("STOPTM", _drawerGenerationBaseData.STOPTM);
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

        /// <summary>
        /// Gets or sets a reference to the UnderlyingDataStore of this component to allow for intercomponent communication.
        /// Requires client visibility to allow for intercomponent communication.
        /// </summary>        
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.FullVisibility)]
        public override IComponentData UnderlyingDataStore
        {
			get
            {
                return _drawerGenerationBaseData;
            }
        }

        #region Bulkload

	    private static object m_SchemaTableSync = new object();
  
        /// <summary>
        /// Gets a list of FK relations to the passed in collection.
        /// </summary>
        /// <param name="oFKRelationships"></param>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {

			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			CRelation oCRelation;

			if(!oFKRelationships.ContainsKey("FK_DRWRGEN_CASHIER1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DRWRGEN_CASHIER";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "CASHIER";
				oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oCRelation.ToKey = "EMPID";
				oCRelation.CommonID = "DrawerGenerations";
				oFKRelationships.Add("FK_DRWRGEN_CASHIER1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DRWRGEN_REGKEY1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DRWRGEN_REGKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "REGKEY";
				oCRelation.ToProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.ToKey = "REGKEY";
				oCRelation.CommonID = "DrawerGenerations";
				oFKRelationships.Add("FK_DRWRGEN_REGKEY1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DEFAULTREGISTERGROUPKEY1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DEFAULTREGISTERGROUPKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "DEFAULTREGISTERGROUPKEY";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
				oCRelation.ToKey = "REGISTERGROUPSETUPKEY";
				oCRelation.CommonID = "FK_DefaultRegisterGroupKey";
				oFKRelationships.Add("FK_DEFAULTREGISTERGROUPKEY1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DG_BATCHGROUP1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DG_BATCHGROUP";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "BATCHGROUP";
				oCRelation.ToProdFamAndTable = "Cashiering.DRAWERBATCHGROUP";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID = "DrawerGenerationBatchGroup";
				oFKRelationships.Add("FK_DG_BATCHGROUP1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DRWRGEN_DRWRTYPE1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DRWRGEN_DRWRTYPE";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "DRWRTYPE";
				oCRelation.ToProdFamAndTable = "Cashiering.CASHDRAWERTYPE";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID = "DrawerGenerations";
				oFKRelationships.Add("FK_DRWRGEN_DRWRTYPE1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DG_OVERB_BGTNO1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DG_OVERB_BGTNO";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "OBGTNO";
				oCRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oCRelation.ToKey = "BUDGETNUMBERKEY";
				oCRelation.CommonID = "DrawerGenOverFKBugetNum";
				oFKRelationships.Add("FK_DG_OVERB_BGTNO1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DG_SHORTB_BGTNO1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DG_SHORTB_BGTNO";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "SBGTNO";
				oCRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oCRelation.ToKey = "BUDGETNUMBERKEY";
				oCRelation.CommonID = "DrawerGenShortFKBugetNum";
				oFKRelationships.Add("FK_DG_SHORTB_BGTNO1", oCRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DRWRGEN_SRC1"))
            {
				oCRelation = new CRelation();
				oCRelation.Name = "FK_DRWRGEN_SRC";
				oCRelation.FromProdFamAndTable = "Cashiering.DRAWERGENERATION";
				oCRelation.FromKey = "SRC";
				oCRelation.ToProdFamAndTable = "Billing.PAYSRC";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID = "DrawerGenerations";
				oFKRelationships.Add("FK_DRWRGEN_SRC1", oCRelation);
            }
        	return oResult;
        }
   
        /// <summary>
        /// Static function to get the SchemaTable.
        /// </summary>
        /// <param name="oTable"></param>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {		
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null )
			{
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
        				SchemaColumn oSchemaColumn;
                        oTable.Name = "DRAWERGENERATION";
                        oTable.Owner = "Cashiering";
                        oTable.CommonID = "DrawerGeneration";
                        oTable.ProductFamily = "Cashiering";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Cashiering.DrawerGeneration";
                        oTable.TableType = Welririx.Core.Data.TableType.PlainChild;
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDBY";
                        oSchemaColumn.CommonID = "AddedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDDTTM";
                        oSchemaColumn.CommonID = "AddedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "GETDATE()";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "BATCHSTAT";
                        oSchemaColumn.CommonID = "BatchStatus";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 6;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("BATCHSTAT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "CASHIER";
                        oSchemaColumn.CommonID = "Cashier";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 12;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Resources.EMPLOYEE";
                        oSchemaColumn.FKeyAsCommonID = "Resources.Employee";
                        oSchemaColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("CASHIER", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "CASHINAMT";
                        oSchemaColumn.CommonID = "CashInAmount";
                        oSchemaColumn.DataType = "C";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CASHINAMT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "CASHLIMITAMT";
                        oSchemaColumn.CommonID = "CashLimitAmt";
                        oSchemaColumn.DataType = "C";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CASHLIMITAMT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "REGKEY";
                        oSchemaColumn.CommonID = "CashRegister";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Cashiering.CASHREGISTER";
                        oSchemaColumn.FKeyAsCommonID = "Cashiering.CashRegister";
                        oSchemaColumn.FKeyColName = "REGKEY";
                        oTable.Columns.Add("REGKEY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DEFAULTREGISTERGROUPKEY";
                        oSchemaColumn.CommonID = "DefaultRegisterGroup";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Cashiering.REGISTERGROUPSETUP";
                        oSchemaColumn.FKeyAsCommonID = "Cashiering.RegisterGroupSetup";
                        oSchemaColumn.FKeyColName = "REGISTERGROUPSETUPKEY";
                        oTable.Columns.Add("DEFAULTREGISTERGROUPKEY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "BATCHDESC";
                        oSchemaColumn.CommonID = "Description";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("BATCHDESC", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "BATCHGROUP";
                        oSchemaColumn.CommonID = "DrawerBatchGroup";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Cashiering.DRAWERBATCHGROUP";
                        oSchemaColumn.FKeyAsCommonID = "Cashiering.DrawerBatchGroup";
                        oSchemaColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("BATCHGROUP", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DRWRGENKEY";
                        oSchemaColumn.CommonID = "DrawerGenerationKey";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "PRIMARY";
                        oSchemaColumn.RefTable = "ZEQ_DRAWERGENERATION";
                        oTable.PrimaryKeyColl.Add("DRWRGENKEY");
                        oTable.Columns.Add("DRWRGENKEY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DRWRSTAT";
                        oSchemaColumn.CommonID = "DrawerStatus";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 6;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "I";
                        oSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("DRWRSTAT", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DRWRTYPE";
                        oSchemaColumn.CommonID = "DrawerType";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Cashiering.CASHDRAWERTYPE";
                        oSchemaColumn.FKeyAsCommonID = "Cashiering.CashDrawerType";
                        oSchemaColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("DRWRTYPE", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "AUTOPOST";
                        oSchemaColumn.CommonID = "IsAutoPost";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "N";
                        oSchemaColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("AUTOPOST", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "MODBY";
                        oSchemaColumn.CommonID = "LastModifiedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "MODDTTM";
                        oSchemaColumn.CommonID = "LastModifiedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "OBGTNO";
                        oSchemaColumn.CommonID = "OverageBudgetNumber";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Resources.BUDGETNUMBER";
                        oSchemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
                        oSchemaColumn.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("OBGTNO", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "SBGTNO";
                        oSchemaColumn.CommonID = "ShortageBudgetNumber";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Resources.BUDGETNUMBER";
                        oSchemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
                        oSchemaColumn.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("SBGTNO", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "SRC";
                        oSchemaColumn.CommonID = "Source";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 10;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = " ";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Billing.PAYSRC";
                        oSchemaColumn.FKeyAsCommonID = "Billing.PaymentSource";
                        oSchemaColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("SRC", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "STARTTM";
                        oSchemaColumn.CommonID = "StartTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTTM", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "STOPTM";
                        oSchemaColumn.CommonID = "StopTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STOPTM", oSchemaColumn);
                        m_SchemaTable = oTable;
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

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

        #endregion

        #region IComponent Members

        /// <summary>
		/// Gets a column data value.
		/// </summary>        
        public override object GetDataValue(string name)
        {
			object oResult = null;
			switch (name.ToUpper())
			{
                case "ADDBY":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.ADDDTTM;
                    break;
				case "AUTOPOST":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.AUTOPOST;
                    break;
				case "BATCHDESC":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.BATCHDESC;
                    break;
				case "BATCHGROUP":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.BATCHGROUP;
                    break;
				case "BATCHSTAT":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.BATCHSTAT;
                    break;
				case "CASHIER":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.CASHIER;
                    break;
				case "CASHINAMT":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.CASHINAMT;
                    break;
				case "CASHLIMITAMT":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.CASHLIMITAMT;
                    break;
				case "DEFAULTREGISTERGROUPKEY":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY;
                    break;
				case "DRWRGENKEY":
                    oResult = _drawerGenerationBaseData.DRWRGENKEY;
                    break;
				case "DRWRSTAT":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.DRWRSTAT;
                    break;
				case "DRWRTYPE":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.DRWRTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.MODDTTM;
                    break;
				case "OBGTNO":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.OBGTNO;
                    break;
				case "REGKEY":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.REGKEY;
                    break;
				case "SBGTNO":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.SBGTNO;
                    break;
				case "SRC":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.SRC;
                    break;
				case "STARTTM":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.STARTTM;
                    break;
				case "STOPTM":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    oResult = _drawerGenerationBaseData.STOPTM;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
			}
        	return oResult;
        }
	    #endregion

        #region IComponent Members

        /// <summary>
		/// Sets a column data value.
		/// </summary>        
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.ADDBY)
                        {
			                _drawerGenerationBaseData.SetDirty("ADDBY");
         					_drawerGenerationBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _drawerGenerationBaseData.ADDBY);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("ADDBY");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("ADDBY");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
                case "ADDDTTM":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is System.DateTime)
                    {
			            if ((System.DateTime)value != _drawerGenerationBaseData.ADDDTTM)
                        {
			                _drawerGenerationBaseData.SetDirty("ADDDTTM");
         					_drawerGenerationBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _drawerGenerationBaseData.ADDDTTM);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("ADDDTTM");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("ADDDTTM");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
                    break;
				case "AUTOPOST":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.AUTOPOST)
                        {
			                _drawerGenerationBaseData.SetDirty("AUTOPOST");
         					_drawerGenerationBaseData.AUTOPOST = (string)value;
                            InternalOnPropertyChanged("AUTOPOST", _drawerGenerationBaseData.AUTOPOST);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("AUTOPOST");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("AUTOPOST");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
				case "BATCHDESC":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.BATCHDESC)
                        {
			                _drawerGenerationBaseData.SetDirty("BATCHDESC");
         					_drawerGenerationBaseData.BATCHDESC = (string)value;
                            InternalOnPropertyChanged("BATCHDESC", _drawerGenerationBaseData.BATCHDESC);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("BATCHDESC");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("BATCHDESC");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
				case "BATCHGROUP":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.BATCHGROUP)
                        {
			                _drawerGenerationBaseData.SetDirty("BATCHGROUP");
         					_drawerGenerationBaseData.BATCHGROUP = (string)value;
                            InternalOnPropertyChanged("BATCHGROUP", _drawerGenerationBaseData.BATCHGROUP);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("BATCHGROUP");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("BATCHGROUP");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
				case "BATCHSTAT":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.BATCHSTAT)
                        {
			                _drawerGenerationBaseData.SetDirty("BATCHSTAT");
         					_drawerGenerationBaseData.BATCHSTAT = (string)value;
                            InternalOnPropertyChanged("BATCHSTAT", _drawerGenerationBaseData.BATCHSTAT);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("BATCHSTAT");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("BATCHSTAT");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
				case "CASHIER":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.CASHIER)
                        {
			                _drawerGenerationBaseData.SetDirty("CASHIER");
         					_drawerGenerationBaseData.CASHIER = (string)value;
                            InternalOnPropertyChanged("CASHIER", _drawerGenerationBaseData.CASHIER);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("CASHIER");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("CASHIER");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
				case "CASHINAMT":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is decimal)
                    {
			            if ((decimal)value != _drawerGenerationBaseData.CASHINAMT)
                        {
			                _drawerGenerationBaseData.SetDirty("CASHINAMT");
         					_drawerGenerationBaseData.CASHINAMT = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("CASHINAMT", _drawerGenerationBaseData.CASHINAMT);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("CASHINAMT");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("CASHINAMT");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				    }
                    break;
				case "CASHLIMITAMT":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is decimal)
                    {
			            if ((decimal)value != _drawerGenerationBaseData.CASHLIMITAMT)
                        {
			                _drawerGenerationBaseData.SetDirty("CASHLIMITAMT");
         					_drawerGenerationBaseData.CASHLIMITAMT = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("CASHLIMITAMT", _drawerGenerationBaseData.CASHLIMITAMT);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("CASHLIMITAMT");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("CASHLIMITAMT");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				    }
                    break;
				case "DEFAULTREGISTERGROUPKEY":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is Int32)
                    {
			            if ((int)value != _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY)
                        {
			                _drawerGenerationBaseData.SetDirty("DEFAULTREGISTERGROUPKEY");
         					_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = (int)value;
                            InternalOnPropertyChanged("DEFAULTREGISTERGROUPKEY", _drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("DEFAULTREGISTERGROUPKEY");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("DEFAULTREGISTERGROUPKEY");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
                    break;
				case "DRWRGENKEY":
                    if (value is Int32)
                    {
					    bool bNotifyParent = false;      
					    bool bSetProp = false;      

			            if ((int)value != _drawerGenerationBaseData.DRWRGENKEY)
                        {
        					_drawerGenerationBaseData.SetDirty("DRWRGENKEY");
                            bSetProp = true;
					        IsValid = false;
		        		    IsLoaded = false;
         					_drawerGenerationBaseData.DRWRGENKEY = (int)value;
				            bNotifyParent = true;
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("DRWRGENKEY");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("DRWRGENKEY");
				        }
						if (bNotifyParent)
							NotifyParent();
               			if (bSetProp)
                			InternalOnPropertyChanged("DRWRGENKEY", _drawerGenerationBaseData.DRWRGENKEY);
                    }
			        else
			        {
				        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			        }
                    break;
				case "DRWRSTAT":
                    if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is CashDrawerStatus)
					{
						this.SetProperty("DrawerStatus", value);
					}
                    else if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.DRWRSTAT)
                        {
			                _drawerGenerationBaseData.SetDirty("DRWRSTAT");
         					_drawerGenerationBaseData.DRWRSTAT = (string)value;
                            InternalOnPropertyChanged("DRWRSTAT", _drawerGenerationBaseData.DRWRSTAT);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("DRWRSTAT");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("DRWRSTAT");
				        }
				}
				        else
				        {
				            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				        }
                    break;
				case "DRWRTYPE":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.DRWRTYPE)
                        {
			                _drawerGenerationBaseData.SetDirty("DRWRTYPE");
         					_drawerGenerationBaseData.DRWRTYPE = (string)value;
                            InternalOnPropertyChanged("DRWRTYPE", _drawerGenerationBaseData.DRWRTYPE);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("DRWRTYPE");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("DRWRTYPE");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
                case "MODBY":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.MODBY)
                        {
			                _drawerGenerationBaseData.SetDirty("MODBY");
         					_drawerGenerationBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _drawerGenerationBaseData.MODBY);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("MODBY");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("MODBY");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
                case "MODDTTM":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is System.DateTime)
                    {
			            if ((System.DateTime)value != _drawerGenerationBaseData.MODDTTM)
                        {
			                _drawerGenerationBaseData.SetDirty("MODDTTM");
         					_drawerGenerationBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _drawerGenerationBaseData.MODDTTM);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("MODDTTM");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("MODDTTM");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
                    break;
				case "OBGTNO":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is Int32)
                    {
			            if ((int)value != _drawerGenerationBaseData.OBGTNO)
                        {
			                _drawerGenerationBaseData.SetDirty("OBGTNO");
         					_drawerGenerationBaseData.OBGTNO = (int)value;
                            InternalOnPropertyChanged("OBGTNO", _drawerGenerationBaseData.OBGTNO);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("OBGTNO");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("OBGTNO");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
                    break;
				case "REGKEY":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is Int32)
                    {
			            if ((int)value != _drawerGenerationBaseData.REGKEY)
                        {
			                _drawerGenerationBaseData.SetDirty("REGKEY");
         					_drawerGenerationBaseData.REGKEY = (int)value;
                            InternalOnPropertyChanged("REGKEY", _drawerGenerationBaseData.REGKEY);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("REGKEY");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("REGKEY");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
                    break;
				case "SBGTNO":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is Int32)
                    {
			            if ((int)value != _drawerGenerationBaseData.SBGTNO)
                        {
			                _drawerGenerationBaseData.SetDirty("SBGTNO");
         					_drawerGenerationBaseData.SBGTNO = (int)value;
                            InternalOnPropertyChanged("SBGTNO", _drawerGenerationBaseData.SBGTNO);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("SBGTNO");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("SBGTNO");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
                    break;
				case "SRC":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is string)
                    {
			            if ((string)value != _drawerGenerationBaseData.SRC)
                        {
			                _drawerGenerationBaseData.SetDirty("SRC");
         					_drawerGenerationBaseData.SRC = (string)value;
                            InternalOnPropertyChanged("SRC", _drawerGenerationBaseData.SRC);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("SRC");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("SRC");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
                    break;
				case "STARTTM":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is System.DateTime)
                    {
			            if ((System.DateTime)value != _drawerGenerationBaseData.STARTTM)
                        {
			                _drawerGenerationBaseData.SetDirty("STARTTM");
         					_drawerGenerationBaseData.STARTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("STARTTM", _drawerGenerationBaseData.STARTTM);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("STARTTM");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("STARTTM");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
                    break;
				case "STOPTM":
       				if (CanAutoLoad(name))
        		        LoadByKey();
                    if (value is System.DateTime)
                    {
			            if ((System.DateTime)value != _drawerGenerationBaseData.STOPTM)
                        {
			                _drawerGenerationBaseData.SetDirty("STOPTM");
         					_drawerGenerationBaseData.STOPTM = (System.DateTime)value;
                            InternalOnPropertyChanged("STOPTM", _drawerGenerationBaseData.STOPTM);
                        }
				        if (IsEmptyValue(value))
				        {
					        _drawerGenerationBaseData.SetNull("STOPTM");
				        }
				        else
				        {
				            _drawerGenerationBaseData.SetNotNull("STOPTM");
				        }
                    }
				    else
				    {
					    oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            } //switch
            return oResult;
        }

        /// <summary>
		/// Sets the default column values.
		/// </summary>        
        public override void SetDefaultValues()
        {
			_drawerGenerationBaseData.ADDBY = NullDefault.StringDefault;
			_drawerGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_drawerGenerationBaseData.AUTOPOST = "N";
			_drawerGenerationBaseData.BATCHDESC = NullDefault.StringDefault;
			_drawerGenerationBaseData.BATCHGROUP = NullDefault.StringDefault;
			_drawerGenerationBaseData.BATCHSTAT = NullDefault.StringDefault;
			_drawerGenerationBaseData.CASHIER = NullDefault.StringDefault;
			_drawerGenerationBaseData.CASHINAMT = NullDefault.DecimalDefault;
			_drawerGenerationBaseData.CASHLIMITAMT = NullDefault.DecimalDefault;
			_drawerGenerationBaseData.DEFAULTREGISTERGROUPKEY = NullDefault.IntDefault;
			_drawerGenerationBaseData.DRWRGENKEY = NullDefault.IntDefault;
			_drawerGenerationBaseData.DRWRSTAT = "I";
			_drawerGenerationBaseData.DRWRTYPE = NullDefault.StringDefault;
			_drawerGenerationBaseData.MODBY = NullDefault.StringDefault;
			_drawerGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_drawerGenerationBaseData.OBGTNO = NullDefault.IntDefault;
			_drawerGenerationBaseData.REGKEY = NullDefault.IntDefault;
			_drawerGenerationBaseData.SBGTNO = NullDefault.IntDefault;
			_drawerGenerationBaseData.SRC = NullDefault.StringDefault;
			_drawerGenerationBaseData.STARTTM = NullDefault.DateTimeDefault;
			_drawerGenerationBaseData.STOPTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
        }

        protected override Welririx.Core.Result CheckAllRequired()
        {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oTmpResult = Welririx.Core.Result.Success;

            oResult = base.CheckAllRequired();
            if (IsNull("DRWRGENKEY") && ComponentStatus != ComponentProcessStatus.Template )
            {
                oResult = oResult.Add( new Welririx.Core.Result(326382602908609L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","DrawerGenerationKey","DrawerGeneration")));
            }
            if (IsNull("DRWRSTAT"))
            {
                oResult = oResult.Add( new Welririx.Core.Result(326382602908610L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","DrawerStatus","DrawerGeneration")));
            }
            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
        	Welririx.Core.Result oResult = Welririx.Core.Result.Success;
        	Welririx.Core.Result oTmpResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();
			#pragma warning disable 0612
			if (Cashier != null)
			{   
				oTmpResult = Cashier.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //Cashier does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908611L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Cashier")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("CASHIER") && !Cashier.IsEffective && ((IReadOnlyComponent)Cashier).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Cashier")));
				else
				{
					#pragma warning disable 0618
					this.Cashier = Cashier;
					#pragma warning restore 0618
				}
            }
				
			if (CashRegister != null)
			{   
				oTmpResult = CashRegister.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //CashRegister does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908612L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","CashRegister")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("REGKEY") && !CashRegister.IsEffective && ((IReadOnlyComponent)CashRegister).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CashRegister")));
				else
				{
					#pragma warning disable 0618
					this.CashRegister = CashRegister;
					#pragma warning restore 0618
				}
            }
				
			if (DefaultRegisterGroup != null)
			{   
				oTmpResult = DefaultRegisterGroup.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //DefaultRegisterGroup does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908613L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","DefaultRegisterGroup")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("DEFAULTREGISTERGROUPKEY") && !DefaultRegisterGroup.IsEffective && ((IReadOnlyComponent)DefaultRegisterGroup).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DefaultRegisterGroup")));
				else
				{
					#pragma warning disable 0618
					this.DefaultRegisterGroup = DefaultRegisterGroup;
					#pragma warning restore 0618
				}
            }
				
			if (DrawerBatchGroup != null)
			{   
				oTmpResult = DrawerBatchGroup.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //DrawerBatchGroup does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908614L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","DrawerBatchGroup")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("BATCHGROUP") && !DrawerBatchGroup.IsEffective && ((IReadOnlyComponent)DrawerBatchGroup).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DrawerBatchGroup")));
				else
				{
					#pragma warning disable 0618
					this.DrawerBatchGroup = DrawerBatchGroup;
					#pragma warning restore 0618
				}
            }
				
			if (DrawerType != null)
			{   
				oTmpResult = DrawerType.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //DrawerType does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908615L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","DrawerType")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("DRWRTYPE") && !DrawerType.IsEffective && ((IReadOnlyComponent)DrawerType).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DrawerType")));
				else
				{
					#pragma warning disable 0618
					this.DrawerType = DrawerType;
					#pragma warning restore 0618
				}
            }
				
			if (OverageBudgetNumber != null)
			{   
				oTmpResult = OverageBudgetNumber.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //OverageBudgetNumber does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908616L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","OverageBudgetNumber")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("OBGTNO") && !OverageBudgetNumber.IsEffective && ((IReadOnlyComponent)OverageBudgetNumber).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "OverageBudgetNumber")));
				else
				{
					#pragma warning disable 0618
					this.OverageBudgetNumber = OverageBudgetNumber;
					#pragma warning restore 0618
				}
            }
				
			if (ShortageBudgetNumber != null)
			{   
				oTmpResult = ShortageBudgetNumber.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //ShortageBudgetNumber does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908617L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","ShortageBudgetNumber")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("SBGTNO") && !ShortageBudgetNumber.IsEffective && ((IReadOnlyComponent)ShortageBudgetNumber).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ShortageBudgetNumber")));
				else
				{
					#pragma warning disable 0618
					this.ShortageBudgetNumber = ShortageBudgetNumber;
					#pragma warning restore 0618
				}
            }
				
			if (Source != null)
			{   
				oTmpResult = Source.CheckInDatabase();
        		if (!oTmpResult.IsSuccess)
        		{   //Source does not exist on the DB by custom business rule. Need to warn the user.
					oResult = oResult.Add( new Welririx.Core.Result(326382602908618L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Source")));
        			oResult = oResult.Add(oTmpResult);
        		}
				else if (IsDirty("SRC") && !Source.IsEffective && ((IReadOnlyComponent)Source).IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Source")));
				else
				{
					#pragma warning disable 0618
					this.Source = Source;
					#pragma warning restore 0618
				}
            }
			#pragma warning restore 0612
        	return oResult;
        }


        #endregion
    }
}
