using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	#region Business Component Implementation

	/// <summary>
	/// This is an auto-generated class that provides the implementation for the <c>DrawerTransaction</c> component. 
	/// </summary>
	public abstract partial class DrawerTransactionBase : Component, IDrawerTransactionBase
	{
		#region Set Defaults

		/// <summary>
		/// Sets default values defined in the database into the class.
		/// </summary>
		public override void SetDefaultValues()
		{
			_drawerTransactionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_drawerTransactionBaseData.ADDRESSLINE1 = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.ADDRESSLINE2 = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.ADJREAS = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.ADJTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.AUTH = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.BGTNO = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.CARDAUTH = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDCVV = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDEXP = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_drawerTransactionBaseData.CARDNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDTRACK1 = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDTRACK2 = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDTRACK3 = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CARDTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CASHIER = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CHECKACCNO = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CHECKBANK = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CHECKID = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CHECKNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CHECKNO = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CHECKROUTINGNO = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.CITY = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.COUNTRY = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.DRWRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.DRWRTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.ESCROWACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.FIRSTNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.LASTNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.MISCISSUED = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.MISCREFNO = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.MISCTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_drawerTransactionBaseData.PAYFLAG = "Y";
			_drawerTransactionBaseData.PAYSERVERTRAN = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.POSTALCODE = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.REFTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.REGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.REGTRANNO = Welririx.Core.Business.NullDefault.IntDefault;
			_drawerTransactionBaseData.STATE = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.TENDER = "C";
			_drawerTransactionBaseData.TRANAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_drawerTransactionBaseData.TRANBY = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.TRANDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_drawerTransactionBaseData.TRANTYPE = "P";
			_drawerTransactionBaseData.VOIDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_drawerTransactionBaseData.VOIDEDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_drawerTransactionBaseData.VOIDREAS = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion

		private static object m_SchemaTableSync = new object();

		#region Component Data

		[GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class DrawerTransactionBaseData : ComponentData<DrawerTransactionBaseData>
		{
			#region Public Members

			// The column names that the property accessors of DrawerTransactionBase.ValidationAndTransactionProperties.cs read.
			public string Column_ADJREAS { get { return "ADJREAS"; } }
			public string Column_ADJTYPE { get { return "ADJTYPE"; } }
			public string Column_AUTH { get { return "AUTH"; } }
			public string Column_BGTNO { get { return "BGTNO"; } }
			public string Column_CASHIER { get { return "CASHIER"; } }
			public string Column_DRWRKEY { get { return "DRWRKEY"; } }
			public string Column_DRWRTRANNO { get { return "DRWRTRANNO"; } }
			public string Column_ESCROWACCTKEY { get { return "ESCROWACCTKEY"; } }
			public string Column_MISCTYPE { get { return "MISCTYPE"; } }
			public string Column_PAYSERVERTRAN { get { return "PAYSERVERTRAN"; } }
			public string Column_REFTRANNO { get { return "REFTRANNO"; } }
			public string Column_REGKEY { get { return "REGKEY"; } }
			public string Column_REGTRANNO { get { return "REGTRANNO"; } }
			public string Column_TENDER { get { return "TENDER"; } }
			public string Column_TRANAMT { get { return "TRANAMT"; } }
			public string Column_TRANBY { get { return "TRANBY"; } }
			public string Column_TRANDTTM { get { return "TRANDTTM"; } }
			public string Column_TRANTYPE { get { return "TRANTYPE"; } }
			public string Column_VOIDDTTM { get { return "VOIDDTTM"; } }
			public string Column_VOIDEDBY { get { return "VOIDEDBY"; } }
			public string Column_VOIDREAS { get { return "VOIDREAS"; } }

			public string ADDBY;
			public DateTime ADDDTTM;
			public string ADDRESSLINE1;
			public string ADDRESSLINE2;
			public string ADJREAS;
			public string ADJTYPE;
			public string AUTH;
			public int BGTNO;
			public string CARDAUTH;
			public string CARDCVV;
			public DateTime CARDEXP;
			public string CARDNAME;
			public string CARDNUMBER;
			public string CARDTRACK1;
			public string CARDTRACK2;
			public string CARDTRACK3;
			public string CARDTYPE;
			public string CASHIER;
			public string CHECKACCNO;
			public string CHECKBANK;
			public string CHECKID;
			public string CHECKNAME;
			public string CHECKNO;
			public string CHECKROUTINGNO;
			public string CITY;
			public string COMMENTS;
			public string COUNTRY;
			public int DRWRKEY;
			public int DRWRTRANNO;
			public int ESCROWACCTKEY;
			public string FIRSTNAME;
			public string LASTNAME;
			public string MISCISSUED;
			public string MISCREFNO;
			public string MISCTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public string PAYFLAG;
			public int PAYSERVERTRAN;
			public string POSTALCODE;
			public int REFTRANNO;
			public int REGKEY;
			public int REGTRANNO;
			public string STATE;
			public string TENDER;
			public decimal TRANAMT;
			public string TRANBY;
			public DateTime TRANDTTM;
			public string TRANTYPE;
			public DateTime VOIDDTTM;
			public string VOIDEDBY;
			public string VOIDREAS;

			#endregion

			#region Constructor

			/// <summary>
			/// Default constructor.
			/// </summary>
			public DrawerTransactionBaseData()
				: base(52)
			{
			}
			#endregion

			#region Method: GetColumnIndex(string name)

			/// <summary>
			/// Returns the column index corresponding to the Component Schema.
			/// </summary>
			/// <param name="name">The physical database name of the column.</param>
			/// <returns>The column index.</returns>
			public override int GetColumnIndex(string name)
			{
				int x = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						x = 0;
						break;
					case "ADDDTTM":
						x = 1;
						break;
					case "ADDRESSLINE1":
						x = 2;
						break;
					case "ADDRESSLINE2":
						x = 3;
						break;
					case "ADJREAS":
						x = 4;
						break;
					case "ADJTYPE":
						x = 5;
						break;
					case "AUTH":
						x = 6;
						break;
					case "BGTNO":
						x = 7;
						break;
					case "CARDAUTH":
						x = 8;
						break;
					case "CARDCVV":
						x = 9;
						break;
					case "CARDEXP":
						x = 10;
						break;
					case "CARDNAME":
						x = 11;
						break;
					case "CARDNUMBER":
						x = 12;
						break;
					case "CARDTRACK1":
						x = 13;
						break;
					case "CARDTRACK2":
						x = 14;
						break;
					case "CARDTRACK3":
						x = 15;
						break;
					case "CARDTYPE":
						x = 16;
						break;
					case "CASHIER":
						x = 17;
						break;
					case "CHECKACCNO":
						x = 18;
						break;
					case "CHECKBANK":
						x = 19;
						break;
					case "CHECKID":
						x = 20;
						break;
					case "CHECKNAME":
						x = 21;
						break;
					case "CHECKNO":
						x = 22;
						break;
					case "CHECKROUTINGNO":
						x = 23;
						break;
					case "CITY":
						x = 24;
						break;
					case "COMMENTS":
						x = 25;
						break;
					case "COUNTRY":
						x = 26;
						break;
					case "DRWRKEY":
						x = 27;
						break;
					case "DRWRTRANNO":
						x = 28;
						break;
					case "ESCROWACCTKEY":
						x = 29;
						break;
					case "FIRSTNAME":
						x = 30;
						break;
					case "LASTNAME":
						x = 31;
						break;
					case "MISCISSUED":
						x = 32;
						break;
					case "MISCREFNO":
						x = 33;
						break;
					case "MISCTYPE":
						x = 34;
						break;
					case "MODBY":
						x = 35;
						break;
					case "MODDTTM":
						x = 36;
						break;
					case "PAYFLAG":
						x = 37;
						break;
					case "PAYSERVERTRAN":
						x = 38;
						break;
					case "POSTALCODE":
						x = 39;
						break;
					case "REFTRANNO":
						x = 40;
						break;
					case "REGKEY":
						x = 41;
						break;
					case "REGTRANNO":
						x = 42;
						break;
					case "STATE":
						x = 43;
						break;
					case "TENDER":
						x = 44;
						break;
					case "TRANAMT":
						x = 45;
						break;
					case "TRANBY":
						x = 46;
						break;
					case "TRANDTTM":
						x = 47;
						break;
					case "TRANTYPE":
						x = 48;
						break;
					case "VOIDDTTM":
						x = 49;
						break;
					case "VOIDEDBY":
						x = 50;
						break;
					case "VOIDREAS":
						x = 51;
						break;
				}
				return x;
			}
			#endregion

			#region Method: Copy(DrawerTransactionBaseData from, DrawerTransactionBaseData to)

			/// <summary>
			/// Copy the values of the <paramref name="from"/> ComponentData instance into the <paramref name="to"/> instance. This is a deep copy.
			/// </summary>
			/// <param name="from">The source of the copy.</param>
			/// <param name="to">The destination of the copy.</param>
			protected override void Copy(DrawerTransactionBaseData from, DrawerTransactionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRESSLINE1 = from.ADDRESSLINE1;
				to.ADDRESSLINE2 = from.ADDRESSLINE2;
				to.ADJREAS = from.ADJREAS;
				to.ADJTYPE = from.ADJTYPE;
				to.AUTH = from.AUTH;
				to.BGTNO = from.BGTNO;
				to.CARDAUTH = from.CARDAUTH;
				to.CARDCVV = from.CARDCVV;
				to.CARDEXP = from.CARDEXP;
				to.CARDNAME = from.CARDNAME;
				to.CARDNUMBER = from.CARDNUMBER;
				to.CARDTRACK1 = from.CARDTRACK1;
				to.CARDTRACK2 = from.CARDTRACK2;
				to.CARDTRACK3 = from.CARDTRACK3;
				to.CARDTYPE = from.CARDTYPE;
				to.CASHIER = from.CASHIER;
				to.CHECKACCNO = from.CHECKACCNO;
				to.CHECKBANK = from.CHECKBANK;
				to.CHECKID = from.CHECKID;
				to.CHECKNAME = from.CHECKNAME;
				to.CHECKNO = from.CHECKNO;
				to.CHECKROUTINGNO = from.CHECKROUTINGNO;
				to.CITY = from.CITY;
				to.COMMENTS = from.COMMENTS;
				to.COUNTRY = from.COUNTRY;
				to.DRWRKEY = from.DRWRKEY;
				to.DRWRTRANNO = from.DRWRTRANNO;
				to.ESCROWACCTKEY = from.ESCROWACCTKEY;
				to.FIRSTNAME = from.FIRSTNAME;
				to.LASTNAME = from.LASTNAME;
				to.MISCISSUED = from.MISCISSUED;
				to.MISCREFNO = from.MISCREFNO;
				to.MISCTYPE = from.MISCTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYFLAG = from.PAYFLAG;
				to.PAYSERVERTRAN = from.PAYSERVERTRAN;
				to.POSTALCODE = from.POSTALCODE;
				to.REFTRANNO = from.REFTRANNO;
				to.REGKEY = from.REGKEY;
				to.REGTRANNO = from.REGTRANNO;
				to.STATE = from.STATE;
				to.TENDER = from.TENDER;
				to.TRANAMT = from.TRANAMT;
				to.TRANBY = from.TRANBY;
				to.TRANDTTM = from.TRANDTTM;
				to.TRANTYPE = from.TRANTYPE;
				to.VOIDDTTM = from.VOIDDTTM;
				to.VOIDEDBY = from.VOIDEDBY;
				to.VOIDREAS = from.VOIDREAS;
			}
			#endregion
		}

		#endregion
	}

	#endregion
}
