/*
 * Manages a cashiering register group record: it adds, updates and deletes the record inside named
 * transactions, and keeps a matching access-control group and six tender setups in step with it.
 * Add builds the access group from a clone template and tags the tender setups before saving the
 * record. Update saves the tender setups, renames the access group if the group name changed,
 * saves the record, and then pushes tender settings to the linked cash registers. Delete marks the
 * access group tree as expired before removing the record. Helper methods run direct SQL for
 * drawer totals, for lookup by name and for the list of groups a user may open.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
   /// <summary>
   /// A register group record whose Add, Update and Delete also maintain an access-control group
   /// named after RegisterGroup and the per-tender setups. The AccessItem that CreateAccessGroup
   /// loads is the one UserHasGroupAccess later checks.
   /// </summary>
   [Serializable]
   public class RegisterGroupSetup : RegisterGroupSetupBase, IRegisterGroupSetup
   {
      #region Constructors

      public RegisterGroupSetup()
         : base()
      { }

      /// <summary>
      /// Deserialization constructor that hands the serialized state to the base class, as the
      /// Serializable attribute needs.
      /// </summary>
      public RegisterGroupSetup(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }
      #endregion

      /// <summary>
      /// Loads the record that matches the current RegisterGroup value rather than a key. It builds
      /// a single filter on RegisterGroupSetup.RegisterGroup and passes it to the base Load
      /// overload, which takes a filter collection.
      /// </summary>
      public override Result Load()
      {
         Result oResult = Result.Success;

         DBOperativeCollection operatives = new DBOperativeCollection();
         operatives.Add(new IDOperativeByCommonID("Cashiering", "RegisterGroupSetup.RegisterGroup", (ComparisonOperator)6, RegisterGroup));

         oResult = Load(operatives);

         return oResult;
      }

      /// <summary>
      /// Kept for older callers and forwards straight to Add, so both calls get the same
      /// transaction and access group creation.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Open)]
      [Obsolete("This method has been deprecated, use the Add method")]
      public Result AddRegisterGroupSetup()
      {
         //Since backwards compatibility is needed, lets just use the Add method.
         return Add();
      }

      /// <summary>
      /// Tags each of the six tender setups with its tender kind before saving, so that every
      /// stored row says which tender it holds. All six Add calls run even if an earlier one fails,
      /// and their results are combined into one value for Add to check.
      /// </summary>
      private Result AddTenderType()
      {
         Result oResult = Result.Success;

         this.CheckSetup.TenderType = CashDrawerTender.Check;
         this.DebitSetup.TenderType = CashDrawerTender.DebitCard;
         this.CreditSetup.TenderType = CashDrawerTender.CreditCard;
         this.CashSetup.TenderType = CashDrawerTender.Cash;
         this.EscrowSetup.TenderType = CashDrawerTender.Escrow;
         this.MiscSetup.TenderType = CashDrawerTender.Miscellaneous;

         oResult += this.CheckSetup.Add();
         oResult += this.DebitSetup.Add();
         oResult += this.CreditSetup.Add();
         oResult += this.CashSetup.Add();
         oResult += this.EscrowSetup.Add();
         oResult += this.MiscSetup.Add();

         return oResult;
      }

      /// <summary>
      /// Saves the six tender setups as they stand. Their tender kinds were set when they were
      /// added, so they are not set again here. Every call runs whatever the earlier results were.
      /// </summary>
      private Result UpdateTenderType()
      {
         Result oResult = Result.Success;

         oResult += this.CheckSetup.Update();
         oResult += this.DebitSetup.Update();
         oResult += this.CreditSetup.Update();
         oResult += this.CashSetup.Update();
         oResult += this.EscrowSetup.Update();
         oResult += this.MiscSetup.Update();

         return oResult;
      }

      /// <summary>
      /// Forwards to Update(false), so only registers still marked as using the group get the
      /// group's tender settings.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Open)]
      [Obsolete("This method has been deprecated, use the Update method")]
      public Result UpdateRegisterGroupSetup()
      {
         //Since backwards compatibility is needed, lets just use the Update method.
         return Update(false);
      }

      /// <summary>
      /// Forwards the overwrite flag unchanged to Update(bool).
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Open)]
      [Obsolete("This method has been deprecated, use the Update method")]
      public Result UpdateRegisterGroupSetup(bool bOverwriteModifiedReg)
      {
         //Since backwards compatibility is needed, lets just use the Update method.
         return Update(bOverwriteModifiedReg);
      }

      /// <summary>
      /// Pushes this group's tender settings onto one register. The allowed flag and the
      /// open-drawer flag are copied for all six tenders. The merchant account key is copied only
      /// for check, debit and credit. The register is then marked as using the group again. The
      /// method always returns success, and the caller saves the register with UpdateRegister.
      /// </summary>
      private Result CopyTenderType(ICashRegister oRegister)
      {
         Result oResult = Result.Success;

         //CheckSetup
         oRegister.CheckSetup.IsTenderAllowed = CheckSetup.IsTenderAllowed;
         oRegister.CheckSetup.IsOpendrawerOnTransaction = CheckSetup.IsOpendrawerOnTransaction;

         //CheckSetup - Merchant Account Key
         oRegister.CheckSetup.MerchantAccountKey.MerchantAccountKey = CheckSetup.MerchantAccountKey.MerchantAccountKey;


         //DebitSetup
         oRegister.DebitSetup.IsTenderAllowed = DebitSetup.IsTenderAllowed;
         oRegister.DebitSetup.IsOpendrawerOnTransaction = DebitSetup.IsOpendrawerOnTransaction;

         //DebitSetup - Merchant Account Key
         oRegister.DebitSetup.MerchantAccountKey.MerchantAccountKey = DebitSetup.MerchantAccountKey.MerchantAccountKey;


         //CreditSetup
         oRegister.CreditSetup.IsTenderAllowed = CreditSetup.IsTenderAllowed;
         oRegister.CreditSetup.IsOpendrawerOnTransaction = CreditSetup.IsOpendrawerOnTransaction;

         //CreditSetup - Merchant Account Key
         oRegister.CreditSetup.MerchantAccountKey.MerchantAccountKey = CreditSetup.MerchantAccountKey.MerchantAccountKey;


         //CashSetup
         oRegister.CashSetup.IsTenderAllowed = CashSetup.IsTenderAllowed;
         oRegister.CashSetup.IsOpendrawerOnTransaction = CashSetup.IsOpendrawerOnTransaction;

         //EscrowSetup
         oRegister.EscrowSetup.IsTenderAllowed = EscrowSetup.IsTenderAllowed;
         oRegister.EscrowSetup.IsOpendrawerOnTransaction = EscrowSetup.IsOpendrawerOnTransaction;

         //MiscSetup
         oRegister.MiscSetup.IsTenderAllowed = MiscSetup.IsTenderAllowed;
         oRegister.MiscSetup.IsOpendrawerOnTransaction = MiscSetup.IsOpendrawerOnTransaction;


         //IsUsingRegisterGroup - force it to true, how can we go in here unless it already is
         oRegister.IsUsingRegisterGroup = true;

         return oResult;
      }

      /// <summary>
      /// Sums TRANAMT over every drawer transaction of every register in this group whose drawer
      /// time span meets the date range, and returns the one-row result as the DataSet. The ORed
      /// date clauses accept drawers that lie inside the range, straddle either end of it or cover
      /// it, and also drawers with a missing start or stop time. For example, with a range from day
      /// 10 to day 20, a drawer open from day 5 to day 12 passes through the clause where the start
      /// is on or before the start date and the stop falls between the dates.
      /// </summary>
      public Result SumAllRegisters(IAccessUser currentUser, DateTime dStartDate, DateTime dStopDate, out DataSet ds)
      {
         Result oResult = Result.Success;


         // use straight SQL

         string tempSql =  
   "SELECT " +
   "SUM(TRANAMT) AS Total " +
   "FROM " +
   "CASHIERING.REGISTERGROUPSETUP GRPSETUP " +
   "JOIN CASHIERING.CASHREGISTER REG ON GRPSETUP.REGISTERGROUPSETUPKEY = REG.REGISTERGROUPSETUPKEY " +
   "JOIN CASHIERING.CASHDRAWER DRWR ON DRWR.REGKEY = REG.REGKEY  " +
   "JOIN CASHIERING.DRAWERTRANSACTION DRWRTRAN ON DRWR.DRWRKEY = DRWRTRAN.DRWRKEY " +
   "WHERE GRPSETUP.REGISTERGROUPSETUPKEY = @RegisterGroupSetupKey " +
   "AND " +
   "( " +
   "( " +
   "( DRWR.STARTDTTM BETWEEN @StartDate AND  @StopDate ) " +
   "AND " +
   "( DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) " +
   ") " +
   "OR " +
   "( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) " +
   "OR " +  
   "( DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM >= @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM >= @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM IS NULL ) " +
   "OR " +
   "( DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM IS NULL ) " +
   "OR " +
   "( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM >= @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM IS NULL ) " +
   "AND DRWR.DRWRKEY <> 1 " +
   ")";


         // All three values go in as parameters, so the date range and the group key never become
         // part of the SQL text.
         DBParameterCollection parameters = new DBParameterCollection();
         parameters.Add(new DBParameter("@RegisterGroupSetupKey", this.RegisterGroupSetupKey));
         parameters.Add(new DBParameter("@StartDate", dStartDate));
         parameters.Add(new DBParameter("@StopDate", dStopDate));

              
         // ExecSQL takes the DataSet by ref, so the out parameter has to be assigned before the
         // call.
         ds = null;
         oResult = DataServices.ExecSQL(currentUser.GetProvider(), tempSql, parameters, ref ds);

         return oResult;
      }


      /// <summary>
      /// Sums the cash-in amount of each drawer in this group's registers over the same overlap
      /// rules as SumAllRegisters, but at drawer level with no transaction join. The total comes
      /// back as a decimal instead of a DataSet.
      /// </summary>
      public Result SumAllDrawerCashInAmts(IAccessUser currentUser, DateTime dStartDate , DateTime dStopDate , out decimal sum)
      {
         Result oResult = Result.Success;
         // Starts at zero so that callers get 0 when the query fails or finds no drawers.
         sum = 0;



         string tempSql = 
   "SELECT " +
   "SUM(DRWR.CASHINAMT) AS Total " +
   "FROM " +
   "CASHIERING.REGISTERGROUPSETUP GRPSETUP " +
   "JOIN CASHIERING.CASHREGISTER REG ON GRPSETUP.REGISTERGROUPSETUPKEY = REG.REGISTERGROUPSETUPKEY " +
   "JOIN CASHIERING.CASHDRAWER DRWR ON DRWR.REGKEY = REG.REGKEY " +
   "WHERE GRPSETUP.REGISTERGROUPSETUPKEY = @RegisterGroupSetupKey " +
   "AND " +
   "( " +
   "( " +
   "( DRWR.STARTDTTM BETWEEN @StartDate AND  @StopDate ) " +
   "AND " +
   "( DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) " +
   ") " +
   "OR " +
   "( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) " +
   "OR " +  
   "( DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM >= @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM >= @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM <= @StartDate AND DRWR.STOPDTTM IS NULL ) " +
   "OR " +
   "( DRWR.STARTDTTM BETWEEN @StartDate AND @StopDate AND DRWR.STOPDTTM IS NULL ) " +
   "OR " +
   "( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM >= @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM BETWEEN @StartDate AND @StopDate ) " +
   "OR " +
   "( DRWR.STARTDTTM IS NULL AND DRWR.STOPDTTM IS NULL ) " +
   "AND DRWR.DRWRKEY <> 1 )";


         DBParameterCollection parameters = new DBParameterCollection();
         parameters.Add(new DBParameter("@RegisterGroupSetupKey", this.RegisterGroupSetupKey));
         parameters.Add(new DBParameter("@StartDate", dStartDate));
         parameters.Add(new DBParameter("@StopDate", dStopDate));
            
         DataSet ds = null;

         oResult = DataServices.ExecSQL(currentUser.GetProvider(), tempSql, parameters, ref ds);

         // SUM returns NULL when no drawer matches, and that arrives as DBNull. The check leaves
         // sum at 0 in that case instead of failing on the cast.
         if (oResult.IsSuccess && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["TOTAL"] != System.DBNull.Value)
         {            
            // The cast assumes the provider returns the summed column as a decimal.
            sum = (decimal)(ds.Tables[0].Rows[0]["TOTAL"]);
         }

         return oResult;
      }

      /// <summary>
      /// Returns every register group the user holds the Cash Register right for. It reads all
      /// groups, then removes the rows the user cannot reach before returning the DataSet.
      /// </summary>
      public Result GetAccessableRegisterGroups(IAccessUser currentUser, out DataSet ds)
      {
         Result oResult = Result.Success;

         //Not sure how else to do this, but its 2 am and Im tired of banging on the table
         //So if this prefix needs to change, hopefully the person seeing this will
         //also see this comment and know where to make the change.
         String classPrefix = "Cashiering/Register Groups/";

         //Easier to do this than tacking explicit ways to filter the results by test access.
         // use straight SQL
         String sqlString = "SELECT REGISTERGROUPSETUPKEY, REGISTERGROUP, DESCRIPTION FROM CASHIERING.REGISTERGROUPSETUP";
         ds = null;

         // No parameters are passed, so null stands in for the parameter collection.
         oResult = DataServices.ExecSQL(currentUser.GetProvider(), sqlString, null, ref ds);

         if (oResult.IsSuccess && ds != null && ds.Tables[0].Rows.Count > 0)
         {

            // Walks from the last row to the first, so that RemoveAt does not shift the rows still
            // to be checked.
            for (int index = ds.Tables[0].Rows.Count - 1; index >= 0; index--)
            {
               // Column 1 is REGISTERGROUP in the SELECT list. The right checked is the class
               // prefix plus the group name plus "/Cash Register".
               if (!currentUser.HaveAccRight(classPrefix + ds.Tables[0].Rows[index][1].ToString() + "/Cash Register"))
               {
                  ds.Tables[0].Rows.RemoveAt(index);
               }
            }

            //The rows are now filtered, we have an appropriate data set to return
            ds.Tables[0].TableName = "REGISTERGROUPSETUP"; //Oh whatever, good enough.
         }

         return oResult;
      }

      /// <summary>
      /// Returns a data set containing the key of the register group whose name matches.
      /// </summary>
      /// <param name="currentUser"></param>
      /// <param name="regGroup"></param>
      /// <param name="ds"></param>
      /// <returns></returns>
      public Result GetRegisterGroupByName(IAccessUser currentUser, String regGroup, out DataSet ds)
      {
         Result oResult = Result.Success;

         // use straight SQL
         String tempSql = "SELECT REGISTERGROUPSETUPKEY FROM CASHIERING.REGISTERGROUPSETUP WHERE RegisterGroup = @RegisterGroup ";
         ds = null;

         DBParameterCollection parameters = new DBParameterCollection();
         parameters.Add(new DBParameter("@RegisterGroup", regGroup));

         ds = null;

         oResult = DataServices.ExecSQL(currentUser.GetProvider(), tempSql, parameters, ref ds);

         return oResult;
      }

      /// <summary>
      /// Creates the record inside the "A_1020_4537" transaction. The access group and the tender
      /// setups are created first, and the record itself is added only if both succeed. Any failure
      /// rolls back everything, and an exception also adds CREATE_REGISTER_GROUP_FAILED as a
      /// recoverable error.
      /// </summary>
      public override Result Add()
      {
         Result oResult = Result.Success;

         oResult = BeginTransaction("A_1020_4537");

         if (oResult.IsSuccess)
         {
            try
            {
               oResult += CreateAccessGroup();
               // AddTenderType runs even if CreateAccessGroup failed. The combined result then
               // stops AddInternal and leads to the rollback.
               oResult += AddTenderType();

               if (oResult.IsSuccess)
               {
                  oResult += AddInternal();
               }

               if (oResult.IsSuccess)
                  oResult += CommitTransaction("A_1020_4537");
               else
                  oResult += RollBackTransaction("A_1020_4537");
            }
            catch (Exception e)
            {
               oResult += RollBackTransaction("A_1020_4537");
               oResult += new Result((int)CashieringErrorCodes.CREATE_REGISTER_GROUP_FAILED, ResultSeverity.Recoverable, e);
            }
         }

         return oResult;
      }

      /// <summary>
      /// Creates an access group named after RegisterGroup under the "Cashiering/Register Groups"
      /// parent, and copies permissions into it from the "Clone" group. It then loads the access
      /// item whose id addAccessGrp returned and stores it in AccessItem. If the clone group is not
      /// found, nothing is created and the lookup result is returned.
      /// </summary>
      private Result CreateAccessGroup()
      {
         Result oResult = Result.Success;

         Int32 iCloneGrpKey = 0;
         Int32 iFinanceGrpKey = 0;
         Int32 iAccessGrpKey = 0;
         String strClassification = "Cashiering/Register Groups";
         String strClassificationClone = "Cashiering/Register Groups/Clone";

         iCloneGrpKey = this.UserInfo.GetGroupId(strClassificationClone, ref oResult);
         if (oResult.IsSuccess && iCloneGrpKey > 0)
         {
            IAccessGroup newAccessGroup = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroup", UserInfo) as IAccessGroup;
            if (newAccessGroup != null)
            {
               iFinanceGrpKey = this.UserInfo.GetGroupId(strClassification, ref oResult);
               if (oResult.IsSuccess && iFinanceGrpKey > 0)
               {
                  //Setup other component fields.
                  newAccessGroup.AccessGroupParent.AccessGroupKey = iFinanceGrpKey;

                  // The parent group is loaded by key before the new group is added, so that a
                  // missing parent stops the creation.
                  oResult = newAccessGroup.AccessGroupParent.LoadByKey();


                  if (oResult.IsSuccess)
                  {
                     newAccessGroup.AccessGroupName = this.RegisterGroup;
                     newAccessGroup.Display = true;

                     //This method will get the next available numeric AccessId which which we use to update the control table and add the new AccessItem at the end of this method.
                     oResult = newAccessGroup.addAccessGrp(ref iAccessGrpKey);

                     if (oResult.IsSuccess)
                     {
                        IAccessGroupCollection newAccessGroupCollection = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroupCollection", UserInfo) as IAccessGroupCollection;

                        //I tried copying all the permissions from the clone group but I didn't see any with Finance we can copy, aka 63 access records.
                        if (newAccessGroupCollection != null)
                        {
                           int iAccessCopyKey = 0;

                           // The id that CopyGroups returns through iAccessCopyKey is not used
                           // after this point.
                           oResult += newAccessGroupCollection.CopyGroups(iCloneGrpKey, newAccessGroup.AccessGroupKey, ref iAccessCopyKey);
                        }

                     }
                  }
               }
            }

            // iAccessGrpKey is nonzero only when addAccessGrp ran, so this step is skipped
            // whenever the group was never created.
            if (oResult.IsSuccess && iAccessGrpKey > 0)
            {
               IAccessItem newAccessItem = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", UserInfo) as IAccessItem;
               newAccessItem.AccessId = iAccessGrpKey;
               oResult = newAccessItem.LoadByKey();

               // UserHasGroupAccess later checks this item's AccessId.
               AccessItem = newAccessItem;
            }
         }


         return oResult;
      }

      /// <summary>
      /// The parameterless update keeps registers that have left the group untouched.
      /// </summary>
      public override Result Update()
      {
         return Update(false);
      }

      /*
       * bOverwriteModifiedReg - If true overwrite all registers, if false only overwrite registers NOT modified already
       */
      public Result Update(bool bOverwriteModifiedReg)
      {
         Result oResult = Result.Success;

         oResult = BeginTransaction("U_1020_4537");

         if (oResult.IsSuccess)
         {
            try
            {
               // UpdateAccessGroup reads the stored row to detect a rename, so it runs before
               // UpdateInternal has saved the new name.
               oResult = UpdateTenderType();

               oResult += UpdateAccessGroup();

               if (oResult.IsSuccess)
               {
                  // The result is replaced rather than combined here, because the earlier steps
                  // were already checked and passed.
                  oResult = UpdateInternal();
                  if (oResult.IsSuccess)
                  {
                     //Update all the related cash registers
                     ICashRegisterCollection CashRegisterCol = ServerApplication.NewComponent("Welririx.Cashiering.CashRegisterCollection", UserInfo) as ICashRegisterCollection;

                     if (CashRegisterCol != null)
                     {
                        DBOperativeCollection dbOperative = new DBOperativeCollection();

                        // When the flag is false, only registers whose IsUsingRegisterGroup is "Y"
                        // are loaded. Registers that were changed on their own keep their
                        // settings.
                        if (!bOverwriteModifiedReg)
                        {
                           dbOperative.Add(new IDOperativeByCommonID("Cashiering", "CashRegister.IsUsingRegisterGroup", ComparisonOperator.Equal, "Y"));
                        }

                        // This filter is always added, so only registers pointing at this group's
                        // key are touched.
                        dbOperative.Add(new IDOperativeByCommonID("Cashiering", "CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey", ComparisonOperator.Equal, RegisterGroupSetupKey));

                        oResult = CashRegisterCol.Load(dbOperative);

                        if (oResult.IsSuccess)
                        {
                           foreach (ICashRegister item in CashRegisterCol)
                           {
                              // CopyTenderType sets IsUsingRegisterGroup to true, so a full
                              // overwrite also links every register back to the group.
                              oResult = CopyTenderType(item);

                              if (!oResult.IsSuccess)
                                 break;

                              oResult = item.UpdateRegister();

                              if (!oResult.IsSuccess)
                                 break;
                            
                           }

                           // Commit runs only when every register in the loop was copied and
                           // saved.
                           if (oResult.IsSuccess)
                              oResult = CommitTransaction("U_1020_4537");
                           else
                              oResult += RollBackTransaction("U_1020_4537");

                        }
                        else
                        {
                           oResult += RollBackTransaction("U_1020_4537");
                        }
                     }
                     else
                     {
                        oResult += RollBackTransaction("U_1020_4537");
                     }

            
                  }
                  else
                  {
                     oResult += RollBackTransaction("U_1020_4537");
                  }
               }
               else
               {
                  oResult += RollBackTransaction("U_1020_4537");
               }
            }
            catch (Exception e)
            {
               oResult = new Result((int)CashieringErrorCodes.UPDATE_REGISTER_GROUP_FAILED, ResultSeverity.Critical, e);
               oResult += RollBackTransaction("U_1020_4537");
            }
         }

            
         return oResult;
      }


      /// <summary>
      /// Finds the access group stored under this record's name and expires it together with
      /// everything below it. The name comes from a fresh load of the stored row, not from the
      /// in-memory value, so the lookup uses the name the access group was created or last renamed
      /// with.
      /// </summary>
      private Result ExpireAccessGroupCascading()
      {
         Result oResult = Result.Success;
         Int32 iGrpKey = 0;

         IRegisterGroupSetup regGrpSetup = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetup", UserInfo) as IRegisterGroupSetup;
         regGrpSetup.RegisterGroupSetupKey = this.RegisterGroupSetupKey;
         oResult += regGrpSetup.LoadByKey();

         if (oResult.IsSuccess && regGrpSetup.IsLoaded)
         {
            String strClassificationClone = "Cashiering/Register Groups/" + regGrpSetup.RegisterGroup;
            iGrpKey = this.UserInfo.GetGroupId(strClassificationClone, ref oResult);

            // If the group lookup failed, its error is already in oResult, and the recursion still
            // runs with whatever key came back.
            oResult += RecursiveExpireGroup(iGrpKey);
         }

            
         return oResult;
      }


      // Find Recursively
      // Call Recursively
      // Access all items set HighVersion = "8.1.0.0";

      private Result RecursiveExpireGroup(Int32 groupKey)
      {
         Result oResult = Result.Success;

         IAccessGroup currentGroup = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroup", UserInfo) as IAccessGroup;
         IAccessGroupCollection childrenGroups = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroupCollection", UserInfo) as IAccessGroupCollection;
         IAccessItemCollection accessItems =  ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItemCollection", UserInfo) as IAccessItemCollection;


         currentGroup.AccessGroupKey = groupKey;
         oResult += currentGroup.LoadByKey();

         // Children are found by parent key, so the recursion follows the group tree and goes as
         // deep as that tree does.
         childrenGroups.AccessGroupParent = groupKey;
         oResult += childrenGroups.LoadByID();

         accessItems.AccessGroup = groupKey;
         oResult += accessItems.LoadByID();


         currentGroup.HighVersion = "8.1.0.0";
         currentGroup.AccessGroupName = string.Format("{0}{1}", currentGroup.AccessGroupName, "_EXP");
         oResult += currentGroup.UpdateAccessGroup();
         

         foreach (IAccessItem childAccessItem in accessItems)
         {
            childAccessItem.HighVersion = "8.1.0.0";

            // If Access Item is Register Groups then don't put into expire state
            if(childAccessItem.AccessName == "Register Groups")
            {
               // Clearing the version leaves the shared "Register Groups" item active while the
               // rest of the subtree expires.
               childAccessItem.HighVersion = "";
            }
            
            oResult += childAccessItem.Update();
         }

         foreach (IAccessGroup childGroup in childrenGroups)
         {
            // don't expire the clone group
            if (childGroup.AccessGroupName.ToUpper() != "CLONE")
            {
               oResult += RecursiveExpireGroup(childGroup.AccessGroupKey);
            }
         }

         return oResult;
      }



      /// <summary>
      /// Renames the access group when the register group's name has changed. It compares the
      /// stored row with the in-memory name and, if they differ, finds the access group under the
      /// old name and gives it the new one. When the names match, nothing is done.
      /// </summary>
      private Result UpdateAccessGroup()
      {
         Result oResult = Result.Success;

         Int32 iGrpKey = 0;

         //Get the latest copy of ourselves from the database.  We should be the updated version, but just
         //In case some other register group setup got inserted first.
         IRegisterGroupSetup regGrpSetup = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetup", UserInfo) as IRegisterGroupSetup;
         regGrpSetup.RegisterGroupSetupKey = this.RegisterGroupSetupKey;
         oResult += regGrpSetup.LoadByKey();

         if (oResult.IsSuccess && regGrpSetup.IsLoaded && regGrpSetup.RegisterGroup != this.RegisterGroup)
         {
            String strClassificationClone = "Cashiering/Register Groups/" + regGrpSetup.RegisterGroup;
            iGrpKey = this.UserInfo.GetGroupId(strClassificationClone, ref oResult);

            if (oResult.IsSuccess && iGrpKey > 0)
            {
               IAccessGroup accessGroup = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroup", UserInfo) as IAccessGroup;
               accessGroup.AccessGroupKey = iGrpKey;
               oResult += accessGroup.LoadByKey();

               if (oResult.IsSuccess && accessGroup.IsLoaded)
               {
                  //If we are here the group name on the register group changed, so update the core access control group record.

                  accessGroup.AccessGroupName = this.RegisterGroup;

                  oResult += accessGroup.Update();
               }
            }
         }

            
         return oResult;
      }

      /// <summary>
      /// Deletes inside the "D_1020_4537" transaction. The access group tree is expired first, and
      /// the record is removed only if that worked. A failure in either step rolls back. An
      /// exception from DeleteInternal also adds REMOVE_REGISTER_GROUP_FAILED as a recoverable
      /// error.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Open)]
      public override Result Delete()
      {
         Result oResult = Result.Success;

         oResult = BeginTransaction("D_1020_4537");

         if (oResult.IsSuccess)
         {
            // This call sits outside the try block, so only the deletion step has the exception
            // handling.
            oResult += ExpireAccessGroupCascading();

            if (oResult.IsSuccess)
            {
               try
               {
                  oResult += DeleteInternal();
               
                  if (oResult.IsSuccess)
                     oResult = CommitTransaction("D_1020_4537");
                  else
                     oResult += RollBackTransaction("D_1020_4537");
               }
               catch (Exception e)
               {
                  oResult += RollBackTransaction("D_1020_4537");
                  oResult += new Result((int)CashieringErrorCodes.REMOVE_REGISTER_GROUP_FAILED, ResultSeverity.Recoverable, e);
               }
            }
            else
            {
               oResult += RollBackTransaction("D_1020_4537");
            }
         }

         return oResult;
      }

      /// <summary>
      /// Checks if a user has access to the Group Item.
      /// </summary>
      /// <param name="oUser"></param>
      /// <param name="canCreateUpdate"></param>
      /// <returns></returns>
      public bool UserHasGroupAccess(IAccessUser oUser, bool canCreateUpdate)
      {
         Boolean returnVal = false;

         returnVal = oUser.HasAccess(AccessItem.AccessId);

         return returnVal;
      }

   }
}
