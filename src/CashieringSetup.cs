using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes; 
using System.Data.SqlClient;

#pragma warning disable 1591
namespace Welririx.Cashiering
{
	[Serializable]
	public class CashieringSetup : Welririx.Cashiering.CashieringSetupBase, Welririx.Cashiering.ICashieringSetup
	{
		public CashieringSetup()
		{
		}

		public CashieringSetup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        [Obsolete("This method has been deprecated, use the Add method")] 
        public Welririx.Core.Result AddSetup()
        {
            return Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")] 
        public Welririx.Core.Result UpdateSetup()
        {
            return Update();
        }


  		public override Welririx.Core.Result LoadByKey()
		{
			CashieringSetupKey = 1000;
			return base.LoadByKey();
		}

		public override Result Add()
		{
            Result oResult = Result.Success;
            oResult = BeginTransaction("A_1020_1421");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1020_1421");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1020_1421");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("A_1020_1421");
                    oResult += new Result(2031, ResultSeverity.Critical, oException);
                }
            }
            return oResult;
		}

		public override Result Update()
		{
            Result oResult = Result.Success;
            oResult = BeginTransaction("U_1020_1421");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1020_1421");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1020_1421");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("U_1020_1421");
                    oResult += new Result(2032, ResultSeverity.Critical, oException);
                }
            }
            return oResult;
		}

		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Off)]
		public override Welririx.Core.Result Delete()
		{
           Result oResult = new Result(2030, ResultSeverity.Critical, "Delete operations are not supported on this object");
			return oResult;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CashieringSetupCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.Cashiering.ICashieringSetupCollectionBase
    {
		CashieringSetupBase.CashieringSetupBaseData _cashieringSetupBaseData = new CashieringSetupBase.CashieringSetupBaseData();

        public CashieringSetupCollectionBase() : base()
        {
            m_sTableName = "CASHIERINGSETUP";

			KeyColumns.Add(new DBRef(m_sTableName,"CASHSUKEY"));
            SetDefaultValues();
        }

        public CashieringSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "CASHIERINGSETUP";

			KeyColumns.Add(new DBRef(m_sTableName,"CASHSUKEY"));
            SetDefaultValues();
        }

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.CashieringSetup";
			}
		}

		public virtual int CashBudgetNumber
		{
			get
			{
				if (CanAutoLoad("CASHBGTNO"))
				{
					LoadByKey();
				}
				return _cashieringSetupBaseData.CASHBGTNO;
			}
			set
			{
				if (CanAutoLoad("CASHBGTNO"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_cashieringSetupBaseData.CASHBGTNO != value)
				{
					_cashieringSetupBaseData.SetDirty("CASHBGTNO");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("CASHBGTNO");
					_cashieringSetupBaseData.CASHBGTNO = NullDefault.IntDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("CASHBGTNO");
					_cashieringSetupBaseData.CASHBGTNO = value;
				}
				if (changed)
				{
                    InternalOnPropertyChanged("CASHBGTNO", _cashieringSetupBaseData.CASHBGTNO);
				}
			}
		}

		public virtual int CashieringSetupKey
		{
			get
			{
				return _cashieringSetupBaseData.CASHSUKEY;
			}
			set
			{
				bool changed = false;
				bool notifyChanged= false;
				
				if (_cashieringSetupBaseData.CASHSUKEY != value)
				{
					_cashieringSetupBaseData.SetDirty("CASHSUKEY");
				    notifyChanged = true;

					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("CASHSUKEY");
					_cashieringSetupBaseData.CASHSUKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("CASHSUKEY");
					_cashieringSetupBaseData.CASHSUKEY = value;
				}
				if (changed)
				{
					NotifyParent();
				}
				if (notifyChanged)
				{
                    InternalOnPropertyChanged("CASHSUKEY", _cashieringSetupBaseData.CASHSUKEY);
				}
			}
		}

		public virtual int ReceiptFormulaKey
		{
			get
			{
				if (CanAutoLoad("RECEIPTFRMLAKEY"))
				{
					LoadByKey();
				}
				return _cashieringSetupBaseData.RECEIPTFRMLAKEY;
			}
			set
			{
				if (CanAutoLoad("RECEIPTFRMLAKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_cashieringSetupBaseData.RECEIPTFRMLAKEY != value)
				{
					_cashieringSetupBaseData.SetDirty("RECEIPTFRMLAKEY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("RECEIPTFRMLAKEY");
					_cashieringSetupBaseData.RECEIPTFRMLAKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("RECEIPTFRMLAKEY");
					_cashieringSetupBaseData.RECEIPTFRMLAKEY = value;
				}
				if (changed)
				{
                    InternalOnPropertyChanged("RECEIPTFRMLAKEY", _cashieringSetupBaseData.RECEIPTFRMLAKEY);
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

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Database)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{ 
				return _cashieringSetupBaseData; 
			}
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "CASHBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _cashieringSetupBaseData.CASHBGTNO;
					break;
				case "CASHSUKEY":
					result = _cashieringSetupBaseData.CASHSUKEY;
					break;
				case "RECEIPTFRMLAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _cashieringSetupBaseData.RECEIPTFRMLAKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CashieringSetupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CashieringSetupBase.GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
            Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "CASHBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if( value is int )
					{
						if ((int) value != _cashieringSetupBaseData.CASHBGTNO )
						{
							_cashieringSetupBaseData.SetDirty("CASHBGTNO");
							_cashieringSetupBaseData.CASHBGTNO = (int) value;
							InternalOnPropertyChanged("CASHBGTNO", _cashieringSetupBaseData.CASHBGTNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_cashieringSetupBaseData.SetNull("CASHBGTNO");
						}
						else
						{
							_cashieringSetupBaseData.SetNotNull("CASHBGTNO");
						}
					}
					else
					{
                oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "CASHSUKEY":
					if( value is int )
					{
						if ((int) value != _cashieringSetupBaseData.CASHSUKEY )
						{
							_cashieringSetupBaseData.SetDirty("CASHSUKEY");
							
							IsValid = false;
							IsLoaded = false;
							_cashieringSetupBaseData.CASHSUKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("CASHSUKEY", _cashieringSetupBaseData.CASHSUKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_cashieringSetupBaseData.SetNull("CASHSUKEY");
						}
						else
						{
							_cashieringSetupBaseData.SetNotNull("CASHSUKEY");
						}
					}
					else
					{
                oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "RECEIPTFRMLAKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if( value is int )
					{
						if ((int) value != _cashieringSetupBaseData.RECEIPTFRMLAKEY )
						{
							_cashieringSetupBaseData.SetDirty("RECEIPTFRMLAKEY");
							_cashieringSetupBaseData.RECEIPTFRMLAKEY = (int) value;
							InternalOnPropertyChanged("RECEIPTFRMLAKEY", _cashieringSetupBaseData.RECEIPTFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_cashieringSetupBaseData.SetNull("RECEIPTFRMLAKEY");
						}
						else
						{
							_cashieringSetupBaseData.SetNotNull("RECEIPTFRMLAKEY");
						}
					}
					else
					{
                oResult = new Result(28011,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				default:
                    oResult = base.SetDataValue(name, value);
					break;
			}
            return oResult;
		}

		public override void SetDefaultValues()
		{
			_cashieringSetupBaseData.ADDBY = NullDefault.StringDefault;
			_cashieringSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_cashieringSetupBaseData.BILL1 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL2 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL3 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL4 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL5 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL6 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL7 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.BILL8 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.CASHBGTNO = NullDefault.IntDefault;
			_cashieringSetupBaseData.CASHSUKEY = NullDefault.IntDefault;
			_cashieringSetupBaseData.COIN1 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN2 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN3 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN4 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN5 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN6 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN7 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COIN8 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL1 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL2 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL3 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL4 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL5 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL6 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL7 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.COINROLL8 = NullDefault.DecimalDefault;
			_cashieringSetupBaseData.DRWRSTYLE = "R";
			_cashieringSetupBaseData.MODBY = NullDefault.StringDefault;
			_cashieringSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_cashieringSetupBaseData.RECEIPTFRMLAKEY = NullDefault.IntDefault;
			_cashieringSetupBaseData.TAXRATE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}

	[Serializable]
	public class CashieringSetupCollection : Welririx.Cashiering.CashieringSetupCollectionBase, Welririx.Cashiering.ICashieringSetupCollection
	{
		public CashieringSetupCollection()
		{
		}

		public CashieringSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

} 
#pragma warning restore 1591
