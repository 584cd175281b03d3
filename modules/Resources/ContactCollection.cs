using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A list of contacts (RESOURCES.CONTACT).</summary>
	[Serializable]
	public class ContactCollection : ComponentCollection, IContactCollection
	{
		private readonly Contact.ContactData _data = new Contact.ContactData();

		public ContactCollection()
		{
			m_sTableName = "CONTACT";
		}

		protected override string ChildMoniker { get { return "Welririx.Resources.Contact"; } }
		public override string SystemLicense { get { return "Resources"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return Contact.GetSchemaTable(out table);
		}

		/// <summary>
		/// Adds the contact unless one with the same key is already listed; a "Primary" position of
		/// the new copy is kept on the listed one.
		/// </summary>
		public Result AddUnique(IContact contact)
		{
			if (contact == null) return Result.Success;
			foreach (IContact listed in this)
			{
				if (listed.ContactKey != contact.ContactKey) continue;
				if (contact.Position == "Primary") listed.Position = contact.Position;
				return Result.Success;
			}
			return Add(contact);
		}
	}
}
