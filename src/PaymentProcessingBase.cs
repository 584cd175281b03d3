/*
 * Business component for one row of the PAYMENTPROCESSING table; it keeps the row's nine column
 * values in a nested data object and exposes them through typed properties and through name-based
 * GetDataValue and SetDataValue. Reads and writes of the non-key columns first ask CanAutoLoad and
 * may call LoadByKey, so a component with only its key set fills itself in on first access. Writes
 * mark the column dirty, record whether it is null, and raise a change notification only when the
 * stored value actually changed. Static members describe the table schema, built once and shared
 * by every instance, and name MerchantAccount as the one child collection. Validation requires
 * only a non-null NAME.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
  /// <summary>
  /// Abstract base for the payment-processing component; the table name, key column and data object
  /// are fixed here, and the component layers on top of the base Component's dirty, null, loading
  /// and notification handling.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
public abstract class PaymentProcessingBase : Welririx.Core.Business.Component, IPaymentProcessingBase
  {
    /// <summary>
    /// Schema for the PAYMENTPROCESSING table, shared by all instances; it stays null until the
    /// first GetSchemaTable call builds it.
    /// </summary>
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable ;

    /// <summary>
    /// Holds every column value for this row. The properties, GetDataValue, SetDataValue and
    /// UnderlyingDataStore all read and write this same instance.
    /// </summary>
    private PaymentProcessingBaseData _paymentProcessingBaseData = new PaymentProcessingBaseData() ;
    /// <summary>
    /// Sets the table name before registering the key column, because the DBRef is built from
    /// m_sTableName; SetDefaultValues then puts every column at its null default.
    /// </summary>
    public PaymentProcessingBase() : 
        base()
    {
      m_sTableName = "PAYMENTPROCESSING";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PAYMENTPROCESSINGKEY"));
      SetDefaultValues();
    }
    /// <summary>
    /// Deserialization path; it repeats the default constructor's table, key-column and
    /// default-value setup after the base has read the serialized state.
    /// </summary>
    public PaymentProcessingBase(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
      m_sTableName = "PAYMENTPROCESSING";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PAYMENTPROCESSINGKEY"));
      SetDefaultValues();
    }

    /// <summary>
    /// Description
    /// </summary>
    public virtual string Description
    {
      // The getter may trigger LoadByKey when CanAutoLoad allows it for this column, so reading a
      // property can cause a database load.
      get
      {
        if (CanAutoLoad("DESCRIPTION"))
          LoadByKey();
        return _paymentProcessingBaseData.DESCRIPTION;
      }
      // Setter sequence: optional auto-load, dirty check against the old value, null flag and
      // storage, then a notification only if the value differed.
      set
{
        if (CanAutoLoad("DESCRIPTION"))
          LoadByKey();
        bool oldNotify = false;
        // The comparison runs before normalisation. Assigning a different value marks the column
        // dirty even when the value is empty and gets replaced by the null default below.
        if (_paymentProcessingBaseData.DESCRIPTION != value)
        {
          _paymentProcessingBaseData.SetDirty("DESCRIPTION");
          oldNotify = true;
        }
        // An empty value is not stored as given; it is swapped for NullDefault.StringDefault and
        // the column is flagged null, so CheckAllRequired and the persistence layer see it as
        // missing.
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _paymentProcessingBaseData.SetNull("DESCRIPTION");
          _paymentProcessingBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault ;
        }
        else
        {
          _paymentProcessingBaseData.SetNotNull("DESCRIPTION");
          _paymentProcessingBaseData.DESCRIPTION = (string)value;
        }
        // The notification carries the stored value, which is the null default rather than the
        // caller's value when the input was empty.
        if (oldNotify)
          InternalOnPropertyChanged("DESCRIPTION", _paymentProcessingBaseData.DESCRIPTION);
      }
    }

    /// <summary>
    /// Effective Date.
    /// </summary>
    public virtual System.DateTime EffectiveDate
    {
      // Auto-loads like the other data properties; a date with no value comes back as
      // NullDefault.DateTimeDefault, which IsEffective treats as "no limit".
      get
      {
        if (CanAutoLoad("EFFECTIVEDATE"))
          LoadByKey();
        return _paymentProcessingBaseData.EFFECTIVEDATE;
      }
      set
{
        if (CanAutoLoad("EFFECTIVEDATE"))
          LoadByKey();
        bool oldNotify = false;
        if (_paymentProcessingBaseData.EFFECTIVEDATE != value)
        {
          _paymentProcessingBaseData.SetDirty("EFFECTIVEDATE");
          oldNotify = true;
        }
        // An empty date is stored as NullDefault.DateTimeDefault and flagged null, the sentinel
        // IsEffective compares against.
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _paymentProcessingBaseData.SetNull("EFFECTIVEDATE");
          _paymentProcessingBaseData.EFFECTIVEDATE = Welririx.Core.Business.NullDefault.DateTimeDefault ;
        }
        else
        {
          _paymentProcessingBaseData.SetNotNull("EFFECTIVEDATE");
          _paymentProcessingBaseData.EFFECTIVEDATE = value;
        }
        if (oldNotify)
          InternalOnPropertyChanged("EFFECTIVEDATE", _paymentProcessingBaseData.EFFECTIVEDATE);
      }
    }

    /// <summary>
    /// Expiration date.
    /// </summary>
    public virtual System.DateTime ExpireDate
    {
      // End of the effective window; IsEffective treats a value equal to
      // NullDefault.DateTimeDefault as having no expiry.
      get
      {
        if (CanAutoLoad("EXPIREDATE"))
          LoadByKey();
        return _paymentProcessingBaseData.EXPIREDATE;
      }
      // Same write sequence as EffectiveDate: dirty check, null handling with the DateTime
      // default, then notify only on change.
      set
{
        if (CanAutoLoad("EXPIREDATE"))
          LoadByKey();
        bool oldNotify = false;
        if (_paymentProcessingBaseData.EXPIREDATE != value)
        {
          _paymentProcessingBaseData.SetDirty("EXPIREDATE");
          oldNotify = true;
        }
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _paymentProcessingBaseData.SetNull("EXPIREDATE");
          _paymentProcessingBaseData.EXPIREDATE = Welririx.Core.Business.NullDefault.DateTimeDefault ;
        }
        else
        {
          _paymentProcessingBaseData.SetNotNull("EXPIREDATE");
          _paymentProcessingBaseData.EXPIREDATE = value;
        }
        if (oldNotify)
          InternalOnPropertyChanged("EXPIREDATE", _paymentProcessingBaseData.EXPIREDATE);
      }
    }

    /// <summary>
    /// This is a virtual collection class used to navigate the related
    /// collection. 
    /// Merchant Account To Payment Proccessing.
    /// </summary>
    public virtual IMerchantAccountCollection MerchantAccountToPayProc
    {
      // Fetches the child collection by type moniker and relation name. The collection's
      // PaymentProcessing value is set to this row's key only when the first entry of GetChild's
      // result carries code 30; with any other code it is returned as GetChild produced it.
      get
      {       
        IComponent loComp ;
        Result lrResult = GetChild("Welririx.Cashiering.MerchantAccountCollection", "MerchantAccountToPayProc", out loComp);
        if (lrResult[0].Code == 30L)
          ((IMerchantAccountCollectionBase)(IMerchantAccountCollection)loComp).PaymentProcessing = _paymentProcessingBaseData.PAYMENTPROCESSINGKEY;
        return (IMerchantAccountCollection) loComp ;
      }
    }

    /// <summary>
    /// Name
    /// </summary>
    public virtual string Name
    {
      // NAME is the one column CheckAllRequired insists on; the schema gives it a length of 16.
      get
      {
        if (CanAutoLoad("NAME"))
          LoadByKey();
        return _paymentProcessingBaseData.NAME;
      }
      set
{
        if (CanAutoLoad("NAME"))
          LoadByKey();
        bool oldNotify = false;
        if (_paymentProcessingBaseData.NAME != value)
        {
          _paymentProcessingBaseData.SetDirty("NAME");
          oldNotify = true;
        }
        // An empty name becomes NullDefault.StringDefault and is flagged null, which makes
        // CheckAllRequired report the Component_ErrorRequired failure on the next check.
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _paymentProcessingBaseData.SetNull("NAME");
          _paymentProcessingBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault ;
        }
        else
        {
          _paymentProcessingBaseData.SetNotNull("NAME");
          _paymentProcessingBaseData.NAME = (string)value;
        }
        if (oldNotify)
          InternalOnPropertyChanged("NAME", _paymentProcessingBaseData.NAME);
      }
    }

    /// <summary>
    /// Payment Processing key.
    /// </summary>
    public virtual int PaymentProcessingKey
    {
      // The key getter never auto-loads, because LoadByKey needs the key itself; it returns
      // whatever is in the data object, which is NullDefault.IntDefault on a new instance.
      get
      {
        return _paymentProcessingBaseData.PAYMENTPROCESSINGKEY;
      }
      set
{
        bool oldNotify = false;
        bool oldNotifyKey = false;
        // A changed key makes the current data belong to another row. For example, changing the
        // key from 3 to 5 marks it dirty, clears IsValid and IsLoaded, stores 5, calls
        // NotifyParent and raises the PAYMENTPROCESSINGKEY notification.
        if (_paymentProcessingBaseData.PAYMENTPROCESSINGKEY != value)
        {
          _paymentProcessingBaseData.SetDirty("PAYMENTPROCESSINGKEY");
          oldNotifyKey = true;
          base.IsValid = false;
          base.IsLoaded = false;

          oldNotify = true;
        }
        // An empty key is replaced by NullDefault.IntDefault and flagged null; unlike the other
        // setters, the parent is notified as well as property listeners.
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _paymentProcessingBaseData.SetNull("PAYMENTPROCESSINGKEY");
          _paymentProcessingBaseData.PAYMENTPROCESSINGKEY = Welririx.Core.Business.NullDefault.IntDefault ;
        }
        else
        {
          _paymentProcessingBaseData.SetNotNull("PAYMENTPROCESSINGKEY");
          _paymentProcessingBaseData.PAYMENTPROCESSINGKEY = (int)value;
        }
        if (oldNotify)
          NotifyParent();
        if (oldNotifyKey)
          InternalOnPropertyChanged("PAYMENTPROCESSINGKEY", _paymentProcessingBaseData.PAYMENTPROCESSINGKEY);
      }
    }

    /// <summary>
    /// Decides by calendar date only, ignoring the time of day. An expiry before today makes the
    /// row ineffective. Otherwise a set effective date must be today or earlier. With neither date
    /// set, the row is effective.
    /// </summary>
    public override bool IsEffective
    {
      get
      {
        // The expiry test runs first, so an expired row is ineffective whatever its effective date
        // is. With an expiry of yesterday this returns false; with an expiry of today it falls
        // through, because today's date is not less than today's.
        if (ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
          return false;
        // Example: an effective date of tomorrow returns false; today or earlier returns true. A
        // default effective date skips this test and the row counts as effective.
        if (EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
          return EffectiveDate.Date <= DateTime.Now.Date;
        return true;
      }
    }

    /// <summary>
    /// Returns the plain string "Cashiering"; the empty-string concatenations add nothing to it.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "" + "Cashiering" + "";
      }
    }

    /// <summary>
    /// Hands out the live data object itself, not a snapshot, so changes made through it skip the
    /// dirty tracking and notifications in the setters. ClientVisibility is set to Both.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Both)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return (Welririx.Core.Business.IComponentData)_paymentProcessingBaseData;
      }
    }

    /// <summary>
    /// Starts from the base class's required-field result and appends one failure, with code
    /// 326381890124186, when NAME is flagged null. The message is built from the
    /// Component_ErrorRequired resource, filled with the column and table labels.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result lrResult = Result.Success;
      Result lrChildResult = Result.Success;
      lrResult = base.CheckAllRequired();
      // Checks the null flag, not the string content. An empty name passed to the Name setter is
      // flagged null, and so is an empty value given to SetDataValue, so both fail here.
      if (IsNull("NAME"))
        lrResult = lrResult.Add(new Result(326381890124186L, ResultSeverity.Failure, LoadLocalString("Component_ErrorRequired", new[] {"Name", "PaymentProcessing"})));
      return lrResult;
    }

    /// <summary>
    /// Adds no checks of its own; the result is exactly what the base class reports.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result lrResult = Result.Success;
      Result lrChildResult = Result.Success;

      lrResult = base.CheckChildrenInDatabase();

      return lrResult;
    }

    /// <summary>
    /// Looks up a column by name without regard to case, because the switch runs on name.ToUpper().
    /// A null name throws. The audit columns ADDBY, ADDDTTM, MODBY and MODDTTM can be read only
    /// here, since they have no typed property.
    /// </summary>
    public override object GetDataValue(string name)
    {
      object toReturn = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.ADDBY;
          break;
        }
        case "ADDDTTM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.ADDDTTM;
          break;
        }
        case "DESCRIPTION":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.DESCRIPTION;
          break;
        }
        case "EFFECTIVEDATE":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.EFFECTIVEDATE;
          break;
        }
        case "EXPIREDATE":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.EXPIREDATE;
          break;
        }
        case "MODBY":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.MODBY;
          break;
        }
        case "MODDTTM":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.MODDTTM;
          break;
        }
        case "NAME":
        {
          if (CanAutoLoad(name))
            LoadByKey();
          toReturn = _paymentProcessingBaseData.NAME;
          break;
        }
        // The key is returned without an auto-load check, matching the PaymentProcessingKey
        // getter.
        case "PAYMENTPROCESSINGKEY":
        {
          toReturn = _paymentProcessingBaseData.PAYMENTPROCESSINGKEY;
          break;
        }
        // Any name that is not one of the nine columns goes to the base class, so inherited values
        // resolve through the same call.
        default:
        {
          toReturn = base.GetDataValue(name);
          break;
        }
      }
      return toReturn;
    }

    /// <summary>
    /// Reports success and leaves the relation pool unchanged, so this table contributes no
    /// foreign-key relations.
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    { 
      Result lrResult = Result.Success;
      return lrResult;
    }

    /// <summary>
    /// Builds the shared schema on the first call and returns the same SchemaTable object on every
    /// later call. The outer null check skips the lock once the table exists. The inner check under
    /// the lock keeps two threads that both saw null from building it twice.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result lrResult = Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          // The table is published to m_SchemaTable only after every column and the primary key
          // have been added, so the outer check never hands back a half-built table.
          if (m_SchemaTable == null)
        {
              oTable = new SchemaTable();
              oTable.Name = "PAYMENTPROCESSING";
              oTable.Owner = "" + "Cashiering" + "";
              oTable.CommonID = "PaymentProcessing";
              oTable.ProductFamily = "Cashiering";
              // The flags and identifiers set here come from the shared schema model; this code
              // only assigns them and reads none of them.
              oTable.HasNullRec = true;
              oTable.Moniker = "Welririx.Cashiering.PaymentProcessing";
              oTable.TableType = Welririx.Core.Data.TableType.PersistentTable;
              Welririx.Core.Data.SchemaColumn loColumn;

							// ADDBY
							loColumn = new SchemaColumn();
              loColumn.Name = "ADDBY";
              loColumn.CommonID = "AddedBy";
              loColumn.DataType = "" + "V" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 30;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("ADDBY", loColumn) ;

							// ADDDTTM
							loColumn = new SchemaColumn();
              loColumn.Name = "ADDDTTM";
              loColumn.CommonID = "AddedDateTime";
              loColumn.DataType = "" + "T" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 0;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              // Unlike the other columns, ADDDTTM's default is a database expression, GETDATE(),
              // rather than an empty literal.
              loColumn.DefaultValue = "" + "GETDATE()" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("ADDDTTM", loColumn) ;

							// DESCRIPTION
							loColumn = new SchemaColumn();
              loColumn.Name = "DESCRIPTION";
              loColumn.CommonID = "Description";
              loColumn.DataType = "" + "V" + "";
              loColumn.ParentObject = oTable;
              // Column lengths are kept only in the schema; neither the Description setter nor
              // SetDataValue checks a string against them.
              loColumn.Length = 126;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("DESCRIPTION", loColumn) ;

							// EFFECTIVEDATE
							loColumn = new SchemaColumn();
              loColumn.Name = "EFFECTIVEDATE";
              loColumn.CommonID = "EffectiveDate";
              loColumn.DataType = "" + "T" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 0;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("EFFECTIVEDATE", loColumn) ;

							// EXPIREDATE
							loColumn = new SchemaColumn();
              loColumn.Name = "EXPIREDATE";
              loColumn.CommonID = "ExpireDate";
              loColumn.DataType = "" + "T" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 0;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("EXPIREDATE", loColumn) ;

							// MODBY
							loColumn = new SchemaColumn();
              loColumn.Name = "MODBY";
              loColumn.CommonID = "LastModifiedBy";
              loColumn.DataType = "" + "V" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 30;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("MODBY", loColumn) ;

							// MODDTTM
							loColumn = new SchemaColumn();
              loColumn.Name = "MODDTTM";
              loColumn.CommonID = "LastModifiedDateTime";
              loColumn.DataType = "" + "T" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 0;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("MODDTTM", loColumn) ;

							// NAME
							loColumn = new SchemaColumn();
              loColumn.Name = "NAME";
              loColumn.CommonID = "Name";
              loColumn.DataType = "" + "V" + "";
              loColumn.ParentObject = oTable;
              // NAME is the shortest text column at 16, against 126 for DESCRIPTION and 30 for the
              // audit user columns.
              loColumn.Length = 16;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              oTable.Columns.Add("NAME", loColumn) ;

							// PAYMENTPROCESSINGKEY
							loColumn = new SchemaColumn();
              loColumn.Name = "PAYMENTPROCESSINGKEY";
              loColumn.CommonID = "PaymentProcessingKey";
              loColumn.DataType = "" + "I" + "";
              loColumn.ParentObject = oTable;
              loColumn.Length = 0;
              loColumn.UseSearchOrder = Convert.ToInt16(0) ;
              loColumn.ShowSearchOrder = Convert.ToInt16(0) ;
              loColumn.DefaultValue = "" + "" + "";
              loColumn.HasCheckConstraint = false;
              loColumn.Key = "PRIMARY";
              loColumn.RefTable = "ZEQ_PAYMENTPROCESSING";
              oTable.PrimaryKeyColl.Add("PAYMENTPROCESSINGKEY") ;
              oTable.Columns.Add("PAYMENTPROCESSINGKEY", loColumn) ;
              m_SchemaTable = oTable;
            }
          }
      }
      // This assignment covers all three paths: the thread that built the table, a thread that
      // found it built inside the lock, and the fast path that never locked. It also satisfies the
      // out parameter on every path.
      oTable = m_SchemaTable;
      return lrResult;
    }
    /// <summary>
    /// Lock object for the one-time schema build; it is static because the schema it guards is
    /// static.
    /// </summary>
    private static object m_SchemaTableSync = new object();
    /// <summary>
    /// Maps a child relation name to the table behind it. Only "MerchantAccountToPayProc" is known
    /// and gives "Cashiering.MerchantAccount"; any other name returns null, and a null argument
    /// throws because CompareTo is called on it.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if (sFKCommonID.CompareTo("MerchantAccountToPayProc") == 0)
        return "Cashiering.MerchantAccount";
      return null;
    }

    /// <summary>
    /// Instance access to the schema. It starts from the static table and, only if that succeeds,
    /// passes it by reference to AppendParentClassColumnsToSchema; a failed lookup returns its
    /// result with oTable null.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result lrResult = Result.Success;
      oTable = null;
      lrResult = GetSchemaTable(out oTable);
      if (lrResult.IsSuccess)
        lrResult = AppendParentClassColumnsToSchema(ref oTable);
      return lrResult;
    }

    /// <summary>
    /// Use this method to populate this object with data.
    /// This method is virtual so that it can be overridden if needed.
    /// </summary>
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      // Name-based writer whose name matching ignores case. Each column case accepts only its
      // exact CLR type. On a match it follows the setters' dirty and notify pattern, but it keeps
      // the caller's value instead of substituting a null default. On a type mismatch it returns
      // failure 28011 and changes nothing.
      Welririx.Core.Result loResult = Welririx.Core.Result.Success;
      switch (name.ToUpper())
        {
        case "ADDBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            // A null value fails the `is string` test, so null lands in the failure branch rather
            // than clearing the column; Convert.ToString(null) gives an empty string in the
            // message.
            if (value is string)
            {
              // The value is stored only when it differs; a value equal to the current one is
              // neither marked dirty nor announced.
              if ((string)value != _paymentProcessingBaseData.ADDBY)
              {
                _paymentProcessingBaseData.SetDirty("ADDBY");
        _paymentProcessingBaseData.ADDBY = (string)value;
                InternalOnPropertyChanged("ADDBY", _paymentProcessingBaseData.ADDBY);
              }
             // The null flag is updated on every accepted write, including one that repeats the
             // current value. An empty value stays stored as given but is flagged null.
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("ADDBY");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("ADDBY");
        }
            }
            else
            {
              // The failure result uses the Component_ErrorInvalidValue resource, filled with the
              // column name, the expected type name and the rejected value as text.
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
            }
            break;
          }
        case "ADDDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _paymentProcessingBaseData.ADDDTTM)
              {
                _paymentProcessingBaseData.SetDirty("ADDDTTM");
        _paymentProcessingBaseData.ADDDTTM = (System.DateTime)value;
                InternalOnPropertyChanged("ADDDTTM", _paymentProcessingBaseData.ADDDTTM);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("ADDDTTM");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("ADDDTTM");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
          }
        case "DESCRIPTION":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is string)
            {
              if ((string)value != _paymentProcessingBaseData.DESCRIPTION)
              {
                _paymentProcessingBaseData.SetDirty("DESCRIPTION");
        _paymentProcessingBaseData.DESCRIPTION = (string)value;
                InternalOnPropertyChanged("DESCRIPTION", _paymentProcessingBaseData.DESCRIPTION);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("DESCRIPTION");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("DESCRIPTION");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
            }
            break;
          }
        case "EFFECTIVEDATE":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _paymentProcessingBaseData.EFFECTIVEDATE)
              {
                _paymentProcessingBaseData.SetDirty("EFFECTIVEDATE");
        _paymentProcessingBaseData.EFFECTIVEDATE = (System.DateTime)value;
                InternalOnPropertyChanged("EFFECTIVEDATE", _paymentProcessingBaseData.EFFECTIVEDATE);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("EFFECTIVEDATE");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("EFFECTIVEDATE");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
          }
        case "EXPIREDATE":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _paymentProcessingBaseData.EXPIREDATE)
              {
                _paymentProcessingBaseData.SetDirty("EXPIREDATE");
        _paymentProcessingBaseData.EXPIREDATE = (System.DateTime)value;
                InternalOnPropertyChanged("EXPIREDATE", _paymentProcessingBaseData.EXPIREDATE);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("EXPIREDATE");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("EXPIREDATE");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
          }
        case "MODBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is string)
            {
              if ((string)value != _paymentProcessingBaseData.MODBY)
              {
                _paymentProcessingBaseData.SetDirty("MODBY");
        _paymentProcessingBaseData.MODBY = (string)value;
                InternalOnPropertyChanged("MODBY", _paymentProcessingBaseData.MODBY);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("MODBY");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("MODBY");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
            }
            break;
          }
        case "MODDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _paymentProcessingBaseData.MODDTTM)
              {
                _paymentProcessingBaseData.SetDirty("MODDTTM");
        _paymentProcessingBaseData.MODDTTM = (System.DateTime)value;
                InternalOnPropertyChanged("MODDTTM", _paymentProcessingBaseData.MODDTTM);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("MODDTTM");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("MODDTTM");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
          }
        case "NAME":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            if (value is string)
            {
              if ((string)value != _paymentProcessingBaseData.NAME)
              {
                _paymentProcessingBaseData.SetDirty("NAME");
        _paymentProcessingBaseData.NAME = (string)value;
                InternalOnPropertyChanged("NAME", _paymentProcessingBaseData.NAME);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("NAME");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("NAME");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
            }
            break;
          }
        // The key case skips auto-loading, like the key getter. A changed key clears IsValid and
        // IsLoaded before the new value is stored, then notifies the parent and property
        // listeners, as the PaymentProcessingKey setter does.
        case "PAYMENTPROCESSINGKEY":
          {
            // Only a boxed int is accepted. A long or a numeric string, such as "5", is rejected
            // with failure 28011 rather than converted.
            if (value is int)
            {
              if ((int)value != _paymentProcessingBaseData.PAYMENTPROCESSINGKEY)
              {
                _paymentProcessingBaseData.SetDirty("PAYMENTPROCESSINGKEY");
                base.IsValid = false;
                base.IsLoaded = false;
                _paymentProcessingBaseData.PAYMENTPROCESSINGKEY = (int)value;
                NotifyParent();
                InternalOnPropertyChanged("PAYMENTPROCESSINGKEY", _paymentProcessingBaseData.PAYMENTPROCESSINGKEY);
              }
             if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _paymentProcessingBaseData.SetNull("PAYMENTPROCESSINGKEY");
        }
             else  
        {
                _paymentProcessingBaseData.SetNotNull("PAYMENTPROCESSINGKEY");
        }
            }
            else
            {
              loResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Failure,  LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.Int32", Convert.ToString(value)}));
            }
            break;
          }
        // Unknown names are handed to the base class, which decides the outcome for them.
        default:
          {
            loResult = base.SetDataValue(name, value);
            break;
          }
        }

      return loResult;
    }
    /// <summary>
    /// Resets all nine columns to their type's null default before the base class resets its own
    /// state; the constructors call it after the key column is registered.
    /// </summary>
    public override void SetDefaultValues()
    {
      _paymentProcessingBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault ;
      _paymentProcessingBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault ;
      _paymentProcessingBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault ;
      _paymentProcessingBaseData.EFFECTIVEDATE = Welririx.Core.Business.NullDefault.DateTimeDefault ;
      _paymentProcessingBaseData.EXPIREDATE = Welririx.Core.Business.NullDefault.DateTimeDefault ;
      _paymentProcessingBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault ;
      _paymentProcessingBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault ;
      _paymentProcessingBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault ;
      _paymentProcessingBaseData.PAYMENTPROCESSINGKEY = Welririx.Core.Business.NullDefault.IntDefault ;
      base.SetDefaultValues();
    }

    /// <summary>
    /// Column storage for one PAYMENTPROCESSING row, with the nine public fields in the order that
    /// GetColumnIndex numbers them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class PaymentProcessingBaseData : Welririx.Core.Business.ComponentData<PaymentProcessingBaseData>
    {
      /// <summary>
      /// The 9 passed to the base matches the nine fields and the index range 0 to 8 used by
      /// GetColumnIndex.
      /// </summary>
      public PaymentProcessingBaseData() : 
          base(9)
      {
      }
      /// <summary>
      /// Fields are public and untyped as to nullness: a missing value is held as a NullDefault
      /// value, and the null state is tracked separately through SetNull and SetNotNull.
      /// </summary>
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public string DESCRIPTION;
      public System.DateTime EFFECTIVEDATE;
      public System.DateTime EXPIREDATE;
      public string MODBY;
      public System.DateTime MODDTTM;
      public string NAME;
      public int PAYMENTPROCESSINGKEY;

      /// <summary>
      /// Maps a column name to its position without regard to case. For example, "name" becomes
      /// "NAME" and gives 7. Any unknown name gives -1.
      /// </summary>
      public override int GetColumnIndex(string name)
      {
        int liIndex = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            liIndex = 0;
            break;
          case "ADDDTTM":
            liIndex = 1;
            break;
          case "DESCRIPTION":
            liIndex = 2;
            break;
          case "EFFECTIVEDATE":
            liIndex = 3;
            break;
          case "EXPIREDATE":
            liIndex = 4;
            break;
          case "MODBY":
            liIndex = 5;
            break;
          case "MODDTTM":
            liIndex = 6;
            break;
          case "NAME":
            liIndex = 7;
            break;
          case "PAYMENTPROCESSINGKEY":
            liIndex = 8;
            break;
        }
        return liIndex;
      }

      /// <summary>
      /// Copies all nine fields from one data object to another; each assignment copies the value
      /// or reference held in the field.
      /// </summary>
      protected override void Copy(PaymentProcessingBaseData from, PaymentProcessingBaseData to)
      {
         to.ADDBY = from.ADDBY;
         to.ADDDTTM = from.ADDDTTM;
         to.DESCRIPTION = from.DESCRIPTION;
         to.EFFECTIVEDATE = from.EFFECTIVEDATE;
         to.EXPIREDATE = from.EXPIREDATE;
         to.MODBY = from.MODBY;
         to.MODDTTM = from.MODDTTM;
         to.NAME = from.NAME;
         to.PAYMENTPROCESSINGKEY = from.PAYMENTPROCESSINGKEY;
      }
    }
    }
}
