using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;

using Welririx.Resources;

namespace Welririx.Cashiering
{
    #region Component
#pragma warning disable

	/// <summary>
	/// This is the base class for <see cref="IRegisterTransactionEscrowPaymentLink">RegisterTransactionEscrowPaymentLink</see>. Use <see cref="RegisterTransactionEscrowPaymentLink"/> as the instantiable class.<br />
	/// <br />
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class RegisterTransactionEscrowPaymentLinkBase : LinkComponent, IRegisterTransactionEscrowPaymentLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private RegisterTransactionEscrowPaymentLinkBaseData _registerTransactionEscrowPaymentLinkBaseData = new RegisterTransactionEscrowPaymentLinkBaseData();

		#region enumerations

		#endregion




		#region constructors

		/// <summary>
		/// Instantiates a new instance of <c>RegisterTransactionEscrowPaymentLinkBase</c> class.
		/// </summary>
		public RegisterTransactionEscrowPaymentLinkBase() : base()
		{
			m_sTableName = "REGTRANESCROWPAYMENTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));
			ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));

			SetDefaultValues();
		}

		/// <summary>
		/// Allows component members to be defined through a <c>SerializationInfo</c> object. This
		/// is used to transport a temporary instance across object boundaries for remoting and web
		/// services support.
		/// </summary>
		/// <param name="info">A serialization object containing all component members and their values.</param>
		/// <param name="context">A streaming context object (ignored in this method but required by the runtime).</param>
		public RegisterTransactionEscrowPaymentLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "REGTRANESCROWPAYMENTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "REGTRANNO"));
			ParentLinkages.Add(new DBParentLinkage("REGTRANNO", "REGTRANNO", "REGISTERTRANSACTION"));

			SetDefaultValues();
		}

		#endregion

		#region private methods

		#endregion

		#region comparison methods

		#endregion

		#region static methods







		/// <summary>
		/// Gets this component's schema information.
		/// </summary>
		/// <param name="oTable">The location where schema information for this component is to be stored.</param>
		/// <returns>Success/Failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Instantiate the SchemaTable object.
						oTable = new SchemaTable();

						// Set the properties.
						oTable.Name = "REGTRANESCROWPAYMENTLINK";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "RegisterTransactionEscrowPaymentLink";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Cashiering.RegisterTransactionEscrowPaymentLink";
						oTable.TableType = TableType.Data;

						// Create all columns in the schema.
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

						SchemaColumn oColDRAWTRANNO = new SchemaColumn();
						oColDRAWTRANNO.Name = "DRAWTRANNO";
						oColDRAWTRANNO.CommonID = "DrawerTransaction";
						oColDRAWTRANNO.DataType = "I";
						oColDRAWTRANNO.ParentObject = oTable;
						oColDRAWTRANNO.Length = 0;
						oColDRAWTRANNO.UseSearchOrder = 0;
						oColDRAWTRANNO.ShowSearchOrder = 0;
						oColDRAWTRANNO.DefaultValue = "1";
						oColDRAWTRANNO.HasCheckConstraint = false;
						oColDRAWTRANNO.FKey = "Cashiering.DRAWERTRANSACTION";
						oColDRAWTRANNO.FKeyAsCommonID = "Cashiering.DrawerTransaction";
						oColDRAWTRANNO.FKeyColName = "DRWRTRANNO";
						oTable.Columns.Add("DRAWTRANNO", oColDRAWTRANNO);

						SchemaColumn oColESCROWACCTKEY = new SchemaColumn();
						oColESCROWACCTKEY.Name = "ESCROWACCTKEY";
						oColESCROWACCTKEY.CommonID = "EscrowAccount";
						oColESCROWACCTKEY.DataType = "I";
						oColESCROWACCTKEY.ParentObject = oTable;
						oColESCROWACCTKEY.Length = 0;
						oColESCROWACCTKEY.UseSearchOrder = 0;
						oColESCROWACCTKEY.ShowSearchOrder = 0;
						oColESCROWACCTKEY.DefaultValue = "1";
						oColESCROWACCTKEY.HasCheckConstraint = false;
						oColESCROWACCTKEY.FKey = "Resources.ESCROWACCT";
						oColESCROWACCTKEY.FKeyAsCommonID = "Resources.EscrowAccount";
						oColESCROWACCTKEY.FKeyColName = "ESCROWACCTKEY";
						oTable.Columns.Add("ESCROWACCTKEY", oColESCROWACCTKEY);

						SchemaColumn oColESCROWPAYKEY = new SchemaColumn();
						oColESCROWPAYKEY.Name = "ESCROWPAYKEY";
						oColESCROWPAYKEY.CommonID = "EscrowPayment";
						oColESCROWPAYKEY.DataType = "I";
						oColESCROWPAYKEY.ParentObject = oTable;
						oColESCROWPAYKEY.Length = 0;
						oColESCROWPAYKEY.UseSearchOrder = 0;
						oColESCROWPAYKEY.ShowSearchOrder = 0;
						oColESCROWPAYKEY.DefaultValue = "";
						oColESCROWPAYKEY.HasCheckConstraint = false;
						oColESCROWPAYKEY.FKey = "Resources.ESCROWPAYMENT";
						oColESCROWPAYKEY.FKeyAsCommonID = "Resources.EscrowPayment";
						oColESCROWPAYKEY.FKeyColName = "ESCROWPAYKEY";
						oColESCROWPAYKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ESCROWPAYKEY");
						oTable.Columns.Add("ESCROWPAYKEY", oColESCROWPAYKEY);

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

						SchemaColumn oColREGTRANNO = new SchemaColumn();
						oColREGTRANNO.Name = "REGTRANNO";
						oColREGTRANNO.CommonID = "RegisterTransaction";
						oColREGTRANNO.DataType = "I";
						oColREGTRANNO.ParentObject = oTable;
						oColREGTRANNO.Length = 0;
						oColREGTRANNO.UseSearchOrder = 0;
						oColREGTRANNO.ShowSearchOrder = 0;
						oColREGTRANNO.DefaultValue = "";
						oColREGTRANNO.HasCheckConstraint = false;
						oColREGTRANNO.FKey = "Cashiering.REGISTERTRANSACTION";
						oColREGTRANNO.FKeyAsCommonID = "Cashiering.RegisterTransaction";
						oColREGTRANNO.FKeyColName = "REGTRANNO";
						oColREGTRANNO.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("REGTRANNO");
						oTable.Columns.Add("REGTRANNO", oColREGTRANNO);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// This method is used to return an associated component that is defined in the underlying table of this component.
		/// This method is provided so that "generic" components (ex. SimpleComponents) can get the componentNames of required child components.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the Component that is being requested.</param>
		/// <returns>The TableName (if any) for the Component.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion

		#region methods





		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			//if it was already set up, no need.
			if (oFKRelationships.ContainsKey("FK_REGTRANESCROWPAYMENTLINK_D1"))
				return oResult;

			CRelation oRelation;

			oRelation = new CRelation();
			oRelation.Name = "FK_REGTRANESCROWPAYMENTLINK_D";
			oRelation.FromProdFamAndTable = "Cashiering.REGTRANESCROWPAYMENTLINK";
			oRelation.FromKey = "DRAWTRANNO";
			oRelation.ToProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
			oRelation.ToKey = "DRWRTRANNO";
			oRelation.CommonID = "RegisterTransactionEscrowPaymentLink??";
			oFKRelationships.Add("FK_REGTRANESCROWPAYMENTLINK_D1", oRelation);
			//if it was already set up, no need.
			if (oFKRelationships.ContainsKey("FK_REGTRANESCROWPAYMENTLINK_A1"))
				return oResult;

			oRelation = new CRelation();
			oRelation.Name = "FK_REGTRANESCROWPAYMENTLINK_A";
			oRelation.FromProdFamAndTable = "Cashiering.REGTRANESCROWPAYMENTLINK";
			oRelation.FromKey = "ESCROWACCTKEY";
			oRelation.ToProdFamAndTable = "Resources.ESCROWACCT";
			oRelation.ToKey = "ESCROWACCTKEY";
			oRelation.CommonID = "RegisterTransactionEscrowPaymentLinks";
			oFKRelationships.Add("FK_REGTRANESCROWPAYMENTLINK_A1", oRelation);
			//if it was already set up, no need.
			if (oFKRelationships.ContainsKey("FK_REGTRANESCROWPAYMENTLINK_R1"))
				return oResult;

			oRelation = new CRelation();
			oRelation.Name = "FK_REGTRANESCROWPAYMENTLINK_R";
			oRelation.FromProdFamAndTable = "Cashiering.REGTRANESCROWPAYMENTLINK";
			oRelation.FromKey = "ESCROWPAYKEY";
			oRelation.ToProdFamAndTable = "Resources.ESCROWPAYMENT";
			oRelation.ToKey = "ESCROWPAYKEY";
			oRelation.CommonID = "RegisterTransactions";
			oFKRelationships.Add("FK_REGTRANESCROWPAYMENTLINK_R1", oRelation);
			//if it was already set up, no need.
			if (oFKRelationships.ContainsKey("FK_REGTRANESCROWPAYMENTLINK_E1"))
				return oResult;

			oRelation = new CRelation();
			oRelation.Name = "FK_REGTRANESCROWPAYMENTLINK_E";
			oRelation.FromProdFamAndTable = "Cashiering.REGTRANESCROWPAYMENTLINK";
			oRelation.FromKey = "REGTRANNO";
			oRelation.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
			oRelation.ToKey = "REGTRANNO";
			oRelation.CommonID = "EscrowPayments";
			oFKRelationships.Add("FK_REGTRANESCROWPAYMENTLINK_E1", oRelation);

			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _registerTransactionEscrowPaymentLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _registerTransactionEscrowPaymentLinkBaseData.ADDDTTM;
					break;
				case "DRAWTRANNO":
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO;
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY;
					break;
				case "ESCROWPAYKEY":
					oResult = _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _registerTransactionEscrowPaymentLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _registerTransactionEscrowPaymentLinkBaseData.MODDTTM;
					break;
				case "REGTRANNO":
					oResult = _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _registerTransactionEscrowPaymentLinkBaseData; }
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is String)
					{
						if ((String)value != _registerTransactionEscrowPaymentLinkBaseData.ADDBY)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ADDBY");
							_registerTransactionEscrowPaymentLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _registerTransactionEscrowPaymentLinkBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("ADDBY");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _registerTransactionEscrowPaymentLinkBaseData.ADDDTTM)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ADDDTTM");
							_registerTransactionEscrowPaymentLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _registerTransactionEscrowPaymentLinkBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("ADDDTTM");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "DRAWTRANNO":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is Int32)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("DRAWTRANNO");
							_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = (int)value;
							InternalOnPropertyChanged("DRAWTRANNO", _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("DRAWTRANNO");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("DRAWTRANNO");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is Int32)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWACCTKEY");
							_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = (int)value;
							InternalOnPropertyChanged("ESCROWACCTKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("ESCROWACCTKEY");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWACCTKEY");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ESCROWPAYKEY":
					if(value is Int32)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWPAYKEY");
							IsValid = false;
							IsLoaded = false;
							_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ESCROWPAYKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("ESCROWPAYKEY");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWPAYKEY");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is String)
					{
						if ((String)value != _registerTransactionEscrowPaymentLinkBaseData.MODBY)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("MODBY");
							_registerTransactionEscrowPaymentLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _registerTransactionEscrowPaymentLinkBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("MODBY");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _registerTransactionEscrowPaymentLinkBaseData.MODDTTM)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("MODDTTM");
							_registerTransactionEscrowPaymentLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _registerTransactionEscrowPaymentLinkBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("MODDTTM");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "REGTRANNO":
					if(value is Int32)
					{
						if ((int)value != _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO)
						{
							_registerTransactionEscrowPaymentLinkBaseData.SetDirty("REGTRANNO");
							IsValid = false;
							IsLoaded = false;
							_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REGTRANNO", _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO);
						}
						if (IsEmptyValue(value))
							_registerTransactionEscrowPaymentLinkBaseData.SetNull("REGTRANNO");
						else
							_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("REGTRANNO");
					}
					else
						oResult = new Result((long)DataErrorCodes.ERR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}


		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oNestedResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oNestedResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (DrawerTransaction != null) //if not null check if it is valid or removed, if some arbitrary thing due to mapping purposes - do not enforce
			{
				oNestedResult = ((IComponent) DrawerTransaction).CheckInDatabase();

				if (!oNestedResult.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_INVALID_CHILD_REC, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[] { "DrawerTransaction" })));
					oResult = oResult.Add(oNestedResult);
				}
				else
				{
					if (IsDirty("DRAWTRANNO") && (!((IComponent) DrawerTransaction).IsEffective && 

	((IReadOnlyComponent)DrawerTransaction).IsLoaded))
						oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, 

	LoadLocalString("Component_ErrorNotEffective", new [] { "DrawerTransaction" })));
					else
						DrawerTransaction = DrawerTransaction;
				}
			}
			if (EscrowAccount != null) //if not null check if it is valid or removed, if some arbitrary thing due to mapping purposes - do not enforce
			{
				oNestedResult = ((IComponent) EscrowAccount).CheckInDatabase();

				if (!oNestedResult.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_INVALID_CHILD_REC, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[] { "EscrowAccount" })));
					oResult = oResult.Add(oNestedResult);
				}
				else
				{
					if (IsDirty("ESCROWACCTKEY") && (!((IComponent) EscrowAccount).IsEffective && 

	((IReadOnlyComponent)EscrowAccount).IsLoaded))
						oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, 

	LoadLocalString("Component_ErrorNotEffective", new [] { "EscrowAccount" })));
					else
						EscrowAccount = EscrowAccount;
				}
			}
			if (EscrowPayment != null) //if not null check if it is valid or removed, if some arbitrary thing due to mapping purposes - do not enforce
			{
				oNestedResult = ((IComponent) EscrowPayment).CheckInDatabase();

				if (!oNestedResult.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_INVALID_CHILD_REC, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[] { "EscrowPayment" })));
					oResult = oResult.Add(oNestedResult);
				}
				else
				{
					if (IsDirty("ESCROWPAYKEY") && (!((IComponent) EscrowPayment).IsEffective && 

	((IReadOnlyComponent)EscrowPayment).IsLoaded))
						oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, 

	LoadLocalString("Component_ErrorNotEffective", new [] { "EscrowPayment" })));
					else
						EscrowPayment = EscrowPayment;
				}
			}
			if (RegisterTransaction != null) //if not null check if it is valid or removed, if some arbitrary thing due to mapping purposes - do not enforce
			{
				oNestedResult = ((IComponent) RegisterTransaction).CheckInDatabase();

				if (!oNestedResult.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_INVALID_CHILD_REC, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[] { "RegisterTransaction" })));
					oResult = oResult.Add(oNestedResult);
				}
				else
				{
					if (IsDirty("REGTRANNO") && (!((IComponent) RegisterTransaction).IsEffective && 

	((IReadOnlyComponent)RegisterTransaction).IsLoaded))
						oResult = oResult.Add(new Result((long)ErrorCodes.ERR_COMPONENT_NOT_EFFECTIVE, ResultSeverity.Error, 

	LoadLocalString("Component_ErrorNotEffective", new [] { "RegisterTransaction" })));
					else
						RegisterTransaction = RegisterTransaction;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets all member variables to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_registerTransactionEscrowPaymentLinkBaseData.ADDBY = NullDefault.StringDefault;

			_registerTransactionEscrowPaymentLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = NullDefault.IntDefault;

			_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = NullDefault.IntDefault;

			_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = NullDefault.IntDefault;

			_registerTransactionEscrowPaymentLinkBaseData.MODBY = NullDefault.StringDefault;

			_registerTransactionEscrowPaymentLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;

			_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion

		#region interface properties

		public virtual IDrawerTransaction DrawerTransaction
		{
			set
			{
				if (CanAutoLoad("DRAWTRANNO"))
					LoadByKey();

				bool bChildChanged = false;

				if (value == null && _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO != NullDefault.IntDefault ||
					value != null && _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO != value.TransactionNumber)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("DRAWTRANNO");
					bChildChanged = true;
				}

				if (value == null || value.TransactionNumber == 0)
				{
					RemoveChild("Welririx.Cashiering.DrawerTransaction", "DrawerTransaction");
					_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = 1;
				}
				else
				{
					SetChild(value);
					_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = value.TransactionNumber;
				}

				_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("DRAWTRANNO");

				if (bChildChanged)
					InternalOnPropertyChanged("DRAWTRANNO", _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO);
			}
			get
			{
				if (CanAutoLoad("DRAWTRANNO"))
					LoadByKey();

				Result oResult = null;
				IDrawerTransaction oNewChild = null;

				if(_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO == NullDefault.IntDefault)
				{
					_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = 1;
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("DRAWTRANNO");
				}

				oResult = GetChild("Welririx.Cashiering.DrawerTransaction", "DrawerTransaction", out oNewChild);

				if(oResult[0].Code == (long)ErrorCodes.ERR_COMPONENT_CHILD_NOT_FOUND)
				{
					(oNewChild as IDrawerTransactionBase).TransactionNumber = _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO;
				}
				else
				{
					if(oNewChild != null)
					{
						_registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO = (oNewChild as IDrawerTransactionBase).TransactionNumber;
						InternalOnPropertyChanged("DRAWTRANNO", _registerTransactionEscrowPaymentLinkBaseData.DRAWTRANNO);
					}
				}

				return oNewChild as IDrawerTransaction;
			}
		}

		public virtual IEscrowAccount EscrowAccount
		{
			set
			{
				if (CanAutoLoad("ESCROWACCTKEY"))
					LoadByKey();

				bool bChildChanged = false;

				if (value == null && _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY != NullDefault.IntDefault ||
					value != null && _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY != value.EscrowAccountKey)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWACCTKEY");
					bChildChanged = true;
				}

				if (value == null || value.EscrowAccountKey == 0)
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = 1;
				}
				else
				{
					SetChild(value);
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = value.EscrowAccountKey;
				}

				_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWACCTKEY");

				if (bChildChanged)
					InternalOnPropertyChanged("ESCROWACCTKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY);
			}
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY"))
					LoadByKey();

				Result oResult = null;
				IEscrowAccount oNewChild = null;

				if(_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY == NullDefault.IntDefault)
				{
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = 1;
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWACCTKEY");
				}

				oResult = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", out oNewChild);

				if(oResult[0].Code == (long)ErrorCodes.ERR_COMPONENT_CHILD_NOT_FOUND)
				{
					(oNewChild as IEscrowAccountBase).EscrowAccountKey = _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY;
				}
				else
				{
					if(oNewChild != null)
					{
						_registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY = (oNewChild as IEscrowAccountBase).EscrowAccountKey;
						InternalOnPropertyChanged("ESCROWACCTKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWACCTKEY);
					}
				}

				return oNewChild as IEscrowAccount;
			}
		}

		public virtual IEscrowPayment EscrowPayment
		{
			set
			{
				bool bChildChanged = false;
				bool bIsDirty = false;

				if (value == null && _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY != NullDefault.IntDefault ||
					value != null && _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY != value.EscrowPaymentKey)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("ESCROWPAYKEY");
					bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bChildChanged = true;
				}

				if (value == null || value.EscrowPaymentKey == 0)
				{
					RemoveChild("Welririx.Resources.EscrowPayment", "EscrowPayment");
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = 1;
				}
				else
				{
					SetChild(value);
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = value.EscrowPaymentKey;
				}

				_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWPAYKEY");

				if(bChildChanged)
					NotifyParent();

				if (bIsDirty)
					InternalOnPropertyChanged("ESCROWPAYKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY);
			}
			get
			{
				Result oResult = null;
				IEscrowPayment oNewChild = null;

				if(_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY == NullDefault.IntDefault)
				{
					_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = 1;
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("ESCROWPAYKEY");
				}

				oResult = GetChild("Welririx.Resources.EscrowPayment", "EscrowPayment", out oNewChild);

				if(oResult[0].Code == (long)ErrorCodes.ERR_COMPONENT_CHILD_NOT_FOUND)
				{
					(oNewChild as IEscrowPaymentBase).EscrowPaymentKey = _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY;
				}
				else
				{
					if(oNewChild != null)
					{
						_registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY = (oNewChild as IEscrowPaymentBase).EscrowPaymentKey;
						InternalOnPropertyChanged("ESCROWPAYKEY", _registerTransactionEscrowPaymentLinkBaseData.ESCROWPAYKEY);
					}
				}

				return oNewChild as IEscrowPayment;
			}
		}

		public virtual IRegisterTransaction RegisterTransaction
		{
			set
			{
				bool bChildChanged = false;
				bool bIsDirty = false;

				if (value == null && _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO != NullDefault.IntDefault ||
					value != null && _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO != value.RegisterTransactionNumber)
				{
					_registerTransactionEscrowPaymentLinkBaseData.SetDirty("REGTRANNO");
					bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bChildChanged = true;
				}

				if (value == null || value.RegisterTransactionNumber == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction");
					_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = 1;
				}
				else
				{
					SetChild(value);
					_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = value.RegisterTransactionNumber;
				}

				_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("REGTRANNO");

				if(bChildChanged)
					NotifyParent();

				if (bIsDirty)
					InternalOnPropertyChanged("REGTRANNO", _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO);
			}
			get
			{
				Result oResult = null;
				IRegisterTransaction oNewChild = null;

				if(_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO == NullDefault.IntDefault)
				{
					_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = 1;
					_registerTransactionEscrowPaymentLinkBaseData.SetNotNull("REGTRANNO");
				}

				oResult = GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", out oNewChild);

				if(oResult[0].Code == (long)ErrorCodes.ERR_COMPONENT_CHILD_NOT_FOUND)
				{
					(oNewChild as IRegisterTransactionBase).RegisterTransactionNumber = _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO;
				}
				else
				{
					if(oNewChild != null)
					{
						_registerTransactionEscrowPaymentLinkBaseData.REGTRANNO = (oNewChild as IRegisterTransactionBase).RegisterTransactionNumber;
						InternalOnPropertyChanged("REGTRANNO", _registerTransactionEscrowPaymentLinkBaseData.REGTRANNO);
					}
				}

				return oNewChild as IRegisterTransaction;
			}
		}

		public override string SystemLicense
		{
			get { return "Cashiering"; }
		}

		#endregion

		#region ComponentData
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class RegisterTransactionEscrowPaymentLinkBaseData : ComponentData<RegisterTransactionEscrowPaymentLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int DRAWTRANNO;
			public int ESCROWACCTKEY;
			public int ESCROWPAYKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int REGTRANNO;

			public RegisterTransactionEscrowPaymentLinkBaseData() : base(8) { }

			protected override void Copy(RegisterTransactionEscrowPaymentLinkBaseData from, RegisterTransactionEscrowPaymentLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DRAWTRANNO = from.DRAWTRANNO;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.ESCROWPAYKEY = from.ESCROWPAYKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REGTRANNO = from.REGTRANNO;
			}

			public override int GetColumnIndex(string name)
			{
				int oResult = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						oResult = 0;
						break;
					case "ADDDTTM":
						oResult = 1;
						break;
					case "DRAWTRANNO":
						oResult = 2;
						break;
					case "ESCROWACCTKEY":
						oResult = 3;
						break;
					case "ESCROWPAYKEY":
						oResult = 4;
						break;
					case "MODBY":
						oResult = 5;
						break;
					case "MODDTTM":
						oResult = 6;
						break;
					case "REGTRANNO":
						oResult = 7;
						break;
				}
				return oResult;
			}
		}
		#endregion
	}
#pragma warning restore
	#endregion
}
