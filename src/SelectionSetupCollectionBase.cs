using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
    /// <summary>
    ///Base component for SelectionSetup business object
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class SelectionSetupCollectionBase : ComponentCollection, Welririx.Cashiering.ISelectionSetupCollectionBase
    { 

        private SelectionSetupBase.SelectionSetupBaseData _selectionSetupBaseData = new SelectionSetupBase.SelectionSetupBaseData();

         public SelectionSetupCollectionBase() 
            : base ()
        {
            m_sTableName = "SELECTIONSETUP";
            KeyColumns.Add(new DBRef(m_sTableName, "SELECTIONKEY"));
		
             SetDefaultValues();

	    }

        public SelectionSetupCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "SELECTIONSETUP";
            KeyColumns.Add(new DBRef(m_sTableName, "SELECTIONKEY"));
		
             SetDefaultValues();

		} 

        protected override String ChildMoniker
        { 
            get { return "Welririx.Cashiering.SelectionSetup"; }
        }

		[ClientVisibility(ClientVisibility.VisibilityLevel.NoAccess)]
		public override IComponentData UnderlyingDataStore
		{
 	      get { return _selectionSetupBaseData; }
		}	

		public virtual int SelectionKey
        {
			get
            {
                return _selectionSetupBaseData.SELECTIONKEY;
            }
            set
            {
                bool bNotify = false;
                bool bFireChange = false;

                if (_selectionSetupBaseData.SELECTIONKEY != value)
                {
                    _selectionSetupBaseData.SetDirty("SELECTIONKEY");
                    bFireChange = true;

                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }

                
                if (Component.IsEmptyValue(value))
                {
                    _selectionSetupBaseData.SetNull("SELECTIONKEY");
                    _selectionSetupBaseData.SELECTIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _selectionSetupBaseData.SetNotNull("SELECTIONKEY");
                    _selectionSetupBaseData.SELECTIONKEY = value;
                }

                if (bNotify)
                {
                    NotifyParent();
                }

                if (bFireChange)
                {
                    this.InternalOnPropertyChanged("SELECTIONKEY", _selectionSetupBaseData.SELECTIONKEY);
                }
						
            }
		}

		public override String SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

               
        public override object GetDataValue(String name)
        {
            object oValue = null;

            switch (name.ToUpper())
        {                
                case "SELECTIONKEY" :                    
                oValue = _selectionSetupBaseData.SELECTIONKEY;                    
                break;
            
            default:
                oValue = base.GetDataValue(name);
                break;
            }

            return oValue;

        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return Welririx.Cashiering.SelectionSetupBase.GetSchemaTable(out oTable);
        } 

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Welririx.Cashiering.SelectionSetupBase.GetSchemaTable(out oTable);
        }

        public override Welririx.Core.Result SetDataValue(String name, Object value)
        {
			Result oRes = Result.Success;

            switch (name.ToUpper())
            {
                case "SELECTIONKEY" :

                        if (value is int)
                        {
                             if ((int)value != _selectionSetupBaseData.SELECTIONKEY)
                            {
                                _selectionSetupBaseData.SetDirty("SELECTIONKEY");
                                 
                                IsValid = false;
                                 IsLoaded = false;
                                 
                                _selectionSetupBaseData.SELECTIONKEY = (int)value;
								
								NotifyParent();
								this.InternalOnPropertyChanged("SELECTIONKEY", _selectionSetupBaseData.SELECTIONKEY);
							}

							if (Component.IsEmptyValue(value))
							{
								_selectionSetupBaseData.SetNull("SELECTIONKEY");
							}
							else
							{
								_selectionSetupBaseData.SetNotNull("SELECTIONKEY");										
							}

                        }
                        else
                        {
                             oRes = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", System.Convert.ToString(value)));
                        }
                        break;

                default:
                    oRes = base.SetDataValue(name, value);
                    break;
            }

            return oRes;

		}

		public override void SetDefaultValues()
        {
            _selectionSetupBaseData.ACTIVE = "Y";
            _selectionSetupBaseData.ADDBY = NullDefault.StringDefault;
            _selectionSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _selectionSetupBaseData.BTNDISPLAYIMGMOVER = NullDefault.StringDefault;
            _selectionSetupBaseData.BUTTONDISPLAYIMAGE = NullDefault.StringDefault;
            _selectionSetupBaseData.BUTTONDISPLAYIMAGEPRESSED = NullDefault.StringDefault;
            _selectionSetupBaseData.BUTTONLOCATION = NullDefault.IntDefault;
            _selectionSetupBaseData.INCLUDEPARENT = "N";
            _selectionSetupBaseData.MODBY = NullDefault.StringDefault;
            _selectionSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _selectionSetupBaseData.PARENTKEY = 1;
            _selectionSetupBaseData.SEARCHPAGE = NullDefault.StringDefault;
            _selectionSetupBaseData.SELECTIONDESCRIPTION = NullDefault.StringDefault;
            _selectionSetupBaseData.SELECTIONKEY = NullDefault.IntDefault;
            _selectionSetupBaseData.SELECTIONNAME = NullDefault.StringDefault;
            _selectionSetupBaseData.TREEICON = NullDefault.StringDefault;
            base.SetDefaultValues();
        }


	}
}
