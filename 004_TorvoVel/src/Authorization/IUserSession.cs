/*
 * Holds one user session record: the user and login, the host, Windows identity, application and
 * process it runs under, and nullable start, stop and last activity times.
 */
using System;

namespace TorvoVel.Authorization
{
    public interface IUserSession
    {
        int Id { get; set; }

        int UserId { get; set; }

        string HostName { get; set; }

        string WindowsIdentity { get; set; }

        string ApplicationName { get; set; }

        int PID { get; set; }

        int SessionId { get; set; }

        DateTime? SessionStart { get; set; }

        DateTime? SessionStop { get; set; }

        DateTime? LastActivity { get; set; }

        string UserLogin { get; set; }
    }
}
