using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
	[GeneratedCode("Northwind Code Generator 8.4.0.0", "8.4.0.0")]
	public abstract class MerchantAccountCustPropBase : Component, IMerchantAccountCustPropBase, IComponent, INonValidateComponent, IReadOnlyComponent
	{
		private static object m_SchemaTableSync = new object();

		#region Data Structure
		[GeneratedCode("Northwind Code Generator 8.4.0.0", "8.4.0.0")]
		public class MerchantAccountCustPropBaseData : ComponentData<MerchantAccountCustPropBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int MERCHANTACCOUNT;
			public int MERCHANTACCOUNTCUSTPROPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string NAME;
			public string VALUE;
			
			public MerchantAccountCustPropBaseData() : base(8)
			{
			}

			public override int GetColumnIndex( string name )
			{
				int nIndex = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "MERCHANTACCOUNT":
						nIndex = 2;
						break;
					case "MERCHANTACCOUNTCUSTPROPKEY":
						nIndex = 3;
						break;
					case "MODBY":
						nIndex = 4;
						break;
					case "MODDTTM":
						nIndex = 5;
						break;
					case "NAME":
						nIndex = 6;
						break;
					case "VALUE":
						nIndex = 7;
						break;
					default:
						break;
				}
				return nIndex;
			}

			protected override void Copy( MerchantAccountCustPropBaseData from, MerchantAccountCustPropBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MERCHANTACCOUNT = from.MERCHANTACCOUNT;
				to.MERCHANTACCOUNTCUSTPROPKEY = from.MERCHANTACCOUNTCUSTPROPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.VALUE = from.VALUE;
			}
		}
		#endregion

		private MerchantAccountCustPropBaseData _merchantAccountCustPropBaseData = new MerchantAccountCustPropBaseData();

		protected static SchemaTable m_SchemaTable;

		public MerchantAccountCustPropBase()
		{
			m_sTableName = "MERCHANTACCOUNTCUSTPROP";
			KeyColumns.Add( new DBRef( m_sTableName, "MERCHANTACCOUNTCUSTPROPKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "MERCHANTACCOUNT", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT" ) );
			SetDefaultValues();
		}

		public MerchantAccountCustPropBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "MERCHANTACCOUNTCUSTPROP";
			KeyColumns.Add( new DBRef( m_sTableName, "MERCHANTACCOUNTCUSTPROPKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "MERCHANTACCOUNT", "MERCHANTACCOUNTKEY", "MERCHANTACCOUNT" ) );
			SetDefaultValues();
		}

		#region Internal Properties
		/// <summary>
		/// Value of the Merchant Account.
		/// </summary>
		public virtual IMerchantAccount MerchantAccount
		{
			get
			{
				if( CanAutoLoad( "MERCHANTACCOUNT" ) )
					LoadByKey();
				Result oResult = null;
				IComponent oMerchantAccount = null;
				if ( _merchantAccountCustPropBaseData.MERCHANTACCOUNT == NullDefault.IntDefault && IsValidating)
				{
					oResult = GetChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccount", ref oMerchantAccount, false );
				}
				else
				{
					oResult = GetChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccount", ref oMerchantAccount, true );
				}
				if( oResult[0].Code == ResultCodes.Component_ReferIsEmpty )
				{
					( oMerchantAccount as IMerchantAccountBase ).MerchantAccountKey = _merchantAccountCustPropBaseData.MERCHANTACCOUNT;
				}
				else
				{
					if( oMerchantAccount == null )
					{
						if( !IsValidating )
							_merchantAccountCustPropBaseData.MERCHANTACCOUNT = NullDefault.IntDefault;
					}
					else
					{
						_merchantAccountCustPropBaseData.MERCHANTACCOUNT = ( oMerchantAccount as IMerchantAccountBase ).MerchantAccountKey;
						InternalOnPropertyChanged( "MERCHANTACCOUNT", _merchantAccountCustPropBaseData.MERCHANTACCOUNT );
					}
				}
				return ( IMerchantAccount )oMerchantAccount;
			}
			set
			{
				if ( CanAutoLoad( "MERCHANTACCOUNT" ) )
					LoadByKey();
				bool bPropertyChanged = false;
				if ( ( value == null && _merchantAccountCustPropBaseData.MERCHANTACCOUNT != NullDefault.IntDefault ) || ( value != null && _merchantAccountCustPropBaseData.MERCHANTACCOUNT != ( value as IMerchantAccountBase ).MerchantAccountKey ) )
				{
					_merchantAccountCustPropBaseData.SetDirty( "MERCHANTACCOUNT" );
					bPropertyChanged = true;
				}
				if ( value == null || ( value as IMerchantAccountBase ).MerchantAccountKey == 0 )
				{
					RemoveChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccount" );
					_merchantAccountCustPropBaseData.MERCHANTACCOUNT = 0;
					_merchantAccountCustPropBaseData.SetNull( "MERCHANTACCOUNT" );
				}
				else
				{
					SetChild( "Welririx.Cashiering.MerchantAccount", "MerchantAccount", value );
					_merchantAccountCustPropBaseData.MERCHANTACCOUNT = ( value as IMerchantAccountBase ).MerchantAccountKey;
					_merchantAccountCustPropBaseData.SetNotNull( "MERCHANTACCOUNT" );
				}
				if( bPropertyChanged ) InternalOnPropertyChanged( "MERCHANTACCOUNT", _merchantAccountCustPropBaseData.MERCHANTACCOUNT );
			}
		}

		/// <summary>
		/// Gets and sets the MerchantAccountCustPropKey attribute.
		/// </summary>
		virtual public int MerchantAccountCustPropKey
		{
			get
			{
				return _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY;
			}
			set
			{
				bool bCausesValidationChanged = false;
				bool bPropertyChanged = false;

				if ( _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY != value )
				{
					_merchantAccountCustPropBaseData.SetDirty("MERCHANTACCOUNTCUSTPROPKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bCausesValidationChanged = true;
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

				if( bCausesValidationChanged ) NotifyParent();
				if( bPropertyChanged ) InternalOnPropertyChanged( "MERCHANTACCOUNTCUSTPROPKEY", _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY );
			}
		}

		/// <summary>
		/// Gets and sets the NAME attribute.
		/// </summary>
		virtual public string Name
		{
			get
			{
				if( CanAutoLoad( "NAME" ) )
					LoadByKey();
				return _merchantAccountCustPropBaseData.NAME;
			}
			set
			{
				if( CanAutoLoad( "NAME" ) )
					LoadByKey();
				bool bPropertyChanged = false;
				if( _merchantAccountCustPropBaseData.NAME != value )
				{
					_merchantAccountCustPropBaseData.SetDirty( "NAME" );
					bPropertyChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_merchantAccountCustPropBaseData.SetNull( "NAME" );
					_merchantAccountCustPropBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountCustPropBaseData.SetNotNull( "NAME" );
					_merchantAccountCustPropBaseData.NAME = value;
				}
				if( bPropertyChanged )
					InternalOnPropertyChanged( "NAME", _merchantAccountCustPropBaseData.NAME );
			}
		}

		/// <summary>
		/// Gets and sets the VALUE attribute.
		/// </summary>
		virtual public string Value
		{
			get
			{
				if( CanAutoLoad( "VALUE" ) )
					LoadByKey();
				return _merchantAccountCustPropBaseData.VALUE;
			}
			set
			{
				if( CanAutoLoad( "VALUE" ) )
					LoadByKey();
				bool bPropertyChanged = false;
				if( _merchantAccountCustPropBaseData.VALUE != value )
				{
					_merchantAccountCustPropBaseData.SetDirty( "VALUE" );
					bPropertyChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_merchantAccountCustPropBaseData.SetNull( "VALUE" );
					_merchantAccountCustPropBaseData.VALUE = NullDefault.StringDefault;
				}
				else
				{
					_merchantAccountCustPropBaseData.SetNotNull( "VALUE" );
					_merchantAccountCustPropBaseData.VALUE = value;
				}
				if( bPropertyChanged )
					InternalOnPropertyChanged( "VALUE", _merchantAccountCustPropBaseData.VALUE );
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Cashiering";
			}
		}

		/// <summary>
		/// Retrieves underlying data store for the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ALWAYS)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _merchantAccountCustPropBaseData as IComponentData;
			}
		}
		#endregion

		#region Validations
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result eResult = Result.Success;
			Result childResult = Result.Success;

			// First, check the base class children.
			eResult = base.CheckChildrenInDatabase();

			// Now check the children of this class.
			// Check existence of MerchantAccount child (which is required)
			if( MerchantAccount != null )
			{
				childResult = ( MerchantAccount as IComponent ).CheckInDatabase();
				if( !childResult.IsSuccess )
				{
					eResult = eResult.Add( new Result( ResultCodes.Component_FailCheckInDBPrimary, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "MerchantAccount" } ) ) );
					eResult = eResult.Add( childResult );
				}
				else if( IsDirty( "MERCHANTACCOUNT" ) && !MerchantAccount.IsEffective && MerchantAccount.IsLoaded )
				{
					eResult = eResult.Add( new Result( ResultCodes.Component_NotEffective, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorNotEffective", new string[] { "MerchantAccount" } ) ) );
				}
				else
				{
					MerchantAccount = MerchantAccount;
				}
			}
			return eResult;
		}
		#endregion

		public override object GetDataValue( string name )
		{
			object oRet = null;
			switch( name.ToUpper() )
			{
				case "ADDBY"://(String)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.ADDBY;
					break;
				case "ADDDTTM"://(DateTime)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.ADDDTTM;
					break;
				case "MERCHANTACCOUNT"://(Int32)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.MERCHANTACCOUNT;
					break;
				case "MERCHANTACCOUNTCUSTPROPKEY"://(Int32)
					oRet = _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY;
					break;
				case "MODBY"://(String)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.MODBY;
					break;
				case "MODDTTM"://(DateTime)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.MODDTTM;
					break;
				case "NAME"://(String)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.NAME;
					break;
				case "VALUE"://(String)
					if( CanAutoLoad( name ) )
						LoadByKey();
					oRet = _merchantAccountCustPropBaseData.VALUE;
					break;
				default:
					oRet = base.GetDataValue( name );
					break;
			}
			return oRet;
		}

		#region Static Schema Methods
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result eResult = Result.Success;
			if( !oFKRelationships.ContainsKey( "FK_MERCHANTACCOUNTCUSTPROP_1" ) )
			{
				CRelation rel1 = new CRelation();
				rel1.Name = "FK_MERCHANTACCOUNTCUSTPROP_";

				rel1.FromProdFamAndTable = "Cashiering.MERCHANTACCOUNTCUSTPROP";
				rel1.FromKey = "MERCHANTACCOUNT";
				rel1.ToProdFamAndTable = "Cashiering.MERCHANTACCOUNT";
				rel1.ToKey = "MERCHANTACCOUNTKEY";
				rel1.CommonID = "MerchantAccountCustPropToMerchantAccount";
				oFKRelationships.Add( "FK_MERCHANTACCOUNTCUSTPROP_1", rel1 );
			}
			return eResult;
		}

		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result eResult = Result.Success;

			// This is a singleton, so don't load it more than once.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "MERCHANTACCOUNTCUSTPROP";
						oTable.Owner = "Cashiering";
						oTable.CommonID = "MerchantAccountCustProp";
						oTable.ProductFamily = "Cashiering";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Cashiering.MerchantAccountCustProp";
						oTable.TableType = TableType.ParameterTable;

						SchemaColumn oColumn;

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MERCHANTACCOUNT";
						oColumn.CommonID = "MerchantAccount";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Cashiering.MERCHANTACCOUNT";
						oColumn.FKeyAsCommonID = "Cashiering.MerchantAccount";
						oColumn.FKeyColName = "MERCHANTACCOUNTKEY";
						oTable.Columns.Add("MERCHANTACCOUNT", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MERCHANTACCOUNTCUSTPROPKEY";
						oColumn.CommonID = "MerchantAccountCustPropKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_MERCHANTACCOUNTCUSTPROP";
						oTable.PrimaryKeyColl.Add("MERCHANTACCOUNTCUSTPROPKEY");
						oTable.Columns.Add("MERCHANTACCOUNTCUSTPROPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "NAME";
						oColumn.CommonID = "Name";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 16;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "VALUE";
						oColumn.CommonID = "Value";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("VALUE", oColumn);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return eResult;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			string sTableName = null;

			return sTableName;
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result eResult = Result.Success;
			oTable = null;
			eResult = GetSchemaTable( out oTable );
			if ( eResult.IsSuccess )
				eResult = AppendParentClassColumnsToSchema(ref oTable);
			return eResult;
		}
		#endregion
		
		public override Result SetDataValue( string name, object value )
		{
			Result eResult = Result.Success;
			string sName = name.ToUpper();
			switch( sName )
			{
				case "ADDBY":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if( ( string )value != _merchantAccountCustPropBaseData.ADDBY )
						{
							_merchantAccountCustPropBaseData.SetDirty( "ADDBY" );
							_merchantAccountCustPropBaseData.ADDBY = ( string )value;
							InternalOnPropertyChanged( "ADDBY", _merchantAccountCustPropBaseData.ADDBY );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "ADDBY" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "ADDDTTM":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if( ( DateTime )value != _merchantAccountCustPropBaseData.ADDDTTM )
						{
							_merchantAccountCustPropBaseData.SetDirty( "ADDDTTM" );
							_merchantAccountCustPropBaseData.ADDDTTM = ( DateTime )value;
							InternalOnPropertyChanged( "ADDDTTM", _merchantAccountCustPropBaseData.ADDDTTM );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "MERCHANTACCOUNT":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is int )
					{
						if( ( int )value != _merchantAccountCustPropBaseData.MERCHANTACCOUNT )
						{
							_merchantAccountCustPropBaseData.SetDirty( "MERCHANTACCOUNT" );
							_merchantAccountCustPropBaseData.MERCHANTACCOUNT = ( int )value;
							InternalOnPropertyChanged( "MERCHANTACCOUNT", _merchantAccountCustPropBaseData.MERCHANTACCOUNT );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "MERCHANTACCOUNT" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "MERCHANTACCOUNT" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "MERCHANTACCOUNTCUSTPROPKEY":
					if( value is int )
					{
						if( ( int )value != _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY )
						{
							_merchantAccountCustPropBaseData.SetDirty( "MERCHANTACCOUNTCUSTPROPKEY" );
							IsValid = false;
							IsLoaded = false;
							_merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY = ( int )value;
							NotifyParent();
							InternalOnPropertyChanged( "MERCHANTACCOUNTCUSTPROPKEY", _merchantAccountCustPropBaseData.MERCHANTACCOUNTCUSTPROPKEY );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "MERCHANTACCOUNTCUSTPROPKEY" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "MERCHANTACCOUNTCUSTPROPKEY" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "MODBY":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if( ( string )value != _merchantAccountCustPropBaseData.MODBY )
						{
							_merchantAccountCustPropBaseData.SetDirty( "MODBY" );
							_merchantAccountCustPropBaseData.MODBY = ( string )value;
							InternalOnPropertyChanged( "MODBY", _merchantAccountCustPropBaseData.MODBY );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "MODBY" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "MODBY" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "MODDTTM":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if( ( DateTime )value != _merchantAccountCustPropBaseData.MODDTTM )
						{
							_merchantAccountCustPropBaseData.SetDirty( "MODDTTM" );
							_merchantAccountCustPropBaseData.MODDTTM = ( DateTime )value;
							InternalOnPropertyChanged( "MODDTTM", _merchantAccountCustPropBaseData.MODDTTM );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "MODDTTM" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "NAME":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if( ( string )value != _merchantAccountCustPropBaseData.NAME )
						{
							_merchantAccountCustPropBaseData.SetDirty( "NAME" );
							_merchantAccountCustPropBaseData.NAME = ( string )value;
							InternalOnPropertyChanged( "NAME", _merchantAccountCustPropBaseData.NAME );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "NAME" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "NAME" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "VALUE":
					if( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if( ( string )value != _merchantAccountCustPropBaseData.VALUE )
						{
							_merchantAccountCustPropBaseData.SetDirty( "VALUE" );
							_merchantAccountCustPropBaseData.VALUE = ( string )value;
							InternalOnPropertyChanged( "VALUE", _merchantAccountCustPropBaseData.VALUE );
						}
						if ( IsEmptyValue( value ) )
						{
							_merchantAccountCustPropBaseData.SetNull( "VALUE" );
						}
						else
						{
							_merchantAccountCustPropBaseData.SetNotNull( "VALUE" );
						}
					}
					else
						eResult = new Result( ResultCodes.Component_IllegalSetValue, ResultSeverity.ERROR, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					break;
				default:
					eResult = base.SetDataValue( name, value );
					break;
			}
			return eResult;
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
	}
}
