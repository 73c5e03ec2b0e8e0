/*
 * Checks how an episode's sessions are counted against its insurance authorizations. An episode,
 * six one-hour sessions and two authorizations are written directly with SQL. EpisodeInsurance
 * then counts and stores the sessions used, and the stored counts are read back.
 */
using System;
using System.Linq;
using Xunit;

namespace PeldaRix.Tests.BLL
{
    using EpisodeInsurance = PeldaRix.BLL.EpisodeInsurance;

    [Collection("CurrentDataProvider")]
    public class InsuranceAuthorizationTests
    {
        /// <summary>
        /// Six countable sessions against authorizations of 2 and 3 sessions: the earlier one is
        /// used up first, the stored counts are 2 and 3, and one session is left unauthorized.
        /// </summary>
        [Fact]
        public void SessionsUseUpTheEarliestAuthorizationFirst()
        {
            using (NewDatabase db = new NewDatabase())
            {
                int episodeID = db.Insert("INSERT INTO Episode (FirstName, LastName, Deleted) VALUES ('Ann', 'Lee', False)");
                for (int day = 1; day <= 6; day++)
                {
                    DateTime start = new DateTime(2021, 3, day, 9, 0, 0);
                    db.Execute("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime, CountAsAuthorized) VALUES (@p0, @p1, @p2, True)", episodeID, start, start.AddHours(1));
                }
                int insuranceID = db.Insert("INSERT INTO EpisodeInsurance (EpisodeID, Name, IsActive) VALUES (@p0, 'Acme Health', True)", episodeID);
                db.Execute("INSERT INTO InsuranceAuthorization (EpisodeInsuranceID, StartDate, EndDate, NumberSessionsAuthorized) VALUES (@p0, @p1, @p2, 2)", insuranceID, new DateTime(2021, 3, 1), new DateTime(2021, 6, 30));
                // Worked case: the authorization starting 1 March takes the sessions of 1 and 2
                // March (2). The one starting 2 March takes those of 3 to 5 March (3), and the
                // session of 6 March is left over. The authorized total is 2 + 3 = 5.
                db.Execute("INSERT INTO InsuranceAuthorization (EpisodeInsuranceID, StartDate, EndDate, NumberSessionsAuthorized) VALUES (@p0, @p1, @p2, 3)", insuranceID, new DateTime(2021, 3, 2), new DateTime(2021, 6, 30));

                EpisodeInsurance insurance = EpisodeInsurance.GetByEpisodeID(episodeID).Single();
                insurance.SaveSessionsUsed(episodeID);

                // The insurance is loaded again, so the counts checked are those stored, not those
                // held in memory.
                EpisodeInsurance stored = EpisodeInsurance.GetByEpisodeID(episodeID).Single();
                Assert.Equal(new int?[] { 2, 3 }, stored.InsuranceAuthorizations.OrderBy(a => a.StartDate).Select(a => a.SessionsUsed));
                // SessionsNotAuthorized is read from the instance that did the counting, not from
                // the reloaded one.
                Assert.Equal(1, insurance.SessionsNotAuthorized);
                Assert.Equal(5, stored.TotalSessionsAuthorized);
            }
        }
    }
}
