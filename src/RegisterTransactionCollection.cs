namespace Welririx.Cashiering
{
    #region Using Directives
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    #endregion

    /// <summary>
    /// This is the Collection class of a register transaction,
    /// a composite component of <see cref="Welririx.Cashiering.RegisterTransaction" /> objects.
    /// </summary>
    [Serializable]
    public class RegisterTransactionCollection : RegisterTransactionCollectionBase, 
       IRegisterTransactionCollection
    {
        #region Constructors
        /// <summary>
        /// Offline constructor for <see cref="Welririx.Cashiering.RegisterTransactionCollection" />
        /// which initializes the data structures and <see cref="DBRef" /> definitions
        /// required for object persistence.
        /// </summary>
        /// <seealso cref="Welririx.Core.Data.DBRef" />
        /// <seealso cref="Welririx.Core.Data.DBRefList" />
        public RegisterTransactionCollection()
        {
        }

        /// <summary>
        /// Deserialization constructor for <see cref="Welririx.Cashiering.RegisterTransactionCollection" />
        /// which initializes the data structures and <see cref="DBRef" /> definitions
        /// required for object persistence.
        /// </summary>
        /// <seealso cref="Welririx.Core.Data.DBRef" />
        /// <seealso cref="Welririx.Core.Data.DBRefList" />
        public RegisterTransactionCollection(SerializationInfo info, StreamingContext context)
                    : base(info, context)
        {
        }
        #endregion
    }
}
