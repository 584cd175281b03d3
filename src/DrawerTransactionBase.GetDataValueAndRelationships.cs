/*
 * Reads drawer-transaction column values by name and registers the foreign-key relations of the
 * Cashiering.DRAWERTRANSACTION table. GetDataValue upper-cases the requested name and matches it
 * to a property of _drawerTransactionBaseData. When CanAutoLoad(name) returns true, it calls
 * LoadByKey before reading that property. Names it does not list go to the base Component.
 * GetFKRelationships is static and changes only the RelationPool passed to it, so it can run
 * before any instance exists. It adds each relation under its Name with "1" appended, unless that
 * key is already in the pool.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	public
	abstract partial class
	DrawerTransactionBase : Welririx.Core.Business.Component, IDrawerTransactionBase
	{
		/// <summary>
		/// <para>Generic Method for retrieving a column value based on its name</para>
		/// </summary>	
		/// <param name="name">The name of the field to look up</param>
		/// <returns>The value of the field as an object</returns>
		public override object GetDataValue(string name)
		{
			// Holds the one result of the lookup. Each branch assigns it once and breaks, so the
			// value returned is the one set by the case that matched.
			object retVal = null;

			// Upper-casing makes the lookup case-insensitive: "tranAmt" and "TranAmt" both become
			// "TRANAMT" and reach the same case. A null name throws a NullReferenceException here,
			// before any load. The name as given, not the upper-cased copy, is what CanAutoLoad
			// and the base method receive.
			switch(name.ToUpper())
			{
				
				// Every case except DRWRTRANNO takes the same two steps. It calls LoadByKey when
				// CanAutoLoad(name) returns true, and then reads the matching property. The load
				// has to come first; otherwise the property would be read from the backing data as
				// it stood before loading.
				case "ADDBY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ADDDTTM;
					break;
				}
				case "ADDRESSLINE1":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ADDRESSLINE1;
					break;
				}
				case "ADDRESSLINE2":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ADDRESSLINE2;
					break;
				}
				
				case "ADJREAS":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ADJREAS;
					break;
				}
				
				case "ADJTYPE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ADJTYPE;
					break;
				}
				
				case "AUTH":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.AUTH;
					break;
				}
				
				case "BGTNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.BGTNO;
					break;
				}
				// Card, check, address and name fields come back exactly as held in the backing
				// data object. This method does no masking, trimming or formatting of any value.
				case "CARDAUTH":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDAUTH;
					break;
				}
				case "CARDCVV":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDCVV;
					break;
				}
				case "CARDEXP":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDEXP;
					break;
				}
				case "CARDNAME":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDNAME;
					break;
				}
				case "CARDNUMBER":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDNUMBER;
					break;
				}
				case "CARDTRACK1":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDTRACK1;
					break;
				}
				case "CARDTRACK2":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDTRACK2;
					break;
				}
				case "CARDTRACK3":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDTRACK3;
					break;
				}
				case "CARDTYPE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CARDTYPE;
					break;
				}
				// CASHIER is later registered as a relation to EMPID in Resources.EMPLOYEE, so the
				// value returned here is the key used to find that row.
				case "CASHIER":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CASHIER;
					break;
				}
				case "CHECKACCNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CHECKACCNO;
					break;
				}
				case "CHECKBANK":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CHECKBANK;
					break;
				}
				case "CHECKID":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CHECKID;
					break;
				}
				case "CHECKNAME":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CHECKNAME;
					break;
				}
				case "CHECKNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CHECKNO;
					break;
				}
				case "CHECKROUTINGNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CHECKROUTINGNO;
					break;
				}
				case "CITY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.CITY;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.COMMENTS;
					break;
				}
				case "COUNTRY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.COUNTRY;
					break;
				}
				// DRWRKEY is the column that the relations below link to Cashiering.CASHDRAWER by
				// the same column name.
				case "DRWRKEY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.DRWRKEY;
					break;
				}
				// This is the only case without the CanAutoLoad check, so reading DRWRTRANNO never
				// triggers LoadByKey. It returns whatever the backing data holds at that moment,
				// even on an instance that has not been loaded.
				case "DRWRTRANNO":
				{
					retVal = _drawerTransactionBaseData.DRWRTRANNO;
					break;
				}
				case "ESCROWACCTKEY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.ESCROWACCTKEY;
					break;
				}
				case "FIRSTNAME":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.FIRSTNAME;
					break;
				}
				case "LASTNAME":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.LASTNAME;
					break;
				}
				case "MISCISSUED":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.MISCISSUED;
					break;
				}
				case "MISCREFNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.MISCREFNO;
					break;
				}
				case "MISCTYPE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.MISCTYPE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.MODDTTM;
					break;
				}
				case "PAYFLAG":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.PAYFLAG;
					break;
				}
				case "PAYSERVERTRAN":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.PAYSERVERTRAN;
					break;
				}
				case "POSTALCODE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.POSTALCODE;
					break;
				}
				// REFTRANNO is registered below as pointing to DRWRTRANNO in the same table, so
				// its value is the number of another drawer transaction row.
				case "REFTRANNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.REFTRANNO;
					break;
				}
				case "REGKEY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.REGKEY;
					break;
				}
				case "REGTRANNO":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.REGTRANNO;
					break;
				}
				case "STATE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.STATE;
					break;
				}
				case "TENDER":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.TENDER;
					break;
				}
				// TRANAMT, like every value here, is returned boxed as object. Nothing is
				// converted, so callers must cast to the property's own type.
				case "TRANAMT":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.TRANAMT;
					break;
				}
				case "TRANBY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.TRANBY;
					break;
				}
				case "TRANDTTM":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.TRANDTTM;
					break;
				}
				case "TRANTYPE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.TRANTYPE;
					break;
				}
				// VOIDDTTM, VOIDEDBY and VOIDREAS are read the same way as the other fields.
				// VOIDEDBY and VOIDREAS also have relations of their own below.
				case "VOIDDTTM":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.VOIDDTTM;
					break;
				}
				case "VOIDEDBY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.VOIDEDBY;
					break;
				}
				case "VOIDREAS":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();
					retVal = _drawerTransactionBaseData.VOIDREAS;
					break;
				}
				// Names not listed above, once upper-cased, go to the base GetDataValue with their
				// original casing. Any field or property the base class knows therefore still
				// resolves through this override.
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			// This is the only exit point. Every matched case ends with break, so no case falls
			// through into another.
			return retVal;
		}
		#region Foreign Key Initialization

        /// <summary>
        /// Provides a definition of FK relationships.
        /// </summary>
        /// <remarks>
        /// Primarily used by auto-generated classes, although can be useful elsewhere.
        /// </remarks>
        /// <param name="oFKRelationships"></param>
        /// <returns>Welririx.Core.Result</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// ret is never reassigned below, so the method returns Result.Success whenever it
			// completes without an exception.
			Result ret = Result.Success;
            // Each block checks its pool key before adding. Calling this method again, or with a
            // pool that already holds an entry under the same key, keeps the existing entry and
            // adds no duplicate. The pool is changed in place through the ref argument, and a null
            // pool throws at this first ContainsKey call.
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_ADJREAS1"))
            {
                // Each block builds its own CRelation, so no two pool entries share a relation
                // object.
                CRelation oRel = new CRelation();
                // The pool key is the Name with "1" appended. This relation is stored as
                // "FK_DRWRTRAN_ADJREAS1" while its Name stays "FK_DRWRTRAN_ADJREAS", so a lookup
                // by Name alone would miss it.
                oRel.Name = "FK_DRWRTRAN_ADJREAS";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                // FromKey names a column of the source table and ToKey the matching column of the
                // target, which is written as the product family, a dot and the table name. Here
                // ADJREAS matches CODE in Cashiering.DRAWERADJUSTMENTREASON.
                oRel.FromKey = "ADJREAS";
                oRel.ToProdFamAndTable = "Cashiering.DRAWERADJUSTMENTREASON";
                oRel.ToKey = "CODE";

                // Most relations set CommonID to "DrawerTransactions". The PAYSERVERTRAN, VOIDEDBY
                // and VOIDREAS relations use values of their own.
                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_ADJREAS1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_ADJTYPE1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_ADJTYPE";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "ADJTYPE";
                oRel.ToProdFamAndTable = "Cashiering.DRAWERADJUSTMENTTYPE";
                oRel.ToKey = "CODE";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_ADJTYPE1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_AUTH1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_AUTH";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "AUTH";
                oRel.ToProdFamAndTable = "Cashiering.CASHIERINGAUTH";
                oRel.ToKey = "CODE";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_AUTH1", oRel);
            }
            // Targets come from two families, Cashiering and Resources. BGTNO matches
            // BUDGETNUMBERKEY, a column with a different name from the source.
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_BGTNO1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_BGTNO";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "BGTNO";
                oRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                oRel.ToKey = "BUDGETNUMBERKEY";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_BGTNO1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_DRWRKEY1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_DRWRKEY";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "DRWRKEY";
                oRel.ToProdFamAndTable = "Cashiering.CASHDRAWER";
                oRel.ToKey = "DRWRKEY";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_DRWRKEY1", oRel);
            }
            // CASHIER, TRANBY and VOIDEDBY all point to EMPID in Resources.EMPLOYEE. Each is a
            // separate relation under its own key, so one employee row can be reached by three
            // paths.
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_CASHIER1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_CASHIER";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "CASHIER";
                oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRel.ToKey = "EMPID";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_CASHIER1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_REGKEY1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_REGKEY";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "REGKEY";
                oRel.ToProdFamAndTable = "Cashiering.CASHREGISTER";
                oRel.ToKey = "REGKEY";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_REGKEY1", oRel);
            }
            // This name starts with FK_DRAWERTRANSACTION rather than FK_DRWRTRAN, so the pool key
            // is "FK_DRAWERTRANSACTION_ESCACCT1". Lookups must use that exact spelling.
            if (!oFKRelationships.ContainsKey("FK_DRAWERTRANSACTION_ESCACCT1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRAWERTRANSACTION_ESCACCT";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "ESCROWACCTKEY";
                oRel.ToProdFamAndTable = "Resources.ESCROWACCT";
                oRel.ToKey = "ESCROWACCTKEY";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRAWERTRANSACTION_ESCACCT1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_MISCTYPE1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_MISCTYPE";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "MISCTYPE";
                oRel.ToProdFamAndTable = "Resources.MISCELLANEOUSPAYMENTTYPE";
                oRel.ToKey = "CODE";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_MISCTYPE1", oRel);
            }
            // This Name has no FK_ prefix, so its pool key is "PAYMENTSERVERTRANSACTION1". The
            // source column PAYSERVERTRAN matches PAYSERVERTRANKEY in the target table.
            if (!oFKRelationships.ContainsKey("PAYMENTSERVERTRANSACTION1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "PAYMENTSERVERTRANSACTION";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "PAYSERVERTRAN";
                oRel.ToProdFamAndTable = "Cashiering.PAYMENTSERVERTRANSACTION";
                oRel.ToKey = "PAYSERVERTRANKEY";

                oRel.CommonID = "PaymentServerTransaction";
                oFKRelationships.Add("PAYMENTSERVERTRANSACTION1", oRel);
            }
            // REFTRANNO is the one self-relation here: the source and target are both
            // Cashiering.DRAWERTRANSACTION.
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_REFTRANNO1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_REFTRANNO";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "REFTRANNO";
                // One drawer transaction refers to another through this relation. REFTRANNO in one
                // row holds the DRWRTRANNO of the row it references.
                oRel.ToProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.ToKey = "DRWRTRANNO";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_REFTRANNO1", oRel);
            }
            // REGTRANNO links to REGTRANNO in Cashiering.REGISTERTRANSACTION, a column of the same
            // name in a different table.
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_REGTRANNO1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_REGTRANNO";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "REGTRANNO";
                oRel.ToProdFamAndTable = "Cashiering.REGISTERTRANSACTION";
                oRel.ToKey = "REGTRANNO";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_REGTRANNO1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_DRWRTRAN_TRANBY1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_DRWRTRAN_TRANBY";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "TRANBY";
                oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRel.ToKey = "EMPID";

                oRel.CommonID = "DrawerTransactions";
                oFKRelationships.Add("FK_DRWRTRAN_TRANBY1", oRel);
            }
            // The two void relations use names without the FK_ prefix. Their pool keys are
            // "VOIDEDBYDRAWERTRAN1" and "VOIDREASONDRAWERTRAN1".
            if (!oFKRelationships.ContainsKey("VOIDEDBYDRAWERTRAN1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "VOIDEDBYDRAWERTRAN";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "VOIDEDBY";
                oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRel.ToKey = "EMPID";

                // CommonID here matches the relation name in mixed case ("VoidedByDrawerTran")
                // rather than the shared "DrawerTransactions" value.
                oRel.CommonID = "VoidedByDrawerTran";
                oFKRelationships.Add("VOIDEDBYDRAWERTRAN1", oRel);
            }
            if (!oFKRelationships.ContainsKey("VOIDREASONDRAWERTRAN1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "VOIDREASONDRAWERTRAN";
                oRel.FromProdFamAndTable = "Cashiering.DRAWERTRANSACTION";
                oRel.FromKey = "VOIDREAS";
                oRel.ToProdFamAndTable = "Cashiering.VOIDREASON";
                oRel.ToKey = "CODE";

                // VOIDREAS matches CODE in Cashiering.VOIDREASON and carries its own CommonID,
                // "VoidReasonDrawerTran".
                oRel.CommonID = "VoidReasonDrawerTran";
                oFKRelationships.Add("VOIDREASONDRAWERTRAN1", oRel);
            }

            // The pool now holds all fifteen relations, either added by this call or already
            // present under the same keys.
            return ret;
		}
		

		#endregion
	}
}
