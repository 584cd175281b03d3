using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Security;

using Welririx.Cashiering;
namespace Welririx.Cashiering
{
  [GeneratedCode("Northwind Civic Suite Rev 8.4.0.0", "8.4.0.0")]
  public class AuthorizationCollectionBase : ComponentCodeCollection, global::Welririx.Cashiering.IAuthorizationCollectionBase
  {
    private AuthorizationBase.AuthorizationBaseData _authorizationBaseData = new AuthorizationBase.AuthorizationBaseData();

    public AuthorizationCollectionBase() : base()
    {
      m_sTableName = "CASHIERINGAUTH";
      KeyColumns.Add(new DBRef(m_sTableName, AuthorizationBase.AuthorizationBaseData.CODE_DBNAME));
      SetDefaultValues();
    }

    public AuthorizationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
      m_sTableName = "CASHIERINGAUTH";
      KeyColumns.Add(new DBRef(m_sTableName, AuthorizationBase.AuthorizationBaseData.CODE_DBNAME));
      SetDefaultValues();
    }

    /// <summary>
    /// Gets the moniker of the instances that this collection creates.
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.Cashiering.Authorization";
      }
    }

    /// <summary>
    /// Gets/Sets the underlying 'Code' property.
    /// </summary>
    public virtual string Code
    {
      get
      {
        return _authorizationBaseData.CODE;
      }
      set
      {
        bool flag = false;
        bool propertyValueChanged = false;
        if (_authorizationBaseData.CODE != value)
        {
          _authorizationBaseData.SetDirty(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME);
          propertyValueChanged = true;
          IsValid = false;
          IsLoaded = false;
          flag = true;
        }
        if (IsEmptyValue(value))
        {
          _authorizationBaseData.SetNull(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME);
          _authorizationBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _authorizationBaseData.SetNotNull(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME);
          _authorizationBaseData.CODE = value;
        }
        if (flag)
        {
          NotifyParent();
        }
        if (propertyValueChanged)
        {
          InternalOnPropertyChanged(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME, _authorizationBaseData.CODE);
        }
      }
    }

    public override string SystemLicense { get { return "Cashiering"; } }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Serializable)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _authorizationBaseData;
      }
    }

    public override Object GetDataValue(string name)
    {
      Object returnValue = null;
      switch (name.ToUpper())
      {
          case AuthorizationBase.AuthorizationBaseData.CODE_DBNAME:
            returnValue = _authorizationBaseData.CODE;
            break;
          default:
            returnValue = base.GetDataValue(name);
            break;
      }
      return returnValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return AuthorizationBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return AuthorizationBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, Object value)
    {
      Result result = global::Welririx.Core.Result.Success;
      switch (name.ToUpper())
      {
        case AuthorizationBase.AuthorizationBaseData.CODE_DBNAME:
          if (value is string)
          {
                if ((string)value != _authorizationBaseData.CODE)
                {
                    _authorizationBaseData.SetDirty(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME);
                    IsValid = false;
                    IsLoaded = false;
                    _authorizationBaseData.CODE = (string)value;
                    NotifyParent();
                    InternalOnPropertyChanged(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME, _authorizationBaseData.CODE);
                }
                if (IsEmptyValue(value))
                {
                    _authorizationBaseData.SetNull(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME);
                }
                else
                {
                    _authorizationBaseData.SetNotNull(AuthorizationBase.AuthorizationBaseData.CODE_DBNAME);
                }
            }
            else
            {
                result = new Result((int)AuthorizationBase.AuthorizationBaseData.ResourceIds.ErrorInvalidFieldValue, ResultSeverity.Error,
                                        LoadLocalString("Component_ErrorInvalidValue", new string[] {
					    name,
					    "System.String",
					    Convert.ToString(value)
					}
                    ));
            }
            break;
        default:
            result = base.SetDataValue(name, value);
            break;
      }
      return result;
    }

    /// <summary>
    /// Initialize all the data values to default values
    /// </summary>
    public override void SetDefaultValues()
    {
      _authorizationBaseData.ADDBY = NullDefault.StringDefault;
      _authorizationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _authorizationBaseData.CODE = NullDefault.StringDefault;
      _authorizationBaseData.DESCRIPT = NullDefault.StringDefault;
      _authorizationBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _authorizationBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _authorizationBaseData.MODBY = NullDefault.StringDefault;
      _authorizationBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  }
}
