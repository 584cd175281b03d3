/*
 * Creates cash drawers from drawer generation templates and loads the templates the current user
 * may see. The date-based GenerateDrawer finds a template in this collection, places its clock
 * times on the given date and passes that range to the time-based overload. That overload
 * validates and reloads the template. It then looks for an overlapping drawer not in status 'C' or
 * 'P' for the same cashier or register, chosen by the setup's drawer style, and adds a new drawer
 * only when none is found. Failures are reported as error entries added to the returned Result.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Cashiering
{
	///<summary>
	///Defines the DrawerGenerationCollection component.
	///</summary> 
	[Serializable()]
	public class DrawerGenerationCollection : DrawerGenerationCollectionBase, IDrawerGenerationCollection
	{
		public DrawerGenerationCollection() { }

		// <summary>
		// Generates the drawer.
		// </summary>
		// <returns>The success or failure of the method.</returns>
		// <param name="cashSetup">The cashiering setup object.</param>
		// <param name="drawerToGenerate">The key of the Drawer Generation to be generating.</param>
        public Result GenerateDrawer(ref ICashieringSetup cashSetup, int drawerToGenerate, DateTime drawerDate)
        {
            Result result = Result.Success;

            IComponent component = null;

            // The outcome of the lookup is added to result, and a missing template ends the
            // method before component is cast and read.
            result += this.FindByKey(drawerToGenerate, ref component);

            if (component == null)
            {
                // The localized InvalidDrawerTemplate text is loaded first and then carried by an
                // error with code 21, the same pair ValidateCashDrawerTemplate adds when a key
                // fails to load.
                string strMessage = "";
                result += base.LoadLocalString(ref strMessage, "InvalidDrawerTemplate");
                result += new Result(21L, ResultSeverity.Error, strMessage);
                return result;
            }

            // The calendar day comes from drawerDate and the clock time from the template. A
            // template of 22:00 to 06:00 rolls the stop into the next day.
            DateTime startTime = new DateTime(drawerDate.Year, drawerDate.Month, drawerDate.Day, ((IDrawerGeneration)component).StartTime.Hour, ((IDrawerGeneration)component).StartTime.Minute, ((IDrawerGeneration)component).StartTime.Second);
            DateTime stopTime = new DateTime(drawerDate.Year, drawerDate.Month, drawerDate.Day, ((IDrawerGeneration)component).StopTime.Hour, ((IDrawerGeneration)component).StopTime.Minute, ((IDrawerGeneration)component).StopTime.Second);
            // Equal start and stop times are not rolled over, so a template of 08:00 to 08:00
            // gives a drawer of zero length rather than a 24-hour one.
            if (stopTime < startTime)
            {
                stopTime = stopTime.AddDays(1);
            }

            // The lookup's result is carried into this call, and the overload looks the template
            // up by key again on its own rather than using component.
            result += GenerateDrawer(ref cashSetup, drawerToGenerate, startTime, stopTime);

            return result;
        }

        public Result GenerateDrawer(ref ICashieringSetup cashSetup, int drawerToGenerate, DateTime startTime, DateTime stopTime)
        {
            // Creates one drawer for an explicit range. Each later step runs only while the
            // accumulated result is still a success, so a validation error returns with nothing
            // created and no conflict message.
            Result result = Result.Success;
            ICashDrawer cashDrawer = null;

            bool doesConflictExist = false;
            string itemNumber = "";

            bool valueBoolean = false;

            result += this.ValidateCashDrawerTemplate(drawerToGenerate);

            if (result.IsSuccess)
            {
                IDrawerGeneration drawerTemplate = ServerApplication.NewComponent<IDrawerGeneration>();
                drawerTemplate.DrawerGenerationKey = drawerToGenerate;

                result += drawerTemplate.LoadByKey();

                if (result.IsSuccess && drawerTemplate.IsLoaded)
                {
                    // CashierBased style checks conflicts per cashier; every other style falls to
                    // the register branch. itemNumber keeps the chosen cashier or register as text
                    // for the conflict message.
                    if (cashSetup.CashDrawerStyle == CashDrawerStyle.CashierBased)
                    {
                        itemNumber = drawerTemplate.Cashier.ToString();
                        doesConflictExist = this.DoesCashDrawerConflictExist(drawerTemplate.Cashier, startTime, stopTime);
                    }
                    else
                    {
                        itemNumber = drawerTemplate.CashRegister.ToString();
                        doesConflictExist = this.DoesCashDrawerConflictExist(drawerTemplate.CashRegister, startTime, stopTime);
                    }

                    // With no overlapping drawer a new one is built; otherwise error 21 names the
                    // cashier or register and the method returns at once.
                    if (!doesConflictExist || valueBoolean)
                    {
                        cashDrawer = ServerApplication.NewComponent<ICashDrawer>();

                        // If the component factory returns null, no drawer is added and no error
                        // is recorded, so the result can still be a success.
                        if (cashDrawer != null)
                        {
                            // Rebuilding each time from its parts keeps whole seconds only and
                            // gives DateTimeKind.Unspecified. The conflict checks cut their bounds
                            // the same way, so stored times and query bounds agree.
                            cashDrawer.StartDateTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, startTime.Second);
                            cashDrawer.StopDateTime = new DateTime(stopTime.Year, stopTime.Month, stopTime.Day, stopTime.Hour, stopTime.Minute, stopTime.Second);

                            // The new drawer is added from the loaded template, and the outcome of
                            // Add joins the result.
                            result += cashDrawer.Add(drawerTemplate);
                        }
                    }
                    else
                    {
                        result += new Result(21L, ResultSeverity.Error, "Drawer for " + itemNumber + " exists unfinalized for this cashier or register.");

                        return result;
                    }
                }
            }

            return result;
        }

		#region IHasDrawerGeneration Members

		// <summary>
		// Creates a cash drawer from a batch group.
		// </summary>
		// <returns>The success or failure of the method.</returns>
        public Result GenerateDrawer(IDrawerBatchGroup batchGroup, ICashDrawer drawerToGenerate, DateTime startTime, DateTime stopTime)
        {
            Result result = Result.Success;

			// Unlike the template overloads, this one uses the times exactly as given. It does not
			// cut them to seconds, order them or check for conflicts, and it adds the caller's own
			// drawer object with the batch group.
			drawerToGenerate.StartDateTime = startTime;
			drawerToGenerate.StopDateTime = stopTime;

			result += drawerToGenerate.Add(batchGroup);

			return result;
		}

		#endregion

		// <summary>
		// Validates the cash drawer template.
		// </summary>
		// <returns>The success or failure of the method.</returns>
		// <param name="drawerKey">The key of the Cash Drawer being validated.</param>
		private Result ValidateCashDrawerTemplate(int drawerKey)
        {
            Result result = Result.Success;

			// A fresh template component is loaded by key. The caller then loads its own copy once
			// this check passes.
			IDrawerGeneration drawer = ServerApplication.NewComponent<IDrawerGeneration>();

			drawer.DrawerGenerationKey = drawerKey;
			result += drawer.LoadByKey();

			// A failed load adds error 21, but the method goes on to the register group check, so
			// both errors can end up in the same result.
			if (!drawer.IsLoaded) {
                string strMessage = "";
				result += base.LoadLocalString(ref strMessage, "InvalidDrawerTemplate");
				result += new Result(21L, ResultSeverity.Error, strMessage);
			}

			// A default register group key of 1 or less is rejected with its own error code, even
			// when the template loaded.
			if (drawer.DefaultRegisterGroup.RegisterGroupSetupKey <= 1)
			{
				string strMessage = "";
				result += base.LoadLocalString(ref strMessage, "InvalidDefaultRegisterGroup");
				result += new Result(326382602908613L, ResultSeverity.Error, strMessage);
			}

			return result;
		}

		// <summary>
		// Determines whether or not a cash drawer with the provided cashier 
		// and times exists
		// </summary>
		// <returns>Whether or not a cash drawer conflict exists</returns>
		// <param name="cashier">The inquiry cashier.</param>
		// <param name="startTime">The inquiry start time.</param>
		// <param name="stopTime">The inquiry stop time.</param>
		private bool DoesCashDrawerConflictExist(IEmployee cashier, DateTime startTime, DateTime stopTime)
        {
            bool value = false;

            // Both bounds are cut to whole seconds, matching the values GenerateDrawer stores on
            // new drawers.
            DateTime stop = new DateTime(stopTime.Year, stopTime.Month, stopTime.Day, stopTime.Hour, stopTime.Minute, stopTime.Second);
            DateTime start = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, startTime.Second);

            DBOperativeCollection secondaryOperativeCollection = new DBOperativeCollection();
            DBOperativeCollection thirdOperativeCollection = new DBOperativeCollection();

            DBOperativeCollection thirdA = new DBOperativeCollection();
            DBOperativeCollection thirdB = new DBOperativeCollection();

            DBOperativeCollection fourthOperativeCollection = new DBOperativeCollection();

            // The query matches drawers for this employee whose status is neither 'C' nor 'P' and
            // whose stop is after the requested start and whose start is before the requested
            // stop. At least one of the three nested pairs below must also hold.
            secondaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.Cashier.EmployeeID", ComparisonOperator.Equal, cashier.EmployeeID));

            secondaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.DrawerStatus", ComparisonOperator.NotEqual, 'C'));
            secondaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.DrawerStatus", ComparisonOperator.NotEqual, 'P'));

            // The strict comparisons mean ranges that only touch do not overlap. A drawer from
            // 14:00 to 22:00 does not block a new one from 22:00 to 06:00, because its stop is not
            // greater than 22:00. One from 23:00 to 07:00 does: it passes both tests here and pair
            // one below.
            secondaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThan, start));
            secondaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.LessThan, stop));

            // Pair one matches a drawer that starts at or after the requested start and stops
            // after it.
            thirdOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.GreaterThanOrEqual, start));
            thirdOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThan, start));

            // Pair two matches a drawer that starts before the requested start and ends after
            // the requested start.
            fourthOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.LessThan, start));
            fourthOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThan, start));

            // Pair three matches a drawer that starts after the requested start and stops at or
            // after the requested stop.
            thirdB.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.GreaterThan, start));
            thirdB.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThanOrEqual, stop));

            // Each pair is nested with And inside it and Or between pairs. thirdA is then nested
            // with And, so the pairs narrow the outer filter rather than widen it.
            thirdA.Add(new IDOpNestCollection(thirdOperativeCollection, Concatinator.And, Concatinator.Or));
            thirdA.Add(new IDOpNestCollection(fourthOperativeCollection, Concatinator.And, Concatinator.Or));
            thirdA.Add(new IDOpNestCollection(thirdB, Concatinator.And, Concatinator.Or));

            secondaryOperativeCollection.Add(new IDOpNestCollection(thirdA, Concatinator.And, Concatinator.And));

            // The drawer collection is created by type name with this collection's UserInfo and
            // loaded with the whole filter.
            ICashDrawerCollection CashDrawerCollection = (ICashDrawerCollection)ServerApplication.NewComponent("Welririx.Cashiering.CashDrawerCollection", this.UserInfo);

            CashDrawerCollection.Load(secondaryOperativeCollection);

            // Only the number of rows loaded decides the answer; one matching drawer is enough to
            // report a conflict.
            if (CashDrawerCollection.Count > 0)
            {
                value = true;
            }

            return value;
        }

        private bool DoesCashDrawerConflictExist(ICashRegister register, DateTime startTime, DateTime stopTime)
        {
            // Same overlap test as the cashier version, keyed on the register's CashRegisterKey.
            // The other difference is that Load also receives a collection naming only CashDrawer,
            // passed ahead of the filter.
            bool value = false;

            DateTime stop = new DateTime(stopTime.Year, stopTime.Month, stopTime.Day, stopTime.Hour, stopTime.Minute, stopTime.Second);
            DateTime start = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, startTime.Second);

            DBOperativeCollection predicateOperativeCollection = new DBOperativeCollection();

            DBOperativeCollection primaryOperativeCollection = new DBOperativeCollection();
            DBOperativeCollection primaryOperativeCollectionOne = new DBOperativeCollection();

            DBOperativeCollection thirdOperativeCollectionP = new DBOperativeCollection();
            DBOperativeCollection fourthOperativeCollectionP = new DBOperativeCollection();
            DBOperativeCollection fifthOperativeCollectionP = new DBOperativeCollection();

            predicateOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer"));

            primaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.CashRegister", ComparisonOperator.Equal, register.CashRegisterKey));
            primaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.DrawerStatus", ComparisonOperator.NotEqual, 'C'));
            primaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.DrawerStatus", ComparisonOperator.NotEqual, 'P'));
            primaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThan, start));
            primaryOperativeCollection.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.LessThan, stop));

            thirdOperativeCollectionP.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.GreaterThanOrEqual, start));
            thirdOperativeCollectionP.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThan, start));

            fourthOperativeCollectionP.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.LessThan, start));
            fourthOperativeCollectionP.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThan, start));

            fifthOperativeCollectionP.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StartDateTime", ComparisonOperator.GreaterThan, start));
            fifthOperativeCollectionP.Add(new IDOperativeByCommonID("Cashiering", "CashDrawer.StopDateTime", ComparisonOperator.GreaterThanOrEqual, stop));

            // The three pairs are the same as in the cashier version: start at or after the
            // requested start, start before it with a later stop, or start after it with a stop at
            // or after the requested stop.
            primaryOperativeCollectionOne.Add(new IDOpNestCollection(thirdOperativeCollectionP, Concatinator.And, Concatinator.Or));
            primaryOperativeCollectionOne.Add(new IDOpNestCollection(fourthOperativeCollectionP, Concatinator.And, Concatinator.Or));
            primaryOperativeCollectionOne.Add(new IDOpNestCollection(fifthOperativeCollectionP, Concatinator.And, Concatinator.Or));

            primaryOperativeCollection.Add(new IDOpNestCollection(primaryOperativeCollectionOne, Concatinator.And, Concatinator.And));

            // As in the cashier version, a single loaded drawer makes the answer true.
            ICashDrawerCollection CashDrawerCollection = (ICashDrawerCollection)ServerApplication.NewComponent("Welririx.Cashiering.CashDrawerCollection", this.UserInfo);

            CashDrawerCollection.Load(
                predicateOperativeCollection,
                    primaryOperativeCollection);

            if (CashDrawerCollection.Count > 0)
            {
                value = true;
            }

            return value;
        }

		#region IDrawerGenerationCollection Members

		// <summary>
		// Loads the drawer generations apporopriate to the current user.
		// </summary>
		// <returns>The success or failure of the method.</returns>
		public Result LoadDrawerGenerationsForUser()
        {
            Result result = Result.Success;

			DBOperativeCollection predicateOC = new DBOperativeCollection();

			DBOperativeCollection rgNestedColl = new DBOperativeCollection();
			// Every register group setup is loaded, and only setups whose access item the current
			// user holds add conditions to the filter.
			IRegisterGroupSetupCollection registerGroupSetupColl = ServerApplication.NewComponent("Welririx.Cashiering.RegisterGroupSetupCollection", this.UserInfo) as IRegisterGroupSetupCollection;

			result += registerGroupSetupColl.Load();

			foreach (IRegisterGroupSetup setup in registerGroupSetupColl)
			{
				if (this.UserInfo.HasAccess(setup.AccessItem.AccessId))
				{
					// Each accessible group adds two alternatives. For groups 3 and 5 the filter
					// becomes register group 3, or register group 1 with default group 3, or
					// register group 5, or register group 1 with default group 5.
					rgNestedColl.Add(new IDOperativeByCommonID("Cashiering", "DrawerGeneration.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey", ComparisonOperator.Equal, setup.RegisterGroupSetupKey));

					DBOperativeCollection innerNested = new DBOperativeCollection();
					innerNested.Add(new IDOperativeByCommonID("Cashiering", "DrawerGeneration.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey", ComparisonOperator.Equal, 1));
					innerNested.Add(new IDOperativeByCommonID("Cashiering", "DrawerGeneration.DefaultRegisterGroup.RegisterGroupSetupKey", ComparisonOperator.Equal, setup.RegisterGroupSetupKey));

					rgNestedColl.Add(new IDOpNestCollection(innerNested, Concatinator.And, Concatinator.Or));
				}
			}

			// The alternatives are nested with Or between them. If the user holds no group, the
			// filter falls back to a single test for register group key 2, so the load is still
			// filtered.
			if (rgNestedColl.Count > 0)
            {
                predicateOC.Add(new IDOpNestCollection(rgNestedColl, Concatinator.Or, Concatinator.And));
            }
            else
            {
                predicateOC.Add(new IDOperativeByCommonID("Cashiering", "DrawerGeneration.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey", ComparisonOperator.Equal, 2));
            }

			this.MaxRecords = 0;
			// The filter is applied to this collection itself, and its load result joins the one
			// from loading the register groups.
			result += this.Load(predicateOC);

            return result;
		}

		#endregion

		#region ISerializable Members

		/// <summary>
		/// Deserialization constructor; it passes info and context straight to the base class and
		/// adds nothing of its own.
		/// </summary>
		public DrawerGenerationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion
	}
}
