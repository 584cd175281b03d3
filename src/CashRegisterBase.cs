using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;


namespace Welririx.Cashiering
{
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CashRegisterBase : Component, ICashRegisterBase
	{
		#region Class Data
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CashRegisterBaseData : ComponentData<CashRegisterBaseData>
		{
			public CashRegisterBaseData() : base(30) {}
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int CASHSETUP;
			public int CHECKSETUP;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string CPUSERIAL;
			public int CREDITSETUP;
			public int DEBITSETUP;
			public System.DateTime EFFDATE;
			public int ESCROWSETUP;
			public System.DateTime EXPDATE;
			public string ISENDORSECHECK;
			public string ISPRINTSIGNATURESLIP;
			public string ISSHOWRECEIPTAPPLET;
			public string ISUSINGREGISTERGROUP;
			public string LOC;
			public string MACHINENAME;
			public string MACID;
			public int MISCSETUP;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int RECEIPTCOPIES;
			public string REGID;
			public int REGISTERGROUPSETUPKEY;
			public int REGKEY;
			public string REGTYPE;
			public int SCANNERFORMULAKEY;
			public string SUPERVISOR;
			public string VALIDATEMACHINENAME;
			public override int GetColumnIndex(string name)
			{
				int iRet = -1;

				switch (name.ToUpper())
				{
				case "ADDBY":
					iRet = 0;
					break;
				case "ADDDTTM":
					iRet = 1;
					break;
				case "CASHSETUP":
					iRet = 2;
					break;
				case "CHECKSETUP":
					iRet = 3;
					break;
				case "COMMENTS":
					iRet = 4;
					break;
				case "COMMENTS_SEARCH":
					iRet = 5;
					break;
				case "CPUSERIAL":
					iRet = 6;
					break;
				case "CREDITSETUP":
					iRet = 7;
					break;
				case "DEBITSETUP":
					iRet = 8;
					break;
				case "EFFDATE":
					iRet = 9;
					break;
				case "ESCROWSETUP":
					iRet = 10;
					break;
				case "EXPDATE":
					iRet = 11;
					break;
				case "ISENDORSECHECK":
					iRet = 12;
					break;
				case "ISPRINTSIGNATURESLIP":
					iRet = 13;
					break;
				case "ISSHOWRECEIPTAPPLET":
					iRet = 14;
					break;
				case "ISUSINGREGISTERGROUP":
					iRet = 15;
					break;
				case "LOC":
					iRet = 16;
					break;
				case "MACHINENAME":
					iRet = 17;
					break;
				case "MACID":
					iRet = 18;
					break;
				case "MISCSETUP":
					iRet = 19;
					break;
				case "MODBY":
					iRet = 20;
					break;
				case "MODDTTM":
					iRet = 21;
					break;
				case "RECEIPTCOPIES":
					iRet = 22;
					break;
				case "REGID":
					iRet = 23;
					break;
				case "REGISTERGROUPSETUPKEY":
					iRet = 24;
					break;
				case "REGKEY":
					iRet = 25;
					break;
				case "REGTYPE":
					iRet = 26;
					break;
				case "SCANNERFORMULAKEY":
					iRet = 27;
					break;
				case "SUPERVISOR":
					iRet = 28;
					break;
				case "VALIDATEMACHINENAME":
					iRet = 29;
					break;
				}
				return iRet;
			}
			
			protected override void Copy(CashRegisterBaseData from, CashRegisterBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CASHSETUP = from.CASHSETUP;
				to.CHECKSETUP = from.CHECKSETUP;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CPUSERIAL = from.CPUSERIAL;
				to.CREDITSETUP = from.CREDITSETUP;
				to.DEBITSETUP = from.DEBITSETUP;
				to.EFFDATE = from.EFFDATE;
				to.ESCROWSETUP = from.ESCROWSETUP;
				to.EXPDATE = from.EXPDATE;
				to.ISENDORSECHECK = from.ISENDORSECHECK;
				to.ISPRINTSIGNATURESLIP = from.ISPRINTSIGNATURESLIP;
				to.ISSHOWRECEIPTAPPLET = from.ISSHOWRECEIPTAPPLET;
				to.ISUSINGREGISTERGROUP = from.ISUSINGREGISTERGROUP;
				to.LOC = from.LOC;
				to.MACHINENAME = from.MACHINENAME;
				to.MACID = from.MACID;
				to.MISCSETUP = from.MISCSETUP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RECEIPTCOPIES = from.RECEIPTCOPIES;
				to.REGID = from.REGID;
				to.REGISTERGROUPSETUPKEY = from.REGISTERGROUPSETUPKEY;
				to.REGKEY = from.REGKEY;
				to.REGTYPE = from.REGTYPE;
				to.SCANNERFORMULAKEY = from.SCANNERFORMULAKEY;
				to.SUPERVISOR = from.SUPERVISOR;
				to.VALIDATEMACHINENAME = from.VALIDATEMACHINENAME;
			}
		}
		private CashRegisterBaseData _cashRegisterBaseData = new CashRegisterBaseData();
		#endregion Class Data
		#region constructors
		
		public CashRegisterBase()
		{
			m_sTableName="CASHREGISTER";
			KeyColumns.Add(new DBRef(m_sTableName, "REGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REGID"));
			ParentLinkages.Add(new DBParentLinkage("REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUP"));
			SetDefaultValues();
		}
	

		public CashRegisterBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName="CASHREGISTER";
			KeyColumns.Add(new DBRef(m_sTableName, "REGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REGID"));
			ParentLinkages.Add(new DBParentLinkage("REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUP"));
			SetDefaultValues();
		}
		#endregion constructors
		#region public methods
		public virtual int CashRegisterKey 
		{
			get
			{				
				return _cashRegisterBaseData.REGKEY;				
			}
			set
			{
				bool fireNotifyParent = false;
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.REGKEY != value)
				{
					_cashRegisterBaseData.SetDirty("REGKEY");
					fireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					fireNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("REGKEY");
					_cashRegisterBaseData.REGKEY = NullDefault.IntDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("REGKEY");
					_cashRegisterBaseData.REGKEY = value;
				}
				if (fireNotifyParent)
				{
					NotifyParent();
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGKEY", _cashRegisterBaseData.REGKEY);
				}
			}
		}
		
		public virtual IRegisterTenderSetup CashSetup
		{
			get
			{
				if (CanAutoLoad("CASHSETUP"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.CASHSETUP == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.CASHSETUP = 1;
					_cashRegisterBaseData.SetNotNull("CASHSETUP");
				}
				result = GetChild("Welririx.Cashiering.RegisterTenderSetup", "CashSetup", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterTenderSetupBase)child).RegistertenderSetupKey = _cashRegisterBaseData.CASHSETUP;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.CASHSETUP = ((IRegisterTenderSetupBase)child).RegistertenderSetupKey;																
					base.InternalOnPropertyChanged("CASHSETUP", _cashRegisterBaseData.CASHSETUP);
				}
				return (IRegisterTenderSetup)child;
			}
			set
			{
				if (CanAutoLoad("CASHSETUP"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.CASHSETUP != NullDefault.IntDefault || value != null && _cashRegisterBaseData.CASHSETUP != ((IRegisterTenderSetupBase)value).RegistertenderSetupKey)
				{
					_cashRegisterBaseData.SetDirty("CASHSETUP");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterTenderSetupBase)value).RegistertenderSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "CashSetup");
					
					_cashRegisterBaseData.CASHSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTenderSetup", "CashSetup", value);
					
					_cashRegisterBaseData.CASHSETUP = ((IRegisterTenderSetupBase)value).RegistertenderSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("CASHSETUP");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("CASHSETUP", _cashRegisterBaseData.CASHSETUP);
				}
			}
		}
		public virtual IRegisterTenderSetup CheckSetup
		{
			get
			{
				if (CanAutoLoad("CHECKSETUP"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.CHECKSETUP == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.CHECKSETUP = 1;
					_cashRegisterBaseData.SetNotNull("CHECKSETUP");
				}
				result = GetChild("Welririx.Cashiering.RegisterTenderSetup", "CheckSetup", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterTenderSetupBase)child).RegistertenderSetupKey = _cashRegisterBaseData.CHECKSETUP;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.CHECKSETUP = ((IRegisterTenderSetupBase)child).RegistertenderSetupKey;																
					base.InternalOnPropertyChanged("CHECKSETUP", _cashRegisterBaseData.CHECKSETUP);
				}
				return (IRegisterTenderSetup)child;
			}
			set
			{
				if (CanAutoLoad("CHECKSETUP"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.CHECKSETUP != NullDefault.IntDefault || value != null && _cashRegisterBaseData.CHECKSETUP != ((IRegisterTenderSetupBase)value).RegistertenderSetupKey)
				{
					_cashRegisterBaseData.SetDirty("CHECKSETUP");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterTenderSetupBase)value).RegistertenderSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "CheckSetup");
					
					_cashRegisterBaseData.CHECKSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTenderSetup", "CheckSetup", value);
					
					_cashRegisterBaseData.CHECKSETUP = ((IRegisterTenderSetupBase)value).RegistertenderSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("CHECKSETUP");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("CHECKSETUP", _cashRegisterBaseData.CHECKSETUP);
				}
			}
		}
		public virtual string Comments  
		{
			get
			{				
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.COMMENTS;				
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.COMMENTS != value)
				{
					_cashRegisterBaseData.SetDirty("COMMENTS");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("COMMENTS");
					_cashRegisterBaseData.COMMENTS = NullDefault.StringDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("COMMENTS");
					_cashRegisterBaseData.COMMENTS = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("COMMENTS", _cashRegisterBaseData.COMMENTS);
				}
			}
		}
		
		public virtual string CPUSerial  
		{
			get
			{				
				if (CanAutoLoad("CPUSERIAL"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.CPUSERIAL;				
			}
			set
			{
				if (CanAutoLoad("CPUSERIAL"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.CPUSERIAL != value)
				{
					_cashRegisterBaseData.SetDirty("CPUSERIAL");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("CPUSERIAL");
					_cashRegisterBaseData.CPUSERIAL = NullDefault.StringDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("CPUSERIAL");
					_cashRegisterBaseData.CPUSERIAL = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("CPUSERIAL", _cashRegisterBaseData.CPUSERIAL);
				}
			}
		}
		public virtual IRegisterTenderSetup CreditSetup
		{
			get
			{
				if (CanAutoLoad("CREDITSETUP"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.CREDITSETUP == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.CREDITSETUP = 1;
					_cashRegisterBaseData.SetNotNull("CREDITSETUP");
				}
				result = GetChild("Welririx.Cashiering.RegisterTenderSetup", "CreditSetup", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterTenderSetupBase)child).RegistertenderSetupKey = _cashRegisterBaseData.CREDITSETUP;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.CREDITSETUP = ((IRegisterTenderSetupBase)child).RegistertenderSetupKey;																
					base.InternalOnPropertyChanged("CREDITSETUP", _cashRegisterBaseData.CREDITSETUP);
				}
				return (IRegisterTenderSetup)child;
			}
			set
			{
				if (CanAutoLoad("CREDITSETUP"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.CREDITSETUP != NullDefault.IntDefault || value != null && _cashRegisterBaseData.CREDITSETUP != ((IRegisterTenderSetupBase)value).RegistertenderSetupKey)
				{
					_cashRegisterBaseData.SetDirty("CREDITSETUP");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterTenderSetupBase)value).RegistertenderSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "CreditSetup");
					
					_cashRegisterBaseData.CREDITSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTenderSetup", "CreditSetup", value);
					
					_cashRegisterBaseData.CREDITSETUP = ((IRegisterTenderSetupBase)value).RegistertenderSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("CREDITSETUP");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("CREDITSETUP", _cashRegisterBaseData.CREDITSETUP);
				}
			}
		}
		
		public virtual IRegisterTenderSetup DebitSetup
		{
			get
			{
				if (CanAutoLoad("DEBITSETUP"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.DEBITSETUP == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.DEBITSETUP = 1;
					_cashRegisterBaseData.SetNotNull("DEBITSETUP");
				}
				result = GetChild("Welririx.Cashiering.RegisterTenderSetup", "DebitSetup", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterTenderSetupBase)child).RegistertenderSetupKey = _cashRegisterBaseData.DEBITSETUP;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.DEBITSETUP = ((IRegisterTenderSetupBase)child).RegistertenderSetupKey;																
					base.InternalOnPropertyChanged("DEBITSETUP", _cashRegisterBaseData.DEBITSETUP);
				}
				return (IRegisterTenderSetup)child;
			}
			set
			{
				if (CanAutoLoad("DEBITSETUP"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.DEBITSETUP != NullDefault.IntDefault || value != null && _cashRegisterBaseData.DEBITSETUP != ((IRegisterTenderSetupBase)value).RegistertenderSetupKey)
				{
					_cashRegisterBaseData.SetDirty("DEBITSETUP");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterTenderSetupBase)value).RegistertenderSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "DebitSetup");
					
					_cashRegisterBaseData.DEBITSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTenderSetup", "DebitSetup", value);
					
					_cashRegisterBaseData.DEBITSETUP = ((IRegisterTenderSetupBase)value).RegistertenderSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("DEBITSETUP");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("DEBITSETUP", _cashRegisterBaseData.DEBITSETUP);
				}
			}
		}
		
		public virtual IDrawerGenerationCollection DrawerGenerations  
		{
			get
			{	
				Result childResult = null;
				IComponent child = null;

				childResult = GetChild("Welririx.Cashiering.DrawerGenerationCollection", "DrawerGenerations", out child);
				if (childResult[0].Code == 30L)
				{
					((IDrawerGenerationCollectionBase)child).CashRegister = _cashRegisterBaseData.REGKEY;
				}
				return (IDrawerGenerationCollection)child;
			}
		}
		public virtual DateTime EffectiveDate
		{
			get
			{				
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.EFFDATE;				
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.EFFDATE != value)
				{
					_cashRegisterBaseData.SetDirty("EFFDATE");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("EFFDATE");
					_cashRegisterBaseData.EFFDATE = NullDefault.DateTimeDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("EFFDATE");
					_cashRegisterBaseData.EFFDATE = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("EFFDATE", _cashRegisterBaseData.EFFDATE);
				}
			}
		}
		public virtual IRegisterTenderSetup EscrowSetup
		{
			get
			{
				if (CanAutoLoad("ESCROWSETUP"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.ESCROWSETUP == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.ESCROWSETUP = 1;
					_cashRegisterBaseData.SetNotNull("ESCROWSETUP");
				}
				result = GetChild("Welririx.Cashiering.RegisterTenderSetup", "EscrowSetup", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterTenderSetupBase)child).RegistertenderSetupKey = _cashRegisterBaseData.ESCROWSETUP;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.ESCROWSETUP = ((IRegisterTenderSetupBase)child).RegistertenderSetupKey;																
					base.InternalOnPropertyChanged("ESCROWSETUP", _cashRegisterBaseData.ESCROWSETUP);
				}
				return (IRegisterTenderSetup)child;
			}
			set
			{
				if (CanAutoLoad("ESCROWSETUP"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.ESCROWSETUP != NullDefault.IntDefault || value != null && _cashRegisterBaseData.ESCROWSETUP != ((IRegisterTenderSetupBase)value).RegistertenderSetupKey)
				{
					_cashRegisterBaseData.SetDirty("ESCROWSETUP");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterTenderSetupBase)value).RegistertenderSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "EscrowSetup");
					
					_cashRegisterBaseData.ESCROWSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTenderSetup", "EscrowSetup", value);
					
					_cashRegisterBaseData.ESCROWSETUP = ((IRegisterTenderSetupBase)value).RegistertenderSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("ESCROWSETUP");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("ESCROWSETUP", _cashRegisterBaseData.ESCROWSETUP);
				}
			}
		}
		public virtual DateTime ExpireDate
		{
			get
			{				
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.EXPDATE;				
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.EXPDATE != value)
				{
					_cashRegisterBaseData.SetDirty("EXPDATE");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("EXPDATE");
					_cashRegisterBaseData.EXPDATE = NullDefault.DateTimeDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("EXPDATE");
					_cashRegisterBaseData.EXPDATE = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("EXPDATE", _cashRegisterBaseData.EXPDATE);
				}
			}
		}
		public virtual bool IsEndorseCheck  
		{
			get
			{				
				if (CanAutoLoad("ISENDORSECHECK"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.ISENDORSECHECK == "Y" ? true : false;				
			}
			set
			{
				if (CanAutoLoad("ISENDORSECHECK"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.ISENDORSECHECK != (value ? "Y" : "N"))
				{
					_cashRegisterBaseData.SetDirty("ISENDORSECHECK");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("ISENDORSECHECK");
					_cashRegisterBaseData.ISENDORSECHECK = "N";									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("ISENDORSECHECK");
					_cashRegisterBaseData.ISENDORSECHECK = value ? "Y" : "N";
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("ISENDORSECHECK", _cashRegisterBaseData.ISENDORSECHECK);
				}
			}
		}
		
		public virtual bool IsPrintSignatureSlip  
		{
			get
			{				
				if (CanAutoLoad("ISPRINTSIGNATURESLIP"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.ISPRINTSIGNATURESLIP == "Y" ? true : false;				
			}
			set
			{
				if (CanAutoLoad("ISPRINTSIGNATURESLIP"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.ISPRINTSIGNATURESLIP != (value ? "Y" : "N"))
				{
					_cashRegisterBaseData.SetDirty("ISPRINTSIGNATURESLIP");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("ISPRINTSIGNATURESLIP");
					_cashRegisterBaseData.ISPRINTSIGNATURESLIP = "N";									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("ISPRINTSIGNATURESLIP");
					_cashRegisterBaseData.ISPRINTSIGNATURESLIP = value ? "Y" : "N";
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("ISPRINTSIGNATURESLIP", _cashRegisterBaseData.ISPRINTSIGNATURESLIP);
				}
			}
		}
		
		public virtual bool IsShowReceiptApplet  
		{
			get
			{				
				if (CanAutoLoad("ISSHOWRECEIPTAPPLET"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.ISSHOWRECEIPTAPPLET == "Y" ? true : false;				
			}
			set
			{
				if (CanAutoLoad("ISSHOWRECEIPTAPPLET"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.ISSHOWRECEIPTAPPLET != (value ? "Y" : "N"))
				{
					_cashRegisterBaseData.SetDirty("ISSHOWRECEIPTAPPLET");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("ISSHOWRECEIPTAPPLET");
					_cashRegisterBaseData.ISSHOWRECEIPTAPPLET = "N";									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("ISSHOWRECEIPTAPPLET");
					_cashRegisterBaseData.ISSHOWRECEIPTAPPLET = value ? "Y" : "N";
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("ISSHOWRECEIPTAPPLET", _cashRegisterBaseData.ISSHOWRECEIPTAPPLET);
				}
			}
		}
		public virtual bool IsUsingRegisterGroup  
		{
			get
			{				
				if (CanAutoLoad("ISUSINGREGISTERGROUP"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.ISUSINGREGISTERGROUP == "Y" ? true : false;				
			}
			set
			{
				if (CanAutoLoad("ISUSINGREGISTERGROUP"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.ISUSINGREGISTERGROUP != (value ? "Y" : "N"))
				{
					_cashRegisterBaseData.SetDirty("ISUSINGREGISTERGROUP");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("ISUSINGREGISTERGROUP");
					_cashRegisterBaseData.ISUSINGREGISTERGROUP = "N";									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("ISUSINGREGISTERGROUP");
					_cashRegisterBaseData.ISUSINGREGISTERGROUP = value ? "Y" : "N";
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("ISUSINGREGISTERGROUP", _cashRegisterBaseData.ISUSINGREGISTERGROUP);
				}
			}
		}
		public virtual bool IsValidateMachineName  
		{
			get
			{				
				if (CanAutoLoad("VALIDATEMACHINENAME"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.VALIDATEMACHINENAME == "Y" ? true : false;				
			}
			set
			{
				if (CanAutoLoad("VALIDATEMACHINENAME"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.VALIDATEMACHINENAME != (value ? "Y" : "N"))
				{
					_cashRegisterBaseData.SetDirty("VALIDATEMACHINENAME");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("VALIDATEMACHINENAME");
					_cashRegisterBaseData.VALIDATEMACHINENAME = "N";									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("VALIDATEMACHINENAME");
					_cashRegisterBaseData.VALIDATEMACHINENAME = value ? "Y" : "N";
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("VALIDATEMACHINENAME", _cashRegisterBaseData.VALIDATEMACHINENAME);
				}
			}
		}
		public virtual string Location  
		{
			get
			{				
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.LOC;				
			}
			set
			{
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.LOC != value)
				{
					_cashRegisterBaseData.SetDirty("LOC");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("LOC");
					_cashRegisterBaseData.LOC = NullDefault.StringDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("LOC");
					_cashRegisterBaseData.LOC = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("LOC", _cashRegisterBaseData.LOC);
				}
			}
		}
		
		public virtual string MachineName
		{
			get
			{				
				if (CanAutoLoad("MACHINENAME"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.MACHINENAME;				
			}
			set
			{
				if (CanAutoLoad("MACHINENAME"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.MACHINENAME != value)
				{
					_cashRegisterBaseData.SetDirty("MACHINENAME");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("MACHINENAME");
					_cashRegisterBaseData.MACHINENAME = NullDefault.StringDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("MACHINENAME");
					_cashRegisterBaseData.MACHINENAME = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("MACHINENAME", _cashRegisterBaseData.MACHINENAME);
				}
			}
		}
		
		public virtual string MacID
		{
			get
			{				
				if (CanAutoLoad("MACID"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.MACID;				
			}
			set
			{
				if (CanAutoLoad("MACID"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.MACID != value)
				{
					_cashRegisterBaseData.SetDirty("MACID");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("MACID");
					_cashRegisterBaseData.MACID = NullDefault.StringDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("MACID");
					_cashRegisterBaseData.MACID = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("MACID", _cashRegisterBaseData.MACID);
				}
			}
		}
		public virtual IRegisterTenderSetup MiscSetup
		{
			get
			{
				if (CanAutoLoad("MISCSETUP"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.MISCSETUP == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.MISCSETUP = 1;
					_cashRegisterBaseData.SetNotNull("MISCSETUP");
				}
				result = GetChild("Welririx.Cashiering.RegisterTenderSetup", "MiscSetup", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterTenderSetupBase)child).RegistertenderSetupKey = _cashRegisterBaseData.MISCSETUP;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.MISCSETUP = ((IRegisterTenderSetupBase)child).RegistertenderSetupKey;																
					base.InternalOnPropertyChanged("MISCSETUP", _cashRegisterBaseData.MISCSETUP);
				}
				return (IRegisterTenderSetup)child;
			}
			set
			{
				if (CanAutoLoad("MISCSETUP"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.MISCSETUP != NullDefault.IntDefault || value != null && _cashRegisterBaseData.MISCSETUP != ((IRegisterTenderSetupBase)value).RegistertenderSetupKey)
				{
					_cashRegisterBaseData.SetDirty("MISCSETUP");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterTenderSetupBase)value).RegistertenderSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "MiscSetup");
					
					_cashRegisterBaseData.MISCSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTenderSetup", "MiscSetup", value);
					
					_cashRegisterBaseData.MISCSETUP = ((IRegisterTenderSetupBase)value).RegistertenderSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("MISCSETUP");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("MISCSETUP", _cashRegisterBaseData.MISCSETUP);
				}
			}
		}
		
		public virtual int ReceiptCopies  
		{
			get
			{				
				if (CanAutoLoad("RECEIPTCOPIES"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.RECEIPTCOPIES;				
			}
			set
			{
				if (CanAutoLoad("RECEIPTCOPIES"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.RECEIPTCOPIES != value)
				{
					_cashRegisterBaseData.SetDirty("RECEIPTCOPIES");
					fireOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("RECEIPTCOPIES");
					_cashRegisterBaseData.RECEIPTCOPIES = NullDefault.IntDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("RECEIPTCOPIES");
					_cashRegisterBaseData.RECEIPTCOPIES = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("RECEIPTCOPIES", _cashRegisterBaseData.RECEIPTCOPIES);
				}
			}
		}
		public virtual IRegisterGroupSetup RegisterGroupSetupKey
		{
			get
			{
				if (CanAutoLoad("REGISTERGROUPSETUPKEY"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.REGISTERGROUPSETUPKEY == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.REGISTERGROUPSETUPKEY = 1;
					_cashRegisterBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
				}
				result = GetChild("Welririx.Cashiering.RegisterGroupSetup", "RegisterGroupSetupKey", ref child, true);
				if (result[0].Code == 30L)
				{
					((IRegisterGroupSetupBase)child).RegisterGroupSetupKey = _cashRegisterBaseData.REGISTERGROUPSETUPKEY;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.REGISTERGROUPSETUPKEY = ((IRegisterGroupSetupBase)child).RegisterGroupSetupKey;																
					base.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _cashRegisterBaseData.REGISTERGROUPSETUPKEY);
				}
				return (IRegisterGroupSetup)child;
			}
			set
			{
				if (CanAutoLoad("REGISTERGROUPSETUPKEY"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.REGISTERGROUPSETUPKEY != NullDefault.IntDefault || value != null && _cashRegisterBaseData.REGISTERGROUPSETUPKEY != ((IRegisterGroupSetupBase)value).RegisterGroupSetupKey)
				{
					_cashRegisterBaseData.SetDirty("REGISTERGROUPSETUPKEY");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IRegisterGroupSetupBase)value).RegisterGroupSetupKey == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterGroupSetup", "RegisterGroupSetupKey");
					
					_cashRegisterBaseData.REGISTERGROUPSETUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterGroupSetup", "RegisterGroupSetupKey", value);
					
					_cashRegisterBaseData.REGISTERGROUPSETUPKEY = ((IRegisterGroupSetupBase)value).RegisterGroupSetupKey;
				}
				_cashRegisterBaseData.SetNotNull("REGISTERGROUPSETUPKEY");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _cashRegisterBaseData.REGISTERGROUPSETUPKEY);
				}
			}
		}
		
		public virtual IRegisterHardwareSetupCollection RegisterHardwareSetups  
		{
			get
			{	
				Result childResult = null;
				IComponent child = null;

				childResult = GetChild("Welririx.Cashiering.RegisterHardwareSetupCollection", "RegisterHardwareSetups", out child);
				if (childResult[0].Code == 30L)
				{
					((IRegisterHardwareSetupCollectionBase)child).CashRegister = _cashRegisterBaseData.REGKEY;
				}
				return (IRegisterHardwareSetupCollection)child;
			}
		}
		public virtual string RegisterID  
		{
			get
			{				
				if (CanAutoLoad("REGID"))
				{
					LoadByKey();
				}
				return _cashRegisterBaseData.REGID;				
			}
			set
			{
				if (CanAutoLoad("REGID"))
				{
					LoadByKey();
				}
				bool fireOnPropertyChanged = false;
				if (_cashRegisterBaseData.REGID != value)
				{
					_cashRegisterBaseData.SetDirty("REGID");
					fireOnPropertyChanged = true;
					IsValid = false;					
					if (Component.IsEmptyValue(value))
					{
						CashRegisterKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("REGID");
					_cashRegisterBaseData.REGID = NullDefault.StringDefault;									
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("REGID");
					_cashRegisterBaseData.REGID = value;
				}
				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGID", _cashRegisterBaseData.REGID);
				}
			}
		}
		public virtual IRegisterLogCollection RegisterLog  
		{
			get
			{	
				Result childResult = null;
				IComponent child = null;

				childResult = GetChild("Welririx.Cashiering.RegisterLogCollection", "RegisterLog", out child);
				if (childResult[0].Code == 30L)
				{
					((IRegisterLogCollectionBase)child).RegisterKey = _cashRegisterBaseData.REGKEY;
				}
				return (IRegisterLogCollection)child;
			}
		}
		public virtual ICashRegisterType RegisterType
		{
			get
			{
				if (CanAutoLoad("REGTYPE"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.REGTYPE == NullDefault.StringDefault)
				{
					_cashRegisterBaseData.REGTYPE = " ";
					_cashRegisterBaseData.SetNotNull("REGTYPE");
				}
				result = GetChild("Welririx.Cashiering.CashRegisterType", "RegisterType", ref child, true);
				if (result[0].Code == 30L)
				{
					((IComponentCode)child).Code = _cashRegisterBaseData.REGTYPE;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.REGTYPE = ((IComponentCode)child).Code;																
					base.InternalOnPropertyChanged("REGTYPE", _cashRegisterBaseData.REGTYPE);
				}
				return (ICashRegisterType)child;
			}
			set
			{
				if (CanAutoLoad("REGTYPE"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.REGTYPE != NullDefault.StringDefault || value != null && _cashRegisterBaseData.REGTYPE != ((IComponentCode)value).Code)
				{
					_cashRegisterBaseData.SetDirty("REGTYPE");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.Cashiering.CashRegisterType", "RegisterType");
					
					_cashRegisterBaseData.REGTYPE = " ";
				}
				else
				{
					SetChild("Welririx.Cashiering.CashRegisterType", "RegisterType", value);
					
					_cashRegisterBaseData.REGTYPE = ((IComponentCode)value).Code;
				}
				_cashRegisterBaseData.SetNotNull("REGTYPE");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGTYPE", _cashRegisterBaseData.REGTYPE);
				}
			}
		}
		
		public virtual Welririx.Core.IEventHandler ScannerFormulaKey
		{
			get
			{
				if (CanAutoLoad("SCANNERFORMULAKEY"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.SCANNERFORMULAKEY == NullDefault.IntDefault)
				{
					_cashRegisterBaseData.SCANNERFORMULAKEY = 1;
					_cashRegisterBaseData.SetNotNull("SCANNERFORMULAKEY");
				}
				result = GetChild("Welririx.Core.EventHandler", "ScannerFormulaKey", ref child, true);
				if (result[0].Code == 30L)
				{
					((Welririx.Core.IEventHandlerBase)child).HandlerKey = _cashRegisterBaseData.SCANNERFORMULAKEY;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.SCANNERFORMULAKEY = ((Welririx.Core.IEventHandlerBase)child).HandlerKey;																
					base.InternalOnPropertyChanged("SCANNERFORMULAKEY", _cashRegisterBaseData.SCANNERFORMULAKEY);
				}
				return (Welririx.Core.IEventHandler)child;
			}
			set
			{
				if (CanAutoLoad("SCANNERFORMULAKEY"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.SCANNERFORMULAKEY != NullDefault.IntDefault || value != null && _cashRegisterBaseData.SCANNERFORMULAKEY != ((Welririx.Core.IEventHandlerBase)value).HandlerKey)
				{
					_cashRegisterBaseData.SetDirty("SCANNERFORMULAKEY");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ScannerFormulaKey");
					
					_cashRegisterBaseData.SCANNERFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ScannerFormulaKey", value);
					
					_cashRegisterBaseData.SCANNERFORMULAKEY = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}
				_cashRegisterBaseData.SetNotNull("SCANNERFORMULAKEY");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("SCANNERFORMULAKEY", _cashRegisterBaseData.SCANNERFORMULAKEY);
				}
			}
		}
		public virtual Welririx.Resources.IEmployee Supervisor
		{
			get
			{
				if (CanAutoLoad("SUPERVISOR"))
				{
					LoadByKey();
				}
																	
				Result result = null;
				IComponent child = null;

				if (_cashRegisterBaseData.SUPERVISOR == NullDefault.StringDefault)
				{
					_cashRegisterBaseData.SUPERVISOR = " ";
					_cashRegisterBaseData.SetNotNull("SUPERVISOR");
				}
				result = GetChild("Welririx.Resources.Employee", "Supervisor", ref child, true);
				if (result[0].Code == 30L)
				{
					((Welririx.Resources.IEmployeeBase)child).EmployeeID = _cashRegisterBaseData.SUPERVISOR;
				}
				else if (child != null)
				{
					_cashRegisterBaseData.SUPERVISOR = ((Welririx.Resources.IEmployeeBase)child).EmployeeID;																
					base.InternalOnPropertyChanged("SUPERVISOR", _cashRegisterBaseData.SUPERVISOR);
				}
				return (Welririx.Resources.IEmployee)child;
			}
			set
			{
				if (CanAutoLoad("SUPERVISOR"))
				{
					LoadByKey();
				}

				bool fireOnPropertyChanged = false;				

				if (value == null && _cashRegisterBaseData.SUPERVISOR != NullDefault.StringDefault || value != null && _cashRegisterBaseData.SUPERVISOR != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)
				{
					_cashRegisterBaseData.SetDirty("SUPERVISOR");
					fireOnPropertyChanged = true;
				}

				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Supervisor");
					
					_cashRegisterBaseData.SUPERVISOR = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Supervisor", value);
					
					_cashRegisterBaseData.SUPERVISOR = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_cashRegisterBaseData.SetNotNull("SUPERVISOR");				

				if (fireOnPropertyChanged)
				{
					base.InternalOnPropertyChanged("SUPERVISOR", _cashRegisterBaseData.SUPERVISOR);
				}
			}
		}
		#endregion
		#region default implementations

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				if (this.EffectiveDate != NullDefault.DateTimeDefault)
				{
					return this.EffectiveDate.Date <= DateTime.Now.Date;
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _cashRegisterBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result oRet = Result.Success;
			Result subResult = Result.Success;
			oRet = base.CheckAllRequired();

			if (IsNull("REGKEY") && this.ComponentStatus != ComponentProcessStatus.Create)
			{
				oRet = oRet.Add(new Result(326383430778360L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "CashRegisterKey", "CashRegister")));
			}
            			
			IsUsingRegisterGroup = this.IsUsingRegisterGroup;
			
			IsValidateMachineName = this.IsValidateMachineName;
			
			if (RegisterGroupSetupKey != null)
			{
				subResult = ((IComponent)RegisterGroupSetupKey).CheckRequiredIDs();
			}
			if (((IComponent)RegisterGroupSetupKey).IsNullRec || IsNull("REGISTERGROUPSETUPKEY") || (!subResult.IsSuccess))
			{
				oRet = oRet.Add(subResult);
				oRet = oRet.Add(new Result(326383430778363L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "RegisterGroupSetupKey", "CashRegister")));
			}
			if (IsNull("REGID"))
			{
				oRet = oRet.Add(new Result(326383430778364L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "RegisterID", "CashRegister")));
			}

			return oRet;
		}

        protected override Result CheckChildrenInDatabase()
        {
            Result oRet = Result.Success;
            Result oError = Result.Success;
            oRet = base.CheckChildrenInDatabase();

            if (CashSetup != null)
            {
                oError = ((IComponent)CashSetup).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778365L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "CashSetup")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("CASHSETUP") && !((IComponent)CashSetup).IsEffective && ((IReadOnlyComponent)CashSetup).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "CashSetup")));
                }
                else
                {
                    CashSetup = CashSetup;
                }
            }
            if (CheckSetup != null)
            {
                oError = ((IComponent)CheckSetup).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778366L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "CheckSetup")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("CHECKSETUP") && !((IComponent)CheckSetup).IsEffective && ((IReadOnlyComponent)CheckSetup).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "CheckSetup")));
                }
                else
                {
                    CheckSetup = CheckSetup;
                }
            }
            if (CreditSetup != null)
            {
                oError = ((IComponent)CreditSetup).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778367L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "CreditSetup")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("CREDITSETUP") && !((IComponent)CreditSetup).IsEffective && ((IReadOnlyComponent)CreditSetup).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "CreditSetup")));
                }
                else
                {
                    CreditSetup = CreditSetup;
                }
            }
            if (DebitSetup != null)
            {
                oError = ((IComponent)DebitSetup).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778368L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "DebitSetup")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("DEBITSETUP") && !((IComponent)DebitSetup).IsEffective && ((IReadOnlyComponent)DebitSetup).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "DebitSetup")));
                }
                else
                {
                    DebitSetup = DebitSetup;
                }
            }
            if (EscrowSetup != null)
            {
                oError = ((IComponent)EscrowSetup).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778369L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "EscrowSetup")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("ESCROWSETUP") && !((IComponent)EscrowSetup).IsEffective && ((IReadOnlyComponent)EscrowSetup).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "EscrowSetup")));
                }
                else
                {
                    EscrowSetup = EscrowSetup;
                }
            }
            if (MiscSetup != null)
            {
                oError = ((IComponent)MiscSetup).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778370L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "MiscSetup")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("MISCSETUP") && !((IComponent)MiscSetup).IsEffective && ((IReadOnlyComponent)MiscSetup).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "MiscSetup")));
                }
                else
                {
                    MiscSetup = MiscSetup;
                }
            }
            if (RegisterGroupSetupKey != null)
            {
                oError = ((IComponent)RegisterGroupSetupKey).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778371L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "RegisterGroupSetupKey")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("REGISTERGROUPSETUPKEY") && !((IComponent)RegisterGroupSetupKey).IsEffective && ((IReadOnlyComponent)RegisterGroupSetupKey).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "RegisterGroupSetupKey")));
                }
                else
                {
                    RegisterGroupSetupKey = RegisterGroupSetupKey;
                }
            }
            if (RegisterType != null)
            {
                oError = ((IComponent)RegisterType).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778372L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "RegisterType")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("REGTYPE") && !((IComponent)RegisterType).IsEffective && ((IReadOnlyComponent)RegisterType).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "RegisterType")));
                }
                else
                {
                    RegisterType = RegisterType;
                }
            }
            if (ScannerFormulaKey != null)
            {
                oError = ((IComponent)ScannerFormulaKey).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778373L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ScannerFormulaKey")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("SCANNERFORMULAKEY") && !((IComponent)ScannerFormulaKey).IsEffective && ((IReadOnlyComponent)ScannerFormulaKey).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ScannerFormulaKey")));
                }
                else
                {
                    ScannerFormulaKey = ScannerFormulaKey;
                }
            }
            if (Supervisor != null)
            {
                oError = ((IComponent)Supervisor).CheckInDatabase();
                if (!oError.IsSuccess)
                {
                    oRet = oRet.Add(new Result(326383430778374L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Supervisor")));
                    oRet = oRet.Add(oError);
                }
                else if (IsDirty("SUPERVISOR") && !((IComponent)Supervisor).IsEffective && ((IReadOnlyComponent)Supervisor).IsLoaded)
                {
                    oRet = oRet.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Supervisor")));
                }
                else
                {
                    Supervisor = Supervisor;
                }
            }
            return oRet;
        }

		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ADDDTTM;
				break;
			case "CASHSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.CASHSETUP;
				break;
			case "CHECKSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.CHECKSETUP;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				oRet = _cashRegisterBaseData.COMMENTS_SEARCH;
				break;
			case "CPUSERIAL":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.CPUSERIAL;
				break;
			case "CREDITSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.CREDITSETUP;
				break;
			case "DEBITSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.DEBITSETUP;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.EFFDATE;
				break;
			case "ESCROWSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ESCROWSETUP;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.EXPDATE;
				break;
			case "ISENDORSECHECK":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ISENDORSECHECK;
				break;
			case "ISPRINTSIGNATURESLIP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ISPRINTSIGNATURESLIP;
				break;
			case "ISSHOWRECEIPTAPPLET":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ISSHOWRECEIPTAPPLET;
				break;
			case "ISUSINGREGISTERGROUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.ISUSINGREGISTERGROUP;
				break;
			case "LOC":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.LOC;
				break;
			case "MACHINENAME":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.MACHINENAME;
				break;
			case "MACID":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.MACID;
				break;
			case "MISCSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.MISCSETUP;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.MODDTTM;
				break;
			case "RECEIPTCOPIES":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.RECEIPTCOPIES;
				break;
			case "REGID":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.REGID;
				break;
			case "REGISTERGROUPSETUPKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.REGISTERGROUPSETUPKEY;
				break;
			case "REGKEY":
				oRet = _cashRegisterBaseData.REGKEY;
				break;
			case "REGTYPE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.REGTYPE;
				break;
			case "SCANNERFORMULAKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.SCANNERFORMULAKEY;
				break;
			case "SUPERVISOR":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.SUPERVISOR;
				break;
			case "VALIDATEMACHINENAME":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oRet = _cashRegisterBaseData.VALIDATEMACHINENAME;
				break;
			default:
				oRet = base.GetDataValue(name);
				break;
			}
			return oRet;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRet = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_CASHSETUP1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_CASHSETUP";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "CASHSETUP";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				oCRelation.ToKey = "REGISTERTENDERSETUPKEY";
				oCRelation.CommonID = "RegisterSetupCashSetup";
				oFKRelationships.Add("FK_CASHREGISTER_CASHSETUP1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_CHECKSETUP1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_CHECKSETUP";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "CHECKSETUP";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				oCRelation.ToKey = "REGISTERTENDERSETUPKEY";
				oCRelation.CommonID = "RegisterSetupCheckSetup";
				oFKRelationships.Add("FK_CASHREGISTER_CHECKSETUP1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_CREDITSETUP1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_CREDITSETUP";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "CREDITSETUP";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				oCRelation.ToKey = "REGISTERTENDERSETUPKEY";
				oCRelation.CommonID = "RegisterSetupCreditSetup";
				oFKRelationships.Add("FK_CASHREGISTER_CREDITSETUP1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_DEBITSETUP1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_DEBITSETUP";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "DEBITSETUP";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				oCRelation.ToKey = "REGISTERTENDERSETUPKEY";
				oCRelation.CommonID = "RegisterSetupDebitSetup";
				oFKRelationships.Add("FK_CASHREGISTER_DEBITSETUP1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_ESROWSETUP1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_ESROWSETUP";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "ESCROWSETUP";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				oCRelation.ToKey = "REGISTERTENDERSETUPKEY";
				oCRelation.CommonID = "RegisterSetupEscrowSetup";
				oFKRelationships.Add("FK_CASHREGISTER_ESROWSETUP1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_MISCSETUP1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_MISCSETUP";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "MISCSETUP";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				oCRelation.ToKey = "REGISTERTENDERSETUPKEY";
				oCRelation.CommonID = "RegisterSetupMiscSetup";
				oFKRelationships.Add("FK_CASHREGISTER_MISCSETUP1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_REGGRPSETUPKEY1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_REGGRPSETUPKEY";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "REGISTERGROUPSETUPKEY";
				oCRelation.ToProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
				oCRelation.ToKey = "REGISTERGROUPSETUPKEY";
				oCRelation.CommonID = "CashRegisters";
				oFKRelationships.Add("FK_CASHREGISTER_REGGRPSETUPKEY1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREG_REGTYPE1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREG_REGTYPE";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "REGTYPE";
				oCRelation.ToProdFamAndTable = "Cashiering.CASHREGISTERTYPE";
				oCRelation.ToKey = "CODE";
				oCRelation.CommonID = "CashRegisters";
				oFKRelationships.Add("FK_CASHREG_REGTYPE1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("SCANNERFORMULA1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "SCANNERFORMULA";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "SCANNERFORMULAKEY";
				oCRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oCRelation.ToKey = "HANDLERKEY";
				oCRelation.CommonID = "ScannerFormula";
				oFKRelationships.Add("SCANNERFORMULA1", oCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHREGISTER_SUPERVISOR1"))
			{
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_CASHREGISTER_SUPERVISOR";
				oCRelation.FromProdFamAndTable = "Cashiering.CASHREGISTER";
				oCRelation.FromKey = "SUPERVISOR";
				oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oCRelation.ToKey = "EMPID";
				oCRelation.CommonID = "CashRegisters";
				oFKRelationships.Add("FK_CASHREGISTER_SUPERVISOR1", oCRelation);
			}
			return oRet;
		}
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRet = Result.Success;

			if (null == m_SchemaTable)
			{
				lock (m_SchemaTableSync)
				{
					if (null == m_SchemaTable)
					{
						oTable = new SchemaTable();
						oTable.Name = "CASHREGISTER";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "CashRegister";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.CashRegister";
						oTable.TableType = TableType.Standard;

						SchemaColumn scADDBY;
						scADDBY = new SchemaColumn();
						scADDBY.Name = "ADDBY";
						scADDBY.CommonID = "AddedBy";
						scADDBY.DataType = "V";
						scADDBY.ParentObject = oTable;
						scADDBY.Length = 30;
						scADDBY.UseSearchOrder = 0;
						scADDBY.ShowSearchOrder = 0;
						scADDBY.DefaultValue = "";
						scADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", scADDBY);
						SchemaColumn scADDDTTM;
						scADDDTTM = new SchemaColumn();
						scADDDTTM.Name = "ADDDTTM";
						scADDDTTM.CommonID = "AddedDateTime";
						scADDDTTM.DataType = "T";
						scADDDTTM.ParentObject = oTable;
						scADDDTTM.Length = 0;
						scADDDTTM.UseSearchOrder = 0;
						scADDDTTM.ShowSearchOrder = 0;
						scADDDTTM.DefaultValue = "GETDATE()";
						scADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", scADDDTTM);
						SchemaColumn scREGKEY;
						scREGKEY = new SchemaColumn();
						scREGKEY.Name = "REGKEY";
						scREGKEY.CommonID = "CashRegisterKey";
						scREGKEY.DataType = "I";
						scREGKEY.ParentObject = oTable;
						scREGKEY.Length = 0;
						scREGKEY.UseSearchOrder = 0;
						scREGKEY.ShowSearchOrder = 0;
						scREGKEY.DefaultValue = "";
						scREGKEY.HasCheckConstraint = false;
						scREGKEY.Key = "PRIMARY";
						scREGKEY.RefTable = "ZEQ_CASHREGISTER";
						oTable.PrimaryKeyColl.Add("REGKEY");
						oTable.Columns.Add("REGKEY", scREGKEY);
						SchemaColumn scCASHSETUP;
						scCASHSETUP = new SchemaColumn();
						scCASHSETUP.Name = "CASHSETUP";
						scCASHSETUP.CommonID = "CashSetup";
						scCASHSETUP.DataType = "I";
						scCASHSETUP.ParentObject = oTable;
						scCASHSETUP.Length = 0;
						scCASHSETUP.UseSearchOrder = 0;
						scCASHSETUP.ShowSearchOrder = 0;
						scCASHSETUP.DefaultValue = "1";
						scCASHSETUP.HasCheckConstraint = false;
						scCASHSETUP.FKey = "Cashiering.REGISTERTENDERSETUP";
						scCASHSETUP.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
						scCASHSETUP.FKeyColName = "REGISTERTENDERSETUPKEY";
						oTable.Columns.Add("CASHSETUP", scCASHSETUP);
						SchemaColumn scCHECKSETUP;
						scCHECKSETUP = new SchemaColumn();
						scCHECKSETUP.Name = "CHECKSETUP";
						scCHECKSETUP.CommonID = "CheckSetup";
						scCHECKSETUP.DataType = "I";
						scCHECKSETUP.ParentObject = oTable;
						scCHECKSETUP.Length = 0;
						scCHECKSETUP.UseSearchOrder = 0;
						scCHECKSETUP.ShowSearchOrder = 0;
						scCHECKSETUP.DefaultValue = "1";
						scCHECKSETUP.HasCheckConstraint = false;
						scCHECKSETUP.FKey = "Cashiering.REGISTERTENDERSETUP";
						scCHECKSETUP.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
						scCHECKSETUP.FKeyColName = "REGISTERTENDERSETUPKEY";
						oTable.Columns.Add("CHECKSETUP", scCHECKSETUP);
						SchemaColumn scCOMMENTS;
						scCOMMENTS = new SchemaColumn();
						scCOMMENTS.Name = "COMMENTS";
						scCOMMENTS.CommonID = "Comments";
						scCOMMENTS.DataType = "L";
						scCOMMENTS.ParentObject = oTable;
						scCOMMENTS.Length = 0;
						scCOMMENTS.UseSearchOrder = 0;
						scCOMMENTS.ShowSearchOrder = 0;
						scCOMMENTS.DefaultValue = "";
						scCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", scCOMMENTS);
						SchemaColumn scCOMMENTS_SEARCH;
						scCOMMENTS_SEARCH = new SchemaColumn();
						scCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						scCOMMENTS_SEARCH.CommonID = "";
						scCOMMENTS_SEARCH.DataType = "V";
						scCOMMENTS_SEARCH.ParentObject = oTable;
						scCOMMENTS_SEARCH.Length = 2000;
						scCOMMENTS_SEARCH.UseSearchOrder = 0;
						scCOMMENTS_SEARCH.ShowSearchOrder = 0;
						scCOMMENTS_SEARCH.DefaultValue = "";
						scCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", scCOMMENTS_SEARCH);
						SchemaColumn scCPUSERIAL;
						scCPUSERIAL = new SchemaColumn();
						scCPUSERIAL.Name = "CPUSERIAL";
						scCPUSERIAL.CommonID = "CPUSerial";
						scCPUSERIAL.DataType = "V";
						scCPUSERIAL.ParentObject = oTable;
						scCPUSERIAL.Length = 100;
						scCPUSERIAL.UseSearchOrder = 0;
						scCPUSERIAL.ShowSearchOrder = 0;
						scCPUSERIAL.DefaultValue = "";
						scCPUSERIAL.HasCheckConstraint = false;
						oTable.Columns.Add("CPUSERIAL", scCPUSERIAL);
						SchemaColumn scCREDITSETUP;
						scCREDITSETUP = new SchemaColumn();
						scCREDITSETUP.Name = "CREDITSETUP";
						scCREDITSETUP.CommonID = "CreditSetup";
						scCREDITSETUP.DataType = "I";
						scCREDITSETUP.ParentObject = oTable;
						scCREDITSETUP.Length = 0;
						scCREDITSETUP.UseSearchOrder = 0;
						scCREDITSETUP.ShowSearchOrder = 0;
						scCREDITSETUP.DefaultValue = "1";
						scCREDITSETUP.HasCheckConstraint = false;
						scCREDITSETUP.FKey = "Cashiering.REGISTERTENDERSETUP";
						scCREDITSETUP.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
						scCREDITSETUP.FKeyColName = "REGISTERTENDERSETUPKEY";
						oTable.Columns.Add("CREDITSETUP", scCREDITSETUP);
						SchemaColumn scDEBITSETUP;
						scDEBITSETUP = new SchemaColumn();
						scDEBITSETUP.Name = "DEBITSETUP";
						scDEBITSETUP.CommonID = "DebitSetup";
						scDEBITSETUP.DataType = "I";
						scDEBITSETUP.ParentObject = oTable;
						scDEBITSETUP.Length = 0;
						scDEBITSETUP.UseSearchOrder = 0;
						scDEBITSETUP.ShowSearchOrder = 0;
						scDEBITSETUP.DefaultValue = "1";
						scDEBITSETUP.HasCheckConstraint = false;
						scDEBITSETUP.FKey = "Cashiering.REGISTERTENDERSETUP";
						scDEBITSETUP.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
						scDEBITSETUP.FKeyColName = "REGISTERTENDERSETUPKEY";
						oTable.Columns.Add("DEBITSETUP", scDEBITSETUP);
						SchemaColumn scEFFDATE;
						scEFFDATE = new SchemaColumn();
						scEFFDATE.Name = "EFFDATE";
						scEFFDATE.CommonID = "EffectiveDate";
						scEFFDATE.DataType = "T";
						scEFFDATE.ParentObject = oTable;
						scEFFDATE.Length = 0;
						scEFFDATE.UseSearchOrder = 0;
						scEFFDATE.ShowSearchOrder = 0;
						scEFFDATE.DefaultValue = "";
						scEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", scEFFDATE);
						SchemaColumn scESCROWSETUP;
						scESCROWSETUP = new SchemaColumn();
						scESCROWSETUP.Name = "ESCROWSETUP";
						scESCROWSETUP.CommonID = "EscrowSetup";
						scESCROWSETUP.DataType = "I";
						scESCROWSETUP.ParentObject = oTable;
						scESCROWSETUP.Length = 0;
						scESCROWSETUP.UseSearchOrder = 0;
						scESCROWSETUP.ShowSearchOrder = 0;
						scESCROWSETUP.DefaultValue = "1";
						scESCROWSETUP.HasCheckConstraint = false;
						scESCROWSETUP.FKey = "Cashiering.REGISTERTENDERSETUP";
						scESCROWSETUP.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
						scESCROWSETUP.FKeyColName = "REGISTERTENDERSETUPKEY";
						oTable.Columns.Add("ESCROWSETUP", scESCROWSETUP);
						SchemaColumn scEXPDATE;
						scEXPDATE = new SchemaColumn();
						scEXPDATE.Name = "EXPDATE";
						scEXPDATE.CommonID = "ExpireDate";
						scEXPDATE.DataType = "T";
						scEXPDATE.ParentObject = oTable;
						scEXPDATE.Length = 0;
						scEXPDATE.UseSearchOrder = 0;
						scEXPDATE.ShowSearchOrder = 0;
						scEXPDATE.DefaultValue = "";
						scEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", scEXPDATE);
						SchemaColumn scISENDORSECHECK;
						scISENDORSECHECK = new SchemaColumn();
						scISENDORSECHECK.Name = "ISENDORSECHECK";
						scISENDORSECHECK.CommonID = "IsEndorseCheck";
						scISENDORSECHECK.DataType = "V";
						scISENDORSECHECK.ParentObject = oTable;
						scISENDORSECHECK.Length = 1;
						scISENDORSECHECK.UseSearchOrder = 0;
						scISENDORSECHECK.ShowSearchOrder = 0;
						scISENDORSECHECK.DefaultValue = "N";
						scISENDORSECHECK.HasCheckConstraint = true;
						oTable.Columns.Add("ISENDORSECHECK", scISENDORSECHECK);
						SchemaColumn scISPRINTSIGNATURESLIP;
						scISPRINTSIGNATURESLIP = new SchemaColumn();
						scISPRINTSIGNATURESLIP.Name = "ISPRINTSIGNATURESLIP";
						scISPRINTSIGNATURESLIP.CommonID = "IsPrintSignatureSlip";
						scISPRINTSIGNATURESLIP.DataType = "V";
						scISPRINTSIGNATURESLIP.ParentObject = oTable;
						scISPRINTSIGNATURESLIP.Length = 1;
						scISPRINTSIGNATURESLIP.UseSearchOrder = 0;
						scISPRINTSIGNATURESLIP.ShowSearchOrder = 0;
						scISPRINTSIGNATURESLIP.DefaultValue = "N";
						scISPRINTSIGNATURESLIP.HasCheckConstraint = true;
						oTable.Columns.Add("ISPRINTSIGNATURESLIP", scISPRINTSIGNATURESLIP);
						SchemaColumn scISSHOWRECEIPTAPPLET;
						scISSHOWRECEIPTAPPLET = new SchemaColumn();
						scISSHOWRECEIPTAPPLET.Name = "ISSHOWRECEIPTAPPLET";
						scISSHOWRECEIPTAPPLET.CommonID = "IsShowReceiptApplet";
						scISSHOWRECEIPTAPPLET.DataType = "V";
						scISSHOWRECEIPTAPPLET.ParentObject = oTable;
						scISSHOWRECEIPTAPPLET.Length = 1;
						scISSHOWRECEIPTAPPLET.UseSearchOrder = 0;
						scISSHOWRECEIPTAPPLET.ShowSearchOrder = 0;
						scISSHOWRECEIPTAPPLET.DefaultValue = "Y";
						scISSHOWRECEIPTAPPLET.HasCheckConstraint = true;
						oTable.Columns.Add("ISSHOWRECEIPTAPPLET", scISSHOWRECEIPTAPPLET);
						SchemaColumn scISUSINGREGISTERGROUP;
						scISUSINGREGISTERGROUP = new SchemaColumn();
						scISUSINGREGISTERGROUP.Name = "ISUSINGREGISTERGROUP";
						scISUSINGREGISTERGROUP.CommonID = "IsUsingRegisterGroup";
						scISUSINGREGISTERGROUP.DataType = "V";
						scISUSINGREGISTERGROUP.ParentObject = oTable;
						scISUSINGREGISTERGROUP.Length = 1;
						scISUSINGREGISTERGROUP.UseSearchOrder = 0;
						scISUSINGREGISTERGROUP.ShowSearchOrder = 0;
						scISUSINGREGISTERGROUP.DefaultValue = "N";
						scISUSINGREGISTERGROUP.HasCheckConstraint = true;
						oTable.Columns.Add("ISUSINGREGISTERGROUP", scISUSINGREGISTERGROUP);
						SchemaColumn scVALIDATEMACHINENAME;
						scVALIDATEMACHINENAME = new SchemaColumn();
						scVALIDATEMACHINENAME.Name = "VALIDATEMACHINENAME";
						scVALIDATEMACHINENAME.CommonID = "IsValidateMachineName";
						scVALIDATEMACHINENAME.DataType = "V";
						scVALIDATEMACHINENAME.ParentObject = oTable;
						scVALIDATEMACHINENAME.Length = 1;
						scVALIDATEMACHINENAME.UseSearchOrder = 0;
						scVALIDATEMACHINENAME.ShowSearchOrder = 0;
						scVALIDATEMACHINENAME.DefaultValue = "N";
						scVALIDATEMACHINENAME.HasCheckConstraint = true;
						oTable.Columns.Add("VALIDATEMACHINENAME", scVALIDATEMACHINENAME);
						SchemaColumn scMODBY;
						scMODBY = new SchemaColumn();
						scMODBY.Name = "MODBY";
						scMODBY.CommonID = "LastModifiedBy";
						scMODBY.DataType = "V";
						scMODBY.ParentObject = oTable;
						scMODBY.Length = 30;
						scMODBY.UseSearchOrder = 0;
						scMODBY.ShowSearchOrder = 0;
						scMODBY.DefaultValue = "";
						scMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", scMODBY);
						SchemaColumn scMODDTTM;
						scMODDTTM = new SchemaColumn();
						scMODDTTM.Name = "MODDTTM";
						scMODDTTM.CommonID = "LastModifiedDateTime";
						scMODDTTM.DataType = "T";
						scMODDTTM.ParentObject = oTable;
						scMODDTTM.Length = 0;
						scMODDTTM.UseSearchOrder = 0;
						scMODDTTM.ShowSearchOrder = 0;
						scMODDTTM.DefaultValue = "";
						scMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", scMODDTTM);
						SchemaColumn scLOC;
						scLOC = new SchemaColumn();
						scLOC.Name = "LOC";
						scLOC.CommonID = "Location";
						scLOC.DataType = "V";
						scLOC.ParentObject = oTable;
						scLOC.Length = 300;
						scLOC.UseSearchOrder = 0;
						scLOC.ShowSearchOrder = 0;
						scLOC.DefaultValue = "";
						scLOC.HasCheckConstraint = false;
						oTable.Columns.Add("LOC", scLOC);
						SchemaColumn scMACHINENAME;
						scMACHINENAME = new SchemaColumn();
						scMACHINENAME.Name = "MACHINENAME";
						scMACHINENAME.CommonID = "MachineName";
						scMACHINENAME.DataType = "V";
						scMACHINENAME.ParentObject = oTable;
						scMACHINENAME.Length = 100;
						scMACHINENAME.UseSearchOrder = 0;
						scMACHINENAME.ShowSearchOrder = 0;
						scMACHINENAME.DefaultValue = "";
						scMACHINENAME.HasCheckConstraint = false;
						oTable.Columns.Add("MACHINENAME", scMACHINENAME);
						SchemaColumn scMACID;
						scMACID = new SchemaColumn();
						scMACID.Name = "MACID";
						scMACID.CommonID = "MacID";
						scMACID.DataType = "V";
						scMACID.ParentObject = oTable;
						scMACID.Length = 100;
						scMACID.UseSearchOrder = 0;
						scMACID.ShowSearchOrder = 0;
						scMACID.DefaultValue = "";
						scMACID.HasCheckConstraint = false;
						oTable.Columns.Add("MACID", scMACID);
						SchemaColumn scMISCSETUP;
						scMISCSETUP = new SchemaColumn();
						scMISCSETUP.Name = "MISCSETUP";
						scMISCSETUP.CommonID = "MiscSetup";
						scMISCSETUP.DataType = "I";
						scMISCSETUP.ParentObject = oTable;
						scMISCSETUP.Length = 0;
						scMISCSETUP.UseSearchOrder = 0;
						scMISCSETUP.ShowSearchOrder = 0;
						scMISCSETUP.DefaultValue = "1";
						scMISCSETUP.HasCheckConstraint = false;
						scMISCSETUP.FKey = "Cashiering.REGISTERTENDERSETUP";
						scMISCSETUP.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
						scMISCSETUP.FKeyColName = "REGISTERTENDERSETUPKEY";
						oTable.Columns.Add("MISCSETUP", scMISCSETUP);
						SchemaColumn scRECEIPTCOPIES;
						scRECEIPTCOPIES = new SchemaColumn();
						scRECEIPTCOPIES.Name = "RECEIPTCOPIES";
						scRECEIPTCOPIES.CommonID = "ReceiptCopies";
						scRECEIPTCOPIES.DataType = "I";
						scRECEIPTCOPIES.ParentObject = oTable;
						scRECEIPTCOPIES.Length = 0;
						scRECEIPTCOPIES.UseSearchOrder = 0;
						scRECEIPTCOPIES.ShowSearchOrder = 0;
						scRECEIPTCOPIES.DefaultValue = "1";
						scRECEIPTCOPIES.HasCheckConstraint = false;
						oTable.Columns.Add("RECEIPTCOPIES", scRECEIPTCOPIES);
						SchemaColumn scREGISTERGROUPSETUPKEY;
						scREGISTERGROUPSETUPKEY = new SchemaColumn();
						scREGISTERGROUPSETUPKEY.Name = "REGISTERGROUPSETUPKEY";
						scREGISTERGROUPSETUPKEY.CommonID = "RegisterGroupSetupKey";
						scREGISTERGROUPSETUPKEY.DataType = "I";
						scREGISTERGROUPSETUPKEY.ParentObject = oTable;
						scREGISTERGROUPSETUPKEY.Length = 0;
						scREGISTERGROUPSETUPKEY.UseSearchOrder = 0;
						scREGISTERGROUPSETUPKEY.ShowSearchOrder = 0;
						scREGISTERGROUPSETUPKEY.DefaultValue = "1";
						scREGISTERGROUPSETUPKEY.HasCheckConstraint = false;
						scREGISTERGROUPSETUPKEY.FKey = "Cashiering.REGISTERGROUPSETUP";
						scREGISTERGROUPSETUPKEY.FKeyAsCommonID = "Cashiering.RegisterGroupSetup";
						scREGISTERGROUPSETUPKEY.FKeyColName = "REGISTERGROUPSETUPKEY";
						oTable.Columns.Add("REGISTERGROUPSETUPKEY", scREGISTERGROUPSETUPKEY);
						SchemaColumn scREGID;
						scREGID = new SchemaColumn();
						scREGID.Name = "REGID";
						scREGID.CommonID = "RegisterID";
						scREGID.DataType = "V";
						scREGID.ParentObject = oTable;
						scREGID.Length = 16;
						scREGID.UseSearchOrder = 0;
						scREGID.ShowSearchOrder = 0;
						scREGID.DefaultValue = "";
						scREGID.HasCheckConstraint = false;
						scREGID.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("RegisterID");
						oTable.Columns.Add("REGID", scREGID);
						SchemaColumn scREGTYPE;
						scREGTYPE = new SchemaColumn();
						scREGTYPE.Name = "REGTYPE";
						scREGTYPE.CommonID = "RegisterType";
						scREGTYPE.DataType = "V";
						scREGTYPE.ParentObject = oTable;
						scREGTYPE.Length = 10;
						scREGTYPE.UseSearchOrder = 0;
						scREGTYPE.ShowSearchOrder = 0;
						scREGTYPE.DefaultValue = " ";
						scREGTYPE.HasCheckConstraint = false;
						scREGTYPE.FKey = "Cashiering.CASHREGISTERTYPE";
						scREGTYPE.FKeyAsCommonID = "Cashiering.CashRegisterType";
						scREGTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("REGTYPE", scREGTYPE);
						SchemaColumn scSCANNERFORMULAKEY;
						scSCANNERFORMULAKEY = new SchemaColumn();
						scSCANNERFORMULAKEY.Name = "SCANNERFORMULAKEY";
						scSCANNERFORMULAKEY.CommonID = "ScannerFormulaKey";
						scSCANNERFORMULAKEY.DataType = "I";
						scSCANNERFORMULAKEY.ParentObject = oTable;
						scSCANNERFORMULAKEY.Length = 0;
						scSCANNERFORMULAKEY.UseSearchOrder = 0;
						scSCANNERFORMULAKEY.ShowSearchOrder = 0;
						scSCANNERFORMULAKEY.DefaultValue = "1";
						scSCANNERFORMULAKEY.HasCheckConstraint = false;
						scSCANNERFORMULAKEY.FKey = "Core.EVENTHANDLER";
						scSCANNERFORMULAKEY.FKeyAsCommonID = "Core.EventHandler";
						scSCANNERFORMULAKEY.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("SCANNERFORMULAKEY", scSCANNERFORMULAKEY);
						SchemaColumn scSUPERVISOR;
						scSUPERVISOR = new SchemaColumn();
						scSUPERVISOR.Name = "SUPERVISOR";
						scSUPERVISOR.CommonID = "Supervisor";
						scSUPERVISOR.DataType = "V";
						scSUPERVISOR.ParentObject = oTable;
						scSUPERVISOR.Length = 12;
						scSUPERVISOR.UseSearchOrder = 0;
						scSUPERVISOR.ShowSearchOrder = 0;
						scSUPERVISOR.DefaultValue = " ";
						scSUPERVISOR.HasCheckConstraint = false;
						scSUPERVISOR.FKey = "Resources.EMPLOYEE";
						scSUPERVISOR.FKeyAsCommonID = "Resources.Employee";
						scSUPERVISOR.FKeyColName = "EMPID";
						oTable.Columns.Add("SUPERVISOR", scSUPERVISOR);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oRet;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("DrawerGenerations") == 0)
			{
				return "Cashiering.DrawerGeneration";
			}
			if (sFKCommonID.CompareTo("RegisterHardwareSetups") == 0)
			{
				return "Cashiering.RegisterHardwareSetup";
			}
			if (sFKCommonID.CompareTo("RegisterLog") == 0)
			{
				return "Cashiering.RegisterLog";
			}
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRet = Result.Success;
			oTable = null;
			oRet = GetSchemaTable(out oTable);
			if (oRet.IsSuccess)
			{
				oRet = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oRet;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oRet = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.ADDBY)
					{
						_cashRegisterBaseData.SetDirty("ADDBY");
						_cashRegisterBaseData.ADDBY = (string)value;
						base.InternalOnPropertyChanged("ADDBY", _cashRegisterBaseData.ADDBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ADDBY");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _cashRegisterBaseData.ADDDTTM)
					{
						_cashRegisterBaseData.SetDirty("ADDDTTM");
						_cashRegisterBaseData.ADDDTTM = (System.DateTime)value;
						base.InternalOnPropertyChanged("ADDDTTM", _cashRegisterBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "CASHSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.CASHSETUP)
					{
						_cashRegisterBaseData.SetDirty("CASHSETUP");
						_cashRegisterBaseData.CASHSETUP = (int)value;
						base.InternalOnPropertyChanged("CASHSETUP", _cashRegisterBaseData.CASHSETUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("CASHSETUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("CASHSETUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "CHECKSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.CHECKSETUP)
					{
						_cashRegisterBaseData.SetDirty("CHECKSETUP");
						_cashRegisterBaseData.CHECKSETUP = (int)value;
						base.InternalOnPropertyChanged("CHECKSETUP", _cashRegisterBaseData.CHECKSETUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("CHECKSETUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("CHECKSETUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.COMMENTS)
					{
						_cashRegisterBaseData.SetDirty("COMMENTS");
						_cashRegisterBaseData.COMMENTS = (string)value;
						base.InternalOnPropertyChanged("COMMENTS", _cashRegisterBaseData.COMMENTS);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("COMMENTS");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.COMMENTS_SEARCH)
					{
						_cashRegisterBaseData.SetDirty("COMMENTS_SEARCH");
						_cashRegisterBaseData.COMMENTS_SEARCH = (string)value;
						base.InternalOnPropertyChanged("COMMENTS", _cashRegisterBaseData.COMMENTS);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "CPUSERIAL":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.CPUSERIAL)
					{
						_cashRegisterBaseData.SetDirty("CPUSERIAL");
						_cashRegisterBaseData.CPUSERIAL = (string)value;
						base.InternalOnPropertyChanged("CPUSERIAL", _cashRegisterBaseData.CPUSERIAL);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("CPUSERIAL");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("CPUSERIAL");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "CREDITSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.CREDITSETUP)
					{
						_cashRegisterBaseData.SetDirty("CREDITSETUP");
						_cashRegisterBaseData.CREDITSETUP = (int)value;
						base.InternalOnPropertyChanged("CREDITSETUP", _cashRegisterBaseData.CREDITSETUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("CREDITSETUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("CREDITSETUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "DEBITSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.DEBITSETUP)
					{
						_cashRegisterBaseData.SetDirty("DEBITSETUP");
						_cashRegisterBaseData.DEBITSETUP = (int)value;
						base.InternalOnPropertyChanged("DEBITSETUP", _cashRegisterBaseData.DEBITSETUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("DEBITSETUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("DEBITSETUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "EFFDATE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _cashRegisterBaseData.EFFDATE)
					{
						_cashRegisterBaseData.SetDirty("EFFDATE");
						_cashRegisterBaseData.EFFDATE = (System.DateTime)value;
						base.InternalOnPropertyChanged("EFFDATE", _cashRegisterBaseData.EFFDATE);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("EFFDATE");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("EFFDATE");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "ESCROWSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.ESCROWSETUP)
					{
						_cashRegisterBaseData.SetDirty("ESCROWSETUP");
						_cashRegisterBaseData.ESCROWSETUP = (int)value;
						base.InternalOnPropertyChanged("ESCROWSETUP", _cashRegisterBaseData.ESCROWSETUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ESCROWSETUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ESCROWSETUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "EXPDATE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _cashRegisterBaseData.EXPDATE)
					{
						_cashRegisterBaseData.SetDirty("EXPDATE");
						_cashRegisterBaseData.EXPDATE = (System.DateTime)value;
						base.InternalOnPropertyChanged("EXPDATE", _cashRegisterBaseData.EXPDATE);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("EXPDATE");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("EXPDATE");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "ISENDORSECHECK":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.ISENDORSECHECK)
					{
						_cashRegisterBaseData.SetDirty("ISENDORSECHECK");
						_cashRegisterBaseData.ISENDORSECHECK = (string)value;
						base.InternalOnPropertyChanged("ISENDORSECHECK", _cashRegisterBaseData.ISENDORSECHECK);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ISENDORSECHECK");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ISENDORSECHECK");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ISPRINTSIGNATURESLIP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.ISPRINTSIGNATURESLIP)
					{
						_cashRegisterBaseData.SetDirty("ISPRINTSIGNATURESLIP");
						_cashRegisterBaseData.ISPRINTSIGNATURESLIP = (string)value;
						base.InternalOnPropertyChanged("ISPRINTSIGNATURESLIP", _cashRegisterBaseData.ISPRINTSIGNATURESLIP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ISPRINTSIGNATURESLIP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ISPRINTSIGNATURESLIP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ISSHOWRECEIPTAPPLET":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.ISSHOWRECEIPTAPPLET)
					{
						_cashRegisterBaseData.SetDirty("ISSHOWRECEIPTAPPLET");
						_cashRegisterBaseData.ISSHOWRECEIPTAPPLET = (string)value;
						base.InternalOnPropertyChanged("ISSHOWRECEIPTAPPLET", _cashRegisterBaseData.ISSHOWRECEIPTAPPLET);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ISSHOWRECEIPTAPPLET");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ISSHOWRECEIPTAPPLET");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ISUSINGREGISTERGROUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.ISUSINGREGISTERGROUP)
					{
						_cashRegisterBaseData.SetDirty("ISUSINGREGISTERGROUP");
						_cashRegisterBaseData.ISUSINGREGISTERGROUP = (string)value;
						base.InternalOnPropertyChanged("ISUSINGREGISTERGROUP", _cashRegisterBaseData.ISUSINGREGISTERGROUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("ISUSINGREGISTERGROUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("ISUSINGREGISTERGROUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "LOC":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.LOC)
					{
						_cashRegisterBaseData.SetDirty("LOC");
						_cashRegisterBaseData.LOC = (string)value;
						base.InternalOnPropertyChanged("LOC", _cashRegisterBaseData.LOC);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("LOC");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("LOC");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MACHINENAME":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.MACHINENAME)
					{
						_cashRegisterBaseData.SetDirty("MACHINENAME");
						_cashRegisterBaseData.MACHINENAME = (string)value;
						base.InternalOnPropertyChanged("MACHINENAME", _cashRegisterBaseData.MACHINENAME);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("MACHINENAME");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("MACHINENAME");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MACID":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.MACID)
					{
						_cashRegisterBaseData.SetDirty("MACID");
						_cashRegisterBaseData.MACID = (string)value;
						base.InternalOnPropertyChanged("MACID", _cashRegisterBaseData.MACID);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("MACID");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("MACID");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MISCSETUP":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.MISCSETUP)
					{
						_cashRegisterBaseData.SetDirty("MISCSETUP");
						_cashRegisterBaseData.MISCSETUP = (int)value;
						base.InternalOnPropertyChanged("MISCSETUP", _cashRegisterBaseData.MISCSETUP);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("MISCSETUP");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("MISCSETUP");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.MODBY)
					{
						_cashRegisterBaseData.SetDirty("MODBY");
						_cashRegisterBaseData.MODBY = (string)value;
						base.InternalOnPropertyChanged("MODBY", _cashRegisterBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("MODBY");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("MODBY");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _cashRegisterBaseData.MODDTTM)
					{
						_cashRegisterBaseData.SetDirty("MODDTTM");
						_cashRegisterBaseData.MODDTTM = (System.DateTime)value;
						base.InternalOnPropertyChanged("MODDTTM", _cashRegisterBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("MODDTTM");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "RECEIPTCOPIES":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.RECEIPTCOPIES)
					{
						_cashRegisterBaseData.SetDirty("RECEIPTCOPIES");
						_cashRegisterBaseData.RECEIPTCOPIES = (int)value;
						base.InternalOnPropertyChanged("RECEIPTCOPIES", _cashRegisterBaseData.RECEIPTCOPIES);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("RECEIPTCOPIES");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("RECEIPTCOPIES");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "REGID":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.REGID)
					{
						_cashRegisterBaseData.SetDirty("REGID");
						IsValid = false;
						_cashRegisterBaseData.REGID = (string)value;
						base.InternalOnPropertyChanged("REGID", _cashRegisterBaseData.REGID);
						if (Component.IsEmptyValue(value))
						{
							SetDataValue("REGKEY", NullDefault.IntDefault);
						}
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("REGID");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("REGID");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "REGISTERGROUPSETUPKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.REGISTERGROUPSETUPKEY)
					{
						_cashRegisterBaseData.SetDirty("REGISTERGROUPSETUPKEY");
						_cashRegisterBaseData.REGISTERGROUPSETUPKEY = (int)value;
						base.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _cashRegisterBaseData.REGISTERGROUPSETUPKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("REGISTERGROUPSETUPKEY");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "REGKEY":
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.REGKEY)
					{
						_cashRegisterBaseData.SetDirty("REGKEY");
						IsValid = false;
						IsLoaded = false;
						_cashRegisterBaseData.REGKEY = (int)value;
						NotifyParent();
						base.InternalOnPropertyChanged("REGKEY", _cashRegisterBaseData.REGKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("REGKEY");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("REGKEY");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "REGTYPE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.REGTYPE)
					{
						_cashRegisterBaseData.SetDirty("REGTYPE");
						_cashRegisterBaseData.REGTYPE = (string)value;
						base.InternalOnPropertyChanged("REGTYPE", _cashRegisterBaseData.REGTYPE);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("REGTYPE");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("REGTYPE");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "SCANNERFORMULAKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _cashRegisterBaseData.SCANNERFORMULAKEY)
					{
						_cashRegisterBaseData.SetDirty("SCANNERFORMULAKEY");
						_cashRegisterBaseData.SCANNERFORMULAKEY = (int)value;
						base.InternalOnPropertyChanged("SCANNERFORMULAKEY", _cashRegisterBaseData.SCANNERFORMULAKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("SCANNERFORMULAKEY");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("SCANNERFORMULAKEY");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "SUPERVISOR":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.SUPERVISOR)
					{
						_cashRegisterBaseData.SetDirty("SUPERVISOR");
						_cashRegisterBaseData.SUPERVISOR = (string)value;
						base.InternalOnPropertyChanged("SUPERVISOR", _cashRegisterBaseData.SUPERVISOR);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("SUPERVISOR");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("SUPERVISOR");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "VALIDATEMACHINENAME":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _cashRegisterBaseData.VALIDATEMACHINENAME)
					{
						_cashRegisterBaseData.SetDirty("VALIDATEMACHINENAME");
						_cashRegisterBaseData.VALIDATEMACHINENAME = (string)value;
						base.InternalOnPropertyChanged("VALIDATEMACHINENAME", _cashRegisterBaseData.VALIDATEMACHINENAME);
					}
					if (Component.IsEmptyValue(value))
					{
						_cashRegisterBaseData.SetNull("VALIDATEMACHINENAME");
					}
					else
					{
						_cashRegisterBaseData.SetNotNull("VALIDATEMACHINENAME");
					}
				}
				else
				{										
					oRet = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				oRet = base.SetDataValue(name, value);
				break;
			}
			return oRet;
		}		
		public override void SetDefaultValues()
		{
			_cashRegisterBaseData.ADDBY = NullDefault.StringDefault;
			_cashRegisterBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_cashRegisterBaseData.CASHSETUP = NullDefault.IntDefault;
			_cashRegisterBaseData.CHECKSETUP = NullDefault.IntDefault;
			_cashRegisterBaseData.COMMENTS = NullDefault.StringDefault;
			_cashRegisterBaseData.CPUSERIAL = NullDefault.StringDefault;
			_cashRegisterBaseData.CREDITSETUP = NullDefault.IntDefault;
			_cashRegisterBaseData.DEBITSETUP = NullDefault.IntDefault;
			_cashRegisterBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_cashRegisterBaseData.ESCROWSETUP = NullDefault.IntDefault;
			_cashRegisterBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_cashRegisterBaseData.ISENDORSECHECK = "N";
			_cashRegisterBaseData.ISPRINTSIGNATURESLIP = "N";
			_cashRegisterBaseData.ISSHOWRECEIPTAPPLET = "Y";
			_cashRegisterBaseData.ISUSINGREGISTERGROUP = "N";
			_cashRegisterBaseData.LOC = NullDefault.StringDefault;
			_cashRegisterBaseData.MACHINENAME = NullDefault.StringDefault;
			_cashRegisterBaseData.MACID = NullDefault.StringDefault;
			_cashRegisterBaseData.MISCSETUP = NullDefault.IntDefault;
			_cashRegisterBaseData.MODBY = NullDefault.StringDefault;
			_cashRegisterBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_cashRegisterBaseData.RECEIPTCOPIES = 1;
			_cashRegisterBaseData.REGID = NullDefault.StringDefault;
			_cashRegisterBaseData.REGISTERGROUPSETUPKEY = NullDefault.IntDefault;
			_cashRegisterBaseData.REGKEY = NullDefault.IntDefault;
			_cashRegisterBaseData.REGTYPE = NullDefault.StringDefault;
			_cashRegisterBaseData.SCANNERFORMULAKEY = NullDefault.IntDefault;
			_cashRegisterBaseData.SUPERVISOR = NullDefault.StringDefault;
			_cashRegisterBaseData.VALIDATEMACHINENAME = "N";
			base.SetDefaultValues();
		}
		#endregion
	}
}
