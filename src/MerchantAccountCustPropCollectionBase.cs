//------------------------------------------------------------------------------
//
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//
//------------------------------------------------------------------------------

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.Cashiering
{
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class MerchantAccountCustPropCollectionBase : ComponentCollection, IMerchantAccountCustPropCollectionBase

    {
        #region Data
        private MerchantAccountCustPropBase.MerchantAccountCustPropBaseData _merchantAccountCustPropBaseData = new MerchantAccountCustPropBase.MerchantAccountCustPropBaseData();
        #endregion

        #region Constructors
        public MerchantAccountCustPropCollectionBase() : base()
        {
            m_sTableName = "MERCHANTACCOUNTCUSTPROP";
            KeyColumns.Add(new DBRef(m_sTableName, "MERCHANTACCOUNTCUSTPROPKEY"));
            ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNT", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT"));
            SetDefaultValues();
        }

        public MerchantAccountCustPropCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "MERCHANTACCOUNTCUSTPROP";
            KeyColumns.Add(new DBRef(m_sTableName, "MERCHANTACCOUNTCUSTPROPKEY"));
            ParentLinkages.Add(new DBParentLinkage("MERCHANTACCOUNT", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT"));
            SetDefaultValues();
        }
        #endregion

        #region Properties

        protected override string ChildMoniker
        {
            get
            {
                return ("Welririx.Cashiering.MerchantAccountCustProp");
            }
        }


        #region MerchantAccount
        public virtual int MerchantAccount
        {
            get
            {
                if (CanAutoLoad("MERCHANTACCOUNT"))
                {
                    LoadByKey();
                }
                return _merchantAccountCustPropBaseData.MERCHANTACCOUNT;
            }
            set
            {
                if (CanAutoLoad("MERCHANTACCOUNT"))
                {
                    LoadByKey();
                }
                bool hasChanged = false;

                if (_merchantAccountCustPropBaseData.MERCHANTACCOUNT != value)
                {
                    _merchantAccountCustPropBaseData.SetDirty("MERCHANTACCOUNT");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _merchantAccountCustPropBaseData.SetNull("MERCHANTACCOUNT");
                    _merchantAccountCustPropBaseData.MERCHANTACCOUNT = NullDefault.IntDefault;
                }
                else
                {
                    _merchantAccountCustPropBaseData.SetNotNull("MERCHANTACCOUNT");
                    _merchantAccountCustPropBaseData.MERCHANTACCOUNT = value;
                }

                if (hasChanged)
                   InternalOnPropertyChanged("MERCHANTACCOUNT", _merchantAccountCustPropBaseData.MERCHANTACCOUNT);
            }
        }
        #endregion

        #region MerchantAccountCustPropKey
        public virtual int MerchantAccountCustPropKey
        {
            get
            {
                return _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY;
            }
            set
            {
                bool hasChanged = false;
                bool hasPropertyChanged = false;

                if (_merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY != value)
                {
                    _merchantAccountCustPropBaseData.SetDirty("MERCHANTACCOUNTCUSTPROPKEY");
                    hasPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _merchantAccountCustPropBaseData.SetNull("MERCHANTACCOUNTCUSTPROPKEY");
                    _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _merchantAccountCustPropBaseData.SetNotNull("MERCHANTACCOUNTCUSTPROPKEY");
                    _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY = value;
                }

                if (hasChanged)
                   NotifyParent();
                
                if(hasPropertyChanged)
                   InternalOnPropertyChanged("MERCHANTACCOUNTCUSTPROPKEY", _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY);
            }
        }
        #endregion

        #region SystemLicense
        public override string SystemLicense
        {
            get 
			{
	        	return "Cashiering";
			}
        }
        #endregion

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
        public override IComponentData UnderlyingDataStore
		{
		   get { return _merchantAccountCustPropBaseData; }
		}
        #endregion

        #region Methods
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "MERCHANTACCOUNT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _merchantAccountCustPropBaseData.MERCHANTACCOUNT;
                    break;

                case "MERCHANTACCOUNTCUSTPROPKEY":
                    oValue = _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return MerchantAccountCustPropBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return MerchantAccountCustPropBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "MERCHANTACCOUNT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _merchantAccountCustPropBaseData.MERCHANTACCOUNT)
                        {
                            _merchantAccountCustPropBaseData.SetDirty("MERCHANTACCOUNT");
                            _merchantAccountCustPropBaseData.MERCHANTACCOUNT = (int)value;
                            InternalOnPropertyChanged("MERCHANTACCOUNT", _merchantAccountCustPropBaseData.MERCHANTACCOUNT);
                        }

                        if (IsEmptyValue(value))
                        {
                            _merchantAccountCustPropBaseData.SetNull("MERCHANTACCOUNT");
                        }
                        else
                        {
                            _merchantAccountCustPropBaseData.SetNotNull("MERCHANTACCOUNT");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "MERCHANTACCOUNTCUSTPROPKEY":
                    if (value is int)
                    {
                        if ((int)value != _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY)
                        {
                            _merchantAccountCustPropBaseData.SetDirty("MERCHANTACCOUNTCUSTPROPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("MERCHANTACCOUNTCUSTPROPKEY", _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _merchantAccountCustPropBaseData.SetNull("MERCHANTACCOUNTCUSTPROPKEY");
                        }
                        else
                        {
                            _merchantAccountCustPropBaseData.SetNotNull("MERCHANTACCOUNTCUSTPROPKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            _merchantAccountCustPropBaseData.ADDBY = NullDefault.StringDefault;
            _merchantAccountCustPropBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _merchantAccountCustPropBaseData.MERCHANTACCOUNT = NullDefault.IntDefault;
            _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY = NullDefault.IntDefault;
            _merchantAccountCustPropBaseData.MODBY = NullDefault.StringDefault;
            _merchantAccountCustPropBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _merchantAccountCustPropBaseData.NAME = NullDefault.StringDefault;
            _merchantAccountCustPropBaseData.VALUE = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
        #endregion
    }
}
