using System;
using System.CodeDom.Compiler; 

using Welririx.Core.Data;
using Welririx.Core;
using System.Data.Common;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

using Welririx.Cashiering;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{	
	/// <summary>
	/// Base class that represents a collection of <see cref="Welririx.Cashiering.SelectionChargeBase">SelectionChargeBase</see>.
	/// </summary>
	[GeneratedCode("Example Vendor - Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public class SelectionChargeCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.Cashiering.ISelectionChargeCollectionBase, Welririx.Core.Data.Paging.IPager
	{
		#region Constructors
		/// <summary>
		/// Creates a new SelectionChargeCollectionBase.
		/// </summary>
	public SelectionChargeCollectionBase() : base() 
	{
		m_sTableName = "SELECTIONCHARGE";
		this.KeyColumns.Add(new DBRef( m_sTableName, "SELECTIONCHARGESKEY"));
		this.IDColumns.Add(new DBRef( m_sTableName, "CHARGETYPE"));
		this.IDColumns.Add(new DBRef( m_sTableName, "SELECTIONKEY"));
		this.ParentLinkages.Add(new DBParentLinkage("CHARGETYPE", "CHARGETYPE", "CHARGESETUP"));
		this.ParentLinkages.Add(new DBParentLinkage("SELECTIONKEY", "SELECTIONKEY", "SELECTIONSETUP"));
		SetDefaultValues();
    }

        /// <exclude/>
        public SelectionChargeCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "SELECTIONCHARGE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "SELECTIONCHARGESKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "CHARGETYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "SELECTIONKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("CHARGETYPE", "CHARGETYPE", "CHARGESETUP"));
            this.ParentLinkages.Add(new DBParentLinkage("SELECTIONKEY", "SELECTIONKEY", "SELECTIONSETUP"));
            SetDefaultValues();
        }
        #endregion



        #region Properties

        /// <exclude/>
        SelectionChargeBase.SelectionChargeBaseData _selectionChargeBaseData = new SelectionChargeBase.SelectionChargeBaseData();



        #region SelectionChargeBaseData Property Accessors
    
	public virtual string ChargeSetup
	{
		get 
		{
			if (CanAutoLoad("CHARGETYPE"))
				LoadByKey();

			return _selectionChargeBaseData.CHARGETYPE;
		}

		set	
		{
			if (CanAutoLoad("CHARGETYPE"))
				LoadByKey();

			bool raiseEvent = false;

            if (_selectionChargeBaseData.CHARGETYPE != value)
            {
                _selectionChargeBaseData.SetDirty("CHARGETYPE");
                raiseEvent = true;

                IsValid = false;
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    SelectionChargesKey = Welririx.Core.Business.NullDefault.IntDefault;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _selectionChargeBaseData.SetNull("CHARGETYPE");
                _selectionChargeBaseData.CHARGETYPE = Welririx.Core.Business.NullDefault.StringDefault;
            }
            else
            {
                _selectionChargeBaseData.SetNotNull("CHARGETYPE");
                _selectionChargeBaseData.CHARGETYPE = value;

            }
			if( raiseEvent )
				InternalOnPropertyChanged("CHARGETYPE", _selectionChargeBaseData.CHARGETYPE);
		}
	}

	public virtual int SelectionChargesKey
	{
		get 
		{
			return _selectionChargeBaseData.SELECTIONCHARGESKEY;
		}

		set	
		{
			bool raiseEvent = false;
			bool refreshParent = false;

            if (_selectionChargeBaseData.SELECTIONCHARGESKEY != value)
            {
                _selectionChargeBaseData.SetDirty("SELECTIONCHARGESKEY");
                raiseEvent = true;

                IsValid = false;
                IsLoaded = false;
                refreshParent = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _selectionChargeBaseData.SetNull("SELECTIONCHARGESKEY");
                _selectionChargeBaseData.SELECTIONCHARGESKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {
                _selectionChargeBaseData.SetNotNull("SELECTIONCHARGESKEY");
                _selectionChargeBaseData.SELECTIONCHARGESKEY = value;

            }
			if( refreshParent )
				NotifyParent();

			if( raiseEvent )
				InternalOnPropertyChanged("SELECTIONCHARGESKEY", _selectionChargeBaseData.SELECTIONCHARGESKEY);
		}
	}

	public virtual int SelectionSetup
	{
		get 
		{
			if (CanAutoLoad("SELECTIONKEY"))
				LoadByKey();

			return _selectionChargeBaseData.SELECTIONKEY;
		}

		set	
		{
			if (CanAutoLoad("SELECTIONKEY"))
				LoadByKey();

			bool raiseEvent = false;

            if (_selectionChargeBaseData.SELECTIONKEY != value)
            {
                _selectionChargeBaseData.SetDirty("SELECTIONKEY");
                raiseEvent = true;

                IsValid = false;
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    SelectionChargesKey = Welririx.Core.Business.NullDefault.IntDefault;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _selectionChargeBaseData.SetNull("SELECTIONKEY");
                _selectionChargeBaseData.SELECTIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {
                _selectionChargeBaseData.SetNotNull("SELECTIONKEY");
                _selectionChargeBaseData.SELECTIONKEY = value;

            }
			if( raiseEvent )
				InternalOnPropertyChanged("SELECTIONKEY", _selectionChargeBaseData.SELECTIONKEY);
		}
	}

        #endregion

        /// <exclude/>
        public override string SystemLicense
        {
            get { return "Cashiering"; }
        }

        #region UnderlyingDataStore Property
        /// <exclude/>
        [ClientVisibility(ClientVisibility.VisibilityLevel.NeverVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._selectionChargeBaseData;
            }
        }
        #endregion
        #endregion
        #region FieldValues Access
        /// <exclude/>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
                case "CHARGETYPE":	
			if (CanAutoLoad(name))
				LoadByKey();
				returnValue = _selectionChargeBaseData.CHARGETYPE;
				break;
                case "SELECTIONCHARGESKEY":	
				returnValue = _selectionChargeBaseData.SELECTIONCHARGESKEY;
				break;
                case "SELECTIONKEY":	
			if (CanAutoLoad(name))
				LoadByKey();
				returnValue = _selectionChargeBaseData.SELECTIONKEY;
				break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        /// <exclude/>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return SelectionChargeBase.GetSchemaTable(out oTable);
		}

        /// <exclude/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return SelectionChargeBase.GetSchemaTable(out oTable);
		}

		/// <exclude/>
		public override Result SetDataValue(string name, object value)
		{
            Result res = Result.Success;
			switch(name.ToUpper())
			{
				case "CHARGETYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string) value != _selectionChargeBaseData.CHARGETYPE)
						{
							_selectionChargeBaseData.SetDirty("CHARGETYPE");
							IsValid = false;
							
							_selectionChargeBaseData.CHARGETYPE = (string) value;
							InternalOnPropertyChanged("CHARGETYPE" , _selectionChargeBaseData.CHARGETYPE);
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								SetDataValue("SELECTIONCHARGESKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _selectionChargeBaseData.SetNull("CHARGETYPE");
						}
						else
						{
						_selectionChargeBaseData.SetNotNull("CHARGETYPE");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
					break;
				case "SELECTIONCHARGESKEY":
					if(value is int)
					{
						if((int) value != _selectionChargeBaseData.SELECTIONCHARGESKEY)
						{
							_selectionChargeBaseData.SetDirty("SELECTIONCHARGESKEY");
							IsValid = false;
							IsLoaded = false;
							_selectionChargeBaseData.SELECTIONCHARGESKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("SELECTIONCHARGESKEY" , _selectionChargeBaseData.SELECTIONCHARGESKEY);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _selectionChargeBaseData.SetNull("SELECTIONCHARGESKEY");
						}
						else
						{
						_selectionChargeBaseData.SetNotNull("SELECTIONCHARGESKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
					break;
				case "SELECTIONKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int) value != _selectionChargeBaseData.SELECTIONKEY)
						{
							_selectionChargeBaseData.SetDirty("SELECTIONKEY");
							IsValid = false;
							
							_selectionChargeBaseData.SELECTIONKEY = (int) value;
							InternalOnPropertyChanged("SELECTIONKEY" , _selectionChargeBaseData.SELECTIONKEY);
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								SetDataValue("SELECTIONCHARGESKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _selectionChargeBaseData.SetNull("SELECTIONKEY");
						}
						else
						{
						_selectionChargeBaseData.SetNotNull("SELECTIONKEY");
						}
					}
					else
					{
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
					break;
				default:
					return base.SetDataValue(name, value);
			}
			return res;
		}

		/// <exclude/>
		public override void SetDefaultValues()
		{
			_selectionChargeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_selectionChargeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_selectionChargeBaseData.CHARGETYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_selectionChargeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_selectionChargeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_selectionChargeBaseData.SELECTIONCHARGESKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_selectionChargeBaseData.SELECTIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();

		}
	#endregion
        /// <exclude/>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Cashiering.SelectionCharge";
            }
        }
    }
}
