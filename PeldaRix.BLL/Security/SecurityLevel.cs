using System.Collections.Generic;

namespace PeldaRix.BLL.Security
{
    /// <summary>
    /// A provider's security level, stored as Provider.SecurityLevelID (the Code), with the
    /// permissions it grants.
    /// </summary>
    public class SecurityLevel
    {
        /// <summary>
        /// All rights, including the administrator tools.
        /// </summary>
        public static readonly SecurityLevel Administrator = new SecurityLevel(1, "Administrator",
            Permission.Administrator, Permission.EpisodesViewAll, Permission.SessionAccess,
            Permission.GroupSessionAccess, Permission.LibrariesEdit);

        /// <summary>
        /// A clinician who sees every episode; the database and system tools stay hidden.
        /// </summary>
        public static readonly SecurityLevel Advanced = new SecurityLevel(2, "Advanced",
            Permission.AdvancedTools, Permission.EpisodesViewAll, Permission.SessionAccess,
            Permission.GroupSessionAccess, Permission.LibrariesEdit);

        /// <summary>
        /// A clinician who sees their own episodes; of the tools only Providers, Shortcut Bar and
        /// Preferences.
        /// </summary>
        public static readonly SecurityLevel Basic = new SecurityLevel(3, "Basic",
            Permission.BasicTools, Permission.SessionAccess, Permission.GroupSessionAccess);

        /// <summary>
        /// Office staff: personal data and the scheduler for every episode, no session notes;
        /// the HIPAA settings decide what else they see.
        /// </summary>
        public static readonly SecurityLevel Maintenance = new SecurityLevel(4, "Maintenance",
            Permission.MaintenanceTools, Permission.EpisodesViewAll);

        public static readonly List<SecurityLevel> SecurityLevels = new List<SecurityLevel> { Administrator, Advanced, Basic, Maintenance };

        private readonly List<Permission> _permissions;

        private SecurityLevel(int code, string name, params Permission[] permissions)
        {
            Code = code;
            Name = name;
            _permissions = new List<Permission>(permissions);
        }

        public int Code { get; private set; }

        public string Name { get; private set; }

        public bool HasPermission(Permission permission)
        {
            return _permissions.Contains(permission);
        }
    }
}
