/*
 * Reconciles local patient episodes with their external counterparts, which are held in the
 * inherited ExternalObjects collection, and saves the outcome locally. UpdateLocalData makes two
 * passes. The first goes over local episodes: it clears external IDs where a link was removed,
 * deactivates unlinked episodes marked for deletion and drops such sessions. The second goes over
 * external episodes: it reactivates, adds or transfers them and their sessions. TSProviders must
 * be assigned before any new external episode or session with a provider is processed, because
 * those providers are swapped for local ones found by ExternalID.
 */
using System;
using System.Collections.Generic;
using FENRERA.Data.Sync;

namespace PeldaRix.BLL.TheraSync
{
    [Serializable()]
    public class EpisodeSyncCollection : SyncCollectionBase<EpisodeSync>
    {
        private ProviderSyncCollection _tsProviders;

        public override string TypeDescription
        { get { return "Patient"; } }

        public ProviderSyncCollection TSProviders
        {
            get { return _tsProviders; }
            set { _tsProviders = value; }
        }

        /// <summary>
        /// Only episodes that are linked or marked for adding contribute. Local sessions go into
        /// the result and external ones into its ExternalObjects, with ApplyDefaults turned off on
        /// both sides before filling.
        /// </summary>
        public SessionSyncCollection AllSessions()
        {
            SessionSyncCollection allSessions = new SessionSyncCollection();
            allSessions.ApplyDefaults = false;
            allSessions.ExternalObjects.ApplyDefaults = false;

            foreach (EpisodeSync episode in this)
            {
                if (episode.SyncLink != null || episode.UnlinkedAction == SyncAction.Add)
                    foreach (SessionSync session in episode.Sessions)
                        allSessions.Add(session);

            }
            foreach (EpisodeSync episode in base.ExternalObjects)
            {
                if (episode.SyncLink != null || episode.UnlinkedAction == SyncAction.Add)
                    foreach (SessionSync session in episode.Sessions.ExternalObjects)
                        allSessions.ExternalObjects.Add(session);
            }

            return allSessions;
        }

        /// <summary>
        /// In UpdateLocalData, unlinked local episodes marked for deletion are deactivated by
        /// setting IsActive to false rather than being removed.
        /// </summary>
        protected override string DeleteAction
        { get { return "Deactivating"; } }

        public override void UpdateLocalData()
        {
            // A null ExternalObjects is taken to mean this is the external side, where this method
            // must not run.
            if (base.ExternalObjects == null)
                throw new Exception("Cannot call UpdateLocalData from the External objects");

            // Prepare transferred episodes
            foreach (EpisodeSync episode in this)
            {
                // When the link has been removed, the episode and each of its sessions get
                // ExternalID cleared and are marked dirty, so the cleared IDs register as changes.
                if (episode.LinkRemoved)
                {
                    episode.ExternalID = null;
                    episode.MarkDirty();
                    foreach (SessionSync session in episode.Sessions)
                    {
                        session.ExternalID = null;
                        session.MarkDirty();
                    }
                }
                else
                {
                    if (episode.SyncLink == null && episode.UnlinkedAction == SyncAction.Delete)
                    {
                        episode.IsActive = false;
                        episode.MarkDirty();
                    }
                }
                // Walks backward so that removing an unlinked session marked for deletion does not
                // shift entries not yet visited. For example, removing index 2 of 4 leaves indexes
                // 0 and 1 in place.
                for (int i = episode.Sessions.Count - 1; i >= 0; i--)
                {
                    if (episode.Sessions[i].SyncLink == null && episode.Sessions[i].UnlinkedAction == SyncAction.Delete)
                        episode.Sessions.Remove(episode.Sessions[i]);
                }
                // Save runs on the whole collection once for each episode in this loop.
                Save();
            }

            // Prepare external episodes
            foreach (EpisodeSync episode in base.ExternalObjects)
            {
                bool skipEpisode = false;
                if (episode.SyncLink == null && episode.UnlinkedAction == SyncAction.Add)
                {
                    // An external ID found in InactiveIDList is handed to
                    // Episode.ActivateEpisodeByExternalID instead of the episode being added, and
                    // skipEpisode keeps its sessions from being processed.
                    if (episode.ExternalID != null && InactiveIDList.Contains(episode.ExternalID))
                    {
                        Episode.ActivateEpisodeByExternalID(episode.ExternalID);
                        skipEpisode = true;
                    }
                    else
                    {
                        episode.IsNew = true;
                        // A missing treatment start date defaults to DateTime.Today, which is the
                        // current date with a time of 00:00.
                        if (episode.TreatmentStartDate == null)
                            episode.TreatmentStartDate = DateTime.Today;
                        // find TS provider
                        if (episode.Provider != null)
                            episode.Provider = TSProviders.FindBy(
                              "ExternalID", episode.Provider.ExternalID);
                        if (episode.Supervisor != null)
                            episode.Supervisor = TSProviders.FindBy(
                              "ExternalID", episode.Supervisor.ExternalID);
                        if (episode.IntakeInterview != null)
                            episode.IntakeInterview = TSProviders.FindBy(
                              "ExternalID", episode.IntakeInterview.ExternalID);

                        Add(episode);
                        // Its sessions take the defaults for new external records, as a linked
                        // episode's sessions do in AddLink.
                        episode.Sessions.EstablishLinks(SyncAction.NoChange);
                    }
                }
                else if (episode.SyncLink != null)
                {
                    // Save Changes
                    episode.SyncLink.TransferToLocal();
                }
                else
                    skipEpisode = true;
                // Do Sessions
                if (!skipEpisode)
                {
                    foreach (SessionSync session in episode.Sessions.ExternalObjects)
                    {
                        if (session.SyncLink != null)
                        {
                            // Save Changes
                            session.SyncLink.TransferToLocal();
                        }
                        else if (session.SyncLink == null && session.UnlinkedAction == SyncAction.Add)
                        {
                            // get parent episode
                            EpisodeSync parentEpisode = FindByExternalID(episode.ExternalID);
                            if (parentEpisode != null)
                            {
                                session.IsNew = true;
                                // find TS provider
                                if (session.Provider != null)
                                    session.Provider = TSProviders.FindBy(
                                      "ExternalID", session.Provider.ExternalID);
                                parentEpisode.Sessions.Add(session);
                            }
                            else
                                throw new Exception("Cannot find episode to link session to for session ID " + session.ExternalID);
                        }
                    }
                }
                // Saving after each external episode writes its added or transferred data before
                // the next one is handled, so an exception later in the loop leaves earlier
                // episodes already saved.
                Save();
            }
        }
    }
}
