namespace Welririx.Cashiering
{
	#region Using Directives

	using System;
	using System.Data.SqlClient;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	#endregion

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SelectionChargeBase : Welririx.Core.Business.LinkComponent, ISelectionChargeBase
	{
		#region Fields

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Public Methods

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_SELECTIONCHARGES_CHARGE1"))
			{
				Welririx.Core.Data.CRelation oRelation;
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SELECTIONCHARGES_CHARGE";
				oRelation.FromProdFamAndTable = "Cashiering.SELECTIONCHARGE";
				oRelation.FromKey = "CHARGETYPE";
				oRelation.ToProdFamAndTable = "Cashiering.CHARGESETUP";
				oRelation.ToKey = "CHARGETYPE";
				oRelation.CommonID = "SelectionCharges";
				oFKRelationships.Add("FK_SELECTIONCHARGES_CHARGE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_SELECTIONCHARGES_SEL1"))
			{
				Welririx.Core.Data.CRelation oRelation;
				oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SELECTIONCHARGES_SEL";
				oRelation.FromProdFamAndTable = "Cashiering.SELECTIONCHARGE";
				oRelation.FromKey = "SELECTIONKEY";
				oRelation.ToProdFamAndTable = "Cashiering.SELECTIONSETUP";
				oRelation.ToKey = "SELECTIONKEY";
				oRelation.CommonID = "SelectionCharges";
				oFKRelationships.Add("FK_SELECTIONCHARGES_SEL1", oRelation);
			}
			return oResult;
		}
		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "SELECTIONCHARGE";
                        oTable.Owner = "Cashiering";
                        oTable.CommonID = "SelectionCharge";
                        oTable.ProductFamily = "Cashiering";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.Cashiering.SelectionCharge";
                        oTable.TableType = TableType.Component;
                        Welririx.Core.Data.SchemaColumn oCol000;
                        oCol000 = new Welririx.Core.Data.SchemaColumn();
                        oCol000.Name = "ADDBY";
                        oCol000.CommonID = "AddedBy";
                        oCol000.DataType = "V";
                        oCol000.ParentObject = oTable;
                        oCol000.Length = (short)30;
                        oCol000.UseSearchOrder = (short)0;
                        oCol000.ShowSearchOrder = (short)0;
                        oCol000.DefaultValue = "";
                        oCol000.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oCol000);
                        Welririx.Core.Data.SchemaColumn oCol001;
                        oCol001 = new Welririx.Core.Data.SchemaColumn();
                        oCol001.Name = "ADDDTTM";
                        oCol001.CommonID = "AddedDateTime";
                        oCol001.DataType = "T";
                        oCol001.ParentObject = oTable;
                        oCol001.Length = (short)0;
                        oCol001.UseSearchOrder = (short)0;
                        oCol001.ShowSearchOrder = (short)0;
                        oCol001.DefaultValue = "GETDATE()";
                        oCol001.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oCol001);
                        Welririx.Core.Data.SchemaColumn oCol002;
                        oCol002 = new Welririx.Core.Data.SchemaColumn();
                        oCol002.Name = "CHARGETYPE";
                        oCol002.CommonID = "ChargeSetup";
                        oCol002.DataType = "V";
                        oCol002.ParentObject = oTable;
                        oCol002.Length = (short)20;
                        oCol002.UseSearchOrder = (short)0;
                        oCol002.ShowSearchOrder = (short)0;
                        oCol002.DefaultValue = " ";
                        oCol002.HasCheckConstraint = false;
                        oCol002.FKey = "Cashiering.CHARGESETUP";
                        oCol002.FKeyAsCommonID = "Cashiering.ChargeSetup";
                        oCol002.FKeyColName = "CHARGETYPE";
                        oCol002.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ChargeSetup");
                        oTable.Columns.Add("CHARGETYPE", oCol002);
                        Welririx.Core.Data.SchemaColumn oCol003;
                        oCol003 = new Welririx.Core.Data.SchemaColumn();
                        oCol003.Name = "MODBY";
                        oCol003.CommonID = "LastModifiedBy";
                        oCol003.DataType = "V";
                        oCol003.ParentObject = oTable;
                        oCol003.Length = (short)30;
                        oCol003.UseSearchOrder = (short)0;
                        oCol003.ShowSearchOrder = (short)0;
                        oCol003.DefaultValue = "";
                        oCol003.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oCol003);
                        Welririx.Core.Data.SchemaColumn oCol004;
                        oCol004 = new Welririx.Core.Data.SchemaColumn();
                        oCol004.Name = "MODDTTM";
                        oCol004.CommonID = "LastModifiedDateTime";
                        oCol004.DataType = "T";
                        oCol004.ParentObject = oTable;
                        oCol004.Length = (short)0;
                        oCol004.UseSearchOrder = (short)0;
                        oCol004.ShowSearchOrder = (short)0;
                        oCol004.DefaultValue = "";
                        oCol004.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oCol004);
                        Welririx.Core.Data.SchemaColumn oCol005;
                        oCol005 = new Welririx.Core.Data.SchemaColumn();
                        oCol005.Name = "SELECTIONCHARGESKEY";
                        oCol005.CommonID = "SelectionChargesKey";
                        oCol005.DataType = "I";
                        oCol005.ParentObject = oTable;
                        oCol005.Length = (short)0;
                        oCol005.UseSearchOrder = (short)0;
                        oCol005.ShowSearchOrder = (short)0;
                        oCol005.DefaultValue = "";
                        oCol005.HasCheckConstraint = false;
                        oCol005.Key = "PRIMARY";
                        oCol005.RefTable = "ZEQ_SELECTIONCHARGE";
                        oTable.PrimaryKeyColl.Add("SELECTIONCHARGESKEY");
                        oTable.Columns.Add("SELECTIONCHARGESKEY", oCol005);
                        Welririx.Core.Data.SchemaColumn oCol006;
                        oCol006 = new Welririx.Core.Data.SchemaColumn();
                        oCol006.Name = "SELECTIONKEY";
                        oCol006.CommonID = "SelectionSetup";
                        oCol006.DataType = "I";
                        oCol006.ParentObject = oTable;
                        oCol006.Length = (short)0;
                        oCol006.UseSearchOrder = (short)0;
                        oCol006.ShowSearchOrder = (short)0;
                        oCol006.DefaultValue = "1";
                        oCol006.HasCheckConstraint = false;
                        oCol006.FKey = "Cashiering.SELECTIONSETUP";
                        oCol006.FKeyAsCommonID = "Cashiering.SelectionSetup";
                        oCol006.FKeyColName = "SELECTIONKEY";
                        oCol006.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("SelectionSetup");
                        oTable.Columns.Add("SELECTIONKEY", oCol006);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
			string sName = null;
			return sName;
        }
						
		#endregion
		public SelectionChargeBase() 
		{
			m_sTableName = "SELECTIONCHARGE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SELECTIONCHARGESKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHARGETYPE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SELECTIONKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHARGETYPE", "CHARGETYPE", "CHARGESETUP"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SELECTIONKEY", "SELECTIONKEY", "SELECTIONSETUP"));
			
			SetDefaultValues();
		}
		public SelectionChargeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "SELECTIONCHARGE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SELECTIONCHARGESKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHARGETYPE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SELECTIONKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHARGETYPE", "CHARGETYPE", "CHARGESETUP"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SELECTIONKEY", "SELECTIONKEY", "SELECTIONSETUP"));
			
			SetDefaultValues();
		}

		#region IModuleComponent Overrides
		public override string SystemLicense{ get {  return "Cashiering"; }}
		#endregion
		
		#region Component Overrides
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _selectionChargeBaseData; } }

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class SelectionChargeBaseData: Welririx.Core.Business.ComponentData<SelectionChargeBase.SelectionChargeBaseData> 
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string CHARGETYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int SELECTIONCHARGESKEY;
			public int SELECTIONKEY;
      
			public SelectionChargeBaseData() : base(7) { }

			
			public override int GetColumnIndex(string name)
			{
				int i = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
                        i = 0;
                        break;
					case "ADDDTTM":
                        i = 1;
                        break;
					case "CHARGETYPE":
                        i = 2;
                        break;
					case "MODBY":
                        i = 3;
                        break;
					case "MODDTTM":
                        i = 4;
                        break;
					case "SELECTIONCHARGESKEY":
                        i = 5;
                        break;
					case "SELECTIONKEY":
                        i = 6;
                        break;
					default:
						break;
				}
				return i;
			}
			
			protected override void Copy(SelectionChargeBase.SelectionChargeBaseData from, SelectionChargeBase.SelectionChargeBaseData to)
			{
				to.ADDBY                  = from.ADDBY;
				to.ADDDTTM                = from.ADDDTTM;
				to.CHARGETYPE             = from.CHARGETYPE;
				to.MODBY                  = from.MODBY;
				to.MODDTTM                = from.MODDTTM;
				to.SELECTIONCHARGESKEY    = from.SELECTIONCHARGESKEY;
				to.SELECTIONKEY           = from.SELECTIONKEY;
			}
		}

		private SelectionChargeBaseData _selectionChargeBaseData = new SelectionChargeBaseData();

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oValue = _selectionChargeBaseData.ADDBY;
                        break;
                    }
				case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oValue = _selectionChargeBaseData.ADDDTTM;
                        break;
                    }
				case "CHARGETYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oValue = _selectionChargeBaseData.CHARGETYPE;
                        break;
                    }
				case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oValue = _selectionChargeBaseData.MODBY;
                        break;
                    }
				case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oValue = _selectionChargeBaseData.MODDTTM;
                        break;
                    }
				case "SELECTIONCHARGESKEY":
					oValue = _selectionChargeBaseData.SELECTIONCHARGESKEY;
					break;
				case "SELECTIONKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oValue = _selectionChargeBaseData.SELECTIONKEY;
                        break;
                    }
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {
                            if ((string)value != _selectionChargeBaseData.ADDBY)
                            {
                                _selectionChargeBaseData.SetDirty("ADDBY");
                                _selectionChargeBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _selectionChargeBaseData.ADDBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _selectionChargeBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _selectionChargeBaseData.SetNotNull("ADDBY");
                            }



                        }

                        else
                        {
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
				case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _selectionChargeBaseData.ADDDTTM)
                            {
                                _selectionChargeBaseData.SetDirty("ADDDTTM");
                                _selectionChargeBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _selectionChargeBaseData.ADDDTTM);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _selectionChargeBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _selectionChargeBaseData.SetNotNull("ADDDTTM");
                            }



                        }

                        else
                        {
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
				case "CHARGETYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {

                            if ((string)value != _selectionChargeBaseData.CHARGETYPE)
                            {
                                _selectionChargeBaseData.SetDirty("CHARGETYPE");
                                IsValid = false;
                                _selectionChargeBaseData.CHARGETYPE = (string)value;
                                InternalOnPropertyChanged("CHARGETYPE", _selectionChargeBaseData.CHARGETYPE);
                                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                {
                                    SetDataValue("SELECTIONCHARGESKEY", Welririx.Core.Business.NullDefault.IntDefault);
                                }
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
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
				case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {
                            if ((string)value != _selectionChargeBaseData.MODBY)
                            {
                                _selectionChargeBaseData.SetDirty("MODBY");
                                _selectionChargeBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _selectionChargeBaseData.MODBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _selectionChargeBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _selectionChargeBaseData.SetNotNull("MODBY");
                            }



                        }

                        else
                        {
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }

                        break;
                    }
				case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _selectionChargeBaseData.MODDTTM)
                            {
                                _selectionChargeBaseData.SetDirty("MODDTTM");
                                _selectionChargeBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _selectionChargeBaseData.MODDTTM);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _selectionChargeBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _selectionChargeBaseData.SetNotNull("MODDTTM");
                            }



                        }

                        else
                        {
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }

                        break;
                    }
				case "SELECTIONCHARGESKEY":

					if (value is int)
					{
                        if ((int)value != _selectionChargeBaseData.SELECTIONCHARGESKEY)
                        {
                            _selectionChargeBaseData.SetDirty("SELECTIONCHARGESKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _selectionChargeBaseData.SELECTIONCHARGESKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("SELECTIONCHARGESKEY", _selectionChargeBaseData.SELECTIONCHARGESKEY);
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
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				case "SELECTIONKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {

                            if ((int)value != _selectionChargeBaseData.SELECTIONKEY)
                            {
                                _selectionChargeBaseData.SetDirty("SELECTIONKEY");
                                IsValid = false;
                                _selectionChargeBaseData.SELECTIONKEY = (int)value;
                                InternalOnPropertyChanged("SELECTIONKEY", _selectionChargeBaseData.SELECTIONKEY);
                                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                {
                                    SetDataValue("SELECTIONCHARGESKEY", Welririx.Core.Business.NullDefault.IntDefault);
                                }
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
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }

                        break;
                    }
				default:
					oResult = base.SetDataValue (name, value);
					break;
			}
			return oResult;

		}

		public override void SetDefaultValues()
		{
			_selectionChargeBaseData.ADDBY                  = Welririx.Core.Business.NullDefault.StringDefault;
			_selectionChargeBaseData.ADDDTTM                = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_selectionChargeBaseData.CHARGETYPE             = Welririx.Core.Business.NullDefault.StringDefault;
			_selectionChargeBaseData.MODBY                  = Welririx.Core.Business.NullDefault.StringDefault;
			_selectionChargeBaseData.MODDTTM                = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_selectionChargeBaseData.SELECTIONCHARGESKEY    = Welririx.Core.Business.NullDefault.IntDefault;
			_selectionChargeBaseData.SELECTIONKEY           = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            oTable = null;
            oResult = SelectionChargeBase.GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
			

			return oResult;
		}
		
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oResultFromChild = Welririx.Core.Result.Success;
			oResult = base.CheckAllRequired();
            if (ChargeSetup != null) { oResultFromChild = ((Welririx.Core.Business.IComponent)ChargeSetup).CheckRequiredIDs(); }
            if ((((Welririx.Core.Business.IComponent)ChargeSetup).IsNullRec) || this.IsNull("CHARGETYPE") || !oResultFromChild.IsSuccess)
            {
                oResult = oResult.Add(oResultFromChild);
                oResult = oResult.Add(new Welririx.Core.Result(326381895963564, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ChargeSetup", "SelectionCharge")));
            }
            if (SelectionSetup != null) { oResultFromChild = ((Welririx.Core.Business.IComponent)SelectionSetup).CheckRequiredIDs(); }
            if ((((Welririx.Core.Business.IComponent)SelectionSetup).IsNullRec) || this.IsNull("SELECTIONKEY") || !oResultFromChild.IsSuccess)
            {
                oResult = oResult.Add(oResultFromChild);
                oResult = oResult.Add(new Welririx.Core.Result(326381895963565, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "SelectionSetup", "SelectionCharge")));
            }

			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oResultFromChild = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
            if (ChargeSetup != null)
            {
                oResultFromChild = ((Welririx.Core.Business.IComponent)ChargeSetup).CheckInDatabase();
                if (!oResultFromChild.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(326381895963566, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ChargeSetup")));
                    oResult = oResult.Add(oResultFromChild);
                }
                else if (IsDirty("CHARGETYPE") && !((Welririx.Core.Business.IComponent)ChargeSetup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ChargeSetup).IsLoaded)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ChargeSetup")));

                }
                else { ChargeSetup = ChargeSetup; }
            }
            if (SelectionSetup != null)
            {
                oResultFromChild = ((Welririx.Core.Business.IComponent)SelectionSetup).CheckInDatabase();
                if (!oResultFromChild.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(326381895963567, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "SelectionSetup")));
                    oResult = oResult.Add(oResultFromChild);
                }
                else if (IsDirty("SELECTIONKEY") && !((Welririx.Core.Business.IComponent)SelectionSetup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)SelectionSetup).IsLoaded)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "SelectionSetup")));

                }
                else { SelectionSetup = SelectionSetup; }
            }

			return oResult;
		}

		#endregion
		#region Properties

		public virtual IChargeSetup ChargeSetup
		{ 
			set
			{
				if(CanAutoLoad("CHARGETYPE")) {LoadByKey();}
				bool isDirty = false;
                if (value == null && _selectionChargeBaseData.CHARGETYPE != Welririx.Core.Business.NullDefault.StringDefault
                    || value != null && _selectionChargeBaseData.CHARGETYPE != ((IChargeSetupBase)value).ChargeType)
				{
					_selectionChargeBaseData.SetDirty("CHARGETYPE");
					isDirty = true;
					IsValid = false;
					if (IsEmptyValue(value))						
					{
						SelectionChargesKey = Welririx.Core.Business.NullDefault.IntDefault;					
					}
				}
				if (value == null || ((IChargeSetupBase)value).ChargeType == "")
				{
					RemoveChild("Welririx.Cashiering.ChargeSetup", "ChargeSetup");
					_selectionChargeBaseData.CHARGETYPE = " ";
				}
				else
				{
					SetChild("Welririx.Cashiering.ChargeSetup", "ChargeSetup", (Welririx.Core.Business.IComponent)value);
					_selectionChargeBaseData.CHARGETYPE = ((IChargeSetupBase)value).ChargeType;
				}
				_selectionChargeBaseData.SetNotNull("CHARGETYPE");
				if (isDirty)
				{
					InternalOnPropertyChanged("CHARGETYPE", _selectionChargeBaseData.CHARGETYPE);
				}
            }
            get
            {
				if(CanAutoLoad("CHARGETYPE")) {LoadByKey();}
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oComponent = null;
                if (_selectionChargeBaseData.CHARGETYPE == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _selectionChargeBaseData.CHARGETYPE = " ";
                    _selectionChargeBaseData.SetNotNull("CHARGETYPE");
                }
                oResult = GetChild("Welririx.Cashiering.ChargeSetup", "ChargeSetup", ref oComponent, true);
                if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
                {
                    ((IChargeSetupBase)(IChargeSetup)oComponent).ChargeType = _selectionChargeBaseData.CHARGETYPE;
                }
                else if (oComponent != null)
                {
                    _selectionChargeBaseData.CHARGETYPE = ((IChargeSetupBase)(IChargeSetup)oComponent).ChargeType;
                    InternalOnPropertyChanged("CHARGETYPE", _selectionChargeBaseData.CHARGETYPE);
                }
                return (IChargeSetup)oComponent;
            }
		}	

		public virtual int SelectionChargesKey
		{ 
			set
			{
				bool isLoaded = false;
				bool isDirty = false;
				if (_selectionChargeBaseData.SELECTIONCHARGESKEY != value)
				{
					_selectionChargeBaseData.SetDirty("SELECTIONCHARGESKEY");
					isDirty = true;
					IsValid = false;
					IsLoaded  = false;
					isLoaded = true;
				}
				if (IsEmptyValue(value))
				{
					_selectionChargeBaseData.SetNull("SELECTIONCHARGESKEY");
					_selectionChargeBaseData.SELECTIONCHARGESKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_selectionChargeBaseData.SetNotNull("SELECTIONCHARGESKEY");
					_selectionChargeBaseData.SELECTIONCHARGESKEY = value;
				}
				if (isLoaded)
				{
					NotifyParent();
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("SELECTIONCHARGESKEY", _selectionChargeBaseData.SELECTIONCHARGESKEY);
				}
            }
            get
            {
				return _selectionChargeBaseData.SELECTIONCHARGESKEY;
            }
		}	

		public virtual ISelectionSetup SelectionSetup
		{ 
			set
			{
				if(CanAutoLoad("SELECTIONKEY")) {LoadByKey();}
				bool isDirty = false;
                if (value == null && _selectionChargeBaseData.SELECTIONKEY != Welririx.Core.Business.NullDefault.IntDefault
                    || value != null && _selectionChargeBaseData.SELECTIONKEY != ((ISelectionSetupBase)value).SelectionKey)
				{
					_selectionChargeBaseData.SetDirty("SELECTIONKEY");
					isDirty = true;
					IsValid = false;
					if (IsEmptyValue(value))						
					{
						SelectionChargesKey = Welririx.Core.Business.NullDefault.IntDefault;					
					}
				}
				if (value == null || ((ISelectionSetupBase)value).SelectionKey == 0)
				{
					RemoveChild("Welririx.Cashiering.SelectionSetup", "SelectionSetup");
					_selectionChargeBaseData.SELECTIONKEY = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.SelectionSetup", "SelectionSetup", (Welririx.Core.Business.IComponent)value);
					_selectionChargeBaseData.SELECTIONKEY = ((ISelectionSetupBase)value).SelectionKey;
				}
				_selectionChargeBaseData.SetNotNull("SELECTIONKEY");
				if (isDirty)
				{
					InternalOnPropertyChanged("SELECTIONKEY", _selectionChargeBaseData.SELECTIONKEY);
				}
            }
            get
            {
				if(CanAutoLoad("SELECTIONKEY")) {LoadByKey();}
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oComponent = null;
                if (_selectionChargeBaseData.SELECTIONKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _selectionChargeBaseData.SELECTIONKEY = 1;
                    _selectionChargeBaseData.SetNotNull("SELECTIONKEY");
                }
                oResult = GetChild("Welririx.Cashiering.SelectionSetup", "SelectionSetup", ref oComponent, true);
                if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
                {
                    ((ISelectionSetupBase)(ISelectionSetup)oComponent).SelectionKey = _selectionChargeBaseData.SELECTIONKEY;
                }
                else if (oComponent != null)
                {
                    _selectionChargeBaseData.SELECTIONKEY = ((ISelectionSetupBase)(ISelectionSetup)oComponent).SelectionKey;
                    InternalOnPropertyChanged("SELECTIONKEY", _selectionChargeBaseData.SELECTIONKEY);
                }
                return (ISelectionSetup)oComponent;
            }
		}	
		#endregion
	}
}
