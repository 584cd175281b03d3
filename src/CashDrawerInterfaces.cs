using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	// The interfaces, enums and helper types of the cash drawer group: cash drawers and their
	// collection, the drawer state machine, the drawer balances, drawer generation templates,
	// drawer batch groups and the cash drawer type code table.

	#region Enums

	/// <summary>
	/// The status of a cash drawer (CASHDRAWER.DRWRSTAT, DRAWERGENERATION.DRWRSTAT). The stored value
	/// is the one-character code; the second spelling of a status is an alias of the same value.
	/// </summary>
	public enum CashDrawerStatus
	{
		/// <summary>No status stored (the column is null).</summary>
		None = 0,
		Catch_All = None,
		/// <summary>The status of the state that offers no actions.</summary>
		Default = 'D',
		/// <summary>Created and not yet counted in.</summary>
		Initialized = 'I',
		Initiate = Initialized,
		/// <summary>A user is logged into the drawer.</summary>
		Activated = 'A',
		Activiate = Activated,
		/// <summary>Counted in, with no user logged in.</summary>
		InActivated = 'N',
		Inactivate = InActivated,
		/// <summary>Counted out with a difference that a supervisor must resolve.</summary>
		Pending = 'P',
		/// <summary>Counted out or closed.</summary>
		Closed = 'C'
	}

	/// <summary>
	/// Whether drawers belong to a cashier or to a register (CASHIERINGSETUP.DRWRSTYLE).
	/// </summary>
	public enum CashDrawerStyle
	{
		/// <summary>No style stored (the column is null).</summary>
		NotSelected = 0,
		/// <summary>Each drawer belongs to one cashier.</summary>
		CashierBased = 'C',
		PerUser = CashierBased,
		/// <summary>Each drawer belongs to one register; the column's default.</summary>
		RegisterBased = 'R'
	}

	/// <summary>The actions that a drawer state can offer to the user.</summary>
	public enum CashDrawerAction
	{
		CountIn,
		CountOut,
		CountOutSupervisor,
		Close,
		LogIn,
		LogOut,
		LogOutSupervisor,
		Reconcile,
		ReportSpotCheck
	}

	/// <summary>
	/// The access items (CORE.ACCESSITEMS.ACCESSID) that guard the drawer actions. The blank id is the
	/// null access item; the others are fixed ids below the range of the key sequence.
	/// </summary>
	public static class AccessItemIds
	{
		public const int BlankAccessId = 1;
		public const int AccessCountCashDrawerIn = 101;
		public const int AccessCountCashDrawerOut = 102;
		public const int AccessCountCashDrawerOutSupervisor = 103;
		public const int AccessLoginCashDrawer = 104;
		public const int AccessLogoutCashDrawerSupervisor = 105;
	}

	#endregion

	#region Cash drawer

	/// <summary>The generated properties of a cash drawer (CASHIERING.CASHDRAWER).</summary>
	public interface ICashDrawerBase : IComponent
	{
		int CashDrawerKey { get; set; }
		CashDrawerStatus DrawerStatus { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime StopDateTime { get; set; }
		decimal CashInAmount { get; }
		decimal CashOutAmount { get; }
		decimal CheckAmount { get; }
		decimal CreditCardAmount { get; }
		decimal DebitCardAmount { get; }
		decimal EscrowAmount { get; }
		decimal MiscellaneousAmount { get; }
		ICashRegister CashRegister { get; }
		Welririx.Resources.IEmployee Cashier { get; }
		Welririx.Billing.IPaymentBatch UtilityPaymentBatch { get; }
	}

	/// <summary>A cash drawer: its state, its balances and the ways to add it.</summary>
	public interface ICashDrawer : ICashDrawerBase
	{
		ICashDrawerState CurrentState { get; set; }
		ICashDrawerBalances Balances { get; }
		Result Add(IDrawerGeneration drawerTemplate);
		Result Add(IDrawerBatchGroup batchGroup);
	}

	/// <summary>A collection of cash drawers.</summary>
	public interface ICashDrawerCollection : ICashDrawerCollectionBase
	{
		Result Load(DBOperativeCollection selects, DBOperativeCollection wheres);
		Result LoadDrawers(ICashieringSetup cashieringSetup, IAccessUser CurrentUser, object[] oAvailStatus);
	}

	/// <summary>A state of the drawer life cycle and the transitions it allows.</summary>
	public interface ICashDrawerState
	{
		CashDrawerStatus StateStatus { get; }
		Result CountIn(bool IsSupervisor, DateTime dateTime, decimal cashierCountIn);
		Result CoutOut(bool IsSupervisor, DateTime dateTime);
		Result LogIn(bool IsSupervisor, DateTime dateTime);
		Result LogOut(bool IsSupervisor, DateTime dateTime);
		Result Close(bool IsSupervisor, DateTime dateTime);
		void RefreshState(ICashDrawer cashDrawer);
	}

	#endregion

	#region Balances

	/// <summary>A count of transactions and the sum of their amounts.</summary>
	public interface IAggregateSummary
	{
		int Count { get; }
		decimal Total { get; }
	}

	/// <summary>The payments, adjustments and deposits of the drawer transactions that one filter selects.</summary>
	public interface IFilteredBalance
	{
		IAggregateSummary Payments { get; }
		IAggregateSummary Adjustments { get; }
		IAggregateSummary Deposits { get; }
		int Count { get; }
		decimal Total { get; }
		decimal Balance { get; }
	}

	/// <summary>The balances of one cash drawer, per tender and in total.</summary>
	public interface ICashDrawerBalances
	{
		IFilteredBalance Cash { get; }
		IFilteredBalance Check { get; }
		IFilteredBalance Credit { get; }
		IFilteredBalance Debit { get; }
		IFilteredBalance Escrow { get; }
		IFilteredBalance Misc { get; }
		IAggregateSummary Deposits { get; }
		IAggregateSummary Adjustments { get; }
		decimal Balance { get; }
	}

	#endregion

	#region Drawer generation

	/// <summary>The generated properties of a drawer generation template (CASHIERING.DRAWERGENERATION).</summary>
	public interface IDrawerGenerationBase : IComponent
	{
		int DrawerGenerationKey { set; }
		Welririx.Resources.IEmployee Cashier { get; }
		ICashRegister CashRegister { get; }
		decimal CashInAmount { get; }
		decimal CashLimitAmt { get; }
		CashDrawerStatus DrawerStatus { get; }
		ICashDrawerType DrawerType { get; }
		IDrawerBatchGroup DrawerBatchGroup { get; }
		IRegisterGroupSetup DefaultRegisterGroup { get; }
		Welririx.Resources.IBudgetNumber OverageBudgetNumber { get; }
		Welririx.Resources.IBudgetNumber ShortageBudgetNumber { get; }
		DateTime StartTime { get; }
		DateTime StopTime { get; }
	}

	/// <summary>A drawer generation template.</summary>
	public interface IDrawerGeneration : IDrawerGenerationBase
	{
	}

	/// <summary>A collection of drawer generation templates.</summary>
	public interface IDrawerGenerationCollectionBase : IComponentCollection
	{
		int CashRegister { set; }
	}

	/// <summary>A collection of drawer generation templates.</summary>
	public interface IDrawerGenerationCollection : IDrawerGenerationCollectionBase
	{
	}

	#endregion

	#region Drawer batch group

	/// <summary>The generated properties of a drawer batch group (code table CASHIERING.DRAWERBATCHGROUP).</summary>
	public interface IDrawerBatchGroupBase : IComponentCode
	{
		Welririx.Billing.IPayBatchSource BatchSource { get; }
		bool IsAutoPost { get; }
		bool IsCombinedBatch { get; }
		Result LoadByID();
	}

	/// <summary>A drawer batch group: the setup of the payment batches of the drawers in it.</summary>
	public interface IDrawerBatchGroup : IDrawerBatchGroupBase
	{
	}

	/// <summary>A collection of drawer batch groups.</summary>
	public interface IDrawerBatchGroupCollectionBase : IComponentCodeCollection
	{
	}

	/// <summary>A collection of drawer batch groups.</summary>
	public interface IDrawerBatchGroupCollection : IDrawerBatchGroupCollectionBase
	{
	}

	#endregion

	#region Cash drawer type

	/// <summary>A cash drawer type code (code table CASHIERING.CASHDRAWERTYPE).</summary>
	public interface ICashDrawerTypeBase : IComponentCode
	{
	}

	/// <summary>A cash drawer type code.</summary>
	public interface ICashDrawerType : ICashDrawerTypeBase
	{
	}

	#endregion
}
