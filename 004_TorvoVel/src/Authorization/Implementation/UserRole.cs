using TorvoVel.Main.Implementation;

namespace TorvoVel.Authorization.Implementation
{
	/// <summary>
	/// Plain auto-properties: changes are not reported through SetEntityState.
	/// </summary>
	public class UserRole: WelbelioBusinessObject, IUserRole
	{
		/// <summary>
		/// Unieke ID roli
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Nazwa roli
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Kolejność wyświetlania ról
		/// </summary>
		public int Number { get; set; }
	}
}
