namespace Welririx.Cashiering
{
    using System;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.AccessControl;
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class RegisterGroupSetupBase : Component, IRegisterGroupSetupBase
    {
        //// ----Business component data-------------------
        [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class RegisterGroupSetupBaseData : ComponentData<RegisterGroupSetupBaseData>
        {
            public int ACCESSID;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string BMPFILE;
            public decimal CASHLIMITAMT;
            public int CASHSETUP;
            public int CHECKSETUP;
            public int CREDITSETUP;
            public int DEBITSETUP;
            public string DESCRIPTION;
            public string ENDORSE;
            public int ESCROWSETUP;
            public int MISCSETUP;
            public string MODBY;
            public DateTime MODDTTM;
            public string RCPTFTR;
            public string RCPTHDR;
            public string RCPTOMITTX;
            public string REGISTERGROUP;
            public int REGISTERGROUPSETUPKEY;

            public RegisterGroupSetupBaseData()
                : base(20)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;

                switch (name.ToUpper())
                {
                    case "ACCESSID":
                        iIndex = 0;
                        break;

                    case "ADDBY":
                        iIndex = 1;
                        break;

                    case "ADDDTTM":
                        iIndex = 2;
                        break;

                    case "BMPFILE":
                        iIndex = 3;
                        break;

                    case "CASHLIMITAMT":
                        iIndex = 4;
                        break;

                    case "CASHSETUP":
                        iIndex = 5;
                        break;

                    case "CHECKSETUP":
                        iIndex = 6;
                        break;

                    case "CREDITSETUP":
                        iIndex = 7;
                        break;

                    case "DEBITSETUP":
                        iIndex = 8;
                        break;

                    case "DESCRIPTION":
                        iIndex = 9;
                        break;

                    case "ENDORSE":
                        iIndex = 10;
                        break;

                    case "ESCROWSETUP":
                        iIndex = 11;
                        break;

                    case "MISCSETUP":
                        iIndex = 12;
                        break;

                    case "MODBY":
                        iIndex = 13;
                        break;

                    case "MODDTTM":
                        iIndex = 14;
                        break;

                    case "RCPTFTR":
                        iIndex = 15;
                        break;

                    case "RCPTHDR":
                        iIndex = 16;
                        break;

                    case "RCPTOMITTX":
                        iIndex = 17;
                        break;

                    case "REGISTERGROUP":
                        iIndex = 18;
                        break;

                    case "REGISTERGROUPSETUPKEY":
                        iIndex = 19;
                        break;
                }
                return iIndex;
            }

            protected override void Copy(RegisterGroupSetupBaseData from, RegisterGroupSetupBaseData to)
            {
                to.ACCESSID = from.ACCESSID;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BMPFILE = from.BMPFILE;
                to.CASHLIMITAMT = from.CASHLIMITAMT;
                to.CASHSETUP = from.CASHSETUP;
                to.CHECKSETUP = from.CHECKSETUP;
                to.CREDITSETUP = from.CREDITSETUP;
                to.DEBITSETUP = from.DEBITSETUP;
                to.DESCRIPTION = from.DESCRIPTION;
                to.ENDORSE = from.ENDORSE;
                to.ESCROWSETUP = from.ESCROWSETUP;
                to.MISCSETUP = from.MISCSETUP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RCPTFTR = from.RCPTFTR;
                to.RCPTHDR = from.RCPTHDR;
                to.RCPTOMITTX = from.RCPTOMITTX;
                to.REGISTERGROUP = from.REGISTERGROUP;
                to.REGISTERGROUPSETUPKEY = from.REGISTERGROUPSETUPKEY;
            }
        } // End RegisterGroupSetupBaseData
          //// ----------------------------------------------

        //// Variables
        private RegisterGroupSetupBaseData _registerGroupSetupBaseData = new RegisterGroupSetupBaseData();

        //// ----Constructors------------------------------
        public RegisterGroupSetupBase()
        {
            this.m_sTableName = "REGISTERGROUPSETUP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "REGISTERGROUPSETUPKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "REGISTERGROUP"));

