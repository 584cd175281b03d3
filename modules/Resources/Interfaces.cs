using System;
using System.Data;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	/// <summary>The key of an employee.</summary>
	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	/// <summary>The key of a budget number.</summary>
	public interface IBudgetNumberBase : IComponent
	{
		int BudgetNumberKey { get; set; }
	}

	/// <summary>A budget number: a key and the code people know it by.</summary>
	public interface IBudgetNumber : IBudgetNumberBase
	{
		string Code { get; set; }
		Result LoadByID();
	}

	/// <summary>The key of a contact.</summary>
	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	/// <summary>A contact and the identity that names it.</summary>
	public interface IContact : IContactBase
	{
		IContactIdentity Identity { get; }
		string Position { get; set; }
	}

	/// <summary>The names of a contact.</summary>
	public interface IContactIdentity : IComponent
	{
		int IdentityKey { get; set; }
		string FirstName { get; }
		string LastName { get; }
		string FullName { get; }
		Result GetFullName(ref string fullName);
	}

	/// <summary>A list of contacts that holds each contact once.</summary>
	public interface IContactCollection : IComponentCollection
	{
		Result AddUnique(IContact contact);
	}

	/// <summary>The key of an escrow account.</summary>
	public interface IEscrowAccountBase : IComponent
	{
		int EscrowAccountKey { get; set; }
	}

	/// <summary>An escrow account, and the deposits, payments and adjustments posted to it.</summary>
	public interface IEscrowAccount : IEscrowAccountBase
	{
		string AccountNumber { get; }
		IContact AccountHolder { get; }
		string Description { get; }
		string Comments { get; }
		decimal MaximumAccountBalanceValue { get; }
		decimal AccountBalance { get; }
		Result AddEscrowAdjustment(ref IEscrowTransaction escrowTransaction);
		Result PayDepositEscrows(ComponentList escrowPayments, DataTable deposits, int contactKey, IRegisterTransaction registerTransaction);
		Result PayPaymentEscrows(ComponentList escrowPayments, DataTable payments, int contactKey, IRegisterTransaction registerTransaction);
	}

	/// <summary>The key of an escrow payment.</summary>
	public interface IEscrowPaymentBase : IComponent
	{
		int EscrowPaymentKey { get; set; }
	}

	/// <summary>A payment into or out of an escrow account and the tender it was made with.</summary>
	public interface IEscrowPayment : IEscrowPaymentBase
	{
		decimal PaymentAmount { get; }
		EscrowPaymentMethod PaymentMethod { get; set; }
		string CheckNumber { get; set; }
		string CheckAccountHolderName { get; set; }
		string CheckIssuingBank { get; set; }
		string CheckwriterID { get; set; }
		string CardType { get; set; }
		string CardNumber { get; set; }
		string CardHolderName { get; set; }
		string CardAuthorization { get; set; }
		DateTime CardExpirationDate { get; set; }
		string Comments { get; set; }
		int RegisterTransaction { get; set; }
	}

	/// <summary>A movement of an escrow account balance.</summary>
	public interface IEscrowTransaction : IComponent
	{
		decimal TransactionAmount { get; set; }
		string Comments { get; set; }
	}

	/// <summary>How an escrow payment was made (ESCROWPAYMENT.PAYMETHOD).</summary>
	public enum EscrowPaymentMethod
	{
		CASH = 'C',
		CHECK = 'K',
		CREDIT = 'R',
		DEBIT = 'D'
	}
}
