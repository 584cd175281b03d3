using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Cashiering;

namespace Welririx.Cashiering
{


  #region Component - VoidReasonCollection

  /// <summary>
  /// This component represents a collection of VoidReason.
  /// </summary>
  [Serializable]
  public class VoidReasonCollection : VoidReasonCollectionBase, IVoidReasonCollection
  {

    /// <summary>
    /// This constructor simply creates a new, default component...
    /// </summary>
    public VoidReasonCollection() : base()
    {
    }

    /// <summary>
    /// Serialization constructor
    /// </summary>
    /// <param name="info">SerializationInfo</param>
    /// <param name="context">StreamingContext</param>
    public VoidReasonCollection(SerializationInfo info, StreamingContext context) : base (info, context)
    { /*empty constructor*/}

  }

  #endregion Component - VoidReasonCollection

}
