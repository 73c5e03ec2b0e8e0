/*
 * Holds one access-log record for an episode: the provider name, an optional access time, a
 * comment and a comma-separated list of screens visited. Each setter stores a new value and calls
 * PropertyHasChanged with the property name only when the value actually differs. VisitedScreen
 * grows the screen list in place. GetByEpisode reads every record for one episode, newest access
 * first, into an AccessLogCollection.
 */
using System;
using System.Data;
using System.Data.Common;

using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Security;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AccessLog: FENRERA.Data.BusinessObjects.BusinessObject<AccessLog>
	{
		/// <summary>
		/// Returned by GetPrimaryKey and exposed read-only through AccessLogID; no member of this
		/// class assigns it.
		/// </summary>
		private int _accessLogID;
		private int _episodeID;
		private string _provider;
		private DateTime? _whenAccessed;
		private string _comment;
		/// <summary>
		/// Screen names joined by ", " as VisitedScreen builds them, for example "Intake, Notes".
		/// </summary>
		private string _screensVisited;
        //------------------------------------------------
        public override object GetPrimaryKey()
		{
			return _accessLogID;
		}
		
		#region PROPERTIES
        //------------------------------------------------
        public int AccessLogID
		{
			get
			{
				return _accessLogID;
			}
		}

        //------------------------------------------------
        public int EpisodeID
		{
			get
			{
				return _episodeID;
			}
			set
			{
				if (value != _episodeID)
				{
					_episodeID = value;
					PropertyHasChanged("EpisodeID");
				}
			}
		}

        //------------------------------------------------
        public string Provider
		{
			get
			{
				return _provider;
			}
			set
			{
				if (value != _provider)
				{
					_provider = value;
					PropertyHasChanged("Provider");
				}
			}
		}

        //------------------------------------------------
        public DateTime? WhenAccessed
		{
			get
			{
				return _whenAccessed;
			}
			set
			{
				if (value != _whenAccessed)
				{
					_whenAccessed = value;
					PropertyHasChanged("WhenAccessed");
				}
			}
		}

        //------------------------------------------------
        public string Comment
		{
			get
			{
				return _comment;
			}
			set
			{
				if (value != _comment)
				{
					_comment = value;
					PropertyHasChanged("Comment");
				}
			}
		}

        //------------------------------------------------
        public string ScreensVisited
		{
			get
			{
				return _screensVisited;
			}
			set
			{
				if (value != _screensVisited)
				{
					_screensVisited = value;
					PropertyHasChanged("ScreensVisited");
				}
			}
		}
        //------------------------------------------------
        public void VisitedScreen(string name)
        {
            // The first screen becomes the whole list, and later ones are appended after ", "
            // unless Contains finds the name already present. Contains matches substrings, so a
            // name that occurs inside one already listed is not added again. Once the list is
            // non-empty, a null name makes Contains throw.
            if (string.IsNullOrEmpty(_screensVisited))
            {
                _screensVisited = name;
            }
            else if (!_screensVisited.Contains(name))
            {
                _screensVisited = _screensVisited + ", " + name;
            }
            // This is raised even when nothing was appended, and the field is written directly
            // rather than through the ScreensVisited setter.
            PropertyHasChanged("ScreensVisited");
        }
		#endregion

        //------------------------------------------------
        //------------------------------------------------
        protected override void AddBusinessRules()
		{
            // Provider is capped at 150 characters and Comment at 255; ScreensVisited has no
            // length rule.
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Provider", 150));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Comment", 255));
		}


		#region FACTORY METHODS

        //------------------------------------------------
        //------------------------------------------------
        public static AccessLogCollection GetByEpisode(int episodeID)
        {
            // Rows are ordered by WhenAccessed descending, so the most recent access comes first.
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM AccessLog WHERE EpisodeID = " + episodeID.ToString() + " ORDER BY WhenAccessed DESC");

            // The collection is created before Fill runs, so the method returns a collection
            // object rather than null.
            AccessLogCollection collection = new AccessLogCollection();
            // Fill is handed the reader without a prior Read, and the reader is closed only after
            // Fill returns.
            collection.Fill(reader);
            reader.Close();
            return collection;
        }
		#endregion
	}
}
