using System;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Authorization.Implementation
{
	/// <summary>
	/// Reprezentuje sesję aktualnie zalogowanego super użytkownika
	/// </summary>
	public class UserSession : WelbelioBusinessObject, IUserSession
	{
		/// <summary>
		/// Nazwa aplikacji
		/// </summary>
		public string ApplicationName { get; set; }

		/// <summary>
		/// Nazwa computera na którym otwarta jest sesja
		/// </summary>
		public string HostName { get; set; }

		/// <summary>
		/// Identyfikator sesji
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// Data i czas aktywności usera
		/// </summary>
		public DateTime? LastActivity { get; set; }
		/// <summary>
		/// Id procesu windowsa odpowiedzilanego za otwarcie tej sesji
		/// </summary>
		public int PID { get; set; }
		/// <summary>
		/// Numer sesji
		/// </summary>
		public int SessionId { get; set; }
		/// <summary>
		/// Data i czas otwarcia sesi
		/// </summary>
		public DateTime? SessionStart { get; set; }
		/// <summary>
		/// Data i czas zamknięcia sesji
		/// </summary>
		public DateTime? SessionStop { get; set; }
		/// <summary>
		/// Identyfikator użytkownika
		/// </summary>
		public int UserId { get; set; }

		/// <summary>
		/// Nazwa użytkownika windows
		/// </summary>
		public string WindowsIdentity { get; set; }

		/// <summary>
		/// Identyfikator użytkownika
		/// </summary>
		public string UserLogin { get; set; }
	}
}
