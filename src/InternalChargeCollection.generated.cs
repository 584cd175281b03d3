using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters;
using Welririx.Core.Data.Paging;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived;
using Welririx.Cashiering;
[assembly: ClientVisibility(ClientVisibility.VisibilityLevel.Hidden, TypeName="Welririx.Cashiering.InternalChargeCollectionBase")]
[assembly: ClientVisibility(ClientVisibility.VisibilityLevel.Hidden, TypeName="Welririx.Common.IInternalChargeCollectionBase")]
namespace Welririx.Cashiering
{
	///
	/// A collection of InternalCharge
	/// 	
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class InternalChargeCollectionBase : Welririx.Core.Business.ComponentCollection, IInternalChargeCollectionBase
	{
		#region Constructors
		public InternalChargeCollectionBase() : base()
		{
			m_sTableName = "INTERNALCHARGE";		
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "INTERNALCHARGESKEY"));
			this.SetDefaultValues();
		}

		public InternalChargeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
			m_sTableName = "INTERNALCHARGE";		
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "INTERNALCHARGESKEY"));
			this.SetDefaultValues();
		}
		#endregion
		#region Data Storage

		///
		/// Internal storage for properties of this object
		/// 		
		private InternalChargeBase.InternalChargeBaseData _internalChargeBaseData = new InternalChargeBase.InternalChargeBaseData();
		#endregion

		#region properties

		///
		/// The name of the child components that this collection holds.
		/// 
		/// A string containing the name
		protected override string ChildMoniker
		{
			get { return "Welririx.Cashiering.InternalCharge"; }
		}
		/// 
		///  Account integration key (foreign key to the ACCT table)
		///  Required
		/// 	
		public virtual int Account
		{
			get
			{
				if(this.CanAutoLoad("ACCTKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.ACCTKEY;
			}

			set
			{
				if(this.CanAutoLoad("ACCTKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.ACCTKEY != value)
				{
					_internalChargeBaseData.SetDirty("ACCTKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("ACCTKEY");
					_internalChargeBaseData.ACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("ACCTKEY");
					_internalChargeBaseData.ACCTKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("ACCTKEY", _internalChargeBaseData.ACCTKEY);
				}
			}
		
		}
													
		/// 
		///  Adjustment integration key (foreign key to the ADJUSTMENT table)
		///  Required
		/// 	
		public virtual int AdjustmentKey
		{
			get
			{
				if(this.CanAutoLoad("ADJUSTMENTKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.ADJUSTMENTKEY;
			}

			set
			{
				if(this.CanAutoLoad("ADJUSTMENTKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.ADJUSTMENTKEY != value)
				{
					_internalChargeBaseData.SetDirty("ADJUSTMENTKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("ADJUSTMENTKEY");
					_internalChargeBaseData.ADJUSTMENTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("ADJUSTMENTKEY");
					_internalChargeBaseData.ADJUSTMENTKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("ADJUSTMENTKEY", _internalChargeBaseData.ADJUSTMENTKEY);
				}
			}
		
		}
													
		/// 
		///  Application integration key (foreign key to the AP table)
		///  Required
		/// 	
		public virtual int Application
		{
			get
			{
				if(this.CanAutoLoad("APKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.APKEY;
			}

			set
			{
				if(this.CanAutoLoad("APKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.APKEY != value)
				{
					_internalChargeBaseData.SetDirty("APKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("APKEY");
					_internalChargeBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("APKEY");
					_internalChargeBaseData.APKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("APKEY", _internalChargeBaseData.APKEY);
				}
			}
		
		}
													
		/// 
		///  DepositAdj integration key (foreign key to the DEPOSITADJ table)
		///  Required
		/// 	
		public virtual int DepositAdjKey
		{
			get
			{
				if(this.CanAutoLoad("DEPOSITADJKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.DEPOSITADJKEY;
			}

			set
			{
				if(this.CanAutoLoad("DEPOSITADJKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.DEPOSITADJKEY != value)
				{
					_internalChargeBaseData.SetDirty("DEPOSITADJKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("DEPOSITADJKEY");
					_internalChargeBaseData.DEPOSITADJKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("DEPOSITADJKEY");
					_internalChargeBaseData.DEPOSITADJKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("DEPOSITADJKEY", _internalChargeBaseData.DEPOSITADJKEY);
				}
			}
		
		}
													
		/// 
		///  Deposit integration key (foreign key to the DEPOSIT table)
		///  Required
		/// 	
		public virtual int DepositKey
		{
			get
			{
				if(this.CanAutoLoad("DEPOSITKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.DEPOSITKEY;
			}

			set
			{
				if(this.CanAutoLoad("DEPOSITKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.DEPOSITKEY != value)
				{
					_internalChargeBaseData.SetDirty("DEPOSITKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("DEPOSITKEY");
					_internalChargeBaseData.DEPOSITKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("DEPOSITKEY");
					_internalChargeBaseData.DEPOSITKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("DEPOSITKEY", _internalChargeBaseData.DEPOSITKEY);
				}
			}
		
		}
													
		/// 
		///  Internal charge integration key 
		///  Required
		/// 	
		public virtual int InternalChargesKey
		{
			get
			{
				return _internalChargeBaseData.INTERNALCHARGESKEY;
			}

			set
			{
				bool bIsDirty = false;
				bool bRaiseStateChange = false;
				if (_internalChargeBaseData.INTERNALCHARGESKEY != value)
				{
					_internalChargeBaseData.SetDirty("INTERNALCHARGESKEY");
					bRaiseStateChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("INTERNALCHARGESKEY");
					_internalChargeBaseData.INTERNALCHARGESKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("INTERNALCHARGESKEY");
					_internalChargeBaseData.INTERNALCHARGESKEY = value;
				}
				if (bIsDirty)
				{
					this.NotifyParent();
				}
				if (bRaiseStateChange)
				{
					InternalOnPropertyChanged("INTERNALCHARGESKEY", _internalChargeBaseData.INTERNALCHARGESKEY);
				}
			}
		}
													
		/// 
		///  Lineitem integration key (foreign key to the LINEITEM table)
		///  Required
		/// 	
		public virtual long LineItemKey
		{
			get
			{
				if(this.CanAutoLoad("LINEITEMKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.LINEITEMKEY;
			}

			set
			{
				if(this.CanAutoLoad("LINEITEMKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.LINEITEMKEY != value)
				{
					_internalChargeBaseData.SetDirty("LINEITEMKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("LINEITEMKEY");
					_internalChargeBaseData.LINEITEMKEY = Welririx.Core.Business.NullDefault.LongDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("LINEITEMKEY");
					_internalChargeBaseData.LINEITEMKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("LINEITEMKEY", _internalChargeBaseData.LINEITEMKEY);
				}
			}
		
		}
													
		/// 
		///  OneOff integration key (foreign key to the ONEOFF table)
		///  Required
		/// 	
		public virtual int OneOffKey
		{
			get
			{
				if(this.CanAutoLoad("ONEOFFKEY"))
				{
					this.LoadByKey();
				}
				return _internalChargeBaseData.ONEOFFKEY;
			}

			set
			{
				if(this.CanAutoLoad("ONEOFFKEY"))
				{
					this.LoadByKey();
				}
				bool bIsDirty = false;
				if (_internalChargeBaseData.ONEOFFKEY != value)
				{
					_internalChargeBaseData.SetDirty("ONEOFFKEY");
					bIsDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_internalChargeBaseData.SetNull("ONEOFFKEY");
					_internalChargeBaseData.ONEOFFKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_internalChargeBaseData.SetNotNull("ONEOFFKEY");
					_internalChargeBaseData.ONEOFFKEY = value;
				}
				
				if (bIsDirty)
				{
					InternalOnPropertyChanged("ONEOFFKEY", _internalChargeBaseData.ONEOFFKEY);
				}
			}
		
		}
					
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _internalChargeBaseData;
			}
		}
		#endregion

		#region Documentation
		
		/// 
		/// The name of the data value required
		/// 
		/// The data value requested
		public override object GetDataValue(string name)
		{
			object returnValue;
					
			switch (name.ToUpper())
			{
				case "ACCTKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.ACCTKEY;
					break;
				case "ADJUSTMENTKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.ADJUSTMENTKEY;
					break;
				case "APKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.APKEY;
					break;
				case "DEPOSITADJKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.DEPOSITADJKEY;
					break;
				case "DEPOSITKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.DEPOSITKEY;
					break;
				case "INTERNALCHARGESKEY":
					returnValue = _internalChargeBaseData.INTERNALCHARGESKEY;
					break;
				case "LINEITEMKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.LINEITEMKEY;
					break;
				case "ONEOFFKEY":
					if(this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _internalChargeBaseData.ONEOFFKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
					
		}		
		#endregion
		
		#region Documentation
		
		/// 
		/// Return the schema table of the component.
		/// 
		/// The schemaTable of the component
		/// Result object indicating success or failure
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return InternalChargeBase.GetSchemaTable(out oTable);
		}		
		#endregion
		
		#region protected implementations

		/// 
		/// Return the schema table of the component.
		/// 
		/// The schemaTable of the component
		/// Result object indicating success or failure.
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InternalChargeBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region Documentation
		
		/// 
		/// The name of the data value being set
		/// The value to set
		/// 
		/// Result object indication success or failure.
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result errors = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCTKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.ACCTKEY)
						{
							_internalChargeBaseData.SetDirty("ACCTKEY");
							_internalChargeBaseData.ACCTKEY = ((int)value);
							InternalOnPropertyChanged("ACCTKEY", _internalChargeBaseData.ACCTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ACCTKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("ACCTKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "ADJUSTMENTKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.ADJUSTMENTKEY)
						{
							_internalChargeBaseData.SetDirty("ADJUSTMENTKEY");
							_internalChargeBaseData.ADJUSTMENTKEY = ((int)value);
							InternalOnPropertyChanged("ADJUSTMENTKEY", _internalChargeBaseData.ADJUSTMENTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ADJUSTMENTKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("ADJUSTMENTKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.APKEY)
						{
							_internalChargeBaseData.SetDirty("APKEY");
							_internalChargeBaseData.APKEY = ((int)value);
							InternalOnPropertyChanged("APKEY", _internalChargeBaseData.APKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("APKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DEPOSITADJKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.DEPOSITADJKEY)
						{
							_internalChargeBaseData.SetDirty("DEPOSITADJKEY");
							_internalChargeBaseData.DEPOSITADJKEY = ((int)value);
							InternalOnPropertyChanged("DEPOSITADJKEY", _internalChargeBaseData.DEPOSITADJKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("DEPOSITADJKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("DEPOSITADJKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DEPOSITKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.DEPOSITKEY)
						{
							_internalChargeBaseData.SetDirty("DEPOSITKEY");
							_internalChargeBaseData.DEPOSITKEY = ((int)value);
							InternalOnPropertyChanged("DEPOSITKEY", _internalChargeBaseData.DEPOSITKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("DEPOSITKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("DEPOSITKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "INTERNALCHARGESKEY":
				    if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.INTERNALCHARGESKEY)
						{
							_internalChargeBaseData.SetDirty("INTERNALCHARGESKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_internalChargeBaseData.INTERNALCHARGESKEY = ((int)value);
							this.NotifyParent();
							InternalOnPropertyChanged("INTERNALCHARGESKEY", _internalChargeBaseData.INTERNALCHARGESKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("INTERNALCHARGESKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("INTERNALCHARGESKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "LINEITEMKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int64)
					{
						if (((long)value) != _internalChargeBaseData.LINEITEMKEY)
						{
							_internalChargeBaseData.SetDirty("LINEITEMKEY");
							_internalChargeBaseData.LINEITEMKEY = ((long)value);
							InternalOnPropertyChanged("LINEITEMKEY", _internalChargeBaseData.LINEITEMKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("LINEITEMKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("LINEITEMKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int64", System.Convert.ToString(value)));
					}
					break;
				case "ONEOFFKEY":
				    if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if (((int)value) != _internalChargeBaseData.ONEOFFKEY)
						{
							_internalChargeBaseData.SetDirty("ONEOFFKEY");
							_internalChargeBaseData.ONEOFFKEY = ((int)value);
							InternalOnPropertyChanged("ONEOFFKEY", _internalChargeBaseData.ONEOFFKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_internalChargeBaseData.SetNull("ONEOFFKEY");
						}
						else 
						{
							_internalChargeBaseData.SetNotNull("ONEOFFKEY");
						}
					}
					else
					{
						errors = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					errors = base.SetDataValue(name, value);
					break;
			}
		  	return errors;
		}	

		#endregion        

		#region Default Values
		
		#region Documentation
		
		/// 
		/// Sets the properties of the object to their default values.
		/// 
		public override void SetDefaultValues()
		{
			_internalChargeBaseData.ACCOUNTNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
			_internalChargeBaseData.ACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_internalChargeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_internalChargeBaseData.ADJUSTMENTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.APFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.BILLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.DEPOSITADJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.DEPOSITKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.ESCROWACCT = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.INTERNALCHARGESKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_internalChargeBaseData.LINEITEMKEY = Welririx.Core.Business.NullDefault.LongDefault;
			_internalChargeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_internalChargeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_internalChargeBaseData.ONEOFFKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}		
		#endregion 
		#endregion		

	}
	#region InternalChargeCollection
		/// 
		/// Collection of objects.
		/// 		
		[System.Serializable()]
		public class InternalChargeCollection : Welririx.Cashiering.InternalChargeCollectionBase, IInternalChargeCollection
		{
			#region Constructors

			/// 
			/// This type supports the framework infrastructure.
			/// It is not intended to be used directly from your code.
			/// 
			public InternalChargeCollection() : base()
			{
			}

			/// 
			/// This type supports the framework infrastructure.
			/// It is not intended to be used directly from your code.
			/// 
			public InternalChargeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
			#endregion
	}//end of root class (InternalChargeCollection)
		#endregion
	
}
