/*
 * Concrete collection class with no members of its own; both constructors defer to
 * CashRegisterTypeCollectionBase, the second rebuilding state from serialization data.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;

namespace Welririx.Cashiering
{
  [Serializable()]
  public class CashRegisterTypeCollection : CashRegisterTypeCollectionBase, ICashRegisterTypeCollection
  {
    public CashRegisterTypeCollection() : base() { }
    public CashRegisterTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
  }
}
