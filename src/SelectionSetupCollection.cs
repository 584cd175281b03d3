/*
 * Loads groups of SelectionSetup rows into this collection and searches them. LoadChildren fetches
 * the rows under one parent key, and LoadParents moves up one level from the first row's parent.
 * FindSelection picks a loaded row by its button location. Each query is built as two
 * DBOperativeCollection lists: one holds only the SelectionSetup identifier and the other the
 * equality condition, and both are handed to Load.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.Cashiering
{
    [Serializable()]
    public class SelectionSetupCollection : SelectionSetupCollectionBase, ISelectionSetupCollection
    {
        /// <summary>
        /// Non-parameterized constructor. 
        /// </summary>
        public SelectionSetupCollection() : base() {}

        public SelectionSetupCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}

        /// <summary>
        /// Loads the rows whose ParentKey equals iKey. For example, LoadChildren(7) loads rows with
        /// ParentKey 7, while LoadChildren(0) or LoadChildren(-3) loads rows with ParentKey 1.
        /// </summary>
        public Result LoadChildren(int iKey)
        {
            Result oRes = Result.NoDataFound;
            DBOperativeCollection oOpCol = new DBOperativeCollection();
            DBOperativeCollection oOpCol2 = new DBOperativeCollection();
            oOpCol.Add(new IDOperativeByCommonID("Cashiering", "SelectionSetup"));

            if (iKey > 0)
            {
                oOpCol2.Add(new IDOperativeByCommonID("Cashiering", "SelectionSetup.ParentKey", ComparisonOperator.Equal, iKey));
            }
            else
            {
                oOpCol2.Add(new IDOperativeByCommonID("Cashiering", "SelectionSetup.ParentKey", ComparisonOperator.Equal, 1));
            }


            oRes = this.Load(oOpCol, oOpCol2);

            return oRes;
        }

        /// <summary>
        /// Works only from the row at index 0; an empty collection returns Success without loading
        /// anything.
        /// </summary>
        public Result LoadParents()
        {
            Result oRes = Result.Success;

            if (this.Count > 0)
            {
                // A ParentKey of 1 or less means the first row has no level above it, so
                // NoDataFound is added to the result instead of loading.
                if (((ISelectionSetup)this[0]).ParentKey > 1)
                {
                    ISelectionSetupCollection oParentSelectionCol = (ISelectionSetupCollection)this.NewChild("Welririx.Cashiering.SelectionSetupCollection");

                    if (oParentSelectionCol != null)
                    {
                        DBOperativeCollection oOpCol = new DBOperativeCollection();
                        DBOperativeCollection oOpCol2 = new DBOperativeCollection();
                        oOpCol.Add(new IDOperativeByCommonID("Cashiering", "SelectionSetup"));
                        oOpCol2.Add(new IDOperativeByCommonID("Cashiering", "SelectionSetup.SelectionKey", ComparisonOperator.Equal, ((ISelectionSetup)this[0]).ParentKey));
                        // Loads into this collection the row whose SelectionKey equals the first
                        // row's ParentKey.
                        oRes = base.Load(oOpCol, oOpCol2);

                        if (oRes.IsSuccess)
                        {
                            if (!oRes.IsNoDataFound)
                            {
                                // this[0] is read again after the load, so the key passed on comes
                                // from whatever row the load left at index 0.
                                oRes = this.LoadChildren(((ISelectionSetup)this[0]).ParentKey);
                            }
                        }

                    }
                }
                else
                {
                    oRes += Result.NoDataFound;
                }
            }

            return oRes;
        }

        /// <summary>
        /// Scans in order and stops at the first row whose ButtonLocation equals nButtonLocation.
        /// When no row matches, oCurrentSelection keeps the value passed in and NoDataFound is
        /// returned.
        /// </summary>
        public Result FindSelection(int nButtonLocation, ref ISelectionSetup oCurrentSelection)
        {
            Result oRes = Result.NoDataFound;

            foreach (ISelectionSetup oIList in this)
            {
                if (oIList.ButtonLocation.Equals(nButtonLocation))
                {
                    oCurrentSelection = (ISelectionSetup)oIList;
                    oRes = Result.Success;
                    break;
                }
            }

            return oRes;
        }
    };
};