            this.SetDefaultValues();
        }
        public RegisterGroupSetupBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "REGISTERGROUPSETUP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "REGISTERGROUPSETUPKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "REGISTERGROUP"));

            this.SetDefaultValues();
        }
        //// -----------------------------------------------


        //// ----Properties--------------------------------
        /// <summary>No Description specified.</summary>
        /// <remarks>Indicates the access level. 1 = Public. By default, it is set to 1.</remarks>
        public virtual IAccessItem AccessItem
        {
            get
            {
                if (this.CanAutoLoad("ACCESSID"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.ACCESSID == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.ACCESSID = 1;
                    this._registerGroupSetupBaseData.SetNotNull("ACCESSID");
                }
                oResult = this.GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IAccessItemBase)((IAccessItem)(oChild))).AccessId = this._registerGroupSetupBaseData.ACCESSID;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.ACCESSID = ((IAccessItemBase)((IAccessItem)(oChild))).AccessId;
                    this.InternalOnPropertyChanged("ACCESSID", this._registerGroupSetupBaseData.ACCESSID);
                }
                return (IAccessItem)oChild;
            }
            set
            {
                if (this.CanAutoLoad("ACCESSID"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.ACCESSID != ((IAccessItemBase)(value)).AccessId))
                {
                    this._registerGroupSetupBaseData.SetDirty("ACCESSID");
                    notify = true;
                }
                if (value == null || ((IAccessItemBase)(value)).AccessId == 0)
                {
                    this.RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
                    this._registerGroupSetupBaseData.ACCESSID = 1;
                }
                else
                {
                    this.SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
                    this._registerGroupSetupBaseData.ACCESSID = ((IAccessItemBase)(value)).AccessId;
                }
                this._registerGroupSetupBaseData.SetNotNull("ACCESSID");
                if (notify)
                {
                    this.InternalOnPropertyChanged("ACCESSID", this._registerGroupSetupBaseData.ACCESSID);
                }
            }
        }

        // property
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual string BitmapFile
        {
            get
            {
                if (this.CanAutoLoad("BMPFILE"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.BMPFILE;
            }
            set
            {
                if (this.CanAutoLoad("BMPFILE"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.BMPFILE != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("BMPFILE");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("BMPFILE");
                    this._registerGroupSetupBaseData.BMPFILE = NullDefault.StringDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("BMPFILE");
                    this._registerGroupSetupBaseData.BMPFILE = value;
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("BMPFILE", this._registerGroupSetupBaseData.BMPFILE);
                }
            }
        }

        // bitmapfile
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual decimal CashLimitAmt
        {
            get
            {
                if (this.CanAutoLoad("CASHLIMITAMT"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.CASHLIMITAMT;
            }
            set
            {
                if (this.CanAutoLoad("CASHLIMITAMT"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.CASHLIMITAMT != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("CASHLIMITAMT");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("CASHLIMITAMT");
                    this._registerGroupSetupBaseData.CASHLIMITAMT = NullDefault.DecimalDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("CASHLIMITAMT");
                    this._registerGroupSetupBaseData.CASHLIMITAMT = System.Math.Round(value, 4);
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("CASHLIMITAMT", this._registerGroupSetupBaseData.CASHLIMITAMT);
                }
            }
        }

        // cashlimitamt
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual ICashRegisterCollection CashRegisters
        {
            get
            {
                IComponent oChild;
                Result oResult = this.GetChild("Welririx.Cashiering.CashRegisterCollection", "CashRegisters", out oChild);

                if (oResult[0].Code == 30L)
                {
                    ((ICashRegisterCollectionBase)((ICashRegisterCollection)(oChild))).RegisterGroupSetupKey = this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY;
                }
                return (ICashRegisterCollection)oChild;
            }
        }

        /// <summary>No Description specified.</summary>
        /// <remarks>Cash setup, it indicates about the cash payment.</remarks>
        public virtual IRegisterTenderSetup CashSetup
        {
            get
            {
                if (this.CanAutoLoad("CASHSETUP"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.CASHSETUP == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.CASHSETUP = 1;
                    this._registerGroupSetupBaseData.SetNotNull("CASHSETUP");
                }
                oResult = this.GetChild("Welririx.Cashiering.RegisterTenderSetup", "CashSetup", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey = this._registerGroupSetupBaseData.CASHSETUP;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.CASHSETUP = ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey;
                    this.InternalOnPropertyChanged("CASHSETUP", this._registerGroupSetupBaseData.CASHSETUP);
                }
                return (IRegisterTenderSetup)oChild;
            }
            set
            {
                if (this.CanAutoLoad("CASHSETUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.CASHSETUP != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.CASHSETUP != ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey))
                {
                    this._registerGroupSetupBaseData.SetDirty("CASHSETUP");
                    notify = true;
                }
                if (value == null || ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "CashSetup");
                    this._registerGroupSetupBaseData.CASHSETUP = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTenderSetup", "CashSetup", value);
                    this._registerGroupSetupBaseData.CASHSETUP = ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey;
                }
                this._registerGroupSetupBaseData.SetNotNull("CASHSETUP");
                if (notify)
                {
                    this.InternalOnPropertyChanged("CASHSETUP", this._registerGroupSetupBaseData.CASHSETUP);
                }
            }
        }

        // cashsetup
        /// <summary>No Description specified.</summary>
        /// <remarks>Check setup, it indicates about the check payment.</remarks>
        public virtual IRegisterTenderSetup CheckSetup
        {
            get
            {
                if (this.CanAutoLoad("CHECKSETUP"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.CHECKSETUP == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.CHECKSETUP = 1;
                    this._registerGroupSetupBaseData.SetNotNull("CHECKSETUP");
                }
                oResult = this.GetChild("Welririx.Cashiering.RegisterTenderSetup", "CheckSetup", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey = this._registerGroupSetupBaseData.CHECKSETUP;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.CHECKSETUP = ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey;
                    this.InternalOnPropertyChanged("CHECKSETUP", this._registerGroupSetupBaseData.CHECKSETUP);
                }
                return (IRegisterTenderSetup)oChild;
            }
            set
            {
                if (this.CanAutoLoad("CHECKSETUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.CHECKSETUP != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.CHECKSETUP != ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey))
                {
                    this._registerGroupSetupBaseData.SetDirty("CHECKSETUP");
                    notify = true;
                }
                if (value == null || ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "CheckSetup");
                    this._registerGroupSetupBaseData.CHECKSETUP = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTenderSetup", "CheckSetup", value);
                    this._registerGroupSetupBaseData.CHECKSETUP = ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey;
                }
                this._registerGroupSetupBaseData.SetNotNull("CHECKSETUP");
                if (notify)
                {
                    this.InternalOnPropertyChanged("CHECKSETUP", this._registerGroupSetupBaseData.CHECKSETUP);
                }
            }
        }

        // checksetup
        /// <summary>No Description specified.</summary>
        /// <remarks>Credit setup, it indicates about the credit payment.</remarks>
        public virtual IRegisterTenderSetup CreditSetup
        {
            get
            {
                if (this.CanAutoLoad("CREDITSETUP"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.CREDITSETUP == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.CREDITSETUP = 1;
                    this._registerGroupSetupBaseData.SetNotNull("CREDITSETUP");
                }
                oResult = this.GetChild("Welririx.Cashiering.RegisterTenderSetup", "CreditSetup", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey = this._registerGroupSetupBaseData.CREDITSETUP;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.CREDITSETUP = ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey;
                    this.InternalOnPropertyChanged("CREDITSETUP", this._registerGroupSetupBaseData.CREDITSETUP);
                }
                return (IRegisterTenderSetup)oChild;
            }
            set
            {
                if (this.CanAutoLoad("CREDITSETUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.CREDITSETUP != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.CREDITSETUP != ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey))
                {
                    this._registerGroupSetupBaseData.SetDirty("CREDITSETUP");
                    notify = true;
                }
                if (value == null || ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "CreditSetup");
                    this._registerGroupSetupBaseData.CREDITSETUP = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTenderSetup", "CreditSetup", value);
                    this._registerGroupSetupBaseData.CREDITSETUP = ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey;
                }
                this._registerGroupSetupBaseData.SetNotNull("CREDITSETUP");
                if (notify)
                {
                    this.InternalOnPropertyChanged("CREDITSETUP", this._registerGroupSetupBaseData.CREDITSETUP);
                }
            }
        }

        // creditsetup
        /// <summary>No Description specified.</summary>
        /// <remarks>Debit setup, it indicates about the debit payment.</remarks>
        public virtual IRegisterTenderSetup DebitSetup
        {
            get
            {
                if (this.CanAutoLoad("DEBITSETUP"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.DEBITSETUP == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.DEBITSETUP = 1;
                    this._registerGroupSetupBaseData.SetNotNull("DEBITSETUP");
                }
                oResult = this.GetChild("Welririx.Cashiering.RegisterTenderSetup", "DebitSetup", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey = this._registerGroupSetupBaseData.DEBITSETUP;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.DEBITSETUP = ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey;
                    this.InternalOnPropertyChanged("DEBITSETUP", this._registerGroupSetupBaseData.DEBITSETUP);
                }
                return (IRegisterTenderSetup)oChild;
            }
            set
            {
                if (this.CanAutoLoad("DEBITSETUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.DEBITSETUP != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.DEBITSETUP != ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey))
                {
                    this._registerGroupSetupBaseData.SetDirty("DEBITSETUP");
                    notify = true;
                }
                if (value == null || ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "DebitSetup");
                    this._registerGroupSetupBaseData.DEBITSETUP = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTenderSetup", "DebitSetup", value);
                    this._registerGroupSetupBaseData.DEBITSETUP = ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey;
                }
                this._registerGroupSetupBaseData.SetNotNull("DEBITSETUP");
                if (notify)
                {
                    this.InternalOnPropertyChanged("DEBITSETUP", this._registerGroupSetupBaseData.DEBITSETUP);
                }
            }
        }

        // debitsetup
        /// <summary>Register group name</summary>
        /// <remarks>Name of the register group</remarks>
        public virtual string Description
        {
            get
            {
                if (this.CanAutoLoad("DESCRIPTION"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.DESCRIPTION;
            }
            set
            {
                if (this.CanAutoLoad("DESCRIPTION"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.DESCRIPTION != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("DESCRIPTION");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("DESCRIPTION");
                    this._registerGroupSetupBaseData.DESCRIPTION = NullDefault.StringDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("DESCRIPTION");
                    this._registerGroupSetupBaseData.DESCRIPTION = value;
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("DESCRIPTION", this._registerGroupSetupBaseData.DESCRIPTION);
                }
            }
        }

        // property
        // description
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual string Endorsement
        {
            get
            {
                if (this.CanAutoLoad("ENDORSE"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.ENDORSE;
            }
            set
            {
                if (this.CanAutoLoad("ENDORSE"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.ENDORSE != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("ENDORSE");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("ENDORSE");
                    this._registerGroupSetupBaseData.ENDORSE = NullDefault.StringDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("ENDORSE");
                    this._registerGroupSetupBaseData.ENDORSE = value;
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("ENDORSE", this._registerGroupSetupBaseData.ENDORSE);
                }
            }
        }

        // endorse
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual IRegisterTenderSetup EscrowSetup
        {
            get
            {
                if (this.CanAutoLoad("ESCROWSETUP"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.ESCROWSETUP == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.ESCROWSETUP = 1;
                    this._registerGroupSetupBaseData.SetNotNull("ESCROWSETUP");
                }
                oResult = this.GetChild("Welririx.Cashiering.RegisterTenderSetup", "EscrowSetup", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey = this._registerGroupSetupBaseData.ESCROWSETUP;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.ESCROWSETUP = ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey;
                    this.InternalOnPropertyChanged("ESCROWSETUP", this._registerGroupSetupBaseData.ESCROWSETUP);
                }
                return (IRegisterTenderSetup)oChild;
            }
            set
            {
                if (this.CanAutoLoad("ESCROWSETUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.ESCROWSETUP != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.ESCROWSETUP != ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey))
                {
                    this._registerGroupSetupBaseData.SetDirty("ESCROWSETUP");
                    notify = true;
                }
                if (value == null || ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "EscrowSetup");
                    this._registerGroupSetupBaseData.ESCROWSETUP = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTenderSetup", "EscrowSetup", value);
                    this._registerGroupSetupBaseData.ESCROWSETUP = ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey;
                }
                this._registerGroupSetupBaseData.SetNotNull("ESCROWSETUP");
                if (notify)
                {
                    this.InternalOnPropertyChanged("ESCROWSETUP", this._registerGroupSetupBaseData.ESCROWSETUP);
                }
            }
        }

        // escrowsetup
        /// <summary>Indicates whether to omit tax line from receipt or not.</summary>
        /// <remarks>Y - indicates that tax line will not be show in the receipt. N - indicates that tax line will be show in the receipt.</remarks>
        public virtual bool IsTaxLineOmittedFromReceipt
        {
            get
            {
                if (this.CanAutoLoad("RCPTOMITTX"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.RCPTOMITTX == "Y";
            }
            set
            {
                if (this.CanAutoLoad("RCPTOMITTX"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.RCPTOMITTX != (value ? "Y" : "N"))
                {
                    this._registerGroupSetupBaseData.SetDirty("RCPTOMITTX");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("RCPTOMITTX");
                    this._registerGroupSetupBaseData.RCPTOMITTX = "N";
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("RCPTOMITTX");
                    this._registerGroupSetupBaseData.RCPTOMITTX = value ? "Y" : "N";
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("RCPTOMITTX", this._registerGroupSetupBaseData.RCPTOMITTX);
                }
            }
        }

        // rcptomittax
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual IRegisterTenderSetup MiscSetup
        {
            get
            {
                if (this.CanAutoLoad("MISCSETUP"))
                {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;
                if (this._registerGroupSetupBaseData.MISCSETUP == NullDefault.IntDefault)
                {
                    this._registerGroupSetupBaseData.MISCSETUP = 1;
                    this._registerGroupSetupBaseData.SetNotNull("MISCSETUP");
                }
                oResult = this.GetChild("Welririx.Cashiering.RegisterTenderSetup", "MiscSetup", ref oChild, true);

                if (oResult[0].Code == 30L)
                {
                    ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey = this._registerGroupSetupBaseData.MISCSETUP;
                }
                else if (oChild != null)
                {
                    this._registerGroupSetupBaseData.MISCSETUP = ((IRegisterTenderSetupBase)((IRegisterTenderSetup)(oChild))).RegistertenderSetupKey;
                    this.InternalOnPropertyChanged("MISCSETUP", this._registerGroupSetupBaseData.MISCSETUP);
                }
                return (IRegisterTenderSetup)oChild;
            }
            set
            {
                if (this.CanAutoLoad("MISCSETUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if ((value == null && this._registerGroupSetupBaseData.MISCSETUP != NullDefault.IntDefault) || (value != null && this._registerGroupSetupBaseData.MISCSETUP != ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey))
                {
                    this._registerGroupSetupBaseData.SetDirty("MISCSETUP");
                    notify = true;
                }
                if (value == null || ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey == 0)
                {
                    this.RemoveChild("Welririx.Cashiering.RegisterTenderSetup", "MiscSetup");
                    this._registerGroupSetupBaseData.MISCSETUP = 1;
                }
                else
                {
                    this.SetChild("Welririx.Cashiering.RegisterTenderSetup", "MiscSetup", value);
                    this._registerGroupSetupBaseData.MISCSETUP = ((IRegisterTenderSetupBase)(value)).RegistertenderSetupKey;
                }
                this._registerGroupSetupBaseData.SetNotNull("MISCSETUP");
                if (notify)
                {
                    this.InternalOnPropertyChanged("MISCSETUP", this._registerGroupSetupBaseData.MISCSETUP);
                }
            }
        }

        // miscsetup
        /// <summary>Footer gets printed at the bottom of the receipt.</summary>
        /// <remarks>This is optional to enter the footer.</remarks>
        public virtual string ReceiptFooter
        {
            get
            {
                if (this.CanAutoLoad("RCPTFTR"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.RCPTFTR;
            }
            set
            {
                if (this.CanAutoLoad("RCPTFTR"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.RCPTFTR != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("RCPTFTR");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("RCPTFTR");
                    this._registerGroupSetupBaseData.RCPTFTR = NullDefault.StringDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("RCPTFTR");
                    this._registerGroupSetupBaseData.RCPTFTR = value;
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("RCPTFTR", this._registerGroupSetupBaseData.RCPTFTR);
                }
            }
        }

        // receiptfooter
        /// <summary>Header to be printed at the top of the receipt.</summary>
        /// <remarks>This is an optional text entry.</remarks>
        public virtual string ReceiptHeader
        {
            get
            {
                if (this.CanAutoLoad("RCPTHDR"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.RCPTHDR;
            }
            set
            {
                if (this.CanAutoLoad("RCPTHDR"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.RCPTHDR != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("RCPTHDR");
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("RCPTHDR");
                    this._registerGroupSetupBaseData.RCPTHDR = NullDefault.StringDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("RCPTHDR");
                    this._registerGroupSetupBaseData.RCPTHDR = value;
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("RCPTHDR", this._registerGroupSetupBaseData.RCPTHDR);
                }
            }
        }

        // receiptheader
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual string RegisterGroup
        {
            get
            {
                if (this.CanAutoLoad("REGISTERGROUP"))
                {
                    this.LoadByKey();
                }
                return this._registerGroupSetupBaseData.REGISTERGROUP;
            }
            set
            {
                if (this.CanAutoLoad("REGISTERGROUP"))
                {
                    this.LoadByKey();
                }
                bool notify = false;
                if (this._registerGroupSetupBaseData.REGISTERGROUP != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("REGISTERGROUP");
                    notify = true;
                    this.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        this.RegisterGroupSetupKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("REGISTERGROUP");
                    this._registerGroupSetupBaseData.REGISTERGROUP = NullDefault.StringDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("REGISTERGROUP");
                    this._registerGroupSetupBaseData.REGISTERGROUP = value;
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("REGISTERGROUP", this._registerGroupSetupBaseData.REGISTERGROUP);
                }
            }
        }

        // registergroup
        /// <summary>No Description specified.</summary>
        /// <remarks>&lt;No Remarks specified&gt;</remarks>
        public virtual int RegisterGroupSetupKey
        {
            get { return this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY; }
            set
            {
                bool notifyParent = false;
                bool notify = false;
                if (this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY != value)
                {
                    this._registerGroupSetupBaseData.SetDirty("REGISTERGROUPSETUPKEY");
                    notify = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    this._registerGroupSetupBaseData.SetNull("REGISTERGROUPSETUPKEY");
                    this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._registerGroupSetupBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
                    this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = value;
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (notify)
                {
                    this.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY);
                }
            }
        }

        // registergroupsetupkey
        public override string SystemLicense
        {
            get
            {
                return "Cashiering";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData)this._registerGroupSetupBaseData;
            }
        }
        //// -----------------------------------------------


        //// ----Methods-----------------------------------
        /// <summary>
        /// CheckAllRequired is used for checking database for all required Column
        /// </summary>
        /// <returns></returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckAllRequired();

            if (this.AccessItem != null)
            {
                oChildResult = this.AccessItem.CheckRequiredIDs();
            }

            if (this.AccessItem.IsNullRec || this.IsNull("ACCESSID") || !oChildResult.IsSuccess)
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add((long)Msg.HSC_REQUIRED_FOR, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "AccessItem", "RegisterGroupSetup" }));
            }
            //// if the RCPTOMITTX of this RegisterGroupSetup doesn't exist then we use the value 'N'. It is default value for this column
            this.IsTaxLineOmittedFromReceipt = this.IsTaxLineOmittedFromReceipt;
            if (this.IsNull("REGISTERGROUP"))
            {
                oResult = oResult.Add((long)Msg.HSC_REQUIRED_FOR, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "RegisterGroup", "RegisterGroupSetup" }));
            }
            if (this.IsNull("REGISTERGROUPSETUPKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
            {
                oResult = oResult.Add((long)Msg.HSC_REQUIRED_FOR, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "RegisterGroupSetupKey", "RegisterGroupSetup" }));
            }
            return oResult;
        }

        /// <summary>Iterates through all child components, calling CheckInDatabase() on each.</summary>
        /// <returns>Indicates whether or not this record passed the database check.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (this.AccessItem != null)
            {
                oChildResult = this.AccessItem.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AccessItem" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("ACCESSID") && !this.AccessItem.IsEffective && this.AccessItem.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AccessItem" }));
                }
                else
                {
                    this.AccessItem = this.AccessItem;
                }
            }
            if (this.CashSetup != null)
            {
                oChildResult = this.CashSetup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CashSetup" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("CASHSETUP") && !this.CashSetup.IsEffective && this.CashSetup.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "CashSetup" }));
                }
                else
                {
                    this.CashSetup = this.CashSetup;
                }
            }
            if (this.CheckSetup != null)
            {
                oChildResult = this.CheckSetup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CheckSetup" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("CHECKSETUP") && !this.CheckSetup.IsEffective && this.CheckSetup.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "CheckSetup" }));
                }
                else
                {
                    this.CheckSetup = this.CheckSetup;
                }
            }
            if (this.CreditSetup != null)
            {
                oChildResult = this.CreditSetup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CreditSetup" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("CREDITSETUP") && !this.CreditSetup.IsEffective && this.CreditSetup.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "CreditSetup" }));
                }
                else
                {
                    this.CreditSetup = this.CreditSetup;
                }
            }
            if (this.DebitSetup != null)
            {
                oChildResult = this.DebitSetup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DebitSetup" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("DEBITSETUP") && !this.DebitSetup.IsEffective && this.DebitSetup.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "DebitSetup" }));
                }
                else
                {
                    this.DebitSetup = this.DebitSetup;
                }
            }
            if (this.EscrowSetup != null)
            {
                oChildResult = this.EscrowSetup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "EscrowSetup" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("ESCROWSETUP") && !this.EscrowSetup.IsEffective && this.EscrowSetup.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "EscrowSetup" }));
                }
                else
                {
                    this.EscrowSetup = this.EscrowSetup;
                }
            }
            if (this.MiscSetup != null)
            {
                oChildResult = this.MiscSetup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_ERR_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MiscSetup" }));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("MISCSETUP") && !this.MiscSetup.IsEffective && this.MiscSetup.IsLoaded)
                {
                    oResult = oResult.Add((long)Msg.HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MiscSetup" }));
                }
                else
                {
                    this.MiscSetup = this.MiscSetup;
                }
            }
            return oResult;
        }

        /// <summary>Returns column values.</summary>
        /// <param name="name">Name of the column (NOT the property name).</param>
        /// <returns>Value in the column.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ACCESSID":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.ACCESSID;

                    break;

                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.ADDBY;

                    break;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.ADDDTTM;

                    break;

                case "BMPFILE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.BMPFILE;

                    break;

                case "CASHLIMITAMT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.CASHLIMITAMT;

                    break;

                case "CASHSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.CASHSETUP;

                    break;

                case "CHECKSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.CHECKSETUP;

                    break;

                case "CREDITSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.CREDITSETUP;

                    break;

                case "DEBITSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.DEBITSETUP;

                    break;

                case "DESCRIPTION":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.DESCRIPTION;

                    break;

                case "ENDORSE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.ENDORSE;

                    break;

                case "ESCROWSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.ESCROWSETUP;

                    break;

                case "MISCSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.MISCSETUP;

                    break;

                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.MODBY;

                    break;

                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.MODDTTM;

                    break;

                case "RCPTFTR":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.RCPTFTR;

                    break;

                case "RCPTHDR":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.RCPTHDR;

                    break;

                case "RCPTOMITTX":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.RCPTOMITTX;

                    break;

                case "REGISTERGROUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._registerGroupSetupBaseData.REGISTERGROUP;

                    break;

                case "REGISTERGROUPSETUPKEY":
                    oValue = this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>Static method to get the schema information about the Foreign Keys that hold this object's children together.</summary>
        /// <param name="oFKRelationships">Hashtable to store multiple tables' FK info</param>
        /// <returns>Result of the method execution.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_ACCID1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_ACCID";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "ACCESSID";
                fKRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                fKRelation.ToKey = "ACCESSID";
                fKRelation.CommonID = "RegisterGroupSetups";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_ACCID1", fKRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_CASH1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_CASH";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "CASHSETUP";
                fKRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
                fKRelation.ToKey = "REGISTERTENDERSETUPKEY";
                fKRelation.CommonID = "RegisterGroupSetupCashSetup";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_CASH1", fKRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_CHECK1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_CHECK";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "CHECKSETUP";
                fKRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
                fKRelation.ToKey = "REGISTERTENDERSETUPKEY";
                fKRelation.CommonID = "RegisterGroupSetupCheckSetup";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_CHECK1", fKRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_CREDIT1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_CREDIT";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "CREDITSETUP";
                fKRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
                fKRelation.ToKey = "REGISTERTENDERSETUPKEY";
                fKRelation.CommonID = "RegisterGroupSetupCreditSetup";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_CREDIT1", fKRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_DEBIT1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_DEBIT";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "DEBITSETUP";
                fKRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
                fKRelation.ToKey = "REGISTERTENDERSETUPKEY";
                fKRelation.CommonID = "RegisterGroupSetupDebitSetup";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_DEBIT1", fKRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_ESCROW1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_ESCROW";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "ESCROWSETUP";
                fKRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
                fKRelation.ToKey = "REGISTERTENDERSETUPKEY";
                fKRelation.CommonID = "RegisterGroupSetupEscrowSetup";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_ESCROW1", fKRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_REGISTERGROUPSETUP_MISC1"))
            {
                CRelation fKRelation = new CRelation();
                fKRelation.Name = "FK_REGISTERGROUPSETUP_MISC";
                fKRelation.FromProdFamAndTable = "Cashiering.REGISTERGROUPSETUP";
                fKRelation.FromKey = "MISCSETUP";
                fKRelation.ToProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
                fKRelation.ToKey = "REGISTERTENDERSETUPKEY";
                fKRelation.CommonID = "RegisterGroupSetupMiscSetup";
                oFKRelationships.Add("FK_REGISTERGROUPSETUP_MISC1", fKRelation);
            }
            return oResult;
        }

        /// <summary>Static method to get the schema information about the columns in this object's table.</summary>
        /// <param name="oTable">An object to store the table's schema information.</param>
        /// <returns>Result of the method execution.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                // Lock protects both creating the object for the first time and setting its values.
                // Once the object has been created, its values won't get reset.
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "REGISTERGROUPSETUP";
                        oTable.Owner = "Cashiering";
                        oTable.CommonID = "RegisterGroupSetup";
                        oTable.ProductFamily = "Cashiering";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Cashiering.RegisterGroupSetup";
                        oTable.TableType = TableType.InfoTable;
                        SchemaColumn sc;
                        sc = new SchemaColumn();
                        sc.Name = "ACCESSID";
                        sc.CommonID = "AccessItem";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Core.AccessControl.ACCESSITEMS";
                        sc.FKeyAsCommonID = "Core.AccessControl.AccessItem";
                        sc.FKeyColName = "ACCESSID";
                        oTable.Columns.Add("ACCESSID", sc);
                        sc = new SchemaColumn();
                        sc.Name = "ADDBY";
                        sc.CommonID = "AddedBy";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)30;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", sc);
                        sc = new SchemaColumn();
                        sc.Name = "ADDDTTM";
                        sc.CommonID = "AddedDateTime";
                        sc.DataType = "T";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"GETDATE()";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", sc);
                        sc = new SchemaColumn();
                        sc.Name = "BMPFILE";
                        sc.CommonID = "BitmapFile";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)300;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("BMPFILE", sc);
                        sc = new SchemaColumn();
                        sc.Name = "CASHLIMITAMT";
                        sc.CommonID = "CashLimitAmt";
                        sc.DataType = "C";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("CASHLIMITAMT", sc);
                        sc = new SchemaColumn();
                        sc.Name = "CASHSETUP";
                        sc.CommonID = "CashSetup";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Cashiering.REGISTERTENDERSETUP";
                        sc.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
                        sc.FKeyColName = "REGISTERTENDERSETUPKEY";
                        oTable.Columns.Add("CASHSETUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "CHECKSETUP";
                        sc.CommonID = "CheckSetup";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Cashiering.REGISTERTENDERSETUP";
                        sc.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
                        sc.FKeyColName = "REGISTERTENDERSETUPKEY";
                        oTable.Columns.Add("CHECKSETUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "CREDITSETUP";
                        sc.CommonID = "CreditSetup";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Cashiering.REGISTERTENDERSETUP";
                        sc.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
                        sc.FKeyColName = "REGISTERTENDERSETUPKEY";
                        oTable.Columns.Add("CREDITSETUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "DEBITSETUP";
                        sc.CommonID = "DebitSetup";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Cashiering.REGISTERTENDERSETUP";
                        sc.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
                        sc.FKeyColName = "REGISTERTENDERSETUPKEY";
                        oTable.Columns.Add("DEBITSETUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "DESCRIPTION";
                        sc.CommonID = "Description";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)30;
                        sc.UseSearchOrder = (short)2;
                        sc.ShowSearchOrder = (short)2;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPTION", sc);
                        sc = new SchemaColumn();
                        sc.Name = "ENDORSE";
                        sc.CommonID = "Endorsement";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)300;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("ENDORSE", sc);
                        sc = new SchemaColumn();
                        sc.Name = "ESCROWSETUP";
                        sc.CommonID = "EscrowSetup";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Cashiering.REGISTERTENDERSETUP";
                        sc.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
                        sc.FKeyColName = "REGISTERTENDERSETUPKEY";
                        oTable.Columns.Add("ESCROWSETUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "RCPTOMITTX";
                        sc.CommonID = "IsTaxLineOmittedFromReceipt";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)1;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"N";
                        sc.HasCheckConstraint = true;
                        oTable.Columns.Add("RCPTOMITTX", sc);
                        sc = new SchemaColumn();
                        sc.Name = "MODBY";
                        sc.CommonID = "LastModifiedBy";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)30;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", sc);
                        sc = new SchemaColumn();
                        sc.Name = "MODDTTM";
                        sc.CommonID = "LastModifiedDateTime";
                        sc.DataType = "T";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", sc);
                        sc = new SchemaColumn();
                        sc.Name = "MISCSETUP";
                        sc.CommonID = "MiscSetup";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"1";
                        sc.HasCheckConstraint = false;
                        sc.FKey = "Cashiering.REGISTERTENDERSETUP";
                        sc.FKeyAsCommonID = "Cashiering.RegisterTenderSetup";
                        sc.FKeyColName = "REGISTERTENDERSETUPKEY";
                        oTable.Columns.Add("MISCSETUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "RCPTFTR";
                        sc.CommonID = "ReceiptFooter";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)300;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("RCPTFTR", sc);
                        sc = new SchemaColumn();
                        sc.Name = "RCPTHDR";
                        sc.CommonID = "ReceiptHeader";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)300;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("RCPTHDR", sc);
                        sc = new SchemaColumn();
                        sc.Name = "REGISTERGROUP";
                        sc.CommonID = "RegisterGroup";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = (short)30;
                        sc.UseSearchOrder = (short)1;
                        sc.ShowSearchOrder = (short)1;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        sc.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("RegisterGroup");
                        oTable.Columns.Add("REGISTERGROUP", sc);
                        sc = new SchemaColumn();
                        sc.Name = "REGISTERGROUPSETUPKEY";
                        sc.CommonID = "RegisterGroupSetupKey";
                        sc.DataType = "I";
                        sc.ParentObject = oTable;
                        sc.Length = (short)0;
                        sc.UseSearchOrder = (short)0;
                        sc.ShowSearchOrder = (short)0;
                        sc.DefaultValue = @"";
                        sc.HasCheckConstraint = false;
                        sc.Key = "PRIMARY";
                        sc.RefTable = "ZEQ_REGISTERGROUPSETUP";
                        oTable.PrimaryKeyColl.Add("REGISTERGROUPSETUPKEY");
                        oTable.Columns.Add("REGISTERGROUPSETUPKEY", sc);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>Gets the correct TableName for the child collection.</summary>
        /// <param name="sFKCommonID">CommonID of the Foreign Key relationship used to link this Component with the collection.</param>
        /// <returns>Two-part TableName of the Child Component's table</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("CashRegisters") == 0)
            {
                return "Cashiering.CashRegister";
            }
            return null;
        }

        /// <summary>
        /// Gets the schema info on the table that corresponds to this Business object.
        /// </summary>
        /// <param name="oTable">Table that corresponds to this Business object.</param>
        /// <returns>Result of execution.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            return oResult;
        }

        /// <summary>
        /// Assigns data into a column.
        /// </summary>
        /// <param name="name">Name of column (NOT the property name).</param>
        /// <param name="value">Data.</param>
        /// <returns>Result of execution.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ACCESSID":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.ACCESSID)
                        {
                            this._registerGroupSetupBaseData.SetDirty("ACCESSID");
                            this._registerGroupSetupBaseData.ACCESSID = (int)value;
                            this.InternalOnPropertyChanged("ACCESSID", this._registerGroupSetupBaseData.ACCESSID);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("ACCESSID");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("ACCESSID");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.ADDBY)
                        {
                            this._registerGroupSetupBaseData.SetDirty("ADDBY");
                            this._registerGroupSetupBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._registerGroupSetupBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._registerGroupSetupBaseData.ADDDTTM)
                        {
                            this._registerGroupSetupBaseData.SetDirty("ADDDTTM");
                            this._registerGroupSetupBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._registerGroupSetupBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;

                case "BMPFILE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.BMPFILE)
                        {
                            this._registerGroupSetupBaseData.SetDirty("BMPFILE");
                            this._registerGroupSetupBaseData.BMPFILE = (string)value;
                            this.InternalOnPropertyChanged("BMPFILE", this._registerGroupSetupBaseData.BMPFILE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("BMPFILE");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("BMPFILE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "CASHLIMITAMT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is decimal)
                    {
                        if ((decimal)value != this._registerGroupSetupBaseData.CASHLIMITAMT)
                        {
                            this._registerGroupSetupBaseData.SetDirty("CASHLIMITAMT");
                            this._registerGroupSetupBaseData.CASHLIMITAMT = System.Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("CASHLIMITAMT", this._registerGroupSetupBaseData.CASHLIMITAMT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("CASHLIMITAMT");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("CASHLIMITAMT");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", System.Convert.ToString(value) }));
                    }
                    break;

                case "CASHSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.CASHSETUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("CASHSETUP");
                            this._registerGroupSetupBaseData.CASHSETUP = (int)value;
                            this.InternalOnPropertyChanged("CASHSETUP", this._registerGroupSetupBaseData.CASHSETUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("CASHSETUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("CASHSETUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "CHECKSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.CHECKSETUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("CHECKSETUP");
                            this._registerGroupSetupBaseData.CHECKSETUP = (int)value;
                            this.InternalOnPropertyChanged("CHECKSETUP", this._registerGroupSetupBaseData.CHECKSETUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("CHECKSETUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("CHECKSETUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "CREDITSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.CREDITSETUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("CREDITSETUP");
                            this._registerGroupSetupBaseData.CREDITSETUP = (int)value;
                            this.InternalOnPropertyChanged("CREDITSETUP", this._registerGroupSetupBaseData.CREDITSETUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("CREDITSETUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("CREDITSETUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "DEBITSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.DEBITSETUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("DEBITSETUP");
                            this._registerGroupSetupBaseData.DEBITSETUP = (int)value;
                            this.InternalOnPropertyChanged("DEBITSETUP", this._registerGroupSetupBaseData.DEBITSETUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("DEBITSETUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("DEBITSETUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "DESCRIPTION":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.DESCRIPTION)
                        {
                            this._registerGroupSetupBaseData.SetDirty("DESCRIPTION");
                            this._registerGroupSetupBaseData.DESCRIPTION = (string)value;
                            this.InternalOnPropertyChanged("DESCRIPTION", this._registerGroupSetupBaseData.DESCRIPTION);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("DESCRIPTION");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("DESCRIPTION");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "ENDORSE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.ENDORSE)
                        {
                            this._registerGroupSetupBaseData.SetDirty("ENDORSE");
                            this._registerGroupSetupBaseData.ENDORSE = (string)value;
                            this.InternalOnPropertyChanged("ENDORSE", this._registerGroupSetupBaseData.ENDORSE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("ENDORSE");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("ENDORSE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "ESCROWSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.ESCROWSETUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("ESCROWSETUP");
                            this._registerGroupSetupBaseData.ESCROWSETUP = (int)value;
                            this.InternalOnPropertyChanged("ESCROWSETUP", this._registerGroupSetupBaseData.ESCROWSETUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("ESCROWSETUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("ESCROWSETUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "MISCSETUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.MISCSETUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("MISCSETUP");
                            this._registerGroupSetupBaseData.MISCSETUP = (int)value;
                            this.InternalOnPropertyChanged("MISCSETUP", this._registerGroupSetupBaseData.MISCSETUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("MISCSETUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("MISCSETUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.MODBY)
                        {
                            this._registerGroupSetupBaseData.SetDirty("MODBY");
                            this._registerGroupSetupBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._registerGroupSetupBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._registerGroupSetupBaseData.MODDTTM)
                        {
                            this._registerGroupSetupBaseData.SetDirty("MODDTTM");
                            this._registerGroupSetupBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._registerGroupSetupBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;

                case "RCPTFTR":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.RCPTFTR)
                        {
                            this._registerGroupSetupBaseData.SetDirty("RCPTFTR");
                            this._registerGroupSetupBaseData.RCPTFTR = (string)value;
                            this.InternalOnPropertyChanged("RCPTFTR", this._registerGroupSetupBaseData.RCPTFTR);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("RCPTFTR");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("RCPTFTR");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "RCPTHDR":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.RCPTHDR)
                        {
                            this._registerGroupSetupBaseData.SetDirty("RCPTHDR");
                            this._registerGroupSetupBaseData.RCPTHDR = (string)value;
                            this.InternalOnPropertyChanged("RCPTHDR", this._registerGroupSetupBaseData.RCPTHDR);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("RCPTHDR");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("RCPTHDR");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "RCPTOMITTX":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.RCPTOMITTX)
                        {
                            this._registerGroupSetupBaseData.SetDirty("RCPTOMITTX");
                            this._registerGroupSetupBaseData.RCPTOMITTX = (string)value;
                            this.InternalOnPropertyChanged("RCPTOMITTX", this._registerGroupSetupBaseData.RCPTOMITTX);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("RCPTOMITTX");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("RCPTOMITTX");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "REGISTERGROUP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._registerGroupSetupBaseData.REGISTERGROUP)
                        {
                            this._registerGroupSetupBaseData.SetDirty("REGISTERGROUP");
                            this.IsValid = false;
                            this._registerGroupSetupBaseData.REGISTERGROUP = (string)value;
                            this.InternalOnPropertyChanged("REGISTERGROUP", this._registerGroupSetupBaseData.REGISTERGROUP);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("REGISTERGROUPSETUPKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("REGISTERGROUP");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("REGISTERGROUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;

                case "REGISTERGROUPSETUPKEY":
                    if (value is int)
                    {
                        if ((int)value != this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY)
                        {
                            this._registerGroupSetupBaseData.SetDirty("REGISTERGROUPSETUPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("REGISTERGROUPSETUPKEY", this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._registerGroupSetupBaseData.SetNull("REGISTERGROUPSETUPKEY");
                        }
                        else
                        {
                            this._registerGroupSetupBaseData.SetNotNull("REGISTERGROUPSETUPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>Assigns a value to each column in the table that supports a default value. Normally called by the constructor, this 
        /// method also can be called when the developer wants to revert column values for the current record back to their defaults.</summary>
        public override void SetDefaultValues()
        {
            this._registerGroupSetupBaseData.ACCESSID = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.ADDBY = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._registerGroupSetupBaseData.BMPFILE = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.CASHLIMITAMT = NullDefault.DecimalDefault;
            this._registerGroupSetupBaseData.CASHSETUP = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.CHECKSETUP = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.CREDITSETUP = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.DEBITSETUP = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.DESCRIPTION = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.ENDORSE = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.ESCROWSETUP = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.MISCSETUP = NullDefault.IntDefault;
            this._registerGroupSetupBaseData.MODBY = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._registerGroupSetupBaseData.RCPTFTR = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.RCPTHDR = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.RCPTOMITTX = "N";
            this._registerGroupSetupBaseData.REGISTERGROUP = NullDefault.StringDefault;
            this._registerGroupSetupBaseData.REGISTERGROUPSETUPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        //// -----------------------------------------------


        //// ----Static stuff------------------------------
        protected static SchemaTable m_SchemaTable;           // Schema info on this component's database table.
        /// <summary>Locking object to guarantee thread safety.</summary>
        private static object m_SchemaTableSync = new object();
        //// -----------------------------------------------
    } // End RegisterGroupSetupBase
} // End namespace
