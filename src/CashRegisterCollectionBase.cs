using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core.Security;
using System.Collections.Generic;
using Welririx.Resources;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Collection Base class for CashRegister
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CashRegisterCollectionBase : ComponentCollection, ICashRegisterCollectionBase
	{
		#region Member Variables

		CashRegisterBase.CashRegisterBaseData _cashRegisterBaseData = new CashRegisterBase.CashRegisterBaseData();

		#endregion  //Member Variables
		#region Construction

		public CashRegisterCollectionBase()
			: base()
		{
			m_sTableName = "CASHREGISTER";
			this.KeyColumns.Add(new DBRef(m_sTableName, "REGKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "REGID"));
			this.ParentLinkages.Add(new DBParentLinkage("REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Construction for deserialization purposes
		/// </summary>
		/// <param name="info">The serialized data</param>
		/// <param name="context">The serialization context</param>
		public CashRegisterCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "CASHREGISTER";
			this.KeyColumns.Add(new DBRef(m_sTableName, "REGKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "REGID"));
			this.ParentLinkages.Add(new DBParentLinkage("REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUPKEY", "REGISTERGROUPSETUP"));
			SetDefaultValues();
		}
		#endregion // Construction

		#region ChildMoniker
		override protected string ChildMoniker
		{
			get { return "Welririx.Cashiering.CashRegister"; }
		}
		#endregion  // ChildMoniker

		#region Properties

		#region CashRegisterKey

		///<summary>
		/// The Data Dictionary Name is "REGKEY".
		///</summary>
		public virtual int CashRegisterKey
		{
			 get { return _cashRegisterBaseData.REGKEY; }
			 set
			 {
				bool nNotify = false;
				bool nPropertyChanged = false;
				if (_cashRegisterBaseData.REGKEY != value)
				{
					_cashRegisterBaseData.SetDirty("REGKEY");
					nPropertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					nNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("REGKEY");
					_cashRegisterBaseData.REGKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("REGKEY");
					_cashRegisterBaseData.REGKEY = value;
				}
				if (nNotify)
				{
				   base.NotifyParent();
				}
				if (nPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGKEY", _cashRegisterBaseData.REGKEY);
				}
			 }
		}

		#endregion  // CashRegisterKey

		#region RegisterGroupSetupKey

		///<summary>
		/// The Data Dictionary Name is "REGISTERGROUPSETUPKEY".
		///</summary>
		public virtual int RegisterGroupSetupKey
		{
			 get
			 {
				if (CanAutoLoad("REGISTERGROUPSETUPKEY")) LoadByKey();
				return _cashRegisterBaseData.REGISTERGROUPSETUPKEY;
			 }
			 set
			 {
				if (CanAutoLoad("REGISTERGROUPSETUPKEY")) LoadByKey();
				bool nPropertyChanged = false;
				if (_cashRegisterBaseData.REGISTERGROUPSETUPKEY != value)
				{
					_cashRegisterBaseData.SetDirty("REGISTERGROUPSETUPKEY");
					nPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("REGISTERGROUPSETUPKEY");
					_cashRegisterBaseData.REGISTERGROUPSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
					_cashRegisterBaseData.REGISTERGROUPSETUPKEY = value;
				}
				if (nPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _cashRegisterBaseData.REGISTERGROUPSETUPKEY);
				}
			 }
		}

		#endregion  // RegisterGroupSetupKey

		#region RegisterType

		///<summary>
		/// The Data Dictionary Name is "REGTYPE".
		///</summary>
		public virtual string RegisterType
		{
			 get
			 {
				if (CanAutoLoad("REGTYPE")) LoadByKey();
				return _cashRegisterBaseData.REGTYPE;
			 }
			 set
			 {
				if (CanAutoLoad("REGTYPE")) LoadByKey();
				bool nPropertyChanged = false;
				if (_cashRegisterBaseData.REGTYPE != value)
				{
					_cashRegisterBaseData.SetDirty("REGTYPE");
					nPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("REGTYPE");
					_cashRegisterBaseData.REGTYPE = NullDefault.StringDefault;
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("REGTYPE");
					_cashRegisterBaseData.REGTYPE = value;
				}
				if (nPropertyChanged)
				{
					base.InternalOnPropertyChanged("REGTYPE", _cashRegisterBaseData.REGTYPE);
				}
			 }
		}

		#endregion  // RegisterType

		#region ScannerFormulaKey

		///<summary>
		/// The Data Dictionary Name is "SCANNERFORMULAKEY".
		///</summary>
		public virtual int ScannerFormulaKey
		{
			 get
			 {
				if (CanAutoLoad("SCANNERFORMULAKEY")) LoadByKey();
				return _cashRegisterBaseData.SCANNERFORMULAKEY;
			 }
			 set
			 {
				if (CanAutoLoad("SCANNERFORMULAKEY")) LoadByKey();
				bool nPropertyChanged = false;
				if (_cashRegisterBaseData.SCANNERFORMULAKEY != value)
				{
					_cashRegisterBaseData.SetDirty("SCANNERFORMULAKEY");
					nPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashRegisterBaseData.SetNull("SCANNERFORMULAKEY");
					_cashRegisterBaseData.SCANNERFORMULAKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashRegisterBaseData.SetNotNull("SCANNERFORMULAKEY");
					_cashRegisterBaseData.SCANNERFORMULAKEY = value;
				}
				if (nPropertyChanged)
				{
					base.InternalOnPropertyChanged("SCANNERFORMULAKEY", _cashRegisterBaseData.SCANNERFORMULAKEY);
				}
			 }
		}

		#endregion  // ScannerFormulaKey

		#region SystemLicense

		/// <summary>
		/// The SystemLicense property is used to determine if a product is enabled/licensed. 
		/// Return 'Cashiering' if this is a singly licensed product, or a comma delimited string of licenses if multiple are required.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		#endregion // SystemLicense

		#region UnderlyingDataStore
		// Writing a virtual getter allows us to utilize the reference to the derived class.
		[ClientVisibility(VisibilityLevel.Private)] 	public override IComponentData UnderlyingDataStore { get { return _cashRegisterBaseData; } }

		#endregion  // UnderlyingDataStore
		#endregion  //Properties

		#region Methods

		#region GetDataValue

		/// <summary>
		/// Get the stored value for the given property name.
		/// </summary>
		/// <param name="name">The data dictionary name of the property</param>
		/// <returns>The stored value</returns>
		public override object GetDataValue(string name)
		{
			object oReturnVal = null;
			switch(name.ToUpper())
			{
				case "REGKEY":
					oReturnVal = _cashRegisterBaseData.REGKEY;
					break;
				case "REGISTERGROUPSETUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _cashRegisterBaseData.REGISTERGROUPSETUPKEY;
					break;
				case "REGTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _cashRegisterBaseData.REGTYPE;
					break;
				case "SCANNERFORMULAKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _cashRegisterBaseData.SCANNERFORMULAKEY;
					break;
				default:
					oReturnVal = base.GetDataValue(name);
					 break;
			}
			return oReturnVal;
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Retrieve the definitions of all defined properties for this class.
		/// </summary>
		/// <returns>Standard Welririx SchemaTable</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CashRegisterBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CashRegisterCollectionBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue

		public override Result SetDataValue(string name, object value)
		{
			Result eValidationResult = Result.Success;
			switch(name.ToUpper())
			{
				case "REGKEY":
					if (value is System.Int32)
					{
						if ((int)value != _cashRegisterBaseData.REGKEY)
						{
							_cashRegisterBaseData.SetDirty("REGKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_cashRegisterBaseData.REGKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("REGKEY", _cashRegisterBaseData.REGKEY);
						}
						if (IsEmptyValue(value))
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
						eValidationResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "REGISTERGROUPSETUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.Int32)
					{
						if ((int)value != _cashRegisterBaseData.REGISTERGROUPSETUPKEY)
						{
							_cashRegisterBaseData.SetDirty("REGISTERGROUPSETUPKEY");
							_cashRegisterBaseData.REGISTERGROUPSETUPKEY = (int)value;
							base.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", _cashRegisterBaseData.REGISTERGROUPSETUPKEY);
						}
						if (IsEmptyValue(value))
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
						eValidationResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "REGTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String)
					{
						if ((string)value != _cashRegisterBaseData.REGTYPE)
						{
							_cashRegisterBaseData.SetDirty("REGTYPE");
							_cashRegisterBaseData.REGTYPE = (string)value;
							base.InternalOnPropertyChanged("REGTYPE", _cashRegisterBaseData.REGTYPE);
						}
						if (IsEmptyValue(value))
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
						eValidationResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "SCANNERFORMULAKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.Int32)
					{
						if ((int)value != _cashRegisterBaseData.SCANNERFORMULAKEY)
						{
							_cashRegisterBaseData.SetDirty("SCANNERFORMULAKEY");
							_cashRegisterBaseData.SCANNERFORMULAKEY = (int)value;
							base.InternalOnPropertyChanged("SCANNERFORMULAKEY", _cashRegisterBaseData.SCANNERFORMULAKEY);
						}
						if (IsEmptyValue(value))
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
						eValidationResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				default:
					eValidationResult = base.SetDataValue(name, value);
					 break;
			}
			return eValidationResult;
		}
		#endregion

		#region SetDefaultValues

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
			_cashRegisterBaseData.ISENDORSECHECK = @"N";
			_cashRegisterBaseData.ISPRINTSIGNATURESLIP = @"N";
			_cashRegisterBaseData.ISSHOWRECEIPTAPPLET = @"Y";
			_cashRegisterBaseData.ISUSINGREGISTERGROUP = @"N";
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
			_cashRegisterBaseData.VALIDATEMACHINENAME = @"N";
			base.SetDefaultValues();
		}
		#endregion

		#endregion  //Methods

	}  // End of class CashRegisterCollectionBase
}  // End of namespace
