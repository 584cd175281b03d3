/*
 * Keeps a set of charge setups that can be expired together inside one named transaction, or
 * filtered into a new collection of the same kind. Both methods walk the items in collection
 * order.
 */
namespace Welririx.Cashiering {
    using Welririx.Core;
    using System;
    using Welririx.Core.Business;
    using Welririx.Cashiering;
    using System.Runtime.Serialization;
    
    
    [Serializable()]
    public class ChargeSetupCollection : ChargeSetupCollectionBase, IChargeSetupCollection {
        
        public ChargeSetupCollection() {
        }
        
        public ChargeSetupCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        public Result ExpireChargeSetups() {
            Result result = Result.Success;
            // If the transaction cannot begin, that result is returned and no item is touched; an
            // empty collection simply commits.
            result = base.BeginTransaction("ExpireChargeSetup");
            if (result.IsSuccess) {
                foreach (IChargeSetup chargeSetup in this) {
                    chargeSetup.ExpireDate = ServerApplication.GetDateNow();
                    result += chargeSetup.UpdateChargeSetup();
                    // The first failed update stops the loop, so the later items keep their old
                    // expire date and the transaction is rolled back.
                    if (!result.IsSuccess) {
                        break;
                    }
                }
                if (result.IsSuccess) {
                    result = base.CommitTransaction("ExpireChargeSetup");
                }
                else {
                    result += base.RollBackTransaction("ExpireChargeSetup");
                }
            }
            return result;
        }

        public Result LoadExternalChargeSetups(out IChargeSetupCollection ExternalChargeSetups) {
            Result result = Result.Success;
            ExternalChargeSetups = ServerApplication.NewComponent(MonikerName, UserInfo) as IChargeSetupCollection;
            foreach (IChargeSetup chargeSetup in this) {
                // Matching is by substring, so "Billing.Late" is skipped while "Permit.Fee" is
                // copied; failed adds are combined into the result without stopping the loop.
                if (!chargeSetup.ChargeType.Contains("Billing.") && !chargeSetup.ChargeType.Contains("CDR.") && !chargeSetup.ChargeType.Contains("EscrowAccount")) {
                    result += ExternalChargeSetups.Add(chargeSetup);
                }
            }
            return result;
        }
    }
}
