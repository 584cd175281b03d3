using System;
using System.Runtime.Serialization;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Cashiering
{
    #region RegisterGroupSetupCollection
	/// <summary>
	/// Value object, representing an object's collection model persisted in the database
	/// </summary>
	[Serializable()]
	public class RegisterGroupSetupCollection : RegisterGroupSetupCollectionBase, IRegisterGroupSetupCollection
    {
		#region Construction
		public RegisterGroupSetupCollection() : base()
		{}
		public RegisterGroupSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		#endregion
	
        /// <summary>
        /// This method has been deprecated, use the LoadRegisterGroupsByAccess() method
        /// </summary>
        [Obsolete("This method has been deprecated, use the LoadRegisterGroupsByAccess() method")]
        public Result GetViewableGroupsForUser(IAccessUser oUser, out IRegisterGroupSetupCollection RegGroups)
		{
			Result oResult = Result.Success;
			RegGroups = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetupCollection", UserInfo) as IRegisterGroupSetupCollection;
			DBOperativeCollection oOpCollection = new DBOperativeCollection();
			RegGroups.Load();

			//loop through whole collection to check if user access level is enough to view them
			foreach (IRegisterGroupSetup eachRegGroup in RegGroups)
			{
				// Groups the user cannot access become NotEqual key filters, so the final load
				// excludes exactly those keys.
				if (!oUser.HasAccess(eachRegGroup.AccessItem.AccessId))
				{
					oOpCollection.Add(new IDOperativeByCommonID("Cashiering", "RegisterGroupSetup.RegisterGroupSetupKey", ComparisonOperator.NotEqual, eachRegGroup.RegisterGroupSetupKey));
				}
			}

			oResult += RegGroups.Load(oOpCollection);
			return oResult;
		}


        /// <summary>
        /// Loads all the register groups, check access id for the user, then remove the ones that the user doesn't have access
        /// to from the collection
        /// </summary>
        public Result LoadRegisterGroupsByAccess(IAccessUser currentUser, string registerGroupAccessPath)
        {
            Result result = Result.Success;
            DBOperativeCollection oOpCollection = new DBOperativeCollection();

            // A separate collection is loaded in full to decide access; the filters it builds are
            // then applied to this instance's own load.
            IRegisterGroupSetupCollection regGroupCol = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetupCollection", currentUser) as IRegisterGroupSetupCollection;

            result += regGroupCol.Load();

            foreach (IRegisterGroupSetup eachRegGroup in regGroupCol)
            {
                //only checks access right for register group if a register group access path is provided
                string regGroupAccessPath = registerGroupAccessPath != string.Empty ? string.Format("{0}/{1}/{2}", "Cashiering/Register Groups", eachRegGroup.RegisterGroup, registerGroupAccessPath) : string.Empty;
                // A null path is not equal to string.Empty, so it takes the path branch and
                // produces a path with an empty last segment.
                bool noAccessOnThisGroup = registerGroupAccessPath != string.Empty ? !currentUser.HaveAccRight(regGroupAccessPath) : !currentUser.HasAccess(eachRegGroup.AccessItem.AccessId);

                if (noAccessOnThisGroup)
                {
                    oOpCollection.Add(new IDOperativeByCommonID("Cashiering", "RegisterGroupSetup.RegisterGroupSetupKey", ComparisonOperator.NotEqual, eachRegGroup.RegisterGroupSetupKey));
                }
            }
            
            // With no excluded groups the filter collection is empty and every group loads.
            result += this.Load(oOpCollection);
            return result;
        }
	}
	#endregion
	
}
