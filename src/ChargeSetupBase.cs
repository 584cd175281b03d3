using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Cashiering
{
    #region Business Component
    #region ChargeSetupBase Class

    /// <summary>
    /// Provides an abstract base class for <see cref="ChargeSetup"/>.
    /// </summary>
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ChargeSetupBase : Component, IChargeSetupBase
    {
        #region Private Type

        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ChargeSetupBaseData : ComponentData<ChargeSetupBaseData>
        {
            public int                ACCESSID;                       // AccessID
            public string             ADDBY;                          // AddedBy
            public DateTime           ADDDTTM;                        // AddedDateTime
            public int                BGTNO;                          // BudgetNumber
            public string             CHARGEGROUP;                    // ChargeGroup
            public string             CHARGETYPE;                     // ChargeType
            public decimal            CHGAMT;                         // Amount
            public string             CHGDESC;                        // Description
            public string             COMMENTS;                       // Comments
            public string             COMMENTS_SEARCH;
            public int                CONVERSIONFORMULAKEY;           // ConversionFormula
            public string             DISPLAYEXTERNAL;                // IsDisplayExternal
            public int                DISPLAYPAGE;                    // DisplayDetail
            public DateTime           EFFDATE;                        // EffectiveDate
            public string             ESCROWDEP;                      // IsEscrowDeposit
            public DateTime           EXPDATE;                        // ExpireDate
            public string             IDTITLE;                        // TitleText
            public string             ISCONTACTREQUIRED;              // IsContactRequired
            public string             MENUIMAGE;                      // MenuImage
            public string             MODBY;                          // LastModifiedBy
            public DateTime           MODDTTM;                        // LastModifiedDateTime
            public string             OVERALLOWED;                    // IsOverpaymentAllowed
            public int                PAYMENTFORMULA;                 // PaymentFormula
            public string             QTYFLAG;                        // IsSoldByQuantity
            public int                REVERSALFORMULA;                // ReversalFormula
            public int                SEARCHPAGE;                     // SearchDetail
            public string             TAXFLAG;                        // IsTaxable
            public double             TAXRATE;                        // NonStandardTaxRate
            public short              TENDERALLOWED;                  // TenderAllowed
            public string             UNDERALLOWED;                   // IsUnderPaymentAllowed

            public ChargeSetupBaseData() : base(30)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
                    case "ACCESSID":                    columnIndex = 0; break;
                    case "ADDBY":                       columnIndex = 1; break;
                    case "ADDDTTM":                     columnIndex = 2; break;
                    case "BGTNO":                       columnIndex = 3; break;
                    case "CHARGEGROUP":                 columnIndex = 4; break;
                    case "CHARGETYPE":                  columnIndex = 5; break;
                    case "CHGAMT":                      columnIndex = 6; break;
                    case "CHGDESC":                     columnIndex = 7; break;
                    case "COMMENTS":                    columnIndex = 8; break;
                    case "COMMENTS_SEARCH":             columnIndex = 9; break;
                    case "CONVERSIONFORMULAKEY":        columnIndex = 10; break;
                    case "DISPLAYEXTERNAL":             columnIndex = 11; break;
                    case "DISPLAYPAGE":                 columnIndex = 12; break;
                    case "EFFDATE":                     columnIndex = 13; break;
                    case "ESCROWDEP":                   columnIndex = 14; break;
                    case "EXPDATE":                     columnIndex = 15; break;
                    case "IDTITLE":                     columnIndex = 16; break;
                    case "ISCONTACTREQUIRED":           columnIndex = 17; break;
                    case "MENUIMAGE":                   columnIndex = 18; break;
                    case "MODBY":                       columnIndex = 19; break;
                    case "MODDTTM":                     columnIndex = 20; break;
                    case "OVERALLOWED":                 columnIndex = 21; break;
                    case "PAYMENTFORMULA":              columnIndex = 22; break;
                    case "QTYFLAG":                     columnIndex = 23; break;
                    case "REVERSALFORMULA":             columnIndex = 24; break;
                    case "SEARCHPAGE":                  columnIndex = 25; break;
                    case "TAXFLAG":                     columnIndex = 26; break;
                    case "TAXRATE":                     columnIndex = 27; break;
                    case "TENDERALLOWED":               columnIndex = 28; break;
                    case "UNDERALLOWED":                columnIndex = 29; break;
                }
                return columnIndex;
            }

            protected override void Copy(ChargeSetupBaseData from, ChargeSetupBaseData to)
            {
                to.ACCESSID = from.ACCESSID;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BGTNO = from.BGTNO;
                to.CHARGEGROUP = from.CHARGEGROUP;
                to.CHARGETYPE = from.CHARGETYPE;
                to.CHGAMT = from.CHGAMT;
                to.CHGDESC = from.CHGDESC;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CONVERSIONFORMULAKEY = from.CONVERSIONFORMULAKEY;
                to.DISPLAYEXTERNAL = from.DISPLAYEXTERNAL;
                to.DISPLAYPAGE = from.DISPLAYPAGE;
                to.EFFDATE = from.EFFDATE;
                to.ESCROWDEP = from.ESCROWDEP;
                to.EXPDATE = from.EXPDATE;
                to.IDTITLE = from.IDTITLE;
                to.ISCONTACTREQUIRED = from.ISCONTACTREQUIRED;
                to.MENUIMAGE = from.MENUIMAGE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OVERALLOWED = from.OVERALLOWED;
                to.PAYMENTFORMULA = from.PAYMENTFORMULA;
                to.QTYFLAG = from.QTYFLAG;
                to.REVERSALFORMULA = from.REVERSALFORMULA;
                to.SEARCHPAGE = from.SEARCHPAGE;
                to.TAXFLAG = from.TAXFLAG;
                to.TAXRATE = from.TAXRATE;
                to.TENDERALLOWED = from.TENDERALLOWED;
                to.UNDERALLOWED = from.UNDERALLOWED;
            }
        }

        #endregion

        #region Constructor

        public ChargeSetupBase() : base()
        {
            m_sTableName = "CHARGESETUP";
            KeyColumns.Add(new DBRef(m_sTableName, "CHARGETYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChargeSetupBase"/> class using SerializationInfo. 
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> that holds the serialized object data about the component.</param>
        /// <param name="context">A <see cref="StreamingContext"/> that contains the contextual information about the source or destination.</param>
        /// <remarks> As this class can be remoted, we did not define a protected destructor.</remarks>
        public ChargeSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "CHARGESETUP";
            KeyColumns.Add(new DBRef(m_sTableName, "CHARGETYPE"));
            SetDefaultValues();
        }

        #endregion
        
        #region Private Field

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private ChargeSetupBaseData _chargeSetupBaseData = new ChargeSetupBaseData();

        #endregion
        
        #region Public Properties

        #region AccessID Property

        /// <summary>
        /// Gets/sets the <b>AccessID</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual int AccessID
        {
            get
            {
                if (CanAutoLoad("ACCESSID"))
                    LoadByKey();
                return _chargeSetupBaseData.ACCESSID;
            }
            set
            {
                if (CanAutoLoad("ACCESSID"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.ACCESSID != value)
                {
                    _chargeSetupBaseData.SetDirty("ACCESSID");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("ACCESSID");
                    _chargeSetupBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("ACCESSID");
                    _chargeSetupBaseData.ACCESSID = value;
                }
                if (changed)
                    InternalOnPropertyChanged("ACCESSID", _chargeSetupBaseData.ACCESSID);
            }
        }

        #endregion

        #region Amount Property

        /// <summary>
        /// Gets/sets the <b>Amount</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual decimal Amount
        {
            get
            {
                if (CanAutoLoad("CHGAMT"))
                    LoadByKey();
                return _chargeSetupBaseData.CHGAMT;
            }
            set
            {
                if (CanAutoLoad("CHGAMT"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.CHGAMT != value)
                {
                    _chargeSetupBaseData.SetDirty("CHGAMT");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("CHGAMT");
                    _chargeSetupBaseData.CHGAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("CHGAMT");
                    _chargeSetupBaseData.CHGAMT = Math.Round(value, 4);
                }
                if (changed)
                    InternalOnPropertyChanged("CHGAMT", _chargeSetupBaseData.CHGAMT);
            }
        }

        #endregion

        #region BudgetNumber Property

        /// <summary>
        /// Gets you the <b>BudgetNumber</b> of type <see cref="IBudgetNumber"/>.
        /// Gets/sets the <b>BudgetNumberKey</b> of type <see cref="IBudgetNumberBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual IBudgetNumber BudgetNumber
        {
            get
            {
                if (CanAutoLoad("BGTNO"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.BGTNO == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _chargeSetupBaseData.BGTNO = 1;
                    _chargeSetupBaseData.SetNotNull("BGTNO");
                }
                result = GetChild("Welririx.Resources.BudgetNumber", name : "BudgetNumber", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((IBudgetNumberBase)(IBudgetNumber)comp).BudgetNumberKey = _chargeSetupBaseData.BGTNO;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.BGTNO = ((IBudgetNumberBase)(IBudgetNumber)comp).BudgetNumberKey;
                    InternalOnPropertyChanged("BGTNO", _chargeSetupBaseData.BGTNO);
                }
                return (IBudgetNumber)comp;
            }
            set
            {
                if (CanAutoLoad("BGTNO"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.BGTNO != Welririx.Core.Business.NullDefault.IntDefault) || 
                    (value != null && _chargeSetupBaseData.BGTNO != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _chargeSetupBaseData.SetDirty("BGTNO");
                    changed = true;
                }
                if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", name : "BudgetNumber");
                    _chargeSetupBaseData.BGTNO = 1;
                } else {
                    SetChild("Welririx.Resources.BudgetNumber", name : "BudgetNumber", component : value);
                    _chargeSetupBaseData.BGTNO = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                _chargeSetupBaseData.SetNotNull("BGTNO");
                if (changed)
                    InternalOnPropertyChanged("BGTNO", _chargeSetupBaseData.BGTNO);
            }
        }

        #endregion

        #region ChargeGroup Property

        /// <summary>
        /// Gets you the <b>ChargeGroup</b> of type <see cref="IChargeGroup"/>.
        /// Gets/sets the <b>Code</b> of type <see cref="IChargeGroupBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual IChargeGroup ChargeGroup
        {
            get
            {
                if (CanAutoLoad("CHARGEGROUP"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.CHARGEGROUP == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _chargeSetupBaseData.CHARGEGROUP = " ";
                    _chargeSetupBaseData.SetNotNull("CHARGEGROUP");
                }
                result = GetChild("Welririx.Cashiering.ChargeGroup", name : "ChargeGroup", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((IChargeGroupBase)(IChargeGroup)comp).Code = _chargeSetupBaseData.CHARGEGROUP;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.CHARGEGROUP = ((IChargeGroupBase)(IChargeGroup)comp).Code;
                    InternalOnPropertyChanged("CHARGEGROUP", _chargeSetupBaseData.CHARGEGROUP);
                }
                return (IChargeGroup)comp;
            }
            set
            {
                if (CanAutoLoad("CHARGEGROUP"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.CHARGEGROUP != Welririx.Core.Business.NullDefault.StringDefault) || 
                    (value != null && _chargeSetupBaseData.CHARGEGROUP != ((IChargeGroupBase)value).Code))
                {
                    _chargeSetupBaseData.SetDirty("CHARGEGROUP");
                    changed = true;
                }
                if (value == null || ((IChargeGroupBase)value).Code == "")
                {
                    RemoveChild("Welririx.Cashiering.ChargeGroup", name : "ChargeGroup");
                    _chargeSetupBaseData.CHARGEGROUP = " ";
                } else {
                    SetChild("Welririx.Cashiering.ChargeGroup", name : "ChargeGroup", component : value);
                    _chargeSetupBaseData.CHARGEGROUP = ((IChargeGroupBase)value).Code;
                }
                _chargeSetupBaseData.SetNotNull("CHARGEGROUP");
                if (changed)
                    InternalOnPropertyChanged("CHARGEGROUP", _chargeSetupBaseData.CHARGEGROUP);
            }
        }

        #endregion

        #region ChargeType Property

        /// <summary>
        /// Gets/sets the <b>ChargeType</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual string ChargeType
        {
            get
            {
                return _chargeSetupBaseData.CHARGETYPE;
            }
            set
            {
                bool changed = false;
                bool ipchanged = false;
                if (_chargeSetupBaseData.CHARGETYPE != value)
                {
                    _chargeSetupBaseData.SetDirty("CHARGETYPE");
                    ipchanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("CHARGETYPE");
                    _chargeSetupBaseData.CHARGETYPE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("CHARGETYPE");
                    _chargeSetupBaseData.CHARGETYPE = value;
                }
                if (changed)
                    NotifyParent();
                if (ipchanged)
                    InternalOnPropertyChanged("CHARGETYPE", _chargeSetupBaseData.CHARGETYPE);
            }
        }

        #endregion

        #region Comments Property

        /// <summary>
        /// Gets/sets the <b>Comments</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                return _chargeSetupBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.COMMENTS != value)
                {
                    _chargeSetupBaseData.SetDirty("COMMENTS");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("COMMENTS");
                    _chargeSetupBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("COMMENTS");
                    _chargeSetupBaseData.COMMENTS = value;
                }
                if (changed)
                    InternalOnPropertyChanged("COMMENTS", _chargeSetupBaseData.COMMENTS);
            }
        }

        #endregion

        #region ConversionFormula Property

        /// <summary>
        /// Gets you the <b>ConversionFormula</b> of type <see cref="Welririx.Core.IEventHandler"/>.
        /// Gets/sets the <b>HandlerKey</b> of type <see cref="IEventHandlerBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual Welririx.Core.IEventHandler ConversionFormula
        {
            get
            {
                if (CanAutoLoad("CONVERSIONFORMULAKEY"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.CONVERSIONFORMULAKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _chargeSetupBaseData.CONVERSIONFORMULAKEY = 1;
                    _chargeSetupBaseData.SetNotNull("CONVERSIONFORMULAKEY");
                }
                result = GetChild("Welririx.Core.EventHandler", name : "ConversionFormula", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((IEventHandlerBase)(Welririx.Core.IEventHandler)comp).HandlerKey = _chargeSetupBaseData.CONVERSIONFORMULAKEY;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.CONVERSIONFORMULAKEY = ((IEventHandlerBase)(Welririx.Core.IEventHandler)comp).HandlerKey;
                    InternalOnPropertyChanged("CONVERSIONFORMULAKEY", _chargeSetupBaseData.CONVERSIONFORMULAKEY);
                }
                return (Welririx.Core.IEventHandler)comp;
            }
            set
            {
                if (CanAutoLoad("CONVERSIONFORMULAKEY"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.CONVERSIONFORMULAKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
                    (value != null && _chargeSetupBaseData.CONVERSIONFORMULAKEY != ((IEventHandlerBase)value).HandlerKey))
                {
                    _chargeSetupBaseData.SetDirty("CONVERSIONFORMULAKEY");
                    changed = true;
                }
                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", name : "ConversionFormula");
                    _chargeSetupBaseData.CONVERSIONFORMULAKEY = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", name : "ConversionFormula", component : value);
                    _chargeSetupBaseData.CONVERSIONFORMULAKEY = ((IEventHandlerBase)value).HandlerKey;
                }
                _chargeSetupBaseData.SetNotNull("CONVERSIONFORMULAKEY");
                if (changed)
                    InternalOnPropertyChanged("CONVERSIONFORMULAKEY", _chargeSetupBaseData.CONVERSIONFORMULAKEY);
            }
        }

        #endregion

        #region Description Property

        /// <summary>
        /// Gets/sets the <b>Description</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual string Description
        {
            get
            {
                if (CanAutoLoad("CHGDESC"))
                    LoadByKey();
                return _chargeSetupBaseData.CHGDESC;
            }
            set
            {
                if (CanAutoLoad("CHGDESC"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.CHGDESC != value)
                {
                    _chargeSetupBaseData.SetDirty("CHGDESC");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("CHGDESC");
                    _chargeSetupBaseData.CHGDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("CHGDESC");
                    _chargeSetupBaseData.CHGDESC = value;
                }
                if (changed)
                    InternalOnPropertyChanged("CHGDESC", _chargeSetupBaseData.CHGDESC);
            }
        }

        #endregion

        #region DisplayDetail Property

        /// <summary>
        /// Gets you the <b>DisplayDetail</b> of type <see cref="ICashieringDetailType"/>.
        /// Gets/sets the <b>CashieringDetailTypeKey</b> of type <see cref="ICashieringDetailTypeBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual ICashieringDetailType DisplayDetail
        {
            get
            {
                if (CanAutoLoad("DISPLAYPAGE"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.DISPLAYPAGE == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _chargeSetupBaseData.DISPLAYPAGE = 1;
                    _chargeSetupBaseData.SetNotNull("DISPLAYPAGE");
                }
                result = GetChild("Welririx.Cashiering.CashieringDetailType", name : "DisplayDetail", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((ICashieringDetailTypeBase)(ICashieringDetailType)comp).CashieringDetailTypeKey = _chargeSetupBaseData.DISPLAYPAGE;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.DISPLAYPAGE = ((ICashieringDetailTypeBase)(ICashieringDetailType)comp).CashieringDetailTypeKey;
                    InternalOnPropertyChanged("DISPLAYPAGE", _chargeSetupBaseData.DISPLAYPAGE);
                }
                return (ICashieringDetailType)comp;
            }
            set
            {
                if (CanAutoLoad("DISPLAYPAGE"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.DISPLAYPAGE != Welririx.Core.Business.NullDefault.IntDefault) || 
                    (value != null && _chargeSetupBaseData.DISPLAYPAGE != ((ICashieringDetailTypeBase)value).CashieringDetailTypeKey))
                {
                    _chargeSetupBaseData.SetDirty("DISPLAYPAGE");
                    changed = true;
                }
                if (value == null || ((ICashieringDetailTypeBase)value).CashieringDetailTypeKey == 0)
                {
                    RemoveChild("Welririx.Cashiering.CashieringDetailType", name : "DisplayDetail");
                    _chargeSetupBaseData.DISPLAYPAGE = 1;
                } else {
                    SetChild("Welririx.Cashiering.CashieringDetailType", name : "DisplayDetail", component : value);
                    _chargeSetupBaseData.DISPLAYPAGE = ((ICashieringDetailTypeBase)value).CashieringDetailTypeKey;
                }
                _chargeSetupBaseData.SetNotNull("DISPLAYPAGE");
                if (changed)
                    InternalOnPropertyChanged("DISPLAYPAGE", _chargeSetupBaseData.DISPLAYPAGE);
            }
        }

        #endregion

        #region EffectiveDate Property

        /// <summary>
        /// Gets/sets the <b>EffectiveDate</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();
                return _chargeSetupBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.EFFDATE != value)
                {
                    _chargeSetupBaseData.SetDirty("EFFDATE");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("EFFDATE");
                    _chargeSetupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("EFFDATE");
                    _chargeSetupBaseData.EFFDATE = value;
                }
                if (changed)
                    InternalOnPropertyChanged("EFFDATE", _chargeSetupBaseData.EFFDATE);
            }
        }

        #endregion

        #region ExpireDate Property

        /// <summary>
        /// Gets/sets the <b>ExpireDate</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();
                return _chargeSetupBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.EXPDATE != value)
                {
                    _chargeSetupBaseData.SetDirty("EXPDATE");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("EXPDATE");
                    _chargeSetupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("EXPDATE");
                    _chargeSetupBaseData.EXPDATE = value;
                }
                if (changed)
                    InternalOnPropertyChanged("EXPDATE", _chargeSetupBaseData.EXPDATE);
            }
        }

        #endregion

        #region IsContactRequired Property

        /// <summary>
        /// Gets/sets the <b>IsContactRequired</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsContactRequired
        {
            get
            {
                if (CanAutoLoad("ISCONTACTREQUIRED"))
                    LoadByKey();
                return _chargeSetupBaseData.ISCONTACTREQUIRED == "Y";
            }
            set
            {
                if (CanAutoLoad("ISCONTACTREQUIRED"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.ISCONTACTREQUIRED != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("ISCONTACTREQUIRED");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("ISCONTACTREQUIRED");
                    _chargeSetupBaseData.ISCONTACTREQUIRED = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("ISCONTACTREQUIRED");
                    _chargeSetupBaseData.ISCONTACTREQUIRED = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("ISCONTACTREQUIRED", _chargeSetupBaseData.ISCONTACTREQUIRED);
            }
        }

        #endregion

        #region IsDisplayExternal Property

        /// <summary>
        /// Gets/sets the <b>IsDisplayExternal</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsDisplayExternal
        {
            get
            {
                if (CanAutoLoad("DISPLAYEXTERNAL"))
                    LoadByKey();
                return _chargeSetupBaseData.DISPLAYEXTERNAL == "Y";
            }
            set
            {
                if (CanAutoLoad("DISPLAYEXTERNAL"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.DISPLAYEXTERNAL != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("DISPLAYEXTERNAL");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("DISPLAYEXTERNAL");
                    _chargeSetupBaseData.DISPLAYEXTERNAL = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("DISPLAYEXTERNAL");
                    _chargeSetupBaseData.DISPLAYEXTERNAL = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("DISPLAYEXTERNAL", _chargeSetupBaseData.DISPLAYEXTERNAL);
            }
        }

        #endregion

        #region IsEscrowDeposit Property

        /// <summary>
        /// Gets/sets the <b>IsEscrowDeposit</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsEscrowDeposit
        {
            get
            {
                if (CanAutoLoad("ESCROWDEP"))
                    LoadByKey();
                return _chargeSetupBaseData.ESCROWDEP == "Y";
            }
            set
            {
                if (CanAutoLoad("ESCROWDEP"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.ESCROWDEP != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("ESCROWDEP");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("ESCROWDEP");
                    _chargeSetupBaseData.ESCROWDEP = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("ESCROWDEP");
                    _chargeSetupBaseData.ESCROWDEP = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("ESCROWDEP", _chargeSetupBaseData.ESCROWDEP);
            }
        }

        #endregion

        #region IsOverpaymentAllowed Property

        /// <summary>
        /// Gets/sets the <b>IsOverpaymentAllowed</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsOverpaymentAllowed
        {
            get
            {
                if (CanAutoLoad("OVERALLOWED"))
                    LoadByKey();
                return _chargeSetupBaseData.OVERALLOWED == "Y";
            }
            set
            {
                if (CanAutoLoad("OVERALLOWED"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.OVERALLOWED != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("OVERALLOWED");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("OVERALLOWED");
                    _chargeSetupBaseData.OVERALLOWED = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("OVERALLOWED");
                    _chargeSetupBaseData.OVERALLOWED = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("OVERALLOWED", _chargeSetupBaseData.OVERALLOWED);
            }
        }

        #endregion

        #region IsSoldByQuantity Property

        /// <summary>
        /// Gets/sets the <b>IsSoldByQuantity</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsSoldByQuantity
        {
            get
            {
                if (CanAutoLoad("QTYFLAG"))
                    LoadByKey();
                return _chargeSetupBaseData.QTYFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("QTYFLAG"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.QTYFLAG != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("QTYFLAG");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("QTYFLAG");
                    _chargeSetupBaseData.QTYFLAG = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("QTYFLAG");
                    _chargeSetupBaseData.QTYFLAG = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("QTYFLAG", _chargeSetupBaseData.QTYFLAG);
            }
        }

        #endregion

        #region IsTaxable Property

        /// <summary>
        /// Gets/sets the <b>IsTaxable</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsTaxable
        {
            get
            {
                if (CanAutoLoad("TAXFLAG"))
                    LoadByKey();
                return _chargeSetupBaseData.TAXFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("TAXFLAG"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.TAXFLAG != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("TAXFLAG");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("TAXFLAG");
                    _chargeSetupBaseData.TAXFLAG = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("TAXFLAG");
                    _chargeSetupBaseData.TAXFLAG = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("TAXFLAG", _chargeSetupBaseData.TAXFLAG);
            }
        }

        #endregion

        #region IsUnderPaymentAllowed Property

        /// <summary>
        /// Gets/sets the <b>IsUnderPaymentAllowed</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual bool IsUnderPaymentAllowed
        {
            get
            {
                if (CanAutoLoad("UNDERALLOWED"))
                    LoadByKey();
                return _chargeSetupBaseData.UNDERALLOWED == "Y";
            }
            set
            {
                if (CanAutoLoad("UNDERALLOWED"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.UNDERALLOWED != (value ? "Y" : "N"))
                {
                    _chargeSetupBaseData.SetDirty("UNDERALLOWED");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("UNDERALLOWED");
                    _chargeSetupBaseData.UNDERALLOWED = "N";
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("UNDERALLOWED");
                    _chargeSetupBaseData.UNDERALLOWED = value ? "Y" : "N";
                }
                if (changed)
                    InternalOnPropertyChanged("UNDERALLOWED", _chargeSetupBaseData.UNDERALLOWED);
            }
        }

        #endregion

        #region MenuImage Property

        /// <summary>
        /// Gets/sets the <b>MenuImage</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual string MenuImage
        {
            get
            {
                if (CanAutoLoad("MENUIMAGE"))
                    LoadByKey();
                return _chargeSetupBaseData.MENUIMAGE;
            }
            set
            {
                if (CanAutoLoad("MENUIMAGE"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.MENUIMAGE != value)
                {
                    _chargeSetupBaseData.SetDirty("MENUIMAGE");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("MENUIMAGE");
                    _chargeSetupBaseData.MENUIMAGE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("MENUIMAGE");
                    _chargeSetupBaseData.MENUIMAGE = value;
                }
                if (changed)
                    InternalOnPropertyChanged("MENUIMAGE", _chargeSetupBaseData.MENUIMAGE);
            }
        }

        #endregion

        #region NonStandardTaxRate Property

        /// <summary>
        /// Gets/sets the <b>NonStandardTaxRate</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual double NonStandardTaxRate
        {
            get
            {
                if (CanAutoLoad("TAXRATE"))
                    LoadByKey();
                return _chargeSetupBaseData.TAXRATE;
            }
            set
            {
                if (CanAutoLoad("TAXRATE"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.TAXRATE != value)
                {
                    _chargeSetupBaseData.SetDirty("TAXRATE");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("TAXRATE");
                    _chargeSetupBaseData.TAXRATE = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("TAXRATE");
                    _chargeSetupBaseData.TAXRATE = value;
                }
                if (changed)
                    InternalOnPropertyChanged("TAXRATE", _chargeSetupBaseData.TAXRATE);
            }
        }

        #endregion

        #region PaymentFormula Property

        /// <summary>
        /// Gets you the <b>PaymentFormula</b> of type <see cref="Welririx.Core.IEventHandler"/>.
        /// Gets/sets the <b>HandlerKey</b> of type <see cref="IEventHandlerBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual Welririx.Core.IEventHandler PaymentFormula
        {
            get
            {
                if (CanAutoLoad("PAYMENTFORMULA"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.PAYMENTFORMULA == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _chargeSetupBaseData.PAYMENTFORMULA = 1;
                    _chargeSetupBaseData.SetNotNull("PAYMENTFORMULA");
                }
                result = GetChild("Welririx.Core.EventHandler", name : "PaymentFormula", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((IEventHandlerBase)(Welririx.Core.IEventHandler)comp).HandlerKey = _chargeSetupBaseData.PAYMENTFORMULA;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.PAYMENTFORMULA = ((IEventHandlerBase)(Welririx.Core.IEventHandler)comp).HandlerKey;
                    InternalOnPropertyChanged("PAYMENTFORMULA", _chargeSetupBaseData.PAYMENTFORMULA);
                }
                return (Welririx.Core.IEventHandler)comp;
            }
            set
            {
                if (CanAutoLoad("PAYMENTFORMULA"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.PAYMENTFORMULA != Welririx.Core.Business.NullDefault.IntDefault) || 
                    (value != null && _chargeSetupBaseData.PAYMENTFORMULA != ((IEventHandlerBase)value).HandlerKey))
                {
                    _chargeSetupBaseData.SetDirty("PAYMENTFORMULA");
                    changed = true;
                }
                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", name : "PaymentFormula");
                    _chargeSetupBaseData.PAYMENTFORMULA = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", name : "PaymentFormula", component : value);
                    _chargeSetupBaseData.PAYMENTFORMULA = ((IEventHandlerBase)value).HandlerKey;
                }
                _chargeSetupBaseData.SetNotNull("PAYMENTFORMULA");
                if (changed)
                    InternalOnPropertyChanged("PAYMENTFORMULA", _chargeSetupBaseData.PAYMENTFORMULA);
            }
        }

        #endregion

        #region ReversalFormula Property

        /// <summary>
        /// Gets you the <b>ReversalFormula</b> of type <see cref="Welririx.Core.IEventHandler"/>.
        /// Gets/sets the <b>HandlerKey</b> of type <see cref="IEventHandlerBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual Welririx.Core.IEventHandler ReversalFormula
        {
            get
            {
                if (CanAutoLoad("REVERSALFORMULA"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.REVERSALFORMULA == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _chargeSetupBaseData.REVERSALFORMULA = 1;
                    _chargeSetupBaseData.SetNotNull("REVERSALFORMULA");
                }
                result = GetChild("Welririx.Core.EventHandler", name : "ReversalFormula", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((IEventHandlerBase)(Welririx.Core.IEventHandler)comp).HandlerKey = _chargeSetupBaseData.REVERSALFORMULA;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.REVERSALFORMULA = ((IEventHandlerBase)(Welririx.Core.IEventHandler)comp).HandlerKey;
                    InternalOnPropertyChanged("REVERSALFORMULA", _chargeSetupBaseData.REVERSALFORMULA);
                }
                return (Welririx.Core.IEventHandler)comp;
            }
            set
            {
                if (CanAutoLoad("REVERSALFORMULA"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.REVERSALFORMULA != Welririx.Core.Business.NullDefault.IntDefault) || 
                    (value != null && _chargeSetupBaseData.REVERSALFORMULA != ((IEventHandlerBase)value).HandlerKey))
                {
                    _chargeSetupBaseData.SetDirty("REVERSALFORMULA");
                    changed = true;
                }
                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", name : "ReversalFormula");
                    _chargeSetupBaseData.REVERSALFORMULA = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", name : "ReversalFormula", component : value);
                    _chargeSetupBaseData.REVERSALFORMULA = ((IEventHandlerBase)value).HandlerKey;
                }
                _chargeSetupBaseData.SetNotNull("REVERSALFORMULA");
                if (changed)
                    InternalOnPropertyChanged("REVERSALFORMULA", _chargeSetupBaseData.REVERSALFORMULA);
            }
        }

        #endregion

        #region SearchDetail Property

        /// <summary>
        /// Gets you the <b>SearchDetail</b> of type <see cref="ICashieringDetailType"/>.
        /// Gets/sets the <b>CashieringDetailTypeKey</b> of type <see cref="ICashieringDetailTypeBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual ICashieringDetailType SearchDetail
        {
            get
            {
                if (CanAutoLoad("SEARCHPAGE"))
                    LoadByKey();
                Result result = null;
                IComponent comp = null;
                if (_chargeSetupBaseData.SEARCHPAGE == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _chargeSetupBaseData.SEARCHPAGE = 1;
                    _chargeSetupBaseData.SetNotNull("SEARCHPAGE");
                }
                result = GetChild("Welririx.Cashiering.CashieringDetailType", name : "SearchDetail", component : ref comp, isDynamic : true);
                if (result[0].Code == 30L)
                {
                    ((ICashieringDetailTypeBase)(ICashieringDetailType)comp).CashieringDetailTypeKey = _chargeSetupBaseData.SEARCHPAGE;
                }
                else if (comp != null)
                {
                    _chargeSetupBaseData.SEARCHPAGE = ((ICashieringDetailTypeBase)(ICashieringDetailType)comp).CashieringDetailTypeKey;
                    InternalOnPropertyChanged("SEARCHPAGE", _chargeSetupBaseData.SEARCHPAGE);
                }
                return (ICashieringDetailType)comp;
            }
            set
            {
                if (CanAutoLoad("SEARCHPAGE"))
                    LoadByKey();
                bool changed = false;
                if ((value == null && _chargeSetupBaseData.SEARCHPAGE != Welririx.Core.Business.NullDefault.IntDefault) || 
                    (value != null && _chargeSetupBaseData.SEARCHPAGE != ((ICashieringDetailTypeBase)value).CashieringDetailTypeKey))
                {
                    _chargeSetupBaseData.SetDirty("SEARCHPAGE");
                    changed = true;
                }
                if (value == null || ((ICashieringDetailTypeBase)value).CashieringDetailTypeKey == 0)
                {
                    RemoveChild("Welririx.Cashiering.CashieringDetailType", name : "SearchDetail");
                    _chargeSetupBaseData.SEARCHPAGE = 1;
                } else {
                    SetChild("Welririx.Cashiering.CashieringDetailType", name : "SearchDetail", component : value);
                    _chargeSetupBaseData.SEARCHPAGE = ((ICashieringDetailTypeBase)value).CashieringDetailTypeKey;
                }
                _chargeSetupBaseData.SetNotNull("SEARCHPAGE");
                if (changed)
                    InternalOnPropertyChanged("SEARCHPAGE", _chargeSetupBaseData.SEARCHPAGE);
            }
        }

        #endregion

        #region SelectionCharges Property

        /// <summary>
        /// Gets you the <b>SelectionCharges</b> of type <see cref="ISelectionChargeCollection"/>.
        /// Gets/sets the <b>ChargeSetup</b> of type <see cref="ISelectionChargeCollectionBase"/>
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual ISelectionChargeCollection SelectionCharges
        {
            get
            {
                IComponent comp;
                Result result = GetChild("Welririx.Cashiering.SelectionChargeCollection", name : "SelectionCharges", component : out comp);
                if (result[0].Code == 30L)
                {
                    ((ISelectionChargeCollectionBase)(ISelectionChargeCollection)comp).ChargeSetup = _chargeSetupBaseData.CHARGETYPE;
                }
                return (ISelectionChargeCollection)comp;
            }
        }

        #endregion

        #region TenderAllowed Property

        /// <summary>
        /// Gets/sets the <b>TenderAllowed</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual short TenderAllowed
        {
            get
            {
                if (CanAutoLoad("TENDERALLOWED"))
                    LoadByKey();
                return _chargeSetupBaseData.TENDERALLOWED;
            }
            set
            {
                if (CanAutoLoad("TENDERALLOWED"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.TENDERALLOWED != value)
                {
                    _chargeSetupBaseData.SetDirty("TENDERALLOWED");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("TENDERALLOWED");
                    _chargeSetupBaseData.TENDERALLOWED = Welririx.Core.Business.NullDefault.ShortDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("TENDERALLOWED");
                    _chargeSetupBaseData.TENDERALLOWED = value;
                }
                if (changed)
                    InternalOnPropertyChanged("TENDERALLOWED", _chargeSetupBaseData.TENDERALLOWED);
            }
        }

        #endregion

        #region TitleText Property

        /// <summary>
        /// Gets/sets the <b>TitleText</b> property
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual string TitleText
        {
            get
            {
                if (CanAutoLoad("IDTITLE"))
                    LoadByKey();
                return _chargeSetupBaseData.IDTITLE;
            }
            set
            {
                if (CanAutoLoad("IDTITLE"))
                    LoadByKey();
                bool changed = false;
                if (_chargeSetupBaseData.IDTITLE != value)
                {
                    _chargeSetupBaseData.SetDirty("IDTITLE");
                    changed = true;
                }
                if(IsEmptyValue(value))
                {
                    _chargeSetupBaseData.SetNull("IDTITLE");
                    _chargeSetupBaseData.IDTITLE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _chargeSetupBaseData.SetNotNull("IDTITLE");
                    _chargeSetupBaseData.IDTITLE = value;
                }
                if (changed)
                    InternalOnPropertyChanged("IDTITLE", _chargeSetupBaseData.IDTITLE);
            }
        }

        #endregion

        #endregion // Public Properties

        #region Public Overriden Properties

        #region IsEffective Property
        /// <summary>
        /// Gets a value indicating whether this instance is effective.
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
                {
                    if (EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date) 
                        return true;
                }
                return false;
            }
        }
        #endregion

        #region SystemLicense Property

        /// <summary>
        /// Gets the name of the license for Welririx System that this class requires.
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }

        #endregion

        #region UnderlyingDataStore Property
        /// <summary>
        /// Gets the internal component data.
        /// </summary>
        /// <value></value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return _chargeSetupBaseData;
            }
        }
        #endregion

        #endregion // Public Overriden Properties
        #region Protected Overriden Methods

        /// <summary>
        /// Checks the required properties
        /// </summary>
        /// <returns>An instance of <b>Result</b> class.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        protected override Result CheckAllRequired()
        {
            Result result = Welririx.Core.Result.Success;
            Result tempResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();

            if (this.ChargeGroup != null)
                tempResult = this.ChargeGroup.CheckRequiredIDs();
            if (this.ChargeGroup.IsNullRec || IsNull("CHARGEGROUP") || !tempResult.IsSuccess)
            {
                result = result.Add(tempResult);
                result = result.Add(new Result(326381031657801L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ChargeGroup", "ChargeSetup")));
            }
            if (IsNull("CHARGETYPE"))
            {
                result = result.Add(new Result(326381031657802L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ChargeType", "ChargeSetup")));
            }

            this.IsContactRequired = this.IsContactRequired;
            this.IsDisplayExternal = this.IsDisplayExternal;
            this.IsEscrowDeposit = this.IsEscrowDeposit;
            this.IsOverpaymentAllowed = this.IsOverpaymentAllowed;
            this.IsSoldByQuantity = this.IsSoldByQuantity;
            this.IsTaxable = this.IsTaxable;
            this.IsUnderPaymentAllowed = this.IsUnderPaymentAllowed;

            return result;
        }
        #endregion

        #region Protected Overriden Methods

        #region CheckChildrenInDatabase Method
        /// <summary>
        /// Checks whether the children components exist in DB.
        /// </summary>
        /// <returns>An instance of <see cref="Welririx.Core.Result"/> to indicate success or failure.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Welririx.Core.Result.Success;
            Result tResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();

            if (BudgetNumber != null)
            {
                tResult = BudgetNumber.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657810L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BudgetNumber")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("BGTNO") && !BudgetNumber.IsEffective && BudgetNumber.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BudgetNumber")));
                }
                else
                    BudgetNumber = BudgetNumber;
            }
            if (this.ChargeGroup != null)
            {
                tResult = this.ChargeGroup.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657811L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ChargeGroup")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("CHARGEGROUP") && !this.ChargeGroup.IsEffective && this.ChargeGroup.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ChargeGroup")));
                }
                else
                    this.ChargeGroup = this.ChargeGroup;
            }
            if (ConversionFormula != null)
            {
                tResult = ConversionFormula.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657812L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ConversionFormula")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("CONVERSIONFORMULAKEY") && !ConversionFormula.IsEffective && ConversionFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ConversionFormula")));
                }
                else
                    ConversionFormula = ConversionFormula;
            }
            if (DisplayDetail != null)
            {
                tResult = DisplayDetail.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657813L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DisplayDetail")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("DISPLAYPAGE") && !DisplayDetail.IsEffective && DisplayDetail.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DisplayDetail")));
                }
                else
                    DisplayDetail = DisplayDetail;
            }
            if (PaymentFormula != null)
            {
                tResult = PaymentFormula.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657814L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PaymentFormula")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("PAYMENTFORMULA") && !PaymentFormula.IsEffective && PaymentFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PaymentFormula")));
                }
                else
                    PaymentFormula = PaymentFormula;
            }
            if (ReversalFormula != null)
            {
                tResult = ReversalFormula.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657815L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReversalFormula")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("REVERSALFORMULA") && !ReversalFormula.IsEffective && ReversalFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReversalFormula")));
                }
                else
                    ReversalFormula = ReversalFormula;
            }
            if (SearchDetail != null)
            {
                tResult = SearchDetail.CheckInDatabase();
                if (!tResult.IsSuccess)
                {
                    result = result.Add(new Result(326381031657816L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SearchDetail")));
                    result = result.Add(tResult);
                }
                else if (IsDirty("SEARCHPAGE") && !SearchDetail.IsEffective && SearchDetail.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SearchDetail")));
                }
                else
                    SearchDetail = SearchDetail;
            }
            return result;
        }
        #endregion

        #region GetDataValue Method
        /// <summary>
        /// Gets the value of the specified column.
        /// </summary>
        /// <param name="name">Name of the column whose value is required.</param>
        /// <returns>The value of the specified column.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public override object GetDataValue(string name)
        {
            object result = null;
            switch(name.ToUpper())
            {
                case "ACCESSID":                    { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.ACCESSID; break; }
                case "ADDBY":                       { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.ADDBY; break; }
                case "ADDDTTM":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.ADDDTTM; break; }
                case "BGTNO":                       { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.BGTNO; break; }
                case "CHARGEGROUP":                 { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.CHARGEGROUP; break; }
                case "CHARGETYPE":                  { result = _chargeSetupBaseData.CHARGETYPE; break; }
                case "CHGAMT":                      { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.CHGAMT; break; }
                case "CHGDESC":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.CHGDESC; break; }
                case "COMMENTS":                    { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.COMMENTS; break; }
                case "COMMENTS_SEARCH":             { result = _chargeSetupBaseData.COMMENTS_SEARCH; break; }
                case "CONVERSIONFORMULAKEY":        { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.CONVERSIONFORMULAKEY; break; }
                case "DISPLAYEXTERNAL":             { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.DISPLAYEXTERNAL; break; }
                case "DISPLAYPAGE":                 { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.DISPLAYPAGE; break; }
                case "EFFDATE":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.EFFDATE; break; }
                case "ESCROWDEP":                   { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.ESCROWDEP; break; }
                case "EXPDATE":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.EXPDATE; break; }
                case "IDTITLE":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.IDTITLE; break; }
                case "ISCONTACTREQUIRED":           { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.ISCONTACTREQUIRED; break; }
                case "MENUIMAGE":                   { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.MENUIMAGE; break; }
                case "MODBY":                       { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.MODBY; break; }
                case "MODDTTM":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.MODDTTM; break; }
                case "OVERALLOWED":                 { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.OVERALLOWED; break; }
                case "PAYMENTFORMULA":              { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.PAYMENTFORMULA; break; }
                case "QTYFLAG":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.QTYFLAG; break; }
                case "REVERSALFORMULA":             { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.REVERSALFORMULA; break; }
                case "SEARCHPAGE":                  { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.SEARCHPAGE; break; }
                case "TAXFLAG":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.TAXFLAG; break; }
                case "TAXRATE":                     { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.TAXRATE; break; }
                case "TENDERALLOWED":               { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.TENDERALLOWED; break; }
                case "UNDERALLOWED":                { if (CanAutoLoad(name)) LoadByKey(); result = _chargeSetupBaseData.UNDERALLOWED; break; }
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        #endregion

        #region GetFKRelationships Method

        /// <summary>
        /// Adds the foreign key relationships of this table to the given pool.
        /// </summary>
        /// <param name="oFKRelationships">The pool that receives the relationships.</param>
        /// <returns>An instance of <see cref="Welririx.Core.Result"/> to indicate success or failure.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Welririx.Core.Result.Success;
            AddRelation(oFKRelationships, "FK_CHARGESETUP_BGTNO", "BGTNO", "Resources.BUDGETNUMBER", "BUDGETNUMBERKEY", "ExternalChargeSetups");
            AddRelation(oFKRelationships, "FK_CHASETUP_GROUP", "CHARGEGROUP", "Cashiering.CHARGEGROUP", "CODE", "ChargeSetupGroup");
            AddRelation(oFKRelationships, "FK_CONVERSION", "CONVERSIONFORMULAKEY", "Core.EVENTHANDLER", "HANDLERKEY", "FK_Conversion");
            AddRelation(oFKRelationships, "DISPLAYDETAILKEY", "DISPLAYPAGE", "Cashiering.CASHIERINGDETAILTYPE", "CASHIERINGDETAILTYPEKEY", "DisplayDetailKey");
            AddRelation(oFKRelationships, "FK_PAYMENT", "PAYMENTFORMULA", "Core.EVENTHANDLER", "HANDLERKEY", "FK_Payment");
            AddRelation(oFKRelationships, "FK_REVERSAL", "REVERSALFORMULA", "Core.EVENTHANDLER", "HANDLERKEY", "FK_Reversal");
            AddRelation(oFKRelationships, "SEARCHDETAIL", "SEARCHPAGE", "Cashiering.CASHIERINGDETAILTYPE", "CASHIERINGDETAILTYPEKEY", "SearchDetail");
            return result;
        }

        private static void AddRelation(RelationPool relations, string relationName, string fromKey, string toTable, string toKey, string commonId)
        {
            string poolKey = relationName + "1";
            if (((ResourcePool)relations).ContainsKey(poolKey))
                return;
            CRelation relation = new CRelation();
            relation.Name = relationName;
            relation.FromProdFamAndTable = "Cashiering.CHARGESETUP";
            relation.FromKey = fromKey;
            relation.ToProdFamAndTable = toTable;
            relation.ToKey = toKey;
            relation.CommonID = commonId;
            ((ResourcePool)relations).Add((object)poolKey, (object)relation);
        }

        #endregion

        #region GetSchemaTable Method

        /// <summary>
        /// Gets the schema table describing the CHARGESETUP table, building it once.
        /// </summary>
        /// <param name="oTable">Returns a reference to a <see cref="SchemaTable"/>.</param>
        /// <returns>An instance of <see cref="Welririx.Core.Result"/> to indicate success or failure.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaTable table = new SchemaTable();
                        table.Name = "CHARGESETUP";
                        table.Owner = "Cashiering";
                        table.CommonID = "ChargeSetup";
                        table.ProductFamily = "Cashiering";
                        table.HasNullRec = true;
                        table.Moniker = "Welririx.Cashiering.ChargeSetup";
                        table.TableType = TableType.Setup;

                        AddSchemaColumn(table, "ACCESSID", "AccessID", "I", 0, 0, "0", false);
                        AddSchemaColumn(table, "ADDBY", "AddedBy", "V", 30, 0, "", false);
                        AddSchemaColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, 0, "GETDATE()", false);
                        AddSchemaColumn(table, "CHGAMT", "Amount", "C", 0, 0, "", false);
                        AddSchemaColumn(table, "BGTNO", "BudgetNumber", "I", 0, 0, "1", false, "Resources.BUDGETNUMBER", "Resources.BudgetNumber", "BUDGETNUMBERKEY");
                        AddSchemaColumn(table, "CHARGEGROUP", "ChargeGroup", "V", 10, 0, " ", false, "Cashiering.CHARGEGROUP", "Cashiering.ChargeGroup", "CODE");
                        AddSchemaColumn(table, "CHARGETYPE", "ChargeType", "V", 20, 1, "", false, isPrimaryKey : true);
                        AddSchemaColumn(table, "COMMENTS", "Comments", "L", 0, 0, "", false);
                        AddSchemaColumn(table, "COMMENTS_SEARCH", "", "V", 2000, 0, "", false);
                        AddSchemaColumn(table, "CONVERSIONFORMULAKEY", "ConversionFormula", "I", 0, 0, "1", false, "Core.EVENTHANDLER", "Core.EventHandler", "HANDLERKEY");
                        AddSchemaColumn(table, "CHGDESC", "Description", "V", 30, 2, "", false);
                        AddSchemaColumn(table, "DISPLAYPAGE", "DisplayDetail", "I", 0, 0, "1", false, "Cashiering.CASHIERINGDETAILTYPE", "Cashiering.CashieringDetailType", "CASHIERINGDETAILTYPEKEY");
                        AddSchemaColumn(table, "EFFDATE", "EffectiveDate", "T", 0, 0, "", false);
                        AddSchemaColumn(table, "EXPDATE", "ExpireDate", "T", 0, 0, "", false);
                        AddSchemaColumn(table, "ISCONTACTREQUIRED", "IsContactRequired", "V", 1, 0, "N", true);
                        AddSchemaColumn(table, "DISPLAYEXTERNAL", "IsDisplayExternal", "V", 1, 0, "N", true);
                        AddSchemaColumn(table, "ESCROWDEP", "IsEscrowDeposit", "V", 1, 0, "N", true);
                        AddSchemaColumn(table, "OVERALLOWED", "IsOverpaymentAllowed", "V", 1, 0, "N", true);
                        AddSchemaColumn(table, "QTYFLAG", "IsSoldByQuantity", "V", 1, 0, "N", true);
                        AddSchemaColumn(table, "TAXFLAG", "IsTaxable", "V", 1, 0, "N", true);
                        AddSchemaColumn(table, "UNDERALLOWED", "IsUnderPaymentAllowed", "V", 1, 0, "Y", true);
                        AddSchemaColumn(table, "MODBY", "LastModifiedBy", "V", 30, 0, "", false);
                        AddSchemaColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, 0, "", false);
                        AddSchemaColumn(table, "MENUIMAGE", "MenuImage", "V", 100, 0, "", false);
                        AddSchemaColumn(table, "TAXRATE", "NonStandardTaxRate", "F", 0, 0, "", false);
                        AddSchemaColumn(table, "PAYMENTFORMULA", "PaymentFormula", "I", 0, 0, "1", false, "Core.EVENTHANDLER", "Core.EventHandler", "HANDLERKEY");
                        AddSchemaColumn(table, "REVERSALFORMULA", "ReversalFormula", "I", 0, 0, "1", false, "Core.EVENTHANDLER", "Core.EventHandler", "HANDLERKEY");
                        AddSchemaColumn(table, "SEARCHPAGE", "SearchDetail", "I", 0, 0, "1", false, "Cashiering.CASHIERINGDETAILTYPE", "Cashiering.CashieringDetailType", "CASHIERINGDETAILTYPEKEY");
                        AddSchemaColumn(table, "TENDERALLOWED", "TenderAllowed", "S", 0, 0, "0", false);
                        AddSchemaColumn(table, "IDTITLE", "TitleText", "V", 20, 0, "", false);

                        m_SchemaTable = table;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        private static void AddSchemaColumn(SchemaTable table, string name, string commonId, string dataType, short length, short searchOrder,
            string defaultValue, bool hasCheckConstraint, string fKey = null, string fKeyAsCommonId = null, string fKeyColName = null, bool isPrimaryKey = false)
        {
            SchemaColumn column = new SchemaColumn();
            column.Name = name;
            column.CommonID = commonId;
            column.DataType = dataType;
            column.ParentObject = table;
            column.Length = length;
            column.UseSearchOrder = searchOrder;
            column.ShowSearchOrder = searchOrder;
            column.DefaultValue = defaultValue;
            column.HasCheckConstraint = hasCheckConstraint;
            if (fKey != null)
            {
                column.FKey = fKey;
                column.FKeyAsCommonID = fKeyAsCommonId;
                column.FKeyColName = fKeyColName;
            }
            if (isPrimaryKey)
            {
                column.Key = "PRIMARY";
                table.PrimaryKeyColl.Add((object)name);
            }
            table.Columns.Add((object)name, column);
        }

        #endregion

        #region GetTableNameOfChildCollection Method

        /// <summary>
        /// Gets the table name of the child collection identified by its foreign key common ID.
        /// </summary>
        /// <param name="sFKCommonID">The common ID of the child collection.</param>
        /// <returns>The table name, or null when the collection is unknown.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("SelectionCharges") == 0)
                return "Cashiering.SelectionCharge";
            return null;
        }

        #endregion

        #region GetTheSchemaTable Method

        /// <summary>
        /// Method to get the schema table. Subclasses may not use this table, in whick case it can return a null.
        /// </summary>
        /// <param name="oTable">Returns a reference to a <see cref="SchemaTable"/>.</param>
        /// <returns>An instance of <see cref="Welririx.Core.Result"/> to indicate success or failure.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
                result = AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }
        #endregion

        #region SetDataValue Method
        /// <summary>
        /// Sets the value of the specified column.
        /// </summary>
        /// <param name="name">Name of the column whose value is required.</param>
        /// <param name="value">New value of the specified column</param>
        /// <returns>An instance of <see cref="Welririx.Core.Result"/> describing the outcome.</returns>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;
            switch(name.ToUpper())
            {
                case "ACCESSID":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.ACCESSID)
                        {
                            _chargeSetupBaseData.SetDirty("ACCESSID");
                            _chargeSetupBaseData.ACCESSID = (int) value;
                            InternalOnPropertyChanged("ACCESSID", _chargeSetupBaseData.ACCESSID);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("ACCESSID");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("ACCESSID");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "AccessID", "Int32", Convert.ToString(value)));
                    break;
                }
                case "ADDBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.ADDBY)
                        {
                            _chargeSetupBaseData.SetDirty("ADDBY");
                            _chargeSetupBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", _chargeSetupBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "AddedBy", "String", Convert.ToString(value)));
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _chargeSetupBaseData.ADDDTTM)
                        {
                            _chargeSetupBaseData.SetDirty("ADDDTTM");
                            _chargeSetupBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _chargeSetupBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "AddedDateTime", "DateTime", Convert.ToString(value)));
                    break;
                }
                case "BGTNO":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.BGTNO)
                        {
                            _chargeSetupBaseData.SetDirty("BGTNO");
                            _chargeSetupBaseData.BGTNO = (int) value;
                            InternalOnPropertyChanged("BGTNO", _chargeSetupBaseData.BGTNO);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("BGTNO");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("BGTNO");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "BudgetNumber", "Int32", Convert.ToString(value)));
                    break;
                }
                case "CHARGEGROUP":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.CHARGEGROUP)
                        {
                            _chargeSetupBaseData.SetDirty("CHARGEGROUP");
                            _chargeSetupBaseData.CHARGEGROUP = (string) value;
                            InternalOnPropertyChanged("CHARGEGROUP", _chargeSetupBaseData.CHARGEGROUP);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("CHARGEGROUP");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("CHARGEGROUP");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "ChargeGroup", "String", Convert.ToString(value)));
                    break;
                }
                case "CHARGETYPE":
                {
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.CHARGETYPE)
                        {
                            _chargeSetupBaseData.SetDirty("CHARGETYPE");
                            IsValid = false;
                            IsLoaded = false;
                            _chargeSetupBaseData.CHARGETYPE = (string) value;
                            NotifyParent();
                            InternalOnPropertyChanged("CHARGETYPE", _chargeSetupBaseData.CHARGETYPE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("CHARGETYPE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("CHARGETYPE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "ChargeType", "String", Convert.ToString(value)));
                    break;
                }
                case "CHGAMT":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is decimal)
                    {
                        if ((decimal) value != _chargeSetupBaseData.CHGAMT)
                        {
                            _chargeSetupBaseData.SetDirty("CHGAMT");
                            _chargeSetupBaseData.CHGAMT = Math.Round((decimal) value, 4);
                            InternalOnPropertyChanged("CHGAMT", _chargeSetupBaseData.CHGAMT);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("CHGAMT");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("CHGAMT");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "Amount", "Decimal", Convert.ToString(value)));
                    break;
                }
                case "CHGDESC":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.CHGDESC)
                        {
                            _chargeSetupBaseData.SetDirty("CHGDESC");
                            _chargeSetupBaseData.CHGDESC = (string) value;
                            InternalOnPropertyChanged("CHGDESC", _chargeSetupBaseData.CHGDESC);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("CHGDESC");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("CHGDESC");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "Description", "String", Convert.ToString(value)));
                    break;
                }
                case "COMMENTS":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.COMMENTS)
                        {
                            _chargeSetupBaseData.SetDirty("COMMENTS");
                            _chargeSetupBaseData.COMMENTS = (string) value;
                            InternalOnPropertyChanged("COMMENTS", _chargeSetupBaseData.COMMENTS);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "Comments", "String", Convert.ToString(value)));
                    break;
                }
                case "COMMENTS_SEARCH":
                {
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.COMMENTS_SEARCH)
                        {
                            _chargeSetupBaseData.SetDirty("COMMENTS_SEARCH");
                            _chargeSetupBaseData.COMMENTS_SEARCH = (string) value;
                            InternalOnPropertyChanged("COMMENTS", _chargeSetupBaseData.COMMENTS);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "", "String", Convert.ToString(value)));
                    break;
                }
                case "CONVERSIONFORMULAKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.CONVERSIONFORMULAKEY)
                        {
                            _chargeSetupBaseData.SetDirty("CONVERSIONFORMULAKEY");
                            _chargeSetupBaseData.CONVERSIONFORMULAKEY = (int) value;
                            InternalOnPropertyChanged("CONVERSIONFORMULAKEY", _chargeSetupBaseData.CONVERSIONFORMULAKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("CONVERSIONFORMULAKEY");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("CONVERSIONFORMULAKEY");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "ConversionFormula", "Int32", Convert.ToString(value)));
                    break;
                }
                case "DISPLAYEXTERNAL":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.DISPLAYEXTERNAL)
                        {
                            _chargeSetupBaseData.SetDirty("DISPLAYEXTERNAL");
                            _chargeSetupBaseData.DISPLAYEXTERNAL = (string) value;
                            InternalOnPropertyChanged("DISPLAYEXTERNAL", _chargeSetupBaseData.DISPLAYEXTERNAL);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("DISPLAYEXTERNAL");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("DISPLAYEXTERNAL");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsDisplayExternal", "String", Convert.ToString(value)));
                    break;
                }
                case "DISPLAYPAGE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.DISPLAYPAGE)
                        {
                            _chargeSetupBaseData.SetDirty("DISPLAYPAGE");
                            _chargeSetupBaseData.DISPLAYPAGE = (int) value;
                            InternalOnPropertyChanged("DISPLAYPAGE", _chargeSetupBaseData.DISPLAYPAGE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("DISPLAYPAGE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("DISPLAYPAGE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "DisplayDetail", "Int32", Convert.ToString(value)));
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _chargeSetupBaseData.EFFDATE)
                        {
                            _chargeSetupBaseData.SetDirty("EFFDATE");
                            _chargeSetupBaseData.EFFDATE = (DateTime) value;
                            InternalOnPropertyChanged("EFFDATE", _chargeSetupBaseData.EFFDATE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "EffectiveDate", "DateTime", Convert.ToString(value)));
                    break;
                }
                case "ESCROWDEP":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.ESCROWDEP)
                        {
                            _chargeSetupBaseData.SetDirty("ESCROWDEP");
                            _chargeSetupBaseData.ESCROWDEP = (string) value;
                            InternalOnPropertyChanged("ESCROWDEP", _chargeSetupBaseData.ESCROWDEP);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("ESCROWDEP");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("ESCROWDEP");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsEscrowDeposit", "String", Convert.ToString(value)));
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _chargeSetupBaseData.EXPDATE)
                        {
                            _chargeSetupBaseData.SetDirty("EXPDATE");
                            _chargeSetupBaseData.EXPDATE = (DateTime) value;
                            InternalOnPropertyChanged("EXPDATE", _chargeSetupBaseData.EXPDATE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "ExpireDate", "DateTime", Convert.ToString(value)));
                    break;
                }
                case "IDTITLE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.IDTITLE)
                        {
                            _chargeSetupBaseData.SetDirty("IDTITLE");
                            _chargeSetupBaseData.IDTITLE = (string) value;
                            InternalOnPropertyChanged("IDTITLE", _chargeSetupBaseData.IDTITLE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("IDTITLE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("IDTITLE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "TitleText", "String", Convert.ToString(value)));
                    break;
                }
                case "ISCONTACTREQUIRED":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.ISCONTACTREQUIRED)
                        {
                            _chargeSetupBaseData.SetDirty("ISCONTACTREQUIRED");
                            _chargeSetupBaseData.ISCONTACTREQUIRED = (string) value;
                            InternalOnPropertyChanged("ISCONTACTREQUIRED", _chargeSetupBaseData.ISCONTACTREQUIRED);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("ISCONTACTREQUIRED");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("ISCONTACTREQUIRED");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsContactRequired", "String", Convert.ToString(value)));
                    break;
                }
                case "MENUIMAGE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.MENUIMAGE)
                        {
                            _chargeSetupBaseData.SetDirty("MENUIMAGE");
                            _chargeSetupBaseData.MENUIMAGE = (string) value;
                            InternalOnPropertyChanged("MENUIMAGE", _chargeSetupBaseData.MENUIMAGE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("MENUIMAGE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("MENUIMAGE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "MenuImage", "String", Convert.ToString(value)));
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.MODBY)
                        {
                            _chargeSetupBaseData.SetDirty("MODBY");
                            _chargeSetupBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", _chargeSetupBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "LastModifiedBy", "String", Convert.ToString(value)));
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _chargeSetupBaseData.MODDTTM)
                        {
                            _chargeSetupBaseData.SetDirty("MODDTTM");
                            _chargeSetupBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _chargeSetupBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "LastModifiedDateTime", "DateTime", Convert.ToString(value)));
                    break;
                }
                case "OVERALLOWED":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.OVERALLOWED)
                        {
                            _chargeSetupBaseData.SetDirty("OVERALLOWED");
                            _chargeSetupBaseData.OVERALLOWED = (string) value;
                            InternalOnPropertyChanged("OVERALLOWED", _chargeSetupBaseData.OVERALLOWED);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("OVERALLOWED");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("OVERALLOWED");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsOverpaymentAllowed", "String", Convert.ToString(value)));
                    break;
                }
                case "PAYMENTFORMULA":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.PAYMENTFORMULA)
                        {
                            _chargeSetupBaseData.SetDirty("PAYMENTFORMULA");
                            _chargeSetupBaseData.PAYMENTFORMULA = (int) value;
                            InternalOnPropertyChanged("PAYMENTFORMULA", _chargeSetupBaseData.PAYMENTFORMULA);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("PAYMENTFORMULA");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("PAYMENTFORMULA");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "PaymentFormula", "Int32", Convert.ToString(value)));
                    break;
                }
                case "QTYFLAG":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.QTYFLAG)
                        {
                            _chargeSetupBaseData.SetDirty("QTYFLAG");
                            _chargeSetupBaseData.QTYFLAG = (string) value;
                            InternalOnPropertyChanged("QTYFLAG", _chargeSetupBaseData.QTYFLAG);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("QTYFLAG");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("QTYFLAG");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsSoldByQuantity", "String", Convert.ToString(value)));
                    break;
                }
                case "REVERSALFORMULA":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.REVERSALFORMULA)
                        {
                            _chargeSetupBaseData.SetDirty("REVERSALFORMULA");
                            _chargeSetupBaseData.REVERSALFORMULA = (int) value;
                            InternalOnPropertyChanged("REVERSALFORMULA", _chargeSetupBaseData.REVERSALFORMULA);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("REVERSALFORMULA");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("REVERSALFORMULA");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "ReversalFormula", "Int32", Convert.ToString(value)));
                    break;
                }
                case "SEARCHPAGE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _chargeSetupBaseData.SEARCHPAGE)
                        {
                            _chargeSetupBaseData.SetDirty("SEARCHPAGE");
                            _chargeSetupBaseData.SEARCHPAGE = (int) value;
                            InternalOnPropertyChanged("SEARCHPAGE", _chargeSetupBaseData.SEARCHPAGE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("SEARCHPAGE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("SEARCHPAGE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "SearchDetail", "Int32", Convert.ToString(value)));
                    break;
                }
                case "TAXFLAG":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.TAXFLAG)
                        {
                            _chargeSetupBaseData.SetDirty("TAXFLAG");
                            _chargeSetupBaseData.TAXFLAG = (string) value;
                            InternalOnPropertyChanged("TAXFLAG", _chargeSetupBaseData.TAXFLAG);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("TAXFLAG");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("TAXFLAG");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsTaxable", "String", Convert.ToString(value)));
                    break;
                }
                case "TAXRATE":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is double)
                    {
                        if ((double) value != _chargeSetupBaseData.TAXRATE)
                        {
                            _chargeSetupBaseData.SetDirty("TAXRATE");
                            _chargeSetupBaseData.TAXRATE = (double) value;
                            InternalOnPropertyChanged("TAXRATE", _chargeSetupBaseData.TAXRATE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("TAXRATE");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("TAXRATE");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "NonStandardTaxRate", "Double", Convert.ToString(value)));
                    break;
                }
                case "TENDERALLOWED":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is short)
                    {
                        if ((short) value != _chargeSetupBaseData.TENDERALLOWED)
                        {
                            _chargeSetupBaseData.SetDirty("TENDERALLOWED");
                            _chargeSetupBaseData.TENDERALLOWED = (short) value;
                            InternalOnPropertyChanged("TENDERALLOWED", _chargeSetupBaseData.TENDERALLOWED);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("TENDERALLOWED");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("TENDERALLOWED");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "TenderAllowed", "Int16", Convert.ToString(value)));
                    break;
                }
                case "UNDERALLOWED":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _chargeSetupBaseData.UNDERALLOWED)
                        {
                            _chargeSetupBaseData.SetDirty("UNDERALLOWED");
                            _chargeSetupBaseData.UNDERALLOWED = (string) value;
                            InternalOnPropertyChanged("UNDERALLOWED", _chargeSetupBaseData.UNDERALLOWED);
                        }
                        if(IsEmptyValue(value))
                        {
                            _chargeSetupBaseData.SetNull("UNDERALLOWED");
                        }
                        else
                        {
                            _chargeSetupBaseData.SetNotNull("UNDERALLOWED");
                        }
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString(1043, "IsUnderPaymentAllowed", "String", Convert.ToString(value)));
                    break;
                }
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion

        #region SetDefaultValues Method

        /// <summary>
        /// Sets the default values.
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public override void SetDefaultValues()
        {
            _chargeSetupBaseData.ACCESSID = 0;
            _chargeSetupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _chargeSetupBaseData.BGTNO = Welririx.Core.Business.NullDefault.IntDefault;
            _chargeSetupBaseData.CHARGEGROUP = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.CHARGETYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.CHGAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
            _chargeSetupBaseData.CHGDESC = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.CONVERSIONFORMULAKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _chargeSetupBaseData.DISPLAYEXTERNAL = "N";
            _chargeSetupBaseData.DISPLAYPAGE = Welririx.Core.Business.NullDefault.IntDefault;
            _chargeSetupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _chargeSetupBaseData.ESCROWDEP = "N";
            _chargeSetupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _chargeSetupBaseData.IDTITLE = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.ISCONTACTREQUIRED = "N";
            _chargeSetupBaseData.MENUIMAGE = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _chargeSetupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _chargeSetupBaseData.OVERALLOWED = "N";
            _chargeSetupBaseData.PAYMENTFORMULA = Welririx.Core.Business.NullDefault.IntDefault;
            _chargeSetupBaseData.QTYFLAG = "N";
            _chargeSetupBaseData.REVERSALFORMULA = Welririx.Core.Business.NullDefault.IntDefault;
            _chargeSetupBaseData.SEARCHPAGE = Welririx.Core.Business.NullDefault.IntDefault;
            _chargeSetupBaseData.TAXFLAG = "N";
            _chargeSetupBaseData.TAXRATE = Welririx.Core.Business.NullDefault.DoubleDefault;
            _chargeSetupBaseData.TENDERALLOWED = 0;
            _chargeSetupBaseData.UNDERALLOWED = "Y";
            base.SetDefaultValues();
        }
        #endregion

        #endregion
    }
    #endregion

    #endregion
}
