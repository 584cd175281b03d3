/*
 * Serializable authorization collection that adds no members of its own, taking its table setup
 * and data handling from AuthorizationCollectionBase while also implementing
 * IAuthorizationCollection.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.Cashiering
{
    [Serializable()]
    public class AuthorizationCollection : global::Welririx.Cashiering.AuthorizationCollectionBase, global::Welririx.Cashiering.IAuthorizationCollection
    {
        public AuthorizationCollection()
            : base()
        {

        }

        /// <summary>
        /// Deserialization constructor; the base constructor then reapplies the table name, Code
        /// key column and default values.
        /// </summary>
        public AuthorizationCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    } //end of root class AuthorizationCollection
} //end of namespace Welririx.Cashiering
