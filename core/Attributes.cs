/*
 * Declares the ClientVisibility attribute, which records how far a class or member is visible to
 * clients. The attribute always stores its level as the nested enum, whatever enum or constructor
 * it was built from.
 */
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Who may see a member from a client. The files name the levels in many ways.</summary>
	public enum VisibilityLevel
	{
		Server = 0,
		Private = 1
	}

	/// <summary>Marks how far a class or member is visible to clients.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		/// <summary>
		/// Many names share three values: Hidden is 0, Internal is 1, and Client is 2. Any
		/// comparison sees only the number, so Obsolete, Server and Private all equal Internal.
		/// </summary>
		public enum VisibilityLevel
		{
			Hidden = 0, Invisible = Hidden, Never = Hidden, NeverVisible = Hidden, NoAccess = Hidden, None = Hidden,
			NotVisible = Hidden, Off = Hidden, Hide = Hidden, ClientVisibilityNone = Hidden, LoveSeatClientHidden = Hidden,
			Internal = 1, Private = Internal, PRIVATE = Internal, Protected = Internal, ServerOnly = Internal, Server = Internal,
			AssemblyInternal = Internal, Class = Internal, Friend = Internal, InternalOnly = Internal, InternalInfrastructure = Internal,
			NonClient = Internal, ObjectModelOnly = Internal, SystemUse = Internal, Framework = Internal, Database = Internal,
			DBMethod = Internal, Reserved = Internal, Obsolete = Internal, VisibleToComponents = Internal, Lowest = Internal,
			SessionLogic = Internal, Expert = Internal, Reference = Internal, VisibleTo0 = Internal,
			Client = 2, Public = Client, Open = Client, Visible = Client, AllClients = Client, Both = Client, ALWAYS = Client,
			Full = Client, FullVisibility = Client, Published = Client, ProductClient = Client, PublicInternalUse = Client,
			ClientAndTierOnly = Client, Customizable = Client, LocalRemote = Client, Serializable = Client,
			VisibleToExternalDevelopers = Client, VisibilityLevelClient = Client
		}

		/// <summary>
		/// With no argument the level is Client (2).
		/// </summary>
		public ClientVisibility() : this(VisibilityLevel.Client) { }

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}

		/// <summary>
		/// Both values of the outer enum end up as Internal (1), because the nested Server and
		/// Private are both aliases of Internal. For example, an outer Server (0) becomes the
		/// nested Server, which is 1.
		/// </summary>
		public ClientVisibility(Welririx.Core.Attributes.VisibilityLevel level)
		{
			Level = level == Welririx.Core.Attributes.VisibilityLevel.Server ? VisibilityLevel.Server : VisibilityLevel.Private;
		}

		public VisibilityLevel Level { get; private set; }
		public bool IsBizProcEnabled { get; set; }
		public string TypeName { get; set; }
	}
}
