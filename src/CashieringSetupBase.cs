using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.Cashiering
{
	// EPMIgnoreWeight: 1
	// This class has a large amount of columns
	/// <summary>
	/// <PropertyGroup>
	///  <Property name="ComponentName">CashieringSetup</Property>
	///  <Property name="IsReadOnly">false</Property>
	///  <Property name="Description">Cashiering Setup Table</Property>
	///  <Property name="DeploymentManifestKey">Cashiering</Property>
	/// </PropertyGroup>
	/// </summary>
	/// <remarks>
	/// <PropertyGroup>
	///  <Property name="ServerTable">CASHIERINGSETUP</Property>
	///  <Property name="TableType">TABLE</Property>
	/// </PropertyGroup>
	/// </remarks>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CashieringSetupBase : Welririx.Core.Business.Component, Welririx.Cashiering.ICashieringSetupBase
	{
		private CashieringSetupBaseData _cashieringSetupBaseData = new CashieringSetupBaseData();
		/// <summary>
		/// Constructor
		/// </summary>
		public CashieringSetupBase() : base()
		{
			m_sTableName = "CASHIERINGSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CASHSUKEY"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public CashieringSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CASHIERINGSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CASHSUKEY"));
			this.SetDefaultValues();
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination1
		{
			get
			{
				if (CanAutoLoad("BILL1")) LoadByKey();
				return this._cashieringSetupBaseData.BILL1;
			}
			set
			{
				if (CanAutoLoad("BILL1")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL1 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL1");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL1");
					_cashieringSetupBaseData.BILL1 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL1");
					_cashieringSetupBaseData.BILL1 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL1", _cashieringSetupBaseData.BILL1);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination2
		{
			get
			{
				if (CanAutoLoad("BILL2")) LoadByKey();
				return this._cashieringSetupBaseData.BILL2;
			}
			set
			{
				if (CanAutoLoad("BILL2")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL2 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL2");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL2");
					_cashieringSetupBaseData.BILL2 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL2");
					_cashieringSetupBaseData.BILL2 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL2", _cashieringSetupBaseData.BILL2);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination3
		{
			get
			{
				if (CanAutoLoad("BILL3")) LoadByKey();
				return this._cashieringSetupBaseData.BILL3;
			}
			set
			{
				if (CanAutoLoad("BILL3")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL3 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL3");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL3");
					_cashieringSetupBaseData.BILL3 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL3");
					_cashieringSetupBaseData.BILL3 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL3", _cashieringSetupBaseData.BILL3);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination4
		{
			get
			{
				if (CanAutoLoad("BILL4")) LoadByKey();
				return this._cashieringSetupBaseData.BILL4;
			}
			set
			{
				if (CanAutoLoad("BILL4")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL4 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL4");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL4");
					_cashieringSetupBaseData.BILL4 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL4");
					_cashieringSetupBaseData.BILL4 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL4", _cashieringSetupBaseData.BILL4);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination5
		{
			get
			{
				if (CanAutoLoad("BILL5")) LoadByKey();
				return this._cashieringSetupBaseData.BILL5;
			}
			set
			{
				if (CanAutoLoad("BILL5")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL5 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL5");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL5");
					_cashieringSetupBaseData.BILL5 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL5");
					_cashieringSetupBaseData.BILL5 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL5", _cashieringSetupBaseData.BILL5);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination6
		{
			get
			{
				if (CanAutoLoad("BILL6")) LoadByKey();
				return this._cashieringSetupBaseData.BILL6;
			}
			set
			{
				if (CanAutoLoad("BILL6")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL6 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL6");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL6");
					_cashieringSetupBaseData.BILL6 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL6");
					_cashieringSetupBaseData.BILL6 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL6", _cashieringSetupBaseData.BILL6);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination7
		{
			get
			{
				if (CanAutoLoad("BILL7")) LoadByKey();
				return this._cashieringSetupBaseData.BILL7;
			}
			set
			{
				if (CanAutoLoad("BILL7")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL7 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL7");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL7");
					_cashieringSetupBaseData.BILL7 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL7");
					_cashieringSetupBaseData.BILL7 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL7", _cashieringSetupBaseData.BILL7);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal BillDenomination8
		{
			get
			{
				if (CanAutoLoad("BILL8")) LoadByKey();
				return this._cashieringSetupBaseData.BILL8;
			}
			set
			{
				if (CanAutoLoad("BILL8")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.BILL8 != value)
				{
					_cashieringSetupBaseData.SetDirty("BILL8");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("BILL8");
					_cashieringSetupBaseData.BILL8 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("BILL8");
					_cashieringSetupBaseData.BILL8 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("BILL8", _cashieringSetupBaseData.BILL8);
				}
			}
		}

		/// <summary>
		/// Implementation for the 1:1 relationship to BudgetNumber, the "CashBudgetNumber".
		/// </summary>
		/// <returns>BudgetNumber</returns>
		/// <remarks>
		/// Budget Number for order.
		/// </remarks>
		public virtual Welririx.Resources.IBudgetNumber CashBudgetNumber
		{
			get
			{
				if (CanAutoLoad("CASHBGTNO")) LoadByKey();
				Result r = null;
				IComponent comp = null;

				if (_cashieringSetupBaseData.CASHBGTNO == NullDefault.IntDefault)
				{
					// EPMIgnoreResult
					_cashieringSetupBaseData.CASHBGTNO = 1;
					_cashieringSetupBaseData.SetNotNull("CASHBGTNO");
				}

				// EPMIgnoreResult
				r = GetChild("Welririx.Resources.BudgetNumber", "CashBudgetNumber", ref comp, true);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Resources.IBudgetNumberBase)comp).BudgetNumberKey = _cashieringSetupBaseData.CASHBGTNO;
				}
				else if (comp != null)
				{
					_cashieringSetupBaseData.CASHBGTNO = ((Welririx.Resources.IBudgetNumber)comp).BudgetNumberKey;
					this.InternalOnPropertyChanged("CASHBGTNO", _cashieringSetupBaseData.CASHBGTNO);
				}
				return (Welririx.Resources.IBudgetNumber) comp;
			}
			set
			{
				if (CanAutoLoad("CASHBGTNO")) LoadByKey();
				bool isChanged = false;
				if ((value == null && _cashieringSetupBaseData.CASHBGTNO != NullDefault.IntDefault)
					|| (value != null && _cashieringSetupBaseData.CASHBGTNO != value.BudgetNumberKey))
				{
					_cashieringSetupBaseData.SetDirty("CASHBGTNO");
					isChanged = true;
				}
				if (value == null || value.BudgetNumberKey == 0)
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber", "CashBudgetNumber");
					// FKRule FIRST on non-Required FK
					_cashieringSetupBaseData.CASHBGTNO = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "CashBudgetNumber", value);
					_cashieringSetupBaseData.CASHBGTNO = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_cashieringSetupBaseData.SetNotNull("CASHBGTNO");
				if (isChanged) InternalOnPropertyChanged("CASHBGTNO", _cashieringSetupBaseData.CASHBGTNO);
			}
		}

		/// <returns>CashDrawerStyle</returns>
		public virtual CashDrawerStyle CashDrawerStyle
		{
			get
			{
				if (CanAutoLoad("DRWRSTYLE")) LoadByKey();
				String buf = _cashieringSetupBaseData.DRWRSTYLE;
				if (buf.Length == 0)
					return CashDrawerStyle.NotSelected;
				else
					return (CashDrawerStyle)Convert.ToChar(buf[0]);
			}
			set
			{
				bool isChanged = false;
				if (CanAutoLoad("DRWRSTYLE")) LoadByKey();

				if (_cashieringSetupBaseData.DRWRSTYLE != Convert.ToChar(value).ToString())
				{
					_cashieringSetupBaseData.SetDirty("DRWRSTYLE");
					isChanged = true;
				}

				if (value == CashDrawerStyle.NotSelected)
				{
					_cashieringSetupBaseData.SetNull("DRWRSTYLE");
					_cashieringSetupBaseData.DRWRSTYLE = NullDefault.StringDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("DRWRSTYLE");
					_cashieringSetupBaseData.DRWRSTYLE = Convert.ToChar(value).ToString();
				}

				if (isChanged) InternalOnPropertyChanged("DRWRSTYLE", _cashieringSetupBaseData.DRWRSTYLE);
			}
		}

		/// <returns>Integer</returns>
		/// <remarks>
		/// Primary Key.  Driven by DBMS sequence number.
		/// </remarks>
		public virtual int CashieringSetupKey
		{
			get
			{
				return this._cashieringSetupBaseData.CASHSUKEY;
			}
			set
			{
				bool notifyParent = false;
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.CASHSUKEY != value)
				{
					_cashieringSetupBaseData.SetDirty("CASHSUKEY");
					isChanged = true;
					// Need to notify the complex type of key change
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("CASHSUKEY");
					_cashieringSetupBaseData.CASHSUKEY = NullDefault.IntDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("CASHSUKEY");
					_cashieringSetupBaseData.CASHSUKEY = value;
				}

				// Notify parent if required
				if (notifyParent) this.NotifyParent();

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("CASHSUKEY", _cashieringSetupBaseData.CASHSUKEY);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination1
		{
			get
			{
				if (CanAutoLoad("COIN1")) LoadByKey();
				return this._cashieringSetupBaseData.COIN1;
			}
			set
			{
				if (CanAutoLoad("COIN1")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN1 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN1");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN1");
					_cashieringSetupBaseData.COIN1 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN1");
					_cashieringSetupBaseData.COIN1 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN1", _cashieringSetupBaseData.COIN1);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination2
		{
			get
			{
				if (CanAutoLoad("COIN2")) LoadByKey();
				return this._cashieringSetupBaseData.COIN2;
			}
			set
			{
				if (CanAutoLoad("COIN2")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN2 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN2");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN2");
					_cashieringSetupBaseData.COIN2 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN2");
					_cashieringSetupBaseData.COIN2 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN2", _cashieringSetupBaseData.COIN2);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination3
		{
			get
			{
				if (CanAutoLoad("COIN3")) LoadByKey();
				return this._cashieringSetupBaseData.COIN3;
			}
			set
			{
				if (CanAutoLoad("COIN3")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN3 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN3");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN3");
					_cashieringSetupBaseData.COIN3 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN3");
					_cashieringSetupBaseData.COIN3 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN3", _cashieringSetupBaseData.COIN3);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination4
		{
			get
			{
				if (CanAutoLoad("COIN4")) LoadByKey();
				return this._cashieringSetupBaseData.COIN4;
			}
			set
			{
				if (CanAutoLoad("COIN4")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN4 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN4");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN4");
					_cashieringSetupBaseData.COIN4 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN4");
					_cashieringSetupBaseData.COIN4 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN4", _cashieringSetupBaseData.COIN4);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination5
		{
			get
			{
				if (CanAutoLoad("COIN5")) LoadByKey();
				return this._cashieringSetupBaseData.COIN5;
			}
			set
			{
				if (CanAutoLoad("COIN5")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN5 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN5");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN5");
					_cashieringSetupBaseData.COIN5 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN5");
					_cashieringSetupBaseData.COIN5 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN5", _cashieringSetupBaseData.COIN5);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination6
		{
			get
			{
				if (CanAutoLoad("COIN6")) LoadByKey();
				return this._cashieringSetupBaseData.COIN6;
			}
			set
			{
				if (CanAutoLoad("COIN6")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN6 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN6");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN6");
					_cashieringSetupBaseData.COIN6 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN6");
					_cashieringSetupBaseData.COIN6 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN6", _cashieringSetupBaseData.COIN6);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination7
		{
			get
			{
				if (CanAutoLoad("COIN7")) LoadByKey();
				return this._cashieringSetupBaseData.COIN7;
			}
			set
			{
				if (CanAutoLoad("COIN7")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN7 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN7");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN7");
					_cashieringSetupBaseData.COIN7 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN7");
					_cashieringSetupBaseData.COIN7 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN7", _cashieringSetupBaseData.COIN7);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinDenomination8
		{
			get
			{
				if (CanAutoLoad("COIN8")) LoadByKey();
				return this._cashieringSetupBaseData.COIN8;
			}
			set
			{
				if (CanAutoLoad("COIN8")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COIN8 != value)
				{
					_cashieringSetupBaseData.SetDirty("COIN8");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COIN8");
					_cashieringSetupBaseData.COIN8 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COIN8");
					_cashieringSetupBaseData.COIN8 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COIN8", _cashieringSetupBaseData.COIN8);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll1
		{
			get
			{
				if (CanAutoLoad("COINROLL1")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL1;
			}
			set
			{
				if (CanAutoLoad("COINROLL1")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL1 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL1");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL1");
					_cashieringSetupBaseData.COINROLL1 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL1");
					_cashieringSetupBaseData.COINROLL1 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL1", _cashieringSetupBaseData.COINROLL1);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll2
		{
			get
			{
				if (CanAutoLoad("COINROLL2")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL2;
			}
			set
			{
				if (CanAutoLoad("COINROLL2")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL2 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL2");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL2");
					_cashieringSetupBaseData.COINROLL2 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL2");
					_cashieringSetupBaseData.COINROLL2 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL2", _cashieringSetupBaseData.COINROLL2);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll3
		{
			get
			{
				if (CanAutoLoad("COINROLL3")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL3;
			}
			set
			{
				if (CanAutoLoad("COINROLL3")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL3 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL3");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL3");
					_cashieringSetupBaseData.COINROLL3 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL3");
					_cashieringSetupBaseData.COINROLL3 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL3", _cashieringSetupBaseData.COINROLL3);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll4
		{
			get
			{
				if (CanAutoLoad("COINROLL4")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL4;
			}
			set
			{
				if (CanAutoLoad("COINROLL4")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL4 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL4");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL4");
					_cashieringSetupBaseData.COINROLL4 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL4");
					_cashieringSetupBaseData.COINROLL4 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL4", _cashieringSetupBaseData.COINROLL4);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll5
		{
			get
			{
				if (CanAutoLoad("COINROLL5")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL5;
			}
			set
			{
				if (CanAutoLoad("COINROLL5")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL5 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL5");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL5");
					_cashieringSetupBaseData.COINROLL5 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL5");
					_cashieringSetupBaseData.COINROLL5 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL5", _cashieringSetupBaseData.COINROLL5);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll6
		{
			get
			{
				if (CanAutoLoad("COINROLL6")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL6;
			}
			set
			{
				if (CanAutoLoad("COINROLL6")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL6 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL6");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL6");
					_cashieringSetupBaseData.COINROLL6 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL6");
					_cashieringSetupBaseData.COINROLL6 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL6", _cashieringSetupBaseData.COINROLL6);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll7
		{
			get
			{
				if (CanAutoLoad("COINROLL7")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL7;
			}
			set
			{
				if (CanAutoLoad("COINROLL7")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL7 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL7");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL7");
					_cashieringSetupBaseData.COINROLL7 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL7");
					_cashieringSetupBaseData.COINROLL7 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL7", _cashieringSetupBaseData.COINROLL7);
				}
			}
		}

		/// <returns>Decimal</returns>
		public virtual decimal CoinRoll8
		{
			get
			{
				if (CanAutoLoad("COINROLL8")) LoadByKey();
				return this._cashieringSetupBaseData.COINROLL8;
			}
			set
			{
				if (CanAutoLoad("COINROLL8")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.COINROLL8 != value)
				{
					_cashieringSetupBaseData.SetDirty("COINROLL8");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("COINROLL8");
					_cashieringSetupBaseData.COINROLL8 = NullDefault.DecimalDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("COINROLL8");
					_cashieringSetupBaseData.COINROLL8 = System.Math.Round(value, 4);
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("COINROLL8", _cashieringSetupBaseData.COINROLL8);
				}
			}
		}

		/// <summary>
		/// Implementation for the 1:1 relationship to EventHandler, the "ReceiptFormulaKey".
		/// </summary>
		/// <returns>EventHandler</returns>
		/// <remarks>
		/// Formula to be used to generate Receipt Printouts
		/// </remarks>
		public virtual Welririx.Core.IEventHandler ReceiptFormulaKey
		{
			get
			{
				if (CanAutoLoad("RECEIPTFRMLAKEY")) LoadByKey();
				Result r = null;
				IComponent comp = null;

				if (_cashieringSetupBaseData.RECEIPTFRMLAKEY == NullDefault.IntDefault)
				{
					// EPMIgnoreResult
					_cashieringSetupBaseData.RECEIPTFRMLAKEY = 1;
					_cashieringSetupBaseData.SetNotNull("RECEIPTFRMLAKEY");
				}

				// EPMIgnoreResult
				r = GetChild("Welririx.Core.EventHandler", "ReceiptFormulaKey", ref comp, true);
				if (r[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((Welririx.Core.IEventHandlerBase)comp).HandlerKey = _cashieringSetupBaseData.RECEIPTFRMLAKEY;
				}
				else if (comp != null)
				{
					_cashieringSetupBaseData.RECEIPTFRMLAKEY = ((Welririx.Core.IEventHandler)comp).HandlerKey;
					this.InternalOnPropertyChanged("RECEIPTFRMLAKEY", _cashieringSetupBaseData.RECEIPTFRMLAKEY);
				}
				return (Welririx.Core.IEventHandler) comp;
			}
			set
			{
				if (CanAutoLoad("RECEIPTFRMLAKEY")) LoadByKey();
				bool isChanged = false;
				if ((value == null && _cashieringSetupBaseData.RECEIPTFRMLAKEY != NullDefault.IntDefault)
					|| (value != null && _cashieringSetupBaseData.RECEIPTFRMLAKEY != value.HandlerKey))
				{
					_cashieringSetupBaseData.SetDirty("RECEIPTFRMLAKEY");
					isChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					this.RemoveChild("Welririx.Core.EventHandler", "ReceiptFormulaKey");
					// FKRule FIRST on non-Required FK
					_cashieringSetupBaseData.RECEIPTFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "ReceiptFormulaKey", value);
					_cashieringSetupBaseData.RECEIPTFRMLAKEY = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}
				_cashieringSetupBaseData.SetNotNull("RECEIPTFRMLAKEY");
				if (isChanged) InternalOnPropertyChanged("RECEIPTFRMLAKEY", _cashieringSetupBaseData.RECEIPTFRMLAKEY);
			}
		}

		/// <returns>Double</returns>
		public virtual double TaxRate
		{
			get
			{
				if (CanAutoLoad("TAXRATE")) LoadByKey();
				return this._cashieringSetupBaseData.TAXRATE;
			}
			set
			{
				if (CanAutoLoad("TAXRATE")) LoadByKey();
				bool isChanged = false;

				// Update the value
				if (_cashieringSetupBaseData.TAXRATE != value)
				{
					_cashieringSetupBaseData.SetDirty("TAXRATE");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_cashieringSetupBaseData.SetNull("TAXRATE");
					_cashieringSetupBaseData.TAXRATE = NullDefault.DoubleDefault;
				}
				else
				{
					_cashieringSetupBaseData.SetNotNull("TAXRATE");
					_cashieringSetupBaseData.TAXRATE = value;
				}

				// Notify clients that value has changed
				if (isChanged)
				{
					InternalOnPropertyChanged("TAXRATE", _cashieringSetupBaseData.TAXRATE);
				}
			}
		}

		/// <summary>
		/// Returns the name of the license required to use this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		/// <summary>
		/// Returns cached raw data for this component instance.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._cashieringSetupBaseData;
			}
		}

		/// <summary>
		/// Ensures that all required properties have values.
		/// </summary>
		/// <returns>Result indicating success or failure.  If success then all required properties have values.</returns>
		protected override Result CheckAllRequired()
		{
			Result r = Result.Success;
			Result serverResults = Result.Success;

			r = base.CheckAllRequired();
			if (IsNull("DRWRSTYLE"))
			{
				r = r.Add(new Result(326381634764670L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorRequired", new string[] { "CashDrawerStyle", "CashieringSetup" })));
			}
			if (IsNull("CASHSUKEY"))
			{
				r = r.Add(new Result(326381634764671L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorRequired", new string[] { "CashieringSetupKey", "CashieringSetup" })));
			}

			return r;
		}
		
		/// <summary>
		/// Ensures connected components are valid in the database, and returns
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result r = Result.Success;
			Result tempResults = Result.Success;

			r = base.CheckChildrenInDatabase();
			if (this.CashBudgetNumber != null)
			{
				tempResults = this.CashBudgetNumber.CheckInDatabase();
				if (!tempResults.IsSuccess)
				{
					r = r.Add(new Result(326381634764672L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CashBudgetNumber" })));
					r = r.Add(tempResults);
				}
				else if (IsDirty("CASHBGTNO") && !this.CashBudgetNumber.IsEffective && this.CashBudgetNumber.IsLoaded)
				{
					r = r.Add(new Result(2029L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "CashBudgetNumber" })));
				}
				else CashBudgetNumber = this.CashBudgetNumber;
			}
			if (this.ReceiptFormulaKey != null)
			{
				tempResults = this.ReceiptFormulaKey.CheckInDatabase();
				if (!tempResults.IsSuccess)
				{
					r = r.Add(new Result(326381634764673L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReceiptFormulaKey" })));
					r = r.Add(tempResults);
				}
				else if (IsDirty("RECEIPTFRMLAKEY") && !this.ReceiptFormulaKey.IsEffective && this.ReceiptFormulaKey.IsLoaded)
				{
					r = r.Add(new Result(2029L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "ReceiptFormulaKey" })));
				}
				else ReceiptFormulaKey = this.ReceiptFormulaKey;
			}
			return r;
		}
		
		/// <summary>
		/// Gets property values by their common name.
		/// </summary>
		/// <param name="name">Common name for a property</param>
		/// <returns>Property value as object</returns>
		/// <remarks>
		/// GetDataValue is used primarily to provide data binding between UI components
		/// and properties on objects.
		/// </remarks>
		public override object GetDataValue(String name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.ADDDTTM;
				break;
			case "BILL1":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL1;
				break;
			case "BILL2":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL2;
				break;
			case "BILL3":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL3;
				break;
			case "BILL4":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL4;
				break;
			case "BILL5":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL5;
				break;
			case "BILL6":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL6;
				break;
			case "BILL7":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL7;
				break;
			case "BILL8":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.BILL8;
				break;
			case "CASHBGTNO":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.CASHBGTNO;
				break;
			case "CASHSUKEY":
				oValue = this._cashieringSetupBaseData.CASHSUKEY;
				break;
			case "COIN1":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN1;
				break;
			case "COIN2":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN2;
				break;
			case "COIN3":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN3;
				break;
			case "COIN4":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN4;
				break;
			case "COIN5":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN5;
				break;
			case "COIN6":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN6;
				break;
			case "COIN7":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN7;
				break;
			case "COIN8":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COIN8;
				break;
			case "COINROLL1":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL1;
				break;
			case "COINROLL2":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL2;
				break;
			case "COINROLL3":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL3;
				break;
			case "COINROLL4":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL4;
				break;
			case "COINROLL5":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL5;
				break;
			case "COINROLL6":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL6;
				break;
			case "COINROLL7":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL7;
				break;
			case "COINROLL8":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.COINROLL8;
				break;
			case "DRWRSTYLE":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.DRWRSTYLE;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.MODDTTM;
				break;
			case "RECEIPTFRMLAKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.RECEIPTFRMLAKEY;
				break;
			case "TAXRATE":
				if (CanAutoLoad(name)) LoadByKey();
				oValue = this._cashieringSetupBaseData.TAXRATE;
				break;
			default:
				oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}
		
		/// <summary>
		/// Returns information about the relationship between this table and other
		/// tables in the database.
		/// </summary>
		/// <param name="oFKRelationships">Collection that will be filled out with foreign key
		/// information.</param>
		/// <returns>Result status</returns>
		/// <remarks>
		/// This method fills out the referenced collection with a CRelation object for each
		/// foreign key relationship that exists for the current table.  This is a static method.
		/// </remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_CASHSU_CASHBGTNO1"))
			{
				CRelation oRelFKCASHSU_CASHBGTNO = new CRelation();
				oRelFKCASHSU_CASHBGTNO.Name = "FK_CASHSU_CASHBGTNO";
				oRelFKCASHSU_CASHBGTNO.FromProdFamAndTable = "Cashiering.CASHIERINGSETUP";
				oRelFKCASHSU_CASHBGTNO.FromKey = "CASHBGTNO";
				oRelFKCASHSU_CASHBGTNO.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelFKCASHSU_CASHBGTNO.ToKey = "BUDGETNUMBERKEY";
				oRelFKCASHSU_CASHBGTNO.CommonID = "ModuleSetups";
				oFKRelationships.Add("FK_CASHSU_CASHBGTNO1", oRelFKCASHSU_CASHBGTNO);
			}
			if (!oFKRelationships.ContainsKey("FK_CASHIERINGSETUP_RNF1"))
			{
				CRelation oRelFKCASHIERINGSETUP_RNF = new CRelation();
				oRelFKCASHIERINGSETUP_RNF.Name = "FK_CASHIERINGSETUP_RNF";
				oRelFKCASHIERINGSETUP_RNF.FromProdFamAndTable = "Cashiering.CASHIERINGSETUP";
				oRelFKCASHIERINGSETUP_RNF.FromKey = "RECEIPTFRMLAKEY";
				oRelFKCASHIERINGSETUP_RNF.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelFKCASHIERINGSETUP_RNF.ToKey = "HANDLERKEY";
				oRelFKCASHIERINGSETUP_RNF.CommonID = "CashieringSetupRNF";
				oFKRelationships.Add("FK_CASHIERINGSETUP_RNF1", oRelFKCASHIERINGSETUP_RNF);
			}
			return result;
		}
		
		/// <summary>
		/// Retrieves the complete table schema definition for this table.
		/// </summary>
		/// <param name="oTable">Schema object reference that will be filled in with
		/// table information.</param>
		/// <returns>Result status</returns>
		/// <remarks>
		/// This is a static method, and is called by the internal schema caching mechanism
		/// to fill out the schema information.  It is generally not necessary to call
		/// explicitly.
		/// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "CASHIERINGSETUP";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "CashieringSetup";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Cashiering.CashieringSetup";
						oTable.TableType = TableType.DBTABLE;
						SchemaColumn oColADDBY = new SchemaColumn();
							oColADDBY.Name = "ADDBY";
							oColADDBY.CommonID = "AddedBy";
							oColADDBY.DataType = "V";
							oColADDBY.ParentObject = oTable;
							oColADDBY.Length = 30;
							oColADDBY.UseSearchOrder = 0;
							oColADDBY.ShowSearchOrder = 0;
							oColADDBY.DefaultValue = "";
							oColADDBY.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn();
							oColADDDTTM.Name = "ADDDTTM";
							oColADDDTTM.CommonID = "AddedDateTime";
							oColADDDTTM.DataType = "T";
							oColADDDTTM.ParentObject = oTable;
							oColADDDTTM.Length = 0;
							oColADDDTTM.UseSearchOrder = 0;
							oColADDDTTM.ShowSearchOrder = 0;
							oColADDDTTM.DefaultValue = "GETDATE()";
							oColADDDTTM.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColADDDTTM);
						SchemaColumn oColBILL1 = new SchemaColumn();
							oColBILL1.Name = "BILL1";
							oColBILL1.CommonID = "BillDenomination1";
							oColBILL1.DataType = "C";
							oColBILL1.ParentObject = oTable;
							oColBILL1.Length = 0;
							oColBILL1.UseSearchOrder = 0;
							oColBILL1.ShowSearchOrder = 0;
							oColBILL1.DefaultValue = "";
							oColBILL1.HasCheckConstraint = false;
							oTable.Columns.Add("BILL1", oColBILL1);
						SchemaColumn oColBILL2 = new SchemaColumn();
							oColBILL2.Name = "BILL2";
							oColBILL2.CommonID = "BillDenomination2";
							oColBILL2.DataType = "C";
							oColBILL2.ParentObject = oTable;
							oColBILL2.Length = 0;
							oColBILL2.UseSearchOrder = 0;
							oColBILL2.ShowSearchOrder = 0;
							oColBILL2.DefaultValue = "";
							oColBILL2.HasCheckConstraint = false;
							oTable.Columns.Add("BILL2", oColBILL2);
						SchemaColumn oColBILL3 = new SchemaColumn();
							oColBILL3.Name = "BILL3";
							oColBILL3.CommonID = "BillDenomination3";
							oColBILL3.DataType = "C";
							oColBILL3.ParentObject = oTable;
							oColBILL3.Length = 0;
							oColBILL3.UseSearchOrder = 0;
							oColBILL3.ShowSearchOrder = 0;
							oColBILL3.DefaultValue = "";
							oColBILL3.HasCheckConstraint = false;
							oTable.Columns.Add("BILL3", oColBILL3);
						SchemaColumn oColBILL4 = new SchemaColumn();
							oColBILL4.Name = "BILL4";
							oColBILL4.CommonID = "BillDenomination4";
							oColBILL4.DataType = "C";
							oColBILL4.ParentObject = oTable;
							oColBILL4.Length = 0;
							oColBILL4.UseSearchOrder = 0;
							oColBILL4.ShowSearchOrder = 0;
							oColBILL4.DefaultValue = "";
							oColBILL4.HasCheckConstraint = false;
							oTable.Columns.Add("BILL4", oColBILL4);
						SchemaColumn oColBILL5 = new SchemaColumn();
							oColBILL5.Name = "BILL5";
							oColBILL5.CommonID = "BillDenomination5";
							oColBILL5.DataType = "C";
							oColBILL5.ParentObject = oTable;
							oColBILL5.Length = 0;
							oColBILL5.UseSearchOrder = 0;
							oColBILL5.ShowSearchOrder = 0;
							oColBILL5.DefaultValue = "";
							oColBILL5.HasCheckConstraint = false;
							oTable.Columns.Add("BILL5", oColBILL5);
						SchemaColumn oColBILL6 = new SchemaColumn();
							oColBILL6.Name = "BILL6";
							oColBILL6.CommonID = "BillDenomination6";
							oColBILL6.DataType = "C";
							oColBILL6.ParentObject = oTable;
							oColBILL6.Length = 0;
							oColBILL6.UseSearchOrder = 0;
							oColBILL6.ShowSearchOrder = 0;
							oColBILL6.DefaultValue = "";
							oColBILL6.HasCheckConstraint = false;
							oTable.Columns.Add("BILL6", oColBILL6);
						SchemaColumn oColBILL7 = new SchemaColumn();
							oColBILL7.Name = "BILL7";
							oColBILL7.CommonID = "BillDenomination7";
							oColBILL7.DataType = "C";
							oColBILL7.ParentObject = oTable;
							oColBILL7.Length = 0;
							oColBILL7.UseSearchOrder = 0;
							oColBILL7.ShowSearchOrder = 0;
							oColBILL7.DefaultValue = "";
							oColBILL7.HasCheckConstraint = false;
							oTable.Columns.Add("BILL7", oColBILL7);
						SchemaColumn oColBILL8 = new SchemaColumn();
							oColBILL8.Name = "BILL8";
							oColBILL8.CommonID = "BillDenomination8";
							oColBILL8.DataType = "C";
							oColBILL8.ParentObject = oTable;
							oColBILL8.Length = 0;
							oColBILL8.UseSearchOrder = 0;
							oColBILL8.ShowSearchOrder = 0;
							oColBILL8.DefaultValue = "";
							oColBILL8.HasCheckConstraint = false;
							oTable.Columns.Add("BILL8", oColBILL8);
						SchemaColumn oColCASHBGTNO = new SchemaColumn();
							oColCASHBGTNO.Name = "CASHBGTNO";
							oColCASHBGTNO.CommonID = "CashBudgetNumber";
							oColCASHBGTNO.DataType = "I";
							oColCASHBGTNO.ParentObject = oTable;
							oColCASHBGTNO.Length = 0;
							oColCASHBGTNO.UseSearchOrder = 0;
							oColCASHBGTNO.ShowSearchOrder = 0;
							oColCASHBGTNO.DefaultValue = "1";
							oColCASHBGTNO.HasCheckConstraint = false;
							oColCASHBGTNO.FKey = "Resources.BUDGETNUMBER";
							oColCASHBGTNO.FKeyAsCommonID = "Resources.BudgetNumber";
							oColCASHBGTNO.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("CASHBGTNO", oColCASHBGTNO);
						SchemaColumn oColDRWRSTYLE = new SchemaColumn();
							oColDRWRSTYLE.Name = "DRWRSTYLE";
							oColDRWRSTYLE.CommonID = "CashDrawerStyle";
							oColDRWRSTYLE.DataType = "V";
							oColDRWRSTYLE.ParentObject = oTable;
							oColDRWRSTYLE.Length = 3;
							oColDRWRSTYLE.UseSearchOrder = 0;
							oColDRWRSTYLE.ShowSearchOrder = 0;
							oColDRWRSTYLE.DefaultValue = "R";
							oColDRWRSTYLE.HasCheckConstraint = true;
							oTable.Columns.Add("DRWRSTYLE", oColDRWRSTYLE);
						SchemaColumn oColCASHSUKEY = new SchemaColumn();
							oColCASHSUKEY.Name = "CASHSUKEY";
							oColCASHSUKEY.CommonID = "CashieringSetupKey";
							oColCASHSUKEY.DataType = "I";
							oColCASHSUKEY.ParentObject = oTable;
							oColCASHSUKEY.Length = 0;
							oColCASHSUKEY.UseSearchOrder = 0;
							oColCASHSUKEY.ShowSearchOrder = 0;
							oColCASHSUKEY.DefaultValue = "";
							oColCASHSUKEY.HasCheckConstraint = false;
							oColCASHSUKEY.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("CASHSUKEY");
							oTable.Columns.Add("CASHSUKEY", oColCASHSUKEY);
						SchemaColumn oColCOIN1 = new SchemaColumn();
							oColCOIN1.Name = "COIN1";
							oColCOIN1.CommonID = "CoinDenomination1";
							oColCOIN1.DataType = "C";
							oColCOIN1.ParentObject = oTable;
							oColCOIN1.Length = 0;
							oColCOIN1.UseSearchOrder = 0;
							oColCOIN1.ShowSearchOrder = 0;
							oColCOIN1.DefaultValue = "";
							oColCOIN1.HasCheckConstraint = false;
							oTable.Columns.Add("COIN1", oColCOIN1);
						SchemaColumn oColCOIN2 = new SchemaColumn();
							oColCOIN2.Name = "COIN2";
							oColCOIN2.CommonID = "CoinDenomination2";
							oColCOIN2.DataType = "C";
							oColCOIN2.ParentObject = oTable;
							oColCOIN2.Length = 0;
							oColCOIN2.UseSearchOrder = 0;
							oColCOIN2.ShowSearchOrder = 0;
							oColCOIN2.DefaultValue = "";
							oColCOIN2.HasCheckConstraint = false;
							oTable.Columns.Add("COIN2", oColCOIN2);
						SchemaColumn oColCOIN3 = new SchemaColumn();
							oColCOIN3.Name = "COIN3";
							oColCOIN3.CommonID = "CoinDenomination3";
							oColCOIN3.DataType = "C";
							oColCOIN3.ParentObject = oTable;
							oColCOIN3.Length = 0;
							oColCOIN3.UseSearchOrder = 0;
							oColCOIN3.ShowSearchOrder = 0;
							oColCOIN3.DefaultValue = "";
							oColCOIN3.HasCheckConstraint = false;
							oTable.Columns.Add("COIN3", oColCOIN3);
						SchemaColumn oColCOIN4 = new SchemaColumn();
							oColCOIN4.Name = "COIN4";
							oColCOIN4.CommonID = "CoinDenomination4";
							oColCOIN4.DataType = "C";
							oColCOIN4.ParentObject = oTable;
							oColCOIN4.Length = 0;
							oColCOIN4.UseSearchOrder = 0;
							oColCOIN4.ShowSearchOrder = 0;
							oColCOIN4.DefaultValue = "";
							oColCOIN4.HasCheckConstraint = false;
							oTable.Columns.Add("COIN4", oColCOIN4);
						SchemaColumn oColCOIN5 = new SchemaColumn();
							oColCOIN5.Name = "COIN5";
							oColCOIN5.CommonID = "CoinDenomination5";
							oColCOIN5.DataType = "C";
							oColCOIN5.ParentObject = oTable;
							oColCOIN5.Length = 0;
							oColCOIN5.UseSearchOrder = 0;
							oColCOIN5.ShowSearchOrder = 0;
							oColCOIN5.DefaultValue = "";
							oColCOIN5.HasCheckConstraint = false;
							oTable.Columns.Add("COIN5", oColCOIN5);
						SchemaColumn oColCOIN6 = new SchemaColumn();
							oColCOIN6.Name = "COIN6";
							oColCOIN6.CommonID = "CoinDenomination6";
							oColCOIN6.DataType = "C";
							oColCOIN6.ParentObject = oTable;
							oColCOIN6.Length = 0;
							oColCOIN6.UseSearchOrder = 0;
							oColCOIN6.ShowSearchOrder = 0;
							oColCOIN6.DefaultValue = "";
							oColCOIN6.HasCheckConstraint = false;
							oTable.Columns.Add("COIN6", oColCOIN6);
						SchemaColumn oColCOIN7 = new SchemaColumn();
							oColCOIN7.Name = "COIN7";
							oColCOIN7.CommonID = "CoinDenomination7";
							oColCOIN7.DataType = "C";
							oColCOIN7.ParentObject = oTable;
							oColCOIN7.Length = 0;
							oColCOIN7.UseSearchOrder = 0;
							oColCOIN7.ShowSearchOrder = 0;
							oColCOIN7.DefaultValue = "";
							oColCOIN7.HasCheckConstraint = false;
							oTable.Columns.Add("COIN7", oColCOIN7);
						SchemaColumn oColCOIN8 = new SchemaColumn();
							oColCOIN8.Name = "COIN8";
							oColCOIN8.CommonID = "CoinDenomination8";
							oColCOIN8.DataType = "C";
							oColCOIN8.ParentObject = oTable;
							oColCOIN8.Length = 0;
							oColCOIN8.UseSearchOrder = 0;
							oColCOIN8.ShowSearchOrder = 0;
							oColCOIN8.DefaultValue = "";
							oColCOIN8.HasCheckConstraint = false;
							oTable.Columns.Add("COIN8", oColCOIN8);
						SchemaColumn oColCOINROLL1 = new SchemaColumn();
							oColCOINROLL1.Name = "COINROLL1";
							oColCOINROLL1.CommonID = "CoinRoll1";
							oColCOINROLL1.DataType = "C";
							oColCOINROLL1.ParentObject = oTable;
							oColCOINROLL1.Length = 0;
							oColCOINROLL1.UseSearchOrder = 0;
							oColCOINROLL1.ShowSearchOrder = 0;
							oColCOINROLL1.DefaultValue = "";
							oColCOINROLL1.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL1", oColCOINROLL1);
						SchemaColumn oColCOINROLL2 = new SchemaColumn();
							oColCOINROLL2.Name = "COINROLL2";
							oColCOINROLL2.CommonID = "CoinRoll2";
							oColCOINROLL2.DataType = "C";
							oColCOINROLL2.ParentObject = oTable;
							oColCOINROLL2.Length = 0;
							oColCOINROLL2.UseSearchOrder = 0;
							oColCOINROLL2.ShowSearchOrder = 0;
							oColCOINROLL2.DefaultValue = "";
							oColCOINROLL2.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL2", oColCOINROLL2);
						SchemaColumn oColCOINROLL3 = new SchemaColumn();
							oColCOINROLL3.Name = "COINROLL3";
							oColCOINROLL3.CommonID = "CoinRoll3";
							oColCOINROLL3.DataType = "C";
							oColCOINROLL3.ParentObject = oTable;
							oColCOINROLL3.Length = 0;
							oColCOINROLL3.UseSearchOrder = 0;
							oColCOINROLL3.ShowSearchOrder = 0;
							oColCOINROLL3.DefaultValue = "";
							oColCOINROLL3.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL3", oColCOINROLL3);
						SchemaColumn oColCOINROLL4 = new SchemaColumn();
							oColCOINROLL4.Name = "COINROLL4";
							oColCOINROLL4.CommonID = "CoinRoll4";
							oColCOINROLL4.DataType = "C";
							oColCOINROLL4.ParentObject = oTable;
							oColCOINROLL4.Length = 0;
							oColCOINROLL4.UseSearchOrder = 0;
							oColCOINROLL4.ShowSearchOrder = 0;
							oColCOINROLL4.DefaultValue = "";
							oColCOINROLL4.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL4", oColCOINROLL4);
						SchemaColumn oColCOINROLL5 = new SchemaColumn();
							oColCOINROLL5.Name = "COINROLL5";
							oColCOINROLL5.CommonID = "CoinRoll5";
							oColCOINROLL5.DataType = "C";
							oColCOINROLL5.ParentObject = oTable;
							oColCOINROLL5.Length = 0;
							oColCOINROLL5.UseSearchOrder = 0;
							oColCOINROLL5.ShowSearchOrder = 0;
							oColCOINROLL5.DefaultValue = "";
							oColCOINROLL5.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL5", oColCOINROLL5);
						SchemaColumn oColCOINROLL6 = new SchemaColumn();
							oColCOINROLL6.Name = "COINROLL6";
							oColCOINROLL6.CommonID = "CoinRoll6";
							oColCOINROLL6.DataType = "C";
							oColCOINROLL6.ParentObject = oTable;
							oColCOINROLL6.Length = 0;
							oColCOINROLL6.UseSearchOrder = 0;
							oColCOINROLL6.ShowSearchOrder = 0;
							oColCOINROLL6.DefaultValue = "";
							oColCOINROLL6.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL6", oColCOINROLL6);
						SchemaColumn oColCOINROLL7 = new SchemaColumn();
							oColCOINROLL7.Name = "COINROLL7";
							oColCOINROLL7.CommonID = "CoinRoll7";
							oColCOINROLL7.DataType = "C";
							oColCOINROLL7.ParentObject = oTable;
							oColCOINROLL7.Length = 0;
							oColCOINROLL7.UseSearchOrder = 0;
							oColCOINROLL7.ShowSearchOrder = 0;
							oColCOINROLL7.DefaultValue = "";
							oColCOINROLL7.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL7", oColCOINROLL7);
						SchemaColumn oColCOINROLL8 = new SchemaColumn();
							oColCOINROLL8.Name = "COINROLL8";
							oColCOINROLL8.CommonID = "CoinRoll8";
							oColCOINROLL8.DataType = "C";
							oColCOINROLL8.ParentObject = oTable;
							oColCOINROLL8.Length = 0;
							oColCOINROLL8.UseSearchOrder = 0;
							oColCOINROLL8.ShowSearchOrder = 0;
							oColCOINROLL8.DefaultValue = "";
							oColCOINROLL8.HasCheckConstraint = false;
							oTable.Columns.Add("COINROLL8", oColCOINROLL8);
						SchemaColumn oColMODBY = new SchemaColumn();
							oColMODBY.Name = "MODBY";
							oColMODBY.CommonID = "LastModifiedBy";
							oColMODBY.DataType = "V";
							oColMODBY.ParentObject = oTable;
							oColMODBY.Length = 30;
							oColMODBY.UseSearchOrder = 0;
							oColMODBY.ShowSearchOrder = 0;
							oColMODBY.DefaultValue = "";
							oColMODBY.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn();
							oColMODDTTM.Name = "MODDTTM";
							oColMODDTTM.CommonID = "LastModifiedDateTime";
							oColMODDTTM.DataType = "T";
							oColMODDTTM.ParentObject = oTable;
							oColMODDTTM.Length = 0;
							oColMODDTTM.UseSearchOrder = 0;
							oColMODDTTM.ShowSearchOrder = 0;
							oColMODDTTM.DefaultValue = "";
							oColMODDTTM.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColMODDTTM);
						SchemaColumn oColRECEIPTFRMLAKEY = new SchemaColumn();
							oColRECEIPTFRMLAKEY.Name = "RECEIPTFRMLAKEY";
							oColRECEIPTFRMLAKEY.CommonID = "ReceiptFormulaKey";
							oColRECEIPTFRMLAKEY.DataType = "I";
							oColRECEIPTFRMLAKEY.ParentObject = oTable;
							oColRECEIPTFRMLAKEY.Length = 0;
							oColRECEIPTFRMLAKEY.UseSearchOrder = 0;
							oColRECEIPTFRMLAKEY.ShowSearchOrder = 0;
							oColRECEIPTFRMLAKEY.DefaultValue = "1";
							oColRECEIPTFRMLAKEY.HasCheckConstraint = false;
							oColRECEIPTFRMLAKEY.FKey = "Core.EVENTHANDLER";
							oColRECEIPTFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
							oColRECEIPTFRMLAKEY.FKeyColName = "HANDLERKEY";
							oTable.Columns.Add("RECEIPTFRMLAKEY", oColRECEIPTFRMLAKEY);
						SchemaColumn oColTAXRATE = new SchemaColumn();
							oColTAXRATE.Name = "TAXRATE";
							oColTAXRATE.CommonID = "TaxRate";
							oColTAXRATE.DataType = "F";
							oColTAXRATE.ParentObject = oTable;
							oColTAXRATE.Length = 0;
							oColTAXRATE.UseSearchOrder = 0;
							oColTAXRATE.ShowSearchOrder = 0;
							oColTAXRATE.DefaultValue = "";
							oColTAXRATE.HasCheckConstraint = false;
							oTable.Columns.Add("TAXRATE", oColTAXRATE);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// GetTableNameOfChildCollection returns the actual underlying table for a child ObjectCollection.
		/// </summary>
		/// <param name="sFKCommonID">The FK common id for the child ObjectCollection</param>
		/// <returns>The name of the table or view for the child collection</returns>
		/// <remarks>
		/// <para>
		/// This method looks up the Component's One to Many relationships, and determines
		/// what the underlying table name is for a particular child ObjectCollection.  The FKCommonID
		/// parameter is the Common ID for the relationship.
		/// </para>
		/// <para>
		/// It is possible for an object collection to be mapped to a view, which is why this method
		/// is provided.  For example, Parcel can be mapped to an edited Parcel view, so when you access Parcel.Revisions, the
		/// underlying table is really Parcel, not Revision.
		/// </para>
		/// <para>
		/// If you are implementing a data-aware UI component that synchronizes with a Composite, you should
		/// always use the components from the Composite.ObjectLookupCollection in the UI for child collection
		/// components.
		/// </para>
		/// </remarks>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Retrieves the complete table schema definition for this object.
		/// </summary>
		/// <param name="oTable">Schema object reference that will be filled in with
		/// table information.</param>
		/// <returns>Result status</returns>
		/// <remarks>
		/// This method fills out the referenced collection with a SchemaTable object that
		/// describes the schema information.
		/// </remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}
		
		/// <summary>
		/// Sets property values by their common name.
		/// </summary>
		/// <param name="name">Common name for a property</param>
		/// <param name="value">Value to set</param>
		/// <returns>Result indicating success or failure.</returns>
		/// <remarks>
		/// SetDataValue is used primarily to provide data binding between UI components
		/// and properties on objects.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.String)
				{
					if ((string)value != _cashieringSetupBaseData.ADDBY)
					{
						_cashieringSetupBaseData.SetDirty("ADDBY");
						_cashieringSetupBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _cashieringSetupBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("ADDBY");
					 }
					else _cashieringSetupBaseData.SetNotNull("ADDBY");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((DateTime)value != _cashieringSetupBaseData.ADDDTTM)
					{
						_cashieringSetupBaseData.SetDirty("ADDDTTM");
						_cashieringSetupBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _cashieringSetupBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("ADDDTTM");
					 }
					else _cashieringSetupBaseData.SetNotNull("ADDDTTM");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				break;
			case "BILL1":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL1)
					{
						_cashieringSetupBaseData.SetDirty("BILL1");
						_cashieringSetupBaseData.BILL1 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL1", _cashieringSetupBaseData.BILL1);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL1");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL1");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL2":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL2)
					{
						_cashieringSetupBaseData.SetDirty("BILL2");
						_cashieringSetupBaseData.BILL2 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL2", _cashieringSetupBaseData.BILL2);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL2");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL2");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL3":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL3)
					{
						_cashieringSetupBaseData.SetDirty("BILL3");
						_cashieringSetupBaseData.BILL3 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL3", _cashieringSetupBaseData.BILL3);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL3");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL3");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL4":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL4)
					{
						_cashieringSetupBaseData.SetDirty("BILL4");
						_cashieringSetupBaseData.BILL4 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL4", _cashieringSetupBaseData.BILL4);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL4");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL4");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL5":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL5)
					{
						_cashieringSetupBaseData.SetDirty("BILL5");
						_cashieringSetupBaseData.BILL5 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL5", _cashieringSetupBaseData.BILL5);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL5");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL5");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL6":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL6)
					{
						_cashieringSetupBaseData.SetDirty("BILL6");
						_cashieringSetupBaseData.BILL6 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL6", _cashieringSetupBaseData.BILL6);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL6");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL6");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL7":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL7)
					{
						_cashieringSetupBaseData.SetDirty("BILL7");
						_cashieringSetupBaseData.BILL7 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL7", _cashieringSetupBaseData.BILL7);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL7");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL7");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "BILL8":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.BILL8)
					{
						_cashieringSetupBaseData.SetDirty("BILL8");
						_cashieringSetupBaseData.BILL8 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("BILL8", _cashieringSetupBaseData.BILL8);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("BILL8");
					 }
					else _cashieringSetupBaseData.SetNotNull("BILL8");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "CASHBGTNO":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((Int32)value != _cashieringSetupBaseData.CASHBGTNO)
					{
						_cashieringSetupBaseData.SetDirty("CASHBGTNO");
						_cashieringSetupBaseData.CASHBGTNO = (int)value;
						InternalOnPropertyChanged("CASHBGTNO", _cashieringSetupBaseData.CASHBGTNO);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("CASHBGTNO");
					 }
					else _cashieringSetupBaseData.SetNotNull("CASHBGTNO");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				break;
			case "CASHSUKEY":
				if (value is System.Int32)
				{
					if ((Int32)value != _cashieringSetupBaseData.CASHSUKEY)
					{
						_cashieringSetupBaseData.SetDirty("CASHSUKEY");
						this.IsLoaded = this.IsValid = false;
						_cashieringSetupBaseData.CASHSUKEY = (int)value;
						this.NotifyParent();
						InternalOnPropertyChanged("CASHSUKEY", _cashieringSetupBaseData.CASHSUKEY);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("CASHSUKEY");
					 }
					else _cashieringSetupBaseData.SetNotNull("CASHSUKEY");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				break;
			case "COIN1":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN1)
					{
						_cashieringSetupBaseData.SetDirty("COIN1");
						_cashieringSetupBaseData.COIN1 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN1", _cashieringSetupBaseData.COIN1);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN1");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN1");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN2":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN2)
					{
						_cashieringSetupBaseData.SetDirty("COIN2");
						_cashieringSetupBaseData.COIN2 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN2", _cashieringSetupBaseData.COIN2);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN2");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN2");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN3":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN3)
					{
						_cashieringSetupBaseData.SetDirty("COIN3");
						_cashieringSetupBaseData.COIN3 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN3", _cashieringSetupBaseData.COIN3);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN3");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN3");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN4":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN4)
					{
						_cashieringSetupBaseData.SetDirty("COIN4");
						_cashieringSetupBaseData.COIN4 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN4", _cashieringSetupBaseData.COIN4);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN4");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN4");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN5":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN5)
					{
						_cashieringSetupBaseData.SetDirty("COIN5");
						_cashieringSetupBaseData.COIN5 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN5", _cashieringSetupBaseData.COIN5);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN5");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN5");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN6":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN6)
					{
						_cashieringSetupBaseData.SetDirty("COIN6");
						_cashieringSetupBaseData.COIN6 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN6", _cashieringSetupBaseData.COIN6);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN6");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN6");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN7":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN7)
					{
						_cashieringSetupBaseData.SetDirty("COIN7");
						_cashieringSetupBaseData.COIN7 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN7", _cashieringSetupBaseData.COIN7);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN7");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN7");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COIN8":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COIN8)
					{
						_cashieringSetupBaseData.SetDirty("COIN8");
						_cashieringSetupBaseData.COIN8 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COIN8", _cashieringSetupBaseData.COIN8);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COIN8");
					 }
					else _cashieringSetupBaseData.SetNotNull("COIN8");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL1":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL1)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL1");
						_cashieringSetupBaseData.COINROLL1 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL1", _cashieringSetupBaseData.COINROLL1);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL1");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL1");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL2":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL2)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL2");
						_cashieringSetupBaseData.COINROLL2 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL2", _cashieringSetupBaseData.COINROLL2);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL2");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL2");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL3":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL3)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL3");
						_cashieringSetupBaseData.COINROLL3 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL3", _cashieringSetupBaseData.COINROLL3);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL3");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL3");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL4":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL4)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL4");
						_cashieringSetupBaseData.COINROLL4 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL4", _cashieringSetupBaseData.COINROLL4);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL4");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL4");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL5":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL5)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL5");
						_cashieringSetupBaseData.COINROLL5 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL5", _cashieringSetupBaseData.COINROLL5);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL5");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL5");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL6":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL6)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL6");
						_cashieringSetupBaseData.COINROLL6 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL6", _cashieringSetupBaseData.COINROLL6);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL6");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL6");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL7":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL7)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL7");
						_cashieringSetupBaseData.COINROLL7 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL7", _cashieringSetupBaseData.COINROLL7);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL7");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL7");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "COINROLL8":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Decimal)
				{
					if ((Decimal)value != _cashieringSetupBaseData.COINROLL8)
					{
						_cashieringSetupBaseData.SetDirty("COINROLL8");
						_cashieringSetupBaseData.COINROLL8 = System.Math.Round((Decimal)value, 4);
						InternalOnPropertyChanged("COINROLL8", _cashieringSetupBaseData.COINROLL8);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("COINROLL8");
					 }
					else _cashieringSetupBaseData.SetNotNull("COINROLL8");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
				break;
			case "DRWRSTYLE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is CashDrawerStyle)
				{
					SetProperty("CashDrawerStyle", value);
				}
				else if (value is System.String) {
					if ((String)value != _cashieringSetupBaseData.DRWRSTYLE)
					{
						_cashieringSetupBaseData.SetDirty("DRWRSTYLE");
						_cashieringSetupBaseData.DRWRSTYLE = (string)value;
						InternalOnPropertyChanged("DRWRSTYLE", _cashieringSetupBaseData.DRWRSTYLE);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("DRWRSTYLE");
					 }
					else _cashieringSetupBaseData.SetNotNull("DRWRSTYLE");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.String)
				{
					if ((string)value != _cashieringSetupBaseData.MODBY)
					{
						_cashieringSetupBaseData.SetDirty("MODBY");
						_cashieringSetupBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _cashieringSetupBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("MODBY");
					 }
					else _cashieringSetupBaseData.SetNotNull("MODBY");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((DateTime)value != _cashieringSetupBaseData.MODDTTM)
					{
						_cashieringSetupBaseData.SetDirty("MODDTTM");
						_cashieringSetupBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _cashieringSetupBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("MODDTTM");
					 }
					else _cashieringSetupBaseData.SetNotNull("MODDTTM");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				break;
			case "RECEIPTFRMLAKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((Int32)value != _cashieringSetupBaseData.RECEIPTFRMLAKEY)
					{
						_cashieringSetupBaseData.SetDirty("RECEIPTFRMLAKEY");
						_cashieringSetupBaseData.RECEIPTFRMLAKEY = (int)value;
						InternalOnPropertyChanged("RECEIPTFRMLAKEY", _cashieringSetupBaseData.RECEIPTFRMLAKEY);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("RECEIPTFRMLAKEY");
					 }
					else _cashieringSetupBaseData.SetNotNull("RECEIPTFRMLAKEY");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				break;
			case "TAXRATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Double)
				{
					if ((Double)value != _cashieringSetupBaseData.TAXRATE)
					{
						_cashieringSetupBaseData.SetDirty("TAXRATE");
						_cashieringSetupBaseData.TAXRATE = (double)value;
						InternalOnPropertyChanged("TAXRATE", _cashieringSetupBaseData.TAXRATE);
					}
					if (IsEmptyValue(value))
					{
						_cashieringSetupBaseData.SetNull("TAXRATE");
					 }
					else _cashieringSetupBaseData.SetNotNull("TAXRATE");
				} else result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		
		/// <summary>
		/// Sets all members data columns to their initial default values
		/// </summary>
		public override void SetDefaultValues()
		{
			// Initialize every column in the underlying value object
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

		#region Data Structure

		[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class CashieringSetupBaseData : ComponentData<CashieringSetupBase.CashieringSetupBaseData>
		{
		
			#region Class Data Members
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Decimal BILL1;
			public System.Decimal BILL2;
			public System.Decimal BILL3;
			public System.Decimal BILL4;
			public System.Decimal BILL5;
			public System.Decimal BILL6;
			public System.Decimal BILL7;
			public System.Decimal BILL8;
			public int CASHBGTNO;
			public int CASHSUKEY;
			public System.Decimal COIN1;
			public System.Decimal COIN2;
			public System.Decimal COIN3;
			public System.Decimal COIN4;
			public System.Decimal COIN5;
			public System.Decimal COIN6;
			public System.Decimal COIN7;
			public System.Decimal COIN8;
			public System.Decimal COINROLL1;
			public System.Decimal COINROLL2;
			public System.Decimal COINROLL3;
			public System.Decimal COINROLL4;
			public System.Decimal COINROLL5;
			public System.Decimal COINROLL6;
			public System.Decimal COINROLL7;
			public System.Decimal COINROLL8;
			public System.String DRWRSTYLE;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public int RECEIPTFRMLAKEY;
			public System.Double TAXRATE;
			#endregion
		
			#region Construction
			public CashieringSetupBaseData() : base(33)
			{
			}
			#endregion
		
			#region Methods
		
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
				case "BILL1":
					index = 2;
					break;
				case "BILL2":
					index = 3;
					break;
				case "BILL3":
					index = 4;
					break;
				case "BILL4":
					index = 5;
					break;
				case "BILL5":
					index = 6;
					break;
				case "BILL6":
					index = 7;
					break;
				case "BILL7":
					index = 8;
					break;
				case "BILL8":
					index = 9;
					break;
				case "CASHBGTNO":
					index = 10;
					break;
				case "CASHSUKEY":
					index = 11;
					break;
				case "COIN1":
					index = 12;
					break;
				case "COIN2":
					index = 13;
					break;
				case "COIN3":
					index = 14;
					break;
				case "COIN4":
					index = 15;
					break;
				case "COIN5":
					index = 16;
					break;
				case "COIN6":
					index = 17;
					break;
				case "COIN7":
					index = 18;
					break;
				case "COIN8":
					index = 19;
					break;
				case "COINROLL1":
					index = 20;
					break;
				case "COINROLL2":
					index = 21;
					break;
				case "COINROLL3":
					index = 22;
					break;
				case "COINROLL4":
					index = 23;
					break;
				case "COINROLL5":
					index = 24;
					break;
				case "COINROLL6":
					index = 25;
					break;
				case "COINROLL7":
					index = 26;
					break;
				case "COINROLL8":
					index = 27;
					break;
				case "DRWRSTYLE":
					index = 28;
					break;
				case "MODBY":
					index = 29;
					break;
				case "MODDTTM":
					index = 30;
					break;
				case "RECEIPTFRMLAKEY":
					index = 31;
					break;
				case "TAXRATE":
					index = 32;
					break;
				}
		
				return index;
			}
			
			protected override void Copy(CashieringSetupBase.CashieringSetupBaseData from,
										CashieringSetupBase.CashieringSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BILL1 = from.BILL1;
				to.BILL2 = from.BILL2;
				to.BILL3 = from.BILL3;
				to.BILL4 = from.BILL4;
				to.BILL5 = from.BILL5;
				to.BILL6 = from.BILL6;
				to.BILL7 = from.BILL7;
				to.BILL8 = from.BILL8;
				to.CASHBGTNO = from.CASHBGTNO;
				to.CASHSUKEY = from.CASHSUKEY;
				to.COIN1 = from.COIN1;
				to.COIN2 = from.COIN2;
				to.COIN3 = from.COIN3;
				to.COIN4 = from.COIN4;
				to.COIN5 = from.COIN5;
				to.COIN6 = from.COIN6;
				to.COIN7 = from.COIN7;
				to.COIN8 = from.COIN8;
				to.COINROLL1 = from.COINROLL1;
				to.COINROLL2 = from.COINROLL2;
				to.COINROLL3 = from.COINROLL3;
				to.COINROLL4 = from.COINROLL4;
				to.COINROLL5 = from.COINROLL5;
				to.COINROLL6 = from.COINROLL6;
				to.COINROLL7 = from.COINROLL7;
				to.COINROLL8 = from.COINROLL8;
				to.DRWRSTYLE = from.DRWRSTYLE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RECEIPTFRMLAKEY = from.RECEIPTFRMLAKEY;
				to.TAXRATE = from.TAXRATE;
			}
			#endregion
			
		}
		
		#endregion
		
		#region Class Members
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		#endregion
	} // End of Class
} // End of Namespace
