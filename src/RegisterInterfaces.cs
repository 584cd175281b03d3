using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	// The interfaces, enums and helper types of the register and setup group: cash registers, register
	// groups, register hardware setups, register logs, register tender setups, the cashiering setup,
	// the selection setup tree, the selection charges and the miscellaneous payment types.

	#region Enums

	/// <summary>
	/// The kind of point-of-sale device a register hardware setup describes
	/// (REGISTERHARDWARESETUP.POSHARDWARETYPE, an integer column whose default is 0).
	/// </summary>
	public enum POSHardwaretype
	{
		/// <summary>No device kind stored (the column is null or 0).</summary>
		__NULL__ = 0,
		/// <summary>The cash drawer that opens on a transaction.</summary>
		CashDrawer = 1,
		/// <summary>The printer of receipts, endorsements and signature slips.</summary>
		PosPrinter = 2,
		/// <summary>The bar-code scanner whose reads the scanner formula turns into a look-up.</summary>
		Scanner = 3,
		/// <summary>The magnetic stripe reader of cards.</summary>
		Msr = 4,
		/// <summary>The check reader (MICR line).</summary>
		Micr = 5
	}

	/// <summary>
	/// The result codes of the register group maintenance, given when adding, updating or removing a
	/// register group throws. They are the module's codes for an exception in add, update and delete.
	/// </summary>
	public enum CashieringErrorCodes
	{
		CREATE_REGISTER_GROUP_FAILED = 2031,
		UPDATE_REGISTER_GROUP_FAILED = 2032,
		REMOVE_REGISTER_GROUP_FAILED = 2033
	}

	#endregion

	#region Cash register

	/// <summary>The generated properties of a cash register (CASHIERING.CASHREGISTER).</summary>
	public interface ICashRegisterBase : IComponent
	{
		int CashRegisterKey { get; set; }
		string RegisterID { get; }
		bool IsUsingRegisterGroup { set; }
		IRegisterGroupSetup RegisterGroupSetupKey { get; }
		IRegisterTenderSetup CashSetup { get; }
		IRegisterTenderSetup CheckSetup { get; }
		IRegisterTenderSetup CreditSetup { get; }
		IRegisterTenderSetup DebitSetup { get; }
		IRegisterTenderSetup EscrowSetup { get; }
		IRegisterTenderSetup MiscSetup { get; }
	}

	/// <summary>A cash register: finds and saves its tender setups.</summary>
	public interface ICashRegister : ICashRegisterBase
	{
		Result UpdateRegister();
		IRegisterTenderSetup GetSetupForTender(CashDrawerTender tender);
	}

	/// <summary>A collection of cash registers, filtered by register group.</summary>
	public interface ICashRegisterCollectionBase : IComponentCollection
	{
		int RegisterGroupSetupKey { set; }
	}

	/// <summary>A collection of cash registers.</summary>
	public interface ICashRegisterCollection : ICashRegisterCollectionBase
	{
	}

	#endregion

	#region Register group setup

	/// <summary>The generated properties of a register group (CASHIERING.REGISTERGROUPSETUP).</summary>
	public interface IRegisterGroupSetupBase : IComponent
	{
		int RegisterGroupSetupKey { get; set; }
		string RegisterGroup { get; }
		IAccessItem AccessItem { get; }
		string ReceiptHeader { get; }
		string ReceiptFooter { get; }
	}

	/// <summary>A register group: the shared tender setups and the access rights of its registers.</summary>
	public interface IRegisterGroupSetup : IRegisterGroupSetupBase
	{
		Result LoadByID();
	}

	/// <summary>A collection of register groups.</summary>
	public interface IRegisterGroupSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>A collection of register groups.</summary>
	public interface IRegisterGroupSetupCollection : IRegisterGroupSetupCollectionBase
	{
	}

	#endregion

	#region Register hardware setup

	/// <summary>The generated properties of a register hardware setup (CASHIERING.REGISTERHARDWARESETUP).</summary>
	public interface IRegisterHardwareSetupBase : IComponent
	{
		POSHardwaretype POSHardwareType { get; }
		bool IsEnabled { get; }
	}

	/// <summary>A point-of-sale device set up on a register.</summary>
	public interface IRegisterHardwareSetup : IRegisterHardwareSetupBase
	{
	}

	/// <summary>A collection of register hardware setups, filtered by register.</summary>
	public interface IRegisterHardwareSetupCollectionBase : IComponentCollection
	{
		int CashRegister { set; }
	}

	/// <summary>A collection of register hardware setups.</summary>
	public interface IRegisterHardwareSetupCollection : IRegisterHardwareSetupCollectionBase
	{
	}

	#endregion

	#region Register log

	/// <summary>The generated properties of a register log entry (CASHIERING.REGISTERLOG).</summary>
	public interface IRegisterLogBase : IComponent
	{
		ICashDrawer CashDrawerKey { set; }
		Welririx.Resources.IEmployee Cashier { set; }
		ICashRegister RegisterKey { set; }
		DateTime StartDateTime { set; }
		DateTime StopDateTime { set; }
	}

	/// <summary>One log-on of a cashier to a register with a drawer.</summary>
	public interface IRegisterLog : IRegisterLogBase
	{
		Result IsUserInRegisterLogTable(IAccessUser currentUser, out DataSet ds);
	}

	/// <summary>A collection of register log entries, filtered by register or by drawer.</summary>
	public interface IRegisterLogCollectionBase : IComponentCollection
	{
		int RegisterKey { set; }
		int CashDrawerKey { set; }
	}

	/// <summary>A collection of register log entries.</summary>
	public interface IRegisterLogCollection : IRegisterLogCollectionBase
	{
	}

	#endregion

	#region Register tender setup

	/// <summary>The generated properties of a register tender setup (CASHIERING.REGISTERTENDERSETUP).</summary>
	public interface IRegisterTenderSetupBase : IComponent
	{
		int RegistertenderSetupKey { get; set; }
		CashDrawerTender TenderType { set; }
		bool IsTenderAllowed { get; set; }
		bool IsOpendrawerOnTransaction { get; set; }
		IMerchantAccount MerchantAccountKey { get; }
	}

	/// <summary>How a register or register group handles one tender.</summary>
	public interface IRegisterTenderSetup : IRegisterTenderSetupBase
	{
	}

	/// <summary>A collection of register tender setups, filtered by merchant account.</summary>
	public interface IRegisterTenderSetupCollectionBase : IComponentCollection
	{
		int MerchantAccountKey { set; }
	}

	/// <summary>A collection of register tender setups.</summary>
	public interface IRegisterTenderSetupCollection : IRegisterTenderSetupCollectionBase
	{
	}

	#endregion

	#region Cashiering setup

	/// <summary>The generated properties of the cashiering setup (CASHIERING.CASHIERINGSETUP).</summary>
	public interface ICashieringSetupBase : IComponent
	{
		int CashieringSetupKey { set; }
		double TaxRate { get; }
		CashDrawerStyle CashDrawerStyle { get; }
		Welririx.Core.IEventHandler ReceiptFormulaKey { get; }
	}

	/// <summary>The module-wide cashiering setup.</summary>
	public interface ICashieringSetup : ICashieringSetupBase
	{
	}

	/// <summary>A collection of cashiering setups.</summary>
	public interface ICashieringSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>A collection of cashiering setups.</summary>
	public interface ICashieringSetupCollection : ICashieringSetupCollectionBase
	{
	}

	#endregion

	#region Selection setup

	/// <summary>The generated properties of a payment selection button (CASHIERING.SELECTIONSETUP).</summary>
	public interface ISelectionSetupBase : IComponent
	{
		int SelectionKey { get; set; }
		int ParentKey { get; }
		int ButtonLocation { get; }
	}

	/// <summary>A node of the payment selection tree.</summary>
	public interface ISelectionSetup : ISelectionSetupBase
	{
	}

	/// <summary>A collection of payment selection buttons.</summary>
	public interface ISelectionSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>One level of the payment selection tree.</summary>
	public interface ISelectionSetupCollection : ISelectionSetupCollectionBase
	{
		Result LoadChildren(int parentKey);
	}

	#endregion

	#region Selection charge

	/// <summary>The generated properties of a selection charge link (CASHIERING.SELECTIONCHARGE).</summary>
	public interface ISelectionChargeBase : IComponent
	{
		IChargeSetup ChargeSetup { get; }
		ISelectionSetup SelectionSetup { get; }
	}

	/// <summary>A charge type offered by a payment selection button.</summary>
	public interface ISelectionCharge : ISelectionChargeBase
	{
	}

	/// <summary>A collection of selection charge links, filtered by charge type or by selection.</summary>
	public interface ISelectionChargeCollectionBase : IComponentCollection, Welririx.Core.Data.Paging.IPager
	{
		string ChargeSetup { set; }
		int SelectionSetup { set; }
	}

	/// <summary>A collection of selection charge links.</summary>
	public interface ISelectionChargeCollection : ISelectionChargeCollectionBase
	{
	}

	#endregion

	#region Miscellaneous payment type

	/// <summary>A miscellaneous payment type code (code table MISCELLANEOUSPAYMENTTYPE).</summary>
	public interface IMiscellaneousPaymentTypeBase : IComponentCode
	{
	}

	/// <summary>A miscellaneous payment type code.</summary>
	public interface IMiscellaneousPaymentType : IMiscellaneousPaymentTypeBase
	{
	}

	/// <summary>A collection of miscellaneous payment type codes.</summary>
	public interface IMiscellaneousPaymentTypeCollectionBase : IComponentCodeCollection
	{
	}

	/// <summary>A collection of miscellaneous payment type codes.</summary>
	public interface IMiscellaneousPaymentTypeCollection : IMiscellaneousPaymentTypeCollectionBase
	{
	}

	#endregion
}
