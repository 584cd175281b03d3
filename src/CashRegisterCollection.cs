/*
 * Loads cash registers into this collection, either for one register group or for every group the
 * given user may reach. Both methods build a DBOperativeCollection of filter conditions and pass
 * it to the inherited Load. Each step's Result is added to the running result that the method
 * returns.
 */
namespace Welririx.Cashiering {
   using System;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.Serialization;
   using System.Security.Permissions;
   using System.Xml.Serialization;
   using Welririx;
   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;


   [Serializable]
   public class CashRegisterCollection : CashRegisterCollectionBase, ICashRegisterCollection {

      #region Construction

      public CashRegisterCollection() {
      }

      public CashRegisterCollection(SerializationInfo info, StreamingContext context)   : base (info, context) {
      }

      #endregion

      #region Methods

      //==========================================================================================
      // LoadRegisters
      //==========================================================================================
      public Result LoadRegisters(int registerGroupSetupKey) {

            Result result = Result.Success;

            DBOperativeCollection PC = new DBOperativeCollection();
            // Keeps only registers whose RegisterGroupSetupKey equals the given key.
            PC.Add(new IDOperativeByCommonID("Welririx.Casheiring.CashRegister", "RegisterGroupSetupKey", ComparisonOperator.Equal, registerGroupSetupKey));

            result += this.Load(PC);

            return result;
      }

      //==========================================================================================
      // Load registers for a user (based on user profile).
      //==========================================================================================
      public Result LoadRegistersByAccess(Welririx.Core.AccessControl.IAccessUser currentUser, string registerGroupAccessPath)
      {
         Result result = Result.Success;
         DBOperativeCollection PC = new DBOperativeCollection();
         IRegisterGroupSetupCollection col = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetupCollection", currentUser) as IRegisterGroupSetupCollection;
         result += col.Load();
         // Every register group setup is checked against the user's rights before the registers
         // themselves are loaded.
         foreach (IRegisterGroupSetup r in col)
         {
            string accessPath = registerGroupAccessPath != string.Empty ? String.Format("{0}/{1}/{2}", "Cashiering/Register Groups", r.RegisterGroup, registerGroupAccessPath) : string.Empty;
            // With a non-empty path, the check is HaveAccRight on a built path: group "Main" and
            // path "Open" give "Cashiering/Register Groups/Main/Open". With an empty path, it
            // falls back to HasAccess on the group's access item id.
            if (registerGroupAccessPath != string.Empty ? !(currentUser.HaveAccRight(accessPath)) : !(currentUser.HasAccess(r.AccessItem.AccessId)))
            {
               // Each denied group adds one NotEqual condition, so its registers are left out. If
               // no group is denied, the filter list stays empty.
               PC.Add(new IDOperativeByCommonID("Cashiering", "CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey", ComparisonOperator.NotEqual, r.RegisterGroupSetupKey));
            }
         }
         result += this.Load(PC);

         return result;
      }
      #endregion
   }   
}
