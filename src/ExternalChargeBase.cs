#pragma warning disable 1591

namespace Welririx.Cashiering
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	#region class ExternalChargeBase
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    
	public abstract class ExternalChargeBase : Component, IExternalChargeBase
	{

		#region ExternalChargeBaseData definition
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ExternalChargeBaseData : ComponentData<ExternalChargeBaseData>
		{
			public String ADDBY;
			public DateTime ADDDTTM;
			public String CHARGEDETAILS;
			public String CHARGESETUP;
			public Decimal CHGSUBTOT;
			public Decimal CHGTAX;
			public Double CHGTAXRATE;
			public Decimal CHGTOT;
			public Decimal CHGUNITPRC;
			public Int32 EXTCHGKEY;
			public Int32 EXTERNALKEY;
			public String MODBY;
			public DateTime MODDTTM;
			public String PAID;
			public Decimal PAYMENTAMOUNT;
			public Int16 TENDERTYPE;

			public ExternalChargeBaseData() : base(16)
			{
			}

			/// <summary>
			/// Find out if the given local variable name is in our list of variables,
			/// and if it is, return the local variable (column) index for our arrays.
			/// </summary>
			/// <param name="name"></param>
			/// <returns>-1 if not found, else the local variable index (column index)</returns>
			public override int GetColumnIndex(String name)
			{
				int nLocVarIndex = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY": nLocVarIndex = 0; break;
					case "ADDDTTM": nLocVarIndex = 1; break;
					case "CHARGEDETAILS": nLocVarIndex = 2; break;
					case "CHARGESETUP": nLocVarIndex = 3; break;
					case "CHGSUBTOT": nLocVarIndex = 4; break;
					case "CHGTAX": nLocVarIndex = 5; break;
					case "CHGTAXRATE": nLocVarIndex = 6; break;
					case "CHGTOT": nLocVarIndex = 7; break;
					case "CHGUNITPRC": nLocVarIndex = 8; break;
					case "EXTCHGKEY": nLocVarIndex = 9; break;
					case "EXTERNALKEY": nLocVarIndex = 10; break;
					case "MODBY": nLocVarIndex = 11; break;
					case "MODDTTM": nLocVarIndex = 12; break;
					case "PAID": nLocVarIndex = 13; break;
					case "PAYMENTAMOUNT": nLocVarIndex = 14; break;
					case "TENDERTYPE": nLocVarIndex = 15; break;
				}
				return nLocVarIndex;
			}

			protected override void Copy(ExternalChargeBaseData from, ExternalChargeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHARGEDETAILS = from.CHARGEDETAILS;
				to.CHARGESETUP = from.CHARGESETUP;
				to.CHGSUBTOT = from.CHGSUBTOT;
				to.CHGTAX = from.CHGTAX;
				to.CHGTAXRATE = from.CHGTAXRATE;
				to.CHGTOT = from.CHGTOT;
				to.CHGUNITPRC = from.CHGUNITPRC;
				to.EXTCHGKEY = from.EXTCHGKEY;
				to.EXTERNALKEY = from.EXTERNALKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAID = from.PAID;
				to.PAYMENTAMOUNT = from.PAYMENTAMOUNT;
				to.TENDERTYPE = from.TENDERTYPE;			
			}
		}
		#endregion // ExternalChargeBaseData

		#region Member Variables

		protected static SchemaTable m_SchemaTable;
		ExternalChargeBaseData _externalChargeBaseData = new ExternalChargeBaseData();

		#endregion // End of Member Variables

		#region Constructors
		public ExternalChargeBase()
		{
			m_sTableName = "EXTERNALCHARGE";
			
			KeyColumns.Add( new DBRef(this.m_sTableName, "EXTCHGKEY") );
			SetDefaultValues();
		}
		public ExternalChargeBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "EXTERNALCHARGE";
			KeyColumns.Add( new DBRef(this.m_sTableName, "EXTCHGKEY") );
			SetDefaultValues();
		}
		#endregion // End of Constructors

		#region Public Properties

		#region ChargeDetails
		
		/// <summary>
		/// Property: ChargeDetails (string)
		/// ChargeDetails
		/// </summary>
		public virtual string ChargeDetails
		{
			get 
			{
				if (CanAutoLoad("CHARGEDETAILS")) LoadByKey();
				return _externalChargeBaseData.CHARGEDETAILS;
			}
			set
			{
				if (CanAutoLoad("CHARGEDETAILS")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.CHARGEDETAILS != value) 
				{
					_externalChargeBaseData.SetDirty("CHARGEDETAILS");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("CHARGEDETAILS");
					_externalChargeBaseData.CHARGEDETAILS = (String)NullDefault.StringDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("CHARGEDETAILS");
					_externalChargeBaseData.CHARGEDETAILS = value;
				}

				if (bDataChanged) InternalOnPropertyChanged("CHARGEDETAILS", _externalChargeBaseData.CHARGEDETAILS);
			}
		}
		#endregion

		#region ChargeSetup
		
		/// <summary>
		/// Property: ChargeSetup (IChargeSetup)
		/// ChargeSetup
		/// </summary>
		public virtual IChargeSetup ChargeSetup
		{
			get 
			{
				if (CanAutoLoad("CHARGESETUP")) LoadByKey();
			    Result oResult = null;

			    IComponent oComponent = null;
				if (_externalChargeBaseData.CHARGESETUP == (String)NullDefault.StringDefault )
				{
						_externalChargeBaseData.CHARGESETUP = " ";
						_externalChargeBaseData.SetNotNull("CHARGESETUP");
				}

				oResult = GetChild("Welririx.Cashiering.ChargeSetup", 
				"ChargeSetup",
				ref oComponent,
				true);	// auto create
			    if (oResult[0].Code == StatusCodes.CHILD_COMPONENT_NOT_IN_DB)
				{
					((IChargeSetupBase)oComponent).ChargeType = _externalChargeBaseData.CHARGESETUP;
				}
			    else if (oComponent != null)
				{
					_externalChargeBaseData.CHARGESETUP = ((IChargeSetupBase)oComponent).ChargeType;
					InternalOnPropertyChanged("CHARGESETUP", _externalChargeBaseData.CHARGESETUP);
				}

				return (IChargeSetup)oComponent;
			}
			set
			{
				if (CanAutoLoad("CHARGESETUP")) LoadByKey();
								bool bDataChanged = false;

				if (((value == null) && (_externalChargeBaseData.CHARGESETUP != (String)NullDefault.StringDefault)) || 
				((value != null) && (_externalChargeBaseData.CHARGESETUP != (value.ChargeType))))
				{
					_externalChargeBaseData.SetDirty("CHARGESETUP");
					bDataChanged = true;
				}
				if ((value == null) || (value.ChargeType == ""))
				{
					RemoveChild("Welririx.Cashiering.ChargeSetup",
					"ChargeSetup");
					_externalChargeBaseData.CHARGESETUP = " ";
				}
				else
				{
					SetChild("Welririx.Cashiering.ChargeSetup",
					"ChargeSetup", (IComponent)value);
					_externalChargeBaseData.CHARGESETUP = value.ChargeType;
				}
				_externalChargeBaseData.SetNotNull("CHARGESETUP");


				if (bDataChanged) InternalOnPropertyChanged("CHARGESETUP", _externalChargeBaseData.CHARGESETUP);
			}
		}
		#endregion

		#region ExternalChargeKey
		
		/// <summary>
		/// Property: ExternalChargeKey (int)
		/// ExternalChargeKey
		/// </summary>
		public virtual int ExternalChargeKey
		{
			get 
			{
				return _externalChargeBaseData.EXTCHGKEY;
			}
			set
			{
				bool bNotify = false;
				bool bDataChanged = false;
				if (_externalChargeBaseData.EXTCHGKEY != value) 
				{
					_externalChargeBaseData.SetDirty("EXTCHGKEY");
					bDataChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("EXTCHGKEY");
					_externalChargeBaseData.EXTCHGKEY = (Int32)NullDefault.IntDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("EXTCHGKEY");
					_externalChargeBaseData.EXTCHGKEY = value;
				}
				if (bNotify) NotifyParent();

				if (bDataChanged) InternalOnPropertyChanged("EXTCHGKEY", _externalChargeBaseData.EXTCHGKEY);
			}
		}
		#endregion

		#region ExternalRecordKey
		
		/// <summary>
		/// Property: ExternalRecordKey (int)
		/// ExternalRecordKey
		/// </summary>
		public virtual int ExternalRecordKey
		{
			get 
			{
				if (CanAutoLoad("EXTERNALKEY")) LoadByKey();
				return _externalChargeBaseData.EXTERNALKEY;
			}
			set
			{
				if (CanAutoLoad("EXTERNALKEY")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.EXTERNALKEY != value) 
				{
					_externalChargeBaseData.SetDirty("EXTERNALKEY");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("EXTERNALKEY");
					_externalChargeBaseData.EXTERNALKEY = (Int32)NullDefault.IntDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("EXTERNALKEY");
					_externalChargeBaseData.EXTERNALKEY = value;
				}

				if (bDataChanged) InternalOnPropertyChanged("EXTERNALKEY", _externalChargeBaseData.EXTERNALKEY);
			}
		}
		#endregion

		#region Paid
		
		/// <summary>
		/// Property: Paid (bool)
		/// Paid
		/// </summary>
		public virtual bool Paid
		{
			get 
			{
				if (CanAutoLoad("PAID")) LoadByKey();
				return _externalChargeBaseData.PAID == "Y";
			}
			set
			{
				if (CanAutoLoad("PAID")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.PAID != (value == true ? "Y" : "N")) 
				{
					_externalChargeBaseData.SetDirty("PAID");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("PAID");
					_externalChargeBaseData.PAID = "N";
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("PAID");
					_externalChargeBaseData.PAID = value == true ? "Y" : "N";
				}

				if (bDataChanged) InternalOnPropertyChanged("PAID", _externalChargeBaseData.PAID);
			}
		}
		#endregion

		#region PaymentAmount
		
		/// <summary>
		/// Property: PaymentAmount (decimal)
		/// PaymentAmount
		/// </summary>
		public virtual decimal PaymentAmount
		{
			get 
			{
				if (CanAutoLoad("PAYMENTAMOUNT")) LoadByKey();
				return _externalChargeBaseData.PAYMENTAMOUNT;
			}
			set
			{
				if (CanAutoLoad("PAYMENTAMOUNT")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.PAYMENTAMOUNT != value) 
				{
					_externalChargeBaseData.SetDirty("PAYMENTAMOUNT");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("PAYMENTAMOUNT");
					_externalChargeBaseData.PAYMENTAMOUNT = (Decimal)NullDefault.DecimalDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("PAYMENTAMOUNT");
					_externalChargeBaseData.PAYMENTAMOUNT = System.Math.Round(value, 4);
				}

				if (bDataChanged) InternalOnPropertyChanged("PAYMENTAMOUNT", _externalChargeBaseData.PAYMENTAMOUNT);
			}
		}
		#endregion

		#region Subtotal
		
		/// <summary>
		/// Property: Subtotal (decimal)
		/// Subtotal
		/// </summary>
		public virtual decimal Subtotal
		{
			get 
			{
				if (CanAutoLoad("CHGSUBTOT")) LoadByKey();
				return _externalChargeBaseData.CHGSUBTOT;
			}
			set
			{
				if (CanAutoLoad("CHGSUBTOT")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.CHGSUBTOT != value) 
				{
					_externalChargeBaseData.SetDirty("CHGSUBTOT");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("CHGSUBTOT");
					_externalChargeBaseData.CHGSUBTOT = (Decimal)NullDefault.DecimalDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("CHGSUBTOT");
					_externalChargeBaseData.CHGSUBTOT = System.Math.Round(value, 4);
				}

				if (bDataChanged) InternalOnPropertyChanged("CHGSUBTOT", _externalChargeBaseData.CHGSUBTOT);
			}
		}
		#endregion

		#region Tax
		
		/// <summary>
		/// Property: Tax (decimal)
		/// Tax
		/// </summary>
		public virtual decimal Tax
		{
			get 
			{
				if (CanAutoLoad("CHGTAX")) LoadByKey();
				return _externalChargeBaseData.CHGTAX;
			}
			set
			{
				if (CanAutoLoad("CHGTAX")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.CHGTAX != value) 
				{
					_externalChargeBaseData.SetDirty("CHGTAX");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("CHGTAX");
					_externalChargeBaseData.CHGTAX = (Decimal)NullDefault.DecimalDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("CHGTAX");
					_externalChargeBaseData.CHGTAX = System.Math.Round(value, 4);
				}

				if (bDataChanged) InternalOnPropertyChanged("CHGTAX", _externalChargeBaseData.CHGTAX);
			}
		}
		#endregion

		#region TaxRate
		
		/// <summary>
		/// Property: TaxRate (double)
		/// TaxRate
		/// </summary>
		public virtual double TaxRate
		{
			get 
			{
				if (CanAutoLoad("CHGTAXRATE")) LoadByKey();
				return _externalChargeBaseData.CHGTAXRATE;
			}
			set
			{
				if (CanAutoLoad("CHGTAXRATE")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.CHGTAXRATE != value) 
				{
					_externalChargeBaseData.SetDirty("CHGTAXRATE");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("CHGTAXRATE");
					_externalChargeBaseData.CHGTAXRATE = (Double)NullDefault.DoubleDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("CHGTAXRATE");
					_externalChargeBaseData.CHGTAXRATE = value;
				}

				if (bDataChanged) InternalOnPropertyChanged("CHGTAXRATE", _externalChargeBaseData.CHGTAXRATE);
			}
		}
		#endregion

		#region TenderType
		
		/// <summary>
		/// Property: TenderType (short)
		/// TenderType
		/// </summary>
		public virtual short TenderType
		{
			get 
			{
				if (CanAutoLoad("TENDERTYPE")) LoadByKey();
				return _externalChargeBaseData.TENDERTYPE;
			}
			set
			{
				if (CanAutoLoad("TENDERTYPE")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.TENDERTYPE != value) 
				{
					_externalChargeBaseData.SetDirty("TENDERTYPE");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("TENDERTYPE");
					_externalChargeBaseData.TENDERTYPE = (Int16)NullDefault.ShortDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("TENDERTYPE");
					_externalChargeBaseData.TENDERTYPE = value;
				}

				if (bDataChanged) InternalOnPropertyChanged("TENDERTYPE", _externalChargeBaseData.TENDERTYPE);
			}
		}
		#endregion

		#region Total
		
		/// <summary>
		/// Property: Total (decimal)
		/// Total
		/// </summary>
		public virtual decimal Total
		{
			get 
			{
				if (CanAutoLoad("CHGTOT")) LoadByKey();
				return _externalChargeBaseData.CHGTOT;
			}
			set
			{
				if (CanAutoLoad("CHGTOT")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.CHGTOT != value) 
				{
					_externalChargeBaseData.SetDirty("CHGTOT");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("CHGTOT");
					_externalChargeBaseData.CHGTOT = (Decimal)NullDefault.DecimalDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("CHGTOT");
					_externalChargeBaseData.CHGTOT = System.Math.Round(value, 4);
				}

				if (bDataChanged) InternalOnPropertyChanged("CHGTOT", _externalChargeBaseData.CHGTOT);
			}
		}
		#endregion

		#region UnitPrice
		
		/// <summary>
		/// Property: UnitPrice (decimal)
		/// UnitPrice
		/// </summary>
		public virtual decimal UnitPrice
		{
			get 
			{
				if (CanAutoLoad("CHGUNITPRC")) LoadByKey();
				return _externalChargeBaseData.CHGUNITPRC;
			}
			set
			{
				if (CanAutoLoad("CHGUNITPRC")) LoadByKey();
				bool bDataChanged = false;
				if (_externalChargeBaseData.CHGUNITPRC != value) 
				{
					_externalChargeBaseData.SetDirty("CHGUNITPRC");
					bDataChanged = true;
				}
				if( IsEmptyValue(value) ) 
				{
					_externalChargeBaseData.SetNull("CHGUNITPRC");
					_externalChargeBaseData.CHGUNITPRC = (Decimal)NullDefault.DecimalDefault;
				} 
				else 
				{
					_externalChargeBaseData.SetNotNull("CHGUNITPRC");
					_externalChargeBaseData.CHGUNITPRC = System.Math.Round(value, 4);
				}

				if (bDataChanged) InternalOnPropertyChanged("CHGUNITPRC", _externalChargeBaseData.CHGUNITPRC);
			}
		}
		#endregion


		public override string SystemLicense { get {return "Cashiering";} }

		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _externalChargeBaseData;}
		}

		#endregion //Public Properties

		#region Overridden Base Class Methods
		/// <summary>
		/// Check all properties with an IsRequired attribute (during VALIDATE)
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result oResults = Result.Success;
			Result oResult = Result.Success;
			oResults = base.CheckAllRequired();

			if (IsNull("CHARGEDETAILS"))
				oResults = oResults.Add(new Result(326382568028333L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ChargeDetails", "ExternalCharge")));
			if (ChargeSetup != null)
				oResult = ((IComponent)ChargeSetup).CheckRequiredIDs();
			if (((IComponent)ChargeSetup).IsNullRec || IsNull("CHARGESETUP")  || !oResult.IsSuccess)
			{
				oResults = oResults.Add(oResult);
				oResults = oResults.Add(new Result(326382568028334L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ChargeSetup", "ExternalCharge")));}
			if (IsNull("EXTCHGKEY") && ComponentStatus!= ComponentProcessStatus.Creating)
				oResults = oResults.Add(new Result(326382568028335L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ExternalChargeKey", "ExternalCharge")));
			Paid = Paid;
			if (IsNull("TENDERTYPE"))
				oResults = oResults.Add(new Result(326382568028337L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "TenderType", "ExternalCharge")));

			return oResults;
		}
		/// <summary>
		/// Check all sub-components to make sure they are still in the database (during VALIDATE)
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oTotalResults = Result.Success;
			Result oResult = Result.Success;
			oTotalResults = base.CheckChildrenInDatabase();
			if (ChargeSetup != null)
			{
				oResult = ((IComponent)ChargeSetup).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oTotalResults = oTotalResults.Add(new Result(326382568028338L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ChargeSetup")));
					oTotalResults = oTotalResults.Add(oResult);
				}
				else if (IsDirty("CHARGESETUP") && !((IComponent)ChargeSetup).IsEffective && ((IReadOnlyComponent)ChargeSetup).IsLoaded)
				{
					oTotalResults = oTotalResults.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ChargeSetup")));
				}
				else
				{
					ChargeSetup = ChargeSetup;
				}
			}

			return oTotalResults;
		}
		
		/// <summary>
		/// Get a bdl data field out of the ExternalChargeBase object.
		/// </summary>
		/// <param name="name">Name of the bdl data field.</param>
		/// <returns>Bdl data field as an object.</returns>
		public override object GetDataValue(string name)
		{
			 object theReturnedValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.ADDBY; break; } 
				case "ADDDTTM": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.ADDDTTM; break; } 
				case "CHARGEDETAILS": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHARGEDETAILS; break; } 
				case "CHARGESETUP": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHARGESETUP; break; } 
				case "CHGSUBTOT": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHGSUBTOT; break; } 
				case "CHGTAX": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHGTAX; break; } 
				case "CHGTAXRATE": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHGTAXRATE; break; } 
				case "CHGTOT": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHGTOT; break; } 
				case "CHGUNITPRC": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.CHGUNITPRC; break; } 
				case "EXTCHGKEY": { theReturnedValue = _externalChargeBaseData.EXTCHGKEY; break; } 
				case "EXTERNALKEY": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.EXTERNALKEY; break; } 
				case "MODBY": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.MODBY; break; } 
				case "MODDTTM": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.MODDTTM; break; } 
				case "PAID": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.PAID; break; } 
				case "PAYMENTAMOUNT": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.PAYMENTAMOUNT; break; } 
				case "TENDERTYPE": { if (CanAutoLoad(name)) LoadByKey(); theReturnedValue = _externalChargeBaseData.TENDERTYPE; break; } 
				default: theReturnedValue = base.GetDataValue(name); break;}
			return theReturnedValue;
		}

		/// <summary>
		/// Get all the foreign key relationships.  This method is provided so that load operations
		/// can specify all necessary relationships in one step.
		/// </summary>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_EXTCHG_CHGTYPE1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_EXTCHG_CHGTYPE"; 
				oFKRelationship.FromProdFamAndTable = "Cashiering.EXTERNALCHARGE"; 
				oFKRelationship.FromKey = "CHARGESETUP";
				oFKRelationship.ToProdFamAndTable = "Cashiering.CHARGESETUP"; 
				oFKRelationship.ToKey = "CHARGETYPE";
				oFKRelationship.CommonID = "ExternalCharges";
				oFKRelationships.Add("FK_EXTCHG_CHGTYPE1", oFKRelationship);
			}

			return oResult;
		}

		private static Object m_SchemaTableSync = new Object();
		/// <summary>
		/// Get a SchemaTable for this component.  If the SchemaTable already
		/// exists, just return it.  If not, generate one from the columns in the
		/// component's data definition.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			if (m_SchemaTable == null)
			lock(m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
				oTable = new SchemaTable();
				oTable.Name = "EXTERNALCHARGE";
				oTable.Owner = "Cashiering";
				oTable.CommonID = "ExternalCharge";
				oTable.ProductFamily = "Cashiering";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.Cashiering.ExternalCharge";
				oTable.TableType = TableType.Component;
				{
					SchemaColumn oColumn = new SchemaColumn();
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
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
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
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHARGEDETAILS";
					oColumn.CommonID = "ChargeDetails";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 300;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("CHARGEDETAILS", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHARGESETUP";
					oColumn.CommonID = "ChargeSetup";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 20;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Cashiering.CHARGESETUP";
					oColumn.FKeyAsCommonID = "Cashiering.ChargeSetup";
					oColumn.FKeyColName = "CHARGETYPE";
					oTable.Columns.Add("CHARGESETUP", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "EXTCHGKEY";
					oColumn.CommonID = "ExternalChargeKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "PRIMARY";
					oColumn.RefTable = "ZEQ_EXTERNALCHARGE";
					oTable.PrimaryKeyColl.Add("EXTCHGKEY");
					oTable.Columns.Add("EXTCHGKEY", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "EXTERNALKEY";
					oColumn.CommonID = "ExternalRecordKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EXTERNALKEY", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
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
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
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
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "PAID";
					oColumn.CommonID = "Paid";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("PAID", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "PAYMENTAMOUNT";
					oColumn.CommonID = "PaymentAmount";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("PAYMENTAMOUNT", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHGSUBTOT";
					oColumn.CommonID = "Subtotal";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("CHGSUBTOT", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHGTAX";
					oColumn.CommonID = "Tax";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("CHGTAX", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHGTAXRATE";
					oColumn.CommonID = "TaxRate";
					oColumn.DataType = "F";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("CHGTAXRATE", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "TENDERTYPE";
					oColumn.CommonID = "TenderType";
					oColumn.DataType = "S";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("TENDERTYPE", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHGTOT";
					oColumn.CommonID = "Total";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("CHGTOT", oColumn);
				}
				{
					SchemaColumn oColumn = new SchemaColumn();
					oColumn.Name = "CHGUNITPRC";
					oColumn.CommonID = "UnitPrice";
					oColumn.DataType = "C";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("CHGUNITPRC", oColumn);
				}
m_SchemaTable = oTable;
				}
			}
			oTable = m_SchemaTable;
			return theResult;
		}

		/// <summary>
		/// A data-driven way of ascertaining the name of the table that stores the child object
		/// collection for the given FK Common ID.  Used when loading children.
		/// </summary>
		/// <param name="sFKCommonID">The FK for which to search</param>
		/// <returns>The name of the child collection's table</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = ExternalChargeBase.GetSchemaTable(out oTable);
			// Also incorporate all columns from parent class.
			if (theResult.IsSuccess)
			{
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}

		/// <summary>
		/// Set a bdl data field in the ExternalChargeBase object.
		/// </summary>
		/// <param name="name">Name of the bdl data field.</param>
		/// <param name="value">Bdl data field as an object.</param>
		/// <returns>Result of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{			
			Result theResult = Result.Success;
			switch(name.ToUpper())
			{				
				case "ADDBY":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((String)value != _externalChargeBaseData.ADDBY)
						{
							_externalChargeBaseData.SetDirty("ADDBY");
							_externalChargeBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _externalChargeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("ADDBY");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("ADDBY");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break; 
				} 
				case "ADDDTTM":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _externalChargeBaseData.ADDDTTM)
						{
							_externalChargeBaseData.SetDirty("ADDDTTM");
							_externalChargeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _externalChargeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("ADDDTTM");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHARGEDETAILS":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((String)value != _externalChargeBaseData.CHARGEDETAILS)
						{
							_externalChargeBaseData.SetDirty("CHARGEDETAILS");
							_externalChargeBaseData.CHARGEDETAILS = (String)value;
							InternalOnPropertyChanged("CHARGEDETAILS", _externalChargeBaseData.CHARGEDETAILS);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHARGEDETAILS");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHARGEDETAILS");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHARGESETUP":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((String)value != _externalChargeBaseData.CHARGESETUP)
						{
							_externalChargeBaseData.SetDirty("CHARGESETUP");
							_externalChargeBaseData.CHARGESETUP = (String)value;
							InternalOnPropertyChanged("CHARGESETUP", _externalChargeBaseData.CHARGESETUP);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHARGESETUP");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHARGESETUP");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHGSUBTOT":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _externalChargeBaseData.CHGSUBTOT)
						{
							_externalChargeBaseData.SetDirty("CHGSUBTOT");
							_externalChargeBaseData.CHGSUBTOT = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CHGSUBTOT", _externalChargeBaseData.CHGSUBTOT);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHGSUBTOT");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHGSUBTOT");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHGTAX":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _externalChargeBaseData.CHGTAX)
						{
							_externalChargeBaseData.SetDirty("CHGTAX");
							_externalChargeBaseData.CHGTAX = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CHGTAX", _externalChargeBaseData.CHGTAX);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHGTAX");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHGTAX");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHGTAXRATE":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _externalChargeBaseData.CHGTAXRATE)
						{
							_externalChargeBaseData.SetDirty("CHGTAXRATE");
							_externalChargeBaseData.CHGTAXRATE = (double)value;
							InternalOnPropertyChanged("CHGTAXRATE", _externalChargeBaseData.CHGTAXRATE);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHGTAXRATE");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHGTAXRATE");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHGTOT":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _externalChargeBaseData.CHGTOT)
						{
							_externalChargeBaseData.SetDirty("CHGTOT");
							_externalChargeBaseData.CHGTOT = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CHGTOT", _externalChargeBaseData.CHGTOT);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHGTOT");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHGTOT");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break; 
				} 
				case "CHGUNITPRC":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _externalChargeBaseData.CHGUNITPRC)
						{
							_externalChargeBaseData.SetDirty("CHGUNITPRC");
							_externalChargeBaseData.CHGUNITPRC = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CHGUNITPRC", _externalChargeBaseData.CHGUNITPRC);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("CHGUNITPRC");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("CHGUNITPRC");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break; 
				} 
				case "EXTCHGKEY":
				{ 
					if (value is int)
					{
						if ((int)value != _externalChargeBaseData.EXTCHGKEY)
						{
							_externalChargeBaseData.SetDirty("EXTCHGKEY");
							IsValid = false;
							IsLoaded = false;
							_externalChargeBaseData.EXTCHGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("EXTCHGKEY", _externalChargeBaseData.EXTCHGKEY);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("EXTCHGKEY");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("EXTCHGKEY");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break; 
				} 
				case "EXTERNALKEY":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _externalChargeBaseData.EXTERNALKEY)
						{
							_externalChargeBaseData.SetDirty("EXTERNALKEY");
							_externalChargeBaseData.EXTERNALKEY = (int)value;
							InternalOnPropertyChanged("EXTERNALKEY", _externalChargeBaseData.EXTERNALKEY);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("EXTERNALKEY");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("EXTERNALKEY");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break; 
				} 
				case "MODBY":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((String)value != _externalChargeBaseData.MODBY)
						{
							_externalChargeBaseData.SetDirty("MODBY");
							_externalChargeBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _externalChargeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("MODBY");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("MODBY");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break; 
				} 
				case "MODDTTM":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _externalChargeBaseData.MODDTTM)
						{
							_externalChargeBaseData.SetDirty("MODDTTM");
							_externalChargeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _externalChargeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("MODDTTM");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break; 
				} 
				case "PAID":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((String)value != _externalChargeBaseData.PAID)
						{
							_externalChargeBaseData.SetDirty("PAID");
							_externalChargeBaseData.PAID = (String)value;
							InternalOnPropertyChanged("PAID", _externalChargeBaseData.PAID);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("PAID");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("PAID");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break; 
				} 
				case "PAYMENTAMOUNT":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _externalChargeBaseData.PAYMENTAMOUNT)
						{
							_externalChargeBaseData.SetDirty("PAYMENTAMOUNT");
							_externalChargeBaseData.PAYMENTAMOUNT = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("PAYMENTAMOUNT", _externalChargeBaseData.PAYMENTAMOUNT);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("PAYMENTAMOUNT");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("PAYMENTAMOUNT");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break; 
				} 
				case "TENDERTYPE":
				{ 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is short)
					{
						if ((short)value != _externalChargeBaseData.TENDERTYPE)
						{
							_externalChargeBaseData.SetDirty("TENDERTYPE");
							_externalChargeBaseData.TENDERTYPE = (short)value;
							InternalOnPropertyChanged("TENDERTYPE", _externalChargeBaseData.TENDERTYPE);
						}
						if (IsEmptyValue(value))
						{
							_externalChargeBaseData.SetNull("TENDERTYPE");
						}
						else
						{
							_externalChargeBaseData.SetNotNull("TENDERTYPE");
						}				
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break; 
				} 
				default:
				theResult = base.SetDataValue(name, value);
				break;
			}
			return theResult;
		}
		public override void SetDefaultValues()
		{
			_externalChargeBaseData.ADDBY = (String)NullDefault.StringDefault;
			_externalChargeBaseData.ADDDTTM = (DateTime)NullDefault.DateTimeDefault;
			_externalChargeBaseData.CHARGEDETAILS = (String)NullDefault.StringDefault;
			_externalChargeBaseData.CHARGESETUP = (String)NullDefault.StringDefault;
			_externalChargeBaseData.CHGSUBTOT = (Decimal)NullDefault.DecimalDefault;
			_externalChargeBaseData.CHGTAX = (Decimal)NullDefault.DecimalDefault;
			_externalChargeBaseData.CHGTAXRATE = (Double)NullDefault.DoubleDefault;
			_externalChargeBaseData.CHGTOT = 0;
			_externalChargeBaseData.CHGUNITPRC = 0;
			_externalChargeBaseData.EXTCHGKEY = (Int32)NullDefault.IntDefault;
			_externalChargeBaseData.EXTERNALKEY = (Int32)NullDefault.IntDefault;
			_externalChargeBaseData.MODBY = (String)NullDefault.StringDefault;
			_externalChargeBaseData.MODDTTM = (DateTime)NullDefault.DateTimeDefault;
			_externalChargeBaseData.PAID = "N";
			_externalChargeBaseData.PAYMENTAMOUNT = 0;
			_externalChargeBaseData.TENDERTYPE = 0;
			base.SetDefaultValues();
		}
		#endregion //Other Overridden Methods

	}

	#endregion
}

#pragma warning restore 1591
