using System;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
	/// <remarks>
	///		This file contains the Base Code for the MerchantAccount class.  This class is responsible for
	///		implementing the specialized methods and properties required for this Record Type.  It contains
	///			common code for record initialization (SetDefaultValues)
	///			common code for setting value (SetDataValue)
	///			common code for resolving values (GetDataValue)
	/// </remarks>

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class MerchantAccountBase : Welririx.Core.Business.Component, Welririx.Cashiering.IMerchantAccountBase
	{
		#region Properties

		/// <summary>
		///	AccountID
		/// <para>Common Application Language ID for this column is "AccountID"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 2000)
		/// </summary>
		public virtual string AccountID
		{
			get			
			{			
				if (CanAutoLoad("ACCOUNTID")) { LoadByKey(); }
				return _merchantAccountBaseData.ACCOUNTID;
			}

			set
			{
				if (CanAutoLoad("ACCOUNTID")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ACCOUNTID != value)
				{
					_merchantAccountBaseData.SetDirty("ACCOUNTID");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ACCOUNTID");
					_merchantAccountBaseData.ACCOUNTID = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ACCOUNTID");
					_merchantAccountBaseData.ACCOUNTID = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ACCOUNTID", _merchantAccountBaseData.ACCOUNTID);
				}
			}
		}

		/// <summary>
		///	AccountName
		/// <para>Common Application Language ID for this column is "AccountName"</para>
		///	(Maximum Length 16)
		/// </summary>
		public virtual string AccountName
		{
			get			
			{			
				if (CanAutoLoad("ACCOUNTNAME")) { LoadByKey(); }
				return _merchantAccountBaseData.ACCOUNTNAME;
			}

			set
			{
				if (CanAutoLoad("ACCOUNTNAME")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ACCOUNTNAME != value)
				{
					_merchantAccountBaseData.SetDirty("ACCOUNTNAME");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ACCOUNTNAME");
					_merchantAccountBaseData.ACCOUNTNAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ACCOUNTNAME");
					_merchantAccountBaseData.ACCOUNTNAME = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ACCOUNTNAME", _merchantAccountBaseData.ACCOUNTNAME);
				}
			}
		}

		/// <summary>
		///	AccountPassword
		/// <para>Common Application Language ID for this column is "AccountPassword"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 2000)
		/// </summary>
		public virtual string AccountPassword
		{
			get			
			{			
				if (CanAutoLoad("ACCOUNTPASSWORD")) { LoadByKey(); }
				return _merchantAccountBaseData.ACCOUNTPASSWORD;
			}

			set
			{
				if (CanAutoLoad("ACCOUNTPASSWORD")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ACCOUNTPASSWORD != value)
				{
					_merchantAccountBaseData.SetDirty("ACCOUNTPASSWORD");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ACCOUNTPASSWORD");
					_merchantAccountBaseData.ACCOUNTPASSWORD = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ACCOUNTPASSWORD");
					_merchantAccountBaseData.ACCOUNTPASSWORD = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ACCOUNTPASSWORD", _merchantAccountBaseData.ACCOUNTPASSWORD);
				}
			}
		}

		/// <summary>
		///	AccountUserName
		/// <para>Common Application Language ID for this column is "AccountUserName"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 2000)
		/// </summary>
		public virtual string AccountUserName
		{
			get			
			{			
				if (CanAutoLoad("ACCOUNTUSERNAME")) { LoadByKey(); }
				return _merchantAccountBaseData.ACCOUNTUSERNAME;
			}

			set
			{
				if (CanAutoLoad("ACCOUNTUSERNAME")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ACCOUNTUSERNAME != value)
				{
					_merchantAccountBaseData.SetDirty("ACCOUNTUSERNAME");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ACCOUNTUSERNAME");
					_merchantAccountBaseData.ACCOUNTUSERNAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ACCOUNTUSERNAME");
					_merchantAccountBaseData.ACCOUNTUSERNAME = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ACCOUNTUSERNAME", _merchantAccountBaseData.ACCOUNTUSERNAME);
				}
			}
		}

		/// <summary>
		///	AuthorizePaymentFormula
		/// <para>Common Application Language ID for this column is "AuthorizePaymentFormula"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual Welririx.Core.IEventHandler AuthorizePaymentFormula
		{
			get			
			{			
				if (CanAutoLoad("AUTHORIZEPAYMENTFORMULAKEY")) { LoadByKey(); }

				Result res = null;
				Welririx.Core.Business.IComponent vi_Comp = null;

				//
				// If the FK is set to null, we will default it because this FK does not accept Null
				//
				if (_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = 1;
					_merchantAccountBaseData.SetNotNull("AUTHORIZEPAYMENTFORMULAKEY");
				}

				res = GetChild("Welririx.Core.EventHandler", "AuthorizePaymentFormula", ref vi_Comp, true);
				if (res[0].Code == 30L)
				{
					((Welririx.Core.IEventHandlerBase)vi_Comp).HandlerKey = _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY;
				}
				else if (vi_Comp != null)
				{
					_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = ((Welririx.Core.IEventHandlerBase)vi_Comp).HandlerKey;
					InternalOnPropertyChanged("AUTHORIZEPAYMENTFORMULAKEY", _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY);
				}

				return (Welririx.Core.IEventHandler)vi_Comp;
			}

			set
			{
				if (CanAutoLoad("AUTHORIZEPAYMENTFORMULAKEY")) { LoadByKey(); }

				bool bIsCloned = false;
				if (value == null && _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY != value.HandlerKey )
				{
					_merchantAccountBaseData.SetDirty("AUTHORIZEPAYMENTFORMULAKEY");
					bIsCloned = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AuthorizePaymentFormula");
					//
					// Default the FK to 1 because it does not accept Null
					//
					_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AuthorizePaymentFormula", value);
					_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = value.HandlerKey;
				}
				//
				// A FK should never be null
				//
				_merchantAccountBaseData.SetNotNull("AUTHORIZEPAYMENTFORMULAKEY");

				if (bIsCloned)
				{
					InternalOnPropertyChanged("AUTHORIZEPAYMENTFORMULAKEY", _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY);
				}
			}
		}

		/// <summary>
		///	Description
		/// <para>Common Application Language ID for this column is "Description"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 128)
		/// </summary>
		public virtual string Description
		{
			get			
			{			
				if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }
				return _merchantAccountBaseData.DESCRIPTION;
			}

			set
			{
				if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.DESCRIPTION != value)
				{
					_merchantAccountBaseData.SetDirty("DESCRIPTION");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("DESCRIPTION");
					_merchantAccountBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("DESCRIPTION");
					_merchantAccountBaseData.DESCRIPTION = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("DESCRIPTION", _merchantAccountBaseData.DESCRIPTION);
				}
			}
		}

		/// <summary>
		///	EffectDate
		/// <para>Common Application Language ID for this column is "EffectDate"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual System.DateTime EffectDate
		{
			get			
			{			
				if (CanAutoLoad("EFFECTIVEDATE")) { LoadByKey(); }
				return _merchantAccountBaseData.EFFECTIVEDATE;
			}

			set
			{
				if (CanAutoLoad("EFFECTIVEDATE")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.EFFECTIVEDATE != value)
				{
					_merchantAccountBaseData.SetDirty("EFFECTIVEDATE");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("EFFECTIVEDATE");
					_merchantAccountBaseData.EFFECTIVEDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("EFFECTIVEDATE");
					_merchantAccountBaseData.EFFECTIVEDATE = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("EFFECTIVEDATE", _merchantAccountBaseData.EFFECTIVEDATE);
				}
			}
		}

		/// <summary>
		///	ExpireDate
		/// <para>Common Application Language ID for this column is "ExpireDate"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get			
			{			
				if (CanAutoLoad("EXPIREDATE")) { LoadByKey(); }
				return _merchantAccountBaseData.EXPIREDATE;
			}

			set
			{
				if (CanAutoLoad("EXPIREDATE")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.EXPIREDATE != value)
				{
					_merchantAccountBaseData.SetDirty("EXPIREDATE");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("EXPIREDATE");
					_merchantAccountBaseData.EXPIREDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("EXPIREDATE");
					_merchantAccountBaseData.EXPIREDATE = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("EXPIREDATE", _merchantAccountBaseData.EXPIREDATE);
				}
			}
		}

		/// <summary>
		///	HostAddr
		/// <para>Common Application Language ID for this column is "HostAddr"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 100)
		/// </summary>
		public virtual string HostAddr
		{
			get			
			{			
				if (CanAutoLoad("HOSTADDR")) { LoadByKey(); }
				return _merchantAccountBaseData.HOSTADDR;
			}

			set
			{
				if (CanAutoLoad("HOSTADDR")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.HOSTADDR != value)
				{
					_merchantAccountBaseData.SetDirty("HOSTADDR");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("HOSTADDR");
					_merchantAccountBaseData.HOSTADDR = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("HOSTADDR");
					_merchantAccountBaseData.HOSTADDR = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("HOSTADDR", _merchantAccountBaseData.HOSTADDR);
				}
			}
		}

		/// <summary>
		///	HostPort
		/// <para>Common Application Language ID for this column is "HostPort"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual int HostPort
		{
			get			
			{			
				if (CanAutoLoad("HOSTPORT")) { LoadByKey(); }
				return _merchantAccountBaseData.HOSTPORT;
			}

			set
			{
				if (CanAutoLoad("HOSTPORT")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.HOSTPORT != value)
				{
					_merchantAccountBaseData.SetDirty("HOSTPORT");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("HOSTPORT");
					_merchantAccountBaseData.HOSTPORT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("HOSTPORT");
					_merchantAccountBaseData.HOSTPORT = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("HOSTPORT", _merchantAccountBaseData.HOSTPORT);
				}
			}
		}

		/// <summary>
		///	IsChecking
		/// <para>Common Application Language ID for this column is "IsChecking"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 1)
		/// </summary>
		public virtual bool IsChecking
		{
			get			
			{			
				if (CanAutoLoad("ISCHECKING")) { LoadByKey(); }
				return (_merchantAccountBaseData.ISCHECKING == "Y");
			}

			set
			{
				if (CanAutoLoad("ISCHECKING")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ISCHECKING != (value ? "Y" : "N"))
				{
					_merchantAccountBaseData.SetDirty("ISCHECKING");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ISCHECKING");
					_merchantAccountBaseData.ISCHECKING = "N";
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ISCHECKING");
					_merchantAccountBaseData.ISCHECKING = (value ? "Y" : "N");
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ISCHECKING", _merchantAccountBaseData.ISCHECKING);
				}
			}
		}

		/// <summary>
		///	IsCredit
		/// <para>Common Application Language ID for this column is "IsCredit"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 1)
		/// </summary>
		public virtual bool IsCredit
		{
			get			
			{			
				if (CanAutoLoad("ISCREDIT")) { LoadByKey(); }
				return (_merchantAccountBaseData.ISCREDIT == "Y");
			}

			set
			{
				if (CanAutoLoad("ISCREDIT")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ISCREDIT != (value ? "Y" : "N"))
				{
					_merchantAccountBaseData.SetDirty("ISCREDIT");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ISCREDIT");
					_merchantAccountBaseData.ISCREDIT = "N";
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ISCREDIT");
					_merchantAccountBaseData.ISCREDIT = (value ? "Y" : "N");
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ISCREDIT", _merchantAccountBaseData.ISCREDIT);
				}
			}
		}

		/// <summary>
		///	IsDebit
		/// <para>Common Application Language ID for this column is "IsDebit"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 1)
		/// </summary>
		public virtual bool IsDebit
		{
			get			
			{			
				if (CanAutoLoad("ISDEBIT")) { LoadByKey(); }
				return (_merchantAccountBaseData.ISDEBIT == "Y");
			}

			set
			{
				if (CanAutoLoad("ISDEBIT")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ISDEBIT != (value ? "Y" : "N"))
				{
					_merchantAccountBaseData.SetDirty("ISDEBIT");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ISDEBIT");
					_merchantAccountBaseData.ISDEBIT = "N";
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ISDEBIT");
					_merchantAccountBaseData.ISDEBIT = (value ? "Y" : "N");
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ISDEBIT", _merchantAccountBaseData.ISDEBIT);
				}
			}
		}

		/// <summary>
		///	IsEcommerce
		/// <para>Common Application Language ID for this column is "IsEcommerce"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 1)
		/// </summary>
		public virtual bool IsEcommerce
		{
			get			
			{			
				if (CanAutoLoad("ISECOMMERCE")) { LoadByKey(); }
				return (_merchantAccountBaseData.ISECOMMERCE == "Y");
			}

			set
			{
				if (CanAutoLoad("ISECOMMERCE")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.ISECOMMERCE != (value ? "Y" : "N"))
				{
					_merchantAccountBaseData.SetDirty("ISECOMMERCE");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("ISECOMMERCE");
					_merchantAccountBaseData.ISECOMMERCE = "N";
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("ISECOMMERCE");
					_merchantAccountBaseData.ISECOMMERCE = (value ? "Y" : "N");
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("ISECOMMERCE", _merchantAccountBaseData.ISECOMMERCE);
				}
			}
		}

		/// <summary>
		///	MerchantAccountCustPropToMerchantAccount
		/// <para>Common Application Language ID for this column is "MerchantAccountCustPropToMerchantAccount"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual Welririx.Cashiering.IMerchantAccountCustPropCollection MerchantAccountCustPropToMerchantAccount
		{
			get			
			{			

				Welririx.Core.Business.IComponent oComp;
				Result res = GetChild("Welririx.Cashiering.MerchantAccountCustPropCollection", "MerchantAccountCustPropToMerchantAccount", out oComp);
				if(res[0].Code == 30L)
				{
					((Welririx.Cashiering.IMerchantAccountCustPropCollectionBase)oComp).MerchantAccount = _merchantAccountBaseData.MERCHANTACCOUNTKEY;
				}
				return (Welririx.Cashiering.IMerchantAccountCustPropCollection)oComp;
			}
		}

		/// <summary>
		///	MerchantAccountKey
		/// <para>Common Application Language ID for this column is "MerchantAccountKey"</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual int MerchantAccountKey
		{
			get			
			{			
				return _merchantAccountBaseData.MERCHANTACCOUNTKEY;
			}

			set
			{
				bool bNotify = false;
				bool bIsCloned = false;
				if (_merchantAccountBaseData.MERCHANTACCOUNTKEY != value)
				{
					_merchantAccountBaseData.SetDirty("MERCHANTACCOUNTKEY");
					bIsCloned = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("MERCHANTACCOUNTKEY");
					_merchantAccountBaseData.MERCHANTACCOUNTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("MERCHANTACCOUNTKEY");
					_merchantAccountBaseData.MERCHANTACCOUNTKEY = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				if (bIsCloned)
				{
					InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _merchantAccountBaseData.MERCHANTACCOUNTKEY);
				}
			}
		}

		/// <summary>
		///	MerchantAccountPmtServerTransaction
		/// <para>Common Application Language ID for this column is "MerchantAccountPmtServerTransaction"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual Welririx.Cashiering.IPaymentServerTransactionCollection MerchantAccountPmtServerTransaction
		{
			get			
			{			

				Welririx.Core.Business.IComponent oComp;
				Result res = GetChild("Welririx.Cashiering.PaymentServerTransactionCollection", "MerchantAccountPmtServerTransaction", out oComp);
				if(res[0].Code == 30L)
				{
					((Welririx.Cashiering.IPaymentServerTransactionCollectionBase)oComp).MerchantAccount = _merchantAccountBaseData.MERCHANTACCOUNTKEY;
				}
				return (Welririx.Cashiering.IPaymentServerTransactionCollection)oComp;
			}
		}

		/// <summary>
		///	PaymentGatewayProvider
		/// <para>Common Application Language ID for this column is "PaymentGatewayProvider"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 50)
		/// </summary>
		public virtual string PaymentGatewayProvider
		{
			get			
			{			
				if (CanAutoLoad("PAYMENTGATEWAYPROVIDER")) { LoadByKey(); }
				return _merchantAccountBaseData.PAYMENTGATEWAYPROVIDER;
			}

			set
			{
				if (CanAutoLoad("PAYMENTGATEWAYPROVIDER")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.PAYMENTGATEWAYPROVIDER != value)
				{
					_merchantAccountBaseData.SetDirty("PAYMENTGATEWAYPROVIDER");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("PAYMENTGATEWAYPROVIDER");
					_merchantAccountBaseData.PAYMENTGATEWAYPROVIDER = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("PAYMENTGATEWAYPROVIDER");
					_merchantAccountBaseData.PAYMENTGATEWAYPROVIDER = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("PAYMENTGATEWAYPROVIDER", _merchantAccountBaseData.PAYMENTGATEWAYPROVIDER);
				}
			}
		}

		/// <summary>
		///	PaymentProcessing
		/// <para>Common Application Language ID for this column is "PaymentProcessing"</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual Welririx.Cashiering.IPaymentProcessing PaymentProcessing
		{
			get			
			{			
				if (CanAutoLoad("PAYMENTPROCESSING")) { LoadByKey(); }

				Result res = null;
				Welririx.Core.Business.IComponent vi_Comp = null;

				//
				// If the FK is set to null, we will default it because this FK does not accept Null
				//
				if (_merchantAccountBaseData.PAYMENTPROCESSING == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_merchantAccountBaseData.PAYMENTPROCESSING = 1;
					_merchantAccountBaseData.SetNotNull("PAYMENTPROCESSING");
				}

				res = GetChild("Welririx.Cashiering.PaymentProcessing", "PaymentProcessing", ref vi_Comp, true);
				if (res[0].Code == 30L)
				{
					((Welririx.Cashiering.IPaymentProcessingBase)vi_Comp).PaymentProcessingKey = _merchantAccountBaseData.PAYMENTPROCESSING;
				}
				else if (vi_Comp != null)
				{
					_merchantAccountBaseData.PAYMENTPROCESSING = ((Welririx.Cashiering.IPaymentProcessingBase)vi_Comp).PaymentProcessingKey;
					InternalOnPropertyChanged("PAYMENTPROCESSING", _merchantAccountBaseData.PAYMENTPROCESSING);
				}

				return (Welririx.Cashiering.IPaymentProcessing)vi_Comp;
			}

			set
			{
				if (CanAutoLoad("PAYMENTPROCESSING")) { LoadByKey(); }

				bool bIsCloned = false;
				if (value == null && _merchantAccountBaseData.PAYMENTPROCESSING != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _merchantAccountBaseData.PAYMENTPROCESSING != value.PaymentProcessingKey )
				{
					_merchantAccountBaseData.SetDirty("PAYMENTPROCESSING");
					bIsCloned = true;
				}
				if (value == null || value.PaymentProcessingKey == 0)
				{
					RemoveChild("Welririx.Cashiering.PaymentProcessing", "PaymentProcessing");
					//
					// Default the FK to 1 because it does not accept Null
					//
					_merchantAccountBaseData.PAYMENTPROCESSING = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.PaymentProcessing", "PaymentProcessing", value);
					_merchantAccountBaseData.PAYMENTPROCESSING = value.PaymentProcessingKey;
				}
				//
				// A FK should never be null
				//
				_merchantAccountBaseData.SetNotNull("PAYMENTPROCESSING");

				if (bIsCloned)
				{
					InternalOnPropertyChanged("PAYMENTPROCESSING", _merchantAccountBaseData.PAYMENTPROCESSING);
				}
			}
		}

		/// <summary>
		///	RegisterTenderSetupMerchantAccount
		/// <para>Common Application Language ID for this column is "RegisterTenderSetupMerchantAccount"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual Welririx.Cashiering.IRegisterTenderSetupCollection RegisterTenderSetupMerchantAccount
		{
			get			
			{			

				Welririx.Core.Business.IComponent oComp;
				Result res = GetChild("Welririx.Cashiering.RegisterTenderSetupCollection", "RegisterTenderSetupMerchantAccount", out oComp);
				if(res[0].Code == 30L)
				{
					((Welririx.Cashiering.IRegisterTenderSetupCollectionBase)oComp).MerchantAccountKey = _merchantAccountBaseData.MERCHANTACCOUNTKEY;
				}
				return (Welririx.Cashiering.IRegisterTenderSetupCollection)oComp;
			}
		}

		/// <summary>
		///	ReversePaymentFormula
		/// <para>Common Application Language ID for this column is "ReversePaymentFormula"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual Welririx.Core.IEventHandler ReversePaymentFormula
		{
			get			
			{			
				if (CanAutoLoad("REVERSEPAYMENTFORMULAKEY")) { LoadByKey(); }

				Result res = null;
				Welririx.Core.Business.IComponent vi_Comp = null;

				//
				// If the FK is set to null, we will default it because this FK does not accept Null
				//
				if (_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = 1;
					_merchantAccountBaseData.SetNotNull("REVERSEPAYMENTFORMULAKEY");
				}

				res = GetChild("Welririx.Core.EventHandler", "ReversePaymentFormula", ref vi_Comp, true);
				if (res[0].Code == 30L)
				{
					((Welririx.Core.IEventHandlerBase)vi_Comp).HandlerKey = _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY;
				}
				else if (vi_Comp != null)
				{
					_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = ((Welririx.Core.IEventHandlerBase)vi_Comp).HandlerKey;
					InternalOnPropertyChanged("REVERSEPAYMENTFORMULAKEY", _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY);
				}

				return (Welririx.Core.IEventHandler)vi_Comp;
			}

			set
			{
				if (CanAutoLoad("REVERSEPAYMENTFORMULAKEY")) { LoadByKey(); }

				bool bIsCloned = false;
				if (value == null && _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY != value.HandlerKey )
				{
					_merchantAccountBaseData.SetDirty("REVERSEPAYMENTFORMULAKEY");
					bIsCloned = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ReversePaymentFormula");
					//
					// Default the FK to 1 because it does not accept Null
					//
					_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ReversePaymentFormula", value);
					_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = value.HandlerKey;
				}
				//
				// A FK should never be null
				//
				_merchantAccountBaseData.SetNotNull("REVERSEPAYMENTFORMULAKEY");

				if (bIsCloned)
				{
					InternalOnPropertyChanged("REVERSEPAYMENTFORMULAKEY", _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY);
				}
			}
		}

		/// <summary>
		///	TimeOut
		/// <para>Common Application Language ID for this column is "TimeOut"</para>
		/// <para>Allows Nulls</para>
		///	(Maximum Length 0)
		/// </summary>
		public virtual int TimeOut
		{
			get			
			{			
				if (CanAutoLoad("TIMEOUT")) { LoadByKey(); }
				return _merchantAccountBaseData.TIMEOUT;
			}

			set
			{
				if (CanAutoLoad("TIMEOUT")) { LoadByKey(); }                
				bool bIsCloned = false;
				if (_merchantAccountBaseData.TIMEOUT != value)
				{
					_merchantAccountBaseData.SetDirty("TIMEOUT");
					bIsCloned = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_merchantAccountBaseData.SetNull("TIMEOUT");
					_merchantAccountBaseData.TIMEOUT = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_merchantAccountBaseData.SetNotNull("TIMEOUT");
					_merchantAccountBaseData.TIMEOUT = value;
				}

				if (bIsCloned)
				{
					InternalOnPropertyChanged("TIMEOUT", _merchantAccountBaseData.TIMEOUT);
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Checks if the current instance is effective.
		/// </summary>
		/// <returns><b>true</b> if the current instance is effective; otherwise <b>false</b>.</returns>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
				{
					//
					// The ExpireDate must be on or after today to qualify as valid.
					//
					return (ExpireDate.Date >= DateTime.Now.Date);
				}
				return true;
			}
		}

		/// <summary>
		/// System's license name responsible for this component. This tells the
		/// user if this component is allowed to run, if they have the correct license.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		/// <summary>
		/// UnderlyingDataStore returns the Data for this object.  In this case
		/// it returns the core object database values themselves, in the form of the
		/// Base's data structure object.  This is used by the "get" blocks of all the object's
		/// properties to return current values.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Friend)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _merchantAccountBaseData; }
		}

		/// <summary>
		/// To be overridden by the inherited class
		/// </summary>
		override protected Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result myRes = Result.Success;

			res = base.CheckAllRequired();

				if (IsNull("ACCOUNTNAME"))
			{
				res = res.Add(new Result(326383127511458L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "AccountName", "MerchantAccount"))); 
			}

			if (IsNull("MERCHANTACCOUNTKEY") && ComponentStatus != ComponentProcessStatus.Inserted)
			{
				res = res.Add(new Result(326383127511467L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "MerchantAccountKey", "MerchantAccount"))); 
			}

			if (PaymentProcessing != null)
			{
				myRes = PaymentProcessing.CheckRequiredIDs();
			}
			if (PaymentProcessing.IsNullRec || IsNull("PAYMENTPROCESSING") || !myRes.IsSuccess)
			{
				res = res.Add(myRes);
				res = res.Add(new Result(326383127511468L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "PaymentProcessing", "MerchantAccount"))); 

			}

			return res;
		}
		/// <summary>
		/// To be overridden by the inherited class
		/// </summary>
		override protected Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result myRes = Result.Success;
			res = base.CheckChildrenInDatabase();

            if (AuthorizePaymentFormula != null)
            {
                myRes = AuthorizePaymentFormula.CheckInDatabase();
                if (!myRes.IsSuccess)
                {
                    res = res.Add(new Result(326383127511470L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AuthorizePaymentFormula")));
                    res = res.Add(myRes);
                }
                else if (IsDirty("AUTHORIZEPAYMENTFORMULAKEY") && !AuthorizePaymentFormula.IsEffective && AuthorizePaymentFormula.IsLoaded)
                {
                    res = res.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AuthorizePaymentFormula")));
                }
                else
                {
                    AuthorizePaymentFormula = AuthorizePaymentFormula;
                }
            }
            if (PaymentProcessing != null)
            {
                myRes = PaymentProcessing.CheckInDatabase();
                if (!myRes.IsSuccess)
                {
                    res = res.Add(new Result(326383127511471L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "PaymentProcessing")));
                    res = res.Add(myRes);
                }
                else if (IsDirty("PAYMENTPROCESSING") && !PaymentProcessing.IsEffective && PaymentProcessing.IsLoaded)
                {
                    res = res.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "PaymentProcessing")));
                }
                else
                {
                    PaymentProcessing = PaymentProcessing;
                }
            }
            if (ReversePaymentFormula != null)
            {
                myRes = ReversePaymentFormula.CheckInDatabase();
                if (!myRes.IsSuccess)
                {
                    res = res.Add(new Result(326383127511472L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ReversePaymentFormula")));
                    res = res.Add(myRes);
                }
                else if (IsDirty("REVERSEPAYMENTFORMULAKEY") && !ReversePaymentFormula.IsEffective && ReversePaymentFormula.IsLoaded)
                {
                    res = res.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ReversePaymentFormula")));
                }
                else
                {
                    ReversePaymentFormula = ReversePaymentFormula;
                }
            }

			return res;
		}

		/// <summary>
		///	GetDataValue returns the Data values in a loosely typed structure. This can be handy for
		///	general utilties, but not nearly as handy for UI data binding as the default strongly
		///	typed common Application Language class properties.
		///	<para>
		///		The string passed in is a common Application Language column ID name.
		///	</para>
		/// </summary>
		/// <returns>Returns an object</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ACCOUNTID":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ACCOUNTID;
					break;
				}
				case "ACCOUNTNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ACCOUNTNAME;
					break;
				}
				case "ACCOUNTPASSWORD":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ACCOUNTPASSWORD;
					break;
				}
				case "ACCOUNTUSERNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ACCOUNTUSERNAME;
					break;
				}
				case "ADDBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ADDDTTM;
					break;
				}
				case "AUTHORIZEPAYMENTFORMULAKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY;
					break;
				}
				case "DESCRIPTION":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.DESCRIPTION;
					break;
				}
				case "EFFECTIVEDATE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.EFFECTIVEDATE;
					break;
				}
				case "EXPIREDATE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.EXPIREDATE;
					break;
				}
				case "HOSTADDR":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.HOSTADDR;
					break;
				}
				case "HOSTPORT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.HOSTPORT;
					break;
				}
				case "ISCHECKING":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ISCHECKING;
					break;
				}
				case "ISCREDIT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ISCREDIT;
					break;
				}
				case "ISDEBIT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ISDEBIT;
					break;
				}
				case "ISECOMMERCE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.ISECOMMERCE;
					break;
				}
				case "MERCHANTACCOUNTKEY":
				{
					value = _merchantAccountBaseData.MERCHANTACCOUNTKEY;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.MODDTTM;
					break;
				}
				case "PAYMENTGATEWAYPROVIDER":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.PAYMENTGATEWAYPROVIDER;
					break;
				}
				case "PAYMENTPROCESSING":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.PAYMENTPROCESSING;
					break;
				}
				case "REVERSEPAYMENTFORMULAKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY;
					break;
				}
				case "TIMEOUT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					value = _merchantAccountBaseData.TIMEOUT;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result res = Result.Success;

			if ( oFKRelationships.ContainsKey("AUTHORIZEPAYMENTHANDLERS1") == false)
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "AUTHORIZEPAYMENTHANDLERS";
				oFK.FromProdFamAndTable = @"Cashiering.MERCHANTACCOUNT";
				oFK.FromKey = "AUTHORIZEPAYMENTFORMULAKEY";
				oFK.ToProdFamAndTable = @"Core.EVENTHANDLER";
				oFK.ToKey = "HANDLERKEY";
				oFK.CommonID = "AuthorizePaymentHandlers";
				oFKRelationships.Add("AUTHORIZEPAYMENTHANDLERS1", oFK);
			}
			if ( oFKRelationships.ContainsKey("FK_MERCHANTACCOUNT_PAYPROC1") == false)
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "FK_MERCHANTACCOUNT_PAYPROC";
				oFK.FromProdFamAndTable = @"Cashiering.MERCHANTACCOUNT";
				oFK.FromKey = "PAYMENTPROCESSING";
				oFK.ToProdFamAndTable = @"Cashiering.PAYMENTPROCESSING";
				oFK.ToKey = "PAYMENTPROCESSINGKEY";
				oFK.CommonID = "MerchantAccountToPayProc";
				oFKRelationships.Add("FK_MERCHANTACCOUNT_PAYPROC1", oFK);
			}
			if ( oFKRelationships.ContainsKey("REVERSEPAYMENTHANDLERS1") == false)
			{
				Welririx.Core.Data.CRelation oFK = new Welririx.Core.Data.CRelation();
				oFK.Name = "REVERSEPAYMENTHANDLERS";
				oFK.FromProdFamAndTable = @"Cashiering.MERCHANTACCOUNT";
				oFK.FromKey = "REVERSEPAYMENTFORMULAKEY";
				oFK.ToProdFamAndTable = @"Core.EVENTHANDLER";
				oFK.ToKey = "HANDLERKEY";
				oFK.CommonID = "ReversePaymentHandlers";
				oFKRelationships.Add("REVERSEPAYMENTHANDLERS1", oFK);
			}

			return res;
		}

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class MerchantAccountBaseData : Welririx.Core.Business.ComponentData<MerchantAccountBaseData>
		{
			public string ACCOUNTID;
			public string ACCOUNTNAME;
			public string ACCOUNTPASSWORD;
			public string ACCOUNTUSERNAME;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int AUTHORIZEPAYMENTFORMULAKEY;
			public string DESCRIPTION;
			public System.DateTime EFFECTIVEDATE;
			public System.DateTime EXPIREDATE;
			public string HOSTADDR;
			public int HOSTPORT;
			public string ISCHECKING;
			public string ISCREDIT;
			public string ISDEBIT;
			public string ISECOMMERCE;
			public int MERCHANTACCOUNTKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PAYMENTGATEWAYPROVIDER;
			public int PAYMENTPROCESSING;
			public int REVERSEPAYMENTFORMULAKEY;
			public int TIMEOUT;

			#region Constructors

			public MerchantAccountBaseData() : base(23)
			{
			}

			#endregion

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch(name.ToUpper())
				{
					case "ACCOUNTID":
					{
						result = 0;
						break;
					}
					case "ACCOUNTNAME":
					{
						result = 1;
						break;
					}
					case "ACCOUNTPASSWORD":
					{
						result = 2;
						break;
					}
					case "ACCOUNTUSERNAME":
					{
						result = 3;
						break;
					}
					case "ADDBY":
					{
						result = 4;
						break;
					}
					case "ADDDTTM":
					{
						result = 5;
						break;
					}
					case "AUTHORIZEPAYMENTFORMULAKEY":
					{
						result = 6;
						break;
					}
					case "DESCRIPTION":
					{
						result = 7;
						break;
					}
					case "EFFECTIVEDATE":
					{
						result = 8;
						break;
					}
					case "EXPIREDATE":
					{
						result = 9;
						break;
					}
					case "HOSTADDR":
					{
						result = 10;
						break;
					}
					case "HOSTPORT":
					{
						result = 11;
						break;
					}
					case "ISCHECKING":
					{
						result = 12;
						break;
					}
					case "ISCREDIT":
					{
						result = 13;
						break;
					}
					case "ISDEBIT":
					{
						result = 14;
						break;
					}
					case "ISECOMMERCE":
					{
						result = 15;
						break;
					}
					case "MERCHANTACCOUNTKEY":
					{
						result = 16;
						break;
					}
					case "MODBY":
					{
						result = 17;
						break;
					}
					case "MODDTTM":
					{
						result = 18;
						break;
					}
					case "PAYMENTGATEWAYPROVIDER":
					{
						result = 19;
						break;
					}
					case "PAYMENTPROCESSING":
					{
						result = 20;
						break;
					}
					case "REVERSEPAYMENTFORMULAKEY":
					{
						result = 21;
						break;
					}
					case "TIMEOUT":
					{
						result = 22;
						break;
					}
				}
				return result;
			}
			protected override void Copy(MerchantAccountBaseData from, MerchantAccountBaseData to)
			{
				to.ACCOUNTID = from.ACCOUNTID;
				to.ACCOUNTNAME = from.ACCOUNTNAME;
				to.ACCOUNTPASSWORD = from.ACCOUNTPASSWORD;
				to.ACCOUNTUSERNAME = from.ACCOUNTUSERNAME;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTHORIZEPAYMENTFORMULAKEY = from.AUTHORIZEPAYMENTFORMULAKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.EFFECTIVEDATE = from.EFFECTIVEDATE;
				to.EXPIREDATE = from.EXPIREDATE;
				to.HOSTADDR = from.HOSTADDR;
				to.HOSTPORT = from.HOSTPORT;
				to.ISCHECKING = from.ISCHECKING;
				to.ISCREDIT = from.ISCREDIT;
				to.ISDEBIT = from.ISDEBIT;
				to.ISECOMMERCE = from.ISECOMMERCE;
				to.MERCHANTACCOUNTKEY = from.MERCHANTACCOUNTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYMENTGATEWAYPROVIDER = from.PAYMENTGATEWAYPROVIDER;
				to.PAYMENTPROCESSING = from.PAYMENTPROCESSING;
				to.REVERSEPAYMENTFORMULAKEY = from.REVERSEPAYMENTFORMULAKEY;
				to.TIMEOUT = from.TIMEOUT;
			}
		}

		#endregion

		private static object m_SchemaTableSync = new object();
		MerchantAccountBaseData _merchantAccountBaseData = new MerchantAccountBaseData();
		protected static SchemaTable m_SchemaTable;

		#region Table Columns

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "MERCHANTACCOUNT";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "MerchantAccount";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Cashiering.MerchantAccount";
						oTable.TableType = TableType.Table;
						SchemaColumn objACCOUNTID = new SchemaColumn();
						objACCOUNTID.Name = "ACCOUNTID";
						objACCOUNTID.CommonID = "AccountID";
						objACCOUNTID.DataType = "V";
						objACCOUNTID.ParentObject = (IComponentSchema)oTable;
						objACCOUNTID.Length = (System.Int16)2000;
						objACCOUNTID.UseSearchOrder = (System.Int16)0;
						objACCOUNTID.ShowSearchOrder = (System.Int16)0;
						objACCOUNTID.DefaultValue = "";
						objACCOUNTID.HasCheckConstraint = false;
						oTable.Columns.Add("ACCOUNTID", objACCOUNTID);
						SchemaColumn objACCOUNTNAME = new SchemaColumn();
						objACCOUNTNAME.Name = "ACCOUNTNAME";
						objACCOUNTNAME.CommonID = "AccountName";
						objACCOUNTNAME.DataType = "V";
						objACCOUNTNAME.ParentObject = (IComponentSchema)oTable;
						objACCOUNTNAME.Length = (System.Int16)16;
						objACCOUNTNAME.UseSearchOrder = (System.Int16)0;
						objACCOUNTNAME.ShowSearchOrder = (System.Int16)0;
						objACCOUNTNAME.DefaultValue = "";
						objACCOUNTNAME.HasCheckConstraint = false;
						oTable.Columns.Add("ACCOUNTNAME", objACCOUNTNAME);
						SchemaColumn objACCOUNTPASSWORD = new SchemaColumn();
						objACCOUNTPASSWORD.Name = "ACCOUNTPASSWORD";
						objACCOUNTPASSWORD.CommonID = "AccountPassword";
						objACCOUNTPASSWORD.DataType = "V";
						objACCOUNTPASSWORD.ParentObject = (IComponentSchema)oTable;
						objACCOUNTPASSWORD.Length = (System.Int16)2000;
						objACCOUNTPASSWORD.UseSearchOrder = (System.Int16)0;
						objACCOUNTPASSWORD.ShowSearchOrder = (System.Int16)0;
						objACCOUNTPASSWORD.DefaultValue = "";
						objACCOUNTPASSWORD.HasCheckConstraint = false;
						oTable.Columns.Add("ACCOUNTPASSWORD", objACCOUNTPASSWORD);
						SchemaColumn objACCOUNTUSERNAME = new SchemaColumn();
						objACCOUNTUSERNAME.Name = "ACCOUNTUSERNAME";
						objACCOUNTUSERNAME.CommonID = "AccountUserName";
						objACCOUNTUSERNAME.DataType = "V";
						objACCOUNTUSERNAME.ParentObject = (IComponentSchema)oTable;
						objACCOUNTUSERNAME.Length = (System.Int16)2000;
						objACCOUNTUSERNAME.UseSearchOrder = (System.Int16)0;
						objACCOUNTUSERNAME.ShowSearchOrder = (System.Int16)0;
						objACCOUNTUSERNAME.DefaultValue = "";
						objACCOUNTUSERNAME.HasCheckConstraint = false;
						oTable.Columns.Add("ACCOUNTUSERNAME", objACCOUNTUSERNAME);
						SchemaColumn objADDBY = new SchemaColumn();
						objADDBY.Name = "ADDBY";
						objADDBY.CommonID = "AddedBy";
						objADDBY.DataType = "V";
						objADDBY.ParentObject = (IComponentSchema)oTable;
						objADDBY.Length = (System.Int16)30;
						objADDBY.UseSearchOrder = (System.Int16)0;
						objADDBY.ShowSearchOrder = (System.Int16)0;
						objADDBY.DefaultValue = "";
						objADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", objADDBY);
						SchemaColumn objADDDTTM = new SchemaColumn();
						objADDDTTM.Name = "ADDDTTM";
						objADDDTTM.CommonID = "AddedDateTime";
						objADDDTTM.DataType = "T";
						objADDDTTM.ParentObject = (IComponentSchema)oTable;
						objADDDTTM.Length = (System.Int16)0;
						objADDDTTM.UseSearchOrder = (System.Int16)0;
						objADDDTTM.ShowSearchOrder = (System.Int16)0;
						objADDDTTM.DefaultValue = "GETDATE()";
						objADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", objADDDTTM);
						SchemaColumn objAUTHORIZEPAYMENTFORMULAKEY = new SchemaColumn();
						objAUTHORIZEPAYMENTFORMULAKEY.Name = "AUTHORIZEPAYMENTFORMULAKEY";
						objAUTHORIZEPAYMENTFORMULAKEY.CommonID = "AuthorizePaymentFormula";
						objAUTHORIZEPAYMENTFORMULAKEY.DataType = "I";
						objAUTHORIZEPAYMENTFORMULAKEY.ParentObject = (IComponentSchema)oTable;
						objAUTHORIZEPAYMENTFORMULAKEY.Length = (System.Int16)0;
						objAUTHORIZEPAYMENTFORMULAKEY.UseSearchOrder = (System.Int16)0;
						objAUTHORIZEPAYMENTFORMULAKEY.ShowSearchOrder = (System.Int16)0;
						objAUTHORIZEPAYMENTFORMULAKEY.DefaultValue = "1";
						objAUTHORIZEPAYMENTFORMULAKEY.HasCheckConstraint = false;
						objAUTHORIZEPAYMENTFORMULAKEY.FKey = "Core.EVENTHANDLER";
						objAUTHORIZEPAYMENTFORMULAKEY.FKeyAsCommonID = "Core.EventHandler";
						objAUTHORIZEPAYMENTFORMULAKEY.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("AUTHORIZEPAYMENTFORMULAKEY", objAUTHORIZEPAYMENTFORMULAKEY);
						SchemaColumn objDESCRIPTION = new SchemaColumn();
						objDESCRIPTION.Name = "DESCRIPTION";
						objDESCRIPTION.CommonID = "Description";
						objDESCRIPTION.DataType = "V";
						objDESCRIPTION.ParentObject = (IComponentSchema)oTable;
						objDESCRIPTION.Length = (System.Int16)128;
						objDESCRIPTION.UseSearchOrder = (System.Int16)0;
						objDESCRIPTION.ShowSearchOrder = (System.Int16)0;
						objDESCRIPTION.DefaultValue = "";
						objDESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", objDESCRIPTION);
						SchemaColumn objEFFECTIVEDATE = new SchemaColumn();
						objEFFECTIVEDATE.Name = "EFFECTIVEDATE";
						objEFFECTIVEDATE.CommonID = "EffectDate";
						objEFFECTIVEDATE.DataType = "T";
						objEFFECTIVEDATE.ParentObject = (IComponentSchema)oTable;
						objEFFECTIVEDATE.Length = (System.Int16)0;
						objEFFECTIVEDATE.UseSearchOrder = (System.Int16)0;
						objEFFECTIVEDATE.ShowSearchOrder = (System.Int16)0;
						objEFFECTIVEDATE.DefaultValue = "";
						objEFFECTIVEDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFECTIVEDATE", objEFFECTIVEDATE);
						SchemaColumn objEXPIREDATE = new SchemaColumn();
						objEXPIREDATE.Name = "EXPIREDATE";
						objEXPIREDATE.CommonID = "ExpireDate";
						objEXPIREDATE.DataType = "T";
						objEXPIREDATE.ParentObject = (IComponentSchema)oTable;
						objEXPIREDATE.Length = (System.Int16)0;
						objEXPIREDATE.UseSearchOrder = (System.Int16)0;
						objEXPIREDATE.ShowSearchOrder = (System.Int16)0;
						objEXPIREDATE.DefaultValue = "";
						objEXPIREDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPIREDATE", objEXPIREDATE);
						SchemaColumn objHOSTADDR = new SchemaColumn();
						objHOSTADDR.Name = "HOSTADDR";
						objHOSTADDR.CommonID = "HostAddr";
						objHOSTADDR.DataType = "V";
						objHOSTADDR.ParentObject = (IComponentSchema)oTable;
						objHOSTADDR.Length = (System.Int16)100;
						objHOSTADDR.UseSearchOrder = (System.Int16)0;
						objHOSTADDR.ShowSearchOrder = (System.Int16)0;
						objHOSTADDR.DefaultValue = "";
						objHOSTADDR.HasCheckConstraint = false;
						oTable.Columns.Add("HOSTADDR", objHOSTADDR);
						SchemaColumn objHOSTPORT = new SchemaColumn();
						objHOSTPORT.Name = "HOSTPORT";
						objHOSTPORT.CommonID = "HostPort";
						objHOSTPORT.DataType = "I";
						objHOSTPORT.ParentObject = (IComponentSchema)oTable;
						objHOSTPORT.Length = (System.Int16)0;
						objHOSTPORT.UseSearchOrder = (System.Int16)0;
						objHOSTPORT.ShowSearchOrder = (System.Int16)0;
						objHOSTPORT.DefaultValue = "";
						objHOSTPORT.HasCheckConstraint = false;
						oTable.Columns.Add("HOSTPORT", objHOSTPORT);
						SchemaColumn objISCHECKING = new SchemaColumn();
						objISCHECKING.Name = "ISCHECKING";
						objISCHECKING.CommonID = "IsChecking";
						objISCHECKING.DataType = "V";
						objISCHECKING.ParentObject = (IComponentSchema)oTable;
						objISCHECKING.Length = (System.Int16)1;
						objISCHECKING.UseSearchOrder = (System.Int16)0;
						objISCHECKING.ShowSearchOrder = (System.Int16)0;
						objISCHECKING.DefaultValue = "N";
						objISCHECKING.HasCheckConstraint = true;
						oTable.Columns.Add("ISCHECKING", objISCHECKING);
						SchemaColumn objISCREDIT = new SchemaColumn();
						objISCREDIT.Name = "ISCREDIT";
						objISCREDIT.CommonID = "IsCredit";
						objISCREDIT.DataType = "V";
						objISCREDIT.ParentObject = (IComponentSchema)oTable;
						objISCREDIT.Length = (System.Int16)1;
						objISCREDIT.UseSearchOrder = (System.Int16)0;
						objISCREDIT.ShowSearchOrder = (System.Int16)0;
						objISCREDIT.DefaultValue = "N";
						objISCREDIT.HasCheckConstraint = true;
						oTable.Columns.Add("ISCREDIT", objISCREDIT);
						SchemaColumn objISDEBIT = new SchemaColumn();
						objISDEBIT.Name = "ISDEBIT";
						objISDEBIT.CommonID = "IsDebit";
						objISDEBIT.DataType = "V";
						objISDEBIT.ParentObject = (IComponentSchema)oTable;
						objISDEBIT.Length = (System.Int16)1;
						objISDEBIT.UseSearchOrder = (System.Int16)0;
						objISDEBIT.ShowSearchOrder = (System.Int16)0;
						objISDEBIT.DefaultValue = "N";
						objISDEBIT.HasCheckConstraint = true;
						oTable.Columns.Add("ISDEBIT", objISDEBIT);
						SchemaColumn objISECOMMERCE = new SchemaColumn();
						objISECOMMERCE.Name = "ISECOMMERCE";
						objISECOMMERCE.CommonID = "IsEcommerce";
						objISECOMMERCE.DataType = "V";
						objISECOMMERCE.ParentObject = (IComponentSchema)oTable;
						objISECOMMERCE.Length = (System.Int16)1;
						objISECOMMERCE.UseSearchOrder = (System.Int16)0;
						objISECOMMERCE.ShowSearchOrder = (System.Int16)0;
						objISECOMMERCE.DefaultValue = "N";
						objISECOMMERCE.HasCheckConstraint = true;
						oTable.Columns.Add("ISECOMMERCE", objISECOMMERCE);
						SchemaColumn objMODBY = new SchemaColumn();
						objMODBY.Name = "MODBY";
						objMODBY.CommonID = "LastModifiedBy";
						objMODBY.DataType = "V";
						objMODBY.ParentObject = (IComponentSchema)oTable;
						objMODBY.Length = (System.Int16)30;
						objMODBY.UseSearchOrder = (System.Int16)0;
						objMODBY.ShowSearchOrder = (System.Int16)0;
						objMODBY.DefaultValue = "";
						objMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", objMODBY);
						SchemaColumn objMODDTTM = new SchemaColumn();
						objMODDTTM.Name = "MODDTTM";
						objMODDTTM.CommonID = "LastModifiedDateTime";
						objMODDTTM.DataType = "T";
						objMODDTTM.ParentObject = (IComponentSchema)oTable;
						objMODDTTM.Length = (System.Int16)0;
						objMODDTTM.UseSearchOrder = (System.Int16)0;
						objMODDTTM.ShowSearchOrder = (System.Int16)0;
						objMODDTTM.DefaultValue = "";
						objMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", objMODDTTM);
						SchemaColumn objMERCHANTACCOUNTKEY = new SchemaColumn();
						objMERCHANTACCOUNTKEY.Name = "MERCHANTACCOUNTKEY";
						objMERCHANTACCOUNTKEY.CommonID = "MerchantAccountKey";
						objMERCHANTACCOUNTKEY.DataType = "I";
						objMERCHANTACCOUNTKEY.ParentObject = (IComponentSchema)oTable;
						objMERCHANTACCOUNTKEY.Length = (System.Int16)0;
						objMERCHANTACCOUNTKEY.UseSearchOrder = (System.Int16)0;
						objMERCHANTACCOUNTKEY.ShowSearchOrder = (System.Int16)0;
						objMERCHANTACCOUNTKEY.DefaultValue = "";
						objMERCHANTACCOUNTKEY.HasCheckConstraint = false;
						objMERCHANTACCOUNTKEY.Key = "PRIMARY";
						objMERCHANTACCOUNTKEY.RefTable = "ZEQ_MERCHANTACCOUNT";
						oTable.PrimaryKeyColl.Add("MERCHANTACCOUNTKEY");
						oTable.Columns.Add("MERCHANTACCOUNTKEY", objMERCHANTACCOUNTKEY);
						SchemaColumn objPAYMENTGATEWAYPROVIDER = new SchemaColumn();
						objPAYMENTGATEWAYPROVIDER.Name = "PAYMENTGATEWAYPROVIDER";
						objPAYMENTGATEWAYPROVIDER.CommonID = "PaymentGatewayProvider";
						objPAYMENTGATEWAYPROVIDER.DataType = "V";
						objPAYMENTGATEWAYPROVIDER.ParentObject = (IComponentSchema)oTable;
						objPAYMENTGATEWAYPROVIDER.Length = (System.Int16)50;
						objPAYMENTGATEWAYPROVIDER.UseSearchOrder = (System.Int16)0;
						objPAYMENTGATEWAYPROVIDER.ShowSearchOrder = (System.Int16)0;
						objPAYMENTGATEWAYPROVIDER.DefaultValue = "PayFlowPro";
						objPAYMENTGATEWAYPROVIDER.HasCheckConstraint = false;
						oTable.Columns.Add("PAYMENTGATEWAYPROVIDER", objPAYMENTGATEWAYPROVIDER);
						SchemaColumn objPAYMENTPROCESSING = new SchemaColumn();
						objPAYMENTPROCESSING.Name = "PAYMENTPROCESSING";
						objPAYMENTPROCESSING.CommonID = "PaymentProcessing";
						objPAYMENTPROCESSING.DataType = "I";
						objPAYMENTPROCESSING.ParentObject = (IComponentSchema)oTable;
						objPAYMENTPROCESSING.Length = (System.Int16)0;
						objPAYMENTPROCESSING.UseSearchOrder = (System.Int16)0;
						objPAYMENTPROCESSING.ShowSearchOrder = (System.Int16)0;
						objPAYMENTPROCESSING.DefaultValue = "1";
						objPAYMENTPROCESSING.HasCheckConstraint = false;
						objPAYMENTPROCESSING.FKey = "Cashiering.PAYMENTPROCESSING";
						objPAYMENTPROCESSING.FKeyAsCommonID = "Cashiering.PaymentProcessing";
						objPAYMENTPROCESSING.FKeyColName = "PAYMENTPROCESSINGKEY";
						oTable.Columns.Add("PAYMENTPROCESSING", objPAYMENTPROCESSING);
						SchemaColumn objREVERSEPAYMENTFORMULAKEY = new SchemaColumn();
						objREVERSEPAYMENTFORMULAKEY.Name = "REVERSEPAYMENTFORMULAKEY";
						objREVERSEPAYMENTFORMULAKEY.CommonID = "ReversePaymentFormula";
						objREVERSEPAYMENTFORMULAKEY.DataType = "I";
						objREVERSEPAYMENTFORMULAKEY.ParentObject = (IComponentSchema)oTable;
						objREVERSEPAYMENTFORMULAKEY.Length = (System.Int16)0;
						objREVERSEPAYMENTFORMULAKEY.UseSearchOrder = (System.Int16)0;
						objREVERSEPAYMENTFORMULAKEY.ShowSearchOrder = (System.Int16)0;
						objREVERSEPAYMENTFORMULAKEY.DefaultValue = "1";
						objREVERSEPAYMENTFORMULAKEY.HasCheckConstraint = false;
						objREVERSEPAYMENTFORMULAKEY.FKey = "Core.EVENTHANDLER";
						objREVERSEPAYMENTFORMULAKEY.FKeyAsCommonID = "Core.EventHandler";
						objREVERSEPAYMENTFORMULAKEY.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("REVERSEPAYMENTFORMULAKEY", objREVERSEPAYMENTFORMULAKEY);
						SchemaColumn objTIMEOUT = new SchemaColumn();
						objTIMEOUT.Name = "TIMEOUT";
						objTIMEOUT.CommonID = "TimeOut";
						objTIMEOUT.DataType = "I";
						objTIMEOUT.ParentObject = (IComponentSchema)oTable;
						objTIMEOUT.Length = (System.Int16)0;
						objTIMEOUT.UseSearchOrder = (System.Int16)0;
						objTIMEOUT.ShowSearchOrder = (System.Int16)0;
						objTIMEOUT.DefaultValue = "";
						objTIMEOUT.HasCheckConstraint = false;
						oTable.Columns.Add("TIMEOUT", objTIMEOUT);
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return res;
		}

		/// <summary>
		/// given a common id, the table name of the associated collection table is returned
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("MerchantAccountCustPropToMerchantAccount") == 0)
			{
				return "Cashiering.MerchantAccountCustProp";
			}
			else if (sFKCommonID.CompareTo("MerchantAccountPmtServerTransaction") == 0)
			{
				return "Cashiering.PaymentServerTransaction";
			}
			else if (sFKCommonID.CompareTo("RegisterTenderSetupMerchantAccount") == 0)
			{
				return "Cashiering.RegisterTenderSetup";
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}
		#endregion

		#region Constructors
	
		public MerchantAccountBase()
		{
			this.m_sTableName = "MERCHANTACCOUNT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"MERCHANTACCOUNTKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PAYMENTPROCESSING","PAYMENTPROCESSINGKEY","PAYMENTPROCESSING"));
			SetDefaultValues();
		}


		public MerchantAccountBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			this.m_sTableName = "MERCHANTACCOUNT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"MERCHANTACCOUNTKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PAYMENTPROCESSING","PAYMENTPROCESSINGKEY","PAYMENTPROCESSING"));
			SetDefaultValues();
		}

		#endregion

		/// <summary>
		///	SetDataValue assigns a value to the object property by object name as a string.
		/// <para>
		///		Example: MyComponent.SetDataValue("COLUMNNAME","MyValue");
		/// </para>
		/// </summary>
		/// <returns>Returns Success if succeeded and an error message if failed.</returns>
		public override Result SetDataValue(string name, object value )
		{
			Result res = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCOUNTID":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ACCOUNTID)
						{
							_merchantAccountBaseData.SetDirty("ACCOUNTID");
							_merchantAccountBaseData.ACCOUNTID = (string)value;
							InternalOnPropertyChanged("ACCOUNTID", _merchantAccountBaseData.ACCOUNTID);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ACCOUNTID");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ACCOUNTID");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ACCOUNTNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ACCOUNTNAME)
						{
							_merchantAccountBaseData.SetDirty("ACCOUNTNAME");
							_merchantAccountBaseData.ACCOUNTNAME = (string)value;
							InternalOnPropertyChanged("ACCOUNTNAME", _merchantAccountBaseData.ACCOUNTNAME);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ACCOUNTNAME");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ACCOUNTNAME");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ACCOUNTPASSWORD":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ACCOUNTPASSWORD)
						{
							_merchantAccountBaseData.SetDirty("ACCOUNTPASSWORD");
							_merchantAccountBaseData.ACCOUNTPASSWORD = (string)value;
							InternalOnPropertyChanged("ACCOUNTPASSWORD", _merchantAccountBaseData.ACCOUNTPASSWORD);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ACCOUNTPASSWORD");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ACCOUNTPASSWORD");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ACCOUNTUSERNAME":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ACCOUNTUSERNAME)
						{
							_merchantAccountBaseData.SetDirty("ACCOUNTUSERNAME");
							_merchantAccountBaseData.ACCOUNTUSERNAME = (string)value;
							InternalOnPropertyChanged("ACCOUNTUSERNAME", _merchantAccountBaseData.ACCOUNTUSERNAME);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ACCOUNTUSERNAME");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ACCOUNTUSERNAME");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ADDBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ADDBY)
						{
							_merchantAccountBaseData.SetDirty("ADDBY");
							_merchantAccountBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _merchantAccountBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ADDBY");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _merchantAccountBaseData.ADDDTTM)
						{
							_merchantAccountBaseData.SetDirty("ADDDTTM");
							_merchantAccountBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _merchantAccountBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "AUTHORIZEPAYMENTFORMULAKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is int)
					{
						if ((int)value != _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY)
						{
							_merchantAccountBaseData.SetDirty("AUTHORIZEPAYMENTFORMULAKEY");
							_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = (int)value;
							InternalOnPropertyChanged("AUTHORIZEPAYMENTFORMULAKEY", _merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("AUTHORIZEPAYMENTFORMULAKEY");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("AUTHORIZEPAYMENTFORMULAKEY");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPTION":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.DESCRIPTION)
						{
							_merchantAccountBaseData.SetDirty("DESCRIPTION");
							_merchantAccountBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _merchantAccountBaseData.DESCRIPTION);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "EFFECTIVEDATE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _merchantAccountBaseData.EFFECTIVEDATE)
						{
							_merchantAccountBaseData.SetDirty("EFFECTIVEDATE");
							_merchantAccountBaseData.EFFECTIVEDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFECTIVEDATE", _merchantAccountBaseData.EFFECTIVEDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("EFFECTIVEDATE");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("EFFECTIVEDATE");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "EXPIREDATE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _merchantAccountBaseData.EXPIREDATE)
						{
							_merchantAccountBaseData.SetDirty("EXPIREDATE");
							_merchantAccountBaseData.EXPIREDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPIREDATE", _merchantAccountBaseData.EXPIREDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("EXPIREDATE");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("EXPIREDATE");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "HOSTADDR":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.HOSTADDR)
						{
							_merchantAccountBaseData.SetDirty("HOSTADDR");
							_merchantAccountBaseData.HOSTADDR = (string)value;
							InternalOnPropertyChanged("HOSTADDR", _merchantAccountBaseData.HOSTADDR);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("HOSTADDR");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("HOSTADDR");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "HOSTPORT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is int)
					{
						if ((int)value != _merchantAccountBaseData.HOSTPORT)
						{
							_merchantAccountBaseData.SetDirty("HOSTPORT");
							_merchantAccountBaseData.HOSTPORT = (int)value;
							InternalOnPropertyChanged("HOSTPORT", _merchantAccountBaseData.HOSTPORT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("HOSTPORT");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("HOSTPORT");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "ISCHECKING":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ISCHECKING)
						{
							_merchantAccountBaseData.SetDirty("ISCHECKING");
							_merchantAccountBaseData.ISCHECKING = (string)value;
							InternalOnPropertyChanged("ISCHECKING", _merchantAccountBaseData.ISCHECKING);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ISCHECKING");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ISCHECKING");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ISCREDIT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ISCREDIT)
						{
							_merchantAccountBaseData.SetDirty("ISCREDIT");
							_merchantAccountBaseData.ISCREDIT = (string)value;
							InternalOnPropertyChanged("ISCREDIT", _merchantAccountBaseData.ISCREDIT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ISCREDIT");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ISCREDIT");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ISDEBIT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ISDEBIT)
						{
							_merchantAccountBaseData.SetDirty("ISDEBIT");
							_merchantAccountBaseData.ISDEBIT = (string)value;
							InternalOnPropertyChanged("ISDEBIT", _merchantAccountBaseData.ISDEBIT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ISDEBIT");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ISDEBIT");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ISECOMMERCE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.ISECOMMERCE)
						{
							_merchantAccountBaseData.SetDirty("ISECOMMERCE");
							_merchantAccountBaseData.ISECOMMERCE = (string)value;
							InternalOnPropertyChanged("ISECOMMERCE", _merchantAccountBaseData.ISECOMMERCE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("ISECOMMERCE");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("ISECOMMERCE");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "MERCHANTACCOUNTKEY":
				{
					if (value is int)
					{
						if ((int)value != _merchantAccountBaseData.MERCHANTACCOUNTKEY)
						{
							_merchantAccountBaseData.SetDirty("MERCHANTACCOUNTKEY");
							IsValid = false;
							IsLoaded = false;
							_merchantAccountBaseData.MERCHANTACCOUNTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _merchantAccountBaseData.MERCHANTACCOUNTKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("MERCHANTACCOUNTKEY");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("MERCHANTACCOUNTKEY");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.MODBY)
						{
							_merchantAccountBaseData.SetDirty("MODBY");
							_merchantAccountBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _merchantAccountBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("MODBY");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _merchantAccountBaseData.MODDTTM)
						{
							_merchantAccountBaseData.SetDirty("MODDTTM");
							_merchantAccountBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _merchantAccountBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("MODDTTM");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "PAYMENTGATEWAYPROVIDER":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string)
					{
						if ((string)value != _merchantAccountBaseData.PAYMENTGATEWAYPROVIDER)
						{
							_merchantAccountBaseData.SetDirty("PAYMENTGATEWAYPROVIDER");
							_merchantAccountBaseData.PAYMENTGATEWAYPROVIDER = (string)value;
							InternalOnPropertyChanged("PAYMENTGATEWAYPROVIDER", _merchantAccountBaseData.PAYMENTGATEWAYPROVIDER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("PAYMENTGATEWAYPROVIDER");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("PAYMENTGATEWAYPROVIDER");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "PAYMENTPROCESSING":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is int)
					{
						if ((int)value != _merchantAccountBaseData.PAYMENTPROCESSING)
						{
							_merchantAccountBaseData.SetDirty("PAYMENTPROCESSING");
							_merchantAccountBaseData.PAYMENTPROCESSING = (int)value;
							InternalOnPropertyChanged("PAYMENTPROCESSING", _merchantAccountBaseData.PAYMENTPROCESSING);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("PAYMENTPROCESSING");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("PAYMENTPROCESSING");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "REVERSEPAYMENTFORMULAKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is int)
					{
						if ((int)value != _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY)
						{
							_merchantAccountBaseData.SetDirty("REVERSEPAYMENTFORMULAKEY");
							_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = (int)value;
							InternalOnPropertyChanged("REVERSEPAYMENTFORMULAKEY", _merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("REVERSEPAYMENTFORMULAKEY");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("REVERSEPAYMENTFORMULAKEY");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "TIMEOUT":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is int)
					{
						if ((int)value != _merchantAccountBaseData.TIMEOUT)
						{
							_merchantAccountBaseData.SetDirty("TIMEOUT");
							_merchantAccountBaseData.TIMEOUT = (int)value;
							InternalOnPropertyChanged("TIMEOUT", _merchantAccountBaseData.TIMEOUT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_merchantAccountBaseData.SetNull("TIMEOUT");
						}
						else
						{
							_merchantAccountBaseData.SetNotNull("TIMEOUT");
						}
					}
					else
					{
						res = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}

			return res;
		}		

		/// <summary>
		/// SetDefaultValues is invoked when a new empty record is instantiated.  Since there will be no row in the database
		/// that is associated with the object, we need a way to fill the object up with meaningful values.
		/// <para>
		/// The fields populated are based on any default values that are set on the LOGICAL table entity, as opposed
		/// to any DEFAULT clauses that are set on the PHYSICAL database entities.  The generator should always put common
		/// defaults into this method.
		/// </para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_merchantAccountBaseData.ACCOUNTID = NullDefault.StringDefault;
			_merchantAccountBaseData.ACCOUNTNAME = NullDefault.StringDefault;
			_merchantAccountBaseData.ACCOUNTPASSWORD = NullDefault.StringDefault;
			_merchantAccountBaseData.ACCOUNTUSERNAME = NullDefault.StringDefault;
			_merchantAccountBaseData.ADDBY = NullDefault.StringDefault;
			_merchantAccountBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.AUTHORIZEPAYMENTFORMULAKEY = NullDefault.IntDefault;
			_merchantAccountBaseData.DESCRIPTION = NullDefault.StringDefault;
			_merchantAccountBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.HOSTADDR = NullDefault.StringDefault;
			_merchantAccountBaseData.HOSTPORT = NullDefault.IntDefault;
			_merchantAccountBaseData.ISCHECKING = "N";
			_merchantAccountBaseData.ISCREDIT = "N";
			_merchantAccountBaseData.ISDEBIT = "N";
			_merchantAccountBaseData.ISECOMMERCE = "N";
			_merchantAccountBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
			_merchantAccountBaseData.MODBY = NullDefault.StringDefault;
			_merchantAccountBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_merchantAccountBaseData.PAYMENTGATEWAYPROVIDER = "PayFlowPro";
			_merchantAccountBaseData.PAYMENTPROCESSING = NullDefault.IntDefault;
			_merchantAccountBaseData.REVERSEPAYMENTFORMULAKEY = NullDefault.IntDefault;
			_merchantAccountBaseData.TIMEOUT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
