using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using System.Xml.Serialization;

namespace Welririx.Cashiering
{
	/// <summary>
	/// IDrawerAdjustmentTypeCollectionBase extends the IComponentCodeCollection interface.
	/// </summary>
	[GeneratedCode("Example Vendor - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public interface IDrawerAdjustmentTypeCollectionBase : Welririx.Core.Business.IComponentCodeCollection
	{
	}

	/// <summary>
	/// DrawerAdjustmentTypeCollectionBase is a strong-typed collection component that contains instances 
	/// of the DrawerAdjustmentType component.
	/// This is the base data object generated for the DrawerAdjustmentType Collection component.
	/// </summary>
	[GeneratedCode("Example Vendor - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class DrawerAdjustmentTypeCollectionBase : ComponentCodeCollection, IDrawerAdjustmentTypeCollectionBase
	{
		private DrawerAdjustmentTypeBase.DrawerAdjustmentTypeBaseData _drawerAdjustmentTypeBaseData = new DrawerAdjustmentTypeBase.DrawerAdjustmentTypeBaseData();

#region Constructors
		public DrawerAdjustmentTypeCollectionBase() : base()
		{
			this.m_sTableName = "DRAWERADJUSTMENTTYPE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
		   
			this.SetDefaultValues();
		}

		public DrawerAdjustmentTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "DRAWERADJUSTMENTTYPE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
		   
			this.SetDefaultValues();
		}
#endregion


		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Cashiering.DrawerAdjustmentType";
			}
		}

#region Properties

		/// <summary>
		/// Gets and sets the CODE property. (CODE)
		/// </summary>
		public virtual string Code
		{
			get
			{
				return this._drawerAdjustmentTypeBaseData.CODE;
			}
			set
			{
				bool ParentNeedsToKnow = false;
				bool RaiseEvent = false;

				if (this._drawerAdjustmentTypeBaseData.CODE != value)
				{ 
					this._drawerAdjustmentTypeBaseData.SetDirty("CODE");
					RaiseEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					ParentNeedsToKnow = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._drawerAdjustmentTypeBaseData.SetNull("CODE");
					this._drawerAdjustmentTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._drawerAdjustmentTypeBaseData.SetNotNull("CODE");
					this._drawerAdjustmentTypeBaseData.CODE = value;
				}
				if (ParentNeedsToKnow)
				{
					base.NotifyParent();
				}
				if (RaiseEvent)
				{
					base.InternalOnPropertyChanged("CODE", this._drawerAdjustmentTypeBaseData.CODE);
				}
			}
		}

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
				return this._drawerAdjustmentTypeBaseData;
			}
		}
#endregion

		/// <summary>
		/// Returns the underlying cell value based on the DataObjectProperty name.
		/// If Name is a Key, Result value is PropertyKey.Value (or (PropertyKey.Min,PropertyKey.Max) if its a range).
		/// If Name is not a key, Result value is the current value of the property (after having been assigned).
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "CODE": 
				{
					result = this._drawerAdjustmentTypeBaseData.CODE;
					break;
				}
				default: 
				{
					result = base.GetDataValue(name);
					break;
				}
			}

			return result;
		}

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return DrawerAdjustmentTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return DrawerAdjustmentTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Assigns a value to the underlying data of the object. For Local Columns, this stores the value. 
		/// For other columns, it stores the value, but tracks PKEY modifications and indicates that the 
		/// remote data needs to be retrieved prior to Load or LoadCollection
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE": 
				{
					if (value is System.String)
					{
						if ((System.String)value != this._drawerAdjustmentTypeBaseData.CODE)
						{
							this._drawerAdjustmentTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._drawerAdjustmentTypeBaseData.CODE = (System.String)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("CODE", this._drawerAdjustmentTypeBaseData.CODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._drawerAdjustmentTypeBaseData.SetNull("CODE");
						}
						else
						{
			                this._drawerAdjustmentTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Validate, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}


			return result;
		}

		/// <summary>
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			this._drawerAdjustmentTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._drawerAdjustmentTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._drawerAdjustmentTypeBaseData.ADJDES = "C";
			this._drawerAdjustmentTypeBaseData.BGTNO = Welririx.Core.Business.NullDefault.IntDefault;
			this._drawerAdjustmentTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._drawerAdjustmentTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._drawerAdjustmentTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._drawerAdjustmentTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._drawerAdjustmentTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._drawerAdjustmentTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
