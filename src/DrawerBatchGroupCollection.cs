using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Business object that will be used to work with multiple records in the 
	/// DRAWERBATCHGROUP table.
	/// </summary>
	[Serializable()]
	public class DrawerBatchGroupCollection : DrawerBatchGroupCollectionBase, IDrawerBatchGroupCollection
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DrawerBatchGroupCollection()
		{
		}
        /// <summary>
        /// This constructor is used by the .Net framework's serialization services.
        /// </summary>
        public DrawerBatchGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
		#endregion
	}
}
