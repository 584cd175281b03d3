using System;

using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
    /// <summary>
    /// A collection of <see cref="Welririx.Cashiering.SelectionCharge">SelectionCharge</see>s.
    /// </summary>
    [Serializable]
    public class SelectionChargeCollection : SelectionChargeCollectionBase, Welririx.Cashiering.ISelectionChargeCollection
    {
        #region Constructors
        public SelectionChargeCollection()
        {
        }
        public SelectionChargeCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        /// <summary>
        /// Check for duplicate of component based on its charge type.
        /// </summary>
        /// <param name="sChargeType">the charge type to check.</param>
        /// <returns>bool: True if duplicate charge type else false.</returns>
        public bool DuplicateSelectionCharge(string sChargeType)
        {
            bool bRetVal = false;
            // This is a linear scan that stops at the first match. An empty collection returns
            // false.
            foreach (ISelectionCharge oSelCharge in this)
            {
                // The comparison is an ordinal, case-sensitive string Equals on each item's charge
                // setup. A null ChargeType on an item would throw here.
                if (oSelCharge.ChargeSetup.ChargeType.Equals(sChargeType))
                {
                    bRetVal = true;
                    break;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Check for duplicate of component based on its key.
        /// </summary>
        /// <param name="nSelectionKey">key to check.</param>
        /// <returns>bool True if duplicate key.</returns>
        public bool DuplicateSelectionCharge(int nSelectionKey)
        {
            bool bRetVal = false;
            foreach (ISelectionCharge oSelCharge in this)
            {
                // This compares the selection key of each item's linked selection setup with the
                // given integer key.
                if (oSelCharge.SelectionSetup.SelectionKey.Equals(nSelectionKey))
                {
                    bRetVal = true;
                    break;
                }
            }
            return bRetVal;
        }
    }
}
