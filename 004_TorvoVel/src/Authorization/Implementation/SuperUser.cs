/*
 * Identifies a super user by WMS login, computer name and Windows account.
 */
namespace TorvoVel.Authorization.Implementation
{
	public class SuperUser : ISuperUser
	{
		public string Login { get; set; }
		public string Host { get; set; }
		public string WindowsIdentity { get; set; }

		public override string ToString()
		{
			// Joins all three fields into one line of Polish text. A null field appears as empty
			// text.
			return $"Login użytkownika WMS: {Login}, nazwa komputera: {Host}, użytkownik Windows: {WindowsIdentity}";
		}
	}
}
