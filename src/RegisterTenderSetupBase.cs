using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	// Representation of the Cashiering.REGISTERTENDERSETUP component.
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RegisterTenderSetupBase : Welririx.Core.Business.Component, IRegisterTenderSetupBase
	{
		/// Stores information about the schema of the table which this component
		/// maps to in the database.
		protected static SchemaTable m_SchemaTable;
		/// Sync mechanism for reading and writing m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		// Class to store all the data for this component.
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class RegisterTenderSetupBaseData : Welririx.Core.Business.ComponentData<RegisterTenderSetupBase.RegisterTenderSetupBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ISHARDWAREUSED;
			public string ISOPENSRAWERONTRANSACTION;
			public string ISTENDERALLOWED;
			public int MERCHANTACCOUNTKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int REGISTERTENDERSETUPKEY;
			public string TENDERTYPE;

			public RegisterTenderSetupBaseData() : base(10) {}
			
			public override int GetColumnIndex(string name)
			{
				int iColIndex = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY":
						iColIndex = 0;
						break;
					case "ADDDTTM":
						iColIndex = 1;
						break;
					case "ISHARDWAREUSED":
						iColIndex = 2;
						break;
					case "ISOPENSRAWERONTRANSACTION":
						iColIndex = 3;
						break;
					case "ISTENDERALLOWED":
						iColIndex = 4;
						break;
					case "MERCHANTACCOUNTKEY":
						iColIndex = 5;
						break;
					case "MODBY":
						iColIndex = 6;
						break;
					case "MODDTTM":
						iColIndex = 7;
						break;
					case "REGISTERTENDERSETUPKEY":
						iColIndex = 8;
						break;
					case "TENDERTYPE":
						iColIndex = 9;
						break;
				}
				return iColIndex;
			}

			protected override void Copy (RegisterTenderSetupBaseData from, RegisterTenderSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ISHARDWAREUSED = from.ISHARDWAREUSED;
				to.ISOPENSRAWERONTRANSACTION = from.ISOPENSRAWERONTRANSACTION;
				to.ISTENDERALLOWED = from.ISTENDERALLOWED;
				to.MERCHANTACCOUNTKEY = from.MERCHANTACCOUNTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REGISTERTENDERSETUPKEY = from.REGISTERTENDERSETUPKEY;
				to.TENDERTYPE = from.TENDERTYPE;
			}
		}

		/// The object containing all the data for this component.
		private RegisterTenderSetupBase.RegisterTenderSetupBaseData _registerTenderSetupBaseData = new RegisterTenderSetupBase.RegisterTenderSetupBaseData();

		/// Constructor for RegisterTenderSetup
		public RegisterTenderSetupBase () : base()
		{
			m_sTableName = "REGISTERTENDERSETUP";
			KeyColumns.Add (new DBRef(m_sTableName, "REGISTERTENDERSETUPKEY"));
			ParentLinkages.Add (new Welririx.Core.Data.DBParentLinkage("MERCHANTACCOUNTKEY","MERCHANTACCOUNTKEY","MERCHANTACCOUNT"));
			SetDefaultValues ();
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "WARNING: This is covered by the base class.")]
		public RegisterTenderSetupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
		{
			m_sTableName = "REGISTERTENDERSETUP";
			KeyColumns.Add (new DBRef(m_sTableName, "REGISTERTENDERSETUPKEY"));
			ParentLinkages.Add (new Welririx.Core.Data.DBParentLinkage("MERCHANTACCOUNTKEY","MERCHANTACCOUNTKEY","MERCHANTACCOUNT"));
			SetDefaultValues();
		}
		#region Accessors

		/// This represents the entity property: RegisterTenderSetup.IsHardwareUsed.
		virtual public bool IsHardwareUsed 
		{
			get 
			{
				if (base.CanAutoLoad("ISHARDWAREUSED"))
				{
					base.LoadByKey();
				}

				return (_registerTenderSetupBaseData.ISHARDWAREUSED == "Y" ? true : false); 
			}
			set 
			{
				if (base.CanAutoLoad("ISHARDWAREUSED"))
				{
					base.LoadByKey();
				}

				bool raiseNotifyEvent = false;
				if (_registerTenderSetupBaseData.ISHARDWAREUSED != (value == true ? "Y" : "N"))
				{
					_registerTenderSetupBaseData.SetDirty("ISHARDWAREUSED");
					raiseNotifyEvent = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_registerTenderSetupBaseData.SetNull("ISHARDWAREUSED");
					_registerTenderSetupBaseData.ISHARDWAREUSED = "N";
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("ISHARDWAREUSED");
					_registerTenderSetupBaseData.ISHARDWAREUSED = (value == true ? "Y" : "N");
				}
			if (raiseNotifyEvent)
				{
					base.InternalOnPropertyChanged("ISHARDWAREUSED", _registerTenderSetupBaseData.ISHARDWAREUSED);
				}
			} 
		}

		/// This represents the entity property: RegisterTenderSetup.IsOpendrawerOnTransaction.
		virtual public bool IsOpendrawerOnTransaction 
		{
			get 
			{
				if (base.CanAutoLoad("ISOPENSRAWERONTRANSACTION"))
				{
					base.LoadByKey();
				}

				return (_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION == "Y" ? true : false); 
			}
			set 
			{
				if (base.CanAutoLoad("ISOPENSRAWERONTRANSACTION"))
				{
					base.LoadByKey();
				}

				bool raiseNotifyEvent = false;
				if (_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION != (value == true ? "Y" : "N"))
				{
					_registerTenderSetupBaseData.SetDirty("ISOPENSRAWERONTRANSACTION");
					raiseNotifyEvent = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_registerTenderSetupBaseData.SetNull("ISOPENSRAWERONTRANSACTION");
					_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION = "N";
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("ISOPENSRAWERONTRANSACTION");
					_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION = (value == true ? "Y" : "N");
				}
			if (raiseNotifyEvent)
				{
					base.InternalOnPropertyChanged("ISOPENSRAWERONTRANSACTION", _registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION);
				}
			} 
		}

		/// This represents the entity property: RegisterTenderSetup.IsTenderAllowed.
		virtual public bool IsTenderAllowed 
		{
			get 
			{
				if (base.CanAutoLoad("ISTENDERALLOWED"))
				{
					base.LoadByKey();
				}

				return (_registerTenderSetupBaseData.ISTENDERALLOWED == "Y" ? true : false); 
			}
			set 
			{
				if (base.CanAutoLoad("ISTENDERALLOWED"))
				{
					base.LoadByKey();
				}

				bool raiseNotifyEvent = false;
				if (_registerTenderSetupBaseData.ISTENDERALLOWED != (value == true ? "Y" : "N"))
				{
					_registerTenderSetupBaseData.SetDirty("ISTENDERALLOWED");
					raiseNotifyEvent = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_registerTenderSetupBaseData.SetNull("ISTENDERALLOWED");
					_registerTenderSetupBaseData.ISTENDERALLOWED = "N";
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("ISTENDERALLOWED");
					_registerTenderSetupBaseData.ISTENDERALLOWED = (value == true ? "Y" : "N");
				}
			if (raiseNotifyEvent)
				{
					base.InternalOnPropertyChanged("ISTENDERALLOWED", _registerTenderSetupBaseData.ISTENDERALLOWED);
				}
			} 
		}

		/// This represents the child property:
		/// RegisterTenderSetup.MerchantAccountKey
		virtual public IMerchantAccount MerchantAccountKey 
		{
			get 
			{
				if (base.CanAutoLoad("MERCHANTACCOUNTKEY"))
				{
					base.LoadByKey();
				}

				Result result = null;
				IComponent child = null;

				if (_registerTenderSetupBaseData.MERCHANTACCOUNTKEY == NullDefault.IntDefault && IsValidating)
				{
					result = base.GetChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccountKey", ref child, false);
				}
				else
				{
					result = base.GetChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccountKey", ref child, true);
				}

				if (result[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IMerchantAccountBase)child).MerchantAccountKey = _registerTenderSetupBaseData.MERCHANTACCOUNTKEY;
				}
				else if (child == null)
				{
					if (!IsValidating)
					{
						_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = ((IMerchantAccountBase)child).MerchantAccountKey;
					base.InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _registerTenderSetupBaseData.MERCHANTACCOUNTKEY);
				}

				return (IMerchantAccount)child;
			}
			set
			{
				if (base.CanAutoLoad("MERCHANTACCOUNTKEY"))
				{
					base.LoadByKey();
				}

				bool raiseNotifyEvent = false;
				if (value == null && _registerTenderSetupBaseData.MERCHANTACCOUNTKEY != NullDefault.IntDefault || 
					value != null && _registerTenderSetupBaseData.MERCHANTACCOUNTKEY != value.MerchantAccountKey)
				{
					_registerTenderSetupBaseData.SetDirty("MERCHANTACCOUNTKEY");
					raiseNotifyEvent = true;
				}

				if (value == null || value.MerchantAccountKey == 0)
				{
					base.RemoveChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccountKey" );
					_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = Core.Business.NullDefault.IntDefault;
					_registerTenderSetupBaseData.SetNull("MERCHANTACCOUNTKEY");
				}
				else
				{
					base.SetChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccountKey", value );
					_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = value.MerchantAccountKey;
					_registerTenderSetupBaseData.SetNotNull("MERCHANTACCOUNTKEY");
				}
				if (raiseNotifyEvent)
				{
					base.InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _registerTenderSetupBaseData.MERCHANTACCOUNTKEY);
				}
			}
		}

		/// This represents the entity property: RegisterTenderSetup.RegistertenderSetupKey.
		virtual public int RegistertenderSetupKey 
		{
			get 
			{ 
				return _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY; 
			}
			set 
			{
				bool notifyParent = false;
				bool raiseNotifyEvent = false;

				if (_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY != value)
				{
					_registerTenderSetupBaseData.SetDirty("REGISTERTENDERSETUPKEY");
					raiseNotifyEvent = true;

					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_registerTenderSetupBaseData.SetNull("REGISTERTENDERSETUPKEY");
					_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("REGISTERTENDERSETUPKEY");
					_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (raiseNotifyEvent)
				{
					base.InternalOnPropertyChanged("REGISTERTENDERSETUPKEY", _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY);
				}}
		}

		/// This represents the entity property: RegisterTenderSetup.TenderType.
		virtual public CashDrawerTender TenderType 
		{
			get 
			{ 
				if (base.CanAutoLoad("TENDERTYPE"))
				{
					base.LoadByKey();
				}

				string sTenderType = _registerTenderSetupBaseData.TENDERTYPE;
				if (sTenderType.Length == 0)
				{
					return CashDrawerTender.NoTenderType;
				}
				else
				{
					return (CashDrawerTender)sTenderType[0];
				}
			}
			set 
			{
				bool raiseNotifyEvent = false;

				if (base.CanAutoLoad("TENDERTYPE"))
				{
					base.LoadByKey();
				}

				if (_registerTenderSetupBaseData.TENDERTYPE != ((char)value).ToString())
				{
					_registerTenderSetupBaseData.SetDirty("TENDERTYPE");
					raiseNotifyEvent = true;
				}


				if (value == CashDrawerTender.NoTenderType)
				{
					_registerTenderSetupBaseData.SetNull("TENDERTYPE");
					_registerTenderSetupBaseData.TENDERTYPE = NullDefault.StringDefault;
				}
				else
				{
					_registerTenderSetupBaseData.SetNotNull("TENDERTYPE");
					_registerTenderSetupBaseData.TENDERTYPE = ((char)value).ToString();
				}
			if (raiseNotifyEvent)
				{
					base.InternalOnPropertyChanged("TENDERTYPE", _registerTenderSetupBaseData.TENDERTYPE);
				}
			}
		}

		#endregion

		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _registerTenderSetupBaseData;
			}
		}

		/// Checks that all of the required fields are not null and are not
		/// empty strings.
		protected override Result CheckAllRequired ()
		{
			Result result = Result.Success;
			Result resultTmp = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull ("ISHARDWAREUSED"))
			{
				IsHardwareUsed = IsHardwareUsed;
			}

			if (IsNull ("ISOPENSRAWERONTRANSACTION"))
			{
				IsOpendrawerOnTransaction = IsOpendrawerOnTransaction;
			}

			if (IsNull ("ISTENDERALLOWED"))
			{
				IsTenderAllowed = IsTenderAllowed;
			}

			if (IsNull("REGISTERTENDERSETUPKEY") && ComponentStatus != ComponentProcessStatus.PendingAdd)
			{
				result = result.Add(new Result(326383731747543L, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorRequired", "RegistertenderSetupKey", "RegisterTenderSetup")));
			}

			if (IsNull("TENDERTYPE"))
			{
				result = result.Add(new Result(326383731747544L, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorRequired", "TenderType", "RegisterTenderSetup")));
			}

			return result;
		}

		/// Checks all children which have been instantiated,
		/// calls their CheckInDatabase() method and adds the Result to the
		/// collection.
		protected override Result CheckChildrenInDatabase ()
		{
			Result result = Result.Success;
			Result resultTmp = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (this.MerchantAccountKey != null)
			{
				resultTmp = this.MerchantAccountKey.CheckInDatabase();
				if (!resultTmp.IsSuccess)
				{
					result = result.Add(new Result(326383731747545L, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidRecord", "MerchantAccountKey")));
					result = result.Add(resultTmp);
				}
				else if (IsDirty("MERCHANTACCOUNTKEY") && !this.MerchantAccountKey.IsEffective && this.MerchantAccountKey.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorNotEffective", "MerchantAccountKey")));
				}
				else
				{
					this.MerchantAccountKey = this.MerchantAccountKey;
				}
			}

			return result;
		}

		#region Anti-corruption layer support

		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.ADDDTTM;
					break;
				case "ISHARDWAREUSED":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.ISHARDWAREUSED;
					break;
				case "ISOPENSRAWERONTRANSACTION":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION;
					break;
				case "ISTENDERALLOWED":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.ISTENDERALLOWED;
					break;
				case "MERCHANTACCOUNTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.MERCHANTACCOUNTKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.MODDTTM;
					break;
				case "REGISTERTENDERSETUPKEY":
					retValue = _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY;
					break;
				case "TENDERTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					retValue = _registerTenderSetupBaseData.TENDERTYPE;
					break;
				default:
					retValue = base.GetDataValue (name);
					break;
			}
			return retValue;
		}

		#endregion

		#region Schema functions

		public static Core.Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
			Core.Result result = Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_REGTENDERSETUP_MERCHANTACC1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_REGTENDERSETUP_MERCHANTACC";
				rel.FromProdFamAndTable = "Cashiering.REGISTERTENDERSETUP";
				rel.FromKey = "MERCHANTACCOUNTKEY";
				rel.ToProdFamAndTable = "Cashiering.MERCHANTACCOUNT";
				rel.ToKey = "MERCHANTACCOUNTKEY";
				rel.CommonID = "RegisterTenderSetupMerchantAccount";
				oFKRelationships.Add("FK_REGTENDERSETUP_MERCHANTACC1", rel);
			}
			return result;
		}

		public static Core.Result GetSchemaTable (out SchemaTable oTable)
		{
			Core.Result result = Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "REGISTERTENDERSETUP";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "RegisterTenderSetup";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.RegisterTenderSetup";
						oTable.TableType = TableType.Static;

						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);

						SchemaColumn ISHARDWAREUSED = new SchemaColumn();
						ISHARDWAREUSED.Name = "ISHARDWAREUSED";
						ISHARDWAREUSED.CommonID = "IsHardwareUsed";
						ISHARDWAREUSED.DataType = "V";
						ISHARDWAREUSED.ParentObject = oTable;
						ISHARDWAREUSED.Length = 1;
						ISHARDWAREUSED.UseSearchOrder = 0;
						ISHARDWAREUSED.ShowSearchOrder = 0;
						ISHARDWAREUSED.DefaultValue = "N";
						ISHARDWAREUSED.HasCheckConstraint = true;
						oTable.Columns.Add("ISHARDWAREUSED", ISHARDWAREUSED);

						SchemaColumn ISOPENSRAWERONTRANSACTION = new SchemaColumn();
						ISOPENSRAWERONTRANSACTION.Name = "ISOPENSRAWERONTRANSACTION";
						ISOPENSRAWERONTRANSACTION.CommonID = "IsOpendrawerOnTransaction";
						ISOPENSRAWERONTRANSACTION.DataType = "V";
						ISOPENSRAWERONTRANSACTION.ParentObject = oTable;
						ISOPENSRAWERONTRANSACTION.Length = 1;
						ISOPENSRAWERONTRANSACTION.UseSearchOrder = 0;
						ISOPENSRAWERONTRANSACTION.ShowSearchOrder = 0;
						ISOPENSRAWERONTRANSACTION.DefaultValue = "Y";
						ISOPENSRAWERONTRANSACTION.HasCheckConstraint = true;
						oTable.Columns.Add("ISOPENSRAWERONTRANSACTION", ISOPENSRAWERONTRANSACTION);

						SchemaColumn ISTENDERALLOWED = new SchemaColumn();
						ISTENDERALLOWED.Name = "ISTENDERALLOWED";
						ISTENDERALLOWED.CommonID = "IsTenderAllowed";
						ISTENDERALLOWED.DataType = "V";
						ISTENDERALLOWED.ParentObject = oTable;
						ISTENDERALLOWED.Length = 1;
						ISTENDERALLOWED.UseSearchOrder = 0;
						ISTENDERALLOWED.ShowSearchOrder = 0;
						ISTENDERALLOWED.DefaultValue = "Y";
						ISTENDERALLOWED.HasCheckConstraint = true;
						oTable.Columns.Add("ISTENDERALLOWED", ISTENDERALLOWED);

						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);

						SchemaColumn MERCHANTACCOUNTKEY = new SchemaColumn();
						MERCHANTACCOUNTKEY.Name = "MERCHANTACCOUNTKEY";
						MERCHANTACCOUNTKEY.CommonID = "MerchantAccountKey";
						MERCHANTACCOUNTKEY.DataType = "I";
						MERCHANTACCOUNTKEY.ParentObject = oTable;
						MERCHANTACCOUNTKEY.Length = 0;
						MERCHANTACCOUNTKEY.UseSearchOrder = 0;
						MERCHANTACCOUNTKEY.ShowSearchOrder = 0;
						MERCHANTACCOUNTKEY.DefaultValue = "1";
						MERCHANTACCOUNTKEY.HasCheckConstraint = false;
						MERCHANTACCOUNTKEY.FKey = "Cashiering.MERCHANTACCOUNT";
						MERCHANTACCOUNTKEY.FKeyAsCommonID= "Cashiering.MerchantAccount";
						MERCHANTACCOUNTKEY.FKeyColName = "MERCHANTACCOUNTKEY";
						oTable.Columns.Add("MERCHANTACCOUNTKEY", MERCHANTACCOUNTKEY);

						SchemaColumn REGISTERTENDERSETUPKEY = new SchemaColumn();
						REGISTERTENDERSETUPKEY.Name = "REGISTERTENDERSETUPKEY";
						REGISTERTENDERSETUPKEY.CommonID = "RegistertenderSetupKey";
						REGISTERTENDERSETUPKEY.DataType = "I";
						REGISTERTENDERSETUPKEY.ParentObject = oTable;
						REGISTERTENDERSETUPKEY.Length = 0;
						REGISTERTENDERSETUPKEY.UseSearchOrder = 0;
						REGISTERTENDERSETUPKEY.ShowSearchOrder = 0;
						REGISTERTENDERSETUPKEY.DefaultValue = "";
						REGISTERTENDERSETUPKEY.HasCheckConstraint = false;
						REGISTERTENDERSETUPKEY.Key = "PRIMARY";
						REGISTERTENDERSETUPKEY.RefTable = "ZEQ_REGISTERTENDERSETUP";
						oTable.PrimaryKeyColl.Add("REGISTERTENDERSETUPKEY");
						oTable.Columns.Add("REGISTERTENDERSETUPKEY", REGISTERTENDERSETUPKEY);

						SchemaColumn TENDERTYPE = new SchemaColumn();
						TENDERTYPE.Name = "TENDERTYPE";
						TENDERTYPE.CommonID = "TenderType";
						TENDERTYPE.DataType = "V";
						TENDERTYPE.ParentObject = oTable;
						TENDERTYPE.Length = 1;
						TENDERTYPE.UseSearchOrder = 0;
						TENDERTYPE.ShowSearchOrder = 0;
						TENDERTYPE.DefaultValue = "M";
						TENDERTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("TENDERTYPE", TENDERTYPE);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}

		/// Collates the columns and additional constraints for this component.
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = RegisterTenderSetupBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		#endregion

		#region Anti-corruption layer support

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _registerTenderSetupBaseData.ADDBY)
						{
							_registerTenderSetupBaseData.SetDirty("ADDBY");
							_registerTenderSetupBaseData.ADDBY = (string)value;
							base.InternalOnPropertyChanged("ADDBY", _registerTenderSetupBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("ADDBY");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _registerTenderSetupBaseData.ADDDTTM)
						{
							_registerTenderSetupBaseData.SetDirty("ADDDTTM");
							_registerTenderSetupBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", _registerTenderSetupBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "ISHARDWAREUSED":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _registerTenderSetupBaseData.ISHARDWAREUSED)
						{
							_registerTenderSetupBaseData.SetDirty("ISHARDWAREUSED");
							_registerTenderSetupBaseData.ISHARDWAREUSED = (string)value;
							base.InternalOnPropertyChanged("ISHARDWAREUSED", _registerTenderSetupBaseData.ISHARDWAREUSED);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("ISHARDWAREUSED");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("ISHARDWAREUSED");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ISOPENSRAWERONTRANSACTION":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION)
						{
							_registerTenderSetupBaseData.SetDirty("ISOPENSRAWERONTRANSACTION");
							_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION = (string)value;
							base.InternalOnPropertyChanged("ISOPENSRAWERONTRANSACTION", _registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("ISOPENSRAWERONTRANSACTION");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("ISOPENSRAWERONTRANSACTION");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ISTENDERALLOWED":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _registerTenderSetupBaseData.ISTENDERALLOWED)
						{
							_registerTenderSetupBaseData.SetDirty("ISTENDERALLOWED");
							_registerTenderSetupBaseData.ISTENDERALLOWED = (string)value;
							base.InternalOnPropertyChanged("ISTENDERALLOWED", _registerTenderSetupBaseData.ISTENDERALLOWED);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("ISTENDERALLOWED");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("ISTENDERALLOWED");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MERCHANTACCOUNTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _registerTenderSetupBaseData.MERCHANTACCOUNTKEY)
						{
							_registerTenderSetupBaseData.SetDirty("MERCHANTACCOUNTKEY");
							_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = (int)value;
							base.InternalOnPropertyChanged("MERCHANTACCOUNTKEY", _registerTenderSetupBaseData.MERCHANTACCOUNTKEY);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("MERCHANTACCOUNTKEY");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("MERCHANTACCOUNTKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _registerTenderSetupBaseData.MODBY)
						{
							_registerTenderSetupBaseData.SetDirty("MODBY");
							_registerTenderSetupBaseData.MODBY = (string)value;
							base.InternalOnPropertyChanged("MODBY", _registerTenderSetupBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("MODBY");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _registerTenderSetupBaseData.MODDTTM)
						{
							_registerTenderSetupBaseData.SetDirty("MODDTTM");
							_registerTenderSetupBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", _registerTenderSetupBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "REGISTERTENDERSETUPKEY":
					if (value is int)
					{
						if ((int)value != _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY)
						{
							_registerTenderSetupBaseData.SetDirty("REGISTERTENDERSETUPKEY");
							IsValid = false;
							IsLoaded = false;
							_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = (int)value;
							NotifyParent();
							base.InternalOnPropertyChanged("REGISTERTENDERSETUPKEY", _registerTenderSetupBaseData.REGISTERTENDERSETUPKEY);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("REGISTERTENDERSETUPKEY");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("REGISTERTENDERSETUPKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "TENDERTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Welririx.Cashiering.CashDrawerTender)
					{
						base.SetProperty("TenderType", value);
					}
					else if (value is string)
					{
						if ((string)value != _registerTenderSetupBaseData.TENDERTYPE)
						{
							_registerTenderSetupBaseData.SetDirty("TENDERTYPE");
							_registerTenderSetupBaseData.TENDERTYPE = (string)value;
							base.InternalOnPropertyChanged("TENDERTYPE", _registerTenderSetupBaseData.TENDERTYPE);
						}

						if (IsEmptyValue(value))
						{
							_registerTenderSetupBaseData.SetNull("TENDERTYPE");
						}
						else
						{
							_registerTenderSetupBaseData.SetNotNull("TENDERTYPE");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// Set the defaults for the component data.
		public override void SetDefaultValues()
		{
			_registerTenderSetupBaseData.ADDBY = NullDefault.StringDefault;
			_registerTenderSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_registerTenderSetupBaseData.ISHARDWAREUSED = "N";
			_registerTenderSetupBaseData.ISOPENSRAWERONTRANSACTION = "Y";
			_registerTenderSetupBaseData.ISTENDERALLOWED = "Y";
			_registerTenderSetupBaseData.MERCHANTACCOUNTKEY = NullDefault.IntDefault;
			_registerTenderSetupBaseData.MODBY = NullDefault.StringDefault;
			_registerTenderSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_registerTenderSetupBaseData.REGISTERTENDERSETUPKEY = NullDefault.IntDefault;
			_registerTenderSetupBaseData.TENDERTYPE = "M";
			base.SetDefaultValues();
		}

		#endregion
	}
}
