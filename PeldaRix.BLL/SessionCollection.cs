/*
 * Answers locking questions over a set of sessions: whether any session that has already ended is
 * unlocked and falls to a provider under the current Session.LockingOption, locking a provider's
 * ended sessions and saving, and finding a session by its times and provider. Each method walks
 * the whole collection.
 */
using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    [Serializable]
    public class SessionCollection : BusinessList<Session>
    {
        public bool HasUnlockedSessions(Provider provider)
        {
            if (provider == null)
            {
                return false;
            }

            foreach (Session sess in this)
            {
                // Under LockWhenLeavingEpisode or LockWhenLeavingNote, only sessions of the given
                // provider count. Under LockManualByNonSupervisedOnly, a session counts when the
                // episode's supervisor is the current user (Common.CurrentProvider, not the
                // argument), or when there is no supervisor and the session is the given
                // provider's. Other options never count. The grandparent must be an Episode for
                // the cast.
                if (!sess.LockDate.HasValue && ((
                        (Session.LockingOption == SessionLockingOption.LockWhenLeavingEpisode
                        || Session.LockingOption == SessionLockingOption.LockWhenLeavingNote) 
                        && sess.Provider != null && sess.Provider.ProviderID == provider.ProviderID) ||
                    (Session.LockingOption == SessionLockingOption.LockManualByNonSupervisedOnly &&
                        (((Episode)sess.Parent.Parent).Supervisor != null && ((Episode)sess.Parent.Parent).Supervisor.ProviderID == Common.CurrentProvider.ProviderID ||
                        (((Episode)sess.Parent.Parent).Supervisor == null && sess.Provider != null && sess.Provider.ProviderID == provider.ProviderID)))))
                {
                    // Only sessions that have already ended are reported.
                    if (sess.EndDateTime < DateTime.Now)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Ignores LockingOption and locks every unlocked, ended session of the provider with
        /// today's date (no time part), then saves the whole collection.
        /// </summary>
        public void LockSessions(Provider provider)
        {
            foreach (Session sess in this)
            {
                if (!sess.LockDate.HasValue && sess.Provider != null && sess.Provider.ProviderID == provider.ProviderID && sess.EndDateTime < DateTime.Now)
                {
                    sess.LockDate = DateTime.Today;
                }
            }

            Save();
        }

        public Session FindSession(DateTime startDateTime, DateTime endDateTime, Provider provider)
        {
            foreach (Session sess in this)
            {
                //it's off by a milisecond when you ask it what sessions your episode has versus what it sends you in the next line, so checking for a string instead of a value.
                if (sess.StartDateTime.ToString() == startDateTime.ToString())
                {
                    // Both start and end must match as formatted text and the provider must match;
                    // the first match is returned, or null when none does.
                    if (sess.EndDateTime.ToString() == endDateTime.ToString() && sess.Provider != null && sess.Provider.ProviderID == provider.ProviderID)
                    {
                        return sess;
                    }
                }
            }

            return null;
        }
    }
}
