/*
 * Declares interfaces for six cashiering code and lookup tables, most in a Base, item,
 * collection-base and collection layer; most add no members and only fix which core contract,
 * IComponentCode or IComponent, each type builds on.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Cashiering
{
	// The interfaces of the code tables: void reasons, cash register types, drawer adjustment types,
	// cashiering detail types, authorization kinds and check-validation bank records.

	public interface IVoidReasonBase : IComponentCode { }
	public interface IVoidReason : IVoidReasonBase { }
	/// <summary>
	/// The void reason collection is the only collection here that adds a member: a readable and
	/// writable Code value.
	/// </summary>
	public interface IVoidReasonCollectionBase : IComponentCodeCollection { string Code { get; set; } }
	public interface IVoidReasonCollection : IVoidReasonCollectionBase { }

	public interface ICashRegisterTypeBase : IComponentCode { }
	public interface ICashRegisterType : ICashRegisterTypeBase { }
	public interface ICashRegisterTypeCollectionBase : IComponentCodeCollection { }
	public interface ICashRegisterTypeCollection : ICashRegisterTypeCollectionBase { }

	/// <summary>
	/// Drawer adjustment types are code components that are also ITransactable, carry an
	/// AdjustmentType designation and can be loaded by ID.
	/// </summary>
	public interface IDrawerAdjustmentTypeBase : IComponentCode, ITransactable
	{
		AdjustmentType AdjustmentDesignation { get; set; }
		Result LoadByID();
	}

	/// <summary>
	/// Detail types and check validations build on IComponent rather than IComponentCode; detail
	/// types expose an integer key.
	/// </summary>
	public interface ICashieringDetailTypeBase : IComponent { int CashieringDetailTypeKey { get; set; } }
	public interface ICashieringDetailType : ICashieringDetailTypeBase { }
	public interface ICashieringDetailTypeCollectionBase : IComponentCollection { }
	public interface ICashieringDetailTypeCollection : ICashieringDetailTypeCollectionBase { }

	public interface IAuthorizationBase : IComponentCode { }
	public interface IAuthorization : IAuthorizationBase { }
	public interface IAuthorizationCollectionBase : IComponentCodeCollection { }
	public interface IAuthorizationCollection : IAuthorizationCollectionBase { }

	public interface ICheckValidationBase : IComponent { }
	public interface ICheckValidation : ICheckValidationBase { }
	public interface ICheckValidationCollectionBase : IComponentCollection { }
	public interface ICheckValidationCollection : ICheckValidationCollectionBase { }
}
