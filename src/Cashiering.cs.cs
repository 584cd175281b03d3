/*
 * Builds database filters that load cash drawers by status, register-group access, active time
 * window and cashier, and models each drawer's life cycle as a set of state objects. Each
 * collection method creates a DBOperativeCollection, passes it by reference through the private
 * Add...Operatives helpers, which append nested conditions to it, and then hands it to Load in a
 * single call. Each state class's constructor writes its own status onto the drawer and works out
 * which actions the drawer's user may take. Transition methods replace the drawer's CurrentState,
 * copy its status and call Update to save it. Any operation a state does not override falls back
 * to the base class, which returns error 2030.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Resources;
using Welririx.Cashiering;
using System.Xml;using System.Xml.Serialization;using System.Runtime.Serialization;using Welririx.Core.Attributes;

namespace Welririx.Cashiering{
#region "CashDrawerCollection"
/// <summary>
/// Summary description for CashDrawerCollection.
/// </summary>
[Serializable] public class CashDrawerCollection: CashDrawerCollectionBase, ICashDrawerCollection  {
        public CashDrawerCollection (){
        }
        /// <summary>
        /// Deserialization constructor; hands the serialized data straight to the base collection.
        /// </summary>
        public CashDrawerCollection(SerializationInfo info, StreamingContext context):base(info, context){}
        /// <summary>
        /// Loads drawers whose status is in availStatus and that belong to register groups the
        /// UserInfo user may access, narrowed to registerGroup when it is not blank. Unlike
        /// LoadActiveDrawers, it applies no time window and no per-user cashier condition.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
        public Result LoadDrawersToMonitor(string registerGroup, CashDrawerStatus[] availStatus)
        {
            Result res = Result.Success;

            DBOperativeCollection dbOperativeWhere = new DBOperativeCollection();
            AddDrawersToMonitorOperatives(availStatus, dbOperativeWhere, registerGroup);

            // The load outcome is added to res, so the caller receives one combined Result.
            res = res + Load(dbOperativeWhere);

            return res;
        }

        /// <summary>
        /// Appends the monitoring conditions to a clause the caller owns instead of creating a new
        /// one, so callers can reuse this filter. Because the access path passed on is empty,
        /// access is checked against each group's own access item. The register-group Result is
        /// asserted here rather than returned.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
        public void AddDrawersToMonitorOperatives(CashDrawerStatus[] availStatus, DBOperativeCollection whereClause, string registerGroup = "")
        {
            // Copies the array into a list so the list overload can be used. A null array stays
            // null, and that overload then adds no status condition at all.
            List<CashDrawerStatus> availStatusList = availStatus != null ? new List <CashDrawerStatus>(availStatus) : null;
            AddDrawerStatusOperatives(availStatusList, ref whereClause);
            AddRegisterGroupAccessOperatives(UserInfo, registerGroup, String.Empty, ref whereClause).Assert();
        }
        /// <summary>
        /// Loads the drawers that can be used right now. The filter has four parts: the status
        /// list; register groups where CurrentUser holds the "Cash Register/Log In" right under
        /// that group's access path; a start and stop window tested against DateTime.Now; and, for
        /// per-user drawer style, only drawers whose cashier is the UserInfo employee. All
        /// conditions go into one clause before a single Load.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
        public Result LoadActiveDrawers(ICashieringSetup cashieringSetup,
            IAccessUser CurrentUser, 
            object[] oAvailStatus)
        {
            Result res = Result.Success;
            DBOperativeCollection dbOperativeWhere = new DBOperativeCollection();

            AddDrawerStatusOperatives(oAvailStatus, ref dbOperativeWhere);
            res = res + AddRegisterGroupAccessOperatives(CurrentUser, String.Empty, "Cash Register/Log In", ref dbOperativeWhere);
            // Uses the server clock at the moment of the call. A drawer whose start time is a
            // minute later than now does not pass the start-time test.
            AddDrawerActiveDateOperatives(DateTime.Now, ref dbOperativeWhere);

            // Per-user style limits the result to drawers assigned to this employee. The employee
            // comes from UserInfo, not from the CurrentUser argument used for the access checks.
            if (cashieringSetup.CashDrawerStyle == CashDrawerStyle.PerUser)
            {    
                dbOperativeWhere.Add(
                    new IDOperativeByCommonID(
                        "Cashiering", 
                        "CashDrawer.Cashier.EmployeeID", 
                        ComparisonOperator.Equals,
                        UserInfo.Employee.EmployeeID));
            }

            res = res + this.Load(dbOperativeWhere);
            return res;
        }
        /// <summary>
        /// Loads the drawer list.
        /// </summary>
        /// <param name="cashieringSetup">The cashiering setup.</param>
        /// <param name="CurrentUser">The current user.</param>
        public Result LoadDrawers(ICashieringSetup cashieringSetup, 
            IAccessUser CurrentUser, 
            object[] oAvailStatus)
        {
            // Same filters as LoadActiveDrawers, except there is no time window and group access
            // is tested against each group's own access item rather than a log-in right path. Here
            // the per-user cashier condition is added before the status condition.
            Result result = Result.Success;
            
            DBOperativeCollection whereClause = new DBOperativeCollection();

            if (cashieringSetup.CashDrawerStyle == CashDrawerStyle.PerUser)
            {
                whereClause.Add(new IDOperativeByCommonID("Cashiering",
              "CashDrawer.Cashier.EmployeeID",
              ComparisonOperator.Equals,
              UserInfo.Employee.EmployeeID));
            }
            AddDrawerStatusOperatives(oAvailStatus, ref whereClause);
            result = result + AddRegisterGroupAccessOperatives(CurrentUser, string.Empty, string.Empty, ref whereClause);
            result = result + Load(whereClause);
            return result;
        }

        /// <summary>
        /// Appends two nested groups to oWhere. Each group pairs an IsNull test on one drawer bound
        /// (start time or stop time) with a comparison of that bound against activeDateTime: the
        /// start time must be at or before it, and the stop time at or after it.
        /// </summary>
        private static void AddDrawerActiveDateOperatives(DateTime activeDateTime, ref DBOperativeCollection oWhere)
        {
            DBOperativeCollection whereStartTimeOperative = new DBOperativeCollection();
            whereStartTimeOperative.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "CashDrawer.StartDateTime",
                        ComparisonOperator.IsNull,
                        DBNull.Value));
            whereStartTimeOperative.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "CashDrawer.StartDateTime",
                        ComparisonOperator.LessThanEquals,
                        activeDateTime));

            // Nesting keeps the two start-time tests together as one unit inside oWhere rather
            // than as loose sibling conditions.
            oWhere.Add(new IDOpNestCollection(whereStartTimeOperative, Concatinator.and, Concatinator.none));

            DBOperativeCollection whereStopTimeOperative = new DBOperativeCollection();
            whereStopTimeOperative.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "CashDrawer.StopDateTime",
                        ComparisonOperator.IsNull,
                        DBNull.Value));
            whereStopTimeOperative.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "CashDrawer.StopDateTime",
                        ComparisonOperator.GreaterThanEquals,
                        activeDateTime));
            // The stop-time tests are nested separately, so the start and stop checks remain two
            // distinct units.
            oWhere.Add(new IDOpNestCollection(whereStopTimeOperative, Concatinator.and, Concatinator.none));
        }

        /// <summary>
        /// Loads every register group setup and checks each one against registerGroup, where an
        /// empty or whitespace value matches all groups. For each matching group that currentUser
        /// may access, it adds a condition on the group key of the drawer's register and a nested
        /// pair involving the drawer's default group. A non-empty RegisterGroupAccessPath means the
        /// group-specific access path is checked; otherwise the group's own access item is checked.
        /// The returned Result carries only the group load outcome.
        /// </summary>
        private Result AddRegisterGroupAccessOperatives(
            IAccessUser currentUser, 
            string registerGroup, 
            string RegisterGroupAccessPath, 
            ref DBOperativeCollection oWhere)
        {
            Result res = Result.Success;
            DBOperativeCollection whereRegisterGroupAccessWithinSequence = new DBOperativeCollection();

            IRegisterGroupSetupCollection oRegisterGroupCol = ServerApplication.NewComponent(
                "Welririx.Cashiering.RegisterGroupSetupCollection", UserInfo) as IRegisterGroupSetupCollection;
            res = res + oRegisterGroupCol.Load();

            foreach (IRegisterGroupSetup rgsi in oRegisterGroupCol)
            {
                // Example: group "Main" with access path "Cash Register/Log In" gives
                // "Cashiering/Register Groups/Main/Cash Register/Log In". With an empty access
                // path, this string is not used.
                string registerGroupAccessPath = RegisterGroupAccessPath != String.Empty ?
                    String.Format("{0}/{1}/{2}", "Cashiering/Register Groups", rgsi.RegisterGroup, RegisterGroupAccessPath) :
                    String.Empty;

                if (string.IsNullOrEmpty(registerGroup.Trim()) || rgsi.RegisterGroup == registerGroup)
                {
                    // The access test is chosen per call: a named right under the group path, or
                    // the access id stored on the group setup.
                    if (
                        (RegisterGroupAccessPath != String.Empty) ? 
                        currentUser.HaveAccRight(registerGroupAccessPath) :
                        currentUser.HasAccess(rgsi.AccessItem.AccessId))
                    {
                        // Matches drawers whose register belongs to this accessible group.
                        whereRegisterGroupAccessWithinSequence.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "CashDrawer.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey",
                        ComparisonOperator.Equals,
                        rgsi.RegisterGroupSetupKey));

                        // Second condition set for the same group: the register's group key
                        // against a fixed value, together with the drawer's default group equal to
                        // this group. The pair is nested with "and" as its trailing joiner.
                        DBOperativeCollection whereRegisterGroupOperative = new DBOperativeCollection();

                        whereRegisterGroupOperative.Add(new IDOperativeByCommonID(
                            "Cashiering",
                            "CashDrawer.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey",
                            ComparisonOperator.Equals,
                            1));
                        whereRegisterGroupOperative.Add(new IDOperativeByCommonID(
                            "Cashiering",
                            "CashDrawer.DefaultRegisterGroup.RegisterGroupSetupKey",
                            ComparisonOperator.Equals,
                            rgsi.RegisterGroupSetupKey));

                        whereRegisterGroupAccessWithinSequence.Add(new IDOpNestCollection(whereRegisterGroupOperative, Concatinator.none, Concatinator.and));
                    }
                }
            }

            // If no group matched or the user could access none, a single comparison against a
            // fixed key is added instead. This way oWhere always receives some register-group
            // condition and is never left without one.
            if (whereRegisterGroupAccessWithinSequence.Count > 0)
            {
                oWhere.Add(new IDOpNestCollection(
                    whereRegisterGroupAccessWithinSequence,
                    Concatinator.and,
                    Concatinator.none));
            }
            else
            {
                oWhere.Add(
                    new IDOperativeByCommonID(
                         "Cashiering",
                         "CashDrawer.CashRegister.RegisterGroupSetupKey.RegisterGroupSetupKey",
                        ComparisonOperator.Equals,
                        2));
            }
            return res;
        }

        /// <summary>
        /// Turns a boxed status array into a list for the typed overload. A null array passes null
        /// and an empty array gives an empty list; in both cases no status condition is added.
        /// </summary>
        private static void  AddDrawerStatusOperatives(object[] availStatus, ref DBOperativeCollection oWhere)
        {
            List<CashDrawerStatus> drawerStatusList = null;
            if (availStatus != null)
            {
                drawerStatusList = new List<CashDrawerStatus>();
                foreach (object objAvailStatus in availStatus)
                {
                    drawerStatusList.Add((CashDrawerStatus)objAvailStatus);
                }
            }
            AddDrawerStatusOperatives(drawerStatusList, ref oWhere);
        }

        private static void AddDrawerStatusOperatives(List<CashDrawerStatus> availStatus, ref DBOperativeCollection oWhere)
        {
            DBOperativeCollection whereStatus = new DBOperativeCollection();
            if (availStatus != null)
            {
                foreach (CashDrawerStatus availStatusItem in availStatus)
                {                    
                    // DrawerStatus is stored as one character, so the enum's numeric value is
                    // converted to that character. A status whose value is the code of 'X' is
                    // matched as the string "X".
                    string availStatusString = Convert.ToChar((char)availStatusItem).ToString();
                    whereStatus.Add(new IDOperativeByCommonID(
                        "Cashiering",
                        "CashDrawer.DrawerStatus",
                        ComparisonOperator.Equals,
                        availStatusString));
                }
            }

            // An empty group is not added, so an empty or null status list applies no status
            // filter rather than matching nothing.
            if (whereStatus.Count > 0)
            {
                oWhere.Add(new IDOpNestCollection(
                    whereStatus,
                    Concatinator.and,
                    Concatinator.none));
            }
        }
    }
#endregion

#region "CashDrawerEngine"
    /// <summary>
    /// Base class for the drawer state objects. It holds the drawer, a running Result, the state's
    /// status and the actions the user may take, and it rejects every transition with error 2030
    /// unless a subclass overrides that transition.
    /// </summary>
    public abstract class CashDrawerState : ICashDrawerState
{

    #region "Data Members"
    protected bool _inUse = true;
    protected ICashDrawer _CashDrawer;
    /// <summary>
    /// Running result shared by PreviousLogin and the transition methods. Some transitions reset it
    /// to Success while others add to it, so an earlier failure kept here can show up in a later
    /// call's return value on the same state object.
    /// </summary>
    protected Result res = Result.Success;
    protected CashDrawerStatus _StateStatus;
    protected bool previousLogIn;
    protected string _user;
    protected bool _isSupervisor;
    protected DateTime _dateTime;
    /// <summary>
    /// Filled by each state's constructor through SetAvailableActions; DefaultState sets it to an
    /// empty list.
    /// </summary>
    protected List<CashDrawerAction> _availableActions;
    #endregion

    #region "Properties"
    public CashDrawerStatus StateStatus
    {
        get
        {
            return _StateStatus;
        }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
    public List<CashDrawerAction> AvailableActions
    {
        get { return _availableActions; }
    }
    
    #endregion

    #region "Methods"

    /// <summary>
    /// Default for all five transitions: returns an error Result without touching the drawer. Each
    /// subclass overrides only the transitions it handles.
    /// </summary>
    public virtual Result CountIn(bool IsSupervisor, System.DateTime dateTime, decimal cashierCountIn)
    {
        return new Result(2030, ResultSeverity.Error, "This funtion not supported by this state");
    }

    public virtual Result CoutOut(bool IsSupervisor, System.DateTime dateTime)
    {
        return new Result(2030, ResultSeverity.Error, "This funtion not supported by this state");
    }

    public virtual Result LogIn(bool IsSupervisor, DateTime dateTime)
    {
        return new Result(2030, ResultSeverity.Error, "This funtion not supported by this state");
    }

    public virtual Result LogOut(bool IsSupervisor, DateTime dateTime)
    {
        return new Result(2030, ResultSeverity.Error, "This funtion not supported by this state");
    }

    public virtual Result Close(bool IsSupervisor, DateTime dateTime)
    {
        return new Result(2030, ResultSeverity.Error, "This funtion not supported by this state");
    }

    /// <summary>
    /// Points this object at cashDrawer and records whether its user has a register log entry and
    /// is a supervisor. It then replaces the drawer's CurrentState with a new state object matching
    /// DrawerStatus; any status not tested here, Default included, maps to Closed. The new state's
    /// constructor writes DrawerStatus again and recomputes the available actions. The recorded
    /// fields stay on this object, not on the new state.
    /// </summary>
    public void RefreshState(ICashDrawer cashDrawer)
    {
        _CashDrawer = cashDrawer;
        // Must come after _CashDrawer is set, because PreviousLogin reads the drawer's user, key
        // and register.
        previousLogIn = PreviousLogin();
        _isSupervisor = _CashDrawer.UserInfo.Employee.IsSupervisor;
        if (_CashDrawer.DrawerStatus == CashDrawerStatus.Initialized)
        {
            _CashDrawer.CurrentState = new Initialized(_CashDrawer);
            return;
        }
        if (_CashDrawer.DrawerStatus == CashDrawerStatus.InActivated)
        {
            _CashDrawer.CurrentState =new InActivated(_CashDrawer);
            return;
        }
        if (_CashDrawer.DrawerStatus == CashDrawerStatus.Activated)
        {
            _CashDrawer.CurrentState = new Activated(_CashDrawer);
            return;
        }
        if (_CashDrawer.DrawerStatus == CashDrawerStatus.Pending)
        {
            _CashDrawer.CurrentState = new Pending(_CashDrawer);
            return;
        }
        _CashDrawer.CurrentState = new Closed(_CashDrawer);
        return;
    }

    /// <summary>
    /// Keeps each action the state allows only if the user holds the matching right, adding them in
    /// the fixed order below. Actions with no check here, such as Reconcile, are never added. Close
    /// and LogOut are tested against BlankAccessId, and ReportSpotCheck reuses the log-in right.
    /// Example: Initialized offers CountIn and Close, so a user without the count-in right gets at
    /// most Close.
    /// </summary>
    protected void SetAvailableActions(ICashDrawer drawer, List<CashDrawerAction> actionsForCurrentStatus)
    {
        _availableActions = new List<CashDrawerAction>();
        if (actionsForCurrentStatus.Contains(CashDrawerAction.CountIn) && drawer.UserInfo.HasAccess((int)AccessItemIds.AccessCountCashDrawerIn))
        {
            _availableActions.Add(CashDrawerAction.CountIn);
        }

        if (actionsForCurrentStatus.Contains(CashDrawerAction.Close) && drawer.UserInfo.HasAccess(AccessItemIds.BlankAccessId))
        {
             _availableActions.Add(CashDrawerAction.Close);
        }

        if (actionsForCurrentStatus.Contains(CashDrawerAction.CountOut) && drawer.UserInfo.HasAccess((int)AccessItemIds.AccessCountCashDrawerOut))
        {
            _availableActions.Add(CashDrawerAction.CountOut);
        }

        if (actionsForCurrentStatus.Contains(CashDrawerAction.CountOutSupervisor) && drawer.UserInfo.HasAccess((int)AccessItemIds.AccessCountCashDrawerOutSupervisor))
        {
            _availableActions.Add(CashDrawerAction.CountOutSupervisor);
        }

        if (actionsForCurrentStatus.Contains(CashDrawerAction.LogIn) && drawer.UserInfo.HasAccess((int)AccessItemIds.AccessLoginCashDrawer))
        {
            _availableActions.Add(CashDrawerAction.LogIn);
        }

        if (actionsForCurrentStatus.Contains(CashDrawerAction.LogOut) && drawer.UserInfo.HasAccess(AccessItemIds.BlankAccessId))
        {
            _availableActions.Add(CashDrawerAction.LogOut);
        }

        if (actionsForCurrentStatus.Contains(CashDrawerAction.LogOutSupervisor) && drawer.UserInfo.HasAccess((int)AccessItemIds.AccessLogoutCashDrawerSupervisor))
        {
            _availableActions.Add(CashDrawerAction.LogOutSupervisor);
        }
        
        if (actionsForCurrentStatus.Contains(CashDrawerAction.ReportSpotCheck) && drawer.UserInfo.HasAccess((int)AccessItemIds.AccessLoginCashDrawer))
        {
            _availableActions.Add(CashDrawerAction.ReportSpotCheck);
        }
    }

    /// <summary>
    /// Determines whether the user already has a register log entry for the drawer.
    /// </summary>
    protected bool PreviousLogin()
    {
        previousLogIn = false;

        DataSet loginData = new DataSet();
        // Builds a register log lookup keyed by the drawer user as cashier, the drawer itself and
        // its register.
        IRegisterLog rl =
            ServerApplication.NewComponent("Welririx.Cashiering.RegisterLog", _CashDrawer.UserInfo) as IRegisterLog;

        rl.Cashier = _CashDrawer.UserInfo.Employee;
        rl.CashDrawerKey = _CashDrawer;
        rl.RegisterKey = _CashDrawer.CashRegister;

        // The lookup's Result is added to the shared res.
        res = res + rl.IsUserInRegisterLogTable(_CashDrawer.UserInfo, out loginData);
        // Only the first table's row count matters: any row means a log entry already exists.
        if (loginData.Tables[0].Rows.Count == 0)
        {
            previousLogIn = false;
        }
        else
        {
            previousLogIn = true;
        }
        return previousLogIn;
    }
    #endregion
}

#endregion

#region Cash Drawer State
    /// <summary>
    /// The Default state.
    /// All of the actions for this state implemented via CashDrawerState.
    /// They return errors
    /// </summary>
    public class DefaultState : CashDrawerState, ICashDrawerState
    {
        /// <summary>
        /// Starts with an empty action list and never calls SetAvailableActions. Constructing it
        /// writes Default onto the drawer. RefreshState never produces this state, so it only
        /// arises when created directly.
        /// </summary>
        public DefaultState(ICashDrawer cashDrawer)
        {
            _CashDrawer = cashDrawer;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.Default;
            _inUse = false;
            _availableActions = new List<CashDrawerAction>();
        }
    }
    /// <summary>
    /// The Initialized state.
    /// </summary>
    public class Initialized : CashDrawerState, ICashDrawerState
    {
        /// <summary>
        /// Constructing any state writes its status onto the drawer at once, in memory only; Update
        /// is what saves it.
        /// </summary>
        public Initialized(ICashDrawer cashDrawer)
        {
            _CashDrawer = cashDrawer;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.Initialized;
            _inUse = false;
            SetAvailableActions(cashDrawer, new List<CashDrawerAction>(new CashDrawerAction[] { CashDrawerAction.CountIn, CashDrawerAction.Close }));
        }
        /// <summary>
        /// Provides functionality to transition the drawer to another state using the counted in amount
        /// </summary>
        /// <param name="IsSupervisor">True if supervisor has counted in else false</param>
        /// <param name="dateTime">Date time given by the supervisor.</param>
        /// <param name="cashierCountIn">Amount counted in.</param>
        /// <returns>Result</returns>
        public override Result CountIn(bool IsSupervisor, DateTime dateTime, decimal cashierCountIn)
        {
            // Resets the shared result so earlier outcomes do not carry into this call.
            res = Result.Success;
            // Validate that Stop Date time and the cashier count in value are verified
            if (
                (dateTime < _CashDrawer.StopDateTime && cashierCountIn == _CashDrawer.CashInAmount)
                )
            {
                // Reached only when dateTime is strictly before StopDateTime and the counted
                // amount equals CashInAmount exactly, for example CashInAmount 200.00 counted as
                // 200.00 before the stop time. Constructing InActivated already sets the status;
                // the next line copies it from the new state before the update.
                _CashDrawer.CurrentState = new InActivated(_CashDrawer);

                _CashDrawer.DrawerStatus = _CashDrawer.CurrentState.StateStatus;

                res = res+ _CashDrawer.Update();
            }
            else
            {
                // Any mismatch, of time or of amount, ends here: a warning is added, and the
                // drawer is neither changed nor saved.
                string str = "Could not count in Cash Drawer. Stop date time for the drawer has passed.";
                res = res + new Result(2030, ResultSeverity.Warning, new Exception(str));
            }
            return res;
        }
        /// <summary>
        /// Transitions the drawer to the closed state.
        /// </summary>
        /// <param name="IsSupervisor">Is the user a Supervisor.</param>
        /// <param name="dateTime">Date time provided by Supervisor</param>
        /// <returns>Result</returns>
        public override Result Close(bool IsSupervisor, DateTime dateTime)
        {
            // Adds to the shared res instead of resetting it. Closing from Initialized needs no
            // time or amount check.
            res = res + Result.Success;
            _CashDrawer.CurrentState = new Closed(_CashDrawer);

            _CashDrawer.DrawerStatus = _CashDrawer.CurrentState.StateStatus;

            res = res + _CashDrawer.Update();
            return res;
        }
    }
    /// <summary>
    /// The Active state
    /// </summary>
    public class Activated : CashDrawerState, ICashDrawerState
    {
        /// <summary>
        /// Offers log-out by supervisor, count-in, log-in and spot-check report, each subject to
        /// the user's rights. Reconcile is listed but never granted by SetAvailableActions.
        /// </summary>
        public Activated(ICashDrawer cashDrawer)
        {
            _CashDrawer = cashDrawer;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.Activated;
            _inUse = true;
            SetAvailableActions(cashDrawer, new List<CashDrawerAction>(new CashDrawerAction[] { 
                CashDrawerAction.LogOutSupervisor, 
                CashDrawerAction.CountIn, 
                CashDrawerAction.LogIn,
                CashDrawerAction.Reconcile,
                CashDrawerAction.ReportSpotCheck}));
        }
        /// <summary>
        /// Count-out is refused while the drawer is active. The error is added to the running
        /// result, and that result is returned.
        /// </summary>
        public override Result CoutOut(bool IsSupervisor, DateTime dateTime)
        {
            this.res = this.res + new Result(2030, ResultSeverity.Error, "Could not cout out drawer. User must log out first.");
            return this.res;
        }
        /// <summary>
        /// Only the status fields change here. CurrentState still refers to this Activated object,
        /// and its action list stays that of Activated until a new state object is built, for
        /// example by RefreshState.
        /// </summary>
        public override Result LogOut(bool IsSupervisor, DateTime dateTime)
        {
            res = res + Result.Success;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.InActivated;
            res = res + _CashDrawer.Update();
            return res;
        }
    }

    /// <summary>
    /// The InActive state
    /// </summary>
    public class InActivated : CashDrawerState, ICashDrawerState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InActivated"/> class.
        /// </summary>
        /// <param name="cashDrawer">The cash drawer.</param>
        public InActivated(ICashDrawer cashDrawer)
        {
            // Inactive drawers offer supervisor count-out, log-out, count-in, log-in and
            // spot-check report, filtered by the user's rights.
            _CashDrawer = cashDrawer;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.InActivated;
            _inUse = true;
            SetAvailableActions(cashDrawer, new List<CashDrawerAction>(new CashDrawerAction[] { 
                CashDrawerAction.CountOutSupervisor, 
                CashDrawerAction.LogOut, 
                CashDrawerAction.CountIn,
                CashDrawerAction.LogIn,
                CashDrawerAction.Reconcile,
                CashDrawerAction.ReportSpotCheck }));
        }
        /// <summary>
        /// Logs the user into the drawer within its active time span.
        /// </summary>
        /// <param name="isSup"></param>
        /// <param name="dateTime"></param>
        public override Result LogIn(bool isSup, DateTime dateTime)
        {
            res = res + Result.Success;
            // The window is inclusive at both ends. With start 08:00 and stop 17:00, a dateTime of
            // 08:00 or 17:00 passes and 17:01 fails.
            if(!(dateTime < _CashDrawer.StartDateTime) && !(_CashDrawer.StopDateTime< dateTime))
            {
                _CashDrawer.CurrentState = new Activated(_CashDrawer);

                _CashDrawer.DrawerStatus = _CashDrawer.CurrentState.StateStatus;

                res = res +  _CashDrawer.Update();
                // The register log entry is written only after the drawer update succeeds, so a
                // failed update leaves no log row. If the log insert fails after the update, the
                // drawer stays Activated and the failure is added to res.
                if (res.IsSuccess)
                {
                    res = res + LogUserIntoRegisterLog(dateTime);
                }
            }
            else
            {
                res = res +new Result(2030, ResultSeverity.Error, "Cannont log into drawer before active time span.");
            }
            return res;
        }
        /// <summary>
        /// Counting out requires that the drawer have no open transactions. After that, an exact
        /// match of all balances closes the drawer, and any difference sends it to Pending for a
        /// supervisor count-out; either way the new status is saved. If transactions are open,
        /// nothing changes and an Information result with code -1 is returned.
        /// </summary>
        public override Result CoutOut(bool IsSupervisor, DateTime dateTime)
        {
            res = Result.Success;
            
            if (!this.DrawerHasPendingTransactions())
            {
                if (this.AccurateCountOut()) // no errors
                {
                    this._CashDrawer.CurrentState = new Closed(this._CashDrawer);
                }
                else // there is an over or under
                {
                    this._CashDrawer.CurrentState = new Pending(this._CashDrawer);
                }

                this._CashDrawer.DrawerStatus = this._CashDrawer.CurrentState.StateStatus;
                this.res = this.res + this._CashDrawer.Update();
            }
            else
            {
                this.res = this.res + new Result(-1, ResultSeverity.Information, "Drawer contains pending transactions and cannot be counted out.");
            }
            return this.res;
        }


        /// <summary>
        /// Loads the register transactions on this drawer whose status is neither of the two
        /// excluded codes. Any such row counts as pending.
        /// </summary>
        private bool DrawerHasPendingTransactions()
        {
            IRegisterTransactionCollection regTransCollection = ServerApplication.NewComponent("Welririx.Cashiering.RegisterTransactionCollection", _CashDrawer.UserInfo) as IRegisterTransactionCollection;
            DBOperativeCollection whereRegTransStatus = new DBOperativeCollection();
            whereRegTransStatus.Add(new IDOperativeByCommonID(
                "Cashiering",
                "RegisterTransaction.Status",
                ComparisonOperator.NotEquals,
                "C"));

            whereRegTransStatus.Add(new IDOperativeByCommonID(
                "Cashiering",
                "RegisterTransaction.Status",                
                ComparisonOperator.NotEquals,
                "V"));

            whereRegTransStatus.Add(new IDOperativeByCommonID(
                "Cashiering",
                "RegisterTransaction.CashDrawer.CashDrawerKey",
                ComparisonOperator.Equals,
                _CashDrawer.CashDrawerKey));
        
            Result resReg = Result.Success;

            resReg = regTransCollection.Load(whereRegTransStatus);

            if (regTransCollection.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exact decimal comparison of all six balance buckets with the entered amounts. A single
        /// differing bucket, for example a cash balance of 150.00 against 149.50 entered, returns
        /// false.
        /// </summary>
        private bool AccurateCountOut()
        {
            bool accurateCountOut = true;

            // Compare each amount(cashoutAmount not calculated) with the amount entered.
            if (_CashDrawer.Balances.Cash.Balance != _CashDrawer.CashOutAmount || 
                _CashDrawer.Balances.Check.Balance != _CashDrawer.CheckAmount || 
                _CashDrawer.Balances.Credit.Balance != _CashDrawer.CreditCardAmount || 
                _CashDrawer.Balances.Debit.Balance != _CashDrawer.DebitCardAmount || 
                _CashDrawer.Balances.Escrow.Balance != _CashDrawer.EscrowAmount || 
                _CashDrawer.Balances.Misc.Balance != _CashDrawer.MiscellaneousAmount)
            {
                accurateCountOut = false;
            }

            return accurateCountOut;
        }

        /// <summary>
        /// Inserts a register log row for this user, drawer and register, starting at the log-in
        /// time, and returns only the insert's Result.
        /// </summary>
        private Result LogUserIntoRegisterLog(DateTime dateTime)
        {
            Result resAccess = Result.Success;
            DataSet loginData = new DataSet();
            IRegisterLog rl =
                ServerApplication.NewComponent("Welririx.Cashiering.RegisterLog", _CashDrawer.UserInfo) as IRegisterLog;

            rl.Cashier = _CashDrawer.UserInfo.Employee;
            rl.CashDrawerKey = _CashDrawer;
            rl.RegisterKey = _CashDrawer.CashRegister;
            rl.StartDateTime = dateTime;
            resAccess = rl.Add();

            return resAccess;
        }
    }
    /// <summary>
    /// The closed state
    /// </summary>
    public class Closed : CashDrawerState, ICashDrawerState
    {
        /// <summary>
        /// Only Reconcile is listed, and SetAvailableActions grants no Reconcile, so a closed
        /// drawer's action list ends up empty.
        /// </summary>
        public Closed(ICashDrawer cashDrawer)
        {
            _CashDrawer = cashDrawer;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.Closed;
            _inUse = false;
            SetAvailableActions(cashDrawer, new List<CashDrawerAction>(new CashDrawerAction[] { CashDrawerAction.Reconcile }));
        }
    }
    /// <summary>
    /// The Pending state
    /// </summary>
    public class Pending : CashDrawerState, ICashDrawerState
    {
        /// <summary>
        /// Pending drawers offer count-in and supervisor count-out, filtered by the user's rights.
        /// </summary>
        public Pending(ICashDrawer cashDrawer)
        {
            _CashDrawer = cashDrawer;
            _CashDrawer.DrawerStatus = _StateStatus = CashDrawerStatus.Pending;
            _inUse = true;
            SetAvailableActions(cashDrawer, new List<CashDrawerAction>(new CashDrawerAction[] { 
                CashDrawerAction.CountIn, 
                CashDrawerAction.CountOutSupervisor,          //count out via supervisor
                CashDrawerAction.Reconcile}));
        }

        /// <summary>
        /// Only a supervisor call with all balances matching moves the drawer to Closed; otherwise
        /// CurrentState stays this Pending object. The status copy and Update run in every case, so
        /// a non-supervisor call still saves the drawer.
        /// </summary>
        public override Result CoutOut(bool IsSupervisor, DateTime dateTime)
        {
            res = res + Result.Success;
            if (IsSupervisor)
            {
                if (AccurateCountOut()) // no errors
                {
                    _CashDrawer.CurrentState = new Closed(_CashDrawer);
                }
                //else, stay pending
            }

            _CashDrawer.DrawerStatus = _CashDrawer.CurrentState.StateStatus;
            res = res + _CashDrawer.Update();
            return res;
        }

        /// <summary>
        /// Same six-bucket exact comparison as InActivated uses. Any bucket that differs keeps the
        /// drawer Pending.
        /// </summary>
        private bool AccurateCountOut()
        {
            bool accurateCountOut = true;

            // Compare each amount(cashoutAmount not calculated) with the amount entered.
            if (_CashDrawer.Balances.Cash.Balance != _CashDrawer.CashOutAmount ||
                _CashDrawer.Balances.Check.Balance != _CashDrawer.CheckAmount ||
                _CashDrawer.Balances.Credit.Balance != _CashDrawer.CreditCardAmount ||
                _CashDrawer.Balances.Debit.Balance != _CashDrawer.DebitCardAmount ||
                _CashDrawer.Balances.Escrow.Balance != _CashDrawer.EscrowAmount ||
                _CashDrawer.Balances.Misc.Balance != _CashDrawer.MiscellaneousAmount)
            {
                accurateCountOut = false;
            }

            return accurateCountOut;
        }
    }
#endregion
}
